/*
 * Converts three kinds of container control into XML elements inside a caller-supplied
 * XmlDocument, with one public method per control type. Each method does nothing unless the
 * control is of its expected type. When it is, the method creates a GROUPBOX, PICTUREBOX or PANEL
 * element and appends it to the given parent node. It then appends one child element per property
 * in a fixed order, writing enums as integers, booleans as "True"/"False", and colors, sizes,
 * margins and paddings as separate numeric parts. Images are written only when present. Each
 * method ends by calling AddControlsFromControlsCollection with the container and its new element,
 * so the controls inside the container are handled by that shared routine.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Writes a GROUPBOX element under xmlSecondChildElement, but only when control is an
        /// AppMyGroupBox. For any other control, including null, the is-test fails and the method
        /// returns without touching the document. When the test passes, xmlDoc must be the document
        /// that owns xmlSecondChildElement, because XmlNode.AppendChild throws for a node created
        /// by a different document.
        /// </summary>
        public void AddGroupBoxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Both locals start as null. xmlProperty is reused for every property element, so by
            // the end it points at the last element created, and that element is what the
            // recursive call receives.
            XmlNode xmlGroupboxElement = null;
            XmlNode xmlProperty = null;

            if (control is AppMyGroupBox)
            {
                // The cast is needed only for the group-box-specific members read below: AutoSize,
                // AutoSizeMode, FlatStyle, ImeMode, UseCompatibleTextRendering and
                // ActualLocationX/Y. Everything else is read through the base Control reference,
                // which is the same object.
                AppMyGroupBox groupBox = (AppMyGroupBox)control;

                // An empty prefix and an empty namespace URI give a plain, unqualified GROUPBOX
                // tag. The element is attached to its parent before any property is added. The
                // children appended afterwards still end up inside it, because the same node
                // object is filled in place.
                xmlGroupboxElement = xmlDoc.CreateElement("", "GROUPBOX", "");
                xmlSecondChildElement.AppendChild(xmlGroupboxElement);

                // First assign all the properties of the Groupbox to the xmlGroupboxElement;
                // NAME
                xmlProperty = xmlDoc.CreateElement("", "NAME", "");
                // Name is copied as it is. A control with no name set produces an empty NAME
                // element, not a missing one.
                xmlProperty.InnerText = control.Name;
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ACCESSIBLEDESCRIPTION
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                // From here on, every property element is created and appended unconditionally
                // except BACKGROUNDIMAGE and ZINDEX. So the number of children under a GROUPBOX
                // varies only with those two.
                xmlProperty.InnerText = control.AccessibleDescription;
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ACCESSIBLENAME
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlProperty.InnerText = control.AccessibleName;
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ACCESSIBLEROLE
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // AccessibleRole is stored as its integer enum value. The role named Default is
                // -1, so an untouched group box writes "-1". Unlike the other methods, this reads
                // the value through the typed reference, but it is the same property on the same
                // object.
                xmlProperty.InnerText = Convert.ToInt32(groupBox.AccessibleRole).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ANCHOR
                xmlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                // AnchorStyles is a flag set, so combined flags add up. Top (1) plus Left (4)
                // writes "5", and anchoring to all four sides (1+2+4+8) writes "15".
                xmlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // AUTOSIZE
                xmlProperty = xmlDoc.CreateElement("", "AUTOSIZE", "");
                // bool.ToString gives "True" or "False" with a capital first letter. Every boolean
                // property in these three methods is stored in that form.
                xmlProperty.InnerText = groupBox.AutoSize.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // AUTOSIZEMODE
                xmlProperty = xmlDoc.CreateElement("", "AUTOSIZEMODE", "");
                // AutoSizeMode is stored as an integer: GrowAndShrink is 0 and GrowOnly is 1.
                xmlProperty.InnerText = Convert.ToInt32(groupBox.AutoSizeMode).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_A
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                // The color is split into four byte channels, each written as a number from 0 to
                // 255. For example, Color.FromArgb(255, 240, 240, 240) writes BACKCOLOR_A "255"
                // and "240" for each of R, G and B. A named or system color keeps only the channel
                // values it resolves to when saved, not its name.
                xmlProperty.InnerText = control.BackColor.A.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_R
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlProperty.InnerText = control.BackColor.R.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_G
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlProperty.InnerText = control.BackColor.G.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_B
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlProperty.InnerText = control.BackColor.B.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // BACKGROUNDIMAGE
                if (control.BackgroundImage != null)
                {
                    xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    // This element is written only when a background image is set, so a missing
                    // BACKGROUNDIMAGE element means there is no image. The image goes through
                    // AppBase64Operations.ImageToBase64 with ImageFormat.Png, and the returned
                    // string becomes the element text.
                    xmlProperty.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, ImageFormat.Png);
                    xmlGroupboxElement.AppendChild(xmlProperty);
                }

                // BACKGROUNDIMAGELAYOUT
                xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                // ImageLayout is stored as an integer (None 0, Tile 1, Center 2, Stretch 3, Zoom
                // 4). It is written even when there is no background image.
                xmlProperty.InnerText = Convert.ToInt32(control.BackgroundImageLayout).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // CAUSESVALIDATION
                xmlProperty = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlProperty.InnerText = control.CausesValidation.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // DOCK
                xmlProperty = xmlDoc.CreateElement("", "DOCK", "");
                // DockStyle is stored as an integer: None 0, Top 1, Bottom 2, Left 3, Right 4,
                // Fill 5. A group box docked to fill its parent writes "5".
                xmlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ENABLED
                xmlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                // Control.Enabled returns false whenever any parent is disabled. The saved value
                // therefore reflects the whole parent chain at save time, not only this control's
                // own setting.
                xmlProperty.InnerText = control.Enabled.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FLATSTYLE
                xmlProperty = xmlDoc.CreateElement("", "FLATSTYLE", "");
                // FlatStyle is stored as an integer: Flat 0, Popup 1, Standard 2, System 3.
                xmlProperty.InnerText = Convert.ToInt32(groupBox.FlatStyle).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_NAME
                xmlProperty = xmlDoc.CreateElement("", "FONT_NAME", "");
                // The font is stored as separate elements (name, size, unit, character set,
                // vertical flag and four style flags) rather than as one font string. Each part is
                // read again from control.Font.
                xmlProperty.InnerText = control.Font.Name.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_SIZE
                xmlProperty = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // Font.Size is a float, and ToString uses the current culture. A size of 8.25 is
                // written as "8.25" under an English culture but as "8,25" under a culture with a
                // comma decimal separator, so any parser must use the same culture.
                xmlProperty.InnerText = control.Font.Size.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_UNIT
                xmlProperty = xmlDoc.CreateElement("", "FONT_UNIT", "");
                // GraphicsUnit is stored as an integer. A font measured in points
                // (GraphicsUnit.Point) writes "3", and one measured in pixels writes "2".
                xmlProperty.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_BOLD
                xmlProperty = xmlDoc.CreateElement("", "FONT_BOLD", "");
                // Bold, Italic, Strikeout and Underline are separate booleans that all come from
                // Font.Style. A bold italic font writes "True" for FONT_BOLD and FONT_ITALIC and
                // "False" for the other two.
                xmlProperty.InnerText = control.Font.Bold.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_GDICHARSET
                xmlProperty = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                // GdiCharSet is a byte, so it is written as a decimal number from 0 to 255.
                xmlProperty.InnerText = control.Font.GdiCharSet.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_GDIVERTICALFONT
                xmlProperty = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlProperty.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_ITALIC
                xmlProperty = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlProperty.InnerText = control.Font.Italic.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_STRIKEOUT
                xmlProperty = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlProperty.InnerText = control.Font.Strikeout.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FONT_UNDERLINE
                xmlProperty = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlProperty.InnerText = control.Font.Underline.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FORECOLOR_A
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                // ForeColor is split into channels the same way as BackColor: four separate
                // elements, each holding 0 to 255.
                xmlProperty.InnerText = control.ForeColor.A.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FORECOLOR_R
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlProperty.InnerText = control.ForeColor.R.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FORECOLOR_G
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlProperty.InnerText = control.ForeColor.G.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // FORECOLOR_B
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlProperty.InnerText = control.ForeColor.B.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // IMEMODE
                xmlProperty = xmlDoc.CreateElement("", "IMEMODE", "");
                // ImeMode is stored as an integer. Inherit is -1, so this value can be negative.
                xmlProperty.InnerText = Convert.ToInt32(groupBox.ImeMode).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // LOCATION_X
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // The position comes from ActualLocationX and ActualLocationY on the typed group
                // box, not from Control.Location. Whatever those members report is what the saved
                // layout records.
                xmlProperty.InnerText = groupBox.ActualLocationX.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // LOCATION_Y
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlProperty.InnerText = groupBox.ActualLocationY.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MARGIN_LEFT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                // Margin is split into its four sides in the order left, top, right, bottom. A
                // control with Margin(3) writes "3" in all four MARGIN_ elements.
                xmlProperty.InnerText = control.Margin.Left.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MARGIN_TOP
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlProperty.InnerText = control.Margin.Top.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MARGIN_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlProperty.InnerText = control.Margin.Right.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MARGIN_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlProperty.InnerText = control.Margin.Bottom.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // In Windows Forms, a zero component of MaximumSize means that dimension has no
                // limit. So "0" here is a normal, common value, and the four size-limit elements
                // are written even when nothing is set.
                xmlProperty.InnerText = control.MaximumSize.Width.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MaximumSize.Height.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlProperty.InnerText = control.MinimumSize.Width.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MinimumSize.Height.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // PADDING_LEFT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                // Padding follows the same four-side split and order as Margin.
                xmlProperty.InnerText = control.Padding.Left.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // PADDING_TOP
                xmlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlProperty.InnerText = control.Padding.Top.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // PADDING_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlProperty.InnerText = control.Padding.Right.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // PADDING_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlProperty.InnerText = control.Padding.Bottom.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // RIGHTTOLEFT
                xmlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // WIDTH
                xmlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                // Width and Height are taken from Size, which is the control's outer bounds in
                // pixels.
                xmlProperty.InnerText = control.Size.Width.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlProperty.InnerText = control.Size.Height.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // TABINDEX
                xmlProperty = xmlDoc.CreateElement("", "TABINDEX", "");
                // TabIndex is written as a plain integer. The group box has no TABSTOP element;
                // only the panel writes one.
                xmlProperty.InnerText = control.TabIndex.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // TEXT
                xmlProperty = xmlDoc.CreateElement("", "TEXT", "");
                // Text is the caption drawn in the group box frame. Calling ToString on a string
                // returns the same text unchanged.
                xmlProperty.InnerText = control.Text.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // USECOMPATIBLETEXTRENDERING
                xmlProperty = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                // UseCompatibleTextRendering belongs only to the group box among these three types
                // and is saved as "True" or "False".
                xmlProperty.InnerText = groupBox.UseCompatibleTextRendering.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // USEWAITCURSOR
                xmlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlProperty.InnerText = control.UseWaitCursor.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // VISIBLE
                xmlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // Control.Visible returns false when any parent is hidden. Saving while the form
                // or an enclosing container is not shown therefore writes "False" here even if the
                // control itself is set to visible.
                xmlProperty.InnerText = control.Visible.ToString();
                xmlGroupboxElement.AppendChild(xmlProperty);

                // ZINDEX
                if (control is IMyControl)
                {
                    // ZINDEX is written only for controls that implement IMyControl. For any other
                    // control the element is absent, and xmlProperty still refers to the VISIBLE
                    // element.
                    xmlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlProperty.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    // The recursive call that follows passes the group box and its new element as
                    // the parent for the controls it contains. Its last argument is xmlProperty,
                    // which is the ZINDEX element when one was written and the VISIBLE element
                    // otherwise.
                    xmlGroupboxElement.AppendChild(xmlProperty);
                }

                // Now add each control inside the parent groupbox into the earlier formed collection;
                // And do this through a recursive function
                AddControlsFromControlsCollection(control, xmlDoc, xmlGroupboxElement, xmlProperty);
            }
        }

        /// <summary>
        /// Writes a PICTUREBOX element for an AppMyPictureBox using the same pattern, and does
        /// nothing for any other control. Compared with the group box, it writes no font, text,
        /// tab, validation or auto-size entries. Instead it adds BORDERSTYLE, SIZEMODE,
        /// IMAGELOCATION and up to three optional images.
        /// </summary>
        public void AddPictureBoxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // xmlPictureboxElement is the container for all property elements. xmlProperty is
            // reused for each one and is passed on to the recursion at the end.
            XmlNode xmlPictureboxElement = null;
            XmlNode xmlProperty = null;

            if (control is AppMyPictureBox)
            {
                // The typed reference is needed for BorderStyle, ErrorImage, Image, ImageLocation,
                // InitialImage, SizeMode and ActualLocationX/Y. The remaining properties are read
                // through Control.
                AppMyPictureBox picturebox = (AppMyPictureBox)control;

                // This is an unqualified PICTUREBOX element, appended to the parent before it is
                // filled.
                xmlPictureboxElement = xmlDoc.CreateElement("", "PICTUREBOX", "");
                xmlSecondChildElement.AppendChild(xmlPictureboxElement);

                // First assign all the properties of the PictureBox to the xmlPictureboxElement;
                // NAME
                xmlProperty = xmlDoc.CreateElement("", "NAME", "");
                xmlProperty.InnerText = control.Name;
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ACCESSIBLEDESCRIPTION
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlProperty.InnerText = control.AccessibleDescription;
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ACCESSIBLENAME
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlProperty.InnerText = control.AccessibleName;
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ACCESSIBLEROLE
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // AccessibleRole is read through Control here, so it writes the same integer form
                // as in the group box: "-1" for the Default role.
                xmlProperty.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ANCHOR
                xmlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                // This uses the same additive flag encoding as the group box; Top|Left writes "5".
                xmlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_A
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                // The back color is split into four channels from 0 to 255; opaque white writes
                // "255" in all four.
                xmlProperty.InnerText = control.BackColor.A.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_R
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlProperty.InnerText = control.BackColor.R.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_G
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlProperty.InnerText = control.BackColor.G.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BACKCOLOR_B
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlProperty.InnerText = control.BackColor.B.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BACKGROUNDIMAGE
                if (control.BackgroundImage != null)
                {
                    xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    // This element is written only when a background image exists. It is encoded
                    // by the same ImageToBase64 call with PNG format that the group box and panel
                    // use.
                    xmlProperty.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, ImageFormat.Png);
                    xmlPictureboxElement.AppendChild(xmlProperty);
                }

                // BACKGROUNDIMAGELAYOUT
                xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                xmlProperty.InnerText = Convert.ToInt32(control.BackgroundImageLayout).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // BORDERSTYLE
                xmlProperty = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                // BorderStyle is stored as an integer: None 0, FixedSingle 1, Fixed3D 2.
                xmlProperty.InnerText = Convert.ToInt32(picturebox.BorderStyle).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // DOCK
                xmlProperty = xmlDoc.CreateElement("", "DOCK", "");
                xmlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ENABLED
                xmlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                // As with the group box, Enabled reflects the parent chain, so a picture box
                // inside a disabled container writes "False".
                xmlProperty.InnerText = control.Enabled.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ERRORIMAGE
                if (picturebox.ErrorImage != null)
                {
                        // ErrorImage, Image and InitialImage are each written only when non-null,
                        // and each goes through the same ImageToBase64 call with PNG. A picture
                        // box with all three set carries three encoded images in this one element.
                        xmlProperty = xmlDoc.CreateElement("", "ERRORIMAGE", "");
                        xmlProperty.InnerText = AppBase64Operations.ImageToBase64(picturebox.ErrorImage, ImageFormat.Png);
                        xmlPictureboxElement.AppendChild(xmlProperty);
                }

                // IMAGE
                if (picturebox.Image != null)
                {
                    // Image is the picture currently shown. When Image is null, no IMAGE element
                    // is written, and only the IMAGELOCATION text is kept.
                    xmlProperty = xmlDoc.CreateElement("", "IMAGE", "");
                    xmlProperty.InnerText = AppBase64Operations.ImageToBase64(picturebox.Image, ImageFormat.Png);
                    xmlPictureboxElement.AppendChild(xmlProperty);
                }

                // IMAGELOCATION
                xmlProperty = xmlDoc.CreateElement("", "IMAGELOCATION", "");
                // Unlike the image elements, IMAGELOCATION is written unconditionally. It holds
                // the location text exactly as set on the control, and the image it points to is
                // not embedded.
                xmlProperty.InnerText = picturebox.ImageLocation;
                xmlPictureboxElement.AppendChild(xmlProperty);

                // INITIALIMAGE
                if (picturebox.InitialImage != null)
                {
                    xmlProperty = xmlDoc.CreateElement("", "INITIALIMAGE", "");
                    xmlProperty.InnerText = AppBase64Operations.ImageToBase64(picturebox.InitialImage, ImageFormat.Png);
                    xmlPictureboxElement.AppendChild(xmlProperty);
                }

                // LOCATION_X
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // As with the group box, the position comes from the typed ActualLocationX/Y
                // members, not from Control.Location.
                xmlProperty.InnerText = picturebox.ActualLocationX.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // LOCATION_Y
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlProperty.InnerText = picturebox.ActualLocationY.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MARGIN_LEFT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                // Margin is split into four sides in the order left, top, right, bottom, using the
                // same element names as the other containers.
                xmlProperty.InnerText = control.Margin.Left.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MARGIN_TOP
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlProperty.InnerText = control.Margin.Top.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MARGIN_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlProperty.InnerText = control.Margin.Right.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MARGIN_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlProperty.InnerText = control.Margin.Bottom.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // A zero here means no maximum in that dimension, so untouched limits write "0".
                xmlProperty.InnerText = control.MaximumSize.Width.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MaximumSize.Height.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlProperty.InnerText = control.MinimumSize.Width.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MinimumSize.Height.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // PADDING_LEFT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                // Padding uses the same four-side layout as Margin.
                xmlProperty.InnerText = control.Padding.Left.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // PADDING_TOP
                xmlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlProperty.InnerText = control.Padding.Top.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // PADDING_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlProperty.InnerText = control.Padding.Right.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // PADDING_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlProperty.InnerText = control.Padding.Bottom.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // RIGHTTOLEFT
                xmlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                // RightToLeft is stored as an integer: No 0, Yes 1, Inherit 2.
                xmlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // WIDTH
                xmlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                // Width and Height come from Size. Because SizeMode can stretch or zoom the image,
                // these record the box's bounds, not the image's pixel size.
                xmlProperty.InnerText = control.Size.Width.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlProperty.InnerText = control.Size.Height.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // SIZEMODE
                xmlProperty = xmlDoc.CreateElement("", "SIZEMODE", "");
                // PictureBoxSizeMode is stored as an integer: Normal 0, StretchImage 1, AutoSize
                // 2, CenterImage 3, Zoom 4. A zoomed picture box writes "4".
                xmlProperty.InnerText = Convert.ToInt32(picturebox.SizeMode).ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // USEWAITCURSOR
                xmlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlProperty.InnerText = control.UseWaitCursor.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // VISIBLE
                xmlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // Visible reflects whether the parents are shown as well, so a picture box saved
                // while its form is hidden writes "False".
                xmlProperty.InnerText = control.Visible.ToString();
                xmlPictureboxElement.AppendChild(xmlProperty);

                // ZINDEX
                if (control is IMyControl)
                {
                    // ZINDEX is present only for IMyControl implementers. Otherwise the element is
                    // absent, and the last property element is VISIBLE.
                    xmlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlProperty.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlPictureboxElement.AppendChild(xmlProperty);
                }

                // CHILD CONTROLS
                AddControlsFromControlsCollection(control, xmlDoc, xmlPictureboxElement, xmlProperty);
            }
        }

        /// <summary>
        /// Writes a PANEL element for an AppMyPanel using the same pattern, and does nothing for
        /// any other control. Compared with the group box, it adds ALLOWDROP, the auto-scroll
        /// settings, BORDERSTYLE and TABSTOP, and writes no TEXT, FLATSTYLE or
        /// USECOMPATIBLETEXTRENDERING. The recursion at the end receives the typed panel reference,
        /// which is the same object as control.
        /// </summary>
        public void AddPanelToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // xmlPanelElement collects every property element. xmlProperty is reused for each one
            // and ends up as the last one created.
            XmlNode xmlPanelElement = null;
            XmlNode xmlProperty = null;

            if (control is AppMyPanel)
            {
                // The typed reference supplies AutoScroll, AutoScrollMargin, AutoScrollMinSize,
                // AutoSize, AutoSizeMode, BorderStyle, ImeMode and ActualLocationX/Y.
                AppMyPanel panel = (AppMyPanel)control;

                // This is an unqualified PANEL element, attached to the parent first and then
                // filled in place.
                xmlPanelElement = xmlDoc.CreateElement("", "PANEL", "");
                xmlSecondChildElement.AppendChild(xmlPanelElement);

                // First assign all the properties of the Panel to the xmlPanelElement;
                // NAME
                xmlProperty = xmlDoc.CreateElement("", "NAME", "");
                xmlProperty.InnerText = control.Name;
                xmlPanelElement.AppendChild(xmlProperty);

                // ACCESSIBLEDESCRIPTION
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlProperty.InnerText = control.AccessibleDescription;
                xmlPanelElement.AppendChild(xmlProperty);

                // ACCESSIBLENAME
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlProperty.InnerText = control.AccessibleName;
                xmlPanelElement.AppendChild(xmlProperty);

                // ACCESSIBLEROLE
                xmlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlProperty.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // ALLOWDROP
                xmlProperty = xmlDoc.CreateElement("", "ALLOWDROP", "");
                // AllowDrop appears only in the panel's output and is stored as "True" or "False".
                xmlProperty.InnerText = control.AllowDrop.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // ANCHOR
                xmlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSCROLL
                xmlProperty = xmlDoc.CreateElement("", "AUTOSCROLL", "");
                // The AutoScroll flag is followed by four numbers: the margin and the minimum
                // scroll size, each split into width and height. A panel with AutoScrollMinSize
                // 400 by 300 writes "400" and "300". The sizes are written even when AutoScroll is
                // "False".
                xmlProperty.InnerText = panel.AutoScroll.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSCROLLMARGIN_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "AUTOSCROLLMARGIN_WIDTH", "");
                xmlProperty.InnerText = panel.AutoScrollMargin.Width.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSCROLLMARGIN_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "AUTOSCROLLMARGIN_HEIGHT", "");
                xmlProperty.InnerText = panel.AutoScrollMargin.Height.ToString();
                xmlPanelElement.AppendChild(xmlProperty);
                
                // AUTOSCROLLMINSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "AUTOSCROLLMINSIZE_WIDTH", "");
                xmlProperty.InnerText = panel.AutoScrollMinSize.Width.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSCROLLMINSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "AUTOSCROLLMINSIZE_HEIGHT", "");
                xmlProperty.InnerText = panel.AutoScrollMinSize.Height.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSIZE
                xmlProperty = xmlDoc.CreateElement("", "AUTOSIZE", "");
                // AutoSize and AutoSizeMode are saved as a pair. The mode is stored as an integer
                // (GrowAndShrink 0, GrowOnly 1).
                xmlProperty.InnerText = panel.AutoSize.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // AUTOSIZEMODE
                xmlProperty = xmlDoc.CreateElement("", "AUTOSIZEMODE", "");
                xmlProperty.InnerText = Convert.ToInt32(panel.AutoSizeMode).ToString();
                xmlPanelElement.AppendChild(xmlProperty);
                
                // BACKCOLOR_A
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                // The back color is split into four channels the same way as in the other
                // containers; each element holds 0 to 255.
                xmlProperty.InnerText = control.BackColor.A.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // BACKCOLOR_R
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlProperty.InnerText = control.BackColor.R.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // BACKCOLOR_G
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlProperty.InnerText = control.BackColor.G.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // BACKCOLOR_B
                xmlProperty = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlProperty.InnerText = control.BackColor.B.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // BACKGROUNDIMAGE
                if (control.BackgroundImage != null)
                {
                    xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    // The background image is written only when one is set, using the same PNG
                    // encoding call as the other two methods.
                    xmlProperty.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, ImageFormat.Png);
                    xmlPanelElement.AppendChild(xmlProperty);
                }

                // BACKGROUNDIMAGELAYOUT
                xmlProperty = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                xmlProperty.InnerText = Convert.ToInt32(control.BackgroundImageLayout).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // BORDERSTYLE
                xmlProperty = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                // BorderStyle uses the same integer encoding as the picture box: None 0,
                // FixedSingle 1, Fixed3D 2.
                xmlProperty.InnerText = Convert.ToInt32(panel.BorderStyle).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // CAUSESVALIDATION
                xmlProperty = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlProperty.InnerText = control.CausesValidation.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // DOCK
                xmlProperty = xmlDoc.CreateElement("", "DOCK", "");
                xmlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // ENABLED
                xmlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                // Enabled reflects whether any parent is disabled, so it can read "False" even
                // when the panel's own setting is enabled.
                xmlProperty.InnerText = control.Enabled.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_NAME
                xmlProperty = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlProperty.InnerText = control.Font.Name.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_SIZE
                xmlProperty = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // Font size is formatted with the current culture, so 8.25 can be written as
                // "8,25" under a culture with a comma decimal separator.
                xmlProperty.InnerText = control.Font.Size.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_UNIT
                xmlProperty = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlProperty.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_BOLD
                xmlProperty = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlProperty.InnerText = control.Font.Bold.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_GDICHARSET
                xmlProperty = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlProperty.InnerText = control.Font.GdiCharSet.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_GDIVERTICALFONT
                xmlProperty = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlProperty.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_ITALIC
                xmlProperty = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlProperty.InnerText = control.Font.Italic.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_STRIKEOUT
                xmlProperty = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlProperty.InnerText = control.Font.Strikeout.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FONT_UNDERLINE
                xmlProperty = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlProperty.InnerText = control.Font.Underline.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FORECOLOR_A
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlProperty.InnerText = control.ForeColor.A.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FORECOLOR_R
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlProperty.InnerText = control.ForeColor.R.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FORECOLOR_G
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlProperty.InnerText = control.ForeColor.G.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // FORECOLOR_B
                xmlProperty = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlProperty.InnerText = control.ForeColor.B.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // IMEMODE
                xmlProperty = xmlDoc.CreateElement("", "IMEMODE", "");
                // ImeMode is stored as an integer and may be -1 for Inherit.
                xmlProperty.InnerText = Convert.ToInt32(panel.ImeMode).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // LOCATION_X
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // The position comes from ActualLocationX/Y on the typed panel, as with the other
                // two containers.
                xmlProperty.InnerText = panel.ActualLocationX.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // LOCATION_Y
                xmlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlProperty.InnerText = panel.ActualLocationY.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MARGIN_LEFT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlProperty.InnerText = control.Margin.Left.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MARGIN_TOP
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlProperty.InnerText = control.Margin.Top.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MARGIN_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlProperty.InnerText = control.Margin.Right.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MARGIN_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlProperty.InnerText = control.Margin.Bottom.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // A zero in either dimension means no maximum, so an unlimited panel writes "0"
                // for both.
                xmlProperty.InnerText = control.MaximumSize.Width.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MAXIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MaximumSize.Height.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_WIDTH
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlProperty.InnerText = control.MinimumSize.Width.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // MINIMUMSIZE_HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlProperty.InnerText = control.MinimumSize.Height.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // PADDING_LEFT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                xmlProperty.InnerText = control.Padding.Left.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // PADDING_TOP
                xmlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                xmlProperty.InnerText = control.Padding.Top.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // PADDING_RIGHT
                xmlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                xmlProperty.InnerText = control.Padding.Right.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // PADDING_BOTTOM
                xmlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                xmlProperty.InnerText = control.Padding.Bottom.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // RIGHTTOLEFT
                xmlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                // RightToLeft is stored as an integer: No 0, Yes 1, Inherit 2.
                xmlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // WIDTH
                xmlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                xmlProperty.InnerText = control.Size.Width.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // HEIGHT
                xmlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlProperty.InnerText = control.Size.Height.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // TABINDEX
                xmlProperty = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlProperty.InnerText = control.TabIndex.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // TABSTOP
                xmlProperty = xmlDoc.CreateElement("", "TABSTOP", "");
                // TabStop is saved alongside TabIndex only for panels. The group box writes
                // TabIndex without TabStop, and the picture box writes neither.
                xmlProperty.InnerText = control.TabStop.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // USEWAITCURSOR
                xmlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlProperty.InnerText = control.UseWaitCursor.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // VISIBLE
                xmlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // Visible reflects the parent chain, so a panel inside a hidden container writes
                // "False".
                xmlProperty.InnerText = control.Visible.ToString();
                xmlPanelElement.AppendChild(xmlProperty);

                // ZINDEX
                if (control is IMyControl)
                {
                    // ZINDEX is written only for IMyControl implementers. The recursion below then
                    // receives this element, or VISIBLE when this branch is skipped.
                    xmlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlProperty.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlPanelElement.AppendChild(xmlProperty);
                }

                // Now for Panel object, add each control inside the panel into the earlier formed collection;
                // And do this through a recursive function
                AddControlsFromControlsCollection(panel, xmlDoc, xmlPanelElement, xmlProperty);
            }
        }
    }
}
