/*
 * Exercises DVR-MS recordings in the main window. The constructor copies a tagged sample recording
 * into a fresh library and turns LoadDVRMS on, so a scan lists it. One test checks the tags in the
 * grid columns. The other edits them through the details form, driven by DialogScript, then reads
 * the file back with DVRMSMetaData.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class RecordingTests
    {
        private readonly string m_Library;
        private readonly string m_Recording;

        /// <summary>A library holding a copy of the tagged test recording, listed with LoadDVRMS on.</summary>
        public RecordingTests()
        {
            TestLibrary.ResetSettings();
            // This is set after the reset so that it stays on for the scan.
            Properties.Settings.Default.LoadDVRMS = 1;
            m_Library = TestLibrary.NewFolder();
            m_Recording = Path.Combine(m_Library, "Nova.dvr-ms");
            // Each test works on its own copy, so saving tags never changes the sample in the
            // build output's Data folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "recording.dvr-ms"), m_Recording);
        }

        [Fact]
        public void ARecordingIsListedWithItsTags()
        {
            using (FormMain main = TestLibrary.LoadMainWindow(m_Library))
            {
                DataGridViewRow row = TestLibrary.Select(main, m_Recording);

                Assert.Equal("Nova: Comets", row.Cells["colDVDTitle"].Value);
                Assert.Equal("Ice in space.", row.Cells["colSynopsis"].Value);
                Assert.Equal("Documentary", row.Cells["colGenre"].Value);
                Assert.Equal("Jane Director", row.Cells["colDirector"].Value);
                Assert.Equal("2004", row.Cells["colReleaseDate"].Value);
                // Several actors are joined by commas without spaces.
                Assert.Equal("Ann Actor,Bob Actor", row.Cells["colActors"].Value);
                Assert.Equal("TV-G", row.Cells["colMPAARating"].Value);
                // A recording has no DVD ID, and that cell holds null rather than an empty string.
                Assert.Null(row.Cells["colDVDID"].Value);
            }
        }

        [Fact]
        public void SavedDetailsAreWrittenIntoTheRecording()
        {
            DialogScript script;
            using (FormMain main = TestLibrary.LoadMainWindow(m_Library))
            {
                DataGridViewRow row = TestLibrary.Select(main, m_Recording);
                // The handler runs when ShowDetails opens FormDVDDetails; the "No" answer goes to
                // the question the blocked save raises.
                using (script = new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails details)
                {
                    DialogScript.Field<TextBox>(details, "txtDVDTitle").Text = "Nova: Comets Revisited";
                    DialogScript.Field<TextBox>(details, "txtReleaseDate").Text = "2005";
                    // The new row is added after the existing actors, so the saved list appends Cy
                    // Actor to the two original names.
                    DialogScript.Field<DataGridView>(details, "grdActors").Rows.Add("Cy Actor");
                    // While a player has the recording open its tags cannot be written, and the
                    // form asks before it closes; kept open, it saves once the file is free.
                    using (File.Open(m_Recording, FileMode.Open, FileAccess.Read, FileShare.Read))
                    {
                        DialogScript.Field<ToolStripButton>(details, "tsbSave").PerformClick();
                    }
                    // This second click comes after the read handle is disposed.
                    DialogScript.Field<ToolStripButton>(details, "tsbSave").PerformClick();
                }).Answer("No"))
                {
                    DialogScript.Call(main, "ShowDetails");
                }
                // Exactly one message box appeared, so the second save raised none.
                Assert.Equal(new[] { "Are you sure you want to cancel the changes?" }, script.Messages);
                // The grid row is updated in place once the save succeeds.
                Assert.Equal("Nova: Comets Revisited", row.Cells["colDVDTitle"].Value);

                // Deleting meta data leaves a recording alone.
                using (new DialogScript().Answer("Yes"))
                {
                    // This is called with a null sender and null arguments, and "Yes" confirms the
                    // deletion; the checks below show the recording's tags are untouched.
                    DialogScript.Call(main, "bothToolStripMenuItem_Click_1", null, null);
                }
            }

            // The recording is read from disk after the window is disposed, so the checks cover
            // what was written rather than what the grid shows.
            DVRMSMetaData saved = new DVRMSMetaData();
            Assert.True(saved.ReadMetaData(m_Recording));
            Assert.Equal("Nova: Comets Revisited", saved.MovieTitle);
            // Fields the form did not edit survive the rewrite.
            Assert.Equal("Jane Director", saved.Director);
            Assert.Equal("2005", saved.ReleaseDate);
            Assert.Equal("Ann Actor,Bob Actor,Cy Actor", saved.LeadPerformer);
            Assert.Equal("Ice in space.", saved.Synopsis);
            Assert.Equal("TV-G", saved.MPAARating);
        }
    }
}
