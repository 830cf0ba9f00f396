/*
 * Tests the IMDB search dialog through the WebBrowser control of Mono's Windows Forms with the
 * WebKit engine. It checks the list of matches the dialog builds, and the metadata it fills from
 * the chosen film's page and plot summary.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    /// <summary>
    /// The IMDB search through Mono's real WebBrowser control, on the stand-in browser engine
    /// (mono-webkit, copied beside the tests) and the stand-in IMDB site.
    /// </summary>
    [Collection("Web sites")]
    public class IMDBTests
    {
        public IMDBTests()
        {
            TestLibrary.ResetSettings();
            // The engine is chosen by environment variable before any form is created in the test.
            Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
        }

        /// <summary>Waits, with the messages pumped, for the search's result list.</summary>
        private static ListBox Results(IMDBSearchForm form)
        {
            // The list is bound only once the browser has loaded the results. This loop tries up
            // to 200 times at 50 ms, about 10 seconds, and pumps messages so the page can load. If
            // the list is still unbound at the end, it is returned that way.
            ListBox results = DialogScript.Field<ListBox>(form, "lstResults");
            for (int i = 0; i < 200 && results.DataSource == null; i++)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(50);
            }
            return results;
        }

        [Fact]
        public void ASearchListsEveryMatchingFilm()
        {
            string[] listed = null;
            MovieMetaData result;

            using (IMDBSearchForm search = new IMDBSearchForm())
            {
                using (new DialogScript().On<IMDBSearchForm>(delegate(IMDBSearchForm form)
                {
                    // Each match is reduced to its name, with the year, followed by its link, so
                    // the order and the contents can be compared in one step.
                    listed = Results(form).Items.Cast<IMDBSearchResult>().Select(r => r.MovieName + " " + r.Link).ToArray();
                    // Cancelling makes ShowDialog return null, and the test checks that.
                    DialogScript.Field<Button>(form, "btnCancel").PerformClick();
                }))
                {
                    result = search.ShowDialog(TestLibrary.NewFolder(), "Matrix");
                }
            }

            Assert.Null(result);
            Assert.Equal(new[]
            {
                "The Matrix (1999) http://www.imdb.com/title/tt0133093/",
                "The Matrix Reloaded (2003) http://www.imdb.com/title/tt0234215/",
                "The Matrix Revolutions (2003) http://www.imdb.com/title/tt0242653/"
            }, listed);
        }

        [Fact]
        public void TheChosenFilmsPageAndPlotSummaryFillTheMetaData()
        {
            string folder = TestLibrary.NewFolder();
            MovieMetaData result;

            using (IMDBSearchForm search = new IMDBSearchForm())
            {
                using (new DialogScript().On<IMDBSearchForm>(delegate(IMDBSearchForm form)
                {
                    // Choosing the first match and clicking OK makes the dialog read that film's
                    // page.
                    Results(form).SelectedIndex = 0;
                    DialogScript.Field<Button>(form, "btnOK").PerformClick();
                }))
                {
                    result = search.ShowDialog(folder, "Alien");
                }
            }

            Assert.Equal("Alien", result.MovieTitle);
            Assert.Equal("Ridley Scott", result.Director);
            Assert.Equal("Horror, Sci-Fi", result.Genre);
            Assert.Equal("1979", result.ReleaseDate);
            Assert.Equal("117", result.Duration);
            Assert.Equal("R", result.MPAARating);
            Assert.Equal("English", result.Language);
            Assert.Equal("20th Century Fox", result.Studio);
            Assert.StartsWith("Answering a distress call", result.Synopsis);
            Assert.Equal("Sigourney Weaver, Tom Skerritt, John Hurt", result.LeadPerformer);
            Assert.Equal(140, result.CoverArtImage.Height);
            // The cover is saved into the given folder as folder.jpg, and its full path is
            // returned.
            Assert.Equal(Path.Combine(folder, "folder.jpg"), result.CoverArt);
        }
    }
}
