/*
 * Builds a Windows Forms panel from one XML element whose child elements each hold one property as
 * text, such as NAME, DOCK, WIDTH or BACKCOLOR_R. Each child is looked up by name and, if present,
 * its text is converted and assigned. Conversion and setter exceptions are caught one property at
 * a time, so bad text only leaves that property unchanged. Sizes, margins, paddings, colours and
 * the font are first built from several children and then assigned as a whole. After the panel's
 * own properties are set, the same node and the new panel go to RetrieveContainedControls.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Design;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// Class containing the methods related to the information on the page / control properties.
    /// </summary>
    public partial class AppXMLControlProperties 
    {
        #region Panel

        /// <summary>
        /// Create a AppPrimaryPanel object from a XmlNode object.
        /// </summary>
        /// <param name="panelNode">The XmlNode containing information to be used to create the panel.</param>
        /// <returns>A AppMyPanel.</returns>
        public AppMyPanel RetrievePanelFromXMLNode(System.Xml.XmlNode panelNode)
        {
            // The panel starts with its type's default property values; every element that is
            // absent or fails to convert leaves the matching default in place, except for the
            // grouped sizes, location, margin, padding and font, which are always assigned. A null
            // panelNode throws a NullReferenceException at the first SelectSingleNode call, since
            // that call is outside any try block.
            AppMyPanel panel = new AppMyPanel();

            // SelectSingleNode with a bare name finds a direct child element of that name, and if
            // the element is repeated only the first one is read. The name text is copied as it
            // stands, with no trimming or checking.
            XmlNode nameNode = panelNode.SelectSingleNode("NAME");
            if (nameNode != null && nameNode.InnerText != null)
                panel.Name = nameNode.InnerText;

            XmlNode accessibleDescriptionNode = panelNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessibleDescriptionNode != null && accessibleDescriptionNode.InnerText != null)
                panel.AccessibleDescription = accessibleDescriptionNode.InnerText;

            XmlNode accessibleNameNode = panelNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessibleNameNode != null && accessibleNameNode.InnerText != null)
                panel.AccessibleName = accessibleNameNode.InnerText;

            // Enum-valued properties are stored as their integer value, so "2" becomes
            // (AccessibleRole)2; the cast itself does no range check.
            XmlNode accessibleRoleNode = panelNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessibleRoleNode != null && accessibleRoleNode.InnerText != null)
            {
                // The empty catch swallows both a FormatException or OverflowException from
                // Convert.ToInt32 and any exception the property setter throws for a value it
                // rejects, leaving the default role.
                try { panel.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessibleRoleNode.InnerText); }
                catch { }
            }

            // Booleans are true only when the text equals "TRUE" ignoring case; "True" and "true"
            // match, while "1", "yes" or text with surrounding spaces give false rather than
            // leaving the default.
            XmlNode allowDropNode = panelNode.SelectSingleNode("ALLOWDROP");
            if (allowDropNode != null && allowDropNode.InnerText != null)
                panel.AllowDrop = (allowDropNode.InnerText.ToUpper().Equals("TRUE"));

            // Anchor is a flags enum, so a single integer can carry several sides at once, for
            // example Top (1) plus Left (4) stored as 5.
            XmlNode anchorNode = panelNode.SelectSingleNode("ANCHOR");
            if (anchorNode != null && anchorNode.InnerText != null)
            {
                try { panel.Anchor = (AnchorStyles)Convert.ToInt32(anchorNode.InnerText); }
                catch { }
            }

            XmlNode autoScrollNode = panelNode.SelectSingleNode("AUTOSCROLL");
            if (autoScrollNode != null && autoScrollNode.InnerText != null)
                panel.AutoScroll = (autoScrollNode.InnerText.ToUpper().Equals("TRUE"));

            // Width and height start at 0 and the Size is assigned even when both elements are
            // missing, so a node with only AUTOSCROLLMARGIN_WIDTH of 10 yields a margin of 10 by
            // 0.
            int autoScrollMarginWidth = 0;
            int autoScrollMarginHeight = 0;
            XmlNode autoScrollMarginWidthNode = panelNode.SelectSingleNode("AUTOSCROLLMARGIN_WIDTH");
            if (autoScrollMarginWidthNode != null && autoScrollMarginWidthNode.InnerText != null)
            {
                try { autoScrollMarginWidth = Convert.ToInt32(autoScrollMarginWidthNode.InnerText); }
                catch { }
            }
            XmlNode autoScrollMarginHeightNode = panelNode.SelectSingleNode("AUTOSCROLLMARGIN_HEIGHT");
            if (autoScrollMarginHeightNode != null && autoScrollMarginHeightNode.InnerText != null)
            {
                try { autoScrollMarginHeight = Convert.ToInt32(autoScrollMarginHeightNode.InnerText); }
                catch { }
            }
            // This assignment sits outside any try block, unlike the individual conversions above
            // it.
            panel.AutoScrollMargin = new Size(autoScrollMarginWidth, autoScrollMarginHeight);

            // Same pattern as the scroll margin: each missing or unparsable dimension falls back
            // to 0 before the Size is built and assigned.
            int autoScrollMinSizeWidth = 0;
            int autoScrollMinSizeHeight = 0;
            XmlNode autoScrollMinSizeWidthNode = panelNode.SelectSingleNode("AUTOSCROLLMINSIZE_WIDTH");
            if (autoScrollMinSizeWidthNode != null && autoScrollMinSizeWidthNode.InnerText != null)
            {
                try { autoScrollMinSizeWidth = Convert.ToInt32(autoScrollMinSizeWidthNode.InnerText); }
                catch { }
            }
            XmlNode autoScrollMinSizeHeightNode = panelNode.SelectSingleNode("AUTOSCROLLMINSIZE_HEIGHT");
            if (autoScrollMinSizeHeightNode != null && autoScrollMinSizeHeightNode.InnerText != null)
            {
                try { autoScrollMinSizeHeight = Convert.ToInt32(autoScrollMinSizeHeightNode.InnerText); }
                catch { }
            }
            panel.AutoScrollMinSize = new Size(autoScrollMinSizeWidth, autoScrollMinSizeHeight);

            XmlNode autosizeNode = panelNode.SelectSingleNode("AUTOSIZE");
            if (autosizeNode != null && autosizeNode.InnerText != null)
                panel.AutoSize = (autosizeNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode autosizeModeNode = panelNode.SelectSingleNode("AUTOSIZEMODE");
            if (autosizeModeNode != null && autosizeModeNode.InnerText != null)
            {
                try { panel.AutoSizeMode = (AutoSizeMode)Convert.ToInt32(autosizeModeNode.InnerText); }
                catch { }
            }

            // All four colour channels are fetched first because Color.FromArgb needs every one of
            // them together.
            XmlNode backcolor_ANode = panelNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backcolor_RNode = panelNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backcolor_GNode = panelNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backcolor_BNode = panelNode.SelectSingleNode("BACKCOLOR_B");
            // BackColor is changed only when all four channel elements are present; if any one is
            // missing the whole colour is skipped and the default background stays.
            if ((backcolor_ANode != null && backcolor_ANode.InnerText != null) &&
                (backcolor_RNode != null && backcolor_RNode.InnerText != null) &&
                (backcolor_GNode != null && backcolor_GNode.InnerText != null) &&
                (backcolor_BNode != null && backcolor_BNode.InnerText != null))
            {
                // One try wraps all four conversions and the FromArgb call, so a single bad
                // channel, such as non-numeric text or a value outside 0 to 255, discards the
                // whole colour. For example A=255, R=0, G=128, B=255 gives an opaque colour, while
                // R=300 gives none.
                try
                {
                    int A = Convert.ToInt32(backcolor_ANode.InnerText);
                    int R = Convert.ToInt32(backcolor_RNode.InnerText);
                    int G = Convert.ToInt32(backcolor_GNode.InnerText);
                    int B = Convert.ToInt32(backcolor_BNode.InnerText);
                    panel.BackColor = Color.FromArgb(A, R, G, B);
                }
                catch { }
            }

            XmlNode backgroundImageNode = panelNode.SelectSingleNode("BACKGROUNDIMAGE");
            if (backgroundImageNode != null && backgroundImageNode.InnerText != null)
            {
                try
                {
                    // The element text is handed to AppBase64Operations.Base64ToImage and its
                    // result assigned; any exception from that call is swallowed and the panel
                    // keeps no background image.
                    panel.BackgroundImage = AppBase64Operations.Base64ToImage(backgroundImageNode.InnerText);
                }
                catch { }
            }

            XmlNode backgroundImageLayoutNode = panelNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
            if (backgroundImageLayoutNode != null && backgroundImageLayoutNode.InnerText != null)
            {
                try { panel.BackgroundImageLayout = (ImageLayout)Convert.ToInt32(backgroundImageLayoutNode.InnerText); }
                catch { }
            }

            XmlNode borderStyleNode = panelNode.SelectSingleNode("BORDERSTYLE");
            if (borderStyleNode != null && borderStyleNode.InnerText != null)
            {
                try { panel.BorderStyle = (BorderStyle)Convert.ToInt32(borderStyleNode.InnerText); }
                catch { }
            }

            XmlNode causesValidationNode = panelNode.SelectSingleNode("CAUSESVALIDATION");
            if (causesValidationNode != null && causesValidationNode.InnerText != null)
            {
                // Like ENABLED below, this boolean is wrapped in try/catch, while the other
                // boolean properties in this method are assigned directly.
                try { panel.CausesValidation = (causesValidationNode.InnerText.ToUpper().Equals("TRUE")); }
                catch { }
            }

            XmlNode dockNode = panelNode.SelectSingleNode("DOCK");
            if (dockNode != null && dockNode.InnerText != null)
            {
                try { panel.Dock = (DockStyle)Convert.ToInt32(dockNode.InnerText); }
                catch { }
            }

            XmlNode enabledNode = panelNode.SelectSingleNode("ENABLED");
            if (enabledNode != null && enabledNode.InnerText != null)
            {
                try { panel.Enabled = (enabledNode.InnerText.ToUpper().Equals("TRUE")); }
                catch { }
            }

            // The font parts are collected into locals because a Font cannot be changed after it
            // is made; one Font is built from all of them after the last font element is read.
            string fontName = string.Empty;
            // 8.25 is kept whenever FONT_SIZE is missing or cannot be parsed.
            float fontSize = 8.25F;
            int fontUnit = 0;
            bool fontBold = false;
            int gdiCharset = 0;
            bool gdiVerticalFont = false;
            bool fontItalic = false;
            bool fontStrikeout = false;
            bool fontUnderline = false;

            XmlNode fontNameNode = panelNode.SelectSingleNode("FONT_NAME");
            if (fontNameNode != null && fontNameNode.InnerText != null)
                fontName = fontNameNode.InnerText;

            XmlNode fontSizeNode = panelNode.SelectSingleNode("FONT_SIZE");
            if (fontSizeNode != null && fontSizeNode.InnerText != null)
            {
                // float.Parse reads the text using the current culture's number format, and any
                // parse failure keeps the 8.25 default.
                try { fontSize = float.Parse(fontSizeNode.InnerText); }
                catch { }
            }

            XmlNode fontUnitNode = panelNode.SelectSingleNode("FONT_UNIT");
            if (fontUnitNode != null && fontUnitNode.InnerText != null)
            {
                // The unit is kept as a raw integer here and cast to GraphicsUnit only when the
                // Font is made.
                try { fontUnit = Convert.ToInt32(fontUnitNode.InnerText); }
                catch { }
            }

            XmlNode fontBoldNode = panelNode.SelectSingleNode("FONT_BOLD");
            if (fontBoldNode != null && fontBoldNode.InnerText != null)
                fontBold = (fontBoldNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode fontGdiCharsetNode = panelNode.SelectSingleNode("FONT_GDICHARSET");
            if (fontGdiCharsetNode != null && fontGdiCharsetNode.InnerText != null)
            {
                try { gdiCharset = Convert.ToInt32(fontGdiCharsetNode.InnerText); }
                catch { }
            }

            XmlNode fontGdiVerticalFontNode = panelNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (fontGdiVerticalFontNode != null && fontGdiVerticalFontNode.InnerText != null)
                gdiVerticalFont = (fontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode fontItalicNode = panelNode.SelectSingleNode("FONT_ITALIC");
            if (fontItalicNode != null && fontItalicNode.InnerText != null)
                fontItalic = (fontItalicNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode fontStrikeoutNode = panelNode.SelectSingleNode("FONT_STRIKEOUT");
            if (fontStrikeoutNode != null && fontStrikeoutNode.InnerText != null)
                fontStrikeout = (fontStrikeoutNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode fontUnderlineNode = panelNode.SelectSingleNode("FONT_UNDERLINE");
            if (fontUnderlineNode != null && fontUnderlineNode.InnerText != null)
                fontUnderline = (fontUnderlineNode.InnerText.ToUpper().Equals("TRUE"));

            // The style flags are OR-ed onto Regular, so FONT_BOLD and FONT_UNDERLINE both "TRUE"
            // give Bold | Underline, and none of them true leaves Regular.
            FontStyle fontStyle = FontStyle.Regular;
            if (fontBold)
                fontStyle |= FontStyle.Bold;
            if (fontItalic)
                fontStyle |= FontStyle.Italic;
            if (fontStrikeout)
                fontStyle |= FontStyle.Strikeout;
            if (fontUnderline)
                fontStyle |= FontStyle.Underline;
            // The integer is cast to GraphicsUnit without any range check.
            GraphicsUnit fontedUnit = ((GraphicsUnit)fontUnit);
            // The Font is built even when no FONT_ elements exist, using the defaults above, and
            // unlike most steps it has no try/catch. The charset is cast to a byte, which in the
            // default unchecked context keeps only the low eight bits, so 300 becomes 44.
            Font font = new Font(fontName, fontSize, fontStyle, fontedUnit, (Byte)gdiCharset, gdiVerticalFont);
            panel.Font = font;

            // ForeColor follows the same all-or-nothing rule as BackColor: all four channels must
            // be present and valid or the foreground colour stays unchanged.
            XmlNode forecolor_ANode = panelNode.SelectSingleNode("FORECOLOR_A");
            XmlNode forecolor_RNode = panelNode.SelectSingleNode("FORECOLOR_R");
            XmlNode forecolor_GNode = panelNode.SelectSingleNode("FORECOLOR_G");
            XmlNode forecolor_BNode = panelNode.SelectSingleNode("FORECOLOR_B");
            if ((forecolor_ANode != null && forecolor_ANode.InnerText != null) &&
                (forecolor_RNode != null && forecolor_RNode.InnerText != null) &&
                (forecolor_GNode != null && forecolor_GNode.InnerText != null) &&
                (forecolor_BNode != null && forecolor_BNode.InnerText != null))
            {
                try
                {
                    int A = Convert.ToInt32(forecolor_ANode.InnerText);
                    int R = Convert.ToInt32(forecolor_RNode.InnerText);
                    int G = Convert.ToInt32(forecolor_GNode.InnerText);
                    int B = Convert.ToInt32(forecolor_BNode.InnerText);
                    panel.ForeColor = Color.FromArgb(A, R, G, B);
                }
                catch { }
            }

            XmlNode imeModeNode = panelNode.SelectSingleNode("IMEMODE");
            if (imeModeNode != null && imeModeNode.InnerText != null)
            {
                try { panel.ImeMode = (ImeMode)Convert.ToInt32(imeModeNode.InnerText); }
                catch { }
            }

            // Location, like the sizes, falls back to 0 for each missing or bad coordinate, so a
            // panel with no LOCATION elements is placed at (0, 0).
            int locationX = 0;
            int locationY = 0;
            XmlNode locationXNode = panelNode.SelectSingleNode("LOCATION_X");
            if (locationXNode != null && locationXNode.InnerText != null)
            {
                try { locationX = Convert.ToInt32(locationXNode.InnerText); }
                catch { }
            }
            XmlNode locationYNode = panelNode.SelectSingleNode("LOCATION_Y");
            if (locationYNode != null && locationYNode.InnerText != null)
            {
                try { locationY = Convert.ToInt32(locationYNode.InnerText); }
                catch { }
            }
            panel.Location = new Point(locationX, locationY);
            // The same coordinates are also stored in ActualLocationX and ActualLocationY, which
            // keep the values as read from the XML.
            panel.ActualLocationX = locationX;
            panel.ActualLocationY = locationY;

            // The four sides are read into locals in left, top, right, bottom order to match the
            // Padding constructor used below.
            int marginLeft = 0;
            int marginRight = 0;
            int marginTop = 0;
            int marginBottom = 0;
            XmlNode marginLeftNode = panelNode.SelectSingleNode("MARGIN_LEFT");
            if (marginLeftNode != null && marginLeftNode.InnerText != null)
            {
                try { marginLeft = Convert.ToInt32(marginLeftNode.InnerText); }
                catch { }
            }
            XmlNode marginTopNode = panelNode.SelectSingleNode("MARGIN_TOP");
            if (marginTopNode != null && marginTopNode.InnerText != null)
            {
                try { marginTop = Convert.ToInt32(marginTopNode.InnerText); }
                catch { }
            }
            XmlNode marginRightNode = panelNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginRightNode != null && marginRightNode.InnerText != null)
            {
                try { marginRight = Convert.ToInt32(marginRightNode.InnerText); }
                catch { }
            }
            XmlNode marginBottomNode = panelNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginBottomNode != null && marginBottomNode.InnerText != null)
            {
                try { marginBottom = Convert.ToInt32(marginBottomNode.InnerText); }
                catch { }
            }
            // Padding takes left, top, right, bottom; MARGIN_LEFT 5 and MARGIN_TOP 2 with the rest
            // missing give Padding(5, 2, 0, 0).
            panel.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);

            // A maximum size of 0 by 0 is Size.Empty, which Windows Forms treats as no maximum, so
            // missing elements leave the panel unlimited.
            int maximumSizeWidth = 0;
            int maximumSizeHeight = 0;
            XmlNode maximumSizeWidthNode = panelNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumSizeWidthNode != null && maximumSizeWidthNode.InnerText != null)
            {
                try { maximumSizeWidth = Convert.ToInt32(maximumSizeWidthNode.InnerText); }
                catch { }
            }
            XmlNode maximumSizeHeightNode = panelNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumSizeHeightNode != null && maximumSizeHeightNode.InnerText != null)
            {
                try { maximumSizeHeight = Convert.ToInt32(maximumSizeHeightNode.InnerText); }
                catch { }
            }
            panel.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

            // The minimum size likewise defaults to 0 by 0 per missing dimension, which puts no
            // lower bound on the panel.
            int minimumSizeWidth = 0;
            int minimumSizeHeight = 0;
            XmlNode minimumSizeWidthNode = panelNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumSizeWidthNode != null && minimumSizeWidthNode.InnerText != null)
            {
                try { minimumSizeWidth = Convert.ToInt32(minimumSizeWidthNode.InnerText); }
                catch { }
            }
            XmlNode minimumSizeHeightNode = panelNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumSizeHeightNode != null && minimumSizeHeightNode.InnerText != null)
            {
                try { minimumSizeHeight = Convert.ToInt32(minimumSizeHeightNode.InnerText); }
                catch { }
            }
            panel.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

            // Inner padding is read the same way as the margin and given to the Padding
            // constructor in left, top, right, bottom order.
            int paddingLeft = 0;
            int paddingRight = 0;
            int paddingTop = 0;
            int paddingBottom = 0;
            XmlNode paddingLeftNode = panelNode.SelectSingleNode("PADDING_LEFT");
            if (paddingLeftNode != null && paddingLeftNode.InnerText != null)
            {
                try { paddingLeft = Convert.ToInt32(paddingLeftNode.InnerText); }
                catch { }
            }
            XmlNode paddingTopNode = panelNode.SelectSingleNode("PADDING_TOP");
            if (paddingTopNode != null && paddingTopNode.InnerText != null)
            {
                try { paddingTop = Convert.ToInt32(paddingTopNode.InnerText); }
                catch { }
            }
            XmlNode paddingRightNode = panelNode.SelectSingleNode("PADDING_RIGHT");
            if (paddingRightNode != null && paddingRightNode.InnerText != null)
            {
                try { paddingRight = Convert.ToInt32(paddingRightNode.InnerText); }
                catch { }
            }
            XmlNode paddingBottomNode = panelNode.SelectSingleNode("PADDING_BOTTOM");
            if (paddingBottomNode != null && paddingBottomNode.InnerText != null)
            {
                try { paddingBottom = Convert.ToInt32(paddingBottomNode.InnerText); }
                catch { }
            }
            panel.Padding = new Padding(paddingLeft, paddingTop, paddingRight, paddingBottom);

            XmlNode rightToLeftNode = panelNode.SelectSingleNode("RIGHTTOLEFT");
            if (rightToLeftNode != null && rightToLeftNode.InnerText != null)
            {
                try { panel.RightToLeft = (RightToLeft)Convert.ToInt32(rightToLeftNode.InnerText); }
                catch { }
            }

            // Width and height default to 0 and are assigned together, so a node without WIDTH or
            // HEIGHT produces a panel that is 0 pixels in that direction.
            int width = 0;
            int height = 0;
            XmlNode widthNode = panelNode.SelectSingleNode("WIDTH");
            if (widthNode != null && widthNode.InnerText != null)
            {
                try { width = Convert.ToInt32(widthNode.InnerText); }
                catch { }
            }

            XmlNode heightNode = panelNode.SelectSingleNode("HEIGHT");
            if (heightNode != null && heightNode.InnerText != null)
            {
                try { height = Convert.ToInt32(heightNode.InnerText); }
                catch { }
            }
            panel.Size = new Size(width, height);

            XmlNode tabIndexNode = panelNode.SelectSingleNode("TABINDEX");
            if (tabIndexNode != null && tabIndexNode.InnerText != null)
            {
                // A TabIndex the setter rejects, like a negative one, is swallowed by the catch
                // the same way as unparsable text.
                try { panel.TabIndex = Convert.ToInt32(tabIndexNode.InnerText); }
                catch { }
            }

            XmlNode tabStopNode = panelNode.SelectSingleNode("TABSTOP");
            if (tabStopNode != null && tabStopNode.InnerText != null)
                panel.TabStop = (tabStopNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode useWaitCursorNode = panelNode.SelectSingleNode("USEWAITCURSOR");
            if (useWaitCursorNode != null && useWaitCursorNode.InnerText != null)
                panel.UseWaitCursor = (useWaitCursorNode.InnerText.ToUpper().Equals("TRUE"));

            // Visible uses the same exact "TRUE" rule, so any other text, including "1", hides the
            // panel.
            XmlNode visibleNode = panelNode.SelectSingleNode("VISIBLE");
            if (visibleNode != null && visibleNode.InnerText != null)
                panel.Visible = (visibleNode.InnerText.ToUpper().Equals("TRUE"));

            XmlNode zIndexNode = panelNode.SelectSingleNode("ZINDEX");
            if (zIndexNode != null && zIndexNode.InnerText != null)
            {
                // ZINDEX is stored in ControlZIndex on the panel.
                try { panel.ControlZIndex = Convert.ToInt32(zIndexNode.InnerText); }
                catch { }
            }

            // Runs only after every panel property above is set, receiving the original node and
            // the finished panel.
            this.RetrieveContainedControls(panelNode, panel);

            // The returned panel is never null; all the failures handled inside the try blocks
            // above only leave single properties at their defaults.
            return panel;
        }

        #endregion
	}
}
