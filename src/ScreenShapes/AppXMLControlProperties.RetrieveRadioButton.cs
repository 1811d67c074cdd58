/*
 * Builds one AppMyRadioButton from an XML element whose child elements each hold one property
 * value, and returns it. Each setting is read independently with SelectSingleNode, so any child
 * element may be absent, and the property then keeps the control's default. Bad numbers and values
 * a setter rejects are swallowed one at a time. Colors, font, location, margin, padding and sizes
 * are gathered from several children before one combined value is assigned. After every property
 * is set, the same node and the finished control go to RetrieveContainedControls, and then the
 * control is returned.
 */
using System;
using System.Drawing;
using System.Xml;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;


namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        #region RetrieveRadioButtonControlFromXMLNode



        /// <summary>
        /// Looks up each property by the upper-case name of a direct child element and copies its
        /// text onto a freshly constructed control. The lookups run in a fixed order, and some
        /// later assignments interact with earlier ones in WinForms (Dock after Anchor, ImageKey
        /// after ImageIndex, Size after the size limits). Reordering the blocks can therefore
        /// change the result.
        /// </summary>
        public AppMyRadioButton RetrieveRadioButtonControlFromXMLNode(XmlNode radioButtonControlNode)
        {
            // Every property not found in the XML keeps the value this constructor gives it,
            // except location, margin, sizes, padding and font, which are always assigned from
            // locally defaulted values further down.
            AppMyRadioButton radioButtonControl = new AppMyRadioButton();


            // The path is a child element name relative to the given node, so only a direct child
            // named exactly NAME matches, and the first match wins if there are duplicates. The
            // text is copied unchanged, whitespace included.
            XmlNode cmNode = radioButtonControlNode.SelectSingleNode("NAME");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.Name = cmNode.InnerText;
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AccessibleDescription = cmNode.InnerText;
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AccessibleName = cmNode.InnerText;
                }
            }

            // Enum values are stored as their integer form, not as the member name. Text such as
            // "Default" makes Convert.ToInt32 throw FormatException, and a number too large for
            // Int32 throws OverflowException. Both are caught, leaving the role unchanged.
            cmNode = radioButtonControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        // The cast does not check that the integer is a defined AccessibleRole. If
                        // the setter rejects it, the catch below swallows that too.
                        radioButtonControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // Booleans accept only the text true in any letter case after ToUpper. "1", "yes", an
            // empty element or anything else sets the property to false rather than leaving it
            // alone.
            cmNode = radioButtonControlNode.SelectSingleNode("ALLOWDROP");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AllowDrop = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }

            // AnchorStyles is a flag set (Top 1, Bottom 2, Left 4, Right 8). A stored 5 therefore
            // anchors to Top and Left, and 15 to all four edges.
            cmNode = radioButtonControlNode.SelectSingleNode("ANCHOR");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Anchor = (AnchorStyles)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // Appearance 0 is the normal round-button look and 1 draws the radio button as a push
            // button.
            cmNode = radioButtonControlNode.SelectSingleNode("APPEARANCE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Appearance = (Appearance)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("AUTOCHECK");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AutoCheck = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("AUTOELLIPSIS");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AutoEllipsis = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("AUTOSIZE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.AutoSize = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            // A color is stored as four separate child elements for alpha, red, green and blue.
            // These four variables are reused below for every color group and for LOCATION_Y.
            XmlNode cmTempNode = radioButtonControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode cmTempNode2 = radioButtonControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode cmTempNode3 = radioButtonControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode cmTempNode4 = radioButtonControlNode.SelectSingleNode("BACKCOLOR_B");

            // All four channels must be present. If any one is missing, the color is not touched
            // at all, so a partial set never yields a half-specified color.
            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    // Color.FromArgb throws ArgumentException if any channel lies outside 0 to
                    // 255, and the catch then leaves BackColor unchanged. For example, A=255, R=0,
                    // G=128, B=255 gives an opaque blue-green, while R=256 is rejected.
                    radioButtonControl.BackColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            // The element holds the image as Base64 text that AppBase64Operations.Base64ToImage
            // turns back into an image. Any exception from that conversion is swallowed and the
            // control simply has no background image.
            cmNode = radioButtonControlNode.SelectSingleNode("BACKGROUNDIMAGE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.BackgroundImage = AppBase64Operations.Base64ToImage(cmNode.InnerText);
                    } catch { }
                }
            }


            // ImageLayout values: 0 None, 1 Tile, 2 Center, 3 Stretch, 4 Zoom.
            cmNode = radioButtonControlNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.BackgroundImageLayout = (ImageLayout)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.CausesValidation = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                    } catch { }
                }
            }


            // ContentAlignment uses single-bit values. 1, 2 and 4 are the top row, 16, 32 and 64
            // the middle row, and 256, 512 and 1024 the bottom row, so 16 places the check mark
            // middle-left.
            cmNode = radioButtonControlNode.SelectSingleNode("CHECKALIGN");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.CheckAlign = (ContentAlignment)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            // The control has no parent yet at this point, so setting Checked to true cannot
            // uncheck any sibling radio buttons here. Grouping effects only appear once the
            // control is placed in a container.
            cmNode = radioButtonControlNode.SelectSingleNode("CHECKED");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Checked = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                    } catch { }
                }
            }


            // DockStyle values: 0 None, 1 Top, 2 Bottom, 3 Left, 4 Right, 5 Fill. WinForms treats
            // Dock and Anchor as alternatives, so a non-zero Dock read here overrides the ANCHOR
            // value applied earlier.
            cmNode = radioButtonControlNode.SelectSingleNode("DOCK");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Dock = (DockStyle)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("ENABLED");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Enabled = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                    } catch { }
                }
            }


            // FlatAppearance colors are read into the same four reused node variables and follow
            // the all-four-channels rule used for BackColor.
            cmTempNode = radioButtonControlNode.SelectSingleNode("BORDERCOLOR_A");
            cmTempNode2 = radioButtonControlNode.SelectSingleNode("BORDERCOLOR_R");
            cmTempNode3 = radioButtonControlNode.SelectSingleNode("BORDERCOLOR_G");
            cmTempNode4 = radioButtonControlNode.SelectSingleNode("BORDERCOLOR_B");

            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    // These colors are stored whatever FLATSTYLE says. WinForms draws them only
                    // for the flat styles, so they have a visible effect only when FlatStyle is
                    // Flat or Popup.
                    radioButtonControl.FlatAppearance.BorderColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            // BorderSize must be zero or more. The FlatAppearance setter throws for a negative
            // value, and the catch keeps the previous size.
            cmNode = radioButtonControlNode.SelectSingleNode("BORDERSIZE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.FlatAppearance.BorderSize = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            // The background shown while the button is checked, again only when all four channels
            // are present.
            cmTempNode = radioButtonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_A");
            cmTempNode2 = radioButtonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_R");
            cmTempNode3 = radioButtonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_G");
            cmTempNode4 = radioButtonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_B");

            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    radioButtonControl.FlatAppearance.CheckedBackColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            cmTempNode = radioButtonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_A");
            cmTempNode2 = radioButtonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_R");
            cmTempNode3 = radioButtonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_G");
            cmTempNode4 = radioButtonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_B");

            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    radioButtonControl.FlatAppearance.MouseDownBackColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            cmTempNode = radioButtonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_A");
            cmTempNode2 = radioButtonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_R");
            cmTempNode3 = radioButtonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_G");
            cmTempNode4 = radioButtonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_B");

            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    radioButtonControl.FlatAppearance.MouseOverBackColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            // FlatStyle values: 0 Flat, 1 Popup, 2 Standard, 3 System. Reading it after the
            // FlatAppearance colors is harmless, because those colors are stored independently of
            // the style.
            cmNode = radioButtonControlNode.SelectSingleNode("FLATSTYLE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.FlatStyle = (FlatStyle)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            // Font parts are collected into locals with defaults first, because a Font can only be
            // built in one piece. A missing FONT_NAME leaves an empty family name, and a missing
            // FONT_SIZE leaves 8.25.
            string sFontName = String.Empty;
            Single sFontSize = 8.25f;
            int iiUnit = 0;
            bool bbBold = false;
            int iiGdiCharSet = 0;
            bool bbGdiVerticalFont = false;
            bool bbItalic = false;
            bool bbStrikeout = false;
            bool bbUnderline = false;


            cmNode = radioButtonControlNode.SelectSingleNode("FONT_NAME");
            if (cmNode != null && cmNode.InnerText != null) {
                sFontName = cmNode.InnerText;
            }

            // Single.Parse uses the current culture's number format, so the decimal separator in
            // the stored size must match that culture. A failed parse keeps 8.25.
            cmNode = radioButtonControlNode.SelectSingleNode("FONT_SIZE");
            if (cmNode != null && cmNode.InnerText != null) {
                try {
                    sFontSize = Single.Parse(cmNode.InnerText);
                } catch { }
            }

            // The unit is stored as the integer of GraphicsUnit, so with no FONT_UNIT element the
            // 0 default becomes GraphicsUnit.World.
            cmNode = radioButtonControlNode.SelectSingleNode("FONT_UNIT");
            if (cmNode != null && cmNode.InnerText != null) {
                try {
                    iiUnit = Convert.ToInt32(cmNode.InnerText);
                } catch { }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("FONT_BOLD");
            if (cmNode != null && cmNode.InnerText != null) {
                bbBold = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            // The GDI character set integer is narrowed to a byte when the Font is built below.
            cmNode = radioButtonControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (cmNode != null && cmNode.InnerText != null) {
                try {
                    iiGdiCharSet = Convert.ToInt32(cmNode.InnerText);
                } catch { }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (cmNode != null && cmNode.InnerText != null) {
                bbGdiVerticalFont = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            cmNode = radioButtonControlNode.SelectSingleNode("FONT_ITALIC");
            if (cmNode != null && cmNode.InnerText != null) {
                bbItalic = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            cmNode = radioButtonControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (cmNode != null && cmNode.InnerText != null) {
                bbStrikeout = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            cmNode = radioButtonControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (cmNode != null && cmNode.InnerText != null) {
                bbUnderline = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }


            // Style flags are combined with bitwise OR. Bold 1, Italic 2, Underline 4 and
            // Strikeout 8, so bold plus underline gives 5.
            FontStyle fontStyle = FontStyle.Regular;
            if (bbBold) {
                fontStyle |= FontStyle.Bold;
            }
            if (bbItalic) {
                fontStyle |= FontStyle.Italic;
            }
            if (bbStrikeout) {
                fontStyle |= FontStyle.Strikeout;
            }
            if (bbUnderline) {
                fontStyle |= FontStyle.Underline;
            }

            GraphicsUnit graphicsUnit = (GraphicsUnit)iiUnit;

            // Unlike the per-property reads above, this construction sits outside any try block.
            // An exception from the Font constructor, for instance for a zero or negative size,
            // reaches the caller instead of being swallowed.
            Font fntTemp = new Font(sFontName, sFontSize, fontStyle, graphicsUnit, (byte)iiGdiCharSet, bbGdiVerticalFont);
            radioButtonControl.Font = fntTemp;


            // ForeColor follows the same four-channel rule as the other colors.
            cmTempNode = radioButtonControlNode.SelectSingleNode("FORECOLOR_A");
            cmTempNode2 = radioButtonControlNode.SelectSingleNode("FORECOLOR_R");
            cmTempNode3 = radioButtonControlNode.SelectSingleNode("FORECOLOR_G");
            cmTempNode4 = radioButtonControlNode.SelectSingleNode("FORECOLOR_B");

            if (cmTempNode != null && cmTempNode.InnerText != null && cmTempNode2 != null && cmTempNode2.InnerText != null && cmTempNode3 != null && cmTempNode3.InnerText != null && cmTempNode4 != null && cmTempNode4.InnerText != null) {
                try {
                    int iA = Convert.ToInt32(cmTempNode.InnerText);
                    int iR = Convert.ToInt32(cmTempNode2.InnerText);
                    int iG = Convert.ToInt32(cmTempNode3.InnerText);
                    int iB = Convert.ToInt32(cmTempNode4.InnerText);
                    radioButtonControl.ForeColor = Color.FromArgb(iA, iR, iG, iB);
                } catch { }
            }


            // The foreground image is decoded from Base64 in the same way as BACKGROUNDIMAGE, and
            // a failure leaves no image.
            cmNode = radioButtonControlNode.SelectSingleNode("IMAGE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.Image = AppBase64Operations.Base64ToImage(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("IMAGEALIGN");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.ImageAlign = (ContentAlignment)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // ImageIndex rejects values below -1 by throwing, which the catch absorbs.
            cmNode = radioButtonControlNode.SelectSingleNode("IMAGEINDEX");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.ImageIndex = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // WinForms treats ImageIndex and ImageKey as alternatives, where setting one clears
            // the other. When both elements exist, this later ImageKey assignment is the one that
            // takes effect.
            cmNode = radioButtonControlNode.SelectSingleNode("IMAGEKEY");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.ImageKey = cmNode.InnerText;
                }
            }


            // Coordinates start at 0, so a missing or unparsable LOCATION_X or LOCATION_Y places
            // the control at 0 on that axis rather than leaving its default.
            int ttX = 0;
            int ttY = 0;
            cmNode = radioButtonControlNode.SelectSingleNode("LOCATION_X");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttX = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmTempNode = radioButtonControlNode.SelectSingleNode("LOCATION_Y");
            if (cmTempNode != null) {
                if (cmTempNode.InnerText != null) {
                    try {
                        ttY = Convert.ToInt32(cmTempNode.InnerText);
                    } catch { }
                }
            }

            radioButtonControl.Location = new Point(ttX, ttY);
            // The same coordinates are also stored in ActualLocationX and ActualLocationY, so
            // those properties match the Location just set.
            radioButtonControl.ActualLocationX = ttX;
            radioButtonControl.ActualLocationY = ttY;


            // Margins default to 0 on every side. Because Margin is always assigned below, a node
            // without MARGIN_* elements replaces the control's default margin with zeros.
            int ttMR = 0;
            int ttML = 0;
            int ttMT = 0;
            int ttMB = 0;


            cmNode = radioButtonControlNode.SelectSingleNode("MARGIN_LEFT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttML = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("MARGIN_TOP");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttMT = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttMR = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttMB = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // Padding takes its arguments in left, top, right, bottom order. This differs from the
            // right, left, top, bottom order of the local declarations, so the variables are
            // matched by name, not by position.
            radioButtonControl.Margin = new Padding(ttML, ttMT, ttMR, ttMB);


            int ttW = 0;
            int ttH = 0;


            cmNode = radioButtonControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttW = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttH = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // In WinForms a zero width or height in MaximumSize means no limit on that axis, so
            // the 0 defaults leave the size unbounded.
            radioButtonControl.MaximumSize = new Size(ttW, ttH);


            int ttMW = 0;
            int ttMH = 0;


            cmNode = radioButtonControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttMW = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttMH = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // A zero MinimumSize likewise sets no lower bound. Both limits are set before Size on
            // purpose, since Size is clamped by them.
            radioButtonControl.MinimumSize = new Size(ttMW, ttMH);


            int ttPR = 0;
            int ttPL = 0;
            int ttPT = 0;
            int ttPB = 0;


            cmNode = radioButtonControlNode.SelectSingleNode("PADDING_LEFT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttPL = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("PADDING_TOP");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttPT = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("PADDING_RIGHT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttPR = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttPB = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // Padding uses the same left, top, right, bottom order and all-zero default as Margin.
            radioButtonControl.Padding = new Padding(ttPL, ttPT, ttPR, ttPB);


            // RightToLeft values: 0 No, 1 Yes, 2 Inherit.
            cmNode = radioButtonControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.RightToLeft = (RightToLeft)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            // Width and height default to 0, so a node without WIDTH and HEIGHT yields a
            // zero-sized control unless AutoSize or MinimumSize changes it.
            int ttSW = 0;
            int ttSH = 0;


            cmNode = radioButtonControlNode.SelectSingleNode("WIDTH");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttSW = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("HEIGHT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        ttSH = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            // The limits set above apply here. A WIDTH of 200 with MAXIMUMSIZE_WIDTH 120 ends up
            // 120 wide, and a WIDTH of 10 with MINIMUMSIZE_WIDTH 40 ends up 40 wide.
            radioButtonControl.Size = new Size(ttSW, ttSH);


            // TabIndex must not be negative. The setter throws for a negative number and the catch
            // keeps the default.
            cmNode = radioButtonControlNode.SelectSingleNode("TABINDEX");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.TabIndex = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("TABSTOP");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.TabStop = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }

            // Text is copied verbatim. With UseMnemonic read further down, an ampersand in it may
            // mark an access key rather than be shown.
            cmNode = radioButtonControlNode.SelectSingleNode("TEXT");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.Text = cmNode.InnerText;
                }
            }

            cmNode = radioButtonControlNode.SelectSingleNode("TEXTALIGN");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.TextAlign = (ContentAlignment)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("TEXTIMAGERELATION");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.TextImageRelation = (TextImageRelation)Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.UseCompatibleTextRendering = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("USEMNEMONIC");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.UseMnemonic = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("USEVISUALSTYLEBACKCOLOR");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.UseVisualStyleBackColor = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            cmNode = radioButtonControlNode.SelectSingleNode("USEWAITCURSOR");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.UseWaitCursor = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            // Visible is stored as read. For a false value, the control stays hidden even after it
            // is added to a visible container.
            cmNode = radioButtonControlNode.SelectSingleNode("VISIBLE");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    radioButtonControl.Visible = cmNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
            }


            // ControlZIndex receives the stored stacking number unchanged. This method does not
            // reorder any controls by it.
            cmNode = radioButtonControlNode.SelectSingleNode("ZINDEX");
            if (cmNode != null) {
                if (cmNode.InnerText != null) {
                    try {
                        radioButtonControl.ControlZIndex = Convert.ToInt32(cmNode.InnerText);
                    } catch { }
                }
            }


            // Runs only after every property above is set, passing the same XML node and the
            // finished control, so the helper sees the control in its fully configured state.
            RetrieveContainedControls(radioButtonControlNode, radioButtonControl);

            // The caller receives the control unparented, so placing it into a container is left
            // to the caller.
            return radioButtonControl;
        }
        #endregion RetrieveRadioButtonControlFromXMLNode
    }
}
