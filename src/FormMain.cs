/*
 * Shows the movie library in a read-only grid and runs every action on it: scanning, editing
 * details, playing, deleting metadata files and searching by title. A scan runs as RefreshDVDList,
 * which disables the toolbar and menus and clears the grid, then starts the background worker.
 * DoWork fills m_Movies off the UI thread, ProgressChanged updates the status text, and
 * RunWorkerCompleted calls RefreshUpdateGrid, which adds all rows in one batch and enables the UI
 * again. Each row keeps the movie's path, DVD ID and DVDID XML file name in its cells. The detail,
 * play, edit and delete actions read those cells back for the selected row and rebuild the row
 * from disk afterwards.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using System.Diagnostics;
using System.Drawing;

namespace DVDLibraryManager
{
    public partial class FormMain : Form 
    {
        #region "Private Member Variables"
        /// <summary>
        /// Movies from the latest scan. DoWork assigns it on the worker thread, and
        /// RefreshUpdateGrid reads it on the UI thread only after the worker has finished. It is
        /// null until the first scan, which AddMovies treats as nothing to add.
        /// </summary>
        private List<MovieInformation> m_Movies;
        /// <summary>
        /// Names of the XML files in the DVD info cache. DoWork removes each name that matches a
        /// scanned DVD's ID, and every name left over becomes a row of its own.
        /// </summary>
        private ArrayList m_DVDCacheXMLFiles;
        #endregion //Private member variables
        #region "Public Properties"
        #endregion //Public Properties
        #region "Public Methods"


        #endregion
        /// <summary>
        /// Last text entered in the find dialog. A new search compares against it to decide whether
        /// to restart from the top.
        /// </summary>
        string m_CurrentMovieNameSearch;
        /// <summary>
        /// Row where the next find starts. It is set to one past the last match, so repeating the
        /// same search steps through the matches in order.
        /// </summary>
        int m_CurrentMovieNameSearchIndex;

        public FormMain()
        {
            InitializeComponent();
            // Starts as an empty list, so the matching loop in DoWork still runs when ShowXMLFiles
            // is not 1 and the cache list is never loaded.
            m_DVDCacheXMLFiles = new ArrayList();
            m_CurrentMovieNameSearch = "";
            m_CurrentMovieNameSearchIndex = 0;
        }
        /// <summary>
        /// Adds the movies to the grid.
        /// </summary>
        /// <param name="movies">The movies.</param>
        void AddMovies(List<MovieInformation> movies)
        {
            try
            {
                // A null or empty list leaves the grid unchanged. For example, m_Movies is still
                // null if DoWork threw before assigning it.
                if ((movies == null) || (movies.Count == 0))
                {
                    return;
                }

                // Builds every row first and adds them with a single AddRange call instead of one
                // Add per movie. CreateCells gives each row a cell for each grid column, so
                // UpdateRowFromMovie can index the cells by column.
                DataGridViewRow[] rows = new DataGridViewRow[movies.Count];
                int index = 0;

                foreach (MovieInformation movie in movies)
                {
                    rows[index] = new DataGridViewRow();
                    rows[index].CreateCells(grdMovies);
                    UpdateRowFromMovie(movie, rows[index]);
                    index++;
                }

                grdMovies.Rows.AddRange(rows);
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error updating the grid with folder information. Exception " + ex.Message, Util.ProductName);    
            }
        }
        void AddFolder(MovieInformation folder)
        {
            try
            {
                // Rows.Add returns the index of the new row. The height set here is set again
                // inside UpdateRowFromMovie according to LoadCoverArt.
                int index = grdMovies.Rows.Add();
                grdMovies.Rows[index].Height = Properties.Settings.Default.RowHeight;
                UpdateRowFromMovie(folder, grdMovies.Rows[index]);
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }
        /// <summary>
        /// Copies a movie's fields into a row. It serves both new rows and existing rows that are
        /// rebuilt after an edit or a delete. Cells that it does not set keep their previous value.
        /// </summary>
        void UpdateRowFromMovie(MovieInformation folder, DataGridViewRow row)
        {
            // A LoadCoverArt value of 1 means taller rows and an image in the first column. Any
            // other value gives the short height and leaves the image cell as it was.
            if (Properties.Settings.Default.LoadCoverArt == 1)
            {
                row.Height = Properties.Settings.Default.RowHeight; 
                row.Cells[colCovertArtImage.Index].Value = folder.MetaData.CoverArtImage;

            }
            else
            {
                row.Height = Properties.Settings.Default.RowHeightNoImage; ;
            }
            // The FileName stored here is the path that the play, edit, details and delete actions
            // read back from this column.
            row.Cells[colFolderName.Index].Value = folder.FileName;
            row.Cells[colDVDTitle.Index].Value = folder.MetaData.MovieTitle;

            // Only DVD entries have a DVD ID and a DVDID XML file name, so for other types those
            // two cells are left as they were.
            if (folder.MovieFileType == MovieInformation.FileType.DVD)
            {
                DVDMovieInformation dvdMovie = folder as DVDMovieInformation;
                row.Cells[colDVDIDXMLFile.Index].Value  = dvdMovie.DVDIDXMLFileName;
                row.Cells[colDVDID.Index].Value = dvdMovie.DVDID;
            }

            row.Cells[colDVDTitle.Index].Value = folder.MetaData.MovieTitle;
            row.Cells[colStudio.Index].Value = folder.MetaData.Studio;
            row.Cells[colActors.Index].Value = folder.MetaData.LeadPerformer;
            row.Cells[colDirector.Index].Value = folder.MetaData.Director;
            row.Cells[colMPAARating.Index].Value = folder.MetaData.MPAARating;
            row.Cells[colLanguage.Index].Value = folder.MetaData.Language;
            row.Cells[colReleaseDate.Index].Value = folder.MetaData.ReleaseDate;
            row.Cells[colGenre.Index].Value = folder.MetaData.Genre;
            row.Cells[colCoverArt.Index].Value = folder.MetaData.CoverArt;
            row.Cells[colDuration.Index].Value = folder.MetaData.Duration;
            row.Cells[colSynopsis.Index].Value = folder.MetaData.Synopsis;
        }
        /// <summary>
        /// For each selected row, opens the cache XML file for the row's DVD ID in its default
        /// program. A row with no DVD ID whose path ends in "XML" is a cache file row and is opened
        /// directly. Anything else gets a warning. Errors are only logged.
        /// </summary>
        private void EditRawXMLFile()
        {
            try
            {
                string dvdCacheFile = "";
                string dvdID = "";
                string folderName = "";
                
                // The grid is set to single selection, so this loop handles one row at most.
                foreach (DataGridViewRow row in grdMovies.SelectedRows)
                {
                    dvdID = grdMovies[colDVDID.Index, row.Index].Value as string;
                    folderName = grdMovies[colFolderName.Index, row.Index].Value as string;

                    if (!string.IsNullOrEmpty(dvdID))
                    {
                        dvdCacheFile = DVDMovieInformation.GetDVDCacheFileName(dvdID);
                        if (System.IO.File.Exists(dvdCacheFile))
                        {
                            Util.OpenWithDefaultProgram(dvdCacheFile);
                        }
                        else
                        {
                            MessageBox.Show("File " + dvdCacheFile + " does not exist!", Util.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else if (folderName.EndsWith("XML"))
                    {
                        Util.OpenWithDefaultProgram(folderName);
                    }
                    else
                    {
                        MessageBox.Show("DVDID not set for this folder.", Util.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }
        /// <summary>
        /// This handler and the small ones after it only forward to the shared action methods.
        /// </summary>
        private void editRawDVDCacheXMLFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            EditRawXMLFile();
        }

        private void onlyTheDVDCacheXMLFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteCacheDataOnly();
        }

        private void bothToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DeleteAllMetaData();
        }

        /// <summary>
        /// Sets the title and syncs the two option check marks with the saved settings before the
        /// first scan.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            this.Text = Util.ProductName + " Copyright (c) 2007-2010 Sample Author";
            // Only a value of exactly 1 counts as cover art on. Any other value clears the check
            // mark.
            if (Properties.Settings.Default.LoadCoverArt == 1)
            {
                tsbToggerCoverArt.Checked = true;
            }
            else
            {
                tsbToggerCoverArt.Checked = false;
            }
            if (Properties.Settings.Default.ScanForVideoFiles)
            {
                includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Checked = true;
            }
            else
            {
                includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Checked = false;
            }
            Util.LogError("Started program");
            // Environment.CommandLine is the whole command line as one string, so "/NOSCAN"
            // anywhere in it skips the first scan. The grid then stays empty until the user
            // refreshes.
            if (Environment.CommandLine.Contains("/NOSCAN"))
            {
                return;
            }
            RefreshDVDList();
        }
        private void refreshToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RefreshDVDList();
        }
        private void grdMovies_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Clicks on the column header report a RowIndex of -1 and are ignored.
                if (e.RowIndex >= 0)
                {
                    DataGridViewRow row = grdMovies.Rows[e.RowIndex];
                    string folderName = grdMovies[colFolderName.Index, e.RowIndex].Value as string;
                    FormDVDDetails frm = new FormDVDDetails();
                    // The movie is loaded once for the dialog and loaded again afterwards, so the
                    // row shows whatever the dialog saved to disk.
                    frm.ShowDialog(DVDMovieInformation.FromFile(folderName));
                    UpdateRowFromMovie(DVDMovieInformation.FromFile(folderName), row);
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        /// <summary>
        /// Picks the loader by the kind of path in the folder cell. An existing directory loads as
        /// a DVD folder, a path ending in "XML" is a cache file row built with the
        /// DVDMovieInformation constructor, and anything else loads as DVRMSMovieInformation. Each
        /// branch loads twice: once for the dialog and once to rebuild the row from disk after the
        /// dialog closes.
        /// </summary>
        private void ShowDetails()
        {
            try
            {
                // With no row selected, nothing happens.
                if (grdMovies.SelectedRows.Count > 0)
                {
                    int rowIndex = grdMovies.SelectedRows[0].Index;
                    if (rowIndex >= 0)
                    {
                        DataGridViewRow row = grdMovies.SelectedRows[0];
                        string folderName = grdMovies[colFolderName.Index, rowIndex].Value as string;
                        FormDVDDetails frm = new FormDVDDetails();

                        if (System.IO.Directory.Exists(folderName))
                        {
                            frm.ShowDialog(DVDMovieInformation.FromFile(folderName));
                            UpdateRowFromMovie(DVDMovieInformation.FromFile(folderName), row);
                        }
                        else if (folderName.EndsWith("XML"))
                        {
                            frm.ShowDialog(new DVDMovieInformation(folderName));
                            UpdateRowFromMovie(new DVDMovieInformation(folderName), row);
                        }
                        else
                        {
                            frm.ShowDialog(DVRMSMovieInformation.FromFile(folderName));
                            UpdateRowFromMovie(DVRMSMovieInformation.FromFile(folderName), row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }
        private void grdMovies_DoubleClick(object sender, EventArgs e)
        {
            // The plain DoubleClick event carries no position, so the cursor's screen position is
            // converted to grid coordinates for the hit test.
            Point pt = grdMovies.PointToClient(Cursor.Position);
            DataGridView.HitTestInfo info = grdMovies.HitTest(pt.X, pt.Y);
            // Only a cell hit opens the details, so double clicks on headers or on empty grid
            // space do nothing.
            if (info.Type == DataGridViewHitTestType.Cell)
            {
                ShowDetails();
            }
        }
        private void ShowCoverArt()
        {
            // The setting is turned on and the library is rescanned instead of the rows being
            // updated. Images are only put into cells while rows are filled, so rows built with
            // the setting off have none.
            Properties.Settings.Default.LoadCoverArt = 1;
            RefreshDVDList();
        }
        private void HideCoverArt()
        {
            // Hiding works in place, with no rescan: the column is hidden and every row is shrunk.
            // The changed setting is only held in memory until FormClosing saves it.
            grdMovies.Columns[colCovertArtImage.Index].Visible = false;
            foreach (DataGridViewRow row in grdMovies.Rows)
            {
                row.Height = Properties.Settings.Default.RowHeightNoImage;
            }
            Properties.Settings.Default.LoadCoverArt = 0;
        }
        private void showCoverArtToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // With CheckOnClick set, the menu item flips Checked before Click is raised, so
            // Checked already holds the new state.
            if (showCoverArtToolStripMenuItem.Checked == true)
            {
                ShowCoverArt();
            }
            else
            {
                HideCoverArt();
            }
        }

        private void openDVDInDefaultPlayerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (DataGridViewRow row in grdMovies.SelectedRows)
                {
                    string folderName = grdMovies[colFolderName.Index, row.Index].Value as string;
                    // The stored path of each selected row goes to PlayDVDFolder. Errors are
                    // logged and shown to the user.
                    DVDMovieInformation.PlayDVDFolder(folderName);
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error playing DVD. Exception" + ex.Message, Util.ProductName);    
            }
        }
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves settings on close. This persists LoadCoverArt, which ShowCoverArt and
            // HideCoverArt change but never save.
            Properties.Settings.Default.Save();           
        }

        private void grdMovies_MouseClick(object sender, MouseEventArgs e)
        {
            // Only a right click on a cell opens the context menu. Clicks on headers or blank
            // space do not.
            if (e.Button == MouseButtons.Right)
            {
                DataGridView.HitTestInfo hitTest = grdMovies.HitTest(e.X, e.Y);
                if (hitTest.Type == DataGridViewHitTestType.Cell)
                {
                    // A right click does not select a row by itself. This row is selected first so
                    // that the context menu commands act on the row under the cursor, and on it
                    // alone: Mono keeps the earlier selection when a row is selected from code.
                    grdMovies.ClearSelection();
                    grdMovies.Rows[hitTest.RowIndex].Selected = true;
                    // ContextMenuStrip.Show with two integers takes screen coordinates, which is
                    // why the cursor position is passed as it is.
                    menuRightClick.Show(Cursor.Position.X, Cursor.Position.Y);
                }
            }

        }
        /// <summary>
        /// Runs on the worker thread, so it only fills fields and touches no controls. It
        /// optionally lists the cache XML files, scans for movies, drops each cache file that
        /// belongs to a scanned DVD, and turns the rest into extra movies. Exceptions are logged
        /// and swallowed, so RunWorkerCompleted still runs and shows whatever m_Movies holds.
        /// </summary>
        private void backgroundWorkerRefresh_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            try
            {
                
                // e.Cancel is the flag on these event args. Cache files are only listed when
                // ShowXMLFiles is 1.
                if ((e.Cancel == false) &&(Properties.Settings.Default.ShowXMLFiles == 1))
                {
                    m_DVDCacheXMLFiles = Util.GetAllFilesInDVDInfoCache(sender as System.ComponentModel.BackgroundWorker, e);                   
                }
                // The worker and the event args are passed on to the Util scans.
                m_Movies = Util.GetMovies( sender as System.ComponentModel.BackgroundWorker, e);
                string fileName = "";
                DVDMovieInformation movie;
                foreach (MovieInformation movieInfo in m_Movies)
                {
                    if (movieInfo.MovieFileType == MovieInformation.FileType.DVD)
                    {
                        movie = movieInfo as DVDMovieInformation;
                        // The cache file name is the DVD ID in upper case plus ".XML", with each
                        // '|' replaced by '-'. For example, "ab|cd" becomes "AB-CD.XML".
                        fileName = movie.DVDID.ToUpper();

                        fileName += ".XML";
                        fileName = fileName.Replace("|", "-");

                        // Removing the match keeps a cache file that belongs to a scanned DVD from
                        // also showing up as a separate row.
                        if ((m_DVDCacheXMLFiles.BinarySearch(fileName) >= 0))
                        {
                            m_DVDCacheXMLFiles.Remove(fileName); //already added
                        }
                    }
                }
               
                if ((e.Cancel == false) && (Properties.Settings.Default.ShowXMLFiles == 1))
                {
                    //getting cache files that aren't attached to any dvd
                    m_Movies.AddRange(Util.GetMovies(m_DVDCacheXMLFiles, sender as System.ComponentModel.BackgroundWorker, e));
                    
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
            }
        }

        /// <summary>
        /// Raised on the UI thread, so setting the button text here is allowed. For example, 12
        /// gives " Click here to stop scanning or press Escape! Found 12 movies ".
        /// </summary>
        private void backgroundWorkerRefresh_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			try
			{
                // ProgressPercentage carries the number of movies found so far, not a percentage.
                btnCancelRefresh.Text = " Click here to stop scanning or press Escape! Found " + System.Convert.ToString(e.ProgressPercentage) + " movies ";

			}
			catch( Exception ex )
			{
                Util.LogException(ex);
			}
		}

		/// <summary>
		/// Raised on the UI thread once DoWork returns, whether it finished, was cancelled or
		/// threw.
		/// </summary>
		private void backgroundWorkerRefresh_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
            RefreshUpdateGrid(e.Cancelled);
		}
        /// <summary>
        /// The whole toolbar and the menus are disabled during a scan, so no second refresh can
        /// start. RunWorkerAsync throws while the worker is still busy. The status strip stays
        /// enabled so the cancel button keeps working.
        /// </summary>
        private void DisableUI()
        {
            refreshToolStripMenuItem.Enabled = false;
            showCoverArtToolStripMenuItem.Enabled = false;
            optionsToolStripMenuItem.Enabled = false;
            mainToolStrip.Enabled = false;
        }

        /// <summary>
        /// Called once the grid has been refilled after a scan.
        /// </summary>
        private void EnableUI()
        {
            mainToolStrip.Enabled = true;
            refreshToolStripMenuItem.Enabled = true;
            showCoverArtToolStripMenuItem.Enabled = true;
            optionsToolStripMenuItem.Enabled = true;
        }

		/// <summary>
		/// disables the UI, clears the grid
		/// and starts scanning for movies in the background
		/// </summary>
		private void RefreshDVDList() 
		{
            // Order matters here. The grid is cleared on the UI thread before the worker starts,
            // and it is only refilled in the completion handler.
            DisableUI();
            Util.LogError("Scanning folders...");
			RefreshStart();
			backgroundWorkerRefresh.RunWorkerAsync();
        }

        /// <summary>
        /// shows or hides the cover art column
        /// and clears the grid
        /// </summary>
        private void RefreshStart()
		{
            // Column visibility follows the setting at each refresh. UpdateRowFromMovie uses the
            // same setting to choose row heights.
            if (Properties.Settings.Default.LoadCoverArt == 1)
            {
                grdMovies.Columns[colCovertArtImage.Index].Visible = true;

            }
            else
            {
                grdMovies.Columns[colCovertArtImage.Index].Visible = false;
            }

			//clear the grid
			grdMovies.Rows.Clear();
		}
		private void RefreshUpdateGrid(bool cancelled)
		{
			try
			{
                Util.LogError("Refreshing grid...");

                // All gathered movies, including rows for stray cache files, are added in one
                // batch.
                AddMovies(m_Movies);

                // AllowUserToAddRows is false, so there is no placeholder row and Rows.Count
                // equals the rows added. For example, 40 movies give "Scan completed. Found 40
                // movies".
                btnCancelRefresh.Text = "Scan completed. Found " + System.Convert.ToString(grdMovies.Rows.Count) + " movies";
                Util.LogError(btnCancelRefresh.Text);
                EnableUI();
			}
			catch( Exception ex )
			{
                Util.LogException(ex);
				MessageBox.Show("Error refreshing the grid. Exception" + ex.Message, Util.ProductName);	
			}
		}

		private void btnCancelRefresh_ButtonClick(object sender, EventArgs e)
		{
            Util.LogError("Cancelled DVD scan");
            // CancelAsync only sets CancellationPending, and the scan stops when the worker code
            // checks it. The next RunWorkerAsync clears the flag again.
            backgroundWorkerRefresh.CancelAsync();
		}

		private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
		{

		}

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Escape reaches this handler even while the grid
            // has focus.
            if (e.KeyCode == Keys.Escape)
            {
                backgroundWorkerRefresh.CancelAsync();
            }
        }

        private void grdMovies_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter opens the details of the selected row and marks the key handled.
            if (e.KeyCode == Keys.Return)
            {
                ShowDetails();
                e.Handled = true;
            }
        }
        /// <summary>
        /// Searches the title column from startIndex to the last row, ignoring case, for a title
        /// that contains the text. It returns the first matching row, or -1 for empty text or no
        /// match. For example, "matrix" becomes "MATRIX" and matches a title "The Matrix". Wrapping
        /// back to the top is left to the caller.
        /// </summary>
        private int FindMovieName(int startIndex, string movieName)
        {
            if (movieName.Length == 0)
            {
                return -1;
            }
            string tempStr = "";
            movieName = movieName.ToUpper();
            for (int i = startIndex; i < grdMovies.RowCount; i++)
            {
                tempStr = grdMovies[colDVDTitle.Index, i].Value as string;
                tempStr = tempStr.ToUpper();
                if (tempStr.Contains(movieName))
                {
                    return i;
                }
            }
            return -1;
        }

        private void dVDDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void showDVDDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void ShowOptions()
        {
            // Shows the options dialog modally. The grid is not refreshed afterwards.
            OptionsForm frm = new OptionsForm();
            frm.ShowDialog();
        }
        private void tsbShowDetails_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }
        private void PlayDVD()
        {
            try
            {
                foreach (DataGridViewRow row in grdMovies.SelectedRows)
                {
                    // Builds the path to the disc's IFO file from the row's folder. For example,
                    // "D:\Movies\Film" gives "D:\Movies\Film\VIDEO_TS\VIDEO_TS.IFO".
                    string mainMovieName = (grdMovies[colFolderName.Index, row.Index].Value as string) + "\\VIDEO_TS\\VIDEO_TS.IFO";
                    if (System.IO.File.Exists(mainMovieName))
                    {
                        // Process.Start with a file path opens the file in the program associated
                        // with its type. If the IFO file is missing, this is only logged and the
                        // user sees no message.
                        System.Diagnostics.Process.Start(mainMovieName);
                    }
                    else
                    {
                        Util.LogError("Cannot play, IFO file doesn't exist: " + mainMovieName);
                    }
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error playing DVD. Exception" + ex.Message, Util.ProductName);	
            }
        }

        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            RefreshDVDList();
        }

        private void tsbSettings_Click(object sender, EventArgs e)
        {
            OptionsForm frm = new OptionsForm();
            frm.ShowDialog();
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripMenuItem5_Click(object sender, EventArgs e)
        {
            EditRawXMLFile();
        }

        private void toolStripMenuItem10_Click(object sender, EventArgs e)
        {
            EditRawXMLFile();
        }

        /// <summary>
        /// After a Yes, handles each selected row by its kind. A cache XML file row has its file
        /// deleted and the row removed. A DVD folder loses both its cache file and the DVDID XML
        /// file inside the folder, and its row is reloaded. Rows whose path ends in "DVR-MS" are
        /// left alone.
        /// </summary>
        private void DeleteAllMetaData()
        {
            try
            {
                if (MessageBox.Show("Do you want to delete all the meta data for this DVD?", Util.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string dvdID = "";
                    string folderName = "";
                    string dvdIDXMLFile = "";

                    foreach (DataGridViewRow row in grdMovies.SelectedRows)
                    {
                        dvdID = grdMovies[colDVDID.Index, row.Index].Value as string;
                        folderName = grdMovies[colFolderName.Index, row.Index].Value as string;
                        dvdIDXMLFile = grdMovies[colDVDIDXMLFile.Index, row.Index].Value as string;
                        // An upper cased copy lets the "XML" and "DVR-MS" extension checks match
                        // any case. The file operations use the path as it is.
                        string upperFolderName = folderName.ToUpper();

                        if (upperFolderName.EndsWith("XML"))
                        {                            
                            System.IO.File.Delete(folderName);
                            // The row is removed because the file it showed no longer exists.
                            grdMovies.Rows.RemoveAt(row.Index);
                        }
                        else if (!upperFolderName.EndsWith("DVR-MS"))
                        {
                            System.IO.File.Delete(DVDMovieInformation.GetDVDCacheFileName(dvdID));
                            System.IO.File.Delete(System.IO.Path.Combine(folderName, dvdIDXMLFile));
                            // Reloading from disk makes the row show the DVD as it is now, without
                            // its deleted metadata.
                            UpdateRowFromMovie(DVDMovieInformation.FromFile(folderName), row);
                        }                       
                    }
                                        
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error deleting file. " + ex.Message, Util.ProductName);
            }
        }

        /// <summary>
        /// Works like DeleteAllMetaData, except that it keeps the DVDID XML file inside the DVD
        /// folder, so the folder keeps its DVD ID.
        /// </summary>
        private void DeleteCacheDataOnly()
        {
            try
            {
                if (MessageBox.Show("Do you want to delete the DVD Cache XML File containing the DVD Meta Data?", Util.ProductName, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string dvdID = "";
                    string folderName = "";
                    string dvdIDXMLFile = "";
                    foreach (DataGridViewRow row in grdMovies.SelectedRows)
                    {                      
                        dvdID = grdMovies[colDVDID.Index, row.Index].Value as string;
                        folderName = grdMovies[colFolderName.Index, row.Index].Value as string;
                        dvdIDXMLFile = grdMovies[colDVDIDXMLFile.Index, row.Index].Value as string;
                        string upperFolderName = folderName.ToUpper();

                        if (upperFolderName.EndsWith("XML"))
                        {
                            
                            System.IO.File.Delete(folderName);
                            grdMovies.Rows.RemoveAt(row.Index);
                        }
                        else if (!upperFolderName.EndsWith("DVR-MS"))
                        {
                            // Only the cache file named after the DVD ID is deleted, and the row
                            // is then rebuilt from the folder.
                            System.IO.File.Delete(DVDMovieInformation.GetDVDCacheFileName(dvdID));
                            UpdateRowFromMovie(DVDMovieInformation.FromFile(folderName), row);
                        }
                    }
                    
                }
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                MessageBox.Show("Error deleting file. " + ex.Message, Util.ProductName);
            }
        }
       
        private void toolStripMenuItem8_Click(object sender, EventArgs e)
        {
            DeleteAllMetaData();
        }

        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            DeleteCacheDataOnly();
        }

        private void editRawDVDCacheXMLFileToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            EditRawXMLFile();
        }

        private void bothToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DeleteAllMetaData();
        }

        private void deleteDVDIDXMLFileToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void onlyTheDVDCacheXMLFileToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            DeleteCacheDataOnly();
        }

        private void statusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void btnCancelRefresh_ButtonClick_1(object sender, EventArgs e)
        {
            backgroundWorkerRefresh.CancelAsync();
        }

        private void tsbDVDDetails_Click(object sender, EventArgs e)
        {
            ShowDetails();
        }

        private void tsbPlayDVD_Click_1(object sender, EventArgs e)
        {
            
        }

        private void mainToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void tsbPlayDVD_Click_2(object sender, EventArgs e)
        {
            PlayDVD();
        }

        private void tsbSettings_Click_1(object sender, EventArgs e)
        {
            ShowOptions();
        }

        private void tsbToggerCoverArt_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already flipped Checked, so it holds the state the user just chose.
            if (tsbToggerCoverArt.Checked == true)
            {
                ShowCoverArt();
            }
            else
            {
                HideCoverArt();
            }
        }

        private void tsbClearDVDDetails_Click(object sender, EventArgs e)
        {
            DeleteCacheDataOnly();
        }

        private void tsbEditRaw_Click(object sender, EventArgs e)
        {
            EditRawXMLFile();
        }

        private void grdMovies_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void viewErrorLogToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the log viewer as a modal dialog.
            FormLog frm = new FormLog();
            frm.ShowDialog();
        }

        private void btnRefreshFolders_Click(object sender, EventArgs e)
        {
            RefreshDVDList();   
        }

        /// <summary>
        /// Repeats a title search and wraps around. New text restarts at row 0, and a miss after
        /// row 0 retries once from the top. For example, with matches in rows 2 and 7 the searches
        /// select 2, then 7, then 2 again. Cancelling the dialog leaves the search state unchanged.
        /// </summary>
        private void tsbFindMovieName_Click(object sender, EventArgs e)
        {
            FormFindMovie findMovie = new FormFindMovie();
            findMovie.SearchText = m_CurrentMovieNameSearch;
            DialogResult result =  findMovie.ShowDialog();
            if (result != DialogResult.Cancel)
            {

                if (m_CurrentMovieNameSearch != findMovie.SearchText)
                {
                    m_CurrentMovieNameSearchIndex = 0;
                }
                m_CurrentMovieNameSearch = findMovie.SearchText;
                int foundRowIndex = FindMovieName(m_CurrentMovieNameSearchIndex, m_CurrentMovieNameSearch);
                if (( foundRowIndex == -1) && (m_CurrentMovieNameSearchIndex > 0))
                {
                    m_CurrentMovieNameSearchIndex = 0;
                    foundRowIndex = FindMovieName(m_CurrentMovieNameSearchIndex, m_CurrentMovieNameSearch);
                }
                if (foundRowIndex == -1)
                {
                    MessageBox.Show("Movie not found!");
                    return;
                }
                // Scrolls the match to the top of the view.
                grdMovies.FirstDisplayedScrollingRowIndex = foundRowIndex;
                // Mono keeps FirstDisplayedScrollingRowIndex without scrolling; a current cell scrolls.
                grdMovies.CurrentCell = grdMovies[colDVDTitle.Index, foundRowIndex];
                grdMovies.ClearSelection();
                grdMovies.Rows[foundRowIndex].Selected = true;
                // The next search with the same text starts just below this match.
                m_CurrentMovieNameSearchIndex = foundRowIndex + 1;
            }
        }

        private void includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item checks on click, so Checked is already the new choice. It is saved at
            // once and a rescan applies it.
            if (includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Checked )
            {
                Properties.Settings.Default.ScanForVideoFiles = true;

            }
            else
            {
                Properties.Settings.Default.ScanForVideoFiles = false;
            
            }
            Properties.Settings.Default.Save();
            RefreshDVDList();   
        }
    }
}
