/*
 * Plain data holders for one page of a DVD search. AmazonWS.SearchDVDs fills an
 * AmazonDVDSearchResult with one AmazonDVD per item in the reply, copying each field as text and
 * using "" where the reply lacks it. The BindingList raises ListChanged events, so controls bound
 * to it see DVDs that are added or removed.
 */
using System.ComponentModel;

namespace DVDLibraryManager
{
    /// <summary>
    /// One DVD found by an Amazon search, with the fields FormAmazonSearch binds to.
    /// </summary>
    public class AmazonDVD
    {
        #region Variables
        /// <summary>
        /// Every field starts as "", so a DVD built by hand shows empty text rather than null.
        /// </summary>
        private string m_Title = "";
        private string m_Directors = "";
        private string m_Actors = "";
        private string m_Genre = "";
        private string m_Studio = "";
        private string m_Rating = "";
        private string m_RunningTime = "";
        private string m_ReleasedDate = "";
        private string m_UPC = "";
        private string m_Description = "";
        private string m_WebPageUrl = "";
        private string m_ImageUrl = "";
        #endregion

        #region Properties
        public string Title { get { return m_Title; } set { m_Title = value; } }
        /// <summary>
        /// Holds all directors joined with ", ", e.g. "A, B"; Actors is built the same way.
        /// </summary>
        public string Directors { get { return m_Directors; } set { m_Directors = value; } }
        public string Actors { get { return m_Actors; } set { m_Actors = value; } }
        public string Genre { get { return m_Genre; } set { m_Genre = value; } }
        public string Studio { get { return m_Studio; } set { m_Studio = value; } }
        public string Rating { get { return m_Rating; } set { m_Rating = value; } }
        public string RunningTime { get { return m_RunningTime; } set { m_RunningTime = value; } }
        public string ReleasedDate { get { return m_ReleasedDate; } set { m_ReleasedDate = value; } }
        public string UPC { get { return m_UPC; } set { m_UPC = value; } }
        public string Description { get { return m_Description; } set { m_Description = value; } }
        public string WebPageUrl { get { return m_WebPageUrl; } set { m_WebPageUrl = value; } }
        public string ImageUrl { get { return m_ImageUrl; } set { m_ImageUrl = value; } }
        #endregion
    }

    /// <summary>
    /// One page of an Amazon search: the DVDs on it and the totals of the whole search.
    /// </summary>
    public class AmazonDVDSearchResult
    {
        #region Variables
        /// <summary>
        /// Stays null until SearchDVDs gets a reply that the filter accepts; after that it is a
        /// list, possibly empty.
        /// </summary>
        private BindingList<AmazonDVD> m_DVDList;
        /// <summary>
        /// TotalItems and TotalPages count the whole search, not this page, and stay 0 when the
        /// reply omits them.
        /// </summary>
        private int m_TotalItems;
        private int m_TotalPages;
        #endregion

        #region Properties
        public BindingList<AmazonDVD> DVDList { get { return m_DVDList; } set { m_DVDList = value; } }
        public int TotalItems { get { return m_TotalItems; } set { m_TotalItems = value; } }
        public int TotalPages { get { return m_TotalPages; } set { m_TotalPages = value; } }
        #endregion
    }
}
