/*
 * Holds the state of a signing view model: StartSignModel is built around a SiteFactory and keeps
 * a list of signers, a selected signer, a sign-button flag, a date value and a layout orientation.
 * Only IsVisibleSignButton and mini raise change notifications through OnPropertyChanged from
 * BaseViewModel; the other setters store their value silently. Nested classes give the shapes of
 * user-related replies: SaveUserResponse carries a user id and error text, UserListResponse a list
 * of UserInfo2 plus error text, and UserInfo2 extends UserInfo with login, contact, company, role
 * and address details held in an Adress.
 */
using System;
using System.Collections.Generic;
using SignPad.DataAccess;
using SignPad.Utility;
using SignPad.ViewModels;
using WCFService.SignSvc;
using Xamarin.Forms;
using System.Collections.ObjectModel;
using static SignPad.Models.StartSignModel;
using Newtonsoft.Json;

using SignPad.Views;
using LiteDB;


namespace SignPad.Models
{
    /// <summary>
    /// The constructor only stores the factory, so the signer list and selected item stay null
    /// until their setters are called.
    /// </summary>
    public class StartSignModel : BaseViewModel
    {
        /// <summary>
        /// Kept exactly as passed to the constructor; a null argument is stored without a check.
        /// </summary>
        private SiteFactory _SF;

        private ObservableCollection<User> _listOfSigners;
        private User _listViewSelectedItem;

        /// <summary>
        /// A public field rather than a property: it starts as Horizontal, and assigning it raises
        /// no change notification.
        /// </summary>
        public StackOrientation SignViewOrientation = StackOrientation.Horizontal;

        /// <summary>
        /// Starts true, so IsVisibleSignButton reads as shown until it is assigned false.
        /// </summary>
        private bool _IsVisibleSignButton = true;
        /// <summary>
        /// Assigning replaces the whole collection without a notification; items later added to or
        /// removed from that collection raise the collection's own change events instead.
        /// </summary>
        public ObservableCollection<User> SignersList { set { _listOfSigners = value; } }
        /// <summary>
        /// Until mini is assigned this holds DateTime.MinValue, the default for a DateTime field.
        /// </summary>
        private DateTime _mini;


        public StartSignModel(SiteFactory SF)
        {
            _SF = SF;
        }


        public User ListViewSelectedItem
        {
            set
            {
                _listViewSelectedItem = value;
            }
        }


        /// <summary>
        /// Raises the notification on every assignment, even when the new value equals the current
        /// one, and the string passed must match the property name exactly for a binding on it to
        /// react.
        /// </summary>
        public bool IsVisibleSignButton { set { _IsVisibleSignButton = value; OnPropertyChanged("IsVisibleSignButton"); } }


        public DateTime mini { set { _mini = value; OnPropertyChanged("mini"); } }



        /// <summary>
        /// Until a reply fills it, userID stays 0 and errormessage null, so a 0 id cannot by itself
        /// tell an unset reply from a real one.
        /// </summary>
        public class SaveUserResponse
        {
            private int _userID;
            private string _errormessage;

            public int userID { set { _userID = value; } }
            public string errormessage { set { _errormessage = value; } }

        }

        /// <summary>
        /// UserList is a public field, not a property, and starts null rather than empty, so code
        /// that walks it must check for null first.
        /// </summary>
        public class UserListResponse
        {

            public List<UserInfo2> UserList;

            private string _errormessage;

            public string errormessage { set { _errormessage = value; } }
        }


        /// <summary>
        /// Inherits the seven UserInfo properties, so one instance carries both the base identity
        /// values and the extended details below.
        /// </summary>
        public class UserInfo2 : UserInfo
        {
            private string _LoginID;

            private int _UserID;

            private string _LanguageCode;

            private string _HostID;

            private string _Phone;

            private string _SecondaryEmail;

            private string _SecondaryPhone;

            private string _CompanyName;

            private string _StatusID;

            /// <summary>
            /// Stays DateTime.MinValue until set, unlike Adress.CreateDate, which is nullable and
            /// stays null.
            /// </summary>
            private DateTime _Created;

            private string _RoleID;

            private string _UserExternalHostID;

            private int _AddressID;

            /// <summary>
            /// An int here while Adress.CompanyID is a string, so a value moved between the two
            /// needs converting.
            /// </summary>
            private int _CompanyID;

            /// <summary>
            /// Stored apart from AddressID: setting one does not change the other, and the nested
            /// Adress keeps an AddressID of its own.
            /// </summary>
            private Adress _Address;

            /// <summary>
            /// The setter keeps the caller's dictionary reference, so later changes the caller
            /// makes to that dictionary show through this object.
            /// </summary>
            private Dictionary<string, string> _ActionMatrix;
            private string _DocumentTypeID;

            private bool _HasRegistration;

            public string LoginID
            {
                set
                {
                    this._LoginID = value;
                }
            }

            public int UserID
            {
                set
                {
                    this._UserID = value;
                }
            }

            public string LanguageCode
            {
                set
                {
                    this._LanguageCode = value;
                }
            }


            public string HostID
            {
                set
                {
                    this._HostID = value;
                }
            }


            public string Phone
            {
                set
                {
                    this._Phone = value;
                }
            }


            public string SecondaryEmail
            {
                set
                {
                    this._SecondaryEmail = value;
                }
            }


            public string SecondaryPhone
            {
                set
                {
                    this._SecondaryPhone = value;
                }
            }


            public string CompanyName
            {
                set
                {
                    this._CompanyName = value;
                }
            }


            public string StatusID
            {
                set
                {
                    this._StatusID = value;
                }
            }


            public DateTime Created
            {
                set
                {
                    this._Created = value;
                }
            }


            public string RoleID
            {
                set
                {
                    this._RoleID = value;
                }
            }


            public string UserExternalHostID
            {
                set
                {
                    this._UserExternalHostID = value;
                }
            }


            public int AddressID
            {
                set
                {
                    this._AddressID = value;
                }
            }


            public int CompanyID
            {
                set
                {
                    this._CompanyID = value;
                }
            }


            public Adress Address
            {
                set
                {
                    this._Address = value;
                }
            }


            public Dictionary<string, string> ActionMatrix
            {
                set
                {
                    this._ActionMatrix = value;
                }
            }

            public string DocumentTypeID
            {
                set
                {
                    this._DocumentTypeID = value;
                }
            }


            public bool HasRegistration
            {
                set
                {
                    this._HasRegistration = value;
                }
            }

        }

        public class UserInfo
        {

            private string _Name;

            private string _Email;

            private string _Country;

            private string _UserHostID;

            /// <summary>
            /// Holds whatever string is assigned; no hashing or Base64 handling happens in this
            /// class.
            /// </summary>
            private string _PasswordHashB64;

            private bool _IsActive;

            private bool _EnableEmailSignature;

            public string Name
            {
                set
                {
                    this._Name = value;
                }
            }


            public string Email
            {
                set
                {
                    this._Email = value;
                }
            }


            public string Country
            {
                set
                {
                    this._Country = value;
                }
            }


            public string UserHostID
            {
                set
                {
                    this._UserHostID = value;
                }
            }


            public string PasswordHashB64
            {
                set
                {
                    this._PasswordHashB64 = value;
                }
            }


            public bool IsActive
            {
                set
                {
                    this._IsActive = value;
                }
            }


            public bool EnableEmailSignature
            {
                set
                {
                    this._EnableEmailSignature = value;
                }
            }
        }


        /// <summary>
        /// Used by UserInfo2.Address; it has no link back to its user beyond the UserHostID and
        /// CompanyID values it stores.
        /// </summary>
        public class Adress
        {

            private int _AddressID;

            private string _CountryCode;

            private string _CountyName;

            private string _PostCode;

            private string _CityName;

            private string _StreetName;

            private string _Remark;

            private string _UserHostID;

            private string _CompanyID;

            private bool _IsBilling;

            /// <summary>
            /// Nullable, so a missing creation date stays null instead of becoming
            /// DateTime.MinValue.
            /// </summary>
            private Nullable<System.DateTime> _CreateDate;


            public int AddressID
            {
                set
                {
                    this._AddressID = value;
                }
            }


            public string CountryCode
            {
                set
                {
                    this._CountryCode = value;
                }
            }


            public string CountyName
            {
                set
                {
                    this._CountyName = value;
                }
            }


            public string PostCode
            {
                set
                {
                    this._PostCode = value;
                }
            }


            public string CityName
            {
                set
                {
                    this._CityName = value;
                }
            }


            public string StreetName
            {
                set
                {
                    this._StreetName = value;
                }
            }


            public string Remark
            {
                set
                {
                    this._Remark = value;
                }
            }


            public string UserHostID
            {
                set
                {
                    this._UserHostID = value;
                }
            }


            public string CompanyID
            {
                set
                {
                    this._CompanyID = value;
                }
            }


            public bool IsBilling
            {
                set
                {
                    this._IsBilling = value;
                }
            }


            public Nullable<System.DateTime> CreateDate
            {
                set
                {
                    this._CreateDate = value;
                }
            }


        }

    }

}
