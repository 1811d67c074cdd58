using System;
using System.Collections.Generic;
using System.IO;
using ApplicationGeneral;

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Reads and writes the settings files of the working folder (applicationSettings.file,
    /// workflowSettings.file, layoutSettings.file): one KEY=VALUE per line, keys as in AppDefs.
    /// A missing file is created with AppDefs' initial content.
    /// </summary>
    public class AppSettingsOperations
    {
        #region Private Instance variables
        private AppError _error;
        #endregion

        public AppSettingsOperations()
        {
            _error = new AppError();
        }

        public AppError Error
        {
            get { return _error; }
        }

        #region Load
        /// <summary>
        /// Reads the three settings files into AppPrimaryCurrentContext and AppCurrentContext.
        /// A value which can not be read keeps its default and sets Error.
        /// </summary>
        public bool LoadSettings()
        {
            try
            {
                AppPrimaryCurrentContext primaryContext = AppPrimaryCurrentContext.GetInstance();
                AppCurrentContext context = AppCurrentContext.GetInstance();
                bool allRead = true;

                Dictionary<string, string> settings = ReadSettingsFile(AppDefs.FILES_APPLICATION_SETTINGS_FILE,
                    AppDefs.FILES_CONTENT_INITIAL_APPLICATION_SETTINGS, AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR);
                foreach (KeyValuePair<string, string> setting in settings)
                {
                    bool boolValue;
                    if (setting.Key.Equals(AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION) && bool.TryParse(setting.Value, out boolValue))
                    {
                        primaryContext.CheckForNewVersion = boolValue;
                    }
                    else if (setting.Key.Equals(AppDefs.APPLICATION_SETTINGS_VERSION_CHECK_PAGE))
                    {
                        primaryContext.VersionCheckPage = setting.Value;
                    }
                    else if (setting.Key.Equals(AppDefs.APPLICATION_SETTINGS_START_UP_MODE))
                    {
                        primaryContext.SettingsApplicationStartMode = setting.Value;
                        if (setting.Value.Equals(AppPrimaryDefs.APPLICATION_STARTUP_MODE_TRAY))
                        {
                            primaryContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInTray;
                        }
                        else
                        {
                            primaryContext.ApplicationStartMode = AppPrimaryDefs.APPLICATION_STARTUP_MODE.StartInNormalWindow;
                        }
                    }
                    else
                    {
                        allRead = SetErrorForLine(setting) && allRead;
                    }
                }

                settings = ReadSettingsFile(AppDefs.FILES_WORKFLOW_SETTINGS_FILE,
                    AppDefs.FILES_CONTENT_INITIAL_WORKFLOW_SETTINGS, AppDefs.FILES_WORKFLOW_SETTINGS_FILE_SEPARATOR);
                foreach (KeyValuePair<string, string> setting in settings)
                {
                    bool boolValue;
                    if (!bool.TryParse(setting.Value, out boolValue))
                    {
                        allRead = SetErrorForLine(setting) && allRead;
                    }
                    else if (setting.Key.Equals(AppDefs.WORKFLOW_SETTINGS_SHOW_WINFORMS_CONTROLS_IN_SAVED_IMAGE))
                    {
                        context.ShowWinFormsControlsInSnapshots = boolValue;
                    }
                    else if (setting.Key.Equals(AppDefs.WORKFLOW_SETTINGS_OVERWRITE_SCENE_WITHOUT_ASKING_IN_RETRIEVED_SCENES))
                    {
                        context.OverwriteSceneWithoutAsking = boolValue;
                    }
                    else if (setting.Key.Equals(AppDefs.WORKFLOW_SETTINGS_START_DRAWING_ON_SHAPE))
                    {
                        context.StartDrawingOnShape = boolValue;
                    }
                    else
                    {
                        allRead = SetErrorForLine(setting) && allRead;
                    }
                }

                settings = ReadSettingsFile(AppDefs.FILES_LAYOUT_SETTINGS_FILE,
                    AppDefs.FILES_CONTENT_INITIAL_LAYOUT_SETTINGS, AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR);
                foreach (KeyValuePair<string, string> setting in settings)
                {
                    bool boolValue;
                    int intValue;
                    if (setting.Key.Equals(AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS) && bool.TryParse(setting.Value, out boolValue))
                    {
                        context.Big_Icons_Or_Small_Icons = boolValue;
                    }
                    else if (setting.Key.Equals(AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED) && bool.TryParse(setting.Value, out boolValue))
                    {
                        primaryContext.ToolTipsActivated = boolValue;
                    }
                    else if (setting.Key.Equals(AppDefs.LAYOUT_SETTINGS_VISUAL_SHAPES_SPLITTER_DISTANCE) && int.TryParse(setting.Value, out intValue))
                    {
                        context.VisualShapeSplitterDistance = intValue;
                    }
                    else if (setting.Key.Equals(AppDefs.LAYOUT_SETTINGS_SHOW_OR_HIDE_COLLAPSIBLE_PANELS) && bool.TryParse(setting.Value, out boolValue))
                    {
                        context.Show_Or_Hide_Collapsible_Panels = boolValue;
                    }
                    else
                    {
                        allRead = SetErrorForLine(setting) && allRead;
                    }
                }

                return allRead;
            }
            catch (Exception ex)
            {
                _error = new AppError(AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS,
                                      AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS_TEXT);
                return false;
            }
        }

        /// <summary>
        /// The KEY=VALUE lines of a settings file of the working folder; the file is first created
        /// with its initial content if it is missing
        /// </summary>
        private Dictionary<string, string> ReadSettingsFile(string fileName, string initialContent, char separator)
        {
            string path = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, fileName);
            if (!File.Exists(path))
            {
                File.WriteAllText(path, initialContent);
            }

            Dictionary<string, string> settings = new Dictionary<string, string>();
            foreach (string line in File.ReadAllLines(path))
            {
                int separatorIndex = line.IndexOf(separator);
                if (separatorIndex > 0)
                {
                    settings[line.Substring(0, separatorIndex).Trim()] = line.Substring(separatorIndex + 1).Trim();
                }
            }
            return settings;
        }

        private bool SetErrorForLine(KeyValuePair<string, string> setting)
        {
            _error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE,
                                  AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_DETAILS,
                                  setting.Key + "=" + setting.Value,
                                  AppDefs.ERROR_GUI_COULD_NOT_RETRIEVE_KEY_SETTINGS_FROM_FILE_LINE_TEXT);
            return false;
        }
        #endregion

        #region Save
        public bool SaveApplicationSettings()
        {
            AppPrimaryCurrentContext primaryContext = AppPrimaryCurrentContext.GetInstance();
            char separator = AppDefs.FILES_APPLICATION_SETTINGS_FILE_SEPARATOR;

            return WriteSettingsFile(AppDefs.FILES_APPLICATION_SETTINGS_FILE,
                AppDefs.APPLICATION_SETTINGS_CHECK_FOR_NEW_VERSION + separator + primaryContext.CheckForNewVersion,
                AppDefs.APPLICATION_SETTINGS_START_UP_MODE + separator + primaryContext.SettingsApplicationStartMode,
                AppDefs.APPLICATION_SETTINGS_VERSION_CHECK_PAGE + separator + primaryContext.VersionCheckPage);
        }

        public bool SaveLayoutSettings()
        {
            AppCurrentContext context = AppCurrentContext.GetInstance();
            char separator = AppDefs.FILES_LAYOUT_SETTINGS_FILE_SEPARATOR;

            return WriteSettingsFile(AppDefs.FILES_LAYOUT_SETTINGS_FILE,
                AppDefs.LAYOUT_SETTINGS_BIG_ICONS_OR_SMALL_ICONS + separator + context.Big_Icons_Or_Small_Icons,
                AppDefs.LAYOUT_SETTINGS_TOOLTIPS_ACTIVATED + separator + AppPrimaryCurrentContext.GetInstance().ToolTipsActivated,
                AppDefs.LAYOUT_SETTINGS_VISUAL_SHAPES_SPLITTER_DISTANCE + separator + context.VisualShapeSplitterDistance,
                AppDefs.LAYOUT_SETTINGS_SHOW_OR_HIDE_COLLAPSIBLE_PANELS + separator + context.Show_Or_Hide_Collapsible_Panels);
        }

        private bool WriteSettingsFile(string fileName, params string[] lines)
        {
            try
            {
                string path = Path.Combine(AppPrimaryCurrentContext.GetInstance().WorkingFolder, fileName);
                File.WriteAllText(path, string.Join("\r\n", lines));
            }
            catch (Exception ex)
            {
                _error = new AppError(AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS,
                                      AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS_DETAILS,
                                      ex.StackTrace + " " + ex.Message,
                                      AppPrimaryDefs.ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS_TEXT);
                return false;
            }
            return true;
        }
        #endregion
    }
}
