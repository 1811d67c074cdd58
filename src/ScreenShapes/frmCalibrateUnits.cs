/*
 * Lets the user keep a list of calibrated screen units, one ucCalibratedUnit row per unit, stacked
 * inside pnlMiddle. The constructor fixes the path of units.xml in the working folder.
 * InitializeForm shows the current DPI, remembers the unit the window was opened with, and loads
 * the saved rows through ReadUnits. The add and remove buttons change the rows and re-stack them
 * with ArrangeCalibratedUnitsControls. Save checks every row, builds the XML with
 * CreateXMLFileForCalibratedUnits, overwrites the file and raises a flag that callers can read
 * afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using GarmeDor.PrimaryProjects;
using ApplicationGeneral;
using ApplicationWrapper;


namespace GarmeDor.ScreenShapes
{
    public partial class frmCalibrateUnits : AppGeneralForm
    {
        // Private
        private AppUnit _enteredWithThisUnit;
        /// <summary>
        /// Read and written only through SetThisUnit; nothing else in this form assigns it.
        /// </summary>
        private AppUnit _setThisUnit;
        /// <summary>
        /// Becomes true only after xmlDoc.Save has returned without throwing, so it stays false
        /// when every save attempt stopped at validation or failed.
        /// </summary>
        private bool _saveUnitsOccuredAtLeastOnce;
        private string workingFolder;
        /// <summary>
        /// Both ReadUnits and btnSave_Click use this one path, so the rows that are loaded and the
        /// rows that are saved always refer to the same file.
        /// </summary>
        private string pathToUnitsFile;
        
        // Initialization
        #region Initialization
        public frmCalibrateUnits()
        {
            InitializeComponent();

            Icon = AppPrimaryDefs.APPLICATION_ICON;

            workingFolder = AppPrimaryCurrentContext.GetInstance().WorkingFolder;
            pathToUnitsFile = Path.Combine(workingFolder, "units.xml");
        }

        /// <summary>
        /// <para>Shows the current resolution and loads the calibrated units</para>
        /// </summary>
        public Boolean InitializeForm(AppUnit enteredWithThisUnit)
        {
            // A failure here stores the error but does not show it; the caller gets false and
            // decides what to do. ReadUnits catches and reports its own exceptions, so a bad units
            // file does not make this method return false.
            try
            {
                lblDotsPerInchXValue.Text = AppCurrentContext.GetInstance().DotsPerInchX.ToString();
                lblDotsPerInchYValue.Text = AppCurrentContext.GetInstance().DotsPerInchY.ToString();

                Text = "Calibrate Units";

                // Stored before the rows are loaded and exposed only through EnteredWithThisUnit;
                // the rest of this form does not use it.
                _enteredWithThisUnit = enteredWithThisUnit;

                ReadUnits();
            }
            catch (Exception x)
            {
                error = new AppError(AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_DETAILS,
                                        x.StackTrace + " " + x.Message, AppDefs.ERROR_GUI_COULD_NOT_INITIALIZE_CALIBRATE_UNITS_WINDOW_TEXT);
                return (false);
            }

            return (true);
        }
        #endregion Initialization
        
        /// <summary>
        /// <para>Read the Calibrated Units from an XML file</para>
        /// </summary>
        public void ReadUnits()
        {
            try
            {
                System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit> calibratedUcs = null;

                // Whatever rows this call returns are appended to the panel's current controls,
                // because the panel is not cleared first, so a second call adds the same units
                // again.
                calibratedUcs = AppGuiFunction.ReadUnitsIntoList(pathToUnitsFile);
                
                // With an empty list the layout pass is skipped, since no rows were added.
                if (calibratedUcs.Count > 0)
                {
                    foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in calibratedUcs)
                    {
                        pnlMiddle.Controls.Add(uc);
                        // Each row gets a back-reference to this form after it has been placed in
                        // the panel.
                        uc.ParentCalibrateUnitsForm = this;
                    }

                    ArrangeCalibratedUnitsControls();
                }
            }
            catch (Exception x)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_DETAILS, x.Message + " " + x.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_READ_CALIBRATED_UNITS_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// <para>Handles the addition of a new unit</para>
        /// </summary>
        private void btnAddUnit_Click(object sender, EventArgs e)
        {
            try
            {
                ScreenShapes.UserControls.ucCalibratedUnit newUc = new ScreenShapes.UserControls.ucCalibratedUnit();

                // The new row is appended to the end of the Controls collection, so the layout
                // pass below places it at the bottom of the list.
                pnlMiddle.Controls.Add(newUc);
                newUc.ParentCalibrateUnitsForm = this;

                ArrangeCalibratedUnitsControls();
            }
            catch (Exception x)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_DETAILS, x.Message + " " + x.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_ADD_NEW_UNIT_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// <para>Arranges the controls in vertical order</para>
        /// </summary>
        public void ArrangeCalibratedUnitsControls()
        {
            // Rows are stacked in Controls order with no gap, each one starting where the previous
            // one ends: heights 25, 25 and 25 give tops 0, 25 and 50. pnlMiddle has AutoScroll, so
            // rows below its visible height can be scrolled to.
            int top = 0;
            int gap = 0;

            foreach (Control ctr in pnlMiddle.Controls)
            {
                ctr.Top = top;
                top = ctr.Top + ctr.Height + gap;
            }
        }

        /// <summary>
        /// <para>Removes the selected unit</para>
        /// </summary>
        private void btnRemoveUnit_Click(object sender, EventArgs e)
        {
            try
            {
                // Selected rows are collected first because removing controls from
                // pnlMiddle.Controls while looping over that same collection would change it
                // mid-enumeration.
                System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit> controlsToRemove = new System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit>();

                // The loop variable casts every child of pnlMiddle to ucCalibratedUnit, so any
                // other kind of control there would throw and be reported by the catch below.
                foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in pnlMiddle.Controls)
                {
                    if (uc.Selected)
                    {
                        controlsToRemove.Add(uc);
                    }
                }

                if (controlsToRemove.Count > 0)
                {
                    // This local variable hides the form's error for the rest of this block. The
                    // question is shown only when at least one row is selected, so pressing the
                    // button with no selection does nothing.
                    AppError error = new
                        AppError(ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS,
                                 AppPrimaryDefs.ERROR_TYPE_QUESTION,
                                 ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS
                                 , ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_DETAILS,
                                 ApplicationGeneral.AppDefs.ERROR_GUI_ARE_YOU_SURE_YOU_WANT_TO_DELETE_SELECTED_UNITS_TEXT);

                    error.HandleError(true, false);

                    // Rows are removed only after the user confirms. Removal changes only the
                    // panel; units.xml keeps the old rows until Save is pressed.
                    if (error.IsOkOrCancel)
                    {
                        foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in controlsToRemove)
                        {
                            pnlMiddle.Controls.Remove(uc);
                        }

                        ArrangeCalibratedUnitsControls();
                    }
                }
            }
            catch (Exception x)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_DETAILS, x.Message + " " + x.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_DELETE_SELECTED_UNITS_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// <para>Implements the saving of the created units</para>
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in three passes: names and short names first, then pixel counts, then
                // lengths. The first failing row shows a warning and returns, so nothing is
                // written while any row is incomplete. Only an exactly empty string fails the name
                // checks; a name made of spaces passes.
                foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in pnlMiddle.Controls)
                {
                    if (uc.UnitName.Equals(string.Empty))
                    {
                        error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_NAME_TEXT);

                        error.HandleError(true, false);

                        return;
                    }

                    if (uc.ShortUnitName.Equals(string.Empty))
                    {
                        error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_AN_EMPTY_SHORT_NAME_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }

                foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in pnlMiddle.Controls)
                {
                    // A pixel count of zero is rejected, so every saved unit has a non-zero pixel
                    // count.
                    if (uc.NumberOfPixels.Equals(Convert.ToDecimal(0)))
                    {
                        error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_NUMBER_OF_PIXELS_COLUMN_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }

                foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in pnlMiddle.Controls)
                {
                    // A length of zero is rejected as well, so every saved row has non-zero values
                    // in both number columns.
                    if (uc.LenghtInUnits.Equals(Convert.ToDecimal(0)))
                    {
                        error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN,
                            AppPrimaryDefs.ERROR_TYPE_WARNING, ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_DETAILS,
                            ApplicationGeneral.AppDefs.ERROR_GUI_AT_LEAST_ONE_UNIT_HAS_ZERO_IN_THE_LENGTH_IN_UNITS_COLUMN_TEXT);

                        error.HandleError(true, false);

                        return;
                    }
                }
                
                // Rows are copied in panel order, so the order in the file matches the order shown
                // on screen.
                System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit> calibratedUcs = new System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit>();

                foreach (ScreenShapes.UserControls.ucCalibratedUnit uc in pnlMiddle.Controls)
                {
                    calibratedUcs.Add(uc);
                }

                XmlDocument xmlDoc = CreateXMLFileForCalibratedUnits(calibratedUcs);

                // XmlDocument.Save replaces any existing file at this path with the full current
                // list.
                xmlDoc.Save(pathToUnitsFile);

                _saveUnitsOccuredAtLeastOnce = true;
            }
            catch (Exception x)
            {
                error = new AppError(ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_DETAILS, x.Message + " " + x.StackTrace,
                    ApplicationGeneral.AppDefs.ERROR_GUI_COULD_NOT_SAVE_UNITS_TEXT);

                error.HandleError(true, false);
            }
        }

        /// <summary>
        /// <para>Creates an XML document for the calibrated units</para>
        /// </summary>
        public XmlDocument CreateXMLFileForCalibratedUnits(System.Collections.Generic.List<ScreenShapes.UserControls.ucCalibratedUnit> calibratedUcs)
        {
            // Builds the document in memory and does not write it. Each row becomes a UNIT element
            // with its children in a fixed order: UNIT_NAME, SHORT_UNIT_NAME, NUMBER_OF_PIXELS,
            // LENGTH_IN_UNITS, UNIQUE_ID. An empty list gives an empty UNITS root.
            XmlNode PINode = null;
            XmlElement rootNode = null;
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode UNITNode = null;
            XmlNode childNode = null;

            // The XML declaration is added to the document first so that it comes before the root
            // element.
            PINode = xmlDoc.CreateNode(XmlNodeType.XmlDeclaration, "", "");
            xmlDoc.AppendChild(PINode);

            // The root is filled first and attached to the document only after the loop, below the
            // declaration.
            rootNode = xmlDoc.CreateElement("", "UNITS", "");

            foreach(ScreenShapes.UserControls.ucCalibratedUnit uc in calibratedUcs)
            {
                UNITNode = xmlDoc.CreateElement("", "UNIT", "");
                rootNode.AppendChild(UNITNode);

                childNode = xmlDoc.CreateElement("", "UNIT_NAME", "");
                childNode.InnerText = uc.UnitName;
                UNITNode.AppendChild(childNode);

                childNode = xmlDoc.CreateElement("", "SHORT_UNIT_NAME", "");
                childNode.InnerText = uc.ShortUnitName;
                UNITNode.AppendChild(childNode);

                childNode = xmlDoc.CreateElement("", "NUMBER_OF_PIXELS", "");
                // ToString without a format provider uses the current culture, so a value such as
                // 2.5 may be written as "2,5"; the code that reads the file back has to parse
                // numbers the same way.
                childNode.InnerText = uc.NumberOfPixels.ToString();
                UNITNode.AppendChild(childNode);

                childNode = xmlDoc.CreateElement("", "LENGTH_IN_UNITS", "");
                childNode.InnerText = uc.LenghtInUnits.ToString();
                UNITNode.AppendChild(childNode);

                childNode = xmlDoc.CreateElement("", "UNIQUE_ID", "");
                // Written from the row's TagForUnit, which this form never sets itself.
                childNode.InnerText = uc.TagForUnit.ToString();
                UNITNode.AppendChild(childNode);
            }

            xmlDoc.AppendChild(rootNode);

            return (xmlDoc);
        }

        public void SelectAllExceptThis(ScreenShapes.UserControls.ucCalibratedUnit thisOne)
        {
        }

        /// <summary>
        /// <para>Handles the close form event</para>
        /// </summary>
        private void frmCalibrateUnits_FormClosed(object sender, FormClosedEventArgs e)
        {
           
        }

        /// <summary>
        /// <para>Gets or sets the unit to set</para>
        /// </summary>
        public AppUnit SetThisUnit
        {
            get { return _setThisUnit; }
            set { _setThisUnit = value; }
        }

        /// <summary>
        /// <para>If one or more units have been saved.</para>
        /// </summary>
        public bool SaveUnitsOccuredAtLeastOnce
        {
            // Callers can read this after the window closes to learn whether units.xml was
            // rewritten; the setter also lets them reset it.
            get { return _saveUnitsOccuredAtLeastOnce; }
            set { _saveUnitsOccuredAtLeastOnce = value; }
        }

        /// <summary>
        /// <para>Gets the unit that this window was entered with</para>
        /// </summary>
        public AppUnit EnteredWithThisUnit
        {
            // Filled by InitializeForm with the unit passed in by the caller.
            get { return _enteredWithThisUnit; }
            set { _enteredWithThisUnit = value; }
        }
    }
}
