/*
 * Holds one signing process record: ids, a Guid string, names, a remark, a status and nullable
 * dates, all written through setters. Permissions are derived from the single SRUD code. Two text
 * properties format stored dates through the GetCDB extension each time they are read.
 */
using System;
using SignPad.Helpers.Extensions;
using Xamarin.Forms.Internals;

namespace SignPad.Models
{
    [Preserve(AllMembers = true)]
    public class SignProcessDTO
    {
        private int _SignProcessID;
        public int SignProcessID
        {
            set { _SignProcessID = value; }
        }
        private int _DocumentInfoID;
        public int DocumentInfoID
        {
            set { _DocumentInfoID = value; }
        }
        /// <summary>
        /// Guid is kept as a string rather than System.Guid, so no format check happens when it is
        /// set.
        /// </summary>
        private string _Guid;
        public string Guid
        {
            set { _Guid = value; }
        }

        private string _SRUD;
        public string SRUD
        {
            set { _SRUD = value; }
        }

        /// <summary>
        /// Each flag compares the whole string, case-sensitively, with one letter, so at most one
        /// flag is true. "S" gives CanSign only, while "s", "SR" or null make all four false.
        /// </summary>
        public bool CanSign
        {
            get { return _SRUD == "S"; }
        }
        public bool CanRetrieve
        {
            get { return _SRUD == "R"; }
        }
        public bool CanUpdate
        {
            get { return _SRUD == "U"; }
        }
        public bool CanDelete
        {
            get { return _SRUD == "D"; }
        }
        private DateTime? _DeadLine;
        public DateTime? DeadLine
        {
            set {
                _DeadLine = value;
            }
        }
        /// <summary>
        /// This is computed on each read from _DeadLine, so it reflects the latest DeadLine set; a
        /// null date is passed straight to GetCDB.
        /// </summary>
        public string DeadLineTxt
        {
            get { return _DeadLine.GetCDB(); }
        }

        private DateTime? _CreationDate;
        public DateTime? CreationDate
        {
            set {
                _CreationDate = value;
            }
        }

        private DateTime? _SignDate;
        public DateTime? SignDate
        {
            set {
                _SignDate = value;
            }
        }
        
        /// <summary>
        /// This follows the same pattern as DeadLineTxt, reading _SignDate at the moment of each
        /// read.
        /// </summary>
        public string SignDateTxt
        {
            get { return _SignDate.GetCDB(); }
        }

        private string _SendFromName;
        public string SendFromName
        {
            set { _SendFromName = value; }
        }

        private string _SendToName;
        public string SendToName
        {
            set { _SendToName = value; }
        }
        private string _Remark;
        public string Remark
        {
            set { _Remark = value; }
        }
        private string _Status;
        public string Status
        {
            set { _Status = value; }
        }
        private string _FileName;
        public string FileName
        {
            set { _FileName = value; }
        }
        private string _DocumentTypeName;
        public string DocumentTypeName
        {
            set { _DocumentTypeName = value; }
        }
        private string _DocumentStatusName;
        public string DocumentStatusName
        {
            set { _DocumentStatusName = value; }
        }
        
        private string _SendFromCompanyName;
        public string SendFromCompanyName
        {
            set { _SendFromCompanyName = value; }
        }
        private string _SendToCompanyName;
        public string SendToCompanyName
        {
            set { _SendToCompanyName = value; }
        }
    }
}
