/*
 * Defines data classes for document records: DocumentInfoRest holds a document's metadata,
 * bookmarks, first-page bytes, sign places and an optional DocumentFile with the file content.
 * Most properties have public setters and private getters. CreateDateTxt, HasBookmarks and
 * BookmarkList are publicly readable values computed from those fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SignPad.Models;
using WCFService.SignSvc;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SignPad.DataAccess
{
    /// <summary>
    /// The Model class for documentinfo items
    /// </summary>
    public class DocumentInfoRest
    {
        public int DocumentInfoID { set; private get; }

        public DateTime? CreateDate { set; private get; }
        public DateTime? ModifyDate { set; private get; }

        public string CreateDateTxt  
        {
            get
            {
                if (this.CreateDate != null)
                {
                    // Formatted with the current culture's short date pattern; null when no create
                    // date is set.
                    return this.CreateDate.Value.ToShortDateString();
                }
                else
                {
                    return null;
                }
            }
        }
        

        public string UploaderName { set; private get; }

        public string Guid { set; private get; }

        public string DocumentUrl { set; private get; }

        public string FileName { set; private get; }

        public string DocumentTypeName { set; private get; }

        public string DocumentTypeID { set; private get; }

        public string DocumentStatusID { set; private get; }

        public string DocumentStatusName { set; private get; }

        public string Description { set; private get; }

        public int? DocumentFileID { set; private get; }
        
        public virtual DocumentFile DocumentFile { set; private get; }

        public string DocumentFileToken { set; private get; }

        public string Bookmarks { set; private get; }

        public byte[] FirstPage { set; private get; }

        public bool HasBookmarks
        {
            get
            {
                // Only null or "" count as no bookmarks; a whitespace string such as " " returns
                // true.
                if (Bookmarks == null || Bookmarks == "")
                    return false;
                else return true;
            }
          
        }

        public string[] BookmarkList
        {
            get
            {
                string[] splitbookmarks = new string[] { };
                if (this.HasBookmarks == true)
                    splitbookmarks = this.Bookmarks.Split(',');

                // Entries sort numerically, so "10,2,9" gives ["2","9","10"]. Surrounding spaces
                // are accepted, but an empty entry from "1,,2" or a non-numeric one throws
                // FormatException when the array is built.
                return splitbookmarks.OrderBy(s => Convert.ToInt32(s)).ToArray();
            }
        }
        public List<SignPlace> SignPlaceList { set; private get; }

        public int? DocumentPageCount { set; private get; }
    }

    /// <summary>
    /// The Model class for documentfile items
    /// </summary>
    public class DocumentFile
    {
        public int DocumentFileID { set; private get; }
        public byte[] Content { set; private get; }
        public string OriginalFileName { set; private get; }
        public string MimeType { set; private get; }
    }
}
