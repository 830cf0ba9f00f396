/*
 * Round-trips DVDMetaData through its cache XML file. Each test fills an object, writes it with
 * WriteMetaData under a fresh TestLibrary folder, reads it into a new instance with ReadMetaData
 * and compares the fields. xunit builds the class anew for every test, so the constructor's
 * settings reset also undoes the LoadCoverArt change one test makes.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class MetaDataTests
    {
        public MetaDataTests()
        {
            // Properties.Settings.Default is shared static state that tests change, so it is reset
            // before every test.
            TestLibrary.ResetSettings();
        }

        [Fact]
        public void CacheXMLKeepsEveryFieldAndChapter()
        {
            string folder = TestLibrary.NewFolder();
            string cover = TestLibrary.MakeJpeg(Path.Combine(folder, "folder.jpg"), 4, 6);
            DVDMetaData written = new DVDMetaData();
            // The braces come back as parentheses, as asserted below, so the title is not kept
            // verbatim.
            written.MovieTitle = "Alien {Director's Cut}";
            written.Studio = "20th Century Fox";
            written.LeadPerformer = "Sigourney Weaver, Tom Skerritt";
            written.Director = "Ridley Scott";
            written.MPAARating = "R";
            written.Language = "English";
            written.ReleaseDate = "1979 01 01";
            written.Genre = "Horror";
            written.CoverArt = cover;
            written.DataProvider = "Amazon";
            written.Duration = "117";
            // Angle brackets and an ampersand check that markup characters in text survive the XML
            // write and read.
            written.Synopsis = "In space <no one> can hear you scream & run.";
            written.Chapters.Add(new DVDChapter(1, "Opening"));
            written.Chapters.Add(new DVDChapter(2, "Nostromo"));
            // The cache subfolder does not exist yet, so the passing write below needs
            // WriteMetaData to create it.
            string cacheFile = Path.Combine(folder, "cache", "0A-0B.XML");

            Assert.True(written.WriteMetaData(cacheFile));
            DVDMetaData read = new DVDMetaData();
            Assert.True(read.ReadMetaData(cacheFile));

            Assert.Equal("Alien (Director's Cut)", read.MovieTitle);
            Assert.Equal(written.Studio, read.Studio);
            Assert.Equal(written.LeadPerformer, read.LeadPerformer);
            Assert.Equal(written.Director, read.Director);
            Assert.Equal(written.MPAARating, read.MPAARating);
            Assert.Equal(written.Language, read.Language);
            Assert.Equal(written.ReleaseDate, read.ReleaseDate);
            Assert.Equal(written.Genre, read.Genre);
            Assert.Equal(cover, read.CoverArt);
            Assert.Equal(written.DataProvider, read.DataProvider);
            Assert.Equal(written.Duration, read.Duration);
            Assert.Equal(written.Synopsis, read.Synopsis);
            // Chapters are compared as "number name" strings in list order, so numbers, names and
            // order must all survive.
            Assert.Equal(new[] { "1 Opening", "2 Nostromo" }, read.Chapters.Select(c => c.ChapterNumber + " " + c.ChapterName));
            // With settings at their defaults the image is loaded; a height of 6 against a width
            // of 4 shows the axes are not swapped.
            Assert.Equal(6, read.CoverArtImage.Height);
        }

        [Fact]
        public void ReadingAMissingOrForeignFileFails()
        {
            string folder = TestLibrary.NewFolder();
            string foreign = Path.Combine(folder, "other.xml");
            // The content is well-formed XML with a different root element, so the read must
            // return false rather than throw.
            File.WriteAllText(foreign, "<DISC><NAME>x</NAME></DISC>");

            Assert.False(new DVDMetaData().ReadMetaData(Path.Combine(folder, "missing.xml")));
            Assert.False(new DVDMetaData().ReadMetaData(foreign));
        }

        [Fact]
        public void CoverImageIsLoadedOnlyWithCoverArtOn()
        {
            string folder = TestLibrary.NewFolder();
            string cover = TestLibrary.MakeJpeg(Path.Combine(folder, "folder.jpg"), 4, 4);
            DVDMetaData written = new DVDMetaData();
            written.CoverArt = cover;
            string cacheFile = Path.Combine(folder, "A-B.XML");
            Assert.True(written.WriteMetaData(cacheFile));
            // It is switched off after the write, so only the read is affected.
            Properties.Settings.Default.LoadCoverArt = 0;

            DVDMetaData read = new DVDMetaData();
            Assert.True(read.ReadMetaData(cacheFile));

            Assert.Equal(cover, read.CoverArt);
            // The path is still read back even though the image is not loaded.
            Assert.Null(read.CoverArtImage);

            // With it on, the image is read even while another program has the file open.
            Properties.Settings.Default.LoadCoverArt = 1;
            using (File.OpenRead(cover))
            {
                Assert.True(read.ReadMetaData(cacheFile));
            }
            // The same instance is reused, and its second read replaces the null image left by the
            // first.
            Assert.Equal(4, read.CoverArtImage.Width);
        }
    }
}
