/*
 * Searches an Amazon web service for DVDs by keyword and copies chosen fields of one result into a
 * metadata object for the caller. ShowDialog resets paging, runs a title search for the given
 * movie name and then shows the form. PerformSearch fetches one page through AmazonWS and binds
 * its list to dvdDataConnector, which drives the grid, the bound detail boxes and the cover
 * picture together. Checkboxes enable or hide each field, and Save copies only checked, non-empty
 * fields before closing with OK. The paging fields are shared by the search, next-page and status
 * methods.
 */
namespace DVDLibraryManager
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DVDLibraryManager.Properties;

    public class FormAmazonSearch : Form
    {
        /// <summary>
        /// Created as a DVDMetaData on each ShowDialog call, filled by Save and returned to the
        /// caller.
        /// </summary>
        private MovieMetaData m_metaData;
        /// <summary>
        /// Folder given to ShowDialog; Save appends "\\folder.jpg" to it to form the cover art
        /// path.
        /// </summary>
        private string m_dvdFolder;
        /// <summary>
        /// Page and item totals from the last search whose list was not null; they drive the
        /// next-page button and the status label.
        /// </summary>
        private int m_TotalPages;
        private int m_TotalItems;
        private IContainer components;
        private DataGridView dataGridView1;
        private ComboBox txtGenre;
        private ComboBox txtStudio;
        private ComboBox txtRating;
        private TextBox txtDuration;
        private TextBox txtSynopsis;
        private TextBox txtReleaseDate;
        private TextBox txtDVDTitle;
        private TextBox txtLanguage;
        private PictureBox picCoverArt;
        private Label label10;
        private TextBox txtDirector;
        private BindingSource dvdDataConnector;
        private ToolStripTextBox tstKeywords;
        private ToolStripSplitButton tsbAmazon;
        private ToolStripMenuItem tsmiUS;
        private ToolStripMenuItem tsmiCanada;
        private ToolStripMenuItem tsmiUK;
        private ToolStripMenuItem tsmiGermany;
        private ToolStripMenuItem tsmiFrance;
        private ToolStripMenuItem tsmiJapan;
        private Label label1;
        private GroupBox groupBox1;
        private CheckBox chckDVDTitle;
        private CheckBox chckCoverArt;
        private CheckBox chkActors;
        private CheckBox chckSynopsis;
        private CheckBox chkRating;
        private CheckBox chckDuration;
        private CheckBox chckReleaseDate;
        private CheckBox chkStudio;
        private CheckBox chkGenre;
        private CheckBox chkDirector;
        private Label lblStatus;
        private TextBox txtActors;
        private Button btnUnselectAll;
        private Button btnSelectAll;
        private DataGridViewTextBoxColumn titleDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn ReleasedDate;
        private DataGridViewTextBoxColumn Genre;
        private DataGridViewTextBoxColumn directorsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn actorsDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn descriptionDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn Studio;
        private DataGridViewTextBoxColumn ratingDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn webPageUrlDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn uPCDataGridViewTextBoxColumn;
        private DataGridViewTextBoxColumn imageUrlDataGridViewTextBoxColumn;
        private ToolStrip toolStrip2;
        private ToolStripButton toolStripButton1;
        private ToolStripButton toolStripButton2;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripTextBox txtSearch;
        private ToolStripButton tsbSearchAmazon;
        private ToolStripDropDownButton ddCountries;
        private ToolStripMenuItem uSToolStripMenuItem;
        private ToolStripMenuItem canadaToolStripMenuItem;
        private ToolStripMenuItem uKToolStripMenuItem;
        private ToolStripMenuItem franceToolStripMenuItem;
        private ToolStripMenuItem germanyToolStripMenuItem;
        private ToolStripMenuItem japanToolStripMenuItem;
        private ToolStripButton btnNextResults;
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// One-based page number sent to the service; InitSearchData sets it back to 1 and the
        /// next-page handlers raise it, never past m_TotalPages.
        /// </summary>
        private int m_CurrentPage=1;
        public FormAmazonSearch()
        {
            InitializeComponent();
        }
        /// <summary>
        /// For example, page 2 of 5 with 47 items gives "(Page 2 of 5, total results 47)".
        /// </summary>
        private string StatusText()
        {
            return "(Page " + m_CurrentPage + " of " +
                m_TotalPages + ", total results " + m_TotalItems + ")";
        }
        /// <summary>
        /// Called before a fresh search, so the next-page button stays disabled until a result
        /// reports more pages than the current one.
        /// </summary>
        private void InitSearchData()
        {
            m_CurrentPage = 1;
            m_TotalPages = 1;
            m_TotalItems = 0;
            btnNextResults.Enabled = false;
            lblStatus.Text = this.StatusText();
        }

        /// <summary>
        /// The first search runs before the form is shown, so the grid is already filled when it
        /// opens. Returns the filled metadata unless the dialog ends as Cancel, and returns null
        /// after any exception, which is logged.
        /// </summary>
        public MovieMetaData ShowDialog(string dvdFolder, string movieName)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                this.m_dvdFolder = dvdFolder;
                this.m_metaData = new DVDMetaData();
                txtSearch.Text = movieName;

                InitSearchData();
                PerformSearch("Title");
                this.Cursor = Cursors.Default;

                // Close and Escape end a modal form with Cancel, so only Save, which sets OK,
                // returns the metadata.
                if (base.ShowDialog() != DialogResult.Cancel)
                {
                    return this.m_metaData;
                }
                return null;
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
                return null;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Passes searchType, the keyword box text and m_CurrentPage to SearchDVDs. When DVDList is
        /// null, the grid, totals and status all keep their previous values. Service errors are
        /// logged and shown in a message box and are not rethrown, so the callers' catch blocks
        /// never see them.
        /// </summary>
        private void PerformSearch(string searchType)
        {
            BindingList<AmazonDVD> list = new BindingList<AmazonDVD>();
            try
            {

                AmazonWS ws = new AmazonWS();
                this.Cursor = Cursors.WaitCursor;
                AmazonDVDSearchResult result = ws.SearchDVDs(txtSearch.Text, searchType, m_CurrentPage);
                if (result.DVDList != null)
                {
                    list = result.DVDList;
                    m_TotalItems = result.TotalItems;
                    m_TotalPages = result.TotalPages;


                    // With 3 pages, page 2 enables the button and page 3 disables it.
                    if (m_TotalPages > m_CurrentPage)
                        this.btnNextResults.Enabled = true;
                    else
                        this.btnNextResults.Enabled = false;

                    lblStatus.Text = this.StatusText();
                    // Rebinding the connector refreshes the grid, the bound detail boxes and the
                    // cover art together; under Mono it keeps its old position unless reset first.
                    this.dvdDataConnector.Position = 0;
                    this.dvdDataConnector.DataSource = list;
                }
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
                MessageBox.Show(string.Format("There was a problem connecting to the Amazon Web service.Plese try again.  Additional details: {0}", exception.Message), Util.ProductName);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Unlike tsbSearchAmazon_Click, this neither resets paging nor stores the locale, so it
        /// queries the current page again.
        /// </summary>
        private void btnSearchAmazon_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            PerformSearch("Title");
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Binding ImageLocation to the current item's ImageUrl reloads the cover whenever the grid
        /// selection moves. WaitOnLoad is set, so the picture loads synchronously. This runs during
        /// base.ShowDialog, after the first search.
        /// </summary>
        private void SearchAmazon_Load(object sender, EventArgs e)
        {
            this.picCoverArt.DataBindings.Add("ImageLocation", this.dvdDataConnector, "ImageUrl");
            // Shows the saved locale in the country drop-down; tsbSearchAmazon_Click writes it
            // back.
            this.ddCountries.Text = Settings.Default.AmazonLocale;
        }

        /// <summary>
        /// An unchecked box or an empty text gives "" rather than null, so every text field of the
        /// metadata is set on each save. If anything throws, the exception is logged and the form
        /// stays open.
        /// </summary>
        private void Save()
        {
            try
            {
                if (chkDirector.Checked && txtDirector.Text != "")
                    this.m_metaData.Director = txtDirector.Text;
                else
                    this.m_metaData.Director = "";

                if (chkStudio.Checked && txtStudio.Text != "")
                    this.m_metaData.Studio = txtStudio.Text;
                else
                    this.m_metaData.Studio = "";

                if (chkGenre.Checked && txtGenre.Text != "")
                    this.m_metaData.Genre = txtGenre.Text;
                else
                    this.m_metaData.Genre = "";

                if (chckDuration.Checked && txtDuration.Text != "")
                    this.m_metaData.Duration = txtDuration.Text;
                else
                    this.m_metaData.Duration = "";

                if (chckDVDTitle.Checked && txtDVDTitle.Text != "")
                    this.m_metaData.MovieTitle = txtDVDTitle.Text;
                else
                    this.m_metaData.MovieTitle = "";

                if (chkActors.Checked && txtActors.Text != "")
                    this.m_metaData.LeadPerformer = txtActors.Text;
                else
                    this.m_metaData.LeadPerformer = "";

                if (chkRating.Checked && txtRating.Text != "")
                    this.m_metaData.MPAARating = txtRating.Text;
                else
                    this.m_metaData.MPAARating = "";

                if (chckReleaseDate.Checked && txtReleaseDate.Text!="")
                    this.m_metaData.ReleaseDate = txtReleaseDate.Text;
                else
                    this.m_metaData.ReleaseDate = "";

                if (chckSynopsis.Checked && txtSynopsis.Text != "")
                    this.m_metaData.Synopsis = txtSynopsis.Text;
                else
                    this.m_metaData.Synopsis = "";


                // Both conditions are needed: a checked box with no loaded image clears the cover
                // fields.
                if (chckCoverArt.Checked && this.picCoverArt.Image != null)
                {
                    this.m_metaData.CoverArtImage = this.picCoverArt.Image;
                    // This method writes no file. It only records the image object and a path such
                    // as a folder of "C:\\Films\\Alien" giving "C:\\Films\\Alien\\folder.jpg".
                    this.m_metaData.CoverArt = this.m_dvdFolder + "\\folder.jpg";
                }
                else
                {
                    this.m_metaData.CoverArtImage = null;
                    this.m_metaData.CoverArt = "";
                }
                // OK is the result that makes ShowDialog return m_metaData instead of null.
                base.DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();            
        }

        /// <summary>
        /// KeyPreview is on, so Escape reaches this handler even when a child control has focus.
        /// </summary>
        private void SearchAmazon_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }

        /// <summary>
        /// A fresh search: paging goes back to page 1 and the drop-down text is stored in
        /// Settings.Default.AmazonLocale before the query. The Enter key and the search button both
        /// route here.
        /// </summary>
        private void tsbSearchAmazon_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                InitSearchData();
                Settings.Default.AmazonLocale = this.ddCountries.Text;
                PerformSearch("Title");
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Each country item copies its caption into the drop-down, and the next fresh search
        /// stores that caption as the locale.
        /// </summary>
        private void canadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.canadaToolStripMenuItem.Text;
        }

        private void uSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.uSToolStripMenuItem.Text;
        }

        private void uKToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.uKToolStripMenuItem.Text;
        }

        private void franceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.franceToolStripMenuItem.Text;
        }

        private void germanyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.germanyToolStripMenuItem.Text;
        }

        private void japanToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ddCountries.Text = this.japanToolStripMenuItem.Text;
        }

        /// <summary>
        /// Only the editor's Enabled state follows the checkbox; Save reads the checkbox itself,
        /// not Enabled.
        /// </summary>
        private void ToggleField(CheckBox cb,Control tb)
        {
            if (cb.Checked)
                tb.Enabled = true;
            else
                tb.Enabled = false;
        }
        private void chckDVDTitle_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtDVDTitle);            
        }

        private void chkDirector_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtDirector);  
        }

        private void chkGenre_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtGenre);  
        }

        private void chkStudio_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtStudio);  
        }

        private void chckReleaseDate_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtReleaseDate);  
        }

        private void chckDuration_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtDuration);  
        }

        private void chkRating_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtRating);  
        }

        private void chckSynopsis_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtSynopsis);  
        }

        private void chkActors_CheckedChanged(object sender, EventArgs e)
        {
            ToggleField((CheckBox)sender, txtActors);  
        }


        /// <summary>
        /// Cover art is hidden rather than disabled; Save still decides by chckCoverArt.Checked.
        /// </summary>
        private void chckCoverArt_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cb = (CheckBox)sender;
            if (cb.Checked)
                this.picCoverArt.Visible = true;
            else
                this.picCoverArt.Visible = false;
        }

        /// <summary>
        /// Has the same body as btnNextResults_Click. On the last page the counter does not move,
        /// so the same page is fetched again.
        /// </summary>
        private void btnNextPage_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (m_CurrentPage < m_TotalPages) m_CurrentPage++;
                PerformSearch("Title");
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
            }
        }

        /// <summary>
        /// Setting Checked raises CheckedChanged only when the value changes, and that event keeps
        /// each editor's Enabled state or the picture's visibility in step.
        /// </summary>
        private void SelectFields(bool b)
        {
            this.chkActors.Checked = b;
            this.chkDirector.Checked = b;
            this.chkGenre.Checked = b;
            this.chkRating.Checked = b;
            this.chkStudio.Checked = b;
            this.chckCoverArt.Checked = b;
            this.chckDuration.Checked = b;
            this.chckDVDTitle.Checked = b;
            this.chckReleaseDate.Checked = b;
            this.chckSynopsis.Checked = b;
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {
            SelectFields(true);
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
            SelectFields(false);
        }

        private void button1_Click(object sender, EventArgs e)
        {
            
        }

        private void txtDVDTitle_TextChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Enter goes through the fresh-search handler, so a typed keyword always starts at page 1.
        /// </summary>
        private void txtSearch_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tsbSearchAmazon_Click(null, null);
        }

        private void txtSearch_Click(object sender, EventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The toolbar search button passes no sender or args, and the target handler uses neither.
        /// </summary>
        private void tsbSearchAmazon_Click_1(object sender, EventArgs e)
        {
            tsbSearchAmazon_Click(null, null);
        }

        /// <summary>
        /// This is the KeyDown handler wired to the keyword box.
        /// </summary>
        private void txtSearch_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                tsbSearchAmazon_Click(null, null);
        }

        private void ddCountries_Click(object sender, EventArgs e)
        {

        }

        private void toolStrip2_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the "Next 10 Results" button. For example, page 1 of 3 becomes 2 and the button
        /// stays enabled; page 2 becomes 3 and PerformSearch disables it.
        /// </summary>
        private void btnNextResults_Click(object sender, EventArgs e)
        {

            try
            {
                if (m_CurrentPage < m_TotalPages) m_CurrentPage++;
                PerformSearch("Title");
            }
            catch (Exception exception)
            {
                Util.LogException(exception);
            }
        }

        private void dvdDataConnector_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// components owns dvdDataConnector, which was constructed with it, so disposing the
        /// container also releases the binding source.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every grid column and detail box binds to dvdDataConnector by property name (Title,
        /// Directors, Genre, Studio, ReleasedDate, RunningTime, Rating, Description, Actors). Its
        /// design-time source typeof(AmazonDVD) supplies that schema until PerformSearch assigns a
        /// real list. All field checkboxes start checked, so every field is saved by default. The
        /// grid is read-only and does not generate columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormAmazonSearch));
            this.dataGridView1 = new DataGridView();
            this.ReleasedDate = new DataGridViewTextBoxColumn();
            this.Genre = new DataGridViewTextBoxColumn();
            this.Studio = new DataGridViewTextBoxColumn();
            this.txtGenre = new ComboBox();
            this.txtStudio = new ComboBox();
            this.txtRating = new ComboBox();
            this.txtDuration = new TextBox();
            this.txtSynopsis = new TextBox();
            this.txtReleaseDate = new TextBox();
            this.txtDVDTitle = new TextBox();
            this.txtLanguage = new TextBox();
            this.label10 = new Label();
            this.txtDirector = new TextBox();
            this.tsbAmazon = new ToolStripSplitButton();
            this.tsmiUS = new ToolStripMenuItem();
            this.tsmiCanada = new ToolStripMenuItem();
            this.tsmiUK = new ToolStripMenuItem();
            this.tsmiGermany = new ToolStripMenuItem();
            this.tsmiFrance = new ToolStripMenuItem();
            this.tsmiJapan = new ToolStripMenuItem();
            this.tstKeywords = new ToolStripTextBox();
            this.picCoverArt = new PictureBox();
            this.label1 = new Label();
            this.groupBox1 = new GroupBox();
            this.btnUnselectAll = new Button();
            this.btnSelectAll = new Button();
            this.chckCoverArt = new CheckBox();
            this.chkActors = new CheckBox();
            this.chckSynopsis = new CheckBox();
            this.chkRating = new CheckBox();
            this.chckDuration = new CheckBox();
            this.chckReleaseDate = new CheckBox();
            this.chkStudio = new CheckBox();
            this.chkGenre = new CheckBox();
            this.chkDirector = new CheckBox();
            this.chckDVDTitle = new CheckBox();
            this.txtActors = new TextBox();
            this.lblStatus = new Label();
            this.toolStrip2 = new ToolStrip();
            this.toolStripButton1 = new ToolStripButton();
            this.toolStripButton2 = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.txtSearch = new ToolStripTextBox();
            this.tsbSearchAmazon = new ToolStripButton();
            this.ddCountries = new ToolStripDropDownButton();
            this.uSToolStripMenuItem = new ToolStripMenuItem();
            this.canadaToolStripMenuItem = new ToolStripMenuItem();
            this.uKToolStripMenuItem = new ToolStripMenuItem();
            this.franceToolStripMenuItem = new ToolStripMenuItem();
            this.germanyToolStripMenuItem = new ToolStripMenuItem();
            this.japanToolStripMenuItem = new ToolStripMenuItem();
            this.btnNextResults = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.dvdDataConnector = new BindingSource(this.components);
            this.titleDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.directorsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.actorsDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.descriptionDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.ratingDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.webPageUrlDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.uPCDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            this.imageUrlDataGridViewTextBoxColumn = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((ISupportInitialize)(this.picCoverArt)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize)(this.dvdDataConnector)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundColor = SystemColors.Control;
            this.dataGridView1.BorderStyle = BorderStyle.Fixed3D;
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle.BackColor = SystemColors.Control;
            columnHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] {
                this.titleDataGridViewTextBoxColumn,
                this.ReleasedDate,
                this.Genre,
                this.directorsDataGridViewTextBoxColumn,
                this.actorsDataGridViewTextBoxColumn,
                this.descriptionDataGridViewTextBoxColumn,
                this.Studio,
                this.ratingDataGridViewTextBoxColumn,
                this.webPageUrlDataGridViewTextBoxColumn,
                this.uPCDataGridViewTextBoxColumn,
                this.imageUrlDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.dvdDataConnector;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = defaultCellStyle;
            this.dataGridView1.Location = new Point(15, 62);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = SystemColors.Control;
            rowHeaderStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.Size = new Size(787, 131);
            this.dataGridView1.TabIndex = 3;
            // 
            // ReleasedDate
            // 
            this.ReleasedDate.DataPropertyName = "ReleasedDate";
            this.ReleasedDate.HeaderText = "Date";
            this.ReleasedDate.Name = "ReleasedDate";
            this.ReleasedDate.ReadOnly = true;
            this.ReleasedDate.Resizable = DataGridViewTriState.True;
            // 
            // Genre
            // 
            this.Genre.DataPropertyName = "Genre";
            this.Genre.HeaderText = "Genre";
            this.Genre.Name = "Genre";
            this.Genre.ReadOnly = true;
            // 
            // Studio
            // 
            this.Studio.DataPropertyName = "Studio";
            this.Studio.HeaderText = "Studio";
            this.Studio.Name = "Studio";
            this.Studio.ReadOnly = true;
            // 
            // txtGenre
            // 
            this.txtGenre.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtGenre.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtGenre.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Genre", true));
            this.txtGenre.FormattingEnabled = true;
            this.txtGenre.Items.AddRange(new object[] {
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
            this.txtGenre.Location = new Point(98, 100);
            this.txtGenre.Name = "txtGenre";
            this.txtGenre.Size = new Size(187, 21);
            this.txtGenre.TabIndex = 6;
            // 
            // txtStudio
            // 
            this.txtStudio.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtStudio.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtStudio.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Studio", true));
            this.txtStudio.FormattingEnabled = true;
            this.txtStudio.Items.AddRange(new object[] {
                "AB Svensk Filmindustri",
                "Babelsberg Studios",
                "Barrandov Studios",
                "Biograph Studios",
                "Buena Vista Pictures",
                "Bridge Studios ",
                "Christie Film Company",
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
            this.txtStudio.Location = new Point(98, 127);
            this.txtStudio.Name = "txtStudio";
            this.txtStudio.Size = new Size(187, 21);
            this.txtStudio.TabIndex = 7;
            // 
            // txtRating
            // 
            this.txtRating.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.txtRating.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.txtRating.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Rating", true));
            this.txtRating.FormattingEnabled = true;
            this.txtRating.Items.AddRange(new object[] {
                "G",
                "PG",
                "PG-13",
                "R",
                "NC-17"});
            this.txtRating.Location = new Point(98, 206);
            this.txtRating.Name = "txtRating";
            this.txtRating.Size = new Size(187, 21);
            this.txtRating.TabIndex = 10;
            // 
            // txtDuration
            // 
            this.txtDuration.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "RunningTime", true));
            this.txtDuration.Location = new Point(98, 180);
            this.txtDuration.Name = "txtDuration";
            this.txtDuration.Size = new Size(187, 20);
            this.txtDuration.TabIndex = 9;
            // 
            // txtSynopsis
            // 
            this.txtSynopsis.AcceptsReturn = true;
            this.txtSynopsis.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Description", true));
            this.txtSynopsis.Location = new Point(295, 46);
            this.txtSynopsis.Multiline = true;
            this.txtSynopsis.Name = "txtSynopsis";
            this.txtSynopsis.ScrollBars = ScrollBars.Vertical;
            this.txtSynopsis.Size = new Size(263, 102);
            this.txtSynopsis.TabIndex = 12;
            // 
            // txtReleaseDate
            // 
            this.txtReleaseDate.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "ReleasedDate", true));
            this.txtReleaseDate.Location = new Point(98, 154);
            this.txtReleaseDate.Name = "txtReleaseDate";
            this.txtReleaseDate.Size = new Size(187, 20);
            this.txtReleaseDate.TabIndex = 8;
            // 
            // txtDVDTitle
            // 
            this.txtDVDTitle.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Title", true));
            this.txtDVDTitle.Location = new Point(98, 48);
            this.txtDVDTitle.Name = "txtDVDTitle";
            this.txtDVDTitle.Size = new Size(187, 20);
            this.txtDVDTitle.TabIndex = 4;
            this.txtDVDTitle.TextChanged += new EventHandler(this.txtDVDTitle_TextChanged);
            // 
            // txtLanguage
            // 
            this.txtLanguage.Location = new Point(123, 538);
            this.txtLanguage.Name = "txtLanguage";
            this.txtLanguage.Size = new Size(65, 20);
            this.txtLanguage.TabIndex = 49;
            this.txtLanguage.Visible = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(120, 522);
            this.label10.Name = "label10";
            this.label10.Size = new Size(55, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Language";
            this.label10.Visible = false;
            // 
            // txtDirector
            // 
            this.txtDirector.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Directors", true));
            this.txtDirector.Location = new Point(98, 74);
            this.txtDirector.Name = "txtDirector";
            this.txtDirector.Size = new Size(187, 20);
            this.txtDirector.TabIndex = 5;
            // 
            // tsbAmazon
            // 
            this.tsbAmazon.ImageTransparentColor = Color.Magenta;
            this.tsbAmazon.Name = "tsbAmazon";
            this.tsbAmazon.Size = new Size(105, 22);
            this.tsbAmazon.Text = "Search Amazon";
            // 
            // tsmiUS
            // 
            this.tsmiUS.Name = "tsmiUS";
            this.tsmiUS.Size = new Size(152, 22);
            this.tsmiUS.Text = "US";
            // 
            // tsmiCanada
            // 
            this.tsmiCanada.Name = "tsmiCanada";
            this.tsmiCanada.Size = new Size(152, 22);
            this.tsmiCanada.Text = "Canada";
            // 
            // tsmiUK
            // 
            this.tsmiUK.Name = "tsmiUK";
            this.tsmiUK.Size = new Size(152, 22);
            this.tsmiUK.Text = "UK";
            // 
            // tsmiGermany
            // 
            this.tsmiGermany.Image = ((Image)(resources.GetObject("tsmiGermany.Image")));
            this.tsmiGermany.Name = "tsmiGermany";
            this.tsmiGermany.Size = new Size(152, 22);
            this.tsmiGermany.Text = "Germany";
            // 
            // tsmiFrance
            // 
            this.tsmiFrance.Image = ((Image)(resources.GetObject("tsmiFrance.Image")));
            this.tsmiFrance.Name = "tsmiFrance";
            this.tsmiFrance.Size = new Size(152, 22);
            this.tsmiFrance.Text = "France";
            // 
            // tsmiJapan
            // 
            this.tsmiJapan.Image = Resources.flag_japan_48;
            this.tsmiJapan.Name = "tsmiJapan";
            this.tsmiJapan.Size = new Size(152, 22);
            this.tsmiJapan.Text = "Japan";
            // 
            // tstKeywords
            // 
            this.tstKeywords.Name = "tstKeywords";
            this.tstKeywords.Size = new Size(200, 25);
            // 
            // picCoverArt
            // 
            this.picCoverArt.BackColor = Color.Transparent;
            this.picCoverArt.BorderStyle = BorderStyle.Fixed3D;
            this.picCoverArt.Location = new Point(580, 48);
            this.picCoverArt.Name = "picCoverArt";
            this.picCoverArt.Size = new Size(183, 210);
            this.picCoverArt.SizeMode = PictureBoxSizeMode.Zoom;
            this.picCoverArt.TabIndex = 40;
            this.picCoverArt.TabStop = false;
            this.picCoverArt.WaitOnLoad = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(13, 41);
            this.label1.Name = "label1";
            this.label1.Size = new Size(74, 13);
            this.label1.TabIndex = 77;
            this.label1.Text = "Movies Found";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnUnselectAll);
            this.groupBox1.Controls.Add(this.btnSelectAll);
            this.groupBox1.Controls.Add(this.chckCoverArt);
            this.groupBox1.Controls.Add(this.chkActors);
            this.groupBox1.Controls.Add(this.chckSynopsis);
            this.groupBox1.Controls.Add(this.chkRating);
            this.groupBox1.Controls.Add(this.chckDuration);
            this.groupBox1.Controls.Add(this.chckReleaseDate);
            this.groupBox1.Controls.Add(this.chkStudio);
            this.groupBox1.Controls.Add(this.chkGenre);
            this.groupBox1.Controls.Add(this.chkDirector);
            this.groupBox1.Controls.Add(this.chckDVDTitle);
            this.groupBox1.Controls.Add(this.txtDirector);
            this.groupBox1.Controls.Add(this.txtDVDTitle);
            this.groupBox1.Controls.Add(this.txtActors);
            this.groupBox1.Controls.Add(this.picCoverArt);
            this.groupBox1.Controls.Add(this.txtReleaseDate);
            this.groupBox1.Controls.Add(this.txtSynopsis);
            this.groupBox1.Controls.Add(this.txtGenre);
            this.groupBox1.Controls.Add(this.txtStudio);
            this.groupBox1.Controls.Add(this.txtRating);
            this.groupBox1.Controls.Add(this.txtDuration);
            this.groupBox1.Location = new Point(19, 199);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(783, 275);
            this.groupBox1.TabIndex = 78;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Check the fields that you want to save";
            // 
            // btnUnselectAll
            // 
            this.btnUnselectAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnUnselectAll.Location = new Point(281, -3);
            this.btnUnselectAll.Name = "btnUnselectAll";
            this.btnUnselectAll.Size = new Size(75, 24);
            this.btnUnselectAll.TabIndex = 69;
            this.btnUnselectAll.Text = "Unselect All";
            this.btnUnselectAll.UseVisualStyleBackColor = true;
            this.btnUnselectAll.Click += new EventHandler(this.btnUnselectAll_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectAll.Location = new Point(200, -3);
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new Size(75, 24);
            this.btnSelectAll.TabIndex = 68;
            this.btnSelectAll.Text = "Select All";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new EventHandler(this.btnSelectAll_Click);
            // 
            // chckCoverArt
            // 
            this.chckCoverArt.AutoSize = true;
            this.chckCoverArt.Checked = true;
            this.chckCoverArt.CheckState = CheckState.Checked;
            this.chckCoverArt.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chckCoverArt.Location = new Point(580, 25);
            this.chckCoverArt.Name = "chckCoverArt";
            this.chckCoverArt.Size = new Size(79, 17);
            this.chckCoverArt.TabIndex = 67;
            this.chckCoverArt.Text = "Cover Art";
            this.chckCoverArt.UseVisualStyleBackColor = true;
            this.chckCoverArt.CheckedChanged += new EventHandler(this.chckCoverArt_CheckedChanged);
            // 
            // chkActors
            // 
            this.chkActors.AutoSize = true;
            this.chkActors.Checked = true;
            this.chkActors.CheckState = CheckState.Checked;
            this.chkActors.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkActors.Location = new Point(295, 154);
            this.chkActors.Name = "chkActors";
            this.chkActors.Size = new Size(62, 17);
            this.chkActors.TabIndex = 66;
            this.chkActors.Text = "Actors";
            this.chkActors.UseVisualStyleBackColor = true;
            this.chkActors.CheckedChanged += new EventHandler(this.chkActors_CheckedChanged);
            // 
            // chckSynopsis
            // 
            this.chckSynopsis.AutoSize = true;
            this.chckSynopsis.Checked = true;
            this.chckSynopsis.CheckState = CheckState.Checked;
            this.chckSynopsis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chckSynopsis.Location = new Point(296, 27);
            this.chckSynopsis.Name = "chckSynopsis";
            this.chckSynopsis.Size = new Size(76, 17);
            this.chckSynopsis.TabIndex = 65;
            this.chckSynopsis.Text = "Synopsis";
            this.chckSynopsis.UseVisualStyleBackColor = true;
            this.chckSynopsis.CheckedChanged += new EventHandler(this.chckSynopsis_CheckedChanged);
            // 
            // chkRating
            // 
            this.chkRating.AutoSize = true;
            this.chkRating.Checked = true;
            this.chkRating.CheckState = CheckState.Checked;
            this.chkRating.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkRating.Location = new Point(11, 208);
            this.chkRating.Name = "chkRating";
            this.chkRating.Size = new Size(63, 17);
            this.chkRating.TabIndex = 64;
            this.chkRating.Text = "Rating";
            this.chkRating.UseVisualStyleBackColor = true;
            this.chkRating.CheckedChanged += new EventHandler(this.chkRating_CheckedChanged);
            // 
            // chckDuration
            // 
            this.chckDuration.AutoSize = true;
            this.chckDuration.Checked = true;
            this.chckDuration.CheckState = CheckState.Checked;
            this.chckDuration.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chckDuration.Location = new Point(11, 182);
            this.chckDuration.Name = "chckDuration";
            this.chckDuration.Size = new Size(74, 17);
            this.chckDuration.TabIndex = 63;
            this.chckDuration.Text = "Duration";
            this.chckDuration.UseVisualStyleBackColor = true;
            this.chckDuration.CheckedChanged += new EventHandler(this.chckDuration_CheckedChanged);
            // 
            // chckReleaseDate
            // 
            this.chckReleaseDate.AutoSize = true;
            this.chckReleaseDate.Checked = true;
            this.chckReleaseDate.CheckState = CheckState.Checked;
            this.chckReleaseDate.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chckReleaseDate.Location = new Point(11, 156);
            this.chckReleaseDate.Name = "chckReleaseDate";
            this.chckReleaseDate.Size = new Size(52, 17);
            this.chckReleaseDate.TabIndex = 62;
            this.chckReleaseDate.Text = "Year";
            this.chckReleaseDate.UseVisualStyleBackColor = true;
            this.chckReleaseDate.CheckedChanged += new EventHandler(this.chckReleaseDate_CheckedChanged);
            // 
            // chkStudio
            // 
            this.chkStudio.AutoSize = true;
            this.chkStudio.Checked = true;
            this.chkStudio.CheckState = CheckState.Checked;
            this.chkStudio.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkStudio.Location = new Point(11, 129);
            this.chkStudio.Name = "chkStudio";
            this.chkStudio.Size = new Size(62, 17);
            this.chkStudio.TabIndex = 61;
            this.chkStudio.Text = "Studio";
            this.chkStudio.UseVisualStyleBackColor = true;
            this.chkStudio.CheckedChanged += new EventHandler(this.chkStudio_CheckedChanged);
            // 
            // chkGenre
            // 
            this.chkGenre.AutoSize = true;
            this.chkGenre.Checked = true;
            this.chkGenre.CheckState = CheckState.Checked;
            this.chkGenre.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkGenre.Location = new Point(11, 104);
            this.chkGenre.Name = "chkGenre";
            this.chkGenre.Size = new Size(60, 17);
            this.chkGenre.TabIndex = 60;
            this.chkGenre.Text = "Genre";
            this.chkGenre.UseVisualStyleBackColor = true;
            this.chkGenre.CheckedChanged += new EventHandler(this.chkGenre_CheckedChanged);
            // 
            // chkDirector
            // 
            this.chkDirector.AutoSize = true;
            this.chkDirector.Checked = true;
            this.chkDirector.CheckState = CheckState.Checked;
            this.chkDirector.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chkDirector.Location = new Point(11, 77);
            this.chkDirector.Name = "chkDirector";
            this.chkDirector.Size = new Size(71, 17);
            this.chkDirector.TabIndex = 59;
            this.chkDirector.Text = "Director";
            this.chkDirector.UseVisualStyleBackColor = true;
            this.chkDirector.CheckedChanged += new EventHandler(this.chkDirector_CheckedChanged);
            // 
            // chckDVDTitle
            // 
            this.chckDVDTitle.AutoSize = true;
            this.chckDVDTitle.Checked = true;
            this.chckDVDTitle.CheckState = CheckState.Checked;
            this.chckDVDTitle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.chckDVDTitle.Location = new Point(11, 50);
            this.chckDVDTitle.Name = "chckDVDTitle";
            this.chckDVDTitle.Size = new Size(81, 17);
            this.chckDVDTitle.TabIndex = 58;
            this.chckDVDTitle.Text = "DVD Title";
            this.chckDVDTitle.UseVisualStyleBackColor = true;
            this.chckDVDTitle.CheckedChanged += new EventHandler(this.chckDVDTitle_CheckedChanged);
            // 
            // txtActors
            // 
            this.txtActors.DataBindings.Add(new Binding("Text", this.dvdDataConnector, "Actors", true));
            this.txtActors.Location = new Point(295, 177);
            this.txtActors.Multiline = true;
            this.txtActors.Name = "txtActors";
            this.txtActors.Size = new Size(263, 77);
            this.txtActors.TabIndex = 11;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new Point(224, 42);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new Size(136, 13);
            this.lblStatus.TabIndex = 79;
            this.lblStatus.Text = "(Page 0 of 0, total results 0)";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
                this.toolStripButton1,
                this.toolStripButton2});
            this.toolStrip2.Location = new Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(825, 31);
            this.toolStrip2.TabIndex = 95;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStrip2.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip2_ItemClicked);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.toolStripButton1.Image = Resources.Save_file_24;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(62, 28);
            this.toolStripButton1.Text = "Save";
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.toolStripButton2.Image = Resources.button_cancel;
            this.toolStripButton2.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new Size(71, 28);
            this.toolStripButton2.Text = "Cancel";
            this.toolStripButton2.Click += new EventHandler(this.toolStripButton2_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new Size(24, 24);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.toolStripLabel1,
                this.txtSearch,
                this.tsbSearchAmazon,
                this.ddCountries,
                this.toolStripSeparator1,
                this.btnNextResults});
            this.toolStrip1.Location = new Point(0, 31);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(825, 31);
            this.toolStrip1.TabIndex = 96;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(62, 28);
            this.toolStripLabel1.Text = "Keywords";
            // 
            // txtSearch
            // 
            this.txtSearch.TextBox.MinimumSize = new Size(200, 0);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new Size(200, 31);
            this.txtSearch.KeyDown += new KeyEventHandler(this.txtSearch_KeyDown_1);
            // 
            // tsbSearchAmazon
            // 
            this.tsbSearchAmazon.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.tsbSearchAmazon.Image = Resources.scene_search_32_hot;
            this.tsbSearchAmazon.ImageTransparentColor = Color.Magenta;
            this.tsbSearchAmazon.Name = "tsbSearchAmazon";
            this.tsbSearchAmazon.Size = new Size(148, 28);
            this.tsbSearchAmazon.Text = "Search Amazon.com";
            this.tsbSearchAmazon.Click += new EventHandler(this.tsbSearchAmazon_Click_1);
            // 
            // ddCountries
            // 
            this.ddCountries.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.ddCountries.DropDownItems.AddRange(new ToolStripItem[] {
                this.uSToolStripMenuItem,
                this.canadaToolStripMenuItem,
                this.uKToolStripMenuItem,
                this.franceToolStripMenuItem,
                this.germanyToolStripMenuItem,
                this.japanToolStripMenuItem});
            this.ddCountries.Image = ((Image)(resources.GetObject("ddCountries.Image")));
            this.ddCountries.ImageTransparentColor = Color.Magenta;
            this.ddCountries.Name = "ddCountries";
            this.ddCountries.Size = new Size(34, 28);
            this.ddCountries.Text = "US";
            this.ddCountries.Click += new EventHandler(this.ddCountries_Click);
            // 
            // uSToolStripMenuItem
            // 
            this.uSToolStripMenuItem.Name = "uSToolStripMenuItem";
            this.uSToolStripMenuItem.Size = new Size(122, 22);
            this.uSToolStripMenuItem.Text = "US";
            this.uSToolStripMenuItem.Click += new EventHandler(this.uSToolStripMenuItem_Click);
            // 
            // canadaToolStripMenuItem
            // 
            this.canadaToolStripMenuItem.Name = "canadaToolStripMenuItem";
            this.canadaToolStripMenuItem.Size = new Size(122, 22);
            this.canadaToolStripMenuItem.Text = "Canada";
            this.canadaToolStripMenuItem.Click += new EventHandler(this.canadaToolStripMenuItem_Click);
            // 
            // uKToolStripMenuItem
            // 
            this.uKToolStripMenuItem.Name = "uKToolStripMenuItem";
            this.uKToolStripMenuItem.Size = new Size(122, 22);
            this.uKToolStripMenuItem.Text = "UK";
            this.uKToolStripMenuItem.Click += new EventHandler(this.uKToolStripMenuItem_Click);
            // 
            // franceToolStripMenuItem
            // 
            this.franceToolStripMenuItem.Name = "franceToolStripMenuItem";
            this.franceToolStripMenuItem.Size = new Size(122, 22);
            this.franceToolStripMenuItem.Text = "France";
            this.franceToolStripMenuItem.Click += new EventHandler(this.franceToolStripMenuItem_Click);
            // 
            // germanyToolStripMenuItem
            // 
            this.germanyToolStripMenuItem.Name = "germanyToolStripMenuItem";
            this.germanyToolStripMenuItem.Size = new Size(122, 22);
            this.germanyToolStripMenuItem.Text = "Germany";
            this.germanyToolStripMenuItem.Click += new EventHandler(this.germanyToolStripMenuItem_Click);
            // 
            // japanToolStripMenuItem
            // 
            this.japanToolStripMenuItem.Name = "japanToolStripMenuItem";
            this.japanToolStripMenuItem.Size = new Size(122, 22);
            this.japanToolStripMenuItem.Text = "Japan";
            this.japanToolStripMenuItem.Click += new EventHandler(this.japanToolStripMenuItem_Click);
            // 
            // btnNextResults
            // 
            this.btnNextResults.DisplayStyle = ToolStripItemDisplayStyle.Text;
            this.btnNextResults.Image = ((Image)(resources.GetObject("btnNextResults.Image")));
            this.btnNextResults.ImageTransparentColor = Color.Magenta;
            this.btnNextResults.Name = "btnNextResults";
            this.btnNextResults.Size = new Size(90, 28);
            this.btnNextResults.Text = "Next 10 Results";
            this.btnNextResults.Click += new EventHandler(this.btnNextResults_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 31);
            // 
            // dvdDataConnector
            // 
            this.dvdDataConnector.DataSource = typeof(AmazonDVD);
            this.dvdDataConnector.CurrentChanged += new EventHandler(this.dvdDataConnector_CurrentChanged);
            // 
            // titleDataGridViewTextBoxColumn
            // 
            this.titleDataGridViewTextBoxColumn.DataPropertyName = "Title";
            this.titleDataGridViewTextBoxColumn.HeaderText = "Title";
            this.titleDataGridViewTextBoxColumn.Name = "titleDataGridViewTextBoxColumn";
            this.titleDataGridViewTextBoxColumn.ReadOnly = true;
            this.titleDataGridViewTextBoxColumn.Width = 200;
            // 
            // directorsDataGridViewTextBoxColumn
            // 
            this.directorsDataGridViewTextBoxColumn.DataPropertyName = "Directors";
            this.directorsDataGridViewTextBoxColumn.HeaderText = "Director";
            this.directorsDataGridViewTextBoxColumn.Name = "directorsDataGridViewTextBoxColumn";
            this.directorsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // actorsDataGridViewTextBoxColumn
            // 
            this.actorsDataGridViewTextBoxColumn.DataPropertyName = "Actors";
            this.actorsDataGridViewTextBoxColumn.HeaderText = "Actors";
            this.actorsDataGridViewTextBoxColumn.Name = "actorsDataGridViewTextBoxColumn";
            this.actorsDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // descriptionDataGridViewTextBoxColumn
            // 
            this.descriptionDataGridViewTextBoxColumn.DataPropertyName = "Description";
            this.descriptionDataGridViewTextBoxColumn.HeaderText = "Description";
            this.descriptionDataGridViewTextBoxColumn.Name = "descriptionDataGridViewTextBoxColumn";
            this.descriptionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // ratingDataGridViewTextBoxColumn
            // 
            this.ratingDataGridViewTextBoxColumn.DataPropertyName = "Rating";
            this.ratingDataGridViewTextBoxColumn.HeaderText = "Rating";
            this.ratingDataGridViewTextBoxColumn.Name = "ratingDataGridViewTextBoxColumn";
            this.ratingDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // webPageUrlDataGridViewTextBoxColumn
            // 
            this.webPageUrlDataGridViewTextBoxColumn.DataPropertyName = "WebPageUrl";
            this.webPageUrlDataGridViewTextBoxColumn.HeaderText = "WebPageUrl";
            this.webPageUrlDataGridViewTextBoxColumn.Name = "webPageUrlDataGridViewTextBoxColumn";
            this.webPageUrlDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // uPCDataGridViewTextBoxColumn
            // 
            this.uPCDataGridViewTextBoxColumn.DataPropertyName = "UPC";
            this.uPCDataGridViewTextBoxColumn.HeaderText = "UPC";
            this.uPCDataGridViewTextBoxColumn.Name = "uPCDataGridViewTextBoxColumn";
            this.uPCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // imageUrlDataGridViewTextBoxColumn
            // 
            this.imageUrlDataGridViewTextBoxColumn.DataPropertyName = "ImageUrl";
            this.imageUrlDataGridViewTextBoxColumn.HeaderText = "ImageUrl";
            this.imageUrlDataGridViewTextBoxColumn.Name = "imageUrlDataGridViewTextBoxColumn";
            this.imageUrlDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // FormAmazonSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(825, 487);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtLanguage);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dataGridView1);
            this.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "FormAmazonSearch";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Search Amazon";
            this.Load += new EventHandler(this.SearchAmazon_Load);
            this.KeyDown += new KeyEventHandler(this.SearchAmazon_KeyDown);
            ((ISupportInitialize)(this.dataGridView1)).EndInit();
            ((ISupportInitialize)(this.picCoverArt)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize)(this.dvdDataConnector)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
