/*
 * Turns a radio button or a label from a Windows Forms screen into an XML element under a parent
 * node the caller supplies, with one child element per property holding its value as text. Each
 * public method first tests the control's runtime type and adds nothing when the type doesn't
 * match, so a caller can pass any control to both methods. Enum values are stored as integer
 * codes, colors as separate A, R, G and B bytes, and booleans as True or False. Images are stored
 * as the text AppBase64Operations returns, and only when an image is set. After the property
 * elements, each method passes the control, the new element and the last property element it
 * created to AddControlsFromControlsCollection in the same partial class.
 */
namespace GarmeDor.ScreenShapes
{
    using System;
    using System.Windows.Forms;
    using System.Xml;
    using GarmeDor.PrimaryProjects;
    using System.Drawing.Imaging;

    /// <summary>
    /// Class AppXMLControlProperties
    /// </summary>
    public partial class AppXMLControlProperties
    {

        /// <summary>
        /// Appends a RADIOBUTTON element to xmlSecondChildElement and fills it with the control's
        /// properties, returning nothing; the result is the change to the passed-in tree. xmlDoc
        /// must be the document that owns xmlSecondChildElement, because XmlNode.AppendChild throws
        /// ArgumentException for a node created by a different XmlDocument.
        /// </summary>
        public void AddRadioButtonControlToXMLNode(Control control, 
                                                XmlDocument xmlDoc,
                                                XmlNode xmlSecondChildElement)
        {
            // Holds the RADIOBUTTON container once it is created; when the type check fails it
            // stays null and nothing reads it.
            XmlNode xmlSecondChildElement_1st_Descendant = null;
            // Scratch variable reused for every property element. Reassigning it after each
            // AppendChild does not detach the earlier node, since the tree keeps its own
            // reference. Its final value is handed on at the end of the method.
            XmlNode xmlThirdChildElement_Element = null;

            // A null control also fails this 'is' test, so a null control and a control of any
            // other type both leave the parent untouched and throw nothing.
            if (control is AppMyRadioButton)
            {
                // This typed reference is used only for ActualLocationX and ActualLocationY. The
                // RadioButton members below are read through separate casts of control to
                // RadioButton, which succeed only if an AppMyRadioButton is a RadioButton;
                // otherwise the first such cast throws InvalidCastException.
                AppMyRadioButton RadioButtonControl = (AppMyRadioButton)control;

                // The empty prefix and empty namespace URI make an unqualified element, which
                // serializes as a plain RADIOBUTTON tag with no xmlns attribute; every property
                // element below is created the same way.
                xmlSecondChildElement_1st_Descendant = xmlDoc.CreateElement("", "RADIOBUTTON", "");
                // The container is attached to the parent before any property is read, so if a
                // later read throws, the parent keeps a partly filled RADIOBUTTON element.
                xmlSecondChildElement.AppendChild(xmlSecondChildElement_1st_Descendant);
                
                // Property elements are appended in the order of these blocks, so their sequence
                // under RADIOBUTTON follows the source. Moving a block changes the element order
                // in the saved XML.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "NAME", "");
                xmlThirdChildElement_Element.InnerText = control.Name;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // String properties such as these two go in without conversion. Assigning
                // InnerText creates a text node, so characters such as < and & are escaped when
                // the document is written out rather than being read as markup.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlThirdChildElement_Element.InnerText = control.AccessibleDescription;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlThirdChildElement_Element.InnerText = control.AccessibleName;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Enum values are written as integer codes through Convert.ToInt32, not as names;
                // AccessibleRole.Default, for instance, becomes -1. Turning the value back into a
                // property needs a cast of the number to the same enum type.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Booleans go through bool.ToString, which gives True or False with a capital
                // first letter, a form bool.Parse accepts.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlThirdChildElement_Element.InnerText = control.AllowDrop.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // AnchorStyles is a flags enum, so combined values become one number: Top (1) plus
                // Left (4) is written as 5, and all four sides as 15.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Appearance is the first RadioButton-only member, read through a cast; Normal is
                // written as 0 and Button as 1.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "APPEARANCE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).Appearance).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "AUTOCHECK", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).AutoCheck.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "AUTOELLIPSIS", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).AutoEllipsis.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "AUTOSIZE", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).AutoSize.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Colors are split into four byte channels from 0 to 255, written as separate
                // elements in A, R, G, B order; Color.Red yields 255, 255, 0, 0. A named or system
                // color is stored by its current ARGB value, so its name is not kept.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // BACKGROUNDIMAGE is written only when an image is set, so the element's absence
                // means no background image. Its text is whatever
                // AppBase64Operations.ImageToBase64 returns for the image with ImageFormat.Png.
                if (control.BackgroundImage != null)
                {
                    xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    xmlThirdChildElement_Element.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, ImageFormat.Png);
                    xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                }

                // The layout code is written even when there is no background image, so
                // BACKGROUNDIMAGELAYOUT is present in every RADIOBUTTON element while
                // BACKGROUNDIMAGE may be missing.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.BackgroundImageLayout).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlThirdChildElement_Element.InnerText = control.CausesValidation.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // CheckAlign is a ContentAlignment value, whose codes are powers of two:
                // MiddleLeft is 16 and MiddleCenter is 32.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKALIGN", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).CheckAlign).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Only this button's own checked state is stored; nothing here records which other
                // buttons share its group.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKED", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).Checked.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // DockStyle codes run from None as 0 to Fill as 5.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "DOCK", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ENABLED", "");
                xmlThirdChildElement_Element.InnerText = control.Enabled.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // The FlatAppearance colors below use the same A, R, G, B split. Color.Empty
                // produces 0 in all four channels, exactly like fully transparent black, so the
                // saved values can't tell the two apart.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.BorderColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.BorderColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.BorderColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.BorderColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // BorderSize is a plain int written in decimal, outside the color groups that
                // surround it.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERSIZE", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.BorderSize.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // CheckedBackColor, MouseDownBackColor and MouseOverBackColor each take four
                // elements in turn, named with the A, R, G and B suffixes.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.CheckedBackColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.CheckedBackColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.CheckedBackColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.CheckedBackColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseDownBackColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseDownBackColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseDownBackColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseDownBackColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseOverBackColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseOverBackColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseOverBackColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).FlatAppearance.MouseOverBackColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // FlatStyle codes: Flat 0, Popup 1, Standard 2, System 3.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FLATSTYLE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).FlatStyle).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // The font is stored as separate pieces rather than one string. Bold, Italic,
                // Strikeout and Underline each get their own True/False element instead of one
                // combined FontStyle value, so rebuilding the font needs the name, size, unit and
                // all four flags together.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Name.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Font.Size is a float formatted with the current culture, so 8.25 comes out as
                // 8,25 under a culture that uses a comma as its decimal separator; the text parses
                // back correctly only under a matching culture.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Size.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // GraphicsUnit as an integer; Point is 3, so an 8.25-point font gives FONT_SIZE
                // 8.25 with FONT_UNIT 3.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Bold.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // GdiCharSet is a byte and GdiVerticalFont a bool; both use their plain ToString
                // forms.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlThirdChildElement_Element.InnerText = control.Font.GdiCharSet.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlThirdChildElement_Element.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Italic.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Strikeout.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Underline.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // ForeColor follows the same four-channel split and order as BackColor.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // IMAGE is written only when the button has an image, as with BACKGROUNDIMAGE;
                // both pass ImageFormat.Png to the same conversion.
                if (((RadioButton)control).Image != null)
                {
                    xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGE", "");
                    xmlThirdChildElement_Element.InnerText = AppBase64Operations.ImageToBase64(((RadioButton)control).Image, ImageFormat.Png);
                    xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                }

                // IMAGEALIGN is written whether or not an IMAGE element exists.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEALIGN", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).ImageAlign).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                
                // ImageIndex is already an int, so Convert.ToInt32 leaves it unchanged; -1, the
                // value when no index is set, is written as -1.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).ImageIndex).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // ImageKey is copied as text: it names an ImageList entry and carries no image
                // data.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEKEY", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).ImageKey;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // The position comes from ActualLocationX and ActualLocationY on AppMyRadioButton,
                // not from control.Location, and no other coordinate is saved. Anyone changing
                // where positions are kept must keep these two members current.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlThirdChildElement_Element.InnerText = RadioButtonControl.ActualLocationX.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlThirdChildElement_Element.InnerText = RadioButtonControl.ActualLocationY.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Margin and Padding each take four ints in left, top, right, bottom order.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Left.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Top.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Right.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Bottom.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // MaximumSize and MinimumSize of 0 by 0 mean no limit in Windows Forms and are
                // written as plain zeros.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.MaximumSize.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.MaximumSize.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.MinimumSize.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.MinimumSize.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Left.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Top.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Right.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Bottom.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // RightToLeft codes: No 0, Yes 1, Inherit 2.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // WIDTH and HEIGHT come from Size as it stands at the moment of saving, after any
                // automatic sizing the control has applied.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.Size.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Size.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // TABINDEX is written here and in the label method; TABSTOP, below, appears only
                // for radio buttons.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlThirdChildElement_Element.InnerText = control.TabIndex.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlThirdChildElement_Element.InnerText = control.TabStop.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Calling ToString on a string returns that string; a null Text would throw
                // NullReferenceException here, leaving the container partly filled.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TEXT", "");
                xmlThirdChildElement_Element.InnerText = control.Text.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // TextAlign is another ContentAlignment code, encoded like CHECKALIGN and
                // IMAGEALIGN.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TEXTALIGN", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).TextAlign).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // TextImageRelation codes: Overlay 0, ImageAboveText 1, TextAboveImage 2,
                // ImageBeforeText 4, TextBeforeImage 8.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TEXTIMAGERELATION", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(((RadioButton)control).TextImageRelation).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).UseCompatibleTextRendering.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USEMNEMONIC", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).UseMnemonic.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                
                // USEVISUALSTYLEBACKCOLOR is written only for radio buttons; the label method has
                // no counterpart.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USEVISUALSTYLEBACKCOLOR", "");
                xmlThirdChildElement_Element.InnerText = ((RadioButton)control).UseVisualStyleBackColor.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlThirdChildElement_Element.InnerText = control.UseWaitCursor.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Control.Visible reports effective visibility, which is False while any parent is
                // hidden, so a button saved from a hidden form is written as VISIBLE False.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlThirdChildElement_Element.InnerText = control.Visible.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // ZINDEX is added only for controls that implement IMyControl, so the element is
                // optional. When it is skipped, the scratch variable still refers to the VISIBLE
                // element.
                if (control is IMyControl)
                {
                    xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlThirdChildElement_Element.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                }
                // Runs after every property element, so anything it appends to RADIOBUTTON follows
                // them. The fourth argument is the last property element created, ZINDEX or
                // VISIBLE depending on the check above, not a new node.
                AddControlsFromControlsCollection(control, xmlDoc, 
                                                xmlSecondChildElement_1st_Descendant, 
                                                xmlThirdChildElement_Element);
            }
        }

        /// <summary>
        /// Appends a LABEL element built the same way as RADIOBUTTON but with a different property
        /// set. It adds BORDERSTYLE and leaves out APPEARANCE, AUTOCHECK, CHECKALIGN, CHECKED, the
        /// flat-appearance colors and BORDERSIZE, TEXTIMAGERELATION, TABSTOP,
        /// USEVISUALSTYLEBACKCOLOR and both background-image elements. xmlDoc must again own the
        /// parent node.
        /// </summary>
        public void AddLabelControlToXMLNode(Control control,
            XmlDocument xmlDoc,
            XmlNode xmlSecondChildElement)
        {
            // Stays null when the type check fails, in which case the method appends nothing.
            XmlNode xmlSecondChildElement_1st_Descendant = null;
            XmlNode xmlThirdChildElement_Element = null;

            // As with the radio button, a null control or a control of another type makes the
            // whole call a no-op.
            if (control is AppMyLabel)
            {
                // Every label-specific property is read through this one typed reference, so once
                // the 'is' test passes no further cast can throw.
                AppMyLabel labelControl = (AppMyLabel)control;

                // Attached before any property is read, so a failure partway through leaves a
                // partly filled LABEL under the parent.
                xmlSecondChildElement_1st_Descendant = xmlDoc.CreateElement("", "LABEL", "");
                xmlSecondChildElement.AppendChild(xmlSecondChildElement_1st_Descendant);

                // Shared properties use the same element names and encodings as in RADIOBUTTON,
                // such as NAME, the BACKCOLOR channels, the FONT elements and the MARGIN elements.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "NAME", "");
                xmlThirdChildElement_Element.InnerText = control.Name;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlThirdChildElement_Element.InnerText = control.AccessibleDescription;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlThirdChildElement_Element.InnerText = control.AccessibleName;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlThirdChildElement_Element.InnerText = control.AllowDrop.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // AutoEllipsis and AutoSize are booleans read from the label reference and written
                // as True or False.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "AUTOELLIPSIS", "");
                xmlThirdChildElement_Element.InnerText = labelControl.AutoEllipsis.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "AUTOSIZE", "");
                xmlThirdChildElement_Element.InnerText = labelControl.AutoSize.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // BackColor is split into A, R, G, B bytes; Color.Transparent, for example, gives
                // A 0 with R, G and B at 255.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = control.BackColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // BorderStyle codes: None 0, FixedSingle 1, Fixed3D 2; this element is written
                // only for labels.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(labelControl.BorderStyle).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlThirdChildElement_Element.InnerText = control.CausesValidation.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "DOCK", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ENABLED", "");
                xmlThirdChildElement_Element.InnerText = control.Enabled.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // FlatStyle uses the same integer codes as in RADIOBUTTON.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FLATSTYLE", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(labelControl.FlatStyle).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // The font pieces match the radio-button output, including the culture-dependent
                // decimal separator in FONT_SIZE.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Name.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Size.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Bold.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlThirdChildElement_Element.InnerText = control.Font.GdiCharSet.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlThirdChildElement_Element.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Italic.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Strikeout.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlThirdChildElement_Element.InnerText = control.Font.Underline.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.A.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.R.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.G.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlThirdChildElement_Element.InnerText = control.ForeColor.B.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // IMAGE is the only image element a label can get, and only when an image is set;
                // labels never get a BACKGROUNDIMAGE element.
                if (labelControl.Image != null)
                {
                    xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGE", "");
                    xmlThirdChildElement_Element.InnerText = AppBase64Operations.ImageToBase64(labelControl.Image, ImageFormat.Png);
                    xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                }

                // ImageAlign's default for a label, MiddleCenter, is written as 32.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEALIGN", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(labelControl.ImageAlign).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // ImageIndex is -1 when unset, and ImageKey goes in as text.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(labelControl.ImageIndex).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "IMAGEKEY", "");
                xmlThirdChildElement_Element.InnerText = labelControl.ImageKey;
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Position again comes from ActualLocationX and ActualLocationY, here on
                // AppMyLabel, rather than from Location.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlThirdChildElement_Element.InnerText = labelControl.ActualLocationX.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlThirdChildElement_Element.InnerText = labelControl.ActualLocationY.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // Margin and Padding use the same four-element order: left, top, right, bottom.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Left.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Top.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Right.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlThirdChildElement_Element.InnerText = control.Margin.Bottom.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.MaximumSize.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.MaximumSize.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.MinimumSize.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.MinimumSize.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Left.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Top.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Right.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlThirdChildElement_Element.InnerText = control.Padding.Bottom.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // WIDTH and HEIGHT reflect Size at the moment of saving, after any automatic
                // sizing.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "WIDTH", "");
                xmlThirdChildElement_Element.InnerText = control.Size.Width.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlThirdChildElement_Element.InnerText = control.Size.Height.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // TABINDEX is written but TabStop is not, so LABEL output has no TABSTOP element.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlThirdChildElement_Element.InnerText = control.TabIndex.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // A null Text would throw here, leaving the LABEL element partly filled.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TEXT", "");
                xmlThirdChildElement_Element.InnerText = control.Text.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // A label's default TextAlign, TopLeft, is written as 1.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "TEXTALIGN", "");
                xmlThirdChildElement_Element.InnerText = Convert.ToInt32(labelControl.TextAlign).ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                xmlThirdChildElement_Element.InnerText = labelControl.UseCompatibleTextRendering.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USEMNEMONIC", "");
                xmlThirdChildElement_Element.InnerText = labelControl.UseMnemonic.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlThirdChildElement_Element.InnerText = control.UseWaitCursor.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // VISIBLE reflects effective visibility, so a label on a hidden parent is saved as
                // False.
                xmlThirdChildElement_Element = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlThirdChildElement_Element.InnerText = control.Visible.ToString();
                xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);

                // ZINDEX is optional here too; without IMyControl the scratch variable ends on
                // VISIBLE.
                if (control is IMyControl)
                {
                    xmlThirdChildElement_Element = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlThirdChildElement_Element.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlSecondChildElement_1st_Descendant.AppendChild(xmlThirdChildElement_Element);
                }
                // Runs after every label property, passing the LABEL element and the last property
                // element created, ZINDEX or VISIBLE.
                AddControlsFromControlsCollection(control, xmlDoc,
                                                xmlSecondChildElement_1st_Descendant,
                                                xmlThirdChildElement_Element);
            }
        }
    }
}
