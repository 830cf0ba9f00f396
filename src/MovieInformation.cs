using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// Holds information about a DVD so that a library
    /// can be built from it.
    /// </summary>
    public class MovieInformation
    {
        #region Enums
        /// <summary>
        /// DVD is 0, so an instance reports DVD until MovieFileType is set.
        /// </summary>
        public enum FileType 
        { 
          DVD  = 0,
          DVRMS = 1
        }
        #endregion

        #region Variables
        private string    m_FileName;
        private FileType  m_MovieFileType;
        /// <summary>
        /// Stays null after construction. Subclasses such as DVRMSMovieInformation assign it, so
        /// code holding a plain MovieInformation must check for null.
        /// </summary>
        private MovieMetaData m_metaData = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructs a MovieInformation object for the
        /// specified file name.
        /// </summary>
        /// <param name="fileName">Complete path and filename of
        /// the file to create a MovieInformation object for.
        /// </param>
        public MovieInformation(string fileName)
        {
            // Only stores the path; the file is not opened or checked here.
            m_FileName = fileName;
        }
        #endregion

        #region Properties
        
        /// <summary>
        /// The name of the file that this MovieInformation
        /// object is for.
        /// </summary>
        public string FileName
        {
            get { return m_FileName; }
            set { m_FileName = value; }
        }

        public MovieMetaData MetaData
        {
            get { return m_metaData; }
            set { m_metaData = value; }
        }

        public FileType MovieFileType
        {
            get { return m_MovieFileType; }
            set { m_MovieFileType = value; }
        }

        #endregion
    }
}
