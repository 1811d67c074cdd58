/*
 * Builds an AppMyRichTextBox from an XML element. Each child element, named in upper case such as
 * NAME, FONT_SIZE or BACKCOLOR_R, holds one property value as text. The single method looks up
 * each child with SelectSingleNode, converts its text to a bool, number, enum or colour, and
 * assigns it to the new control. For most properties a missing child leaves the control's
 * constructor default, but location, margins, size limits, size and font are always assigned, with
 * 0 or local defaults for missing parts. Most numeric conversions sit in try blocks whose empty
 * catch discards the failure and leaves that property unchanged. Contained controls are handled
 * last by RetrieveContainedControls, which receives the same node and the filled-in control.
 */
using System;

using GarmeDor.PrimaryProjects;

using System.Windows.Forms;
using System.Drawing;

using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Returns a new control on every call; richTextBoxControlNode is dereferenced by the first
        /// SelectSingleNode, so it must not be null. Every lookup uses a bare element name as a
        /// relative XPath, so only direct children of this node are read, and only the first child
        /// with each name counts.
        /// </summary>
        public AppMyRichTextBox RetrieveRichTextBoxControlFromXMLNode(XmlNode richTextBoxControlNode)
        {
            // Created before any node is read, so any property the steps below skip keeps the
            // value the control's constructor gave it.
            AppMyRichTextBox appRichTextBox = new AppMyRichTextBox();

            // vars for fonts
            string fontName = string.Empty;
            // Fallback font values, used when the matching FONT_ child is absent or fails to
            // parse: size 8.25, and unit 0, which the cast further down turns into
            // GraphicsUnit.World.
            float fontSize = 8.25f;
            int fontUnit = 0;
            bool fontBold = false;
            int fontGDICharSet = 0;
            bool fontGDIVertical = false;
            bool fontItalic = false;
            bool fontStrikeout = false;
            bool fontUnderline = false;
            XmlNode fontNameNode;
            XmlNode fontSizeNode;
            XmlNode fontUnitNode;
            XmlNode fontBoldNode;
            XmlNode fontGDICharSetNode;
            XmlNode fontGDIVerticalNode;
            XmlNode fontItalicNode;
            XmlNode fontStrikeoutNode;
            XmlNode fontUnderlineNode;

            XmlNode nameNode = richTextBoxControlNode.SelectSingleNode("NAME");
            if (nameNode != null && nameNode.InnerText != null)
            {
                // String properties are copied exactly as written, with no trimming or case
                // change.
                appRichTextBox.Name = nameNode.InnerText;
            }

            XmlNode acceptsTabNode = richTextBoxControlNode.SelectSingleNode("ACCEPTSTAB");
            if (acceptsTabNode != null && acceptsTabNode.InnerText != null)
            {
                // Booleans compare the upper-cased text with TRUE, so true, True and TRUE give
                // true. Any other text, including 1, yes or an empty element, sets the property to
                // false rather than leaving it alone. Every bool read in this method follows the
                // same rule.
                appRichTextBox.AcceptsTab = acceptsTabNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode accessibleDescriptionNode = richTextBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessibleDescriptionNode != null && accessibleDescriptionNode.InnerText != null)
            {
                appRichTextBox.AccessibleDescription = accessibleDescriptionNode.InnerText;
            }

            XmlNode accessibleNameNode = richTextBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessibleNameNode != null && accessibleNameNode.InnerText != null)
            {
                appRichTextBox.AccessibleName = accessibleNameNode.InnerText;
            }

            XmlNode accessibleRoleNode = richTextBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessibleRoleNode != null && accessibleRoleNode.InnerText != null)
            {
                try
                {
                    // Convert.ToInt32 parses with the current culture and raises FormatException
                    // for non-numeric text or OverflowException beyond the int range. The enum
                    // cast accepts any int, so the catch also absorbs whatever the AccessibleRole
                    // setter throws for a number it refuses; in each case the role keeps its
                    // previous value.
                    appRichTextBox.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessibleRoleNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode anchorNode = richTextBoxControlNode.SelectSingleNode("ANCHOR");
            if (anchorNode != null && anchorNode.InnerText != null)
            {
                try
                {
                    // ANCHOR holds the numeric flags value of AnchorStyles, so combined anchors
                    // arrive as one sum: Top (1) plus Left (4) is stored as 5.
                    appRichTextBox.Anchor = (AnchorStyles)Convert.ToInt32(anchorNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode autoWordSelectionNode = richTextBoxControlNode.SelectSingleNode("AUTOWORDSELECTION");
            if (autoWordSelectionNode != null && autoWordSelectionNode.InnerText != null)
            {
                appRichTextBox.AutoWordSelection = autoWordSelectionNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            // set background colours
            XmlNode backColourANode = richTextBoxControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backColourRNode = richTextBoxControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backColourGNode = richTextBoxControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backColourBNode = richTextBoxControlNode.SelectSingleNode("BACKCOLOR_B");
            int backColourA;
            int backColourR;
            int backColourG;
            int backColourB;
            // The colour is applied only when all four channel elements exist; if even one is
            // missing, BackColor is not touched at all.
            if (backColourANode != null && backColourANode.InnerText != null &&
                backColourRNode != null && backColourRNode.InnerText != null &&
                backColourGNode != null && backColourGNode.InnerText != null &&
                backColourBNode != null && backColourBNode.InnerText != null)
            {
                try
                {
                    backColourA = Convert.ToInt32(backColourANode.InnerText);
                    backColourR = Convert.ToInt32(backColourRNode.InnerText);
                    backColourG = Convert.ToInt32(backColourGNode.InnerText);
                    backColourB = Convert.ToInt32(backColourBNode.InnerText);
                    // The assignment comes after all four parses, so a failure in any channel
                    // leaves BackColor unchanged. Color.FromArgb throws ArgumentException for a
                    // channel outside 0 to 255, and the catch discards that too. For example
                    // A=255, R=0, G=128, B=0 gives opaque green, while R=300 sets nothing.
                    appRichTextBox.BackColor = Color.FromArgb(backColourA, backColourR, backColourG, backColourB);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode borderStyleNode = richTextBoxControlNode.SelectSingleNode("BORDERSTYLE");
            if (borderStyleNode != null && borderStyleNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.BorderStyle = (BorderStyle)Convert.ToInt32(borderStyleNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode bulletIndentNode = richTextBoxControlNode.SelectSingleNode("BULLETINDENT");
            if (bulletIndentNode != null && bulletIndentNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.BulletIndent = Convert.ToInt32(bulletIndentNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode causesValidationNode = richTextBoxControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (causesValidationNode != null && causesValidationNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.CausesValidation = causesValidationNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode detectURLsNode = richTextBoxControlNode.SelectSingleNode("DETECTURLS");
            if (detectURLsNode != null && detectURLsNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.DetectUrls = detectURLsNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode dockNode = richTextBoxControlNode.SelectSingleNode("DOCK");
            if (dockNode != null && dockNode.InnerText != null)
            {
                try
                {
                    // DOCK holds the numeric DockStyle: None=0, Top=1, Bottom=2, Left=3, Right=4,
                    // Fill=5.
                    appRichTextBox.Dock = (DockStyle)Convert.ToInt32(dockNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode enableAutoDragDropNode = richTextBoxControlNode.SelectSingleNode("ENABLEAUTODRAGDROP");
            if (enableAutoDragDropNode != null && enableAutoDragDropNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.EnableAutoDragDrop = enableAutoDragDropNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode enabledNode = richTextBoxControlNode.SelectSingleNode("ENABLED");
            if (enabledNode != null && enabledNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.Enabled = enabledNode.InnerText.ToUpper().Equals("TRUE")
                        ? true
                        : false;
                }
                catch
                {
                    // swallow
                }
            }

            // set fonts
            fontNameNode = richTextBoxControlNode.SelectSingleNode("FONT_NAME");
            if (fontNameNode != null && fontNameNode.InnerText != null)
            {
                // Font parts are only collected into locals here. A Font cannot be changed after
                // construction, so the control's Font is left alone until all nine values are
                // known and one constructor call can build it.
                fontName = fontNameNode.InnerText;
            }

            fontSizeNode = richTextBoxControlNode.SelectSingleNode("FONT_SIZE");
            if (fontSizeNode != null && fontSizeNode.InnerText != null)
            {
                try
                {
                    // float.Parse follows the current culture, so text written with a different
                    // decimal separator may fail or be read differently; on failure the 8.25
                    // default remains.
                    fontSize = float.Parse(fontSizeNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            fontUnitNode = richTextBoxControlNode.SelectSingleNode("FONT_UNIT");
            if (fontUnitNode != null && fontUnitNode.InnerText != null)
            {
                try
                {
                    // FONT_UNIT is the numeric GraphicsUnit, for example 3 for Point or 2 for
                    // Pixel.
                    fontUnit = Convert.ToInt32(fontUnitNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            fontBoldNode = richTextBoxControlNode.SelectSingleNode("FONT_BOLD");
            if (fontBoldNode != null && fontBoldNode.InnerText != null)
            {
                // Style flags are read as plain bools here and merged into one FontStyle only
                // after all four are known.
                fontBold = fontBoldNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            fontGDICharSetNode = richTextBoxControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (fontGDICharSetNode != null && fontGDICharSetNode.InnerText != null)
            {
                try
                {
                    // Kept as an int here; it is narrowed to a byte when the Font is built.
                    fontGDICharSet = Convert.ToInt32(fontGDICharSetNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            fontGDIVerticalNode = richTextBoxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (fontGDIVerticalNode != null && fontGDIVerticalNode.InnerText != null)
            {
                // FONT_GDIVERTICALFONT feeds the last Font constructor argument, the flag for a
                // vertical GDI font.
                fontGDIVertical = fontGDIVerticalNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            fontItalicNode = richTextBoxControlNode.SelectSingleNode("FONT_ITALIC");
            if (fontItalicNode != null && fontItalicNode.InnerText != null)
            {
                fontItalic = fontItalicNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            fontStrikeoutNode = richTextBoxControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (fontStrikeoutNode != null && fontStrikeoutNode.InnerText != null)
            {
                fontStrikeout = fontStrikeoutNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            fontUnderlineNode = richTextBoxControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (fontUnderlineNode != null && fontUnderlineNode.InnerText != null)
            {
                fontUnderline = fontUnderlineNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            // Starts from Regular (0) and ORs in one flag for each true style, so bold plus
            // underline gives Bold (1) | Underline (4) = 5.
            FontStyle fontStyles = FontStyle.Regular;

            if (fontBold) fontStyles |= FontStyle.Bold;
            if (fontItalic) fontStyles |= FontStyle.Italic;
            if (fontStrikeout) fontStyles |= FontStyle.Strikeout;
            if (fontUnderline) fontStyles |= FontStyle.Underline;
            // The cast does not check the range; an absent FONT_UNIT keeps 0, which is
            // GraphicsUnit.World.
            GraphicsUnit fontGraphicsUnit = (GraphicsUnit)fontUnit;

            // The byte cast keeps charset values 0 to 255 unchanged. In C#'s default unchecked
            // context a larger number keeps only its low eight bits, so 300 becomes 44.
            Font localFont = new Font(fontName, fontSize, fontStyles, fontGraphicsUnit, 
                                        (byte)fontGDICharSet, fontGDIVertical);
            // The assembled Font replaces the control's font in a single assignment.
            appRichTextBox.Font = localFont;

            // set foreground colours
            XmlNode foreColourANode = richTextBoxControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode foreColourRNode = richTextBoxControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode foreColourGNode = richTextBoxControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode foreColourBNode = richTextBoxControlNode.SelectSingleNode("FORECOLOR_B");
            int foreColourA;
            int foreColourR;
            int foreColourG;
            int foreColourB;
            // Same all-or-nothing rule as the background: all four FORECOLOR_ channels must be
            // present and parse within 0 to 255, otherwise ForeColor keeps its default.
            if (foreColourANode != null && foreColourANode.InnerText != null &&
                foreColourRNode != null && foreColourRNode.InnerText != null &&
                foreColourGNode != null && foreColourGNode.InnerText != null &&
                foreColourBNode != null && foreColourBNode.InnerText != null)
            {
                try
                {
                    foreColourA = Convert.ToInt32(foreColourANode.InnerText);
                    foreColourR = Convert.ToInt32(foreColourRNode.InnerText);
                    foreColourG = Convert.ToInt32(foreColourGNode.InnerText);
                    foreColourB = Convert.ToInt32(foreColourBNode.InnerText);
                    appRichTextBox.ForeColor = Color.FromArgb(foreColourA, foreColourR, foreColourG, foreColourB);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode hideSelectionNode = richTextBoxControlNode.SelectSingleNode("HIDESELECTION");
            if (hideSelectionNode != null && hideSelectionNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.HideSelection = hideSelectionNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode imeModeNode = richTextBoxControlNode.SelectSingleNode("IMEMODE");
            if (imeModeNode != null && imeModeNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.ImeMode = (ImeMode)Convert.ToInt32(imeModeNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode linesNode = richTextBoxControlNode.SelectSingleNode("LINES");
            // Lines come only from LINE children of LINES, in document order; any other children
            // of LINES are ignored.
            System.Collections.Generic.List<string> tempLines = new System.Collections.Generic.List<string>();
            if (linesNode != null && linesNode.InnerText != null)
            {
                XmlNodeList lineList = linesNode.SelectNodes("LINE");
                foreach (XmlNode lineNode in lineList)
                {
                    if (lineNode != null && lineNode.InnerText != null)
                    {
                        tempLines.Add(lineNode.InnerText);
                    }
                }
                // An empty LINES element, or one with no LINE children, leaves the control's
                // existing text alone rather than clearing it. Lines and Text share the same
                // content, so a TEXT element read later replaces what is set here.
                if (tempLines.Count > 0)
                    appRichTextBox.Lines = tempLines.ToArray();
            }

            // Coordinates start at 0 so they have a value even when the element is absent or its
            // text fails to parse.
            int locationX = 0;
            int locationY = 0;
            XmlNode locationXNode = richTextBoxControlNode.SelectSingleNode("LOCATION_X");
            if (locationXNode != null && locationXNode.InnerText != null)
            {
                try
                {
                    locationX = Convert.ToInt32(locationXNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode locationYNode = richTextBoxControlNode.SelectSingleNode("LOCATION_Y");
            if (locationYNode != null && locationYNode.InnerText != null)
            {
                try
                {
                    locationY = Convert.ToInt32(locationYNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            // Location is always assigned, so a missing or unparsable coordinate puts the control
            // at 0 on that axis; only LOCATION_X=40 gives (40, 0). The same two numbers are also
            // stored in ActualLocationX and ActualLocationY.
            appRichTextBox.Location = new System.Drawing.Point(locationX, locationY);
            appRichTextBox.ActualLocationX = locationX;
            appRichTextBox.ActualLocationY = locationY;

            int marginLeft = 0;
            int marginTop = 0;
            int marginRight = 0;
            int marginBottom = 0;
            XmlNode marginLeftNode = richTextBoxControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginLeftNode != null && marginLeftNode.InnerText != null)
            {
                try
                {
                    marginLeft = Convert.ToInt32(marginLeftNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode marginTopNode = richTextBoxControlNode.SelectSingleNode("MARGIN_TOP");
            if (marginTopNode != null && marginTopNode.InnerText != null)
            {
                try
                {
                    marginTop = Convert.ToInt32(marginTopNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode marginRightNode = richTextBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginRightNode != null && marginRightNode.InnerText != null)
            {
                try
                {
                    marginRight = Convert.ToInt32(marginRightNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode marginBottomNode = richTextBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginBottomNode != null && marginBottomNode.InnerText != null)
            {
                try
                {
                    marginBottom = Convert.ToInt32(marginBottomNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            // Margin is always replaced; each missing side becomes 0, and Padding takes the sides
            // in the order left, top, right, bottom.
            appRichTextBox.Margin = new System.Windows.Forms.Padding(marginLeft, marginTop, marginRight, marginBottom);

            int maximumSizeWidth = 0;
            int maximumSizeHeight = 0;
            XmlNode maximumSizeWidthNode = richTextBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumSizeWidthNode != null && maximumSizeWidthNode.InnerText != null)
            {
                try
                {
                    maximumSizeWidth = Convert.ToInt32(maximumSizeWidthNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode maximumSizeHeightNode = richTextBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumSizeHeightNode != null && maximumSizeHeightNode.InnerText != null)
            {
                try
                {
                    maximumSizeHeight = Convert.ToInt32(maximumSizeHeightNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            // In Windows Forms a 0 in MaximumSize means no limit on that axis, so a missing width
            // or height leaves that dimension unbounded.
            appRichTextBox.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

            int minimumSizeWidth = 0;
            int minimumSizeHeight = 0;
            XmlNode minimumSizeWidthNode = richTextBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumSizeWidthNode != null && minimumSizeWidthNode.InnerText != null)
            {
                try
                {
                    minimumSizeWidth = Convert.ToInt32(minimumSizeWidthNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode minimumSizeHeightNode = richTextBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumSizeHeightNode != null && minimumSizeHeightNode.InnerText != null)
            {
                try
                {
                    minimumSizeHeight = Convert.ToInt32(minimumSizeHeightNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            // Both limits are set before Size below, so the size requested there is adjusted to
            // fit them; MINIMUMSIZE_WIDTH=100 with WIDTH=50 gives a width of 100.
            appRichTextBox.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

            XmlNode maxLengthNode = richTextBoxControlNode.SelectSingleNode("MAXLENGTH");
            if (maxLengthNode != null && maxLengthNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.MaxLength = Convert.ToInt32(maxLengthNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode multiLineNode = richTextBoxControlNode.SelectSingleNode("MULTILINE");
            if (multiLineNode != null && multiLineNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.Multiline = multiLineNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode readOnlyNode = richTextBoxControlNode.SelectSingleNode("READONLY");
            if (readOnlyNode != null && readOnlyNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.ReadOnly = readOnlyNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode rightMarginNode = richTextBoxControlNode.SelectSingleNode("RIGHTMARGIN");
            if (rightMarginNode != null && rightMarginNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.RightMargin = Convert.ToInt32(rightMarginNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode rightToLeftNode = richTextBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (rightToLeftNode != null && rightToLeftNode.InnerText != null)
            {
                try
                {
                    // RIGHTTOLEFT holds the numeric RightToLeft value: No=0, Yes=1, Inherit=2.
                    appRichTextBox.RightToLeft = (RightToLeft)Convert.ToInt32(rightToLeftNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode scrollBarsNode = richTextBoxControlNode.SelectSingleNode("SCROLLBARS");
            if (scrollBarsNode != null && scrollBarsNode.InnerText != null)
            {
                try
                {
                    // SCROLLBARS holds the numeric RichTextBoxScrollBars value: None=0,
                    // Horizontal=1, Vertical=2, Both=3, or 17 to 19 for the forced variants.
                    appRichTextBox.ScrollBars = (RichTextBoxScrollBars)Convert.ToInt32(scrollBarsNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode shortcutsEnabledNode = richTextBoxControlNode.SelectSingleNode("SHORTCUTSENABLED");
            if (shortcutsEnabledNode != null && shortcutsEnabledNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.ShortcutsEnabled = shortcutsEnabledNode.InnerText.ToUpper().Equals("TRUE")
                        ? true
                        : false;
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode showSelectionMarginNode = richTextBoxControlNode.SelectSingleNode("SHOWSELECTIONMARGIN");
            if (showSelectionMarginNode != null && showSelectionMarginNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.ShowSelectionMargin = showSelectionMarginNode.InnerText.ToUpper().Equals("TRUE")
                        ? true
                        : false;
                }
                catch
                {
                    // swallow
                }
            }

            int width = 0;
            int height = 0;
            XmlNode widthNode = richTextBoxControlNode.SelectSingleNode("WIDTH");
            if (widthNode != null && widthNode.InnerText != null)
            {
                try
                {
                    width = Convert.ToInt32(widthNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            XmlNode heightNode = richTextBoxControlNode.SelectSingleNode("HEIGHT");
            if (heightNode != null && heightNode.InnerText != null)
            {
                try
                {
                    height = Convert.ToInt32(heightNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }
            // Size is always assigned and comes last among the geometry values. A missing WIDTH or
            // HEIGHT asks for 0 on that axis, which the MinimumSize set above may then raise.
            appRichTextBox.Size = new System.Drawing.Size(width, height);

            XmlNode tabIndexNode = richTextBoxControlNode.SelectSingleNode("TABINDEX");
            if (tabIndexNode != null && tabIndexNode.InnerText != null)
            {
                try
                {
                    appRichTextBox.TabIndex = Convert.ToInt32(tabIndexNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            XmlNode tabStopNode = richTextBoxControlNode.SelectSingleNode("TABSTOP");
            if (tabStopNode != null && tabStopNode.InnerText != null)
            {
                appRichTextBox.TabStop = tabStopNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode textNode = richTextBoxControlNode.SelectSingleNode("TEXT");
            if (textNode != null && textNode.InnerText != null)
            {
                // TextString and Text receive the same string. This runs after LINES, so when both
                // elements exist the TEXT content is what the control ends up holding.
                appRichTextBox.TextString = textNode.InnerText;
                appRichTextBox.Text = textNode.InnerText;
            }

            XmlNode useWaitCursorNode = richTextBoxControlNode.SelectSingleNode("USEWAITCURSOR");
            if (useWaitCursorNode != null && useWaitCursorNode.InnerText != null)
            {
                appRichTextBox.UseWaitCursor = useWaitCursorNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode visibleNode = richTextBoxControlNode.SelectSingleNode("VISIBLE");
            if (visibleNode != null && visibleNode.InnerText != null)
            {
                appRichTextBox.Visible = visibleNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode wordWrapNode = richTextBoxControlNode.SelectSingleNode("WORDWRAP");
            if (wordWrapNode != null && wordWrapNode.InnerText != null)
            {
                appRichTextBox.WordWrap = wordWrapNode.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode zoomFactorNode = richTextBoxControlNode.SelectSingleNode("ZOOMFACTOR");
            if (zoomFactorNode != null && zoomFactorNode.InnerText != null)
            {
                // Convert.ToSingle reads the text with the current culture's decimal separator;
                // 1.5 asks for one and a half times normal size.
                appRichTextBox.ZoomFactor = Convert.ToSingle(zoomFactorNode.InnerText);
            }

            XmlNode zIndexNode = richTextBoxControlNode.SelectSingleNode("ZINDEX");
            if (zIndexNode != null && zIndexNode.InnerText != null)
            {
                try
                {
                    // ZINDEX is only stored on ControlZIndex; nothing in this method reorders
                    // controls by it.
                    appRichTextBox.ControlZIndex = Convert.ToInt32(zIndexNode.InnerText);
                }
                catch
                {
                    // swallow
                }
            }

            // check for a contained set of controls
            RetrieveContainedControls(richTextBoxControlNode, appRichTextBox);

            // Returned only after RetrieveContainedControls has been given the same node and this
            // control, so the caller gets the control with every property read above already
            // applied.
            return appRichTextBox;
        }
    }
}
