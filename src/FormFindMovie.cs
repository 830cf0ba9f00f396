/*
 * A dialog for typing part of a movie title. The caller may preset SearchText, which is shown on
 * load. Find copies the box back into SearchText and closes with OK.
 */
using System;
using System.Windows.Forms;

namespace DVDLibraryManager
{
    public partial class FormFindMovie : Form
    {
        private string m_SearchText;
        public string SearchText
        {
            get { return m_SearchText; }
            set { m_SearchText = value;}
        }

        public FormFindMovie()
        {
            InitializeComponent();
        }

        private void FormFindMovie_Load(object sender, EventArgs e)
        {
            txtMovieName.Text = m_SearchText;
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            // Cancel skips this step, so SearchText keeps whatever the caller preset.
            m_SearchText = txtMovieName.Text;
        }
    }
}
