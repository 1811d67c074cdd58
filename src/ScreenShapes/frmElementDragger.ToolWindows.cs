using System;
using ApplicationGeneral;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The shape's context menu entries that open the main window's tool windows (each one does
    /// what the matching control of the main window does) and the two trapezoid forms.
    /// </summary>
    public partial class frmElementDragger : AppGeneralForm
    {
        #region Tool windows of the main window

        private void allControlsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucAllControls_ClickedUp();
            }
        }

        private void saveSceneOnDesktopAsPNGToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucSaveSceneAsPNG_ClickedUp();
            }
        }

        private void takeSnapshotFromUnderTheCurrentShapeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucTakeSnapshotFromUnderTheShape_ClickedUp();
            }
        }

        private void enterTextControllerWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucEnterText_ClickedUp();
            }
        }

        private void showMagnifierWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucMagnifier_ClickedUp();
            }
        }

        private void windowsFormsWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucWinFormsToolbox_ClickedUp();
            }
        }

        private void drawingWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucDrawingToolBox_ClickedUp();
            }
        }

        private void publishWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucPublish_ClickedUp();
            }
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucSettings_ClickedUp();
            }
        }

        private void licenseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucLicense_ClickedUp();
            }
        }

        private void forumToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucForum_ClickedUp();
            }
        }

        private void supportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_showShapes != null && _showShapes.FrmMainForm != null)
            {
                _showShapes.FrmMainForm.Call_ucHelpAndContact_ClickedUp();
            }
        }

        #endregion

        #region Shape forms

        private void trapezoidDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_DOWN);
        }

        private void trapezoidRightToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ChangeShapeTo(AppDefs.PREDEFINED_SHAPE.TRAPEZOID_RIGHT);
        }

        private void toolStripSeparator4_Click(object sender, EventArgs e)
        {
            // a separator does nothing when clicked
        }

        #endregion
    }
}
