/*
 * Holds the data for one certificate: its numeric and type identifiers, thumbprint, subject and
 * serial number, the file name and raw bytes, validity and creation dates, a password and file
 * token, and a link to a Host. Each value sits in a private backing field assigned through its
 * property, and Name and CertificateTypeID can also be read back.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
    /// <summary>
    /// Preserve with AllMembers set tells the Xamarin linker to keep every member of this type,
    /// even ones no code refers to directly.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class Certificate
    {
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        int certificateID;

        public int CertificateID
        {
            set { certificateID = value; }
        }

        string thumbprint;

        public string Thumbprint
        {
            set { thumbprint = value; }
        }

        string subject;

        public string Subject
        {
            set { subject = value; }
        }

        string serialNumber;

        public string SerialNumber
        {
            set { serialNumber = value; }
        }

        string fileName;

        public string FileName
        {
            set { fileName = value; }
        }

        /// <summary>
        /// The setter keeps the caller's array reference rather than a copy, so later changes to
        /// that array show through this field.
        /// </summary>
        byte[] content;

        public byte[] Content
        {
            set { content = value; }
        }

        string certificateTypeID;

        public string CertificateTypeID
        {
            get { return certificateTypeID; }
            set { certificateTypeID = value; }
        }

        /// <summary>
        /// Nullable, so a certificate can carry no end-of-validity date at all.
        /// </summary>
        DateTime? validTo;

        public DateTime? ValidTo
        {
            set { validTo = value; }
        }

        DateTime? created;

        public DateTime? Created
        {
            set { created = value; }
        }

        string hostID;

        public string HostID
        {
            set { hostID = value; }
        }

        string password;

        public string Password
        {
            set { password = value; }
        }

        string certifFileToken;

        public string CertifFileToken
        {
            set { certifFileToken = value; }
        }

        /// <summary>
        /// Stored apart from hostID, and nothing in this class keeps the Host object and that ID in
        /// agreement.
        /// </summary>
        Host host;


        public virtual Host Host
        {
            set { host = value; }
        }


    }
}
