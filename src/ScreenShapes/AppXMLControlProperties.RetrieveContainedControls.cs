using System.Xml;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using GarmeDor.ScreenShapes;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {

        public void RetrieveContainedControls(XmlNode xmlNodeWithControls, Control newParentControl)
        {
            // First, get a reference to the container control node.
            XmlNode xNodeControls = xmlNodeWithControls.SelectSingleNode("CONTROLS");
            if ((xNodeControls != null) && (xNodeControls.ChildNodes.Count > 0))
            {
                AppXMLControlProperties appXMLControlProperties = new AppXMLControlProperties();
                frmElementDragger frmElementDraggerLocal = new frmElementDragger();
                AppMyButton AppMyButtonLocal;
                AppMyCheckbox AppMyCheckboxLocal;
                AppMyRadioButton AppMyRadioButtonLocal;
                AppMyCombobox AppMyComboBoxLocal;
                AppMyDateTimePicker AppMyDateTimePickerLocal;
                AppMyHScrollBar AppMyHScrollBarLocal;
                AppMyVScrollBar AppMyVScrollBarLocal;
                AppMyLinkLabel AppMyLinkLabelLocal;
                AppMyLabel AppMyLabelLocal;
                AppMyProgressBar AppMyProgressBarLocal;
                AppMyRichTextBox AppMyRichTextBoxLocal;
                AppMyTextBox AppMyTextBoxLocal;
                AppMyListBox AppMyListBoxLocal;
                AppMyCheckedListBox AppMyCheckedListBoxLocal;
                AppMyGroupBox AppMyGroupBoxLocal;
                AppMyNumericUpDown AppMyNumericUpDownLocal;
                AppMyPictureBox AppMyPictureBoxLocal;
                AppMyPanel AppMyPanelLocal;
                AppMyMonthCalendar AppMyMonthCalendarLocal;
                AppMyTreeView AppMyTreeViewLocal;
                AppMyTabControl AppMyTabControlLocal;
                XmlNodeList xNodeControlsList;
 
                xNodeControlsList = xNodeControls.SelectNodes("BUTTON");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyButtonLocal = appXMLControlProperties.RetrieveButtonControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyButtonLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("CHECKBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyCheckboxLocal = appXMLControlProperties.RetrieveCheckboxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyCheckboxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("RADIOBUTTON");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyRadioButtonLocal = appXMLControlProperties.RetrieveRadioButtonControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyRadioButtonLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("COMBOBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyComboBoxLocal = appXMLControlProperties.RetrieveComboBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyComboBoxLocal, true, false, newParentControl);
                    }
                }


                xNodeControlsList = xNodeControls.SelectNodes("DATETIMEPICKER");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyDateTimePickerLocal = appXMLControlProperties.RetrieveDateTimePickerControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyDateTimePickerLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("HSCROLLBAR");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyHScrollBarLocal = appXMLControlProperties.RetrieveHScrollBarControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyHScrollBarLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("VSCROLLBAR");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyVScrollBarLocal = appXMLControlProperties.RetrieveVScrollBarControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyVScrollBarLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("LINKLABEL");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyLinkLabelLocal = appXMLControlProperties.RetrieveLinkLabelControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyLinkLabelLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("LABEL");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyLabelLocal = appXMLControlProperties.RetrieveLabelControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyLabelLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("PROGRESSBAR");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyProgressBarLocal = appXMLControlProperties.RetrieveProgressBarControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyProgressBarLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("TEXTBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyTextBoxLocal = appXMLControlProperties.RetrieveTextBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyTextBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("RICHTEXTBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyRichTextBoxLocal = appXMLControlProperties.RetrieveRichTextBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyRichTextBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("CHECKEDLISTBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyCheckedListBoxLocal = appXMLControlProperties.RetrieveCheckedListBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyCheckedListBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("LISTBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyListBoxLocal = appXMLControlProperties.RetrieveListBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyListBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("GROUPBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyGroupBoxLocal = appXMLControlProperties.RetrieveGroupBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyGroupBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("NUMERICUPDOWN");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyNumericUpDownLocal = appXMLControlProperties.RetrieveNumericUpDownBoxControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyNumericUpDownLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("PICTUREBOX");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyPictureBoxLocal = appXMLControlProperties.RetrievePictureBoxFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyPictureBoxLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("PANEL");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyPanelLocal = appXMLControlProperties.RetrievePanelFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyPanelLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("TABCONTROL");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyTabControlLocal = appXMLControlProperties.RetrieveTabControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyTabControlLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("MONTHCALENDAR");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyMonthCalendarLocal = appXMLControlProperties.RetrieveMonthCalendarControlFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyMonthCalendarLocal, true, false, newParentControl);
                    }
                }

                xNodeControlsList = xNodeControls.SelectNodes("TREEVIEW");
                if ((xNodeControlsList != null) && (xNodeControlsList.Count > 0))
                {
                    foreach (XmlNode myNode in xNodeControlsList)
                    {
                        AppMyTreeViewLocal = appXMLControlProperties.RetrieveTreeViewFromXMLNode(myNode);
                        frmElementDraggerLocal.AddControlToMe(AppMyTreeViewLocal, true, false, newParentControl);
                    }
                }
                frmElementDraggerLocal.Dispose();

            }
        }

 
    }
}
