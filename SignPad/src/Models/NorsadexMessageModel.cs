/*
 * Carries one message's data as a mutable value type: identifying and routing strings, display and
 * picture-size settings, a user token and login flag, an OpenSessionResponse, and auto-properties
 * for the signing session. Because it is a struct, each assignment, argument pass or return copies
 * every field, so setting a property on a copy leaves the original unchanged. A default instance
 * holds null strings and arrays, zero ints and false flags.
 */
using System;
using SignPad.Utility;
using SignPad.ViewModels;
using SignPad.Models;
using System.Resources;
using SignPad.Views;
using Xamarin.Forms;
using static System.Net.Mime.MediaTypeNames;
using WCFService.SignSvc;
using static SignPad.Models.StartSignModel;
using Newtonsoft.Json;
using SignPad.DataAccess;
using Xamarin.Essentials;

namespace SignPad.Models
{
    /// <summary>
    /// Being a struct, setting a property on an element read from a list indexer or returned by a
    /// property would change only a temporary copy, and C# rejects that directly; callers copy to a
    /// local, set it, then store it back.
    /// </summary>
    public struct NorsadexMessageModel
    {
        private string _ID;
        private string _Action;
        private string _Info;
        private string _Pin;

        private string _Code;

        /// <summary>
        /// Most members here are write-only; ID, Action, Info, Code and Host, which the link's
        /// readers show and send, can be read back.
        /// </summary>
        private string _Url;

        private string _CallbackUrl;
        private string _Host;
        private string _GlobalMessage;
        private int _AutoClose;

        private OpenSessionResponse _OfflineOpenSessionResponse;

        private string _DelSynced;
        private string _DelFailed;
        private string _SenderName;
        private string _UserId;
        private string _Del;
        private int _SignaturePictureWidth;

        private int _SignaturePictureHeight;
        private string _UserToken;
        private bool _LoginEnabled;

        public string ID
        {
            get => _ID;
            set
            {
                this._ID = value;
            }
        }

        public string Action
        {
            get => _Action;
            set
            {
                this._Action = value;
            }
        }

        public string Info
        {
            get => _Info;
            set
            {
                this._Info = value;
            }
        }

        /// <summary>
        /// Setter-only: the value goes into _Pin and no member here returns it, so any read of Pin
        /// does not compile.
        /// </summary>
        public string Pin
        {
            set
            {
                this._Pin = value;
            }
        }

        public string Code
        {
            get => _Code;
            set
            {
                this._Code = value;
            }
        }

        public string Url
        {
            set
            {
                this._Url = value;
            }
        }

        public string CallbackUrl
        {
            set
            {
                this._CallbackUrl = value;
            }
        }

        public string Host
        {
            get => _Host;
            set
            {
                this._Host = value;
            }
        }

        public string GlobalMessage
        {
            set
            {
                this._GlobalMessage = value;
            }
        }

        /// <summary>
        /// Stored as given with no range check; a default instance leaves it at 0.
        /// </summary>
        public int AutoClose
        {
            set
            {
                this._AutoClose = value;
            }
        }

        public OpenSessionResponse OfflineOpenSessionResponse
        {
            set
            {
                this._OfflineOpenSessionResponse = value;
            }
        }

        public string DelSynced
        {
            set
            {
                this._DelSynced = value;
            }
        }

        public string DelFailed
        {
            set
            {
                this._DelFailed = value;
            }
        }

        public string SenderName
        {
            set
            {
                this._SenderName = value;
            }
        }

        public string UserId
        {
            set
            {
                this._UserId = value;
            }
        }

        public string Del
        {
            set
            {
                this._Del = value;
            }
        }

        /// <summary>
        /// Width and height are plain ints with no check, so zero or negative values are stored
        /// unchanged.
        /// </summary>
        public int SignaturePictureWidth
        {
            set
            {
                this._SignaturePictureWidth = value;
            }
        }

        public int SignaturePictureHeight
        {
            set
            {
                this._SignaturePictureHeight = value;
            }
        }

        public string UserToken
        {
            set
            {
                this._UserToken = value;
            }
        }

        public bool LoginEnabled
        {
            set
            {
                this._LoginEnabled = value;
            }
        }

        // The signing session's data: access code and id, the PDF document and its viewer data,
        // and the hello messages of the registration.
        public string NorsadexAccessCode { get; set; }
        public string SigningId { get; set; }
        /// <summary>
        /// Both arrays are references: copying the struct copies only the reference, so bytes
        /// written through one copy are seen by every other copy, while assigning a new array
        /// changes only the copy it was assigned on.
        /// </summary>
        public byte[] DocumentData { get; set; }
        public byte[] ViewerData { get; set; }
        public bool IsQuabeNexLab { get; set; }
        public string HelloLabMessage { get; set; }
        public string HelloPilotMessage { get; set; }
    }
}
