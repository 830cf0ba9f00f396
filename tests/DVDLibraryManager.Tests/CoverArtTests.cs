/*
 * Checks how the details dialog handles cover art. An image handed over by a search is shown under
 * a placeholder name; on save it is written as folder.jpg beside the DVD, and that path is stored
 * in the DVD's cache file. An image dropped on the dialog is shown with its file name. Saving onto
 * an existing file asks first and keeps the old file when the answer is No. The clear button
 * empties both the picture and its name. DialogScript answers the message boxes in queue order and
 * records each box's text in Messages.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DVDLibraryManager.Tests
{
    public class CoverArtTests
    {
        public CoverArtTests()
        {
            TestLibrary.ResetSettings();
        }

        [Fact]
        public void ACoverFromASearchIsSavedAsFolderJpgWithTheDetails()
        {
            string library = TestLibrary.NewFolder();
            // The DVD is given an ID and a cache file up front, so the saved cover path can be
            // read back from that cache file afterwards.
            string folder = TestLibrary.MakeDVDWithMetaData(library, "Heat", "1e1e1e1e|2f2f2f2f", "Heat");
            string placeholder = null;

            using (FormMain main = TestLibrary.LoadMainWindow(library))
            {
                TestLibrary.Select(main, folder);
                using (new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails details)
                {
                    DVDMetaData found = new DVDMetaData();
                    // A 5 by 7 bitmap lets the saved file be told apart by its height of 7.
                    found.CoverArtImage = new Bitmap(5, 7);
                    found.CoverArt = "cover from the search";
                    // UpdateMetaData is private, so it is called through reflection with the
                    // metadata that a search would return.
                    DialogScript.Call(details, "UpdateMetaData", found, true);
                    // The name box is read before saving, while the new image has no file yet.
                    placeholder = DialogScript.Field<ToolStripTextBox>(details, "txtCoverArt").Text;
                    DialogScript.Field<ToolStripButton>(details, "tsbSave").PerformClick();
                }))
                {
                    // ShowDetails opens the details dialog for the row selected above, and the
                    // queued step acts on it.
                    DialogScript.Call(main, "ShowDetails");
                }
            }

            Assert.Equal("[Please Save the Cover Art]", placeholder);
            string cover = Path.Combine(folder, "folder.jpg");
            // A height of 7 shows that folder.jpg holds the image from the search.
            Assert.Equal(7, Image.FromFile(cover).Height);
            DVDMetaData saved = new DVDMetaData();
            // The cache file is found by the DVD's ID, and the CoverArt it stores must be the full
            // path of folder.jpg.
            saved.ReadMetaData(DVDMovieInformation.GetDVDCacheFileName("1e1e1e1e|2f2f2f2f"));
            Assert.Equal(cover, saved.CoverArt);
        }

        [Fact]
        public void DroppedImagesAreShownClearedAndNotOverwrittenUnasked()
        {
            string folder = TestLibrary.MakeDVDWithMetaData(TestLibrary.NewFolder(), "Ran", "9e9e9e9e|0f0f0f0f", "Ran");
            string dropped = Path.Combine(folder, "dropped.gif");
            using (Bitmap palette = new Bitmap(9, 8))
            {
                // A 9 by 8 GIF is the dropped image, and its width of 9 is checked once it is
                // shown.
                palette.Save(dropped, System.Drawing.Imaging.ImageFormat.Gif);
            }
            // The existing cover is 3 pixels wide, so a width of 3 afterwards proves that it was
            // not overwritten.
            string existing = TestLibrary.MakeJpeg(Path.Combine(folder, "folder.jpg"), 3, 8);
            string shownFile = null, clearedFile = null;
            int shownWidth = 0;
            // Both flags start as true, so the asserts prove that SavePicture actually returned
            // false.
            bool overwritten = true, overwrittenWithNoImage = true;
            bool cleared = false;
            DialogScript script;

            using (FormDVDDetails details = new FormDVDDetails())
            {
                using (script = new DialogScript().On<FormDVDDetails>(delegate(FormDVDDetails form)
                {
                    DataObject data = new DataObject(DataFormats.FileDrop, new string[] { dropped });
                    // The drop handler is called directly with a FileDrop list holding the single
                    // GIF path.
                    DialogScript.Call(form, "DVDDetails_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
                    shownFile = DialogScript.Field<ToolStripTextBox>(form, "txtCoverArt").Text;
                    shownWidth = DialogScript.Field<PictureBox>(form, "picCoverArt").Image.Width;
                    // The file already exists, so SavePicture asks first; the first queued answer,
                    // "No", makes it return false and leaves the file alone.
                    overwritten = form.SavePicture(existing);
                    DialogScript.Field<ToolStripButton>(form, "btnClearImage").PerformClick();
                    cleared = DialogScript.Field<PictureBox>(form, "picCoverArt").Image == null;
                    clearedFile = DialogScript.Field<ToolStripTextBox>(form, "txtCoverArt").Text;
                    // After the image is cleared, SavePicture returns false without a message box:
                    // the second recorded message is the closing question, not another overwrite
                    // prompt.
                    overwrittenWithNoImage = form.SavePicture(existing);
                    // Closing with changes asks whether to cancel them, and the queued "Yes" lets
                    // the dialog close.
                    form.Close();
                }).Answer("No").Answer("Yes"))
                {
                    details.ShowDialog(DVDMovieInformation.FromFile(folder));
                }
            }

            Assert.Equal(dropped, shownFile);
            Assert.Equal(9, shownWidth);
            Assert.False(overwritten);
            Assert.False(overwrittenWithNoImage);
            Assert.Equal(3, Image.FromFile(existing).Width);
            Assert.StartsWith("File " + existing + " already exists.", script.Messages[0]);
            Assert.Equal("Are you sure you want to cancel the changes?", script.Messages[1]);
            Assert.True(cleared);
            Assert.Equal("", clearedFile);
        }
    }
}
