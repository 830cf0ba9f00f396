/*
 * Holds a chapter number and name. DVDMetaData builds one for each title/chapter element it reads
 * and writes each back as chapterNum and chapterTitle.
 */
namespace DVDLibraryManager
{
    /// <summary>
    /// One chapter of a DVD: its number and its name.
    /// </summary>
    public class DVDChapter
    {
        #region Variables
        private int m_ChapterNumber;
        private string m_ChapterName;
        #endregion

        #region Constructors
        /// <summary>
        /// No checks are made: any number, including zero or a negative one, and a null name are
        /// stored as given.
        /// </summary>
        public DVDChapter(int chapterNumber, string chapterName)
        {
            m_ChapterNumber = chapterNumber;
            m_ChapterName = chapterName;
        }
        #endregion

        #region Properties
        public int ChapterNumber
        {
            get { return m_ChapterNumber; }
            set { m_ChapterNumber = value; }
        }

        public string ChapterName
        {
            get { return m_ChapterName; }
            set { m_ChapterName = value; }
        }
        #endregion
    }
}
