/*
 * Carries the options for a paged, sorted and filtered list query: a page index and row count, a
 * sort field with an ascending flag, and a list of Filter entries.
 */
using System.Collections.Generic;

namespace SignPad.DataAccess
{
    public class DataContext
    {
        int? pageIndex;

        public int? PageIndex
        {
            set { pageIndex = value; }
        }

        int? rowCount;

        public int? RowCount
        {
            set { rowCount = value; }
        }

        string sortField;

        public string SortField
        {
            set { sortField = value; }
        }

        /// <summary>
        /// A plain bool, so the sort is not ascending (false) unless set.
        /// </summary>
        bool isAsc;

        public bool IsAsc
        {
            set { isAsc = value; }
        }

        List<Filter> filterList;

        public List<Filter> FilterList
        {
            set { filterList = value; }
        }


        public void AddFilter(string fieldName, string fieldValue)
        {


        }


    }
}
