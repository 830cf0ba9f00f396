/*
 * Fills a set of movie fields by walking a title page's element tree from the WinForms browser
 * control and matching elements by tag, attribute or label text. GetMovieDetails starts a
 * depth-first recursion that visits every element and sends each one to a single branch of an
 * if/else chain. The matched text goes to small string helpers that strip labels, separators and
 * trailing link text. The fields are shared state: each match overwrites its field, so the last
 * match in document order wins, while actors are appended. GetFullPlotOutline walks a separate
 * plot page, and if it finds a match its text replaces the outline stored earlier.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    class IMDBMovieDetails
    {
        string m_MovieName;
        string m_Director;
        string m_Studio;
        string m_AspectRatio;
        string m_Country;
        string m_Runtime;
        string m_MPAARating;
        string m_UserRating;
        /// <summary>
        /// Actors accumulate: nothing in this class clears the list, so a second extraction on the
        /// same instance appends to the first one's entries.
        /// </summary>
        List<string> m_Actors;
        string m_UserComments;
        string m_PlotOutline;
        string m_Genre;
        string m_ReleaseDate;
        string m_PosterLink;
        string m_Language;

        /// <summary>
        /// Starts every string and the actor list empty, so fields that no element matches read as
        /// "" rather than null.
        /// </summary>
        public IMDBMovieDetails()
        {
            m_Actors = new List<string>();
            m_AspectRatio = "";
            m_Country = "";
            m_Director = "";
            m_Genre = "";
            m_MovieName = "";
            m_MPAARating = "";
            m_PlotOutline = "";
            m_Runtime = "";
            m_Studio = "";
            m_UserComments = "";
            m_UserRating = "";
            m_ReleaseDate = "";
            m_PosterLink = "";
            m_Language = "";
        }

        /// <summary>
        /// Builds a CRLF-separated report with one labelled line per field, then a blank line, then
        /// each actor on its own line.
        /// </summary>
        public string Debug()
        {
            string ret = 
                          "Movie name: " + m_MovieName + 
                          "\r\nDirector: " + m_Director + 
                          "\r\nGenre: " + m_Genre +
                          "\r\nRelease Date: " + m_ReleaseDate +
                          "\r\nm_AspectRatio: " + m_AspectRatio +
                          "\r\nm_Country: " + m_Country +
                          "\r\nm_MPAARating: " + m_MPAARating +
                          "\r\nm_PlotOutline: " + m_PlotOutline +
                          "\r\nm_Studio: " + m_Studio +
                          "\r\nm_Runtime: " + m_Runtime +
                          "\r\nm_UserComments: " + m_UserComments + 
                          "\r\nm_PosterLink: " + m_PosterLink +
                          "\r\nm_Language: " + m_Language +
                          "\r\nm_UserRating: " + m_UserRating + "\r\n\r\n";

            ret += "Actors:\r\n";
            
            foreach (string actor in m_Actors)
            {
                ret += actor + "\r\n"; 
            }

            return ret;
        }

        #region Extract Data
        /// <summary>
        /// Results land in the fields rather than being returned; use one instance per page, since
        /// actors from a second call are added to those of the first.
        /// </summary>
        public void GetMovieDetails(HtmlElementCollection elemColl)
        {
            ExtractMovieDetails(elemColl, 0);
        }
        
        /// <summary>
        /// Handles each element, then recurses into its children, so the whole subtree is covered
        /// in document order. The try wraps the whole loop at each level. An exception while
        /// handling one element is logged and ends the remaining siblings at that level. An
        /// exception inside a child call is logged by that call, and this level carries on.
        /// </summary>
        private void ExtractMovieDetails(HtmlElementCollection elemColl, int depth)
        {
            try
            {
                string id;
                foreach (HtmlElement el in elemColl)
                {
                    // The identifier falls back from the ID attribute to the name attribute to a
                    // placeholder; it is only used to find the poster container below.
                    id = el.GetAttribute("ID");
                    if (id == null || id.Length == 0)
                    {
                        id = el.GetAttribute("name");
                        if (id == null || id.Length == 0)
                        {
                            id = "<no name>";
                        }
                    }

                    // A label heading is matched through its parent's text, which holds both the
                    // label and its value. For example, a parent reading "Country: France" sets
                    // the country to "France". A parent text that starts with none of these labels
                    // is ignored.
                    if (el.TagName == "H4")
                    {
                        if (el.Parent != null && el.Parent.InnerText != null)
                        {                            
                            string inner = el.Parent.InnerText;
                            if (inner.StartsWith("Director:"))
                            {
                                m_Director = GetValue(inner);
                            }
                            else if (inner.StartsWith("Aspect Ratio:"))
                            {
                                m_AspectRatio = GetValue(inner);
                            }
                            else if (inner.StartsWith("Country:"))
                            {
                                m_Country = GetValue(inner);
                            }
                            else if (inner.StartsWith("Genres:"))
                            {
                                m_Genre = GetGenre(inner);
                            }
                            else if (inner.StartsWith("MPAA:"))
                            {
                                m_MPAARating = GetValue(inner);
                            }
                            else if (inner.StartsWith("Plot Outline:"))
                            {
                                m_PlotOutline = GetValue(inner);
                            }
                            else if (inner.StartsWith("Language:"))
                            {
                                // Turns a slash-separated list into a comma-separated one, e.g. "
                                // English / French" becomes "English, French".
                                m_Language = GetValue(inner).Replace(" /",",");
                            }
                            else if (inner.StartsWith("Release Date:"))
                            {
                                m_ReleaseDate = GetReleaseDate(inner);
                            }                            
                            else if (inner.StartsWith("Runtime:"))
                            {
                                m_Runtime = GetRuntime(inner);                                                                
                            }
                            else if (inner.StartsWith("Company:"))
                            {
                                m_Studio = GetValue(inner);
                            }
                        }
                    }
                    else if (el.TagName == "P" && el.InnerText != null && el.Parent != null && el.Parent.OuterHtml.Contains("overview-top"))
                    {
                        // A paragraph whose parent's markup contains overview-top is taken as the
                        // plot; this and the "Plot Outline:" label overwrite each other, and
                        // whichever comes later in the page wins.
                        m_PlotOutline = el.InnerText;
                    }
                    else if (el.TagName == "A" && el.OuterHtml.Contains("\"/name/nm"))
                    {
                        // A link to a person page counts only inside a table cell with visible
                        // text, and the cell's whole text is stored once per such link, not just
                        // the link text.
                        if (el.Parent != null && el.Parent.TagName == "TD" && el.Parent.InnerText.Trim().Length > 0)
                        {
                            m_Actors.Add(el.Parent.InnerText);
                        }                        
                    }
                    else if (el.TagName == "SPAN" && el.OuterHtml != null)
                    {
                        // Takes spans whose text ends in "/10" and has something before it, e.g.
                        // "7.8/10" gives a rating of "7.8"; a bare "/10" is skipped.
                        if (el.OuterText.EndsWith("/10") && el.OuterText != "/10")
                        {
                           m_UserRating = GetUserRating(el.OuterText);                          
                        }
                    }
                    else if (id == "img_primary" && el.InnerHtml != null)
                    {
                        // Reached only when no earlier branch matched; the first src attribute in
                        // the container's inner markup becomes the poster link.
                        m_PosterLink = GetPosterLink(el.InnerHtml);
                    }
                    else if (el.TagName == "H1" && el.InnerHtml != null)
                    {
                        m_MovieName = el.InnerHtml;
                        // Cuts the title at the first inner tag and trims the space before it; a
                        // tag at position 0 leaves an empty title.
                        int htmlTag = m_MovieName.IndexOf("<");
                        if (htmlTag != -1)
                        {
                            m_MovieName = m_MovieName.Substring(0, htmlTag).Trim();
                        }
                    }                        

                    // Recursion continues below every element, matched ones included, so labels
                    // and links nested inside a matched element are still found.
                    if (el.CanHaveChildren)
                    {
                        ExtractMovieDetails(el.Children, depth + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogError(ex.Message);
            }
        }

        /// <summary>
        /// GetValue trims the value, so "Release Date: 12 May 2004 (USA)" splits on spaces into "12",
        /// "May", "2004", ...; when the third piece has four characters it is taken as the year.
        /// </summary>
        private string GetReleaseDate(string s)
        {
            string imdbReleaseDate = GetValue(s);
            string[] splitList = imdbReleaseDate.Split(' ');
            if ((splitList.Length >= 3) && (splitList[2].Length == 4))//We have a string with a country code in there, so let's just get the release year
            {
                imdbReleaseDate = splitList[2];
            }

            // With fewer than three pieces, or a third piece that is not four characters long, the
            // whole trimmed value comes back, e.g. "May 2004" is returned unchanged.
            return imdbReleaseDate;
        }

        /// <summary>
        /// Returns the text between the first src=" and the next double quote, e.g. &lt;img
        /// src="a.jpg"&gt; gives a.jpg. Because src=" is 5 characters long, idxStart + 5 is the
        /// first character of the address. With no src attribute or no closing quote, the result is
        /// an empty string.
        /// </summary>
        private string GetPosterLink(string innerHtml)
        {
            string posterLink = "";
            
            int idxStart = innerHtml.IndexOf("src=\"");            
            if (idxStart != -1)
            {
                int idxEnd = innerHtml.IndexOf("\"", idxStart + 5);
                if (idxEnd != -1)
                {
                    posterLink = innerHtml.Substring(idxStart + 5, idxEnd - idxStart-5);
                }
            }

            return posterLink;
        }

        /// <summary>
        /// Strips "min" and the label, then keeps the first integer. For example, "Runtime: 142
        /// min" becomes " 142 " and then "142". For "Runtime: USA:120 min / UK:118 min", the split
        /// on colons makes "120" the first number. An empty input is returned unchanged.
        /// </summary>
        private string GetRuntime(string imdbRuntime)
        {
            string runtime = imdbRuntime;
            
            if (runtime.Length > 0)
            {
                runtime = runtime.Replace("min", "");
                runtime = runtime.Replace("Runtime:", "");
                runtime = GetFirstNumber(runtime);                    
            }
            return runtime;
        }

        /// <summary>
        /// Normalises every separator to a comma and drops the label and trailing " more" link
        /// text, then trims the result like GetValue.
        /// </summary>
        private string GetGenre(string imdbGenre)
        {            
            // Worked example: "Genres: Drama | Comedy more" becomes "Genres: Drama, Comedy more"
            // after this step. Dropping the label and " more" then leaves " Drama, Comedy", which
            // trims to "Drama, Comedy".
            string genre = imdbGenre.Replace(" /", ",");
            genre = genre.Replace(" |", ",");
            genre = genre.Replace("Genres:", "");
            genre = genre.Replace(" more", "");
            // A bar with no space before it is also turned into a comma, e.g. "Drama|Comedy"
            // becomes "Drama,Comedy".
            genre = genre.Replace("|", ",");   
            return genre.Trim();
        }

        /// <summary>
        /// Splits on colons, spaces and slashes and returns the first piece that parses as a 32-bit
        /// integer, or an empty string if none does. Empty pieces from doubled separators, and
        /// decimals such as "7.5", fail to parse and are skipped.
        /// </summary>
        private string GetFirstNumber(string str)
        {
            string ret = "";
            try
            {
                int val;             
                string[] split = str.Split(new Char[] { ':', ' ', '/' });
                foreach (string entry in split)
                {
                    if (Int32.TryParse(entry, out val))
                    {
                        ret = entry;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
            return ret;
        }

        /// <summary>
        /// When "/10" is present, keeps the text before the first slash, e.g. "8.1/10" gives "8.1";
        /// otherwise the text comes back unchanged.
        /// </summary>
        private string GetUserRating(string innerText)
        {
            string rating = innerText;

            try
            {
                if (innerText.Contains("/10"))
                {
                    int idx;
                    idx = innerText.IndexOf("/");
                    if (idx != -1)
                    {
                        rating = innerText.Substring(0, idx);
                    }
                }
            }
            catch (Exception ex)
            {

                Util.LogException(ex); 

            }

            return rating;
        }

        // Gets the full plot outline by going http://www.imdb.com/title/TITLEID/plotsummary
        // This is the fully plot outline
        public void GetFullPlotOutline(HtmlElementCollection elemCol)
        {
            ExtractPlotOutline(elemCol, 0);
        }

        /// <summary>
        /// Depth-first search for a paragraph whose markup contains the plotpar class; its text
        /// replaces the plot outline, and break stops scanning the remaining siblings at that
        /// level. With no match, the outline keeps its earlier value. Each level logs and swallows
        /// its own exceptions.
        /// </summary>
        private void ExtractPlotOutline(HtmlElementCollection elemColl, int depth)
        {
            try
            {
                foreach (HtmlElement el in elemColl)
                {
                    if (el.TagName == "P" && el.OuterHtml.Contains("<P class=plotpar>"))
                    {
                        m_PlotOutline = el.InnerText;
                        break;
                    }

                    if (el.CanHaveChildren)
                    {
                        ExtractPlotOutline(el.Children, depth + 1);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        /// <summary>
        /// Returns everything after the first colon, e.g. "Country: France" gives "France", with "
        /// more" removed, then trimmed. Without a colon the whole text is kept.
        /// </summary>
        private string GetValue(string innerText)
        {
            string ret = innerText;
            int idx = innerText.IndexOf(":");
            if (idx != -1)
            {
                ret = innerText.Substring(idx + 1);
            }
            ret = ret.Replace(" more", "");
            ret = ret.Trim();
            return ret;
        }

        #endregion

        public string MovieName
        {
            get
            {
                return m_MovieName;
            }
            set
            {
                m_MovieName = value;
            }
        }

        public string Director
        {
            get
            {
                return m_Director;
            }
            set
            {
                m_Director = value;
            }
        }

        public string Studio
        {
            get
            {
                return m_Studio;
            }
            set
            {
                m_Studio = value;
            }
        }

        public string AspectRatio
        {
            get
            {
                return m_AspectRatio;
            }
            set
            {
                m_AspectRatio = value;
            }
        }

        public string Country
        {
            get
            {
                return m_Country;
            }
            set
            {
                m_Country = value;
            }
        }

        public string Runtime 
        {
            get
            {
                return m_Runtime;
            }
            set
            {
                m_Runtime = value;
            }
        }

        public string MPAARating
        {
            get
            {
                return m_MPAARating;
            }
            set
            {
                m_MPAARating = value;
            }
        }

        public string UserRating
        {
            get
            {
                return m_UserRating;
            }
            set
            {
                m_UserRating = value;
            }
        }

        /// <summary>
        /// Hands out the live list, so changes made by callers affect this object; the setter
        /// replaces the list that extraction appends to.
        /// </summary>
        public List<string> Actors
        {
            get
            {
                return m_Actors;
            }
            set
            {
                m_Actors = value;
            }
        }

        public string UserComments
        {
            get
            {
                return m_UserComments;
            }
            set
            {
                m_UserComments = value;
            }
        }

        public string PlotOutline
        {
            get
            {
                return m_PlotOutline;
            }
            set
            {
                m_PlotOutline = value;
            }
        }

        public string Genre
        {
            get
            {
                return m_Genre;
            }
            set
            {
                m_Genre = value;
            }
        }

        public string ReleaseDate
        {
            get
            {
                return m_ReleaseDate;
            }
            set
            {
                m_ReleaseDate = value;
            }
        }

        public string PosterLink
        {
            get
            {
                return m_PosterLink;
            }
            set
            {
                m_PosterLink = value;
            }
        }

        public string Language
        {
            get
            {
                return m_Language;
            }
            set
            {
                m_Language = value;
            }
        }
    }
}
