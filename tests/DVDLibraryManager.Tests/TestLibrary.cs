using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DVDLibraryManager.Tests
{
    /// <summary>
    /// Points the settings and Media Center's cache folder at a temporary folder before any test
    /// touches them, and makes movie folders below it.
    /// </summary>
    static class TestLibrary
    {
        public static readonly string Root;

        static TestLibrary()
        {
            Root = Path.Combine(Path.GetTempPath(), "dvdlibrary-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Root, "config"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Root, "data"));
            Directory.CreateDirectory(Root);
        }

        /// <summary>A new, empty folder for one test.</summary>
        public static string NewFolder()
        {
            string folder = Path.Combine(Root, Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A DVD folder (with VIDEO_TS) below parent.</summary>
        public static string MakeDVDFolder(string parent, string name)
        {
            string folder = Path.Combine(parent, name);
            Directory.CreateDirectory(Path.Combine(folder, "VIDEO_TS"));
            File.WriteAllText(Path.Combine(folder, "VIDEO_TS", "VIDEO_TS.IFO"), "");
            return folder;
        }

        /// <summary>A DVD folder with an ID file and the cache XML for that ID, titled title.</summary>
        public static string MakeDVDWithMetaData(string parent, string name, string dvdID, string title)
        {
            string folder = MakeDVDFolder(parent, name);
            Assert.True(DVDMovieInformation.CreateDVDIDXMLFile(folder, title, dvdID, "movie.dvdid.xml"));
            DVDMetaData metaData = new DVDMetaData();
            metaData.MovieTitle = title;
            Assert.True(metaData.WriteMetaData(DVDMovieInformation.GetDVDCacheFileName(dvdID)));
            return folder;
        }

        /// <summary>A JPEG image of that size.</summary>
        public static string MakeJpeg(string fileName, int width, int height)
        {
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height))
            {
                bitmap.Save(fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
            return fileName;
        }

        public static void ResetSettings()
        {
            Properties.Settings.Default.Reset();
        }

        /// <summary>
        /// The main window with its grid filled by a scan of folder, as RefreshDVDList does, but
        /// without waiting for the background worker.
        /// </summary>
        public static FormMain LoadMainWindow(string folder)
        {
            Properties.Settings.Default.AdditionalFolders.Add(folder);
            FormMain form = new FormMain();
            DialogScript.Call(form, "backgroundWorkerRefresh_DoWork", null, new System.ComponentModel.DoWorkEventArgs(null));
            DialogScript.Call(form, "RefreshStart");
            DialogScript.Call(form, "RefreshUpdateGrid", false);
            return form;
        }

        /// <summary>Selects the grid row of the entry fileName and returns it.</summary>
        public static System.Windows.Forms.DataGridViewRow Select(FormMain form, string fileName)
        {
            System.Windows.Forms.DataGridView grid = DialogScript.Field<System.Windows.Forms.DataGridView>(form, "grdMovies");
            grid.ClearSelection();
            foreach (System.Windows.Forms.DataGridViewRow row in grid.Rows)
            {
                if ((string)row.Cells["colFolderName"].Value == fileName)
                {
                    row.Selected = true;
                    return row;
                }
            }
            throw new InvalidOperationException(fileName + " is not listed");
        }
    }
}
