using System;
using System.Windows.Forms;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {

  
        //-----------------------------------------------------------------------
        public void AddRichTextBoxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            XmlNode xmlRichTextBoxElement = null;
            XmlNode xmlRichTextBoxNode = null;

            if ((control as GarmeDor.PrimaryProjects.AppMyRichTextBox) != null)
            {
                GarmeDor.PrimaryProjects.AppMyRichTextBox thisRichTextBox = (GarmeDor.PrimaryProjects.AppMyRichTextBox)control;

                xmlRichTextBoxElement = xmlDoc.CreateElement("", "RICHTEXTBOX", "");
                xmlSecondChildElement.AppendChild(xmlRichTextBoxElement);

                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ACCEPTSTAB>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ACCEPTSTAB", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.AcceptsTab.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <NAME>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "NAME", "");
                xmlRichTextBoxNode.InnerText = control.Name;
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ACCESSIBLEDESCRIPTION>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlRichTextBoxNode.InnerText = control.AccessibleDescription;
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ACCESSIBLENAME>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlRichTextBoxNode.InnerText = control.AccessibleName;
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ACCESSIBLEROLE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ANCHOR>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <AUTOWORDSELECTION>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "AUTOWORDSELECTION", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.AutoWordSelection.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <BACKCOLOR>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlRichTextBoxNode.InnerText = control.BackColor.A.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlRichTextBoxNode.InnerText = control.BackColor.R.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlRichTextBoxNode.InnerText = control.BackColor.G.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlRichTextBoxNode.InnerText = control.BackColor.B.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <BORDERSTYLE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(thisRichTextBox.BorderStyle).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <BULLETINDENT>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "BULLETINDENT", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(thisRichTextBox.BulletIndent).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <CAUSESVALIDATION>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlRichTextBoxNode.InnerText = control.CausesValidation.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <DETECTURLS>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "DETECTURLS", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.DetectUrls.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <DOCK>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "DOCK", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ENABLEAUTODRAGDROP>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ENABLEAUTODRAGDROP", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.EnableAutoDragDrop.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ENABLED>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ENABLED", "");
                xmlRichTextBoxNode.InnerText = control.Enabled.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <FONT>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlRichTextBoxNode.InnerText = control.Font.Name.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlRichTextBoxNode.InnerText = control.Font.Size.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlRichTextBoxNode.InnerText = control.Font.Bold.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlRichTextBoxNode.InnerText = control.Font.GdiCharSet.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlRichTextBoxNode.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlRichTextBoxNode.InnerText = control.Font.Italic.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlRichTextBoxNode.InnerText = control.Font.Strikeout.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlRichTextBoxNode.InnerText = control.Font.Underline.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <FORECOLOR>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlRichTextBoxNode.InnerText = control.ForeColor.A.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlRichTextBoxNode.InnerText = control.ForeColor.R.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlRichTextBoxNode.InnerText = control.ForeColor.G.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlRichTextBoxNode.InnerText = control.ForeColor.B.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <HIDESELECTION>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "HIDESELECTION", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.HideSelection.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <IMEMODE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "IMEMODE", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(thisRichTextBox.ImeMode).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <LINES>
                if (thisRichTextBox.Lines.Length > 0)
                {
                    xmlRichTextBoxNode = xmlDoc.CreateElement("", "LINES", "");
                    xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                    XmlNode xmlLinesChildNode = null;
                    foreach (Object o in thisRichTextBox.Lines)
                    {
                        if (o != null)
                        {
                            xmlLinesChildNode = xmlDoc.CreateElement("", "LINE", "");
                            xmlLinesChildNode.InnerText = o.ToString();
                            xmlRichTextBoxNode.AppendChild(xmlLinesChildNode);
                        }
                    }
                }


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <LOCATION>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ActualLocationX.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ActualLocationY.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <MARGIN>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlRichTextBoxNode.InnerText = control.Margin.Left.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlRichTextBoxNode.InnerText = control.Margin.Top.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlRichTextBoxNode.InnerText = control.Margin.Right.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlRichTextBoxNode.InnerText = control.Margin.Bottom.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <MAXIMUMSIZE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlRichTextBoxNode.InnerText = control.MaximumSize.Width.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlRichTextBoxNode.InnerText = control.MaximumSize.Height.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <MINIMUMSIZE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlRichTextBoxNode.InnerText = control.MinimumSize.Width.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlRichTextBoxNode.InnerText = control.MinimumSize.Height.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <MAXLENGTH>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MAXLENGTH", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.MaxLength.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <MULTILINE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "MULTILINE", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.Multiline.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <READONLY>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "READONLY", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ReadOnly.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <RIGHTMARGIN>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "RIGHTMARGIN", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.RightMargin.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <RIGHTTOLEFT>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <SCROLLBARS>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "SCROLLBARS", "");
                xmlRichTextBoxNode.InnerText = Convert.ToInt32(thisRichTextBox.ScrollBars).ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <SHORTCUTSENABLED>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "SHORTCUTSENABLED", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ShortcutsEnabled.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <SHOWSELECTIONMARGIN>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "SHOWSELECTIONMARGIN", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ShowSelectionMargin.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <SIZE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "WIDTH", "");
                xmlRichTextBoxNode.InnerText = control.Size.Width.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);

                xmlRichTextBoxNode = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlRichTextBoxNode.InnerText = control.Size.Height.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <TABINDEX>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlRichTextBoxNode.InnerText = control.TabIndex.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <TABSTOP>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlRichTextBoxNode.InnerText = control.TabStop.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <TEXT>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "TEXT", "");
                xmlRichTextBoxNode.InnerText = control.Text.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <USEWAITCURSOR>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlRichTextBoxNode.InnerText = control.UseWaitCursor.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <VISIBLE>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlRichTextBoxNode.InnerText = control.Visible.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <WORDWRAP>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "WORDWRAP", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.WordWrap.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                //Label the last <thisRichTextBox> node added to this current node(<obj>) with a node <ZOOMFACTOR>
                xmlRichTextBoxNode = xmlDoc.CreateElement("", "ZOOMFACTOR", "");
                xmlRichTextBoxNode.InnerText = thisRichTextBox.ZoomFactor.ToString();
                xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);


                if ((control as GarmeDor.PrimaryProjects.IMyControl) != null)
                {
                    xmlRichTextBoxNode = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlRichTextBoxNode.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    xmlRichTextBoxElement.AppendChild(xmlRichTextBoxNode);
                }



                AddControlsFromControlsCollection(control, xmlDoc, xmlRichTextBoxElement, xmlRichTextBoxNode);

            }   // end (control as GarmeDor.PrimaryProjects.AppMyRichTextBox) != null
        }


        //-----------------------------------------------------------------------
        public void AddListBoxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            XmlNode xmlListBoxElement = null;
            XmlNode xmlListBoxNode = null;

            if ((control as GarmeDor.PrimaryProjects.AppMyListBox) != null)
            {
                GarmeDor.PrimaryProjects.AppMyListBox thisListBox = (GarmeDor.PrimaryProjects.AppMyListBox)control;

                xmlListBoxElement = xmlDoc.CreateElement("", "LISTBOX", "");
                xmlSecondChildElement.AppendChild(xmlListBoxElement);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <NAME>
                xmlListBoxNode = xmlDoc.CreateElement("", "NAME", "");
                xmlListBoxNode.InnerText = control.Name;
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ACCESSIBLEDESCRIPTION>
                xmlListBoxNode = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlListBoxNode.InnerText = control.AccessibleDescription;
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ACCESSIBLENAME>
                xmlListBoxNode = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlListBoxNode.InnerText = control.AccessibleName;
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ACCESSIBLEROLE>
                xmlListBoxNode = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ALLOWDROP>
                xmlListBoxNode = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlListBoxNode.InnerText = control.AllowDrop.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ANCHOR>
                xmlListBoxNode = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <BACKCOLOR>
                xmlListBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlListBoxNode.InnerText = control.BackColor.A.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlListBoxNode.InnerText = control.BackColor.R.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlListBoxNode.InnerText = control.BackColor.G.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlListBoxNode.InnerText = control.BackColor.B.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <BORDERSTYLE>
                xmlListBoxNode = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(thisListBox.BorderStyle).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <CAUSESVALIDATION>
                xmlListBoxNode = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlListBoxNode.InnerText = control.CausesValidation.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <COLUMNWIDTH>
                xmlListBoxNode = xmlDoc.CreateElement("", "COLUMNWIDTH", "");
                xmlListBoxNode.InnerText = thisListBox.ColumnWidth.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <DOCK>
                xmlListBoxNode = xmlDoc.CreateElement("", "DOCK", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <DRAWMODE>
                xmlListBoxNode = xmlDoc.CreateElement("", "DRAWMODE", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(thisListBox.DrawMode).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ENABLED>
                xmlListBoxNode = xmlDoc.CreateElement("", "ENABLED", "");
                xmlListBoxNode.InnerText = thisListBox.Enabled.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <FONT>
                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlListBoxNode.InnerText = control.Font.Name.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlListBoxNode.InnerText = control.Font.Size.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlListBoxNode.InnerText = control.Font.Bold.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlListBoxNode.InnerText = control.Font.GdiCharSet.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlListBoxNode.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlListBoxNode.InnerText = control.Font.Italic.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlListBoxNode.InnerText = control.Font.Strikeout.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                xmlListBoxNode = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlListBoxNode.InnerText = control.Font.Underline.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <FORECOLOR>
                xmlListBoxNode = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlListBoxNode.InnerText = control.ForeColor.A.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlListBoxNode.InnerText = control.ForeColor.R.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlListBoxNode.InnerText = control.ForeColor.G.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlListBoxNode.InnerText = control.ForeColor.B.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <FORMATSTRING>
                xmlListBoxNode = xmlDoc.CreateElement("", "FORMATSTRING", "");
                xmlListBoxNode.InnerText = thisListBox.FormatString.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <FORMATTINGENABLED>
                xmlListBoxNode = xmlDoc.CreateElement("", "FORMATTINGENABLED", "");
                xmlListBoxNode.InnerText = thisListBox.FormattingEnabled.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <HORIZONTALEXTENT>
                xmlListBoxNode = xmlDoc.CreateElement("", "HORIZONTALEXTENT", "");
                xmlListBoxNode.InnerText = thisListBox.HorizontalExtent.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <HORIZONTALSCROLLBAR>
                xmlListBoxNode = xmlDoc.CreateElement("", "HORIZONTALSCROLLBAR", "");
                xmlListBoxNode.InnerText = thisListBox.HorizontalScrollbar.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <IMEMODE>
                xmlListBoxNode = xmlDoc.CreateElement("", "IMEMODE", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(thisListBox.ImeMode).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <INTEGRALHEIGHT>
                xmlListBoxNode = xmlDoc.CreateElement("", "INTEGRALHEIGHT", "");
                xmlListBoxNode.InnerText = thisListBox.IntegralHeight.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ITEMHEIGHT>
                xmlListBoxNode = xmlDoc.CreateElement("", "ITEMHEIGHT", "");
                xmlListBoxNode.InnerText = thisListBox.ItemHeight.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <ITEMS>
                if (thisListBox.Items.Count > 0)
                {
                    xmlListBoxNode = xmlDoc.CreateElement("", "ITEMS", "");
                    xmlListBoxElement.AppendChild(xmlListBoxNode);

                    XmlNode xmlItemsChildNode = null;
                    foreach (Object o in thisListBox.Items)
                    {
                        if (o != null)
                        {
                            xmlItemsChildNode = xmlDoc.CreateElement("", "ITEM", "");
                            xmlItemsChildNode.InnerText = o.ToString();
                            xmlListBoxNode.AppendChild(xmlItemsChildNode);
                        }  //end if (o != null)
                    } //end foreach (Object o in thisListBox.Items)
                } //end if (thisListBox.Items.Count > 0)



                //Label the last <thisListbox> node added to this current node(<obj>) with a node <LOCATION>
                xmlListBoxNode = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlListBoxNode.InnerText = thisListBox.ActualLocationX.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlListBoxNode.InnerText = thisListBox.ActualLocationY.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <MARGIN>
                xmlListBoxNode = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlListBoxNode.InnerText = control.Margin.Left.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlListBoxNode.InnerText = control.Margin.Top.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlListBoxNode.InnerText = control.Margin.Right.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlListBoxNode.InnerText = control.Margin.Bottom.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <MAXIMUMSIZE>
                xmlListBoxNode = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlListBoxNode.InnerText = control.MaximumSize.Width.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlListBoxNode.InnerText = control.MaximumSize.Height.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <MINIMUMSIZE>
                xmlListBoxNode = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlListBoxNode.InnerText = control.MinimumSize.Width.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlListBoxNode.InnerText = control.MinimumSize.Height.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <MULTICOLUMN>
                xmlListBoxNode = xmlDoc.CreateElement("", "MULTICOLUMN", "");
                xmlListBoxNode.InnerText = thisListBox.MultiColumn.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <RIGHTTOLEFT>
                xmlListBoxNode = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <SCROLLALWAYSVISIBLE>
                xmlListBoxNode = xmlDoc.CreateElement("", "SCROLLALWAYSVISIBLE", "");
                xmlListBoxNode.InnerText = thisListBox.ScrollAlwaysVisible.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <SELECTIONMODE>
                xmlListBoxNode = xmlDoc.CreateElement("", "SELECTIONMODE", "");
                xmlListBoxNode.InnerText = Convert.ToInt32(thisListBox.SelectionMode).ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <SIZE>
                xmlListBoxNode = xmlDoc.CreateElement("", "WIDTH", "");
                xmlListBoxNode.InnerText = control.Size.Width.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                xmlListBoxNode = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlListBoxNode.InnerText = control.Size.Height.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <SORTED>
                xmlListBoxNode = xmlDoc.CreateElement("", "SORTED", "");
                xmlListBoxNode.InnerText = thisListBox.Sorted.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <TABINDEX>
                xmlListBoxNode = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlListBoxNode.InnerText = control.TabIndex.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <TABSTOP>
                xmlListBoxNode = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlListBoxNode.InnerText = control.TabStop.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <USETABSTOPS>
                xmlListBoxNode = xmlDoc.CreateElement("", "USETABSTOPS", "");
                xmlListBoxNode.InnerText = thisListBox.UseTabStops.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                //Label the last <thisListbox> node added to this current node(<obj>) with a node <USEWAITCURSOR>
                xmlListBoxNode = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlListBoxNode.InnerText = control.UseWaitCursor.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <VALUEMEMBER>
                xmlListBoxNode = xmlDoc.CreateElement("", "VALUEMEMBER", "");
                xmlListBoxNode.InnerText = thisListBox.ValueMember.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);

                //Label the last <thisListbox> node added to this current node(<obj>) with a node <VISIBLE>
                xmlListBoxNode = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlListBoxNode.InnerText = control.Visible.ToString();
                xmlListBoxElement.AppendChild(xmlListBoxNode);


                if ((control as GarmeDor.PrimaryProjects.IMyControl) != null)
                {
                    xmlListBoxNode = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlListBoxNode.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    xmlListBoxElement.AppendChild(xmlListBoxNode);
                }


                AddControlsFromControlsCollection(control, xmlDoc, xmlListBoxElement, xmlListBoxNode);

            }   // end (control as GarmeDor.PrimaryProjects.AppMyListBox) != null
        }
    }
}
