/*
 * Loads the cover-art location, the additional and excluded folder lists and two on/off flags from
 * Properties.Settings.Default into the controls when the form loads, and writes them all back and
 * saves them only in btnOK_Click. Cancel needs no handler, because nothing reaches the settings
 * until OK is clicked. btnOK carries DialogResult.OK, so the dialog closes once the click handler
 * has run. One folderBrowserDialog serves all three browse buttons.
 */
using System;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// Edits the settings that no other control sets. OK saves them, Cancel discards them.
    /// </summary>
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// The CoverArtDefaultDirectory value that keeps cover art as folder.jpg in the movie's
        /// own folder.
        /// </summary>
        public const string LocalFolder = "[Movie Folder]";

        public OptionsForm()
        {
            InitializeComponent();
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Only the exact LocalFolder text selects the movie-folder option. Any other value, an
            // empty string included, selects "Save in:" and shows that value in the text box.
            if (settings.CoverArtDefaultDirectory == LocalFolder)
            {
                rbMovieFolder.Checked = true;
            }
            else
            {
                rbDirectory.Checked = true;
                txtCoverArtDirectory.Text = settings.CoverArtDefaultDirectory;
            }
            // A collection setting that has never been saved can be null, so the list is left
            // empty rather than enumerated.
            if (settings.AdditionalFolders != null)
            {
                foreach (string folder in settings.AdditionalFolders)
                {
                    lstAdditionalFolders.Items.Add(folder);
                }
            }
            if (settings.ExcludedFolders != null)
            {
                foreach (string folder in settings.ExcludedFolders)
                {
                    lstExcludedFolders.Items.Add(folder);
                }
            }
            // Only the value 1 ticks a box. A stored 2 or -1 shows as unticked, and OK then writes
            // 0 for it.
            chkLoadDVRMS.Checked = (settings.LoadDVRMS == 1);
            chkShowXMLFiles.Checked = (settings.ShowXMLFiles == 1);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Properties.Settings settings = Properties.Settings.Default;
            // Choosing "Save in:" with an empty text box falls back to LocalFolder, so this
            // handler never stores an empty path.
            if (rbMovieFolder.Checked || txtCoverArtDirectory.Text.Length == 0)
            {
                settings.CoverArtDefaultDirectory = LocalFolder;
            }
            else
            {
                settings.CoverArtDefaultDirectory = txtCoverArtDirectory.Text;
            }
            // New collections replace the old ones, so entries removed from a list also leave the
            // settings, and the list order is kept.
            settings.AdditionalFolders = new System.Collections.Specialized.StringCollection();
            foreach (string folder in lstAdditionalFolders.Items)
            {
                settings.AdditionalFolders.Add(folder);
            }
            // Util.GetMovies compares the upper-cased folder against this list.
            settings.ExcludedFolders = new System.Collections.Specialized.StringCollection();
            foreach (string folder in lstExcludedFolders.Items)
            {
                settings.ExcludedFolders.Add(folder.ToUpper());
            }
            settings.LoadDVRMS = chkLoadDVRMS.Checked ? 1 : 0;
            settings.ShowXMLFiles = chkShowXMLFiles.Checked ? 1 : 0;
            // Before writing, Save raises SettingsSaving, which Properties/Settings.cs handles by
            // assigning every property its own value.
            settings.Save();
        }

        private void btnBrowseCoverArt_Click(object sender, EventArgs e)
        {
            // The shared dialog keeps its last SelectedPath, so each browse starts at whatever
            // folder any button picked last.
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                txtCoverArtDirectory.Text = folderBrowserDialog.SelectedPath;
                // Picking a folder also selects "Save in:", so OK stores the path instead of
                // LocalFolder.
                rbDirectory.Checked = true;
            }
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // Duplicates are not checked, so the same folder can be added and saved more than
                // once.
                lstAdditionalFolders.Items.Add(folderBrowserDialog.SelectedPath);
            }
        }

        private void btnRemoveFolder_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and then the button does nothing.
            if (lstAdditionalFolders.SelectedIndex >= 0)
            {
                lstAdditionalFolders.Items.RemoveAt(lstAdditionalFolders.SelectedIndex);
            }
        }

        private void btnAddExcluded_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is upper-cased when it is added, so the list shows the same form that
                // OK stores.
                lstExcludedFolders.Items.Add(folderBrowserDialog.SelectedPath.ToUpper());
            }
        }

        private void btnRemoveExcluded_Click(object sender, EventArgs e)
        {
            if (lstExcludedFolders.SelectedIndex >= 0)
            {
                lstExcludedFolders.Items.RemoveAt(lstExcludedFolders.SelectedIndex);
            }
        }
    }
}
