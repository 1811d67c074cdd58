using System;
using System.IO;
using System.Windows.Forms;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Makes the application start with the user's session. A shell link needs COM, so the start-up
    /// entry is a batch file (AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT) which starts the
    /// program with the start-up mode ("TRAY" or "NORMAL") as its argument.
    /// </summary>
    public class AppShortcutOperations
    {
        #region Private Instance variables
        private AppError _error;
        #endregion

        public AppShortcutOperations()
        {
            _error = new AppError();
        }

        public AppError Error
        {
            get { return _error; }
        }

        /// <summary>
        /// Writes the start-up batch file into the folder, replacing an older shortcut of the given name
        /// </summary>
        public bool CreateShortcut(string folder, string shortcutName, AppPrimaryDefs.APPLICATION_STARTUP_MODE mode)
        {
            try
            {
                Directory.CreateDirectory(folder);

                string oldShortcut = Path.Combine(folder, shortcutName);
                if (File.Exists(oldShortcut))
                {
                    File.Delete(oldShortcut);
                }

                string modeArgument = AppPrimaryDefs.APPLICATION_STARTUP_MODE_NORMAL;
                if (mode == AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray)
                {
                    modeArgument = AppPrimaryDefs.APPLICATION_STARTUP_MODE_TRAY;
                }

                string batchFile = Path.Combine(folder, AppPrimaryDefs.APPLICATION_STARTUP_SHORTCUT_NAME_BAT);
                File.WriteAllText(batchFile,
                    "@echo off\r\n" +
                    "cd /d \"" + Path.GetDirectoryName(Application.ExecutablePath) + "\"\r\n" +
                    "start \"\" \"" + Application.ExecutablePath + "\" " + modeArgument + "\r\n");
            }
            catch (Exception ex)
            {
                _error = new AppError(AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT,
                                      AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppPrimaryDefs.ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT_TEXT);
                return false;
            }
            return true;
        }
    }
}
