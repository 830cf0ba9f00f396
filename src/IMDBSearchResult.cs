/*
 * Holds one search hit as two strings, the absolute title link and the display name, which the
 * search walk creates and adds to its list; both stay changeable through their properties.
 */
namespace DVDLibraryManager
{
    class IMDBSearchResult
    {
        string m_link;
        string m_movieName;

        public IMDBSearchResult(string link, string movieName)
        {
            m_link = link;
            m_movieName = movieName;
        }

        public string Link
        {
            get
            {
                return m_link;
            }
            set
            {
                m_link = value;
            }
        }

        public string MovieName
        {
            get
            {
                return m_movieName;
            }
            set
            {
                m_movieName = value;
            }
        }  

    }
}
