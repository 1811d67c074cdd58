/*
 * Builds a numeric up-down control from one XML element by reading named child elements one
 * property at a time and copying each parsed value onto a new AppMyNumericUpDown. For most
 * properties, a missing child leaves the control's default. A child whose text fails to convert,
 * or that the property setter refuses, is skipped through an empty catch. Font, location, margin,
 * the size limits and size are different: their parts are gathered into locals with fixed defaults
 * and then always assigned. Once every property is set, the element and the finished control go to
 * RetrieveContainedControls, and the control is returned.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;

using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Returns a new control on each call. The method throws if the argument is null, because
        /// the first SelectSingleNode call then fails. It also throws if the Font constructor
        /// rejects the collected values, because that call sits outside any try.
        /// </summary>
        public AppMyNumericUpDown RetrieveNumericUpDownBoxControlFromXMLNode(XmlNode numericUpDownControlNode)
        {
            // The control starts with its constructor defaults, and any property whose element is
            // absent keeps them.
            AppMyNumericUpDown numericUpDownControl = new AppMyNumericUpDown();

            // SelectSingleNode with a bare name matches child elements of that name. When there
            // are duplicates, only the first one is read. Its text is copied as is, including any
            // surrounding whitespace.
            XmlNode nameNode = numericUpDownControlNode.SelectSingleNode("NAME");
            if (nameNode != null)
            { if (nameNode.InnerText != null)
                { numericUpDownControl.Name = nameNode.InnerText; } }

            XmlNode accessibleDescriptionNode = numericUpDownControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessibleDescriptionNode != null)
            { if (accessibleDescriptionNode.InnerText != null)
                { numericUpDownControl.AccessibleDescription = accessibleDescriptionNode.InnerText; } }

            XmlNode accessibleNameNode = numericUpDownControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessibleNameNode != null)
            { if (accessibleNameNode.InnerText != null)
                { numericUpDownControl.AccessibleName = accessibleNameNode.InnerText; } }

            // The cast to the enum does no range check. Whether an undefined number is refused is
            // up to the property setter. A FormatException from non-numeric text, or an exception
            // from the setter, is swallowed and the default stays. Every enum property below
            // follows this pattern except the font unit.
            XmlNode accessibleRoleNode = numericUpDownControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessibleRoleNode != null)
            {
                if (accessibleRoleNode.InnerText != null)
                {
                    try { numericUpDownControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessibleRoleNode.InnerText); }
                    catch { }
                }
            }

            // Only text that upper-cases to exactly TRUE gives true. Text such as False, 1, yes,
            // an empty element, or " true " with spaces all give false. So a present element
            // always sets the property, and it can switch off a property whose default is true.
            XmlNode allowDropNode = numericUpDownControlNode.SelectSingleNode("ALLOWDROP");
            if (allowDropNode != null)
            { if (allowDropNode.InnerText != null)
                { numericUpDownControl.AllowDrop = (allowDropNode.InnerText.ToUpper().Equals("TRUE")); } }

            // AnchorStyles is a flag set, so the number is a sum of sides. For example, 5 is Top
            // (1) plus Left (4), and 15 anchors all four sides.
            XmlNode anchorNode = numericUpDownControlNode.SelectSingleNode("ANCHOR");
            if (anchorNode != null)
            {
                if (anchorNode.InnerText != null)
                {
                    try { numericUpDownControl.Anchor = (AnchorStyles)Convert.ToInt32(anchorNode.InnerText); }
                    catch { }
                }
            }

            XmlNode autoSizeNode = numericUpDownControlNode.SelectSingleNode("AUTOSIZE");
            if (autoSizeNode != null)
            {
                if (autoSizeNode.InnerText != null)
                {
                    try { numericUpDownControl.AutoSize = (autoSizeNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            // All four channel elements must exist before anything is converted, so a single
            // missing channel leaves BackColor untouched.
            XmlNode backColorANode = numericUpDownControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backColorRNode = numericUpDownControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backColorGNode = numericUpDownControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backColorBNode = numericUpDownControlNode.SelectSingleNode("BACKCOLOR_B");
            if (backColorANode != null && backColorANode.InnerText != null
                && backColorRNode != null && backColorRNode.InnerText != null
                && backColorGNode != null && backColorGNode.InnerText != null
                && backColorBNode != null && backColorBNode.InnerText != null)
            {
                Int32 bcA;
                Int32 bcR;
                Int32 bcG;
                Int32 bcB;
                // Each channel must lie in 0 to 255, or Color.FromArgb throws. The assignment
                // comes last inside the try, so a channel of 300, or text like ff, leaves the old
                // color instead of a partial one. For example, A=255, R=0, G=128, B=0 gives an
                // opaque green.
                try
                {
                    bcA = Convert.ToInt32(backColorANode.InnerText);
                    bcR = Convert.ToInt32(backColorRNode.InnerText);
                    bcG = Convert.ToInt32(backColorGNode.InnerText);
                    bcB = Convert.ToInt32(backColorBNode.InnerText);
                    numericUpDownControl.BackColor = Color.FromArgb(bcA, bcR, bcG, bcB);
                }
                catch { }
            }

            XmlNode borderStyleNode = numericUpDownControlNode.SelectSingleNode("BORDERSTYLE");
            if (borderStyleNode != null)
            {
                if (borderStyleNode.InnerText != null)
                {
                    try { numericUpDownControl.BorderStyle = (BorderStyle)Convert.ToInt32(borderStyleNode.InnerText); }
                    catch { }
                }
            }

            XmlNode causesValidationNode = numericUpDownControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (causesValidationNode != null)
            {
                if (causesValidationNode.InnerText != null)
                {
                    try { numericUpDownControl.CausesValidation = (causesValidationNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            // The DecimalPlaces setter accepts only 0 through 99. A value like -1 or 120 makes it
            // throw, the exception is swallowed, and the default number of places stays.
            XmlNode decimalPlacesNode = numericUpDownControlNode.SelectSingleNode("DECIMALPLACES");
            if (decimalPlacesNode != null)
            {
                if (decimalPlacesNode.InnerText != null)
                {
                    try { numericUpDownControl.DecimalPlaces = Convert.ToInt32(decimalPlacesNode.InnerText); }
                    catch { }
                }
            }

            // DockStyle values are single choices rather than flags. A Dock other than None lets
            // the parent's layout override the Location and Size assigned further down.
            XmlNode dockNode = numericUpDownControlNode.SelectSingleNode("DOCK");
            if (dockNode != null)
            {
                if (dockNode.InnerText != null)
                {
                    try { numericUpDownControl.Dock = (DockStyle)Convert.ToInt32(dockNode.InnerText); }
                    catch { }
                }
            }

            // Enabled defaults to true, so an ENABLED element holding anything but TRUE disables
            // the control.
            XmlNode enabledNode = numericUpDownControlNode.SelectSingleNode("ENABLED");
            if (enabledNode != null)
            {
                if (enabledNode.InnerText != null)
                {
                    try { numericUpDownControl.Enabled = (enabledNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            // A Font's properties are read-only, so the font parts are collected into locals and
            // passed to one constructor call. These initial values are what the font gets when an
            // element is missing or cannot be parsed.
            String fontName = String.Empty;
            float fontSize = 8.25F;
            // Unit 0 becomes GraphicsUnit.World in the cast below, so a missing FONT_UNIT does not
            // mean points.
            Int32 fontUnit = 0;
            Boolean fontBold = false;
            Int32 fontGdiCharSet = 0;
            Boolean fontGdiVerticalFont = false;
            Boolean fontItalic = false;
            Boolean fontStrikeOut = false;
            Boolean fontUnderline = false;

            XmlNode fontNameNode = numericUpDownControlNode.SelectSingleNode("FONT_NAME");
            if (fontNameNode != null)
            {
                if (fontNameNode.InnerText != null)
                {
                    // The family name is used exactly as written. Which family the Font
                    // constructor picks for a name it does not know is left to that constructor.
                    fontName = fontNameNode.InnerText;
                }
            }

            XmlNode fontSizeNode = numericUpDownControlNode.SelectSingleNode("FONT_SIZE");
            if (fontSizeNode != null)
            {
                if (fontSizeNode.InnerText != null)
                {
                    // float.Parse reads the text with the current culture's separators. The same
                    // file can therefore give a different size on another machine, or fall back to
                    // 8.25. The Convert.ToDecimal calls below have the same culture dependence.
                    try { fontSize = float.Parse(fontSizeNode.InnerText); }
                    catch { }
                }
            }

            XmlNode fontUnitNode = numericUpDownControlNode.SelectSingleNode("FONT_UNIT");
            if (fontUnitNode != null)
            {
                if (fontUnitNode.InnerText != null)
                {
                    // Any integer is accepted here. It is checked only when the Font constructor
                    // receives it after the cast below.
                    try { fontUnit = Convert.ToInt32(fontUnitNode.InnerText); }
                    catch { }
                }
            }

            XmlNode fontBoldNode = numericUpDownControlNode.SelectSingleNode("FONT_BOLD");
            if (fontBoldNode != null)
            {
                if (fontBoldNode.InnerText != null)
                {
                    fontBold = (fontBoldNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontGdiCharSetNode = numericUpDownControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (fontGdiCharSetNode != null)
            {
                if (fontGdiCharSetNode.InnerText != null)
                {
                    // The later cast to byte keeps only the low eight bits in the default
                    // unchecked context, so 300 becomes 44.
                    try { fontGdiCharSet = Convert.ToInt32(fontGdiCharSetNode.InnerText); }
                    catch { }
                }
            }

            XmlNode fontGdiVerticalFontNode = numericUpDownControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (fontGdiVerticalFontNode != null)
            {
                if (fontGdiVerticalFontNode.InnerText != null)
                {
                    fontGdiVerticalFont = (fontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontItalicNode = numericUpDownControlNode.SelectSingleNode("FONT_ITALIC");
            if (fontItalicNode != null)
            {
                if (fontItalicNode.InnerText != null)
                {
                    fontItalic = (fontItalicNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontStrikeOutNode = numericUpDownControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (fontStrikeOutNode != null)
            {
                if (fontStrikeOutNode.InnerText != null)
                {
                    fontStrikeOut = (fontStrikeOutNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontUnderlineNode = numericUpDownControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (fontUnderlineNode != null)
            {
                if (fontUnderlineNode.InnerText != null)
                {
                    fontUnderline = (fontUnderlineNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Regular is 0 and each requested flag is ORed in. For example, bold plus underline
            // gives 1 | 4 = 5, and all four flags give 15.
            FontStyle fontStyle = FontStyle.Regular;
            if (fontBold)
            {
                fontStyle |= FontStyle.Bold;
            }
            if (fontItalic)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (fontStrikeOut)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (fontUnderline)
            {
                fontStyle |= FontStyle.Underline;
            }
            // No range check happens here. An undefined or unsupported unit goes straight to the
            // Font constructor, which is not inside a try.
            GraphicsUnit graphicsUnit = (GraphicsUnit)fontUnit;

            // A Font is built and assigned even when no FONT_ elements exist, so the control's
            // font is replaced on every successful call. An exception from this constructor, for
            // example one caused by a size of zero or less, leaves the method.
            Font controlFont = new Font(fontName, fontSize, fontStyle, graphicsUnit, (byte)fontGdiCharSet, fontGdiVerticalFont);
            numericUpDownControl.Font = controlFont;

            // The same all-or-nothing rule as the back color applies: all four elements must exist
            // and parse, and each channel must be in 0 to 255, or ForeColor stays as it was.
            XmlNode foreColorANode = numericUpDownControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode foreColorRNode = numericUpDownControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode foreColorGNode = numericUpDownControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode foreColorBNode = numericUpDownControlNode.SelectSingleNode("FORECOLOR_B");
            if (foreColorANode != null && foreColorANode.InnerText != null
                && foreColorRNode != null && foreColorRNode.InnerText != null
                && foreColorGNode != null && foreColorGNode.InnerText != null
                && foreColorBNode != null && foreColorBNode.InnerText != null)
            {
                Int32 fcA;
                Int32 fcR;
                Int32 fcG;
                Int32 fcB;
                try
                {
                    fcA = Convert.ToInt32(foreColorANode.InnerText);
                    fcR = Convert.ToInt32(foreColorRNode.InnerText);
                    fcG = Convert.ToInt32(foreColorGNode.InnerText);
                    fcB = Convert.ToInt32(foreColorBNode.InnerText);
                    numericUpDownControl.ForeColor = Color.FromArgb(fcA, fcR, fcG, fcB);
                }
                catch { }
            }

            XmlNode hexadecimalNode = numericUpDownControlNode.SelectSingleNode("HEXADECIMAL");
            if (hexadecimalNode != null)
            {
                if (hexadecimalNode.InnerText != null)
                {
                    try { numericUpDownControl.Hexadecimal = (hexadecimalNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            XmlNode imeModeNode = numericUpDownControlNode.SelectSingleNode("IMEMODE");
            if (imeModeNode != null)
            {
                if (imeModeNode.InnerText != null)
                {
                    try { numericUpDownControl.ImeMode = (ImeMode)Convert.ToInt32(imeModeNode.InnerText); }
                    catch { }
                }
            }

            // The Increment setter rejects a negative value, and that exception is swallowed just
            // like a parse failure.
            XmlNode incrementNode = numericUpDownControlNode.SelectSingleNode("INCREMENT");
            if (incrementNode != null)
            {
                if (incrementNode.InnerText != null)
                {
                    try { numericUpDownControl.Increment = Convert.ToDecimal(incrementNode.InnerText); }
                    catch { }
                }
            }

            XmlNode interceptArrowKeysNode = numericUpDownControlNode.SelectSingleNode("INTERCEPTARROWKEYS");
            if (interceptArrowKeysNode != null)
            {
                if (interceptArrowKeysNode.InnerText != null)
                {
                    try { numericUpDownControl.InterceptArrowKeys = (interceptArrowKeysNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            // Coordinates default to 0 rather than the control's current position, so a missing or
            // unparsable LOCATION_X puts the control at the left edge.
            Int32 locationX = 0;
            Int32 locationY = 0;

            XmlNode locationXNode = numericUpDownControlNode.SelectSingleNode("LOCATION_X");
            if (locationXNode != null)
            {
                if (locationXNode.InnerText != null)
                {
                    // Convert.ToInt32 allows surrounding whitespace and a leading sign, so " -10 "
                    // gives -10. Text like 10.5 or 10px throws instead and leaves 0.
                    try { locationX = Convert.ToInt32(locationXNode.InnerText); }
                    catch { }
                }
            }

            XmlNode locationYNode = numericUpDownControlNode.SelectSingleNode("LOCATION_Y");
            if (locationYNode != null)
            {
                if (locationYNode.InnerText != null)
                {
                    try { locationY = Convert.ToInt32(locationYNode.InnerText); }
                    catch { }
                }
            }

            numericUpDownControl.Location = new Point(locationX, locationY);

            // The same parsed coordinates are also stored in the control's own ActualLocation
            // properties, so both copies match right after loading.
            numericUpDownControl.ActualLocationX = locationX;
            numericUpDownControl.ActualLocationY = locationY;

            // Each side defaults to 0 and Margin is always assigned. A missing side therefore gets
            // no margin instead of the control's usual margin.
            Int32 marginLeft = 0;
            Int32 marginTop = 0;
            Int32 marginRight = 0;
            Int32 marginBottom = 0;

            XmlNode marginLeftNode = numericUpDownControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginLeftNode != null)
            {
                if (marginLeftNode.InnerText != null)
                {
                    try { marginLeft = Convert.ToInt32(marginLeftNode.InnerText); }
                    catch { }
                }
            }

            XmlNode marginTopNode = numericUpDownControlNode.SelectSingleNode("MARGIN_TOP");
            if (marginTopNode != null)
            {
                if (marginTopNode.InnerText != null)
                {
                    try { marginTop = Convert.ToInt32(marginTopNode.InnerText); }
                    catch { }
                }
            }

            XmlNode marginRightNode = numericUpDownControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginRightNode != null)
            {
                if (marginRightNode.InnerText != null)
                {
                    try { marginRight = Convert.ToInt32(marginRightNode.InnerText); }
                    catch { }
                }
            }

            XmlNode marginBottomNode = numericUpDownControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginBottomNode != null)
            {
                if (marginBottomNode.InnerText != null)
                {
                    try { marginBottom = Convert.ToInt32(marginBottomNode.InnerText); }
                    catch { }
                }
            }

            numericUpDownControl.Margin = new System.Windows.Forms.Padding(marginLeft, marginTop, marginRight, marginBottom);

            // A dimension of 0 places no limit in that direction, so absent elements leave the
            // size unconstrained there.
            int maximumSizeWidth = 0;
            int maximumSizeHeight = 0;

            XmlNode maximumSizeWidthNode = numericUpDownControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumSizeWidthNode != null)
            {
                if (maximumSizeWidthNode.InnerText != null)
                {
                    try { maximumSizeWidth = Convert.ToInt32(maximumSizeWidthNode.InnerText); }
                    catch { }
                }
            }

            XmlNode maximumSizeHeightNode = numericUpDownControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumSizeHeightNode != null)
            {
                if (maximumSizeHeightNode.InnerText != null)
                {
                    try { maximumSizeHeight = Convert.ToInt32(maximumSizeHeightNode.InnerText); }
                    catch { }
                }
            }

            // Both size limits are assigned before Size, so the later Size assignment is subject
            // to them.
            numericUpDownControl.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

            int minimumSizeWidth = 0;
            int minimumSizeHeight = 0;

            XmlNode minimumSizeWidthNode = numericUpDownControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumSizeWidthNode != null)
            {
                if (minimumSizeWidthNode.InnerText != null)
                {
                    try { minimumSizeWidth = Convert.ToInt32(minimumSizeWidthNode.InnerText); }
                    catch { }
                }
            }

            XmlNode minimumSizeHeightNode = numericUpDownControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumSizeHeightNode != null)
            {
                if (minimumSizeHeightNode.InnerText != null)
                {
                    try { minimumSizeHeight = Convert.ToInt32(minimumSizeHeightNode.InnerText); }
                    catch { }
                }
            }

            numericUpDownControl.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

            // Maximum is set before Minimum, and each setter drags the other bound along when they
            // would cross. With the default 0 to 100, MAXIMUM=-5 also moves Minimum to -5, and
            // MINIMUM=-20 then gives -20 to -5. With MAXIMUM=5 followed by MINIMUM=10, Maximum is
            // raised to match and the range ends as 10 to 10.
            XmlNode maximumNode = numericUpDownControlNode.SelectSingleNode("MAXIMUM");
            if (maximumNode != null)
            {
                if (maximumNode.InnerText != null)
                {
                    try { numericUpDownControl.Maximum = Convert.ToDecimal(maximumNode.InnerText); }
                    catch { }
                }
            }

            XmlNode minimumNode = numericUpDownControlNode.SelectSingleNode("MINIMUM");
            if (minimumNode != null)
            {
                if (minimumNode.InnerText != null)
                {
                    try { numericUpDownControl.Minimum = Convert.ToDecimal(minimumNode.InnerText); }
                    catch { }
                }
            }

            XmlNode readOnlyNode = numericUpDownControlNode.SelectSingleNode("READONLY");
            if (readOnlyNode != null)
            {
                if (readOnlyNode.InnerText != null)
                {
                    try { numericUpDownControl.ReadOnly = (readOnlyNode.InnerText.ToUpper().Equals("TRUE")); }
                    catch { }
                }
            }

            XmlNode rightToLeftNode = numericUpDownControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (rightToLeftNode != null)
            {
                if (rightToLeftNode.InnerText != null)
                {
                    try { numericUpDownControl.RightToLeft = (RightToLeft)Convert.ToInt32(rightToLeftNode.InnerText); }
                    catch { }
                }
            }

            // Width and height default to 0, so a missing element asks for zero in that direction.
            // The resulting size then depends on the control and on the limits set above.
            Int32 sizeWidth = 0;
            Int32 sizeHeight = 0;

            XmlNode widthNode = numericUpDownControlNode.SelectSingleNode("WIDTH");
            if (widthNode != null)
            {
                if (widthNode.InnerText != null)
                {
                    try { sizeWidth = Convert.ToInt32(widthNode.InnerText); }
                    catch { }
                }
            }

            XmlNode heightNode = numericUpDownControlNode.SelectSingleNode("HEIGHT");
            if (heightNode != null)
            {
                if (heightNode.InnerText != null)
                {
                    try { sizeHeight = Convert.ToInt32(heightNode.InnerText); }
                    catch { }
                }
            }

            numericUpDownControl.Size = new Size(sizeWidth, sizeHeight);

            // The TabIndex setter rejects negative numbers, and that exception is swallowed like a
            // parse failure.
            XmlNode tabIndexNode = numericUpDownControlNode.SelectSingleNode("TABINDEX");
            if (tabIndexNode != null)
            {
                if (tabIndexNode.InnerText != null)
                {
                    try { numericUpDownControl.TabIndex = Convert.ToInt32(tabIndexNode.InnerText); }
                    catch { }
                }
            }

            XmlNode tabStopNode = numericUpDownControlNode.SelectSingleNode("TABSTOP");
            if (tabStopNode != null)
            {
                if (tabStopNode.InnerText != null)
                {
                    numericUpDownControl.TabStop = (tabStopNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // HorizontalAlignment numbers run Left 0, Right 1, Center 2, so text 2 centers the
            // number.
            XmlNode textAlignmentNode = numericUpDownControlNode.SelectSingleNode("TEXTALIGN");
            if (textAlignmentNode != null)
            {
                if (textAlignmentNode.InnerText != null)
                {
                    try { numericUpDownControl.TextAlign = (HorizontalAlignment)Convert.ToInt32(textAlignmentNode.InnerText); }
                    catch { }
                }
            }

            XmlNode thousandsSeparatorNode = numericUpDownControlNode.SelectSingleNode("THOUSANDSSEPARATOR");
            if (thousandsSeparatorNode != null)
            {
                if (thousandsSeparatorNode.InnerText != null)
                {
                    numericUpDownControl.ThousandsSeparator = (thousandsSeparatorNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode upDownAlignNode = numericUpDownControlNode.SelectSingleNode("UPDOWNALIGN");
            if (upDownAlignNode != null)
            {
                if (upDownAlignNode.InnerText != null)
                {
                    try { numericUpDownControl.UpDownAlign = (LeftRightAlignment)Convert.ToInt32(upDownAlignNode.InnerText); }
                    catch { }
                }
            }

            XmlNode useWaitCursorNode = numericUpDownControlNode.SelectSingleNode("USEWAITCURSOR");
            if (useWaitCursorNode != null)
            {
                if (useWaitCursorNode.InnerText != null)
                {
                    numericUpDownControl.UseWaitCursor = (useWaitCursorNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Value is set after both bounds, so it is checked against the final range. A value
            // outside that range, such as 150 with a range of 0 to 100, makes the setter throw.
            // The exception is swallowed, and Value keeps whatever the range changes left it at.
            XmlNode valueNode = numericUpDownControlNode.SelectSingleNode("VALUE");
            if (valueNode != null)
            {
                if (valueNode.InnerText != null)
                {
                    try { numericUpDownControl.Value = Convert.ToDecimal(valueNode.InnerText); }
                    catch { }
                }
            }

            // Visible defaults to true, so a VISIBLE element holding anything but TRUE hides the
            // control.
            XmlNode visibleNode = numericUpDownControlNode.SelectSingleNode("VISIBLE");
            if (visibleNode != null)
            {
                if (visibleNode.InnerText != null)
                {
                    numericUpDownControl.Visible = (visibleNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode zIndexNode = numericUpDownControlNode.SelectSingleNode("ZINDEX");
            if (zIndexNode != null)
            {
                if (zIndexNode.InnerText != null)
                {
                    // The number is only stored in the control's ControlZIndex property. This
                    // method does not change any z-order itself.
                    try { numericUpDownControl.ControlZIndex = Convert.ToInt32(zIndexNode.InnerText); }
                    catch { }
                }
            }
            
            // Runs only after every property above has been set, and receives the same XML element
            // together with the finished control.
            RetrieveContainedControls(numericUpDownControlNode, numericUpDownControl);

            return numericUpDownControl;
        }
    }
}
