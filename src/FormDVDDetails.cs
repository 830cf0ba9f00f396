/*
 * Edits one movie's metadata in a modal dialog and writes it back to disk.
 * ShowDialog(MovieInformation) fills the controls from the stored MovieMetaData through
 * UpdateMetaData, and the Amazon and IMDB search forms feed their results through the same method.
 * The edit handlers set m_Changed, which FormClosing checks before letting the form close with
 * unsaved edits; a successful SaveData clears it. Cover art moves between picCoverArt, the
 * txtCoverArt path box and disk through SetPicture and SavePicture. The m_SaveCoverArtMessage text
 * in txtCoverArt marks an image held only in memory, which ValidateMetaData writes to the
 * suggested file name on save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// DVD Details class
    /// </summary>
    public class FormDVDDetails : System.Windows.Forms.Form
    {
        #region Fields (9)

        /// <summary>
        /// Dirty flag. The TextChanged, SelectedIndexChanged and CellValueChanged handlers set it;
        /// SaveData clears it after a successful write. DVDDetails_FormClosing asks for
        /// confirmation only while it is true.
        /// </summary>
        private bool m_Changed;
        /// <summary>
        /// The entry passed to ShowDialog. SaveData reads its MovieFileType to pick the metadata
        /// class and the write target, and reads its FileName for DVRMS files.
        /// </summary>
        private MovieInformation m_OriginalMovieInformation = null;
        /// <summary>
        /// Marker text put into txtCoverArt when picCoverArt holds an image with no file yet.
        /// ValidateMetaData compares txtCoverArt against this exact string to decide whether it
        /// must save the picture first.
        /// </summary>
        private string m_SaveCoverArtMessage = "[Please Save the Cover Art]";
        private IContainer components;
        private PictureBox picCoverArt;
        private TextBox txtDVDTitle;
        private Label label5;
        private Label label6;
        private TextBox txtReleaseDate;
        private Label label9;
        private TextBox txtLanguage;
        private Label label10;
        private Label label11;
        private TextBox txtDirector;
        private Label label7;
        private TextBox txtDuration;
        private Label label12;
        private Label label13;
        private Label label14;
        private TextBox txtSynopsis;
        private Label label15;
        private FolderBrowserDialog folderBrowserCoverArt;
        private OpenFileDialog openFileDialogCoverArt;
        private DataGridView grdActors;
        private ComboBox txtRating;
        private ComboBox txtStudio;
        private ComboBox txtGenre;
        private DataGridViewTextBoxColumn Actor;
        /// <summary>
        /// The hidden text boxes on this line and the next three hold the movie path, the DVD ID
        /// XML file name, the DVD ID and the cache file path. They are set in ShowDialog and read
        /// by SaveData. They carry state only and are never shown.
        /// </summary>
        private TextBox txtFolderName;
        private TextBox txtDVDIDXMLFileName;
        private TextBox txtDVDID;
        private TextBox txtDVDCacheFile;
        private ToolStripSplitButton tsbAmazon;
        private ToolStripMenuItem franceToolStripMenuItem;
        private ToolStripMenuItem germanyToolStripMenuItem;
        private ToolStrip toolStripDVDDetails;
        private ToolStripButton tsbSave;
        private ToolStripButton tsbCancel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsbSearchAmazon;
        private ToolStripButton tsbIMDB;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsbPlayDVD;
        /// <summary>
        /// Waits on a worker thread for a dropped web image to reach disk. Its completion handler
        /// then loads the image on the UI thread.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorkerLoadImage;
        private SaveFileDialog saveFileDialogCoverArt;
        /// <summary>
        /// Items are strings in the "N. Name" form built by UpdateMetaData. SaveData parses them
        /// back through ExtractFromString.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbChapters;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btnClearImage;
        /// <summary>
        /// Holds the cover art file path, an empty string, or m_SaveCoverArtMessage.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox txtCoverArt;
        private System.Windows.Forms.Label label2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton openToolStripButton;
        private ToolStripButton saveToolStripButton;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public FormDVDDetails()
        {
            InitializeComponent();
        }
        #endregion Constructors

        #region Methods (40)

        /// <summary>
        /// Copies metadata into the controls. A field overwrites its control only when it is
        /// non-null and non-empty, so a search result missing a field leaves the user's value
        /// alone. Pass needToSaveCover true when the image came from a search and has no local file
        /// yet. The text assignments fire the TextChanged handlers and set m_Changed, which
        /// ShowDialog resets afterwards.
        /// </summary>
        private void UpdateMetaData(MovieMetaData metaData, bool needToSaveCover)
        {
            if (metaData != null)
            {
                // Performers may be separated by ';' or ','. For example, "Ann; Bob, Cy" gives the
                // rows "Ann", "Bob" and "Cy". Entries that are blank after trimming, such as the
                // gap in "Ann,,Bob", are skipped.
                if (metaData.LeadPerformer != null && metaData.LeadPerformer.Length > 0)
                {
                    char[] Annotations;
                    //Indicate the characters with which the names have been seprated.
                    Annotations = new char[2] { ';', ',' };

                    string[] LeadPerformers = metaData.LeadPerformer.Split(Annotations);
                    // Split always returns at least one element, so the grid is cleared whenever
                    // LeadPerformer is non-empty. This replaces the actor list instead of
                    // appending to it.
                    if (LeadPerformers.Length > 0)
                    {
                        grdActors.Rows.Clear();
                    }
                    foreach (string actor in LeadPerformers)
                    {
                        if (actor.Trim().Length > 0)
                        {
                            grdActors.Rows.Add(actor.Trim());
                        }
                    }
                }
                if (metaData.CoverArt != null && metaData.CoverArt.Length > 0)
                {
                    txtCoverArt.Text = metaData.CoverArt;
                }
                if (metaData.Duration != null && metaData.Duration.Length > 0)
                {
                    txtDuration.Text = metaData.Duration;
                }
                if (metaData.Director != null && metaData.Director.Length > 0)
                {
                    txtDirector.Text = metaData.Director;
                }
                if (metaData.MovieTitle != null && metaData.MovieTitle.Length > 0)
                {
                    txtDVDTitle.Text = metaData.MovieTitle;
                }
                if (metaData.Genre != null && metaData.Genre.Length > 0)
                {
                    txtGenre.Text = metaData.Genre;
                }
                if (metaData.Language != null && metaData.Language.Length > 0)
                {
                    txtLanguage.Text = metaData.Language;
                }
                if (metaData.MPAARating != null && metaData.MPAARating.Length > 0)
                {
                    txtRating.Text = metaData.MPAARating;
                }
                if (metaData.ReleaseDate != null && metaData.ReleaseDate.Length > 0)
                {
                    // The year is converted through Util.ConvertYearFromAmazonToVMC before
                    // display. txtReleaseDate accepts at most 4 characters when the user types.
                    txtReleaseDate.Text = Util.ConvertYearFromAmazonToVMC(metaData.ReleaseDate);
                }
                if (metaData.Studio != null && metaData.Studio.Length > 0)
                {
                    txtStudio.Text = metaData.Studio; ;
                }
                if (metaData.Synopsis != null && metaData.Synopsis.Length > 0)
                {
                    txtSynopsis.Text = metaData.Synopsis;
                }
                if (metaData.Chapters != null)
                {
                    foreach (DVDChapter chapter in metaData.Chapters)
                    {
                        // Builds the "N. Name" form that ExtractFromString parses. For example,
                        // chapter 3 named "Opening" becomes "3. Opening".
                        cmbChapters.Items.Add(Convert.ToString(chapter.ChapterNumber) + ". " + chapter.ChapterName);
                    }
                    if (metaData.Chapters.Count > 0)
                    {
                        // cmbChapters is a DropDownList, so setting Text to an existing item
                        // selects that item.
                        cmbChapters.Text = (string)cmbChapters.Items[0];
                    }
                }
                // The image is shown only when both a cover name and a loaded image are present.
                // When it must be saved, the path box gets the marker text in place of the name
                // written at the top, so the save step writes the image out.
                if (metaData.CoverArt != null && metaData.CoverArt.Length > 0 && metaData.CoverArtImage != null)
                {
                    picCoverArt.Image = metaData.CoverArtImage;
                    if (needToSaveCover == true)
                    {
                        txtCoverArt.Text = m_SaveCoverArtMessage;
                    }
                    else
                    {
                        txtCoverArt.Text = metaData.CoverArt;
                    } 
                }

            }
        }

        /// <summary>
        /// Writes the displayed picture as JPEG to fileName and returns true only if the file was
        /// written. The method returns false when the user declines to overwrite an existing file,
        /// and also when any step throws. Exceptions are logged, not rethrown.
        /// </summary>
        public bool SavePicture(string fileName)
        {
            try
            {
                bool bProceedWithSaving = false;
                // The image is encoded before anything is deleted, so a missing image or one that
                // cannot be written leaves an existing file in place.
                MemoryStream jpeg = new MemoryStream();
                picCoverArt.Image.Save(jpeg, ImageFormat.Jpeg);
                if (File.Exists(fileName))
                {
                    DialogResult result = MessageBox.Show("File " + fileName + " already exists.\n\nDo you want to overwrite it?", Util.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        bProceedWithSaving = true;
                        // The old file is deleted before the new one is written.
                        File.Delete(fileName);
                    }
                    else
                    {
                        bProceedWithSaving = false;
                    }
                }
                else
                {
                    bProceedWithSaving = true;
                }
                if (bProceedWithSaving)
                {
                    File.WriteAllBytes(fileName, jpeg.ToArray());
                    return true;
                }
            }
            catch (Exception e)
            {
                Util.LogException(e);
            }
            return false;
        }

        /// <summary>
        /// Replaces the displayed image with one read from fileName. The previous image is disposed
        /// first so its resources are released. A path that does not exist leaves the current image
        /// unchanged, and read errors are logged.
        /// </summary>
        public void SetPicture(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    if (picCoverArt.Image != null)
                    {
                        picCoverArt.Image.Dispose();
                        picCoverArt.Image = null;
                    }
                    picCoverArt.Image = Util.ReadImageFromFile(fileName);
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        /// <summary>
        /// Loads the movie into the controls and shows the form modally, returning the result of
        /// the base ShowDialog. The controls must be filled first because SaveData later reads the
        /// hidden fields set here.
        /// </summary>
        public DialogResult ShowDialog(MovieInformation movie)
        {
            txtFolderName.Text = movie.FileName;
            m_OriginalMovieInformation = movie;
            if (movie.MovieFileType == MovieInformation.FileType.DVD)
            {
                // DVD entries are DVDMovieInformation objects, which carry the DVD ID fields.
                DVDMovieInformation dvdMovie = movie as DVDMovieInformation;
                txtDVDIDXMLFileName.Text = dvdMovie.DVDIDXMLFileName;
                txtDVDID.Text = dvdMovie.DVDID;
                // An empty DVDID leaves the XML name empty too in the usual case, and the movie
                // file itself is recorded as the cache file. A non-empty ID shows its cache path
                // only if that file exists.
                if (dvdMovie.DVDID.Length > 0)
                {
                    string cacheFile = DVDMovieInformation.GetDVDCacheFileName(dvdMovie.DVDID);
                    if (File.Exists(cacheFile))
                    {
                        txtDVDCacheFile.Text = cacheFile;
                    }
                }
                else
                {
                    txtDVDCacheFile.Text = movie.FileName;
                }
            }
            UpdateMetaData(movie.MetaData, false);

            // The reset comes after UpdateMetaData because filling the controls fires the change
            // handlers. Without it, a form the user never touched would prompt on close.
            m_Changed = false;
            if (txtDVDTitle.Text.Length == 0)
            {
                // The suggested title is set after the reset, so a title taken from the folder
                // name counts as an unsaved change.
                txtDVDTitle.Text = Util.GetSuggestedMovieName(txtFolderName.Text);
            }
            // The "FOLDER.JPG" and "COV" checks below run on an upper-cased copy, so they match
            // in any case. The stored path keeps its case.
            if (txtCoverArt.Text.Length > 0)
            {
                if (txtCoverArt.Text.ToUpper().IndexOf("FOLDER.JPG") >= 0)
                {
                    if (!File.Exists(txtCoverArt.Text))
                    {
                        // A stored folder.jpg path that no longer exists is replaced by the
                        // suggested cover path when that file exists. For example, this happens
                        // when the movie folder has moved. The form is then marked changed so the
                        // new path can be saved.
                        if (File.Exists(GetSuggestedCoverArtName()))
                        {
                            txtCoverArt.Text = GetSuggestedCoverArtName();
                            picCoverArt.ImageLocation = txtCoverArt.Text;
                            m_Changed = true;
                        }
                    }
                }
                
            }
            // A cover art value starting with "COV" (any case) is a bare remote image name. It is
            // loaded asynchronously through ImageLocation from a fixed web prefix, not from disk.
            if (txtCoverArt.Text.ToUpper().StartsWith("COV"))
            {
                picCoverArt.ImageLocation = "http://image.allmusic.com/01/adg/" + txtCoverArt.Text;
            }
            Text = "DVD Details for " + txtFolderName.Text;
            return ShowDialog();
        }

        private void DVDDetails_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// This handler and the other one-line change handlers below only mark the form dirty.
        /// </summary>
        private void txtLanguage_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        /// <summary>
        /// Checks the form before saving and returns false to stop SaveData. An in-memory cover
        /// image marked by m_SaveCoverArtMessage is written to GetSuggestedCoverArtName() here, and
        /// on success the path box takes that file name. A missing cover file only warns; an empty
        /// title blocks the save. Any exception is logged and blocks the save.
        /// </summary>
        private bool ValidateMetaData()
        {
            try
            {
                if (txtCoverArt.Text.Length > 0)
                {
                    if (txtCoverArt.Text == m_SaveCoverArtMessage)
                    {
                        if (SavePicture(GetSuggestedCoverArtName()) == true)
                        {
                            txtCoverArt.Text = GetSuggestedCoverArtName();
                        }
                        else
                        {
                            MessageBox.Show("Please save the cover art image!", Util.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                    if (!File.Exists(txtCoverArt.Text))
                    {
                        MessageBox.Show("Warning: cover art image is not found", Util.ProductName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    }
                }
                if (txtDVDTitle.Text.Length == 0)
                {
                    MessageBox.Show("Error: please enter a DVD title" , Util.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch(Exception e)
            {
                Util.LogException(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Parses one "N. Name" chapter entry, or returns null. Only the first '.' splits, so "3. Dr.
        /// No" gives chapter 3 named "Dr. No".
        /// </summary>
        private DVDChapter ExtractFromString(string chapter)
        {
            int chapterNumber;
            char[] annotations;

            annotations = new char[] { '.' };

            string[] lineRead = chapter.Split(annotations, 2);
            if (lineRead.Length >= 2)
            {
                // A prefix that is not a number returns null, and SaveData then drops that entry.
                // For example, "Intro. Scene" gives null.
                if (int.TryParse(lineRead[0], out chapterNumber) == false)
                {
                    return null;
                }
                DVDChapter c = new DVDChapter(chapterNumber, lineRead[1].Trim());
                return c;
            }
            return null;
        }


        /// <summary>
        /// Builds a new metadata object from the controls and writes it to the place that fits the
        /// file type. After a successful write m_Changed is cleared. When closeForm is true, Close
        /// is called even after a failed write; m_Changed is then still true, so FormClosing asks
        /// the user.
        /// </summary>
        private void SaveData(bool closeForm)
        {
            if (ValidateMetaData() == false)
            {
                Cursor = Cursors.Default;
                return;
            }
            Cursor = Cursors.WaitCursor;
            MovieMetaData metaData;
            if (m_OriginalMovieInformation.MovieFileType == MovieInformation.FileType.DVD)
            {
                // DVD entries get DVDMetaData and every other type gets DVRMSMetaData. Only the
                // DVD and DVRMS branches below write anything.
                metaData = new DVDMetaData();
            }
            else
            {
                metaData = new DVRMSMetaData();
            }
            metaData.CoverArt = txtCoverArt.Text;
            metaData.Director = txtDirector.Text;
            metaData.Duration = txtDuration.Text;
            metaData.MovieTitle = txtDVDTitle.Text;
            metaData.Genre = txtGenre.Text;
            metaData.Language = txtLanguage.Text;
            metaData.LeadPerformer = "";
            // Joins actor rows as "A, B, C". A row whose cell is empty, such as the grid's new
            // row, appends nothing.
            bool bFirst = true;
            foreach (DataGridViewRow row in grdActors.Rows)
            {
                // Convert.ToString turns a null cell value into "", so the new-row placeholder is
                // skipped too.
                if (Convert.ToString(row.Cells[0].Value).Length == 0)
                {
                    continue;
                }
                if (!bFirst)
                {
                    metaData.LeadPerformer += ", ";
                    bFirst = false;
                }
                metaData.LeadPerformer += row.Cells[0].Value;
                bFirst = false;
            }
            metaData.MPAARating = txtRating.Text;
            // The year text goes back through Util.ConvertDateFromAmazonToVMC, the reverse
            // direction from the conversion in UpdateMetaData.
            metaData.ReleaseDate = Util.ConvertDateFromAmazonToVMC(txtReleaseDate.Text);

            metaData.Studio = txtStudio.Text;
            metaData.Synopsis = txtSynopsis.Text;
            // Chapter strings that do not parse as "N. Name" are dropped without a message.
            foreach (string chapter in cmbChapters.Items)
            {
                DVDChapter c;
                if ((c = ExtractFromString(chapter)) != null)
                {
                    metaData.Chapters.Add(c);
                }
            }
            if (m_OriginalMovieInformation.MovieFileType == MovieInformation.FileType.DVD)
            {
                string msg = "";

                #region Update DVD meta data

                // This branch covers a DVD with no DVD ID XML file whose path does not end in
                // "XML" (case-sensitive). It gets a new ID, a new XML file and a cache file
                // through CreateNewMetaData.
                if (txtDVDIDXMLFileName.Text.Length == 0 && !txtFolderName.Text.EndsWith("XML"))
                {
                    if (CreateNewMetaData(metaData))
                    {
                        m_Changed = false;
                    }
                }
                else if (txtDVDIDXMLFileName.Text.Length == 0)
                {
                    if (metaData.WriteMetaData(txtFolderName.Text) == false)
                    {
                        MessageBox.Show("Error updating file " + msg, Util.ProductName,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                    }
                    else
                    {
                        m_Changed = false;
                    }

                }
                else
                {
                    // This branch covers a DVD that already has an ID XML file. The metadata goes
                    // to the cache file derived from txtDVDID.
                    string cacheFileName = DVDMovieInformation.GetDVDCacheFileName(txtDVDID.Text);
                    if (metaData.WriteMetaData(cacheFileName) == false)
                    {
                        MessageBox.Show("Error updating file " + msg, Util.ProductName,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                    }
                    else
                    {
                        m_Changed = false;
                    }
                }
                #endregion Update DVD meta data
            }
            else if (m_OriginalMovieInformation.MovieFileType == MovieInformation.FileType.DVRMS)
            {
                if (metaData.WriteMetaData(m_OriginalMovieInformation.FileName) == false)
                {
                    m_Changed = true;
                }
                else
                {
                    m_Changed = false;
                }
            }
            if (closeForm)
            {
                Close();
            }
            Cursor = Cursors.Default;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        /// <summary>
        /// Creates a new DVD ID and the ID XML file in the movie folder, then writes the metadata
        /// to that ID's cache file. It returns true only if both steps succeed. Each failure,
        /// including an exception, shows a message box and returns false.
        /// </summary>
        private bool CreateNewMetaData(MovieMetaData metaData)
        {
            try
            {
                string DVDID = DVDMovieInformation.GenerateNewDVDID();
                if (DVDMovieInformation.CreateDVDIDXMLFile(txtFolderName.Text, txtDVDTitle.Text, DVDID, "lanrelio.dvdid.xml"))
                {
                    if (metaData.WriteMetaData(DVDMovieInformation.GetDVDCacheFileName(DVDID)) == false)
                    {
                        MessageBox.Show("Error creating file " + DVDMovieInformation.GetDVDCacheFileName(DVDID), Util.ProductName,
                                   MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand);
                    }
                    else
                    {
                        return true;
                    }
                }
                else
                {
                    MessageBox.Show("Error creating the DVDID XML File", Util.ProductName,
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Hand);
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error creating the metadata: " + ex.Message, Util.ProductName,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                return false;
            }
            return false;
        }


        /// <summary>
        /// Lets the user pick a JPG cover and loads it. When the default cover directory setting
        /// equals OptionsForm.LocalFolder, the dialog starts in the movie folder at folder.jpg.
        /// Otherwise it starts in the configured directory at the title plus ".jpg"; for example,
        /// title "Alien" gives "Alien.jpg".
        /// </summary>
        private void btnLoadCoverArt_Click(object sender, EventArgs e)
        {
            openFileDialogCoverArt.DefaultExt = "*.jpg";
            openFileDialogCoverArt.Filter = "JPG files (*.jpg)|*.jpg";
            if (Properties.Settings.Default.CoverArtDefaultDirectory == OptionsForm.LocalFolder)
            {
                openFileDialogCoverArt.FileName = "folder.jpg";
                openFileDialogCoverArt.InitialDirectory = txtFolderName.Text;
            }
            else
            {
                openFileDialogCoverArt.InitialDirectory = Properties.Settings.Default.CoverArtDefaultDirectory;
                openFileDialogCoverArt.FileName = txtDVDTitle.Text + ".jpg";
            }
            DialogResult result = openFileDialogCoverArt.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtCoverArt.Text = openFileDialogCoverArt.FileName;
                SetPicture(txtCoverArt.Text);
            }
        }

        /// <summary>
        /// Allows a drop when the data carries a file list or HTML, which is the case for images
        /// dragged from a web page.
        /// </summary>
        private void DVDDetails_DragOver(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop) || e.Data.GetDataPresent(DataFormats.Html))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Uses only the first dropped file. A drop that also carries HTML comes from a web page
        /// whose image may still be downloading, so the background worker waits for it. A local
        /// file loads at once. RunWorkerAsync throws while the worker is busy, so a second quick
        /// drop ends in the catch block.
        /// </summary>
        private void DVDDetails_DragDrop(object sender, DragEventArgs e)
        {
            string file = "";
            try
            {
                Array a = (System.Array)e.Data.GetData(DataFormats.FileDrop);
                if (a != null)
                {
                    file = a.GetValue(0).ToString();
                }
                if (Util.IsImageFile(file))
                {
                    if (e.Data.GetDataPresent(DataFormats.Html))
                    {
                        backgroundWorkerLoadImage.RunWorkerAsync(file);
                    }
                    else
                    {
                        SetPicture(file);
                        txtCoverArt.Text = file;
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error saving file. " + ex.Message);
            }
        }

        private void txtDVDTitle_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtDirector_TextChanged(object sender, EventArgs e)
        {

            m_Changed = true;
        }

        private void txtGenre_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtDuration_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtReleaseDate_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtActors_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtSynopsis_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtCoverArt_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        /// <summary>
        /// Runs on every close path: Save, Cancel, Escape and the window button. It asks only while
        /// m_Changed is true. Setting e.Cancel to true keeps the form open, and the cover image is
        /// disposed only when the user confirms closing.
        /// </summary>
        private void DVDDetails_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_Changed)
            {
                DialogResult result = MessageBox.Show("Are you sure you want to cancel the changes?", Util.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    e.Cancel = false;
                    if (picCoverArt.Image != null)
                    {
                        picCoverArt.Image.Dispose();
                    }
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// KeyPreview is true, so the form sees Escape before the focused control does. Escape goes
        /// through FormClosing like any other close.
        /// </summary>
        private void DVDDetails_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        private void grdActors_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grdActors_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            m_Changed = true;
        }

        private void txtRating_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtStudio_TextChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtStudio_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtRating_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        private void txtGenre_TextChanged_1(object sender, EventArgs e)
        {
            m_Changed = true;
        }

        /// <summary>
        /// Opens the Amazon search form with the current title, or a name suggested from the folder
        /// when the title is empty. A non-null result is merged through UpdateMetaData with
        /// needToSaveCover true. Exceptions are logged and the cursor is restored.
        /// </summary>
        private void ShowSearchAmazonDialog()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FormAmazonSearch am = new FormAmazonSearch();
                string movieTitle = "";
                if (txtDVDTitle.Text.Length > 0)
                {
                    movieTitle = txtDVDTitle.Text;
                }
                else
                {
                    movieTitle = Util.GetSuggestedMovieName(txtFolderName.Text);
                }
                MovieMetaData metaData = am.ShowDialog(txtFolderName.Text, movieTitle);
                if (metaData != null)
                {
                    UpdateMetaData(metaData, true);
                }
            }
            catch (Exception e)
            {
                Util.LogException(e);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Copies the current cover file to Folder.jpg in the movie folder, asking before
        /// overwriting an existing file. The copy is skipped when the source is missing or when the
        /// paths are the same string. That comparison is case-sensitive, so "folder.jpg" and
        /// "Folder.jpg" count as different. After the copy the form shows and points to the new
        /// file.
        /// </summary>
        private void SaveToFolderJPG()
        {
            try
            {
                string jpgFile = txtFolderName.Text + "\\Folder.jpg";
                string sourceFile = txtCoverArt.Text;
                if (File.Exists(sourceFile) && sourceFile != jpgFile)
                {
                    bool bProceedWithSaving = false;
                    if (File.Exists(jpgFile))
                    {
                        DialogResult result = MessageBox.Show("File " + jpgFile + " already exists.\n\nDo you want to overwrite it?", Util.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                        if (result == DialogResult.Yes)
                        {
                            bProceedWithSaving = true;
                        }
                        else
                        {
                            bProceedWithSaving = false;
                        }
                    }
                    else
                    {
                        bProceedWithSaving = true;
                    }
                    if (bProceedWithSaving)
                    {
                        File.Copy(sourceFile, jpgFile, true);
                        if (File.Exists(jpgFile))
                        {
                            SetPicture(jpgFile);
                            txtCoverArt.Text = jpgFile;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                Util.LogException(e);
                MessageBox.Show("Error copying the file. Exception: " + e.Message, Util.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCopyToFolderJPG_Click_1(object sender, EventArgs e)
        {
            SaveCovertArt();
        }

        /// <summary>
        /// Returns the default cover file path. For example, with the LocalFolder setting and
        /// folder "D:\Movies\Alien" it returns "D:\Movies\Alien\folder.jpg". With another setting
        /// it returns "&lt;setting&gt;\Alien.jpg" for title "Alien". ValidateMetaData and
        /// ShowDialog depend on this matching the dialog defaults.
        /// </summary>
        private string GetSuggestedCoverArtName()
        {
            if (Properties.Settings.Default.CoverArtDefaultDirectory == OptionsForm.LocalFolder)
            {
                return Path.Combine(txtFolderName.Text, "folder.jpg");
            }
            else
            {
                return Path.Combine(Properties.Settings.Default.CoverArtDefaultDirectory, txtDVDTitle.Text + ".jpg");
            }
            
        }

        /// <summary>
        /// Saves the displayed picture to a file the user chooses. The dialog's own overwrite
        /// prompt is off because SavePicture asks instead. The path box changes only when the write
        /// succeeds.
        /// </summary>
        private void SaveCovertArt()
        {
            try
            {
                saveFileDialogCoverArt.DefaultExt = "*.jpg";
                saveFileDialogCoverArt.Filter = "JPG files (*.jpg)|*.jpg";
                saveFileDialogCoverArt.OverwritePrompt = false;
                saveFileDialogCoverArt.ValidateNames = false;
                if (Properties.Settings.Default.CoverArtDefaultDirectory == OptionsForm.LocalFolder)
                {
                    saveFileDialogCoverArt.InitialDirectory = txtFolderName.Text;
                    saveFileDialogCoverArt.FileName = "folder.jpg";
                }
                else
                {
                    saveFileDialogCoverArt.InitialDirectory = Properties.Settings.Default.CoverArtDefaultDirectory;
                    saveFileDialogCoverArt.FileName = txtDVDTitle.Text + ".jpg";
                }
                DialogResult result = saveFileDialogCoverArt.ShowDialog();
                if (result == DialogResult.OK)
                {
                    if (SavePicture(saveFileDialogCoverArt.FileName) == true)
                    {
                        txtCoverArt.Text = saveFileDialogCoverArt.FileName;
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        private void btnClearImage_Click(object sender, EventArgs e)
        {
            picCoverArt.Image = null;
            txtCoverArt.Text = "";
        }
        #endregion Methods

        private void tsbSave_Click(object sender, EventArgs e)
        {
            SaveData(true);
        }

        /// <summary>
        /// Same flow as ShowSearchAmazonDialog, except it passes the title as typed with no
        /// fallback when the title is empty.
        /// </summary>
        private void StartAmazonSearch()
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                FormAmazonSearch am = new FormAmazonSearch();
                MovieMetaData metaData = am.ShowDialog(txtFolderName.Text, txtDVDTitle.Text);
                if (metaData != null)
                {
                    UpdateMetaData(metaData, true);
                }
            }
            catch (Exception exc)
            {
                Util.LogException(exc);
            }

            Cursor.Current = Cursors.Default;

        }


        private void tsbAmazon_ButtonClick(object sender, EventArgs e)
        {
            StartAmazonSearch();
        }

        private void btnSave_Click_2(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void btnSearchAmazon_Click(object sender, EventArgs e)
        {
            ShowSearchAmazonDialog();
        }

        private void tsbSave_Click_1(object sender, EventArgs e)
        {
            SaveData(true);
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void tsbSearchAmazon_Click(object sender, EventArgs e)
        {
            ShowSearchAmazonDialog();
        }

        private void tsbCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Same flow as ShowSearchAmazonDialog but uses IMDBSearchForm; the result is also merged
        /// with needToSaveCover true.
        /// </summary>
        private void tsbIMDB_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                IMDBSearchForm imdb = new IMDBSearchForm();
                string movieTitle = "";
                if (txtDVDTitle.Text.Length > 0)
                {
                    movieTitle = txtDVDTitle.Text;
                }
                else
                {
                    movieTitle = Util.GetSuggestedMovieName(txtFolderName.Text);
                }
                MovieMetaData metaData = imdb.ShowDialog(txtFolderName.Text, movieTitle);
                if (metaData != null)
                {
                    UpdateMetaData(metaData, true);
                }
            }
            catch (Exception e1)
            {
                Util.LogException(e1);
            }
        }

        private void tsbPlayDVD_Click(object sender, EventArgs e)
        {
            DVDMovieInformation.PlayDVDFolder(txtFolderName.Text);
        }

        /// <summary>
        /// Polls the dropped file's size up to 20 times, 100 ms apart, which is about 2 seconds at
        /// most. It stops as soon as the size is above zero. The file name is passed on whether or
        /// not the file arrived; the completion handler checks it again.
        /// </summary>
        private void backgroundWorkerLoadImage_DoWork(object sender, DoWorkEventArgs e)
        {
            string fileName = (string)e.Argument;
            for (int i = 1; i <= 20; i++)
            {
                long fileSize = Util.GetFileSize(fileName);
                if (fileSize > 0)
                {
                    break;
                }
                //Need to wait a little bit for the file to be downloaded and fully written to disk, sleep for 0.1 seconds
                System.Threading.Thread.Sleep(100);
            }
            e.Result = fileName;
        }

        /// <summary>
        /// Runs on the UI thread, so it can touch the controls. A valid image is shown, and the
        /// marker text ensures the next save writes it to the suggested cover path.
        /// </summary>
        private void backgroundWorkerLoadImage_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            string fileName = (string)e.Result;
            if (Util.IsImageFile(fileName))
            {
                SetPicture(fileName);
                txtCoverArt.Text = m_SaveCoverArtMessage;
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
        {

        }

        private void cmbChapters_Click(object sender, EventArgs e)
        {

        }

        private void tsbCoverArtLoad_Click(object sender, EventArgs e)
        {
            openFileDialogCoverArt.DefaultExt = "*.jpg";
            openFileDialogCoverArt.Filter = "JPG files (*.jpg)|*.jpg";
            if (Properties.Settings.Default.CoverArtDefaultDirectory == OptionsForm.LocalFolder)
            {
                openFileDialogCoverArt.FileName = "folder.jpg";
                openFileDialogCoverArt.InitialDirectory = txtFolderName.Text;
            }
            else
            {
                openFileDialogCoverArt.InitialDirectory = Properties.Settings.Default.CoverArtDefaultDirectory;
                openFileDialogCoverArt.FileName = txtDVDTitle.Text + ".jpg";
            }
            DialogResult result = openFileDialogCoverArt.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtCoverArt.Text = openFileDialogCoverArt.FileName;
                SetPicture(txtCoverArt.Text);
            }
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            SaveCovertArt();
        }

        /// <summary>
        /// Wired to btnClearImage. The image is disposed before the reference is cleared, and
        /// emptying the path makes ValidateMetaData skip all cover checks.
        /// </summary>
        private void btnClearImage_Click_1(object sender, EventArgs e)
        {
            if (picCoverArt.Image != null)
            {
                picCoverArt.Image.Dispose();
            }
            picCoverArt.Image = null;
            txtCoverArt.Text = "";
        }

        private void label12_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both toolbar cover buttons next to txtCoverArt are wired in InitializeComponent. This
        /// one saves the picture; openToolStripButton_Click loads one.
        /// </summary>
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            SaveCovertArt();
        }

        /// <summary>
        /// Same logic as btnLoadCoverArt_Click. This is the load handler wired to
        /// openToolStripButton.
        /// </summary>
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            openFileDialogCoverArt.DefaultExt = "*.jpg";
            openFileDialogCoverArt.Filter = "JPG files (*.jpg)|*.jpg";
            if (Properties.Settings.Default.CoverArtDefaultDirectory == OptionsForm.LocalFolder)
            {
                openFileDialogCoverArt.FileName = "folder.jpg";
                openFileDialogCoverArt.InitialDirectory = txtFolderName.Text;
            }
            else
            {
                openFileDialogCoverArt.InitialDirectory = Properties.Settings.Default.CoverArtDefaultDirectory;
                openFileDialogCoverArt.FileName = txtDVDTitle.Text + ".jpg";
            }
            DialogResult result = openFileDialogCoverArt.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtCoverArt.Text = openFileDialogCoverArt.FileName;
                SetPicture(txtCoverArt.Text);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the controls and wires the event handlers named above, including the form's
        /// DragDrop, DragOver, FormClosing and KeyDown. KeyPreview lets Escape reach the form, and
        /// AllowDrop enables dropping cover images. The hidden text boxes are created with Visible
        /// set to false. cmbChapters is a DropDownList, so users cannot type chapter text.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormDVDDetails));
            txtDVDTitle = new TextBox();
            label5 = new Label();
            label6 = new Label();
            txtDirector = new TextBox();
            label7 = new Label();
            txtReleaseDate = new TextBox();
            label9 = new Label();
            txtLanguage = new TextBox();
            label10 = new Label();
            label11 = new Label();
            txtDuration = new TextBox();
            label12 = new Label();
            label13 = new Label();
            label14 = new Label();
            txtSynopsis = new TextBox();
            label15 = new Label();
            folderBrowserCoverArt = new FolderBrowserDialog();
            openFileDialogCoverArt = new OpenFileDialog();
            grdActors = new DataGridView();
            Actor = new DataGridViewTextBoxColumn();
            txtRating = new ComboBox();
            txtStudio = new ComboBox();
            txtGenre = new ComboBox();
            txtFolderName = new TextBox();
            txtDVDIDXMLFileName = new TextBox();
            txtDVDID = new TextBox();
            txtDVDCacheFile = new TextBox();
            tsbAmazon = new ToolStripSplitButton();
            picCoverArt = new PictureBox();
            franceToolStripMenuItem = new ToolStripMenuItem();
            germanyToolStripMenuItem = new ToolStripMenuItem();
            toolStripDVDDetails = new ToolStrip();
            tsbSave = new ToolStripButton();
            tsbCancel = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tsbSearchAmazon = new ToolStripButton();
            toolStripSeparator3 = new ToolStripSeparator();
            tsbIMDB = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tsbPlayDVD = new ToolStripButton();
            backgroundWorkerLoadImage = new BackgroundWorker();
            saveFileDialogCoverArt = new SaveFileDialog();
            cmbChapters = new ComboBox();
            label1 = new Label();
            toolStrip2 = new ToolStrip();
            txtCoverArt = new ToolStripTextBox();
            btnClearImage = new ToolStripButton();
            label2 = new Label();
            openToolStripButton = new ToolStripButton();
            saveToolStripButton = new ToolStripButton();
            ((ISupportInitialize)(grdActors)).BeginInit();
            ((ISupportInitialize)(picCoverArt)).BeginInit();
            toolStripDVDDetails.SuspendLayout();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            // 
            // txtDVDTitle
            // 
            txtDVDTitle.Location = new Point(77, 46);
            txtDVDTitle.Name = "txtDVDTitle";
            txtDVDTitle.Size = new Size(214, 20);
            txtDVDTitle.TabIndex = 2;
            txtDVDTitle.TextChanged += new EventHandler(txtDVDTitle_TextChanged);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(4, 49);
            label5.Name = "label5";
            label5.Size = new Size(70, 13);
            label5.TabIndex = 10;
            label5.Text = "Movie Title";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(31, 123);
            label6.Name = "label6";
            label6.Size = new Size(43, 13);
            label6.TabIndex = 12;
            label6.Text = "Studio";
            // 
            // txtDirector
            // 
            txtDirector.Location = new Point(77, 69);
            txtDirector.Name = "txtDirector";
            txtDirector.Size = new Size(214, 20);
            txtDirector.TabIndex = 3;
            txtDirector.TextChanged += new EventHandler(txtDirector_TextChanged);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label7.Location = new Point(22, 72);
            label7.Name = "label7";
            label7.Size = new Size(52, 13);
            label7.TabIndex = 16;
            label7.Text = "Director";
            // 
            // txtReleaseDate
            // 
            txtReleaseDate.Location = new Point(77, 147);
            txtReleaseDate.MaxLength = 4;
            txtReleaseDate.Name = "txtReleaseDate";
            txtReleaseDate.Size = new Size(214, 20);
            txtReleaseDate.TabIndex = 6;
            txtReleaseDate.TextChanged += new EventHandler(txtReleaseDate_TextChanged);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label9.Location = new Point(41, 150);
            label9.Name = "label9";
            label9.Size = new Size(33, 13);
            label9.TabIndex = 22;
            label9.Text = "Year";
            // 
            // txtLanguage
            // 
            txtLanguage.Location = new Point(77, 173);
            txtLanguage.Name = "txtLanguage";
            txtLanguage.Size = new Size(213, 20);
            txtLanguage.TabIndex = 7;
            txtLanguage.TextChanged += new EventHandler(txtLanguage_TextChanged);
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label10.Location = new Point(11, 176);
            label10.Name = "label10";
            label10.Size = new Size(63, 13);
            label10.TabIndex = 20;
            label10.Text = "Language";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label11.Location = new Point(30, 229);
            label11.Name = "label11";
            label11.Size = new Size(44, 13);
            label11.TabIndex = 18;
            label11.Text = "Rating";
            // 
            // txtDuration
            // 
            txtDuration.Location = new Point(77, 200);
            txtDuration.Name = "txtDuration";
            txtDuration.Size = new Size(213, 20);
            txtDuration.TabIndex = 8;
            txtDuration.TextChanged += new EventHandler(txtDuration_TextChanged);
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label12.Location = new Point(19, 203);
            label12.Name = "label12";
            label12.Size = new Size(55, 13);
            label12.TabIndex = 28;
            label12.Text = "Duration";
            label12.Click += new EventHandler(label12_Click);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label13.Location = new Point(588, 45);
            label13.Name = "label13";
            label13.Size = new Size(203, 13);
            label13.TabIndex = 26;
            label13.Text = "Cover Art (supports drag and drop)";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label14.Location = new Point(33, 96);
            label14.Name = "label14";
            label14.Size = new Size(41, 13);
            label14.TabIndex = 24;
            label14.Text = "Genre";
            // 
            // txtSynopsis
            // 
            txtSynopsis.AcceptsReturn = true;
            txtSynopsis.Location = new Point(308, 65);
            txtSynopsis.Multiline = true;
            txtSynopsis.Name = "txtSynopsis";
            txtSynopsis.ScrollBars = ScrollBars.Vertical;
            txtSynopsis.Size = new Size(264, 102);
            txtSynopsis.TabIndex = 11;
            txtSynopsis.TextChanged += new EventHandler(txtSynopsis_TextChanged);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label15.Location = new Point(305, 46);
            label15.Name = "label15";
            label15.Size = new Size(57, 13);
            label15.TabIndex = 30;
            label15.Text = "Synopsis";
            // 
            // openFileDialogCoverArt
            // 
            openFileDialogCoverArt.FileName = "openFileDialog1";
            // 
            // grdActors
            // 
            grdActors.BackgroundColor = SystemColors.Control;
            grdActors.BorderStyle = BorderStyle.Fixed3D;
            grdActors.CellBorderStyle = DataGridViewCellBorderStyle.None;
            grdActors.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdActors.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdActors.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            grdActors.ColumnHeadersVisible = false;
            grdActors.Columns.AddRange(new DataGridViewColumn[] {
            Actor});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grdActors.DefaultCellStyle = dataGridViewCellStyle2;
            grdActors.Location = new Point(308, 191);
            grdActors.Name = "grdActors";
            grdActors.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grdActors.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grdActors.RowHeadersWidth = 26;
            grdActors.Size = new Size(264, 112);
            grdActors.TabIndex = 10;
            grdActors.CellContentClick += new DataGridViewCellEventHandler(grdActors_CellContentClick);
            grdActors.CellValueChanged += new DataGridViewCellEventHandler(grdActors_CellValueChanged);
            // 
            // Actor
            // 
            Actor.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Actor.DefaultCellStyle = dataGridViewCellStyle4;
            Actor.HeaderText = "Actors";
            Actor.Name = "Actor";
            // 
            // txtRating
            // 
            txtRating.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtRating.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtRating.FormattingEnabled = true;
            txtRating.Items.AddRange(new object[] {
            "G",
            "PG",
            "PG13",
            "R",
            "NC17"});
            txtRating.Location = new Point(77, 226);
            txtRating.Name = "txtRating";
            txtRating.Size = new Size(214, 21);
            txtRating.TabIndex = 9;
            txtRating.SelectedIndexChanged += new EventHandler(txtRating_SelectedIndexChanged);
            txtRating.TextChanged += new EventHandler(txtRating_TextChanged);
            // 
            // txtStudio
            // 
            txtStudio.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtStudio.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtStudio.FormattingEnabled = true;
            txtStudio.Items.AddRange(new object[] {
            "AB Svensk Filmindustri",
            "Babelsberg Studios",
            "Barrandov Studios",
            "Biograph Studios",
            "Buena Vista Pictures",
            "Bridge Studios ",
            "Christie Film Company",
            "Criterion",
            "Edison Studios ",
            "Edison's Black Maria ",
            "Famous Players Film Company",
            "Fox Film Corporation",
            "Fox Studios Australia ",
            "Gaumont Pictures",
            "Goldwyn Picture Corporation",
            "Gorky Film Studio",
            "Kanteerava Studios ",
            "Kalem Company",
            "Keystone Studios",
            "Lenfilm",
            "Lubin Studios",
            "Marwah Films & Video Studio",
            "Méliès Films",
            "Melnitsa Animation Studio",
            "Mosfilm",
            "Mutual Film Corporation",
            "Nestor Studios",
            "Nordisk Film",
            "Pathé Frères",
            "Pinewood Studios",
            "Premium Picture Productions",
            "Ramoji Film City",
            "Selig Polyscope Company",
            "Solax Studios",
            "Soyuzmultfilm",
            "Sverdlovsk Film Studio",
            "Thanhouser Company",
            "Toho Co., Ltd. ",
            "Touchstone Pictures",
            "Triangle Film Corporation",
            "Universal Studios",
            "Victor Studios",
            "The Vitagraph Company",
            "Walt Disney Pictures"});
            txtStudio.Location = new Point(77, 120);
            txtStudio.Name = "txtStudio";
            txtStudio.Size = new Size(214, 21);
            txtStudio.TabIndex = 5;
            txtStudio.SelectedIndexChanged += new EventHandler(txtStudio_SelectedIndexChanged);
            txtStudio.TextChanged += new EventHandler(txtStudio_TextChanged);
            // 
            // txtGenre
            // 
            txtGenre.AutoCompleteMode = AutoCompleteMode.Suggest;
            txtGenre.AutoCompleteSource = AutoCompleteSource.ListItems;
            txtGenre.FormattingEnabled = true;
            txtGenre.Items.AddRange(new object[] {
            "Action",
            "Adventure",
            "Animation",
            "Biography ",
            "Comedy ",
            "Crime ",
            "Documentary ",
            "Drama ",
            "Family ",
            "Fantasy ",
            "Film-Noir ",
            "Game-Show ",
            "History ",
            "Horror ",
            "Music ",
            "Musical ",
            "Mystery ",
            "News ",
            "Reality-TV ",
            "Romance ",
            "Sci-Fi ",
            "Short ",
            "Sport ",
            "Talk-Show ",
            "Thriller ",
            "War ",
            "Western   "});
            txtGenre.Location = new Point(77, 93);
            txtGenre.Name = "txtGenre";
            txtGenre.Size = new Size(214, 21);
            txtGenre.TabIndex = 4;
            txtGenre.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged);
            txtGenre.TextChanged += new EventHandler(txtGenre_TextChanged_1);
            // 
            // txtFolderName
            // 
            txtFolderName.Location = new Point(439, 39);
            txtFolderName.Name = "txtFolderName";
            txtFolderName.Size = new Size(100, 20);
            txtFolderName.TabIndex = 46;
            txtFolderName.Visible = false;
            // 
            // txtDVDIDXMLFileName
            // 
            txtDVDIDXMLFileName.Location = new Point(424, 42);
            txtDVDIDXMLFileName.Name = "txtDVDIDXMLFileName";
            txtDVDIDXMLFileName.Size = new Size(100, 20);
            txtDVDIDXMLFileName.TabIndex = 47;
            txtDVDIDXMLFileName.Visible = false;
            // 
            // txtDVDID
            // 
            txtDVDID.Location = new Point(387, 39);
            txtDVDID.Name = "txtDVDID";
            txtDVDID.Size = new Size(100, 20);
            txtDVDID.TabIndex = 48;
            txtDVDID.Visible = false;
            // 
            // txtDVDCacheFile
            // 
            txtDVDCacheFile.Location = new Point(476, 39);
            txtDVDCacheFile.Name = "txtDVDCacheFile";
            txtDVDCacheFile.Size = new Size(100, 20);
            txtDVDCacheFile.TabIndex = 49;
            txtDVDCacheFile.Visible = false;
            // 
            // tsbAmazon
            // 
            tsbAmazon.BackColor = Color.Transparent;
            tsbAmazon.ImageTransparentColor = Color.Magenta;
            tsbAmazon.Name = "tsbAmazon";
            tsbAmazon.Size = new Size(105, 22);
            tsbAmazon.Text = "Search Amazon";
            tsbAmazon.ButtonClick += new EventHandler(tsbAmazon_ButtonClick);
            // 
            // picCoverArt
            // 
            picCoverArt.BorderStyle = BorderStyle.Fixed3D;
            picCoverArt.Location = new Point(591, 65);
            picCoverArt.Name = "picCoverArt";
            picCoverArt.Size = new Size(183, 210);
            picCoverArt.SizeMode = PictureBoxSizeMode.Zoom;
            picCoverArt.TabIndex = 8;
            picCoverArt.TabStop = false;
            picCoverArt.Click += new EventHandler(cmbChapters_Click);
            // 
            // franceToolStripMenuItem
            // 
            franceToolStripMenuItem.Image = Properties.Resources.flag_france_48;
            franceToolStripMenuItem.Name = "franceToolStripMenuItem";
            franceToolStripMenuItem.Size = new Size(152, 22);
            franceToolStripMenuItem.Text = "France";
            // 
            // germanyToolStripMenuItem
            // 
            germanyToolStripMenuItem.Name = "germanyToolStripMenuItem";
            germanyToolStripMenuItem.Size = new Size(152, 22);
            germanyToolStripMenuItem.Text = "Germany";
            // 
            // toolStripDVDDetails
            // 
            toolStripDVDDetails.AllowDrop = true;
            toolStripDVDDetails.BackColor = SystemColors.MenuBar;
            toolStripDVDDetails.ImageScalingSize = new Size(24, 24);
            toolStripDVDDetails.Items.AddRange(new ToolStripItem[] {
            tsbSave,
            tsbCancel,
            toolStripSeparator1,
            tsbSearchAmazon,
            toolStripSeparator3,
            tsbIMDB,
            toolStripSeparator2,
            tsbPlayDVD});
            toolStripDVDDetails.Location = new Point(0, 0);
            toolStripDVDDetails.Name = "toolStripDVDDetails";
            toolStripDVDDetails.Size = new Size(796, 31);
            toolStripDVDDetails.TabIndex = 81;
            toolStripDVDDetails.Text = "toolStrip1";
            // 
            // tsbSave
            // 
            tsbSave.Image = Properties.Resources.Save_file_24;
            tsbSave.ImageScaling = ToolStripItemImageScaling.None;
            tsbSave.ImageTransparentColor = Color.Magenta;
            tsbSave.Name = "tsbSave";
            tsbSave.Size = new Size(59, 28);
            tsbSave.Text = "Save";
            tsbSave.Click += new EventHandler(tsbSave_Click_1);
            // 
            // tsbCancel
            // 
            tsbCancel.Image = Properties.Resources.button_cancel;
            tsbCancel.ImageScaling = ToolStripItemImageScaling.None;
            tsbCancel.ImageTransparentColor = Color.Magenta;
            tsbCancel.Name = "tsbCancel";
            tsbCancel.Size = new Size(71, 28);
            tsbCancel.Text = "Cancel";
            tsbCancel.Click += new EventHandler(tsbCancel_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // tsbSearchAmazon
            // 
            tsbSearchAmazon.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbSearchAmazon.Image = Properties.Resources.navAmazonLogoFooter__V264586593__1_1;
            tsbSearchAmazon.ImageScaling = ToolStripItemImageScaling.None;
            tsbSearchAmazon.ImageTransparentColor = Color.Magenta;
            tsbSearchAmazon.Name = "tsbSearchAmazon";
            tsbSearchAmazon.Size = new Size(130, 28);
            tsbSearchAmazon.Text = "Search Amazon.com";
            tsbSearchAmazon.Click += new EventHandler(tsbSearchAmazon_Click);
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new Size(6, 31);
            // 
            // tsbIMDB
            // 
            tsbIMDB.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tsbIMDB.Image = Properties.Resources.imdb_1_;
            tsbIMDB.ImageScaling = ToolStripItemImageScaling.None;
            tsbIMDB.ImageTransparentColor = Color.Magenta;
            tsbIMDB.Name = "tsbIMDB";
            tsbIMDB.Size = new Size(50, 28);
            tsbIMDB.Text = "Search IMDB.com ";
            tsbIMDB.Click += new EventHandler(tsbIMDB_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 31);
            // 
            // tsbPlayDVD
            // 
            tsbPlayDVD.Image = Properties.Resources.film_48;
            tsbPlayDVD.ImageTransparentColor = Color.Magenta;
            tsbPlayDVD.Name = "tsbPlayDVD";
            tsbPlayDVD.Size = new Size(83, 28);
            tsbPlayDVD.Text = "Play DVD";
            tsbPlayDVD.Click += new EventHandler(tsbPlayDVD_Click);
            // 
            // backgroundWorkerLoadImage
            // 
            backgroundWorkerLoadImage.DoWork += new DoWorkEventHandler(backgroundWorkerLoadImage_DoWork);
            backgroundWorkerLoadImage.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorkerLoadImage_RunWorkerCompleted);
            // 
            // cmbChapters
            // 
            cmbChapters.AutoCompleteMode = AutoCompleteMode.Suggest;
            cmbChapters.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbChapters.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbChapters.FormattingEnabled = true;
            cmbChapters.Location = new Point(77, 254);
            cmbChapters.Name = "cmbChapters";
            cmbChapters.Size = new Size(213, 21);
            cmbChapters.TabIndex = 82;
            cmbChapters.SelectedIndexChanged += new EventHandler(comboBox1_SelectedIndexChanged_1);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(17, 257);
            label1.Name = "label1";
            label1.Size = new Size(57, 13);
            label1.TabIndex = 83;
            label1.Text = "Chapters";
            label1.Click += new EventHandler(label1_Click);
            // 
            // toolStrip2
            // 
            toolStrip2.Dock = DockStyle.None;
            toolStrip2.Items.AddRange(new ToolStripItem[] {
            openToolStripButton,
            saveToolStripButton,
            txtCoverArt,
            btnClearImage});
            toolStrip2.Location = new Point(591, 278);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(183, 25);
            toolStrip2.TabIndex = 85;
            toolStrip2.Text = "toolStrip2";
            // 
            // txtCoverArt
            // 
            txtCoverArt.Name = "txtCoverArt";
            txtCoverArt.Size = new Size(100, 25);
            txtCoverArt.TextChanged += new EventHandler(txtCoverArt_TextChanged);
            // 
            // btnClearImage
            // 
            btnClearImage.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnClearImage.Image = Properties.Resources.Cancel;
            btnClearImage.ImageTransparentColor = Color.Magenta;
            btnClearImage.Name = "btnClearImage";
            btnClearImage.Size = new Size(23, 22);
            btnClearImage.Text = "Clear";
            btnClearImage.Click += new EventHandler(btnClearImage_Click_1);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(305, 175);
            label2.Name = "label2";
            label2.Size = new Size(43, 13);
            label2.TabIndex = 86;
            label2.Text = "Actors";
            // 
            // openToolStripButton
            // 
            openToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            openToolStripButton.Image = ((Image)(resources.GetObject("openToolStripButton.Image")));
            openToolStripButton.ImageTransparentColor = Color.Magenta;
            openToolStripButton.Name = "openToolStripButton";
            openToolStripButton.Size = new Size(23, 22);
            openToolStripButton.Text = "&Open";
            openToolStripButton.Click += new EventHandler(openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            saveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            saveToolStripButton.Image = ((Image)(resources.GetObject("saveToolStripButton.Image")));
            saveToolStripButton.ImageTransparentColor = Color.Magenta;
            saveToolStripButton.Name = "saveToolStripButton";
            saveToolStripButton.Size = new Size(23, 22);
            saveToolStripButton.Text = "&Save";
            saveToolStripButton.Click += new EventHandler(saveToolStripButton_Click);
            // 
            // FormDVDDetails
            // 
            AllowDrop = true;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(796, 315);
            Controls.Add(label2);
            Controls.Add(toolStrip2);
            Controls.Add(cmbChapters);
            Controls.Add(label1);
            Controls.Add(toolStripDVDDetails);
            Controls.Add(txtDVDCacheFile);
            Controls.Add(txtDVDID);
            Controls.Add(txtDVDIDXMLFileName);
            Controls.Add(txtFolderName);
            Controls.Add(txtGenre);
            Controls.Add(txtStudio);
            Controls.Add(txtRating);
            Controls.Add(grdActors);
            Controls.Add(txtDuration);
            Controls.Add(label15);
            Controls.Add(label12);
            Controls.Add(txtSynopsis);
            Controls.Add(label13);
            Controls.Add(label11);
            Controls.Add(label6);
            Controls.Add(label14);
            Controls.Add(txtReleaseDate);
            Controls.Add(label9);
            Controls.Add(txtDVDTitle);
            Controls.Add(txtLanguage);
            Controls.Add(label5);
            Controls.Add(picCoverArt);
            Controls.Add(label10);
            Controls.Add(txtDirector);
            Controls.Add(label7);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "FormDVDDetails";
            StartPosition = FormStartPosition.CenterParent;
            Text = "DVD Details";
            Load += new EventHandler(DVDDetails_Load);
            DragDrop += new DragEventHandler(DVDDetails_DragDrop);
            FormClosing += new FormClosingEventHandler(DVDDetails_FormClosing);
            KeyDown += new KeyEventHandler(DVDDetails_KeyDown);
            DragOver += new DragEventHandler(DVDDetails_DragOver);
            ((ISupportInitialize)(grdActors)).EndInit();
            ((ISupportInitialize)(picCoverArt)).EndInit();
            toolStripDVDDetails.ResumeLayout(false);
            toolStripDVDDetails.PerformLayout();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }

}
