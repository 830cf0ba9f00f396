/*
 * Tests the Amazon search at two levels: AmazonWS.SearchDVDs on its own, and FormAmazonSearch
 * driven the way a user would drive it. The service tests cover page-by-page reading and field
 * mapping, an empty result, the endpoint for each country, and a refused request. In the form
 * tests a single queued DialogScript step acts on the open search dialog. It reads or changes the
 * dialog's private controls and clicks toolStripButton1, and ShowDialog then returns the metadata
 * that the asserts check.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    /// <summary>
    /// Belonging to the "Web sites" collection means xUnit runs these tests one after another with
    /// the IMDB tests rather than in parallel with them.
    /// </summary>
    [Collection("Web sites")]
    public class AmazonTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this constructor resets the settings
        /// before each test and a locale set by one test does not reach the next.
        /// </summary>
        public AmazonTests()
        {
            TestLibrary.ResetSettings();
        }

        [Fact]
        public void ASearchIsReadPageByPageWithEveryField()
        {
            AmazonWS ws = new AmazonWS();

            // Page numbers start at 1, and both calls use the same keywords so the two pages
            // belong to one result set.
            AmazonDVDSearchResult first = ws.SearchDVDs("star", "Title", 1);
            AmazonDVDSearchResult second = ws.SearchDVDs("star", "Title", 2);

            // 12 matches at 10 per page give 2 pages: page 1 holds 10 films and page 2 holds the
            // remaining 12 - 10 = 2.
            Assert.Equal(12, first.TotalItems);
            Assert.Equal(2, first.TotalPages);
            Assert.Equal(10, first.DVDList.Count);
            Assert.Equal(2, second.DVDList.Count);
            // The first film on page 1 is checked field by field, with the running time and the
            // UPC kept as strings.
            AmazonDVD dvd = first.DVDList[0];
            Assert.Equal("Star Wars", dvd.Title);
            Assert.Equal("George Lucas", dvd.Directors);
            Assert.Equal("Mark Hamill, Harrison Ford, Carrie Fisher", dvd.Actors);
            Assert.Equal("Adventure", dvd.Genre);
            Assert.Equal("20th Century Fox", dvd.Studio);
            Assert.Equal("PG", dvd.Rating);
            Assert.Equal("121", dvd.RunningTime);
            Assert.Equal("2004-09-21", dvd.ReleasedDate);
            Assert.Equal("024543229453", dvd.UPC);
            Assert.StartsWith("Luke Skywalker joins", dvd.Description);
            Assert.Equal("http://www.amazon.com/dp/B00003CXCT", dvd.WebPageUrl);
            Assert.Equal("http://ecx.images-amazon.com/images/P/B00003CXCT.jpg", dvd.ImageUrl);
            // The second page holds exactly the two films left over, in this order.
            Assert.Equal(new[] { "Lone Star", "Dark Star" }, second.DVDList.Select(d => d.Title));
        }

        [Fact]
        public void ASearchWithoutMatchesIsEmptyAndEachCountryHasItsHost()
        {
            // The search below runs with the Japan locale, while the GetEndpoint checks pass their
            // country directly.
            Properties.Settings.Default.AmazonLocale = "Japan";

            AmazonDVDSearchResult result = new AmazonWS().SearchDVDs("no such film", "Title", 1);

            // A search without matches gives a total of 0 and an empty list, not a null one,
            // because Assert.Empty would fail on null.
            Assert.Equal(0, result.TotalItems);
            Assert.Empty(result.DVDList);
            Assert.Equal("http://ecs.amazonaws.co.uk/onca/soap?Service=AWSECommerceService", AmazonWS.GetEndpoint("UK"));
            Assert.Equal("http://ecs.amazonaws.com/onca/soap?Service=AWSECommerceService", AmazonWS.GetEndpoint("US"));
        }

        [Fact]
        public void ARefusedRequestIsReportedAsAnError()
        {
            // Page 0 is below the first page, which is 1, so the request is refused and the
            // exception's message names the ItemPage parameter.
            Exception error = Assert.ThrowsAny<Exception>(() => new AmazonWS().SearchDVDs("star", "Title", 0));
            Assert.Contains("ItemPage", error.Message);
        }

        [Fact]
        public void SaveCopiesOnlyTheTickedFields()
        {
            string folder = TestLibrary.NewFolder();
            string status = null;
            MovieMetaData result;

            using (FormAmazonSearch search = new FormAmazonSearch())
            {
                using (new DialogScript().On<FormAmazonSearch>(delegate(FormAmazonSearch form)
                {
                    // The status label is read before anything is clicked, so it shows the paging
                    // text for the first search.
                    status = DialogScript.Field<Label>(form, "lblStatus").Text;
                    // Unticking Genre and Studio should leave those two fields empty in the
                    // returned metadata while every ticked field is copied.
                    DialogScript.Field<CheckBox>(form, "chkGenre").Checked = false;
                    DialogScript.Field<CheckBox>(form, "chkStudio").Checked = false;
                    DialogScript.Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                }))
                {
                    result = search.ShowDialog(folder, "matrix reloaded");
                }
            }

            // One match gives "Page 1 of 1" with a total of 1.
            Assert.Equal("(Page 1 of 1, total results 1)", status);
            Assert.Equal("The Matrix Reloaded", result.MovieTitle);
            Assert.Equal("Andy Wachowski, Larry Wachowski", result.Director);
            Assert.Equal("Keanu Reeves, Laurence Fishburne, Carrie-Anne Moss", result.LeadPerformer);
            Assert.Equal("138", result.Duration);
            Assert.Equal("R", result.MPAARating);
            Assert.Equal("2003-10-14", result.ReleaseDate);
            // The unticked fields come back as empty strings, not null.
            Assert.Equal("", result.Genre);
            Assert.Equal("", result.Studio);
            // The cover image is loaded, and its name is set even though no file was chosen.
            Assert.Equal(140, result.CoverArtImage.Height);
            Assert.NotEqual("", result.CoverArt);
        }

        [Fact]
        public void EachNewSearchStartsAtTheFirstFilmOfItsList()
        {
            string folder = TestLibrary.NewFolder();
            MovieMetaData result;
            string[] current = new string[3];

            using (FormAmazonSearch search = new FormAmazonSearch())
            {
                using (new DialogScript().On<FormAmazonSearch>(delegate(FormAmazonSearch form)
                {
                    BindingSource connector = DialogScript.Field<BindingSource>(form, "dvdDataConnector");
                    DataGridView grid = DialogScript.Field<DataGridView>(form, "dataGridView1");
                    ToolStripTextBox keywords = DialogScript.Field<ToolStripTextBox>(form, "txtSearch");
                    ToolStripButton searchButton = DialogScript.Field<ToolStripButton>(form, "tsbSearchAmazon");
                    // The current cell is moved to the last row of the first search, so that a
                    // later search which kept this position would show a film other than its first
                    // one.
                    grid.CurrentCell = grid.Rows[connector.Count - 1].Cells[0];
                    string[] keywordsInTurn = { "terminator", "no such film", "alien" };
                    for (int i = 0; i < keywordsInTurn.Length; i++)
                    {
                        keywords.Text = keywordsInTurn[i];
                        searchButton.PerformClick();
                        // When a search finds nothing, connector.Current is null, and that is
                        // recorded as null.
                        current[i] = connector.Current == null ? null : ((AmazonDVD)connector.Current).Title;
                    }
                    DialogScript.Field<ToolStripButton>(form, "toolStripButton1").PerformClick();
                }))
                {
                    result = search.ShowDialog(folder, "star");
                }
            }

            // Each search starts at its own first film; the empty search yields null, and the next
            // search again lands on its first match.
            Assert.Equal(new[] { "The Terminator", null, "Alien" }, current);
            Assert.Equal("Alien", result.MovieTitle);
            Assert.Equal("Ridley Scott", result.Director);
        }
    }
}
