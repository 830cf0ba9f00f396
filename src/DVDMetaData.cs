/*
 * Reads and writes the DVD cache XML that backs MovieMetaData's fields. ReadMetaData loads the
 * file, copies the text of each MDR-DVD child into the matching property through GetText, and adds
 * a DVDChapter for each title/chapter element. WriteMetaData builds the same tree with AddText and
 * saves it, so a written file reads back into the same fields. Both catch every exception, log it
 * through Util and return false instead of throwing.
 */
using System;
using System.IO;
using System.Xml;

namespace DVDLibraryManager
{
    /// <summary>
    /// Metadata kept in Media Center's DVD cache XML: METADATA/MDR-DVD with one element per
    /// field and a title element holding the synopsis and the chapters.
    /// </summary>
    public class DVDMetaData : MovieMetaData
    {
        #region Read
        /// <summary>
        /// Fills every field from the cache file. The cover image is loaded only when
        /// LoadCoverArt is 1. Returns false, after logging, when the file cannot be read.
        /// </summary>
        public override bool ReadMetaData(string source)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(source);
                // A file that loads but lacks this element is rejected before any field is
                // changed.
                XmlNode dvd = doc.SelectSingleNode("/METADATA/MDR-DVD");
                if (dvd == null)
                {
                    Util.LogError("No MDR-DVD element in " + source);
                    return false;
                }
                // A missing element gives "", so a partial file still loads and the absent fields
                // become empty.
                MovieTitle = GetText(dvd, "dvdTitle");
                Studio = GetText(dvd, "studio");
                LeadPerformer = GetText(dvd, "leadPerformer");
                Director = GetText(dvd, "director");
                MPAARating = GetText(dvd, "MPAARating");
                Language = GetText(dvd, "language");
                ReleaseDate = GetText(dvd, "releaseDate");
                Genre = GetText(dvd, "genre");
                CoverArt = GetText(dvd, "largeCoverParams");
                DataProvider = GetText(dvd, "dataProvider");
                Duration = GetText(dvd, "duration");
                Synopsis = GetText(dvd, "title/synopsis");
                // Chapters are appended to the existing Chapters list in file order.
                foreach (XmlNode chapter in dvd.SelectNodes("title/chapter"))
                {
                    int chapterNumber;
                    // A chapter whose chapterNum is not an integer, e.g. "" or "3a", is skipped
                    // rather than failing the whole read.
                    if (int.TryParse(GetText(chapter, "chapterNum"), out chapterNumber))
                    {
                        Chapters.Add(new DVDChapter(chapterNumber, GetText(chapter, "chapterTitle")));
                    }
                }
                // When the setting is not 1 or the path is empty, CoverArtImage is left as it was.
                if (Properties.Settings.Default.LoadCoverArt == 1 && CoverArt.Length > 0)
                {
                    CoverArtImage = Util.ReadImageFromFile(CoverArt);
                }
            }
            catch (Exception ex)
            {
                // XML parse and I/O errors end here; fields already copied keep their new values.
                Util.LogException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Paths are relative to parent and carry no namespace, matching the unqualified elements
        /// of the cache file.
        /// </summary>
        private static string GetText(XmlNode parent, string path)
        {
            XmlNode node = parent.SelectSingleNode(path);
            return node == null ? "" : node.InnerText;
        }
        #endregion

        #region Write
        /// <summary>
        /// Writes every field to the cache file, creating its folder when needed. Returns false,
        /// after logging, when the file cannot be written.
        /// </summary>
        public override bool WriteMetaData(string destination)
        {
            try
            {
                // GetDirectoryName gives "" for a bare file name, which is then saved in the
                // working folder, so the length check skips creating a folder.
                string folder = Path.GetDirectoryName(destination);
                if (folder.Length > 0 && !Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
                // Elements are written in the order ReadMetaData looks them up, with the synopsis
                // and the chapters placed under title.
                XmlDocument doc = new XmlDocument();
                doc.AppendChild(doc.CreateXmlDeclaration("1.0", "utf-8", null));
                XmlElement dvd = doc.CreateElement("MDR-DVD");
                doc.AppendChild(doc.CreateElement("METADATA")).AppendChild(dvd);
                AddText(dvd, "dvdTitle", MovieTitle);
                AddText(dvd, "studio", Studio);
                AddText(dvd, "leadPerformer", LeadPerformer);
                AddText(dvd, "director", Director);
                AddText(dvd, "MPAARating", MPAARating);
                AddText(dvd, "language", Language);
                AddText(dvd, "releaseDate", ReleaseDate);
                AddText(dvd, "genre", Genre);
                AddText(dvd, "largeCoverParams", CoverArt);
                AddText(dvd, "dataProvider", DataProvider);
                AddText(dvd, "duration", Duration);
                // Title and synopsis are written even when there are no chapters and the synopsis
                // is empty.
                XmlElement title = doc.CreateElement("title");
                dvd.AppendChild(title);
                AddText(title, "synopsis", Synopsis);
                foreach (DVDChapter chapter in Chapters)
                {
                    XmlElement element = doc.CreateElement("chapter");
                    title.AppendChild(element);
                    // Example: chapter 3 named "Opening" becomes a chapter element with chapterNum
                    // "3" and chapterTitle "Opening", which int.TryParse reads back as 3.
                    AddText(element, "chapterNum", Convert.ToString(chapter.ChapterNumber));
                    AddText(element, "chapterTitle", chapter.ChapterName);
                }
                // Any existing file at destination is overwritten.
                doc.Save(destination);
            }
            catch (Exception ex)
            {
                Util.LogException(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// value must not be null: value.Length would throw, and WriteMetaData would catch that and
        /// return false. An empty value leaves an empty element, which GetText reads back as "".
        /// </summary>
        private static void AddText(XmlElement parent, string name, string value)
        {
            XmlElement element = parent.OwnerDocument.CreateElement(name);
            parent.AppendChild(element);
            if (value.Length > 0)
            {
                element.InnerText = value;
            }
        }
        #endregion
    }
}
