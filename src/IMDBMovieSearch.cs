/*
 * Collects title search hits from a results page by walking its element tree recursively from the
 * WinForms browser control. Only links exactly 13 levels below the starting collection are
 * considered, and each of them is logged. A link whose href points at a title path becomes a
 * result pairing an absolute link with its parent's flattened text. Results accumulate in one list
 * that both GetMovieList and MovieList return.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    class IMDBMovieSearch
    {
        /// <summary>
        /// Created once in the constructor and never cleared, so repeated GetMovieList calls append
        /// to and return the same list.
        /// </summary>
        List<IMDBSearchResult> m_MovieList;
       
        public string Debug()
        {
            string ret = "Found: " + Convert.ToString(m_MovieList.Count) + "\r\n";

            foreach (IMDBSearchResult result in m_MovieList)
            {
                ret = ret + result.MovieName + " " + result.Link + "\r\n";
            }
            return ret;
        }

        public List<IMDBSearchResult> GetMovieList(HtmlElementCollection elemColl)
        {
            ExtractMovies(elemColl, 0);

            return m_MovieList;
        }
       
        private void ExtractMovies(HtmlElementCollection elemColl, int depth)
        {            
            try
            {
                string movieLink = "";
                string movieName = "";

                foreach (HtmlElement el in elemColl)
                {
                    if (depth == 13) //Must be careful when IMDB changes it website because the depth number will change
                    {
                        if (el.TagName == "A")
                        {
                                // Every link at this depth is written to the error log with its
                                // depth, whether or not it becomes a result.
                                Util.LogError("Outer " + el.OuterHtml + ", depth = " + Convert.ToString(depth));
                                            
                                if (el.OuterHtml.Contains("href=\"/title/tt") && el.Parent != null)
                                {
                                    movieLink = this.GetMovieLink(el.OuterHtml);
                                    if (movieLink != null && movieLink.Contains("/title/tt"))
                                    {                                       
                                        // A result needs a non-empty trimmed parent text; a link
                                        // whose parent yields null or only whitespace is dropped.
                                        movieName = GetMovieName(el.Parent.InnerText);

                                        if (movieName != null)
                                        {
                                            movieName = movieName.Trim();

                                            if (movieName.Length > 0)
                                            {
                                                m_MovieList.Add(new IMDBSearchResult(movieLink, movieName));
                                            }
                                        }
                                    }
                                }                                
                        }
                    }

                    if (el.CanHaveChildren)
                    {
                        ExtractMovies(el.Children, depth+1);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        private string GetMovieName(string parentInnerText)
        {
            // A parent without text, such as an image-only link's, gives no name.
            if (parentInnerText == null)
            {
                return null;
            }
            string movieName = parentInnerText;           
            // Line breaks become spaces so a name spread over lines stays on one line, e.g.
            // "Title\r\n(2004)" becomes "Title  (2004)".
            movieName = movieName.Replace('\r', ' ');
            movieName = movieName.Replace('\n', ' ');
            movieName = movieName.Trim();

            return movieName;
        }

        /// <summary>
        /// Uses the quotes around the first title href: href= is 5 characters long, so idx lands on
        /// the opening quote, and the closing quote is searched from the next character. For &lt;a
        /// href="/title/tt1/"&gt; the substring is /title/tt1/, and the site's base address is put
        /// in front of it.
        /// </summary>
        private string GetMovieLink(string outerHTML)
        {
            string ret = "";
            int idx = outerHTML.IndexOf("href=\"/title/tt") + 5;
            if (idx != -1)
            {
                int idx2 = outerHTML.IndexOf("\"", idx + 1);
                if (idx2 != -1)
                {

                    ret = "http://www.imdb.com" + outerHTML.Substring(idx + 1, idx2 - idx-1);
                }
            }
            return ret;
        }

        public IMDBMovieSearch()
        {
            m_MovieList = new List<IMDBSearchResult>();
        }

        /// <summary>
        /// Returns the same list instance that GetMovieList fills.
        /// </summary>
        internal List<IMDBSearchResult> MovieList
        {
            get
            {
                return m_MovieList;
            }
        }

    }
}
