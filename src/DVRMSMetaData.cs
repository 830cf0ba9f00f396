using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing.Drawing2D;


namespace DVDLibraryManager
{
    public class DVRMSMetaData : MovieMetaData
    {
        public override bool ReadMetaData(string dvrmsFile)
        {
            using (DVRMSMetadataEditor editor = new DVRMSMetadataEditor(dvrmsFile))
            {
                IDictionary dvrmsTags = editor.GetAttributes();

                string szTags = "";
                // Every tag key and value of each file read is dumped to the error log.
                Util.LogError("----" + dvrmsFile + "----");
                
                foreach (DictionaryEntry de in dvrmsTags)
                {
                    // Assumes each value is a DVRMSMetadataItem; any other type throws
                    // InvalidCastException.
                    DVRMSMetadataItem item = (DVRMSMetadataItem)de.Value;
                    szTags = de.Key + " " + item.Value + "\r\n";
                    Util.LogError(szTags);
                }

                MovieTitle = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "Title");

                Synopsis = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "WM/SubTitleDescription");

                Genre = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "WM/Genre");

                Director = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "Author");

                string RelDate = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "WM/OriginalReleaseTime");
                // Keeps only the year, so "2004-05-12" becomes "2004". Shorter values leave
                // ReleaseDate unchanged.
                if (RelDate.Length >= 4)
                {
                    ReleaseDate = RelDate.Substring(0, 4); // get rid of the MM-DD part of the release date.
                }

                // This needs some additional processing as it is just a string with / separators
                // instead of our separate list of lead performers
                string CastCrew = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "WM/MediaCredits");
                // Slash-separated credits become comma-separated, so "A/B/C" becomes "A,B,C".
                LeadPerformer = CastCrew.Replace('/', ',');

                MPAARating = DVRMSMetadataHelper.GetMetadataItemAsString(dvrmsTags, "WM/ParentalRating");
            }
            return true;
        }

        public override bool WriteMetaData(string destination)
        {
             try
             {
                using (DVRMSMetadataEditor editor = new DVRMSMetadataEditor(destination))
                {                    
                
                    Hashtable dvrmsTags = new Hashtable();

                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "Title", MovieTitle);
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "WM/SubTitleDescription", Synopsis);
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "WM/Genre", Genre);
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "Author", Director);

                    string RelDate = ReleaseDate;
                    // Truncated to the year before writing, matching the read side.
                    if (RelDate.Length >= 4)
                    {
                        RelDate = RelDate.Substring(0, 4);
                    }
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "WM/OriginalReleaseTime", RelDate);

                    // This needs some additional processing as it is just a string with / separators
                    // instead of our separate list of lead performers
                    LeadPerformer = LeadPerformer.Replace(',', '/');
                    LeadPerformer = LeadPerformer.Replace(';', '/');
                    LeadPerformer = LeadPerformer.Replace(" /", "/");
                    LeadPerformer = LeadPerformer.Replace("/ ", "/");

                    // LeadPerformer on this object stays in slash form afterwards, so "A, B; C"
                    // becomes "A/B/C".
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "WM/MediaCredits", LeadPerformer);
                    DVRMSMetadataHelper.SetMetadataItemAsString(dvrmsTags, "WM/ParentalRating", MPAARating);

                    editor.SetAttributes(dvrmsTags);
                }
              }
              catch (Exception ex)
              {
                  Util.LogException(ex);
                  return false;
              }

              try
              {
                  // The rename away and back is meant to make the media center drop its cached
                  // view of the file. It runs only after the tag write succeeded. If a file
                  // with the temporary name already exists, File.Move throws and the message is
                  // shown.
                  string TempFileName = destination + "_TEMP_";
                  File.Move(destination, TempFileName);

                  // Rename back again to our original filename
                  File.Move(TempFileName, destination);
              }
              catch (Exception)
              {
                  System.Windows.Forms.MessageBox.Show("Error renaming DVR-MS file to clear VMC cache!");
              }

            // A failed tag write returns false above; a failed rename is reported only through the
            // message box.
            return true;
        }
    }
}
