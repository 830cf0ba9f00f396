/*
 * Checks how Util.GetMovies and the main window's refresh find entries. Scan adds a library to
 * AdditionalFolders and calls GetMovies with null arguments, so the folders come from the
 * settings. The tests cover DVD folders with and without ID files, excluded folders, single-video
 * folders gated by ScanForVideoFiles, and cache XML files that no DVD owns.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class ScanTests
    {
        public ScanTests()
        {
            TestLibrary.ResetSettings();
        }

        private static List<MovieInformation> Scan(string library)
        {
            // The folder is added to the list rather than replacing it, so a clean list depends on
            // the constructor's reset.
            Properties.Settings.Default.AdditionalFolders.Add(library);
            return Util.GetMovies(null, null);
        }

        [Fact]
        public void GetMoviesListsMediaFoldersWithTheirMetaData()
        {
            string library = TestLibrary.NewFolder();
            string withID = TestLibrary.MakeDVDWithMetaData(library, "The_Matrix", "0a1b2c3d|4e5f6a7b", "The Matrix");
            string withoutID = TestLibrary.MakeDVDFolder(library, "Alien");
            // A folder without VIDEO_TS must not be listed.
            Directory.CreateDirectory(Path.Combine(library, "Documents"));
            string hidden = TestLibrary.NewFolder();
            string excluded = TestLibrary.MakeDVDFolder(hidden, "Secret");
            Properties.Settings.Default.AdditionalFolders.Add(hidden);
            // It is upper-cased, so the exclusion has to match the path regardless of case.
            Properties.Settings.Default.ExcludedFolders.Add(hidden.ToUpper());

            List<MovieInformation> movies = Scan(library);

            // The names are sorted, so the order of the scan does not matter.
            Assert.Equal(new[] { "Alien", "The_Matrix" }, movies.Select(m => Path.GetFileName(m.FileName)).OrderBy(n => n));
            DVDMovieInformation matrix = (DVDMovieInformation)movies.Single(m => m.FileName == withID);
            Assert.Equal("0a1b2c3d|4e5f6a7b", matrix.DVDID);
            // The ID file name is the one passed to CreateDVDIDXMLFile.
            Assert.Equal("movie.dvdid.xml", matrix.DVDIDXMLFileName);
            Assert.Equal("The Matrix", matrix.MetaData.MovieTitle);
            DVDMovieInformation alien = (DVDMovieInformation)movies.Single(m => m.FileName == withoutID);
            // Without an ID file, the ID and title are empty strings, not null.
            Assert.Equal("", alien.DVDID);
            Assert.Equal("", alien.MetaData.MovieTitle);
            Assert.DoesNotContain(movies, m => m.FileName == excluded);
        }

        [Fact]
        public void VideoFoldersAreListedOnlyWhenScanningForVideos()
        {
            string library = TestLibrary.NewFolder();
            string video = Path.Combine(library, "Holiday");
            Directory.CreateDirectory(video);
            File.WriteAllText(Path.Combine(video, "holiday.avi"), "");
            string twoVideos = Path.Combine(library, "Clips");
            Directory.CreateDirectory(twoVideos);
            File.WriteAllText(Path.Combine(twoVideos, "a.avi"), "");
            File.WriteAllText(Path.Combine(twoVideos, "b.avi"), "");

            // ScanForVideoFiles is off after the reset.
            Assert.DoesNotContain(Scan(library), m => m.FileName == video);

            Properties.Settings.Default.ScanForVideoFiles = true;
            // The library is still in AdditionalFolders from Scan, so GetMovies is called directly
            // to avoid adding it twice.
            List<MovieInformation> movies = Util.GetMovies(null, null);
            Assert.Contains(movies, m => m.FileName == video);
            // A folder with two videos is not listed as one entry; only the single-video folder
            // is.
            Assert.DoesNotContain(movies, m => m.FileName == twoVideos);
        }

        [Fact]
        public void RefreshAddsOnlyTheCacheFilesThatNoDVDOwns()
        {
            string library = TestLibrary.NewFolder();
            string owned = TestLibrary.MakeDVDWithMetaData(library, "Owned", "11111111|22222222", "Owned Movie");
            DVDMetaData orphan = new DVDMetaData();
            orphan.MovieTitle = "Orphan Movie";
            // The cache file is written for an ID that no DVD folder in the library carries.
            string orphanFile = DVDMovieInformation.GetDVDCacheFileName("33333333|44444444");
            Assert.True(orphan.WriteMetaData(orphanFile));
            Properties.Settings.Default.AdditionalFolders.Add(library);
            // Turning ShowXMLFiles on makes the refresh list cache files as entries too.
            Properties.Settings.Default.ShowXMLFiles = 1;

            using (FormMain form = new FormMain())
            {
                // The worker's DoWork handler is invoked synchronously through reflection with a
                // null sender, and the result is read from the private movie list.
                typeof(FormMain).GetMethod("backgroundWorkerRefresh_DoWork", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { null, new DoWorkEventArgs(null) });
                List<MovieInformation> movies = (List<MovieInformation>)typeof(FormMain)
                    .GetField("m_Movies", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

                // The owned DVD appears exactly once.
                Assert.Single(movies, m => m.FileName == owned);
                MovieInformation loose = Assert.Single(movies, m => m.FileName == orphanFile);
                Assert.Equal("Orphan Movie", loose.MetaData.MovieTitle);
                // Its cache file does not become a separate entry.
                Assert.DoesNotContain(movies, m => m.FileName == DVDMovieInformation.GetDVDCacheFileName("11111111|22222222"));
            }
        }
    }
}
