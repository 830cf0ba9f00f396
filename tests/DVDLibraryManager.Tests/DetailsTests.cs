/*
 * Tests saving from the details dialog through the main window over a temporary library, and
 * checks what the save writes: the DVD's cache file, the folder's ID file and the row in the main
 * grid. The Text, SetText and Save helpers reach the dialog's private controls by name, so each
 * test reads and edits fields and clicks tsbSave the way a user would. Each test selects a row
 * with TestLibrary.Select and opens the dialog through a private FormMain handler, and a queued
 * DialogScript step acts on the dialog. Once the using block ends the dialog has closed, and the
 * files and the row can be checked.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class DetailsTests
    {
        public DetailsTests()
        {
            TestLibrary.ResetSettings();
        }

        /// <summary>
        /// Every control derives from Control, so this works for text boxes and labels alike and
        /// returns the text that is shown.
        /// </summary>
        private static string Text(Form form, string control)
        {
            return DialogScript.Field<Control>(form, control).Text;
        }

        private static void SetText(Form form, string control, string text)
        {
            DialogScript.Field<Control>(form, control).Text = text;
        }

        private static void Save(Form form)
        {
            DialogScript.Field<ToolStripButton>(form, "tsbSave").PerformClick();
        }

        [Fact]
        public void EditingADVDRewritesItsCacheFileAndRow()
        {
            string library = TestLibrary.NewFolder();
            // The folder gets both an ID file and a cache file before the window loads, so the
            // dialog fills its fields from the cache.
            string folder = TestLibrary.MakeDVDFolder(library, "The_Matrix");
            string dvdID = "5a5a5a5a|6b6b6b6b";
            DVDMovieInformation.CreateDVDIDXMLFile(folder, "The Matrix", dvdID, "movie.dvdid.xml");
            DVDMetaData metaData = new DVDMetaData();
            metaData.MovieTitle = "The Matrix";
            metaData.Director = "Wachowski";
            metaData.LeadPerformer = "Keanu Reeves, Carrie-Anne Moss";
            // Only the year of this date is shown, "1999", and saving "2000" keeps the rest,
            // giving "2000 01 01".
            metaData.ReleaseDate = "1999 01 01";
            metaData.Chapters.Add(new DVDChapter(1, "Opening"));
            metaData.Chapters.Add(new DVDChapter(2, "Meet Mr. Anderson"));
            metaData.WriteMetaData(DVDMovieInformation.GetDVDCacheFileName(dvdID));
            string shownDirector = null, shownYear = null;
            int shownActors = 0;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                // The selected row is kept so the test can check, after the save, that the grid
                // row was updated in place.
                DataGridViewRow row = TestLibrary.Select(main, folder);
                using (new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails details)
                {
                    shownDirector = Text(details, "txtDirector");
                    shownYear = Text(details, "txtReleaseDate");
                    shownActors = DialogScript.Field<DataGridView>(details, "grdActors").Rows.Count;
                    SetText(details, "txtDirector", "Lana Wachowski");
                    SetText(details, "txtReleaseDate", "2000");
                    Save(details);
                }))
                {
                    // The toolbar click handler takes a sender and event arguments, and null is
                    // passed for both.
                    DialogScript.Call(main, "tsbDVDDetails_Click", null, null);
                }

                // The row is checked while the main window is still open.
                Assert.Equal("Lana Wachowski", row.Cells["colDirector"].Value);
            }

            Assert.Equal("Wachowski", shownDirector);
            Assert.Equal("1999", shownYear);
            Assert.Equal(3, shownActors); // two actors and the grid's new row
            DVDMetaData saved = new DVDMetaData();
            Assert.True(saved.ReadMetaData(DVDMovieInformation.GetDVDCacheFileName(dvdID)));
            Assert.Equal("The Matrix", saved.MovieTitle);
            Assert.Equal("Lana Wachowski", saved.Director);
            Assert.Equal("Keanu Reeves, Carrie-Anne Moss", saved.LeadPerformer);
            Assert.Equal("2000 01 01", saved.ReleaseDate);
            // The chapters were never shown for editing, yet they are written back unchanged and
            // in order.
            Assert.Equal(new[] { "Opening", "Meet Mr. Anderson" }, saved.Chapters.ConvertAll(c => c.ChapterName));
        }

        [Fact]
        public void SavingAFolderWithoutIDCreatesTheIDAndCacheFiles()
        {
            string library = TestLibrary.NewFolder();
            // The folder has no ID file, so saving must create one together with a cache file.
            string folder = TestLibrary.MakeDVDFolder(library, "Blade_Runner");
            string suggested = null;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                DataGridViewRow row = TestLibrary.Select(main, folder);
                using (new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails details)
                {
                    // The suggested title comes from the folder name with its underscore turned
                    // into a space: "Blade_Runner" gives "Blade Runner".
                    suggested = Text(details, "txtDVDTitle");
                    Save(details);
                }))
                {
                    DialogScript.Call(main, "ShowDetails");
                }

                Assert.Equal("Blade Runner", suggested);
                string dvdID = (string)row.Cells["colDVDID"].Value;
                // The new ID is two groups of eight lowercase hex digits joined by '|'.
                Assert.Matches("^[0-9a-f]{8}\\|[0-9a-f]{8}$", dvdID);
                // The ID file gets this name, and the row records the name as well as the ID.
                Assert.Equal("lanrelio.dvdid.xml", row.Cells["colDVDIDXMLFile"].Value);
                Assert.Equal("Blade Runner", row.Cells["colDVDTitle"].Value);
                Assert.True(File.Exists(Path.Combine(folder, "lanrelio.dvdid.xml")));
                DVDMetaData saved = new DVDMetaData();
                Assert.True(saved.ReadMetaData(DVDMovieInformation.GetDVDCacheFileName(dvdID)));
                Assert.Equal("Blade Runner", saved.MovieTitle);
            }
        }

        [Fact]
        public void SavingAnOrphanCacheRowRewritesThatFile()
        {
            string library = TestLibrary.NewFolder();
            // This cache file has no DVD folder behind it.
            string cacheFile = DVDMovieInformation.GetDVDCacheFileName("7c7c7c7c|8d8d8d8d");
            DVDMetaData orphan = new DVDMetaData();
            orphan.MovieTitle = "Lost Disc";
            orphan.WriteMetaData(cacheFile);
            // ShowXMLFiles is set before the window loads, because the row for this cache file is
            // then selected by its path.
            Properties.Settings.Default.ShowXMLFiles = 1;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                TestLibrary.Select(main, cacheFile);
                using (new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails details)
                {
                    SetText(details, "txtSynopsis", "Found again.");
                    Save(details);
                }))
                {
                    DialogScript.Call(main, "ShowDetails");
                }
            }

            DVDMetaData saved = new DVDMetaData();
            Assert.True(saved.ReadMetaData(cacheFile));
            // The title is read back unchanged while the new synopsis is added, so the save
            // rewrote the same file.
            Assert.Equal("Lost Disc", saved.MovieTitle);
            Assert.Equal("Found again.", saved.Synopsis);
        }

        [Fact]
        public void AnEmptyTitleIsRefusedAndClosingAsksFirst()
        {
            string library = TestLibrary.NewFolder();
            string folder = TestLibrary.MakeDVDFolder(library, "Untitled");
            // A DVD with a title and cast gives the second dialog an actor grid to edit.
            string titled = TestLibrary.MakeDVDWithMetaData(library, "Jaws", "7c7c7c7c|8d8d8d8d", "Jaws");
            DialogScript script, actorScript;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                TestLibrary.Select(main, folder);
                // The steps run in order: the first On step clears the title and saves; "OK"
                // dismisses the error; the second On step finds the same dialog still open,
                // because the save was refused, and closes it; "Yes" confirms the cancel.
                using (script = new DialogScript()
                    .On<FormDVDDetails>(delegate(FormDVDDetails details)
                    {
                        SetText(details, "txtDVDTitle", "");
                        Save(details);
                    })
                    .Answer("OK")
                    .On<FormDVDDetails>(delegate(FormDVDDetails details) { details.Close(); })
                    .Answer("Yes"))
                {
                    DialogScript.Call(main, "ShowDetails");
                }

                // An edit in the actor grid alone also asks before closing.
                TestLibrary.Select(main, titled);
                using (actorScript = new DialogScript()
                    .On<FormDVDDetails>(delegate(FormDVDDetails details)
                    {
                        DataGridView actors = DialogScript.Field<DataGridView>(details, "grdActors");
                        // actors[0, 0] is the first cell of the first row, and the edit goes
                        // through the grid's editing control as typing would.
                        actors.CurrentCell = actors[0, 0];
                        actors.BeginEdit(true);
                        actors.EditingControl.Text = "Roy Scheider";
                        actors.EndEdit();
                        // No other field changed, so the closing question is caused by the grid
                        // edit alone.
                        details.Close();
                    })
                    .Answer("Yes"))
                {
                    DialogScript.Call(main, "ShowDetails");
                }
            }

            // The first script records exactly two boxes, the title error and then the closing
            // question.
            Assert.Equal(new[] { "Error: please enter a DVD title", "Are you sure you want to cancel the changes?" }, script.Messages);
            Assert.Equal(new[] { "Are you sure you want to cancel the changes?" }, actorScript.Messages);
            // Both dialogs were cancelled, so nothing was written into the untitled folder, not
            // even an ID file.
            Assert.Empty(Directory.GetFiles(folder));
        }
    }
}
