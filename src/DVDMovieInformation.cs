using System;
using System.IO;
using System.Xml;

namespace DVDLibraryManager
{
    /// <summary>
    /// Holds information about a DVD folder, or about a loose DVD cache XML file, so that a
    /// library can be built from it. The DVD ID comes from the folder's *.dvdid.xml file and
    /// names the cache file in Media Center's DvdInfoCache folder.
    /// </summary>
    public class DVDMovieInformation : MovieInformation
    {
        #region Variables
        private string m_DVDID = "";
        private string m_DVDIDXMLFileName = "";
        private static Random m_Random = new Random();
        #endregion

        #region Constructors
        /// <summary>
        /// An existing file is a cache XML file that no DVD owns, and the metadata is read from
        /// it; anything else is a folder, filled in by FromFile.
        /// </summary>
        public DVDMovieInformation(string fileName)
            : base(fileName)
        {
            this.MovieFileType = FileType.DVD;
            this.MetaData = new DVDMetaData();
            if (File.Exists(fileName))
            {
                MetaData.ReadMetaData(fileName);
            }
        }
        #endregion

        #region Properties
        public string DVDID
        {
            get { return m_DVDID; }
        }

        /// <summary>
        /// The name of the DVD ID file within the folder, or "" when there is none.
        /// </summary>
        public string DVDIDXMLFileName
        {
            get { return m_DVDIDXMLFileName; }
        }
        #endregion

        #region Static Methods
        /// <summary>
        /// Returns null unless the folder is a media folder. The folder's DVD ID file gives the
        /// ID, and the metadata comes from that ID's cache file when it exists.
        /// </summary>
        public static DVDMovieInformation FromFile(string folderName)
        {
            if (!Util.IsMediaFolder(folderName))
            {
                return null;
            }
            DVDMovieInformation movieInfo = new DVDMovieInformation(folderName);
            string[] idFiles = Directory.GetFiles(folderName, "*.dvdid.xml");
            if (idFiles.Length > 0)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(idFiles[0]);
                XmlNode id = doc.SelectSingleNode("/DISC/ID");
                movieInfo.m_DVDIDXMLFileName = Path.GetFileName(idFiles[0]);
                movieInfo.m_DVDID = id == null ? "" : id.InnerText.Trim();
                string cacheFile = movieInfo.m_DVDID.Length > 0 ? GetDVDCacheFileName(movieInfo.m_DVDID) : "";
                if (File.Exists(cacheFile))
                {
                    movieInfo.MetaData.ReadMetaData(cacheFile);
                }
            }
            return movieInfo;
        }

        /// <summary>
        /// Media Center's DVD cache folder.
        /// </summary>
        public static string GetMetaDataSaveFolder()
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
                "Microsoft", "eHome", "DvdInfoCache");
        }

        /// <summary>
        /// The cache file of an ID: "ab12|cd34" gives "AB12-CD34.XML" in the cache folder.
        /// </summary>
        public static string GetDVDCacheFileName(string dvdID)
        {
            return Path.Combine(GetMetaDataSaveFolder(), dvdID.ToUpper().Replace("|", "-") + ".XML");
        }

        /// <summary>
        /// A new ID, 8 hex digits | 8 hex digits, whose cache file does not exist yet.
        /// </summary>
        public static string GenerateNewDVDID()
        {
            string dvdID;
            do
            {
                dvdID = m_Random.Next().ToString("x8") + "|" + m_Random.Next().ToString("x8");
            }
            while (File.Exists(GetDVDCacheFileName(dvdID)));
            return dvdID;
        }

        /// <summary>
        /// Writes the DVD ID file into the folder; true on success.
        /// </summary>
        public static bool CreateDVDIDXMLFile(string folderName, string title, string dvdID, string fileName)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement disc = doc.CreateElement("DISC");
                doc.AppendChild(disc);
                disc.AppendChild(doc.CreateElement("NAME")).InnerText = title;
                disc.AppendChild(doc.CreateElement("ID")).InnerText = dvdID;
                doc.Save(Path.Combine(folderName, fileName));
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Opens the folder's VIDEO_TS.IFO with the default program.
        /// </summary>
        public static void PlayDVDFolder(string folderName)
        {
            string mainMovieName = Path.Combine(folderName, "VIDEO_TS", "VIDEO_TS.IFO");
            if (File.Exists(mainMovieName))
            {
                Util.OpenWithDefaultProgram(mainMovieName);
            }
            else
            {
                Util.LogError("Cannot play, IFO file doesn't exist: " + mainMovieName);
            }
        }
        #endregion
    }
}
