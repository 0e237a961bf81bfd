/*
 * Handles the application's file and web input/output. It writes, appends and reads text files,
 * downloads a URL to a local file, turns URLs into folder and file-name parts, and loads web or
 * data-URI images into bitmaps. The text and download methods report failures by building an
 * AppError and calling HandleError(true, false), then return false, null or -1 instead of
 * throwing. DownloadImageFromSRC fills the shared _fileNames list, which ClearFileNames,
 * RemoveSpecificImageUriFromFileNames, FileNames and DoesFileNamesContainSpecificURL read or
 * change, so a recorded URI is not loaded again until it is removed or cleared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Threading;
using System.Windows.Controls;
using System.Windows;
using Application = System.Windows.Application;
using System.Diagnostics;
using System.Net;
using mshtml;

namespace ChristmasScratchpadStory
{
    public class AppFileOperations
    {
        /// <summary>
        /// Image URIs that DownloadImageFromSRC has already turned into a bitmap; an entry here
        /// makes later calls for that URI return null.
        /// </summary>
        List<string> _fileNames;
        AppTools tools=null;
        /// <summary>
        /// Holds the most recent failure and is replaced on each new error.
        /// </summary>
        AppError error = null;

        public AppFileOperations()
        { 
            _fileNames=new List<string>();
            tools = new AppTools();
        }

        /// <summary>
        /// Overwrites any existing file, because the writer is opened with append set to false.
        /// Returns true on success and false after reporting the error.
        /// </summary>
        public bool CreateTextFile(string filePath, string content)
        {
            try
            {
                // The folder is created first because StreamWriter throws when the target
                // directory does not exist.
                if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                }
                StreamWriter sw = new StreamWriter(filePath, false);
                sw.Write(content);
                sw.Close();
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE, AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_DETAILS, e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            return true;
        }

        public bool AppendToTextFile(string filePath, string content)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                }
                // A missing file is created with the content. An existing file gets the content
                // added at its end with no separator, so callers must include their own newlines.
                if (!File.Exists(filePath))
                {
                    StreamWriter sw = new StreamWriter(filePath, false);
                    sw.Write(content);
                    sw.Close();
                }
                else
                {
                    StreamWriter sw = new StreamWriter(filePath, true);
                    sw.Write(content);
                    sw.Close();
                }
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE, AppDefs.ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE_DETAILS, e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_APPEND_TO_TEXT_FILE_TEXT);
                this.error.HandleError(true, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the whole file as one string. It returns null both when the file does not exist
        /// and when reading fails, and only the failure case shows an error.
        /// </summary>
        public string ReadTextFile(string filePath)
        {
            string txt = null;

            try
            {
                if (File.Exists(filePath))
                {
                    StreamReader sr = new StreamReader(filePath);
                    txt = sr.ReadToEnd();
                    sr.Close();
                    sr.Dispose();
                }
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE, AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_DETAILS, e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                this.error.HandleError(true, false);
                return null;
            }
            return txt;
        }


        /// <summary>
        /// Returns one entry per line, with line terminators removed by ReadLine. A missing file
        /// gives an empty list, and a read failure gives null.
        /// </summary>
        public List<string> ReadTextFileAsStringList(string filePath)
        {

            List<string> lines = new List<string>();

            try
            {
                if (File.Exists(filePath))
                {
                    StreamReader sr = new StreamReader(filePath);
                    String line = String.Empty;

                    while ((line = sr.ReadLine()) != null)
                    {
                        lines.Add(line);
                    }
                    sr.Close();
                    sr.Dispose();
                }
            }
            catch (Exception e)
            {
                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_READ_TEXT_FILE, AppDefs.ERROR_GUI_COULD_NOT_READ_TEXT_FILE_DETAILS, e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_READ_TEXT_FILE_TEXT);
                this.error.HandleError(true, false);
                return null;
            }
            return lines;
        }

        /// <summary>
        /// Returns the number of bytes saved, 0 when no request or response object was produced,
        /// and -1 after a reported failure.
        /// </summary>
        public int DownloadFileFromWeb(string remoteFilename, string localFilename)
        {
            int bytesProcessed = 0;

            Stream remoteStream = null;
            Stream localStream = null;
            WebResponse response = null;

            try
            {

                WebRequest request = WebRequest.Create(remoteFilename);

                if (request != null)
                {
                    response = request.GetResponse();
                    if (response != null)
                    {

                        remoteStream = response.GetResponseStream();

                        // File.Create truncates an existing local file. After a failure partway
                        // through, the file can be left holding only part of the data.
                        localStream = File.Create(localFilename);

                        byte[] buffer = new byte[1024];
                        int bytesRead;

                        // Copies in chunks of up to 1024 bytes until Read returns 0. For example,
                        // a 2500-byte body might arrive as 1024, 1024, 452 and then 0. The last
                        // write of zero bytes changes nothing, and the total is 2500.
                        do
                        {
                            bytesRead = remoteStream.Read(buffer, 0, buffer.Length);

                            localStream.Write(buffer, 0, bytesRead);

                            bytesProcessed += bytesRead;
                        } while (bytesRead > 0);
                    }
                }

            }
            catch (Exception e)
            {

                this.error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB, AppDefs.ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_DETAILS,
                    e.Message + AppDefs.NEWLINE + e.StackTrace, AppDefs.ERROR_GUI_COULD_NOT_DOWNLOAD_FILE_FROM_WEB_TEXT);
                this.error.HandleError(true, false);
                return -1;

            }

            finally
            {
                // Runs on success and on failure, so the response and both streams are closed
                // before the method returns.
                if (response != null) response.Close();
                if (remoteStream != null) remoteStream.Close();
                if (localStream != null) localStream.Close();
            }

            return bytesProcessed;

        }

        public static string TransformToWeb(string strUrl)
        {
            if (!strUrl.ToUpper().StartsWith("http://".ToUpper()) && !strUrl.ToUpper().StartsWith("https://".ToUpper()))
            {
                strUrl = "http://" + strUrl;
            }
            return strUrl;
        }

        /// <summary>
        /// Drops every character the platform forbids in file names. On Windows, "a:b?.txt" becomes
        /// "ab.txt".
        /// </summary>
        public static string GetSafeFileNameFromFileName(string fileName)
        {
            char[] invalidChars = Path.GetInvalidFileNameChars();
            List<char> invalidCharsList = new List<char>(invalidChars);
            string cleanedFileName = string.Empty;

            if (!fileName.Equals(string.Empty))
            {
                foreach (char fileNameChar in fileName)
                {
                    if (!invalidCharsList.Contains(fileNameChar))
                    {
                        cleanedFileName += fileNameChar;
                    }
                }
            }

            return cleanedFileName;
        }


        /// <summary>
        /// Takes the text after the last '/'. A URL ending in '/' gives an empty string, and a
        /// string with no '/' is used whole (LastIndexOf gives -1, so the substring starts at 0).
        /// </summary>
        public string GetFileNameFromUrl(string urlParam)
        {
            if (string.IsNullOrEmpty(urlParam))
            {
                return string.Empty;
            }
            string urlWork = urlParam;
            int pos = urlWork.LastIndexOf("/");
            if (pos == urlWork.Length - 1)
            {
                return string.Empty;
            }
            urlWork = urlWork.Substring(pos + 1);

            char[] invalidChars = Path.GetInvalidFileNameChars();
            List<char> invalidCharsList = new List<char>(invalidChars);
            string cleanedFileName = string.Empty;

            for (int i = 0; i < urlWork.Length; i++)
            {
                if (!invalidCharsList.Contains(urlWork[i]))
                {
                    cleanedFileName += urlWork[i];
                }
            }

            return cleanedFileName;

        }

        public string GetFolderNameFromUrl(string urlParam)
        {
            if (string.IsNullOrEmpty(urlParam))
            {
                return string.Empty;
            }

            int pos = urlParam.LastIndexOf("/");
            if (pos > 0)
            {
                return urlParam.Substring(0, pos);
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns a bitmap for a new URI, or null when the URI is already recorded or anything
        /// fails. Unlike the text methods, it reports nothing through AppError.
        /// </summary>
        public System.Drawing.Bitmap DownloadImageFromSRC(string imageUri, IHTMLElement element)
        {

            WebClient webClient = new WebClient();
            string resourcesPath = string.Empty;
            bool isBase64Image = false;
            System.Drawing.Bitmap image = null;

            // Wait values passed to tools.DoEvents between the slow steps. DefTestCtr makes the
            // list scan below wait on every third entry.
            int DefWait1 = 6;
            int DefWait2 = 12;
            int DefTestCtr = 3;

            try
            {

                // This first check uses List.Contains, which matches case exactly. The scan
                // further down also catches entries that differ only in case.
                if (!_fileNames.Contains(imageUri))
                {

                    resourcesPath = AppCurrentContext.GetInstance().MyDownloadedImagesDirectory;
                    // The GUID keeps temporary image files from overwriting each other within the
                    // downloaded-images directory.
                    string fileUrl = Path.Combine(resourcesPath, "tmpImg_" + System.Guid.NewGuid().ToString() + "_" + System.DateTime.Now.Second.ToString());

                    if ((imageUri != null) && (imageUri.ToUpper().StartsWith("data:image/".ToUpper())))
                    {

                        isBase64Image = true;

                        fileUrl = Path.Combine(resourcesPath, "tmpImg_" + System.Guid.NewGuid().ToString());

                        // A data URI carries its payload after the first comma, for example
                        // "data:image/png;base64,AAAA". Convert.FromBase64String throws on
                        // malformed text, which ends in the catch and returns null.
                        int idxToStart = imageUri.IndexOf(",");
                        string base64ToConvert = imageUri.Substring(idxToStart + 1);

                        //Doevents
                        tools.DoEvents(DefWait2);

                        byte[] bytes = Convert.FromBase64String(base64ToConvert);

                        //Doevents
                        tools.DoEvents(DefWait1);

                        FileStream fs = new FileStream(fileUrl, FileMode.Create, FileAccess.Write);
                        BinaryWriter bw = new BinaryWriter(fs);
                        bw.Write(bytes);
                        bw.Flush();
                        bw.Close();
                        fs.Close();

                    }
                    else
                    {

                        //Doevents
                        tools.DoEvents(DefWait2);

                        webClient.DownloadFile(imageUri, fileUrl);

                        //Doevents
                        tools.DoEvents(DefWait1);

                    }

                    // If a case-insensitive match is found, no bitmap is loaded and the method
                    // returns null, but the file written above stays on disk.
                    bool isExisting = false;
                    int aCounter = 0;
                    foreach (string fileName in _fileNames)
                    {
                        aCounter++;

                        if (aCounter % DefTestCtr == 0)
                        {
                            //Doevents
                            tools.DoEvents(DefWait1);
                        }

                        if (fileName.ToUpper().Equals(imageUri.ToUpper()))
                        {
                            isExisting = true;
                            break;
                        }

                    }

                    if (!isExisting)
                    {

                        // Image.FromFile keeps the file open for as long as the bitmap exists. A
                        // file that is not a readable image throws before the URI is recorded, so
                        // a later call can try the same URI again.
                        image = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(fileUrl);
                        if (isBase64Image)
                        {
                            _fileNames.Add(imageUri);
                        }
                        else
                        {
                            _fileNames.Add(imageUri);
                        }

                    }


                }

            }
            catch (Exception)
            {
                return null;
            }
            return image;
        }

        /// <summary>
        /// Forgets every recorded URI, so any image can be loaded again.
        /// </summary>
        public void ClearFileNames()
        {
            _fileNames.Clear();

        }

        /// <summary>
        /// List.Remove matches case exactly and removes only the first occurrence.
        /// </summary>
        public void RemoveSpecificImageUriFromFileNames(string imageUriToRemove)
        {
            if (_fileNames != null)
            {
                _fileNames.Remove(imageUriToRemove);
            }

        }


        /// <summary>
        /// The setter stores the caller's list itself, so both sides see later changes made by
        /// DownloadImageFromSRC.
        /// </summary>
        public List<string> FileNames
        {
            get { return _fileNames; }
            set { _fileNames = value; }
        }


        public bool DoesFileNamesContainSpecificURL(string urlToCheck)
        {
            bool bDoesExist = false;
            foreach(string aFileName in _fileNames)
            {
                if(aFileName.ToUpper().Equals(urlToCheck.ToUpper())){
                    bDoesExist=true;
                    break;
                }
            }

            return bDoesExist;
        }


        /// <summary>
        /// Invoke at Background priority blocks until the WPF dispatcher has processed its
        /// higher-priority pending work, such as input and rendering. Then the thread sleeps for
        /// the given number of milliseconds. A value of zero or less returns without yielding, and
        /// all exceptions are ignored, for example when Application.Current is null.
        /// </summary>
        public void DoEvents(int interval)
        {
            if (interval <= 0)
            {
                return;
            }
            try
            {
                Application.Current.Dispatcher.Invoke(DispatcherPriority.Background, new Action(
    delegate()
    {
        return;

    }
        ));

                Thread.Sleep(interval);
            }
            catch
            {
            }


        }


        /// <summary>
        /// Returns full paths of the files directly in the folder, without subfolders. A missing
        /// folder throws to the caller because nothing here catches it.
        /// </summary>
        public string[] GetFilesFromFolder(string folderPath)
        {
            return Directory.GetFiles(folderPath);
        }
    }
}
