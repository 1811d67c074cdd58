using System;
using System.IO;
using System.Net;
using System.Text;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Text files, downloads (web addresses, file:// addresses and plain local paths) and file names from addresses.
    /// </summary>
    public class AppFileOperations : AppGeneralOperations
    {
        #region Constructor
        public AppFileOperations()
            : base()
        {
        }
        #endregion

        #region Text files
        /// <summary>
        /// The whole text of the file; null when the file does not exist (Error is then 0)
        /// or cannot be read (Error tells why)
        /// </summary>
        public string ReadTextFile(string fileName)
        {
            error = new AppError();
            try
            {
                if (!File.Exists(fileName))
                {
                    return null;
                }
                return File.ReadAllText(fileName);
            }
            catch (Exception e)
            {
                error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE, AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE_DETAILS + " " + fileName,
                    e.Message + " " + e.StackTrace, AppPrimaryDefs.ERROR_FILE_COULD_NOT_READ_TEXT_FILE_TEXT);
                return null;
            }
        }

        /// <summary>
        /// Writes the text into the file (UTF-8), replacing the file when it exists
        /// </summary>
        public bool CreateTextFile(string fileName, string text)
        {
            error = new AppError();
            try
            {
                File.WriteAllText(fileName, text, new UTF8Encoding(false));
                return true;
            }
            catch (Exception e)
            {
                error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE, AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_DETAILS + " " + fileName,
                    e.Message + " " + e.StackTrace, AppPrimaryDefs.ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_TEXT);
                return false;
            }
        }

        /// <summary>
        /// Removes the characters a file name cannot hold (\ / : * ? " &lt; &gt; | and control characters)
        /// </summary>
        public static string GetSafeFileNameFromFileName(string fileName)
        {
            if (fileName == null)
            {
                return string.Empty;
            }
            StringBuilder safeFileName = new StringBuilder();
            foreach (char c in fileName)
            {
                if ("\\/:*?\"<>|".IndexOf(c) >= 0 || Array.IndexOf(Path.GetInvalidFileNameChars(), c) >= 0 || char.IsControl(c))
                {
                    continue;
                }
                safeFileName.Append(c);
            }
            return safeFileName.ToString();
        }
        #endregion

        #region Downloads
        /// <summary>
        /// Downloads the address (web address, file:// address or local path) into the file.
        /// Returns the number of bytes written, or -1 when the download failed (Error tells why).
        /// </summary>
        public int DownloadFileFromWeb(string url, string fileName)
        {
            error = new AppError();
            try
            {
                if (File.Exists(url))
                {
                    File.Copy(url, fileName, true);
                }
                else
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.DownloadFile(url, fileName);
                    }
                }
                return (int)Math.Min(int.MaxValue, new FileInfo(fileName).Length);
            }
            catch (Exception e)
            {
                error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE, AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_DETAILS + " " + url,
                    e.Message + " " + e.StackTrace, AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_TEXT);
                return -1;
            }
        }

        /// <summary>
        /// Downloads the address (web address, file:// address or local path) as text,
        /// at most maximumLength characters; extraParam is not used.
        /// Returns null when the download failed (Error tells why).
        /// </summary>
        public string DownloadFileFromWebAsString(string url, int maximumLength, object extraParam)
        {
            error = new AppError();
            try
            {
                string text;
                if (File.Exists(url))
                {
                    text = File.ReadAllText(url);
                }
                else
                {
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.Encoding = Encoding.UTF8;
                        text = webClient.DownloadString(url);
                    }
                }
                if (text.Length > maximumLength)
                {
                    text = text.Substring(0, maximumLength);
                }
                return text;
            }
            catch (Exception e)
            {
                error = new AppError(AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE, AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_DETAILS + " " + url,
                    e.Message + " " + e.StackTrace, AppPrimaryDefs.ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_TEXT);
                return null;
            }
        }
        #endregion

        #region Addresses
        /// <summary>
        /// The file name at the end of the address ("" when the address names no file)
        /// </summary>
        public string GetFileNameFromUrl(string url)
        {
            string path = GetPathWithoutQuery(url);
            int lastSeparator = path.LastIndexOfAny(new char[] { '/', '\\' });
            if (lastSeparator < 0)
            {
                return string.Empty;
            }
            if (path.IndexOf("://") >= 0 && lastSeparator < path.IndexOf("://") + 3)
            {
                return string.Empty;
            }
            return GetSafeFileNameFromFileName(Uri.UnescapeDataString(path.Substring(lastSeparator + 1)));
        }

        /// <summary>
        /// The address of the folder holding the file the address names (without the closing '/')
        /// </summary>
        public string GetFolderNameFromUrl(string url)
        {
            string path = GetPathWithoutQuery(url);
            int lastSeparator = path.LastIndexOfAny(new char[] { '/', '\\' });
            if (lastSeparator < 0)
            {
                return path;
            }
            if (path.IndexOf("://") >= 0 && lastSeparator < path.IndexOf("://") + 3)
            {
                return path;
            }
            return path.Substring(0, lastSeparator);
        }

        private static string GetPathWithoutQuery(string url)
        {
            if (url == null)
            {
                return string.Empty;
            }
            int queryStart = url.IndexOfAny(new char[] { '?', '#' });
            if (queryStart >= 0)
            {
                return url.Substring(0, queryStart);
            }
            return url;
        }
        #endregion
    }
}
