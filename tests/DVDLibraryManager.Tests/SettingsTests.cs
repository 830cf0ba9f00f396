/*
 * Saves three changed settings, reloads them, and checks that they come back while untouched
 * settings keep their defaults.
 */
using System.Linq;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void SavedSettingsAreReadBackAfterReload()
        {
            TestLibrary.ResetSettings();
            Properties.Settings settings = Properties.Settings.Default;
            settings.AdditionalFolders.Add("/movies/extra");
            settings.CoverArtDefaultDirectory = "/covers";
            settings.LoadDVRMS = 1;
            settings.Save();

            // Reload drops the in-memory values, so the assertions read what Save stored.
            settings.Reload();

            Assert.Equal(new[] { "/movies/extra" }, settings.AdditionalFolders.Cast<string>());
            Assert.Equal("/covers", settings.CoverArtDefaultDirectory);
            Assert.Equal(1, settings.LoadDVRMS);
            // Settings left at their defaults keep them.
            Assert.Equal("US", settings.AmazonLocale);
            // By default the list holds five video formats.
            Assert.Equal(5, settings.SupportedVideoFormats.Count);
            Assert.Equal(100, settings.RowHeight);
        }
    }
}
