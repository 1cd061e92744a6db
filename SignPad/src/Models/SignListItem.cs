/*
 * Holds one row of the signature list: document name, sender, type, status, expiry, layout
 * orientation, button visibility flags and ids, each in a private field. Every property except
 * SignViewOrientation is set-only, so outside code can fill a row but cannot read these values
 * back through the properties. SignViewOrientation can be read publicly but only set within the
 * assembly.
 */
using System;
using Xamarin.Forms;

namespace SignPad.Models
{
    public class SignListItem
    {
        int _ID;
        string _DocumentName;
        string _Sender;
        string _TypeDocument;
        string _Status;
        /// <summary>
        /// Until set, this is DateTime.MinValue.
        /// </summary>
        DateTime _ValidTo;
        /// <summary>
        /// Until set, this holds the enum's default value, Vertical.
        /// </summary>
        StackOrientation _SignViewOrientation;
        bool _isVisibleSignButton;
        bool _isVisibleDownloadBtn;

        int _DocumentInfoID;

        public int ID
        {
            set
            {
                this._ID = value;
            }
        }
        public string DocumentName
        {
            set
            {
                _DocumentName = value;
            }
        }
        /// <summary>
        /// Writes to _Sender, whose name differs from the property's.
        /// </summary>
        public string SenderName
        {
            set
            {
                _Sender = value;
            }
        }
        /// <summary>
        /// Writes to _TypeDocument, whose name differs from the property's.
        /// </summary>
        public string DocumentType
        {
            set
            {
                _TypeDocument = value;
            }
        }
        public string Status
        {
            set
            {
                _Status = value;
            }
        }
        public DateTime ValidTo
        {
            set
            {
                _ValidTo = value;
            }
        }
        public StackOrientation SignViewOrientation
        {
            get { return _SignViewOrientation; }
            internal set
            {
                _SignViewOrientation = value;
            }
        }
        public bool IsVisibleSignButton
        {
            set
            {
                _isVisibleSignButton = value;
            }
        }
        public bool IsVisibleDownloadBtn
        {
            set
            {
                _isVisibleDownloadBtn = value;
            }
        }
        public int DocumentInfoID
        {
            set
            {
                _DocumentInfoID = value;
            }
        }

    }
}
