using System;
using System.Collections;

namespace DVDLibraryManager
{
    /// <summary>
    /// The value of one attribute of a DVR-MS file.
    /// </summary>
    public class DVRMSMetadataItem
    {
        private object m_Value;

        public DVRMSMetadataItem(object value)
        {
            m_Value = value;
        }

        public object Value
        {
            get { return m_Value; }
        }
    }

    /// <summary>
    /// Reads and sets attributes in a dictionary of DVRMSMetadataItem, keyed by name.
    /// </summary>
    public static class DVRMSMetadataHelper
    {
        public static string GetMetadataItemAsString(IDictionary items, string name)
        {
            DVRMSMetadataItem item = items[name] as DVRMSMetadataItem;
            if (item == null || item.Value == null)
            {
                return "";
            }
            return item.Value.ToString();
        }

        public static void SetMetadataItemAsString(IDictionary items, string name, string value)
        {
            items[name] = new DVRMSMetadataItem(value);
        }
    }

    /// <summary>
    /// Opens a DVR-MS recording, which is an ASF file, and reads or writes its attributes:
    /// Title and Author from the content description, the "WM/..." names from the extended
    /// content description.
    /// </summary>
    public class DVRMSMetadataEditor : IDisposable
    {
        private TagLib.Asf.File m_File;

        public DVRMSMetadataEditor(string fileName)
        {
            m_File = new TagLib.Asf.File(fileName);
        }

        private TagLib.Asf.Tag Tag
        {
            get { return (TagLib.Asf.Tag)m_File.GetTag(TagLib.TagTypes.Asf, true); }
        }

        public IDictionary GetAttributes()
        {
            Hashtable items = new Hashtable();
            TagLib.Asf.Tag tag = Tag;
            foreach (TagLib.Asf.ContentDescriptor descriptor in tag)
            {
                items[descriptor.Name] = new DVRMSMetadataItem(descriptor.ToString());
            }
            items["Title"] = new DVRMSMetadataItem(tag.Title);
            items["Author"] = new DVRMSMetadataItem(tag.JoinedPerformers);
            return items;
        }

        /// <summary>
        /// Writes the given attributes into the file; attributes not given are kept.
        /// </summary>
        public void SetAttributes(IDictionary items)
        {
            TagLib.Asf.Tag tag = Tag;
            foreach (DictionaryEntry entry in items)
            {
                string name = (string)entry.Key;
                string value = DVRMSMetadataHelper.GetMetadataItemAsString(items, name);
                if (name == "Title")
                {
                    tag.Title = value;
                }
                else if (name == "Author")
                {
                    tag.Performers = new string[] { value };
                }
                else
                {
                    tag.SetDescriptorString(value, name);
                }
            }
            m_File.Save();
        }

        public void Dispose()
        {
            m_File.Dispose();
        }
    }
}
