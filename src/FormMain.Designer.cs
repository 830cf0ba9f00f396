using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.menuRightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dVDDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDVDInDefaultPlayerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.advancedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteDVDIDXMLFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bothToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlyTheDVDCacheXMLFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editRawDVDCacheXMLFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showCoverArtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.grdMovies = new System.Windows.Forms.DataGridView();
            this.colCovertArtImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colFolderName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDVDTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirector = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReleaseDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSynopsis = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGenre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDuration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMPAARating = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStudio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLanguage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCoverArt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDVDIDXMLFile = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDVDID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.backgroundWorkerRefresh = new System.ComponentModel.BackgroundWorker();
            this.toolStripStatusDVDCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.mainToolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbDVDDetails = new System.Windows.Forms.ToolStripButton();
            this.tsbPlayDVD = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbFindMovieName = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAdvanced = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbToggerCoverArt = new System.Windows.Forms.ToolStripMenuItem();
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewErrorLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbSettings = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.btnCancelRefresh = new System.Windows.Forms.ToolStripSplitButton();
            this.menuRightClick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMovies)).BeginInit();
            this.mainToolStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuRightClick
            // 
            this.menuRightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dVDDetailsToolStripMenuItem,
            this.openDVDInDefaultPlayerToolStripMenuItem,
            this.toolStripSeparator1,
            this.advancedToolStripMenuItem});
            this.menuRightClick.Name = "menuRightClick";
            this.menuRightClick.Size = new System.Drawing.Size(159, 76);
            // 
            // dVDDetailsToolStripMenuItem
            // 
            this.dVDDetailsToolStripMenuItem.Image = global::DVDLibraryManager.Properties.Resources.scene_write_48_hot;
            this.dVDDetailsToolStripMenuItem.Name = "dVDDetailsToolStripMenuItem";
            this.dVDDetailsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.dVDDetailsToolStripMenuItem.Text = "Edit DVD Details";
            this.dVDDetailsToolStripMenuItem.Click += new System.EventHandler(this.dVDDetailsToolStripMenuItem_Click);
            // 
            // openDVDInDefaultPlayerToolStripMenuItem
            // 
            this.openDVDInDefaultPlayerToolStripMenuItem.Image = global::DVDLibraryManager.Properties.Resources.film_48;
            this.openDVDInDefaultPlayerToolStripMenuItem.Name = "openDVDInDefaultPlayerToolStripMenuItem";
            this.openDVDInDefaultPlayerToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.openDVDInDefaultPlayerToolStripMenuItem.Text = "Play DVD";
            this.openDVDInDefaultPlayerToolStripMenuItem.Click += new System.EventHandler(this.openDVDInDefaultPlayerToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(155, 6);
            // 
            // advancedToolStripMenuItem
            // 
            this.advancedToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteDVDIDXMLFileToolStripMenuItem,
            this.editRawDVDCacheXMLFileToolStripMenuItem});
            this.advancedToolStripMenuItem.Name = "advancedToolStripMenuItem";
            this.advancedToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.advancedToolStripMenuItem.Text = "Advanced";
            // 
            // deleteDVDIDXMLFileToolStripMenuItem
            // 
            this.deleteDVDIDXMLFileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bothToolStripMenuItem,
            this.onlyTheDVDCacheXMLFileToolStripMenuItem});
            this.deleteDVDIDXMLFileToolStripMenuItem.Name = "deleteDVDIDXMLFileToolStripMenuItem";
            this.deleteDVDIDXMLFileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.deleteDVDIDXMLFileToolStripMenuItem.Text = "Delete Meta Data";
            this.deleteDVDIDXMLFileToolStripMenuItem.Click += new System.EventHandler(this.deleteDVDIDXMLFileToolStripMenuItem_Click);
            // 
            // bothToolStripMenuItem
            // 
            this.bothToolStripMenuItem.Name = "bothToolStripMenuItem";
            this.bothToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.bothToolStripMenuItem.Text = "Delete all meta data";
            this.bothToolStripMenuItem.Click += new System.EventHandler(this.bothToolStripMenuItem_Click_1);
            // 
            // onlyTheDVDCacheXMLFileToolStripMenuItem
            // 
            this.onlyTheDVDCacheXMLFileToolStripMenuItem.Name = "onlyTheDVDCacheXMLFileToolStripMenuItem";
            this.onlyTheDVDCacheXMLFileToolStripMenuItem.Size = new System.Drawing.Size(252, 22);
            this.onlyTheDVDCacheXMLFileToolStripMenuItem.Text = "Delete meta data but keep DVD ID";
            this.onlyTheDVDCacheXMLFileToolStripMenuItem.Click += new System.EventHandler(this.onlyTheDVDCacheXMLFileToolStripMenuItem_Click_1);
            // 
            // editRawDVDCacheXMLFileToolStripMenuItem
            // 
            this.editRawDVDCacheXMLFileToolStripMenuItem.Image = global::DVDLibraryManager.Properties.Resources.edit_info_48_hot;
            this.editRawDVDCacheXMLFileToolStripMenuItem.Name = "editRawDVDCacheXMLFileToolStripMenuItem";
            this.editRawDVDCacheXMLFileToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.editRawDVDCacheXMLFileToolStripMenuItem.Text = "Edit Raw XML File";
            this.editRawDVDCacheXMLFileToolStripMenuItem.Click += new System.EventHandler(this.editRawDVDCacheXMLFileToolStripMenuItem_Click_1);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(876, 24);
            this.menuStrip1.TabIndex = 2;
            this.menuStrip1.Text = "menuStrip1";
            this.menuStrip1.Visible = false;
            this.menuStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuStrip1_ItemClicked);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            this.viewToolStripMenuItem.Visible = false;
            // 
            // refreshToolStripMenuItem
            // 
            this.refreshToolStripMenuItem.Name = "refreshToolStripMenuItem";
            this.refreshToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreshToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.refreshToolStripMenuItem.Text = "Refresh DVD List";
            this.refreshToolStripMenuItem.Click += new System.EventHandler(this.refreshToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsToolStripMenuItem,
            this.showCoverArtToolStripMenuItem,
            this.toolStripSeparator3,
            this.toolStripMenuItem1});
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.optionsToolStripMenuItem.Text = "Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            // 
            // showCoverArtToolStripMenuItem
            // 
            this.showCoverArtToolStripMenuItem.Checked = true;
            this.showCoverArtToolStripMenuItem.CheckOnClick = true;
            this.showCoverArtToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showCoverArtToolStripMenuItem.Name = "showCoverArtToolStripMenuItem";
            this.showCoverArtToolStripMenuItem.Size = new System.Drawing.Size(156, 22);
            this.showCoverArtToolStripMenuItem.Text = "Show Cover Art";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(153, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem5});
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(156, 22);
            this.toolStripMenuItem1.Text = "Advanced";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem3,
            this.toolStripMenuItem4});
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem2.Text = "Delete Meta Data";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem3.Text = "Delete all meta data";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem4.Text = "Delete meta data but keep DVD ID";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem5.Text = "Edit Raw XML File";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.toolStripMenuItem5_Click);
            // 
            // grdMovies
            // 
            this.grdMovies.AllowUserToAddRows = false;
            this.grdMovies.AllowUserToDeleteRows = false;
            this.grdMovies.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMovies.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdMovies.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdMovies.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCovertArtImage,
            this.colFolderName,
            this.colDVDTitle,
            this.colDirector,
            this.colReleaseDate,
            this.colActors,
            this.colSynopsis,
            this.colGenre,
            this.colDuration,
            this.colMPAARating,
            this.colStudio,
            this.colLanguage,
            this.colCoverArt,
            this.colDVDIDXMLFile,
            this.colDVDID});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMovies.DefaultCellStyle = dataGridViewCellStyle3;
            this.grdMovies.Location = new System.Drawing.Point(0, 34);
            this.grdMovies.MultiSelect = false;
            this.grdMovies.Name = "grdMovies";
            this.grdMovies.ReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdMovies.RowHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdMovies.RowHeadersVisible = false;
            this.grdMovies.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdMovies.Size = new System.Drawing.Size(876, 453);
            this.grdMovies.TabIndex = 4;
            this.grdMovies.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMovies_MouseClick);
            this.grdMovies.DoubleClick += new System.EventHandler(this.grdMovies_DoubleClick);
            this.grdMovies.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMovies_CellContentDoubleClick);
            this.grdMovies.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMovies_KeyDown);
            this.grdMovies.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdMovies_CellContentClick);
            // 
            // colCovertArtImage
            // 
            this.colCovertArtImage.Frozen = true;
            this.colCovertArtImage.HeaderText = "Cover Art";
            this.colCovertArtImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colCovertArtImage.Name = "colCovertArtImage";
            this.colCovertArtImage.ReadOnly = true;
            this.colCovertArtImage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colCovertArtImage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colFolderName
            // 
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colFolderName.DefaultCellStyle = dataGridViewCellStyle13;
            this.colFolderName.Frozen = true;
            this.colFolderName.HeaderText = "DVD Folder";
            this.colFolderName.Name = "colFolderName";
            this.colFolderName.ReadOnly = true;
            this.colFolderName.Width = 180;
            // 
            // colDVDTitle
            // 
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colDVDTitle.DefaultCellStyle = dataGridViewCellStyle14;
            this.colDVDTitle.Frozen = true;
            this.colDVDTitle.HeaderText = "Movie Title";
            this.colDVDTitle.Name = "colDVDTitle";
            this.colDVDTitle.ReadOnly = true;
            this.colDVDTitle.Width = 180;
            // 
            // colDirector
            // 
            this.colDirector.HeaderText = "Director";
            this.colDirector.Name = "colDirector";
            this.colDirector.ReadOnly = true;
            // 
            // colReleaseDate
            // 
            this.colReleaseDate.HeaderText = "Release Date";
            this.colReleaseDate.Name = "colReleaseDate";
            this.colReleaseDate.ReadOnly = true;
            // 
            // colActors
            // 
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colActors.DefaultCellStyle = dataGridViewCellStyle15;
            this.colActors.HeaderText = "Actors";
            this.colActors.Name = "colActors";
            this.colActors.ReadOnly = true;
            this.colActors.Width = 120;
            // 
            // colSynopsis
            // 
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colSynopsis.DefaultCellStyle = dataGridViewCellStyle16;
            this.colSynopsis.HeaderText = "Synopsis";
            this.colSynopsis.Name = "colSynopsis";
            this.colSynopsis.ReadOnly = true;
            this.colSynopsis.Width = 200;
            // 
            // colGenre
            // 
            this.colGenre.HeaderText = "Genre";
            this.colGenre.Name = "colGenre";
            this.colGenre.ReadOnly = true;
            // 
            // colDuration
            // 
            this.colDuration.HeaderText = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.ReadOnly = true;
            // 
            // colMPAARating
            // 
            this.colMPAARating.HeaderText = "MPAA Rating";
            this.colMPAARating.Name = "colMPAARating";
            this.colMPAARating.ReadOnly = true;
            // 
            // colStudio
            // 
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colStudio.DefaultCellStyle = dataGridViewCellStyle17;
            this.colStudio.HeaderText = "Studio";
            this.colStudio.Name = "colStudio";
            this.colStudio.ReadOnly = true;
            // 
            // colLanguage
            // 
            this.colLanguage.HeaderText = "Language";
            this.colLanguage.Name = "colLanguage";
            this.colLanguage.ReadOnly = true;
            // 
            // colCoverArt
            // 
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.colCoverArt.DefaultCellStyle = dataGridViewCellStyle18;
            this.colCoverArt.HeaderText = "Cover Art File";
            this.colCoverArt.Name = "colCoverArt";
            this.colCoverArt.ReadOnly = true;
            this.colCoverArt.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // colDVDIDXMLFile
            // 
            this.colDVDIDXMLFile.HeaderText = "DVDID XML File";
            this.colDVDIDXMLFile.Name = "colDVDIDXMLFile";
            this.colDVDIDXMLFile.ReadOnly = true;
            // 
            // colDVDID
            // 
            this.colDVDID.HeaderText = "DVDID";
            this.colDVDID.Name = "colDVDID";
            this.colDVDID.ReadOnly = true;
            // 
            // backgroundWorkerRefresh
            // 
            this.backgroundWorkerRefresh.WorkerReportsProgress = true;
            this.backgroundWorkerRefresh.WorkerSupportsCancellation = true;
            this.backgroundWorkerRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerRefresh_DoWork);
            this.backgroundWorkerRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorkerRefresh_RunWorkerCompleted);
            this.backgroundWorkerRefresh.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorkerRefresh_ProgressChanged);
            // 
            // toolStripStatusDVDCount
            // 
            this.toolStripStatusDVDCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripStatusDVDCount.Name = "toolStripStatusDVDCount";
            this.toolStripStatusDVDCount.Size = new System.Drawing.Size(0, 17);
            // 
            // statusCount
            // 
            this.statusCount.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statusCount.Name = "statusCount";
            this.statusCount.Size = new System.Drawing.Size(13, 17);
            this.statusCount.Text = "0";
            this.statusCount.Visible = false;
            // 
            // mainToolStrip
            // 
            this.mainToolStrip.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbDVDDetails,
            this.tsbPlayDVD,
            this.tsbRefresh,
            this.toolStripSeparator4,
            this.tsbFindMovieName,
            this.toolStripSeparator7,
            this.tsbAdvanced,
            this.tsbSettings});
            this.mainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.mainToolStrip.Name = "mainToolStrip";
            this.mainToolStrip.Size = new System.Drawing.Size(876, 31);
            this.mainToolStrip.TabIndex = 5;
            this.mainToolStrip.Text = "toolStrip1";
            this.mainToolStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.mainToolStrip_ItemClicked);
            // 
            // tsbDVDDetails
            // 
            this.tsbDVDDetails.Image = global::DVDLibraryManager.Properties.Resources.scene_write_48_hot;
            this.tsbDVDDetails.Name = "tsbDVDDetails";
            this.tsbDVDDetails.Size = new System.Drawing.Size(119, 28);
            this.tsbDVDDetails.Text = "Edit DVD Details";
            this.tsbDVDDetails.Click += new System.EventHandler(this.tsbDVDDetails_Click);
            // 
            // tsbPlayDVD
            // 
            this.tsbPlayDVD.Image = global::DVDLibraryManager.Properties.Resources.film_48;
            this.tsbPlayDVD.Name = "tsbPlayDVD";
            this.tsbPlayDVD.Size = new System.Drawing.Size(83, 28);
            this.tsbPlayDVD.Text = "Play DVD";
            this.tsbPlayDVD.Visible = false;
            this.tsbPlayDVD.Click += new System.EventHandler(this.tsbPlayDVD_Click_2);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.Image = global::DVDLibraryManager.Properties.Resources.refresh_48_hot;
            this.tsbRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Size = new System.Drawing.Size(131, 28);
            this.tsbRefresh.Text = "Refresh Movie List";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbFindMovieName
            // 
            this.tsbFindMovieName.Image = global::DVDLibraryManager.Properties.Resources.search22;
            this.tsbFindMovieName.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFindMovieName.Name = "tsbFindMovieName";
            this.tsbFindMovieName.Size = new System.Drawing.Size(94, 28);
            this.tsbFindMovieName.Text = "Find Movie";
            this.tsbFindMovieName.Click += new System.EventHandler(this.tsbFindMovieName_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 31);
            // 
            // tsbAdvanced
            // 
            this.tsbAdvanced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbToggerCoverArt,
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem,
            this.viewErrorLogToolStripMenuItem});
            this.tsbAdvanced.Image = global::DVDLibraryManager.Properties.Resources.caution_config_48;
            this.tsbAdvanced.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAdvanced.Name = "tsbAdvanced";
            this.tsbAdvanced.Size = new System.Drawing.Size(135, 28);
            this.tsbAdvanced.Text = "Loading Options";
            // 
            // tsbToggerCoverArt
            // 
            this.tsbToggerCoverArt.Checked = true;
            this.tsbToggerCoverArt.CheckOnClick = true;
            this.tsbToggerCoverArt.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbToggerCoverArt.Name = "tsbToggerCoverArt";
            this.tsbToggerCoverArt.Size = new System.Drawing.Size(348, 22);
            this.tsbToggerCoverArt.Text = "Toggle Cover Art";
            this.tsbToggerCoverArt.Click += new System.EventHandler(this.tsbToggerCoverArt_Click);
            // 
            // includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem
            // 
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.CheckOnClick = true;
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Name = "includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem";
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Size = new System.Drawing.Size(348, 22);
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Text = "Include Videos (one per folder)  (Windows 7 and up)";
            this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem.Click += new System.EventHandler(this.includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem_Click);
            // 
            // viewErrorLogToolStripMenuItem
            // 
            this.viewErrorLogToolStripMenuItem.Name = "viewErrorLogToolStripMenuItem";
            this.viewErrorLogToolStripMenuItem.Size = new System.Drawing.Size(348, 22);
            this.viewErrorLogToolStripMenuItem.Text = "View Error Log";
            this.viewErrorLogToolStripMenuItem.Click += new System.EventHandler(this.viewErrorLogToolStripMenuItem_Click);
            // 
            // tsbSettings
            // 
            this.tsbSettings.Image = global::DVDLibraryManager.Properties.Resources.config_48_hot;
            this.tsbSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSettings.Name = "tsbSettings";
            this.tsbSettings.Size = new System.Drawing.Size(133, 28);
            this.tsbSettings.Text = "Advanced Options";
            this.tsbSettings.Click += new System.EventHandler(this.tsbSettings_Click_1);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem7,
            this.toolStripMenuItem10});
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(72, 31);
            this.toolStripMenuItem6.Text = "Advanced";
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem8,
            this.toolStripMenuItem9});
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem7.Text = "Delete Meta Data";
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem8.Text = "Delete all meta data";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(252, 22);
            this.toolStripMenuItem9.Text = "Delete meta data but keep DVD ID";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(167, 22);
            this.toolStripMenuItem10.Text = "Edit Raw XML File";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCancelRefresh});
            this.statusStrip1.Location = new System.Drawing.Point(0, 493);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(876, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // btnCancelRefresh
            // 
            this.btnCancelRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancelRefresh.DropDownButtonWidth = 0;
            this.btnCancelRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelRefresh.Image")));
            this.btnCancelRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnCancelRefresh.Name = "btnCancelRefresh";
            this.btnCancelRefresh.Size = new System.Drawing.Size(15, 20);
            this.btnCancelRefresh.Text = " ";
            this.btnCancelRefresh.ButtonClick += new System.EventHandler(this.btnCancelRefresh_ButtonClick_1);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 515);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.mainToolStrip);
            this.Controls.Add(this.grdMovies);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FormMain";
            this.Text = "Movie Meta Data for Vista Media Center (v0.1)";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menuRightClick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMovies)).EndInit();
            this.mainToolStrip.ResumeLayout(false);
            this.mainToolStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
                #endregion
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip menuRightClick;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem refreshToolStripMenuItem;
        private System.Windows.Forms.DataGridView grdMovies;
        private System.Windows.Forms.ToolStripMenuItem openDVDInDefaultPlayerToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.ComponentModel.BackgroundWorker backgroundWorkerRefresh;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusDVDCount;
        private System.Windows.Forms.ToolStripStatusLabel statusCount;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem dVDDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStrip mainToolStrip;
        private System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showCoverArtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem advancedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteDVDIDXMLFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bothToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlyTheDVDCacheXMLFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editRawDVDCacheXMLFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripButton tsbDVDDetails;
        private System.Windows.Forms.ToolStripButton tsbPlayDVD;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSplitButton btnCancelRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tsbSettings;
        private System.Windows.Forms.ToolStripSplitButton tsbAdvanced;
        private System.Windows.Forms.DataGridViewImageColumn colCovertArtImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFolderName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDVDTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDirector;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReleaseDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActors;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSynopsis;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGenre;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDuration;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMPAARating;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStudio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLanguage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCoverArt;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDVDIDXMLFile;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDVDID;
        private System.Windows.Forms.ToolStripButton tsbFindMovieName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem includeBluRayHDDVDAndVideosWindows7AndUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsbToggerCoverArt;
        private System.Windows.Forms.ToolStripMenuItem viewErrorLogToolStripMenuItem;

    }
}
