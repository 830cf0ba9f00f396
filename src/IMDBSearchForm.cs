using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// Searches IMDB for a title in the web browser control, lists the films found, and reads
    /// the chosen film's page and plot summary into metadata.
    /// </summary>
    public partial class IMDBSearchForm : Form
    {
        #region Variables
        private enum SearchState
        {
            Searching,
            ReadingDetails,
            ReadingPlot
        }
        private SearchState m_State;
        private string m_DVDFolder;
        private string m_MovieLink;
        private IMDBMovieDetails m_MovieDetails;
        private MovieMetaData m_MetaData;
        #endregion

        public IMDBSearchForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shadows Form.ShowDialog. Starts the search for movieName and returns the chosen film's
        /// metadata, or null on Cancel.
        /// </summary>
        public MovieMetaData ShowDialog(string dvdFolder, string movieName)
        {
            m_DVDFolder = dvdFolder;
            m_MetaData = null;
            m_State = SearchState.Searching;
            Text = "Search IMDB.com for " + movieName;
            webBrowser.Navigate("http://www.imdb.com/find?s=tt&q=" + Uri.EscapeDataString(movieName));
            if (base.ShowDialog() == DialogResult.OK)
            {
                return m_MetaData;
            }
            return null;
        }

        /// <summary>
        /// Each completed page moves the search on: the result list, then the film's page, then
        /// its plot summary, after which the dialog closes with OK.
        /// </summary>
        private void webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            try
            {
                switch (m_State)
                {
                    case SearchState.Searching:
                        IMDBMovieSearch search = new IMDBMovieSearch();
                        List<IMDBSearchResult> movies = search.GetMovieList(webBrowser.Document.All);
                        Util.LogError(search.Debug());
                        lstResults.DataSource = movies;
                        lstResults.DisplayMember = "MovieName";
                        break;
                    case SearchState.ReadingDetails:
                        // The body's children: each element below them is walked once.
                        m_MovieDetails = new IMDBMovieDetails();
                        m_MovieDetails.GetMovieDetails(webBrowser.Document.Body.Children);
                        m_State = SearchState.ReadingPlot;
                        webBrowser.Navigate(m_MovieLink + "plotsummary");
                        break;
                    case SearchState.ReadingPlot:
                        m_MovieDetails.GetFullPlotOutline(webBrowser.Document.Body.Children);
                        Util.LogError(m_MovieDetails.Debug());
                        m_MetaData = GetMetaData(m_MovieDetails);
                        DialogResult = DialogResult.OK;
                        break;
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        private MovieMetaData GetMetaData(IMDBMovieDetails details)
        {
            MovieMetaData metaData = new DVDMetaData();
            metaData.MovieTitle = details.MovieName;
            metaData.Director = details.Director;
            metaData.Studio = details.Studio;
            metaData.Genre = details.Genre;
            metaData.MPAARating = details.MPAARating;
            metaData.Duration = details.Runtime;
            metaData.ReleaseDate = details.ReleaseDate;
            metaData.Language = details.Language;
            metaData.Synopsis = details.PlotOutline;
            metaData.LeadPerformer = string.Join(", ", details.Actors.ToArray());
            if (details.PosterLink.Length > 0)
            {
                // The poster is kept in memory; the details form saves it to the suggested name.
                using (WebClient client = new WebClient())
                {
                    metaData.CoverArtImage = Image.FromStream(new MemoryStream(client.DownloadData(details.PosterLink)));
                }
                metaData.CoverArt = Path.Combine(m_DVDFolder, "folder.jpg");
            }
            return metaData;
        }

        private void SelectMovie()
        {
            IMDBSearchResult movie = lstResults.SelectedItem as IMDBSearchResult;
            if (movie != null)
            {
                Cursor = Cursors.WaitCursor;
                m_MovieLink = movie.Link;
                m_State = SearchState.ReadingDetails;
                webBrowser.Navigate(m_MovieLink);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectMovie();
        }

        private void lstResults_DoubleClick(object sender, EventArgs e)
        {
            SelectMovie();
        }
    }
}
