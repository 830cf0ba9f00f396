namespace DVDLibraryManager
{
    using System;
    using System.IO;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Globalization;
    using Microsoft.Win32;
    using System.ComponentModel;

    class Util
    {
        //
        // ErrorLog to log any exceptions and other information to help diagnose errors
        //
        static List<string> m_ErrorLog = new List<string>();
        public static List<string> ErrorLog
        {
            get { return m_ErrorLog; }
        }

        public static void LogException(Exception ex)
        {
            // Only the source and message are kept, not the stack trace.
            LogError(ex.Source + " - " + ex.Message);
        }
        public static void LogError(string error)
        {
            // The log is bounded by MaxErrors. Once that many entries exist, the oldest one is
            // dropped before each new one is added.
            if (m_ErrorLog.Count >= Properties.Settings.Default.MaxErrors)
            {
                m_ErrorLog.RemoveAt(0);
            }
            m_ErrorLog.Add(DateTime.Now.ToLongTimeString() + ": " + error);
        }

        //
        // ProductName
        // name of DVD Library Manager
        //
        public static string ProductName
        {
            get
            {
                return Application.ProductName + " v" + Application.ProductVersion;
            }
        }

        //
        // ConvertDateFromAmazonToVMC
        // Convert from american date format to Vista format
        //
        public static string ConvertDateFromAmazonToVMC(string amazonDate)
        {
            string result;

            try
            {
                // trim it
                amazonDate = amazonDate.Trim();

                // see if date is empty
                if (amazonDate.Length == 0)
                {
                    return "";
                }

                //
                // Format the string into something vista can recognise
                //
                string[] format = new string[]
                {
                    "d",
                    "yyyy",
                    "yyyy-MM",
                    "yyyyMMdd",
                    "yyyy0000",
                    "yyyyMM00",
                    "yyyy00dd",
                    "yyyy-MM-dd",
                    "yyyy/MM/dd",
                    "yyyy MM dd"
                };

                //
                // if only a year was specified then append 01 for mmdd
                //
                if (amazonDate.Length == 4)
                {
                    // A bare year such as "1999" becomes "1999 01 01" so that it matches the "yyyy
                    // MM dd" pattern. The AllowWhiteSpaces flag tolerates the spaces.
                    amazonDate += " 01 01";
                }

                // ParseExact tries each pattern in order against the current UI culture. Input
                // that matches none of them throws, and the catch below logs it and returns "".
                DateTime varDate = DateTime.ParseExact(amazonDate, format, Application.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);

                result = varDate.ToString("yyyy MM dd");
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = "";
            }
            return result;
        }

        public static string ConvertYearFromAmazonToVMC(string amazonDate)
        {
            string result;

            try
            {
                // trim it
                amazonDate = amazonDate.Trim();

                // see if date is empty
                if (amazonDate.Length == 0)
                {
                    return "";
                }

                //
                // Format the string into something vista can recognise
                //
                string[] format = new string[]
                {
                    "d",
                    "yyyy",
                    "yyyy-mm",
                    "yyyymmdd",
                    "yyyy0000",
                    "yyyymm00",
                    "yyyy00dd",
                    "yyyy-mm-dd",
                    "yyyy/mm/dd",
                    "yyyy mm dd"
                };

                //
                // if only a year was specified then append 01 for mmdd
                //
                if (amazonDate.Length == 4)
                {
                    // A bare year is padded the same way as in ConvertDateFromAmazonToVMC, so both
                    // methods accept the same inputs. Only the year is kept afterwards.
                    amazonDate += " 01 01";
                }

                DateTime varDate = DateTime.ParseExact(amazonDate, format, Application.CurrentCulture, DateTimeStyles.AllowWhiteSpaces);

                result = varDate.ToString("yyyy");
            }
            catch (Exception ex)
            {
                LogException(ex);
                result = "";
            }
            return result;
        }

        //
        // GetFileSize
        //
        // Retreives size of file passed. Returns -1 if any errors
        //
        public static long GetFileSize(string fileName)
        {
            // Returns -1 for a missing file, and also below when the file cannot be opened.
            if (!File.Exists(fileName))
            {
                return -1;
            }

            long varBytes = -1;

            try
            {
                using (FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
                {
                    varBytes = fs.Length;
                    fs.Close();
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
                varBytes = -1;
            }

            return varBytes;
        }

        //
        // IsImageFile
        // Treats every passed file as an image file
        //
        public static bool IsImageFile(string fileName)
        {
            // Every file is treated as an image; ReadImageFromFile returns null for anything that
            // will not decode.
            return true;
        }


        //
        // ReadImageFromFile()
        // Takes filename and returns an bitmap
        //

        public static System.Drawing.Image ReadImageFromFile(string fileName)
        {
            try
            {
                if (File.Exists(fileName))
                {
                    // The whole file is read into memory first, so the file handle is released
                    // before the image is used and the file is not held open afterwards.
                    using (FileStream fs = new FileStream(fileName, System.IO.FileMode.Open, FileAccess.Read))
                    {
                        byte[] rawData = new byte[fs.Length];

                        fs.Read(rawData, 0, (int)fs.Length);

                        using (MemoryStream mem = new MemoryStream(rawData))
                        {
                            System.Drawing.Bitmap varImage = new System.Drawing.Bitmap(mem);

                            // The decoded bitmap is copied onto a new 32-bit bitmap of the same
                            // size, which Graphics can draw on whatever the source's pixel format,
                            // palette images included. GDI+ needs the source stream to stay open
                            // for a bitmap's whole lifetime, and the memory stream is disposed on
                            // return, so the copy is what lets the image outlive it.
                            System.Drawing.Bitmap varNewImage = new System.Drawing.Bitmap(varImage.Width, varImage.Height);

                            System.Drawing.Graphics varGraphics = Graphics.FromImage(varNewImage);

                            GraphicsUnit units = GraphicsUnit.World;
                            varGraphics.DrawImage(varImage, varNewImage.GetBounds(ref units));
                            varGraphics.Dispose();
                            varImage.Dispose();

                            return varNewImage;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            // Returns null when the file does not exist or cannot be read or decoded; the error is
            // logged.
            return null;
        }
        //
        // OpenWithDefaultProgram()
        // Opens the file in the program the system associates with it. Mono's shell execute
        // does not hand a plain file to xdg-open, so there xdg-open is started directly.
        //
        public static void OpenWithDefaultProgram(string fileName)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", "\"" + fileName + "\"");
            }
            else
            {
                Process.Start(fileName);
            }
        }

        //
        // GetSuggestedMovieName()
        // Take the folder name make it look like a DVD name
        //
        public static string GetSuggestedMovieName(string dvdFolderNameFullPath)
        {
            // Get filename then replace _ and . with spaces
            string varMovieName = Path.GetFileName(dvdFolderNameFullPath);


            // For example, "The_Matrix.1999" becomes "The Matrix 1999". Dashes are also turned
            // into spaces.
            varMovieName = varMovieName.Trim();
            varMovieName = varMovieName.Replace('_', ' ');
            varMovieName = varMovieName.Replace('-', ' ');
            varMovieName = varMovieName.Replace('.', ' ');

            return varMovieName;
        }

        //
        // FolderContainsFilesWithExtension
        //
        // returns true if folder contains exactly one file with the given extension
        //

        private static bool FolderContainsFilesWithExtension(string folderName, string extension)
        {
            // This is true only for exactly one match. A folder holding two files of the same
            // extension does not count as a video folder.
            if (Directory.GetFiles(folderName, "*." + extension).Length == 1)
            {
                return true;
            }
            return false;
        }

        private static bool ContainsVideos(string folderName)
        {
            foreach (string extension in Properties.Settings.Default.SupportedVideoFormats)
            {
                if (FolderContainsFilesWithExtension(folderName, extension))
                {
                    return true;
                }
            }
            return false;
        }
        //
        // IsMediaFolder
        //
        // Determines if a folder is DVD folder or a folder contains video files
        //
        public static bool IsMediaFolder(string folderName)
        {
            // Disc layouts are recognised by their standard folder or file names, without checking
            // for loose video files.
            if (Directory.Exists(Path.Combine(folderName, "VIDEO_TS")) ||
                File.Exists(Path.Combine(folderName, "VIDEO_TS.IFO")) ||
                File.Exists(Path.Combine(folderName, "VTS_01_1.VOB")) ||
                Directory.Exists(Path.Combine(folderName, "BDMV")) ||
                Directory.Exists(Path.Combine(folderName, "HVDVD_TS")))
            {
                return true;
            }

            // Loose video files are only considered when ScanForVideoFiles is on. Each supported
            // extension is checked separately.
            if (Properties.Settings.Default.ScanForVideoFiles && ContainsVideos(folderName))
            {
                return true;
            }
            return false;
        }

        private static void GetSubFolders(string startFolder, List<string> folderList)
        {
            DirectoryInfo[] dirs = null;

            try
            {
                DirectoryInfo folderInfo = new DirectoryInfo(startFolder);
                dirs = folderInfo.GetDirectories();

                foreach (DirectoryInfo dir in dirs)
                {
                    folderList.Add(dir.FullName);

                    // Recursion stops at a media folder. The media folder itself is listed, but
                    // nothing beneath it is.
                    if (!IsMediaFolder(dir.FullName))
                    {
                        GetSubFolders(dir.FullName, folderList);
                    }
                }
            }
            catch (Exception ex)
            {
                // An unreadable folder is logged and skipped. Folders already added by this call
                // stay in the list.
                LogException(ex);
            }

        }

        public static ArrayList GetAllFilesInDVDInfoCache(
            BackgroundWorker worker,
            DoWorkEventArgs workEvent)
        {
            // If cancelling, just exit now
            if (workEvent != null && worker != null && worker.CancellationPending)
            {
                workEvent.Cancel = true;
                return new ArrayList();
            }

            //
            // Process each cached item
            //
            string saveFolder = DVDMovieInformation.GetMetaDataSaveFolder();

            if (Directory.Exists(saveFolder))
            {
                // Only names shaped as eight characters, a dash, eight characters and ".XML" are
                // taken from the metadata cache, the form GetDVDCacheFileName writes.
                string[] xmlFiles = Directory.GetFiles(
                    saveFolder,
                    "????????-????????.XML");

                // The capacity is set to the number of matching cache files found.
                ArrayList files = new ArrayList(xmlFiles.Length);

                foreach (string file in xmlFiles)
                {
                    // just add the name to the list
                    files.Add(Path.GetFileName(file).ToUpper());

                    // If cancelling, just exit now
                    if (worker != null && worker.CancellationPending)
                    {
                        workEvent.Cancel = true;
                        // On cancel the partial, unsorted list gathered so far is returned.
                        return files;
                    }
                }
                files.Sort();
                return files;
            }
            else
            {
                // A missing save folder gives an empty list rather than an error.
                return new ArrayList();
            }
        }

        public static List<MovieInformation> GetMovies(
            ArrayList xmlFiles,
            BackgroundWorker worker,
            DoWorkEventArgs workEvent)
        {
            List<MovieInformation> movieList = new List<MovieInformation>();

            // If cancelling, just exit now
            if (workEvent != null && worker != null && worker.CancellationPending)
            {
                workEvent.Cancel = true;
                return movieList;
            }

            try
            {
                foreach (string xmlFile in xmlFiles)
                {
                    // A file that fails to load ends the loop through the outer catch. Movies read
                    // before it are still returned.
                    movieList.Add(new DVDMovieInformation(Path.Combine(DVDMovieInformation.GetMetaDataSaveFolder(), xmlFile)));

                    // If cancelling, just exit now
                    if (worker != null)
                    {
                        // Progress is reported as the running count of movies, not as a
                        // percentage.
                        worker.ReportProgress(movieList.Count);

                        if (worker.CancellationPending)
                        {
                            workEvent.Cancel = true;
                            return movieList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return movieList;
        }

        public static List<MovieInformation> GetMovies(
            BackgroundWorker worker,
            DoWorkEventArgs workEvent)
        {
            List<MovieInformation> movieList = new List<MovieInformation>();

            try
            {
                // If cancelling, just exit now
                if (workEvent != null && worker != null && worker.CancellationPending)
                {
                    workEvent.Cancel = true;
                    return movieList;
                }

                //
                // Get the locations set by Windows Vista Media Centre
                //
                List<string> validMonitoredFolders = GetMonitoredFolders();

                //
                // Take care of any additional folders
                //
                if (Properties.Settings.Default.AdditionalFolders != null)
                {
                    foreach (string folder in Properties.Settings.Default.AdditionalFolders)
                    {
                        // Additional folders are appended after the Media Center folders and go
                        // through the same exclusion test.
                        validMonitoredFolders.Add(folder);
                    }
                }

                //
                // folder list of folders to be process
                //
                foreach (string folder in validMonitoredFolders)
                {
                    bool passedExclusionTest = true;
                    if (Properties.Settings.Default.ExcludedFolders != null &&
                        Properties.Settings.Default.ExcludedFolders.Contains(folder.ToUpper()))
                    {
                        passedExclusionTest = false;
                    }

                    if (passedExclusionTest)
                    {
                        List<string> folders = new List<string>();

                        // Subfolders are collected first and the root is appended last, so the
                        // root folder is processed after everything beneath it.
                        GetSubFolders(folder, folders);

                        folders.Add(folder);

                        // now process each folder
                        foreach (string subFolder in folders)
                        {
                            // Recorded-TV files are only loaded when LoadDVRMS is exactly 1.
                            if (Properties.Settings.Default.LoadDVRMS == 1)
                            {
                                // find all .DVR-MS in root folders
                                string[] filenames = Directory.GetFiles(subFolder, "*.dvr-ms");
                                foreach (string filename in filenames)
                                {
                                    movieList.Add(new DVRMSMovieInformation(filename));
                                }
                            }


                            DVDMovieInformation movie = null;
                            try
                            {
                                // A folder that fails to load is logged and skipped, so one bad
                                // folder does not stop the scan.
                                movie = DVDMovieInformation.FromFile(subFolder);
                            }
                            catch (Exception ex)
                            {
                                LogException(ex);
                                movie = null;
                            }
                            if (movie != null)
                            {
                                movieList.Add(movie);

                                // If cancelling, just exit now
                                if (worker != null)
                                {
                                    worker.ReportProgress(movieList.Count);

                                    if (worker.CancellationPending)
                                    {
                                        workEvent.Cancel = true;
                                        return movieList;
                                    }
                                }
                            }
                        }
                    }
                    else if (worker != null)
                    {
                        // Skipped folders still report progress and check for cancellation, so the
                        // progress display keeps moving.
                        worker.ReportProgress(movieList.Count);

                        if (worker.CancellationPending)
                        {
                            workEvent.Cancel = true;
                            return movieList;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogException(ex);
            }

            return movieList;
        }

        //
        // GetMonitoredFolders()
        //
        // retrieve the folders being monitored
        // return a list of strings
        //
        public static List<string> GetMonitoredFolders()
        {
            List<string> folderList = new List<string>();
            try
            {
                // The key is absent when Media Center has no movie folders configured. The result
                // is then an empty list, including no standard locations.
                RegistryKey movieFoldersKey = Registry.CurrentUser.OpenSubKey(
                    "Software\\Microsoft\\Windows\\CurrentVersion\\Media Center\\MediaFolders\\Movie");

                if (movieFoldersKey != null)
                {
                    foreach (string value in movieFoldersKey.GetValueNames())
                    {
                        RegistryValueKind rvk = movieFoldersKey.GetValueKind(value);

                        // keys to be added start with "Folder" the code below adds only
                        // folders
                        if (rvk == RegistryValueKind.String && value.StartsWith("Folder"))
                        {
                            folderList.Add(
                                (string)movieFoldersKey.GetValue(value));
                        }
                    }

                    //
                    // Add standard locations
                    //
                    folderList.Add(Environment.GetEnvironmentVariable("USERPROFILE") + "\\Videos");
                    folderList.Add(Environment.GetEnvironmentVariable("PUBLIC") + "\\Videos");
                    movieFoldersKey.Close();
                }
            }
            catch (System.Security.SecurityException ex)
            {
                LogException(ex);
                MessageBox.Show(
                    "Security Exception: " + ex.ToString(), ProductName);
            }
            catch (Exception ex)
            {
                LogException(ex);
                MessageBox.Show(
                    "Exception: " + ex.ToString(), ProductName);
            }
            return folderList;
        }
    }
}
