/*
 * Drives the main window's private handlers over temporary libraries. The tests cover finding a
 * movie by name, deleting metadata files, opening files in the default program, and the advanced
 * options. The DialogScript steps and message-box answers are queued before each handler is
 * called. Disposing a script throws if a step failed or was never reached, so each using block
 * also checks that the expected dialogs appeared. The options test reloads the stored settings
 * before Util.GetMovies scans, so the scan sees what the options dialog saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class MainWindowTests
    {
        public MainWindowTests()
        {
            TestLibrary.ResetSettings();
        }

        private static DataGridView Grid(FormMain main)
        {
            return DialogScript.Field<DataGridView>(main, "grdMovies");
        }

        [Fact]
        public void FindMovieSelectsTheNextMatchAndWrapsOnce()
        {
            string library = TestLibrary.NewFolder();
            // "matrix" matches A and C but not B, so the find has two hits to step between.
            TestLibrary.MakeDVDWithMetaData(library, "A", "0c0c0c01|0c0c0c01", "The Matrix");
            TestLibrary.MakeDVDWithMetaData(library, "B", "0c0c0c02|0c0c0c02", "Alien");
            TestLibrary.MakeDVDWithMetaData(library, "C", "0c0c0c03|0c0c0c03", "The Matrix Reloaded");
            string[] found = new string[3];
            DialogScript script = null;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                // Passes 0 to 2 search "matrix" and find "The Matrix", then "The Matrix Reloaded",
                // then wrap back to "The Matrix". Pass 3 searches a title with no match.
                for (int i = 0; i < 4; i++)
                {
                    string text = i < 3 ? "matrix" : "Star Wars";
                    using (script = new DialogScript().On<FormFindMovie>(delegate(FormFindMovie find)
                    {
                        DialogScript.Field<TextBox>(find, "txtMovieName").Text = text;
                        DialogScript.Field<Button>(find, "btnFind").PerformClick();
                    }))
                    {
                        // On the last pass an answer is queued after the find step, for the "not
                        // found" box that the search then shows.
                        if (i == 3) script.Answer("OK");
                        DialogScript.Call(main, "tsbFindMovieName_Click", null, null);
                    }
                    // Exactly one row must be selected after each successful find.
                    if (i < 3) found[i] = (string)Assert.Single(Grid(main).SelectedRows.Cast<DataGridViewRow>()).Cells["colDVDTitle"].Value;
                }
            }

            Assert.Equal(new[] { "The Matrix", "The Matrix Reloaded", "The Matrix" }, found);
            // Only the last script's messages are checked, and they hold the single "not found"
            // box.
            Assert.Equal(new[] { "Movie not found!" }, script.Messages);
        }

        [Fact]
        public void DeleteMetaDataRemovesTheChosenFiles()
        {
            string library = TestLibrary.NewFolder();
            string all = TestLibrary.MakeDVDWithMetaData(library, "All", "0d0d0d01|0d0d0d01", "Delete All");
            string keep = TestLibrary.MakeDVDWithMetaData(library, "Keep", "0d0d0d02|0d0d0d02", "Keep ID");
            string orphan = DVDMovieInformation.GetDVDCacheFileName("0d0d0d03|0d0d0d03");
            new DVDMetaData().WriteMetaData(orphan);
            Properties.Settings.Default.ShowXMLFiles = 1;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                DataGridViewRow allRow = TestLibrary.Select(main, all);
                using (new DialogScript().Answer("Yes"))
                {
                    // Deleting both files empties the row's ID and title, and the row stays
                    // because the folder still exists.
                    DialogScript.Call(main, "bothToolStripMenuItem_Click_1", null, null);
                }
                DataGridViewRow keepRow = TestLibrary.Select(main, keep);
                using (new DialogScript().Answer("Yes"))
                {
                    // Deleting only the cache file clears the title but keeps the ID, since the ID
                    // file remains.
                    DialogScript.Call(main, "onlyTheDVDCacheXMLFileToolStripMenuItem_Click_1", null, null);
                }
                // The row count is taken before the orphan is deleted: a cache file with no folder
                // loses its whole row, so one row fewer is expected.
                int rows = Grid(main).Rows.Count;
                TestLibrary.Select(main, orphan);
                using (new DialogScript().Answer("Yes"))
                {
                    DialogScript.Call(main, "bothToolStripMenuItem_Click_1", null, null);
                }

                Assert.Equal("", allRow.Cells["colDVDID"].Value);
                Assert.Equal("", allRow.Cells["colDVDTitle"].Value);
                Assert.Equal("0d0d0d02|0d0d0d02", keepRow.Cells["colDVDID"].Value);
                Assert.Equal("", keepRow.Cells["colDVDTitle"].Value);
                Assert.Equal(rows - 1, Grid(main).Rows.Count);
            }

            Assert.False(File.Exists(DVDMovieInformation.GetDVDCacheFileName("0d0d0d01|0d0d0d01")));
            Assert.False(File.Exists(Path.Combine(all, "movie.dvdid.xml")));
            Assert.False(File.Exists(DVDMovieInformation.GetDVDCacheFileName("0d0d0d02|0d0d0d02")));
            Assert.True(File.Exists(Path.Combine(keep, "movie.dvdid.xml")));
            Assert.False(File.Exists(orphan));
        }

        [Fact]
        public void PlayAndEditRawXMLOpenTheFilesInTheDefaultProgram()
        {
            string bin = TestLibrary.NewFolder();
            string opened = Path.Combine(bin, "opened.txt");
            // A shell script named xdg-open appends its first argument to opened.txt. It is made
            // executable and put first on PATH, so each file the program asks the system to open
            // is recorded as one line.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$1\" >> '" + opened + "'\n");
            File.WriteAllText(opened, "");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            Environment.SetEnvironmentVariable("PATH", bin + ":" + Environment.GetEnvironmentVariable("PATH"));
            string library = TestLibrary.NewFolder();
            string movie = TestLibrary.MakeDVDWithMetaData(library, "Play", "0e0e0e01|0e0e0e01", "Play Me");
            string noID = TestLibrary.MakeDVDFolder(library, "NoID");
            DialogScript script;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                TestLibrary.Select(main, movie);
                DialogScript.Call(main, "openDVDInDefaultPlayerToolStripMenuItem_Click", null, null);
                // The test waits for the first line before the next call, so the two files are
                // recorded in a fixed order.
                WaitForLines(opened, 1);
                DialogScript.Call(main, "editRawDVDCacheXMLFileToolStripMenuItem_Click_1", null, null);
                TestLibrary.Select(main, noID);
                // A folder without an ID has no cache file to open, so a message box appears and
                // is answered with "OK".
                using (script = new DialogScript().Answer("OK"))
                {
                    DialogScript.Call(main, "editRawDVDCacheXMLFileToolStripMenuItem_Click_1", null, null);
                }
            }

            // Playing opens the VIDEO_TS.IFO file inside the DVD folder, and editing opens the
            // cache file named by the DVD's ID.
            string[] expected = new string[] { Path.Combine(movie, "VIDEO_TS", "VIDEO_TS.IFO"), DVDMovieInformation.GetDVDCacheFileName("0e0e0e01|0e0e0e01") };
            Assert.Equal(expected, WaitForLines(opened, 2));
            Assert.Equal(new[] { "DVDID not set for this folder." }, script.Messages);
        }

        /// <summary>The lines of the file once it has that many, or after 10 seconds.</summary>
        private static string[] WaitForLines(string fileName, int count)
        {
            // The test tries up to 100 times at 100 ms, so it waits about 10 seconds at most.
            for (int i = 0; i < 100 && File.ReadAllLines(fileName).Length < count; i++)
            {
                Thread.Sleep(100);
            }
            return File.ReadAllLines(fileName);
        }

        [Fact]
        public void AdvancedOptionsChangeWhatIsScannedAndWhereCoversGo()
        {
            string added = TestLibrary.NewFolder();
            string movie = TestLibrary.MakeDVDFolder(added, "Added");
            string excluded = TestLibrary.NewFolder();
            TestLibrary.MakeDVDFolder(excluded, "Excluded");
            string covers = TestLibrary.NewFolder();
            string suggested = null;

            // The main window is created without loading a library, because only the options
            // dialog is used here.
            using (FormMain main = new FormMain())
            {
                using (new DialogScript().On<OptionsForm>(delegate(OptionsForm options)
                {
                    DialogScript.Field<ListBox>(options, "lstAdditionalFolders").Items.Add(added);
                    // The excluded folder is added as an additional folder and also excluded, so
                    // its movies should not be scanned.
                    DialogScript.Field<ListBox>(options, "lstAdditionalFolders").Items.Add(excluded);
                    DialogScript.Field<ListBox>(options, "lstExcludedFolders").Items.Add(excluded);
                    // Choosing a directory for cover art makes suggested covers go into that
                    // folder.
                    DialogScript.Field<RadioButton>(options, "rbDirectory").Checked = true;
                    DialogScript.Field<TextBox>(options, "txtCoverArtDirectory").Text = covers;
                    DialogScript.Field<Button>(options, "btnOK").PerformClick();
                }))
                {
                    DialogScript.Call(main, "tsbSettings_Click_1", null, null);
                }
            }
            // Reload reads the stored settings again, so GetMovies sees what the OK button saved.
            Properties.Settings.Default.Reload();

            Assert.Contains(Util.GetMovies(null, null), m => m.FileName == movie);
            Assert.DoesNotContain(Util.GetMovies(null, null), m => m.FileName.StartsWith(excluded));
            using (FormDVDDetails details = new FormDVDDetails())
            {
                using (new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails form)
                {
                    // The suggested name is the covers folder plus the DVD folder's name plus
                    // ".jpg": "Added" gives "Added.jpg".
                    suggested = (string)DialogScript.Call(form, "GetSuggestedCoverArtName");
                    // Closing asks whether to cancel the changes, and the queued "Yes" lets the
                    // dialog close.
                    form.Close();
                }).Answer("Yes"))
                {
                    details.ShowDialog(DVDMovieInformation.FromFile(movie));
                }
            }
            Assert.Equal(Path.Combine(covers, "Added.jpg"), suggested);
        }
    }
}
