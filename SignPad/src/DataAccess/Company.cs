/*
 * Holds the data for one company: identity and tax details, contact data, language, web and phone
 * details, a main and a mailing address, usage limits, status flags, a logo and the company's
 * hosts. Each value sits in a private field assigned through its property. Related records come in
 * pairs, a nullable ID plus the object it refers to (AddressID with Address, MailAddressID with
 * MailAddress), and each half of a pair is set separately. HostList holds the company's Host
 * objects as a collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
    /// <summary>
    /// Preserve with AllMembers set keeps every member through the Xamarin linker, even ones
    /// reached only by reflection or serialization.
    /// </summary>
    [Preserve(AllMembers = true)]
    public class Company
    {
        int companyID;

        public int CompanyID
        {
            set { companyID = value; }
        }

        string companyName;

        public string CompanyName
        {
            set { companyName = value; }
        }

        string taxNumber;

        public string TaxNumber
        {
            set { taxNumber = value; }
        }

        string bankAccount;

        public string BankAccount
        {
            set { bankAccount = value; }
        }

        string contractNumber;

        public string ContractNumber
        {
            set { contractNumber = value; }
        }

        string managerName;

        public string ManagerName
        {
            set { managerName = value; }
        }

        string contactName;

        public string ContactName
        {
            set { contactName = value; }
        }

        string contactEmail;

        public string ContactEmail
        {
            set { contactEmail = value; }
        }

        string languageID;

        public string LanguageID
        {
            set { languageID = value; }
        }

        /// <summary>
        /// Nullable, so a company may have no address ID recorded; it is set separately from the
        /// Address object, and nothing here keeps the two in agreement.
        /// </summary>
        int? addressID;

        public int? AddressID
        {
            set { addressID = value; }
        }

        string emailAddress;

        public string EmailAddress
        {
            set { emailAddress = value; }
        }

        string phoneNumber;

        public string PhoneNumber
        {
            set { phoneNumber = value; }
        }

        string wWWAddress;

        public string WWWAddress
        {
            set { wWWAddress = value; }
        }

        Address address;

        public Address Address
        {
            set { address = value; }
        }

        /// <summary>
        /// A second, independent address link, so the mailing address can differ from the main one
        /// or be left null.
        /// </summary>
        int? mailAddressID;

        public int? MailAddressID
        {
            set { mailAddressID = value; }
        }

        Address mailAddress;

        public Address MailAddress
        {
            set { mailAddress = value; }
        }

        DateTime? createDate;

        public DateTime? CreateDate
        {
            set { createDate = value; }
        }

        /// <summary>
        /// The limit fields are nullable, so "no value set" (null) stays distinct from a limit of
        /// zero.
        /// </summary>
        int? maxUser;

        public int? MaxUser
        {
            set { maxUser = value; }
        }

        int? maxDocumentMonth;

        public int? MaxDocumentMonth
        {
            set { maxDocumentMonth = value; }
        }

        int? maxDevice;

        public int? MaxDevice
        {
            set { maxDevice = value; }
        }

        int? maxSignMonth;

        public int? MaxSignMonth
        {
            set { maxSignMonth = value; }
        }

        int? maxHost;

        public int? MaxHost
        {
            set { maxHost = value; }
        }

        int? maxApi;

        public int? MaxApi
        {
            set { maxApi = value; }
        }

        /// <summary>
        /// Nullable bool, so it has three states: true, false or not set.
        /// </summary>
        bool? mergeHost;

        public bool? MergeHost
        {
            set { mergeHost = value; }
        }

        /// <summary>
        /// Not nullable, so a Company created without setting this is inactive (false) by default.
        /// </summary>
        bool active;

        public bool Active
        {
            set { active = value; }
        }

        DateTime? created;

        public DateTime? Created
        {
            set { created = value; }
        }

        /// <summary>
        /// The setter stores the given array reference itself, not a copy of the image bytes.
        /// </summary>
        byte[] logo;

        public byte[] Logo
        {
            set { logo = value; }
        }

        string hostTypeID;

        public string HostTypeID
        {
            set { hostTypeID = value; }
        }

        /// <summary>
        /// The collection reference is kept as given and stays null until assigned.
        /// </summary>
        ICollection<Host> hostList;


        public virtual ICollection<Host> HostList
        {
            set { hostList = value; }
        }


    }
}
