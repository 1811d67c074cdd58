/*
 * Serializes Windows Forms controls into an XmlDocument by writing each property as its own child
 * element of one node per control. The public dispatcher checks the control's runtime type and
 * hands it to a per-type writer. The button writer creates a BUTTON element under the caller's
 * node and appends one text element per property. Enums are written as integers, booleans as
 * "True"/"False", colors and sizes split into separate components, and images as strings. Anything
 * read back has to expect this exact element naming and value encoding.
 */
using System;
using GarmeDor.PrimaryProjects;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    //Class for Adding Control's Properties into an xml node
    public partial class AppXMLControlProperties
    {
        //
        //Constructor.
        //
        public AppXMLControlProperties()
        {
 
        }
    
        //This method adds a control into newly created XML element
        public void AddControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Each branch is an else-if, so only the first matching type is written, and a control
            // matching none of them adds nothing and raises no error. Because "is" also matches
            // derived types, a type deriving from another listed type must be tested before its
            // base, or the base's writer would handle it.
            if( control is AppMyButton )
            { this.AddButtonControlToXMLNode( control, xmlDoc, xmlSecondChildElement ); }
            else if (control is AppMyCheckbox)
            { this.AddCheckboxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyRadioButton)
            { this.AddRadioButtonControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyCombobox)
            { this.AddComboBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyDateTimePicker)
            { this.AddDateTimePickerControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyHScrollBar)
            { this.AddHScrollBarControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyVScrollBar)
            { this.AddVScrollBarControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyLinkLabel)
            { this.AddMyLinkLabelControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyLabel)
            { this.AddLabelControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyProgressBar)
            { this.AddProgressBarControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyTextBox)
            { this.AddTextBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyRichTextBox)
            { this.AddRichTextBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyCheckedListBox)
            { this.AddCheckedListBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyListBox)
            { this.AddListBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyGroupBox)
            { this.AddGroupBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyNumericUpDown)
            { this.AddNumericUpDownControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyPictureBox)
            { this.AddPictureBoxControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyPanel)
            { this.AddPanelToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyTabControl)
            { this.AddTabControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyMonthCalendar)
            { this.AddMonthCalendarToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            else if (control is AppMyTreeView)
            { this.AddTreeViewControlToXMLNode(control, xmlDoc, xmlSecondChildElement); }
            
   
        }//end AddControlToXMLNode


        //This method adds a control into newly created XML element
        public void AddButtonControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Holds the control's main element; every property element below is appended to it.
            XmlNode xmlDynamicChildElement = null;
            // One variable is reused for every property element. Each CreateElement call returns a
            // new node, so reassigning it does not touch elements already appended.
            XmlNode xmlDynamicChildElement_2 = null;

            //NOW ADD ALL PROPERTIES OF THE CURRENTLY CLICKED CONTROL INTO AN XML ELEMENT            
            if( control is AppMyButton ) 
            {               
                // Typed reference used only for the ActualLocationX and ActualLocationY reads; all
                // other properties go through casts of control.
                AppMyButton AppMyButtonBtn = (AppMyButton)control;

                //Create the control's main node
                xmlDynamicChildElement = xmlDoc.CreateElement("", "BUTTON", "");               
                // The main element is attached to the caller's node before its children are
                // created. The caller's node receives one BUTTON child per call, so calling twice
                // for the same button writes it twice.
                xmlSecondChildElement.AppendChild(xmlDynamicChildElement);

                //Create control's dynamic nodes

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "NAME", "");
                // The empty prefix and namespace arguments put every element in no namespace, so a
                // reader can select them by plain name.
                xmlDynamicChildElement_2.InnerText = control.Name;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Accessibility text is copied as the string the control holds, with no
                // conversion.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlDynamicChildElement_2.InnerText = control.AccessibleDescription;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlDynamicChildElement_2.InnerText = control.AccessibleName;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Enums go through Convert.ToInt32, so the numeric value is stored rather than the
                // name. For example, AccessibleRole.Default is written as "-1", and the reader has
                // to cast the number back to the enum.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.AccessibleRole).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // bool.ToString gives "True" or "False", which bool.Parse accepts when reading.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlDynamicChildElement_2.InnerText = control.AllowDrop.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Anchor is a flags enum, so combined values are stored as one integer. For
                // example, Top (1) plus Left (4) is written as "5".
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.Anchor).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Button-specific properties are read by casting the control to Button, while
                // properties shared by every control are read straight from control.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "AUTOELLIPSIS", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).AutoEllipsis.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "AUTOSIZE", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).AutoSize.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // AutoSizeMode is stored as its number: GrowAndShrink is 0 and GrowOnly is 1.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "AUTOSIZEMODE", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).AutoSizeMode).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // A color is split into four byte elements, each 0 to 255. For example, Color.Red
                // gives BACKCOLOR_A 255, BACKCOLOR_R 255, BACKCOLOR_G 0 and BACKCOLOR_B 0. Only
                // the components survive, not whether the color was a named or system color.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlDynamicChildElement_2.InnerText = control.BackColor.A.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlDynamicChildElement_2.InnerText = control.BackColor.R.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlDynamicChildElement_2.InnerText = control.BackColor.G.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlDynamicChildElement_2.InnerText = control.BackColor.B.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // With no background image, no BACKGROUNDIMAGE element is written at all, so a
                // reader must treat its absence as "no image" rather than expecting an empty
                // element.
                if (control.BackgroundImage != null)
                {
                    xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    // The image and the PNG format are passed to
                    // AppBase64Operations.ImageToBase64, and the string it returns becomes the
                    // element's text.
                    xmlDynamicChildElement_2.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, System.Drawing.Imaging.ImageFormat.Png);
                    xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                }

                // Stored as the ImageLayout number, for example None 0, Tile 1, Center 2, Stretch
                // 3, Zoom 4.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.BackgroundImageLayout).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlDynamicChildElement_2.InnerText = control.CausesValidation.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // DialogResult is stored as its number, for example None gives "0" and OK gives
                // "1".
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "DIALOGRESULT", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)(AppMyButton)control).DialogResult).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Dock is stored as its number, with None as 0.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "DOCK", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.Dock).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ENABLED", "");
                xmlDynamicChildElement_2.InnerText = control.Enabled.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The flat-appearance border color is split into four bytes like the back color.
                // Color.Empty is written as four zeros.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BORDERCOLOR_A", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.BorderColor.A.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BORDERCOLOR_R", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.BorderColor.R.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BORDERCOLOR_G", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.BorderColor.G.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BORDERCOLOR_B", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.BorderColor.B.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // BorderSize is an int and is written in decimal.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "BORDERSIZE", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.BorderSize.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Back color while the mouse button is held down, written as four bytes.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_A", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseDownBackColor.A.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_R", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseDownBackColor.R.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_G", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseDownBackColor.G.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_B", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseDownBackColor.B.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Back color while the pointer is over the button, written as four bytes.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_A", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseOverBackColor.A.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_R", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseOverBackColor.R.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_G", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseOverBackColor.G.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_B", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).FlatAppearance.MouseOverBackColor.B.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // FlatStyle is stored as its number: Flat 0, Popup 1, Standard 2, System 3.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FLATSTYLE", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).FlatStyle).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The font is broken into separate elements so a reader can rebuild it from the
                // name, size, unit and style flags.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlDynamicChildElement_2.InnerText = control.Font.Name.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // The float size is formatted with the current culture, so 8.25 may come out as
                // "8.25" or "8,25" depending on the decimal separator. Parse it with the same
                // culture it was written under.
                xmlDynamicChildElement_2.InnerText = control.Font.Size.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_UNIT", "");
                // GraphicsUnit is stored as its number; Point, the usual unit for control fonts,
                // is 3.
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.Font.Unit).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlDynamicChildElement_2.InnerText = control.Font.Bold.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                // GdiCharSet is a byte and is written in decimal, for example "1".
                xmlDynamicChildElement_2.InnerText = control.Font.GdiCharSet.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlDynamicChildElement_2.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlDynamicChildElement_2.InnerText = control.Font.Italic.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlDynamicChildElement_2.InnerText = control.Font.Strikeout.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlDynamicChildElement_2.InnerText = control.Font.Underline.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The text color is split into four bytes in the same A, R, G, B order as the back
                // color.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlDynamicChildElement_2.InnerText = control.ForeColor.A.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlDynamicChildElement_2.InnerText = control.ForeColor.R.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlDynamicChildElement_2.InnerText = control.ForeColor.G.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlDynamicChildElement_2.InnerText = control.ForeColor.B.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                
                // Like the background image, IMAGE is left out entirely when the button has no
                // image.
                if (((Button)control).Image != null)
                {
                    xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "IMAGE", "");
                    xmlDynamicChildElement_2.InnerText = AppBase64Operations.ImageToBase64(((Button)control).Image, System.Drawing.Imaging.ImageFormat.Png);
                    xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                }

                // ContentAlignment is stored as its number, for example TopLeft 1 and MiddleCenter
                // 32.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "IMAGEALIGN", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).ImageAlign).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                // ImageIndex is already an int, so Convert.ToInt32 leaves it unchanged. It is -1
                // when no index is set.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).ImageIndex).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                // ImageKey is copied as the string the button holds.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "IMAGEKEY", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).ImageKey;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The position comes from the AppMyButton's ActualLocationX and ActualLocationY,
                // not from Control.Location. Code reading this back must restore it into whatever
                // those properties represent.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlDynamicChildElement_2.InnerText = AppMyButtonBtn.ActualLocationX.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlDynamicChildElement_2.InnerText = AppMyButtonBtn.ActualLocationY.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Margin is written as four separate integers in left, top, right, bottom order.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlDynamicChildElement_2.InnerText = control.Margin.Left.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlDynamicChildElement_2.InnerText = control.Margin.Top.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlDynamicChildElement_2.InnerText = control.Margin.Right.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlDynamicChildElement_2.InnerText = control.Margin.Bottom.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // A MaximumSize of 0 by 0 means no limit in Windows Forms and is written as "0"
                // and "0".
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlDynamicChildElement_2.InnerText = control.MaximumSize.Width.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlDynamicChildElement_2.InnerText = control.MaximumSize.Height.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlDynamicChildElement_2.InnerText = control.MinimumSize.Width.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlDynamicChildElement_2.InnerText = control.MinimumSize.Height.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Padding is written as four integers in the same order as Margin.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                xmlDynamicChildElement_2.InnerText = control.Padding.Left.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlDynamicChildElement_2.InnerText = control.Padding.Top.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlDynamicChildElement_2.InnerText = control.Padding.Right.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlDynamicChildElement_2.InnerText = control.Padding.Bottom.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // RightToLeft is stored as its number: No 0, Yes 1, Inherit 2.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(control.RightToLeft).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Width and height are taken from Size and stored separately, for example a 75 by
                // 23 button gives WIDTH "75" and HEIGHT "23".
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "WIDTH", "");
                xmlDynamicChildElement_2.InnerText = control.Size.Width.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlDynamicChildElement_2.InnerText = control.Size.Height.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // TabIndex and TabStop are written next to each other, as an int and a bool.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlDynamicChildElement_2.InnerText = control.TabIndex.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlDynamicChildElement_2.InnerText = control.TabStop.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // Text is a string, so ToString returns it unchanged.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "TEXT", "");
                xmlDynamicChildElement_2.InnerText = control.Text.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // TextAlign uses the same ContentAlignment numbering as IMAGEALIGN, and
                // TextImageRelation is stored as its number, with Overlay as 0.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "TEXTALIGN", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).TextAlign).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "TEXTIMAGERELATION", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((Button)control).TextImageRelation).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);



                // The text-rendering and mnemonic settings are booleans and are written as "True"
                // or "False".
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).UseCompatibleTextRendering.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "USEMNEMONIC", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).UseMnemonic.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // UseVisualStyleBackColor is written alongside the BACKCOLOR components.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "USEVISUALSTYLEBACKCOLOR", "");
                xmlDynamicChildElement_2.InnerText = ((Button)control).UseVisualStyleBackColor.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The wait-cursor flag is written as a boolean.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlDynamicChildElement_2.InnerText = control.UseWaitCursor.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // This is the Visible value the control reports at the moment of writing.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlDynamicChildElement_2.InnerText = control.Visible.ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // ZINDEX is only written for controls implementing IMyControl, so a reader has to
                // handle its absence.
                if (control is IMyControl)
                {
                    xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlDynamicChildElement_2.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);
                }

                // Click_Event goes through Convert.ToInt32 and is stored as a number, like the
                // enum properties above.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "CLICK_EVENT", "");
                xmlDynamicChildElement_2.InnerText = System.Convert.ToInt32(((AppMyButton)control).Click_Event).ToString();
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // The message-box and URL strings are copied as held, with no conversion.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "CLICK_EVENT_MESSAGE_BOX", "");
                xmlDynamicChildElement_2.InnerText = ( (AppMyButton)control).Click_Event_MessageBox;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);

                // This is the last property element, so it is what xmlDynamicChildElement_2 refers
                // to when it is passed on below.
                xmlDynamicChildElement_2 = xmlDoc.CreateElement("", "CLICK_EVENT_FOLLOW_URL", "");
                xmlDynamicChildElement_2.InnerText = ((AppMyButton)control).Click_Event_Follow_URL;
                xmlDynamicChildElement.AppendChild(xmlDynamicChildElement_2);


                // Called after every property element is appended, so anything it appends to the
                // BUTTON node comes after them. It receives the button's node and the last
                // property element created.
                AddControlsFromControlsCollection(control, xmlDoc, xmlDynamicChildElement, xmlDynamicChildElement_2);
               


            }

             
            

        }//end AddButtonControlToXMLNode

     
    }//end class
}//end namespace
