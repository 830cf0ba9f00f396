using System.Windows.Forms;

namespace DVDLibraryManager
{
    /// <summary>
    /// Holds information about a DVR-MS file so that a library
    /// can be built from it.
    /// </summary>
    public class DVRMSMovieInformation : MovieInformation
    {
        #region Constructors
        public DVRMSMovieInformation(string fileName)
            : base(fileName)
        {
            this.MovieFileType = FileType.DVRMS;
            // MetaData must be assigned before ReadMetaData runs, because the base constructor
            // leaves it null; swapping these two lines throws.
            this.MetaData = new DVRMSMetaData();
            MetaData.ReadMetaData(fileName);
        }
        #endregion

        #region Static Methods
        public static DVRMSMovieInformation FromFile(string fileName)
        {
            DVRMSMovieInformation movieInfo = new DVRMSMovieInformation(fileName);
            return movieInfo;
        }
        #endregion
    }
}
