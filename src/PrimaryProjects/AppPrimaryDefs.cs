#region Using directives.

using System.Drawing;

#endregion

namespace GarmeDor.PrimaryProjects
{
    /// <summary>
    /// Constants of the primary framework: application name and version, start-up shortcut and licence file names,
    /// error types and the framework's own error codes with their details and texts.
    /// </summary>
    public static class AppPrimaryDefs
    {
        #region Application

        public static string APPLICATION_NAME = "Screen Shapes and Controls";
        public static string APPLICATION_VERSION = "1.0";

        // separates the two parts of a licence string
        public static string ASSEMBLY_DESCRIPTION = "ScreenShapesAndControls";

        // icon of the main window; every other form takes it in its constructor
        public static Icon APPLICATION_ICON = SystemIcons.Application;

        public static string APPLICATION_STARTUP_SHORTCUT_NAME = "Screen Shapes and Controls.lnk";
        public static string APPLICATION_STARTUP_SHORTCUT_NAME_BAT = "Screen Shapes and Controls.bat";

        // the words which stand for the start-up modes in the application settings file and on the command line
        public static string APPLICATION_STARTUP_MODE_TRAY = "TRAY";
        public static string APPLICATION_STARTUP_MODE_NORMAL = "NORMAL";

        public static string LICENSE_FILE = "license.file";

        /// <summary>
        /// How the main window comes up when the application starts
        /// </summary>
        public enum APPLICATION_STARTUP_MODE
        {
            StartInNormalWindow,
            StartInTray
        }

        #endregion

        #region Error types

        public static int ERROR_TYPE_ERROR = 0;
        public static int ERROR_TYPE_INFO = 1;
        public static int ERROR_TYPE_WARNING = 2;
        public static int ERROR_TYPE_QUESTION = 3;

        #endregion

        #region DialogResultErrorCodes

        public static int
            ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE = 2001;
        public static string
            ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_DETAILS = "There was a problem trying to check the license key!";
        public static string
            ERROR_ENTER_LICENSE_COULD_NOT_CHECK_LICENSE_TEXT = "Could not check the license key!";

        public static int
            ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW = 2002;
        public static string
            ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_DETAILS = "There was a problem trying to open the license window!";
        public static string
            ERROR_ENTER_LICENSE_COULD_NOT_OPEN_LICENSE_WINDOW_TEXT = "Could not open the license window!";

        public static int
            ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY = 2003;
        public static string
            ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_DETAILS = "The entered license key has been saved and is now the license key of the application.";
        public static string
            ERROR_ENTER_LICENSE_LICENSE_IS_NOW_THE_NEW_LICENSE_KEY_TEXT = "The license key is now the new license key!";

        public static int
            ERROR_ENTER_LICENSE_LICENSE_IS_VALID = 2004;
        public static string
            ERROR_ENTER_LICENSE_LICENSE_IS_VALID_DETAILS = "The entered license key is valid. Press 'Accept License' to use it.";
        public static string
            ERROR_ENTER_LICENSE_LICENSE_IS_VALID_TEXT = "The license key is valid!";

        public static int
            ERROR_ENTER_LICENSE_LICENSE_NOT_VALID = 2005;
        public static string
            ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_DETAILS = "The entered license key is not valid. The application keeps running in trial mode.";
        public static string
            ERROR_ENTER_LICENSE_LICENSE_NOT_VALID_TEXT = "The license key is not valid!";

        public static int
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP = 2006;
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_DETAILS = "Press 'Yes' to open the forum page. Press 'No' otherwise!";
        public static string
            ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_OPEN_THE_FORUM_PAGE_FOR_CLIP_APP_TEXT = "Are you sure you want to open the forum page for the application?";

        public static int
            ERROR_GUI_COLOR_SELECTION_CANCELED = 2007;
        public static string
            ERROR_GUI_COLOR_SELECTION_CANCELED_DETAILS = "The color selection has been canceled.";
        public static string
            ERROR_GUI_COLOR_SELECTION_CANCELED_TEXT = "Color selection canceled!";

        public static int
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION = 2008;
        public static string
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_DETAILS = "There was a problem trying to check for a new version of the application!";
        public static string
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_TEXT = "Could not check for a new version!";

        public static int
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT = 2009;
        public static string
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_DETAILS = "The availability of a new version could not be checked. Please check your Internet connection!";
        public static string
            ERROR_GUI_COULD_NOT_CHECK_FOR_NEW_VERSION_AVAILABILITY_CHECK_INTERNET_CONNECT_TEXT = "Could not check for a new version! Please check your Internet connection!";

        public static int
            ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY = 2010;
        public static string
            ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_DETAILS = "There was a problem trying to create the registry key which holds the license!";
        public static string
            ERROR_GUI_COULD_NOT_CREATE_LICENSE_REGISTRY_KEY_TEXT = "Could not create the license registry key!";

        public static int
            ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT = 2011;
        public static string
            ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_DETAILS = "There was a problem trying to delete the start-up shortcut of the application!";
        public static string
            ERROR_GUI_COULD_NOT_DELETE_START_UP_SHORTCUT_TEXT = "Could not delete the start-up shortcut!";

        public static int
            ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION = 2012;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_DETAILS = "There was a problem trying to handle the color selection!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_COLOR_SELECTION_TEXT = "Could not handle the color selection!";

        public static int
            ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS = 2013;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_DETAILS = "There was a problem trying to handle the key press!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_KEY_PRESS_TEXT = "Could not handle the key press!";

        public static int
            ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY = 2014;
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_DETAILS = "There was a problem trying to write the license into the registry!";
        public static string
            ERROR_GUI_COULD_NOT_HANDLE_LICENSE_REGISTRY_KEY_TEXT = "Could not handle the license registry key!";

        public static int
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW = 2015;
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_DETAILS = "There was a problem trying to initialize the main application window!";
        public static string
            ERROR_GUI_COULD_NOT_INITIALIZE_THE_MAIN_APPLICATION_WINDOW_TEXT = "Could not initialize the main application window!";

        public static int
            ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE = 2016;
        public static string
            ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_DETAILS = "There was a problem trying to intercept the mouse!";
        public static string
            ERROR_GUI_COULD_NOT_INTERCEPT_MOUSE_TEXT = "Could not intercept the mouse!";

        public static int
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED = 2017;
        public static string
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_DETAILS = "There was a problem trying to set the start-up mode of the application to minimized (system tray)!";
        public static string
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_MINIMIZED_TEXT = "Could not set the start-up mode to minimized!";

        public static int
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL = 2018;
        public static string
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_DETAILS = "There was a problem trying to set the start-up mode of the application to normal window!";
        public static string
            ERROR_GUI_COULD_NOT_SET_START_UP_MODE_TO_NORMAL_TEXT = "Could not set the start-up mode to normal!";

        public static int
            ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW = 2019;
        public static string
            ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_DETAILS = "There was a problem trying to show the main application window!";
        public static string
            ERROR_GUI_COULD_NOT_SHOW_MAIN_APPLICATION_WINDOW_TEXT = "Could not show the main application window!";

        public static int
            ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS = 2020;
        public static string
            ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_DETAILS = "There was a problem trying to start the web browser!";
        public static string
            ERROR_GUI_COULD_NOT_START_BROWSER_PROCESS_TEXT = "Could not start the web browser!";

        public static int
            ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE = 2021;
        public static string
            ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_DETAILS = "There was a problem trying to stop intercepting the mouse!";
        public static string
            ERROR_GUI_COULD_NOT_STOP_INTERCEPTING_MOUSE_TEXT = "Could not stop intercepting the mouse!";

        public static int
            ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE = 2022;
        public static string
            ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_DETAILS = "Press 'Yes' to open the download page. Press 'No' otherwise!";
        public static string
            ERROR_GUI_THERE_IS_A_NEW_VERSION_AVAILABLE_OPEN_DOWNLOAD_PAGE_TEXT = "There is a new version available! Do you want to open the download page?";

        public static int
            ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED = 2023;
        public static string
            ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_DETAILS = "You are using the latest version of the application.";
        public static string
            ERROR_GUI_THERE_IS_NO_UPDATE_REQUIRED_TEXT = "There is no update required!";

        public static int
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY = 2024;
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_DETAILS = "There was a problem trying to send the application to the system tray!";
        public static string
            ERROR_GUI_THERE_WAS_A_PROBLEM_TRYING_TO_SEND_APPLICATION_TO_TRAY_TEXT = "Could not send the application to the system tray!";

        public static int
            ERROR_LICENSE_KEY_IS_EMPTY = 2025;
        public static string
            ERROR_LICENSE_KEY_IS_EMPTY_DETAILS = "No license key has been given.";
        public static string
            ERROR_LICENSE_KEY_IS_EMPTY_TEXT = "The license key is empty!";

        public static int
            ERROR_LICENSE_KEY_IS_MALFORMED = 2026;
        public static string
            ERROR_LICENSE_KEY_IS_MALFORMED_DETAILS = "A license key is made only of letters, digits and '-'.";
        public static string
            ERROR_LICENSE_KEY_IS_MALFORMED_TEXT = "The license key is malformed!";

        public static int
            ERROR_LICENSE_KEY_IS_NOT_ACCEPTED = 2027;
        public static string
            ERROR_LICENSE_KEY_IS_NOT_ACCEPTED_DETAILS = "This build accepts no license key; the application runs in trial mode.";
        public static string
            ERROR_LICENSE_KEY_IS_NOT_ACCEPTED_TEXT = "The license key is not accepted!";

        public static int
            ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS = 2028;
        public static string
            ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS_DETAILS = "There was a problem trying to load the settings of the application!";
        public static string
            ERROR_SETTINGS_COULD_NOT_LOAD_SETTINGS_TEXT = "Could not load the settings!";

        public static int
            ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS = 2029;
        public static string
            ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS_DETAILS = "There was a problem trying to save the settings of the application!";
        public static string
            ERROR_SETTINGS_COULD_NOT_SAVE_SETTINGS_TEXT = "Could not save the settings!";

        public static int
            ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT = 2030;
        public static string
            ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT_DETAILS = "There was a problem trying to create the start-up shortcut of the application!";
        public static string
            ERROR_SHORTCUT_COULD_NOT_CREATE_START_UP_SHORTCUT_TEXT = "Could not create the start-up shortcut!";

        public static int
            ERROR_FILE_COULD_NOT_READ_TEXT_FILE = 2031;
        public static string
            ERROR_FILE_COULD_NOT_READ_TEXT_FILE_DETAILS = "There was a problem trying to read the file!";
        public static string
            ERROR_FILE_COULD_NOT_READ_TEXT_FILE_TEXT = "Could not read the file!";

        public static int
            ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE = 2032;
        public static string
            ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_DETAILS = "There was a problem trying to write the file!";
        public static string
            ERROR_FILE_COULD_NOT_CREATE_TEXT_FILE_TEXT = "Could not write the file!";

        public static int
            ERROR_FILE_COULD_NOT_DOWNLOAD_FILE = 2033;
        public static string
            ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_DETAILS = "There was a problem trying to download the file!";
        public static string
            ERROR_FILE_COULD_NOT_DOWNLOAD_FILE_TEXT = "Could not download the file!";

        #endregion
    }
}
