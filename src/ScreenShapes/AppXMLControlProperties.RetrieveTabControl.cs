/*
 * Builds an AppMyTabControl, together with its tab pages and their contents, from an XML element
 * whose child elements each carry one property as text. The single method looks up each child by
 * element name with SelectSingleNode, parses its text and assigns it. An absent element leaves
 * that property at its Windows Forms default, and most text that fails to parse is caught and
 * ignored. Each child of TABPAGES becomes a TabPage, read the same way from TABPAGE_-prefixed
 * elements, filled by RetrieveContainedControls from its own node, and added to the control in
 * document order. The fonts and several size pairs are always assigned, falling back to fixed
 * defaults when their elements are missing.
 */
namespace GarmeDor.ScreenShapes
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using GarmeDor.PrimaryProjects;

    /// <summary>Set The Properties Of An Object From An XML Node.</summary>
    public partial class AppXMLControlProperties
    {
        /// <summary>Retrieves An AppMyTabControl Object From An XML Node.</summary>
        /// <param name="tabControlNode">The XML node holding the properties and contained controls of the TabControl.</param>
        /// <returns>An AppMyTabControl object.</returns>
        public AppMyTabControl RetrieveTabControlFromXMLNode(XmlNode tabControlNode)
        {
            // These integer locals hold parsed pairs and quadruples. Each is reset to 0 just
            // before its elements are read, so 0 is the value written for any part that is missing
            // or will not parse. marginLeft through marginBottom are reused inside the tab page
            // loop as well.
            int itemWidth;
            int itemHeight;
            int locationX;
            int locationY;
            int marginLeft;
            int marginRight;
            int marginTop;
            int marginBottom;
            int maximumSizeWidth;
            int maximumSizeHeight;
            int minimumSizeWidth;
            int minimumSizeHeight;
            int padX;
            int padY;
            int width;
            int height;

            // The control is filled in property by property and returned at the end. If an
            // uncaught exception occurs along the way, the caller receives no control at all.
            AppMyTabControl tabcontrol = new AppMyTabControl();

            // node is reused for every top-level lookup, and also for the font lookups inside the
            // tab page loop.
            XmlNode node;

            // SelectSingleNode with a bare element name matches only a direct child of
            // tabControlNode with exactly that name, compared case-sensitively. When an element
            // appears more than once, the first in document order wins.
            node = tabControlNode.SelectSingleNode("NAME");
            // Text properties take InnerText as it stands, so an empty element assigns an empty
            // string rather than skipping the property.
            if ((node != null) && (node.InnerText != null)) { tabcontrol.Name = node.InnerText; }

            node = tabControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.AccessibleDescription = node.InnerText; }

            node = tabControlNode.SelectSingleNode("ACCESSIBLENAME");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.AccessibleName = node.InnerText; }

            node = tabControlNode.SelectSingleNode("ACCESSIBLEROLE");
            // Enum properties are stored as their integer values. Convert.ToInt32 uses the current
            // culture and accepts surrounding whitespace and a sign. Non-numeric text, or a number
            // outside the Int32 range, throws, and the empty catch leaves the property untouched.
            // The cast itself accepts any integer, so rejecting an undefined value is left to the
            // property setter, whose exception is swallowed the same way.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.AccessibleRole = (AccessibleRole)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("ALIGNMENT");
            // Same integer-to-enum pattern; for example, text "1" casts to TabAlignment.Bottom,
            // and "0" to TabAlignment.Top.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.Alignment = (TabAlignment)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("ALLOWDROP");
            // Boolean properties compare the upper-cased text with "TRUE". So "true" or "True"
            // give true, while any other text gives false, including "1", "yes" or an empty
            // element. No try is needed, because neither call throws on a non-null string.
            if ((node != null) && (node.InnerText != null)) { tabcontrol.AllowDrop = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("ANCHOR");
            // AnchorStyles is a flags enum, so the integer is a bitwise OR of sides; for example,
            // 5 is Top (1) plus Left (4), and 15 anchors all four sides.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.Anchor = (AnchorStyles)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("APPEARANCE");
            // For example, 0 is TabAppearance.Normal and 2 is FlatButtons.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.Appearance = (TabAppearance)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("CAUSESVALIDATION");
            // The comparison cannot throw, so this try only guards the CausesValidation setter.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.CausesValidation = node.InnerText.ToUpper().Equals("TRUE"); } catch { } }

            node = tabControlNode.SelectSingleNode("DOCK");
            // For example, 0 is DockStyle.None and 5 is Fill.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.Dock = (DockStyle)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("ENABLED");
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.Enabled = node.InnerText.ToUpper().Equals("TRUE"); } catch { } }

            // Font parts are gathered into locals with defaults first, because a Font is built
            // from all of them at once. 8.25 is the size used when FONT_SIZE is absent or
            // unparsable, and 0 is the default for both the unit and the character set.
            string fontName = string.Empty;
            float fontSize = (float)8.25;
            int fontUnit = 0;
            bool fontBold = false;
            int fontGdiCharSet = 0;
            bool fontGdiVertical = false;
            bool fontItalic = false;
            bool fontStrikeOut = false;
            bool fontUnderline = false;

            node = tabControlNode.SelectSingleNode("FONT_NAME");
            if ((node != null) && (node.InnerText != null)) { fontName = node.InnerText; }

            node = tabControlNode.SelectSingleNode("FONT_SIZE");
            // float.Parse reads the text with the current culture's number format; any text it
            // rejects keeps the 8.25 default.
            if ((node != null) && (node.InnerText != null)) { try { fontSize = float.Parse(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("FONT_UNIT");
            // FONT_UNIT holds the integer value of a GraphicsUnit. The default 0 is
            // GraphicsUnit.World, and 3 would be Point.
            if ((node != null) && (node.InnerText != null)) { try { fontUnit = Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("FONT_BOLD");
            if ((node != null) && (node.InnerText != null)) { fontBold = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("FONT_GDICHARSET");
            // The character set is read as an int and narrowed to a byte only when the Font is
            // built below.
            if ((node != null) && (node.InnerText != null)) { try { fontGdiCharSet = Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if ((node != null) && (node.InnerText != null)) { fontGdiVertical = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("FONT_ITALIC");
            if ((node != null) && (node.InnerText != null)) { fontItalic = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if ((node != null) && (node.InnerText != null)) { fontStrikeOut = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("FONT_UNDERLINE");
            if ((node != null) && (node.InnerText != null)) { fontUnderline = node.InnerText.ToUpper().Equals("TRUE"); }

            // Flags are OR-ed onto Regular, which is 0; for example, bold plus underline gives
            // Bold | Underline, numeric value 5.
            FontStyle fontStyle = FontStyle.Regular;
            if (fontBold) { fontStyle |= FontStyle.Bold; }
            if (fontItalic) { fontStyle |= FontStyle.Italic; }
            if (fontStrikeOut) { fontStyle |= FontStyle.Strikeout; }
            if (fontUnderline) { fontStyle |= FontStyle.Underline; }

            // The integer is cast without validation; any unit the Font constructor does not
            // accept surfaces in the next call.
            GraphicsUnit fontUnit0 = (GraphicsUnit)fontUnit;
            // The Font is created even when no FONT_ element exists, from the defaults above. This
            // call is outside any try, so an exception from the Font constructor propagates to the
            // caller, for example the one it raises for a non-positive size such as FONT_SIZE -1.
            // In an unchecked context the (byte) cast keeps only the low eight bits, so a
            // character set of 300 becomes 44.
            Font fontNormal = new Font(fontName, fontSize, fontStyle, fontUnit0, (byte)fontGdiCharSet, fontGdiVertical);

            // The control gets this Font explicitly. The tab pages later receive their own
            // explicit Font rather than inheriting this one.
            tabcontrol.Font = fontNormal;

            node = tabControlNode.SelectSingleNode("HOTTRACK");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.HotTrack = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("IMEMODE");
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.ImeMode = (ImeMode)Convert.ToInt32(node.InnerText); } catch { } }

            // ITEMSIZE width and height default to 0, and ItemSize is always assigned. So a
            // missing element writes 0 instead of keeping the TabControl's default tab size.
            itemWidth = 0;
            itemHeight = 0;
            node = tabControlNode.SelectSingleNode("ITEMSIZE_WIDTH");
            if ((node != null) && (node.InnerText != null)) { try { itemWidth = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("ITEMSIZE_HEIGHT");
            if ((node != null) && (node.InnerText != null)) { try { itemHeight = Convert.ToInt32(node.InnerText); } catch { } }
            // This ItemSize assignment runs outside any try, so if the setter rejects the pair,
            // the exception reaches the caller.
            tabcontrol.ItemSize = new Size(itemWidth, itemHeight);

            // Location receives the parsed pair, and the same two numbers are copied into
            // ActualLocationX and ActualLocationY. For example, LOCATION_X 12 and LOCATION_Y 40
            // give Location (12, 40), ActualLocationX 12 and ActualLocationY 40.
            locationX = 0;
            locationY = 0;
            node = tabControlNode.SelectSingleNode("LOCATION_X");
            if ((node != null) && (node.InnerText != null)) { try { locationX = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("LOCATION_Y");
            if ((node != null) && (node.InnerText != null)) { try { locationY = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.Location = new Point(locationX, locationY);
            tabcontrol.ActualLocationX = locationX;
            tabcontrol.ActualLocationY = locationY;

            // Elements are read in the order left, top, right, bottom, matching the argument order
            // of the Padding constructor used for Margin.
            marginLeft = 0;
            marginRight = 0;
            marginTop = 0;
            marginBottom = 0;
            node = tabControlNode.SelectSingleNode("MARGIN_LEFT");
            if ((node != null) && (node.InnerText != null)) { try { marginLeft = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("MARGIN_TOP");
            if ((node != null) && (node.InnerText != null)) { try { marginTop = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("MARGIN_RIGHT");
            if ((node != null) && (node.InnerText != null)) { try { marginRight = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if ((node != null) && (node.InnerText != null)) { try { marginBottom = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);

            // In Windows Forms a zero width or height in MaximumSize or MinimumSize places no
            // constraint on that dimension, so missing elements here leave the control
            // unconstrained.
            maximumSizeWidth = 0;
            maximumSizeHeight = 0;
            node = tabControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if ((node != null) && (node.InnerText != null)) { try { maximumSizeWidth = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if ((node != null) && (node.InnerText != null)) { try { maximumSizeHeight = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

            minimumSizeWidth = 0;
            minimumSizeHeight = 0;
            node = tabControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if ((node != null) && (node.InnerText != null)) { try { minimumSizeWidth = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if ((node != null) && (node.InnerText != null)) { try { minimumSizeHeight = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

            // MULTILINE follows the same boolean rule: only text equal to TRUE, ignoring case,
            // lets tabs wrap onto several rows.
            node = tabControlNode.SelectSingleNode("MULTILINE");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.Multiline = node.InnerText.ToUpper().Equals("TRUE"); }

            // TabControl.Padding is a Point giving the horizontal and vertical space around each
            // tab item, not a four-sided Padding like Margin. For example, PADDING_X 6 and
            // PADDING_Y 3 give Point (6, 3).
            padX = 0;
            padY = 0;
            node = tabControlNode.SelectSingleNode("PADDING_X");
            if ((node != null) && (node.InnerText != null)) { try { padX = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("PADDING_Y");
            if ((node != null) && (node.InnerText != null)) { try { padY = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.Padding = new Point(padX, padY);

            node = tabControlNode.SelectSingleNode("RIGHTTOLEFT");
            // For example, 1 is RightToLeft.Yes and 2 is Inherit. RIGHTTOLEFTLAYOUT, read next, is
            // a separate boolean.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.RightToLeft = (RightToLeft)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("RIGHTTOLEFTLAYOUT");
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.RightToLeftLayout = node.InnerText.ToUpper().Equals("TRUE"); } catch { } }

            node = tabControlNode.SelectSingleNode("SHOWTOOLTIPS");
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.ShowToolTips = node.InnerText.ToUpper().Equals("TRUE"); } catch { } }

            // Width and height default to 0 and are always written, so a missing WIDTH or HEIGHT
            // gives a zero dimension.
            width = 0;
            height = 0;
            node = tabControlNode.SelectSingleNode("WIDTH");
            if ((node != null) && (node.InnerText != null)) { try { width = Convert.ToInt32(node.InnerText); } catch { } }
            node = tabControlNode.SelectSingleNode("HEIGHT");
            if ((node != null) && (node.InnerText != null)) { try { height = Convert.ToInt32(node.InnerText); } catch { } }
            tabcontrol.Size = new Size(width, height);

            node = tabControlNode.SelectSingleNode("SIZEMODE");
            // For example, 0 is TabSizeMode.Normal, and 2 is Fixed, under which every tab has the
            // same width.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.SizeMode = (TabSizeMode)Convert.ToInt32(node.InnerText); } catch { } }

            node = tabControlNode.SelectSingleNode("TABINDEX");
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.TabIndex = Convert.ToInt32(node.InnerText); } catch { } }

            // Locals for the tab page loop are declared once and reused on every iteration. Every
            // value a page uses is either reset or freshly assigned within its own iteration, so
            // nothing carries over from the previous page.
            XmlNode tabpageNode;
            TabPage thisTab;
            XmlNode tabpageName;
            XmlNode tabpageAccessibleDescription;
            XmlNode tabpageAccessibleName;
            XmlNode tabpageAccessibleRole;
            XmlNode tabpageAllowDrop;
            XmlNode tabpageAutoScroll;
            XmlNode tabpageAutoScrollMarginWidth;
            XmlNode tabpageAutoScrollMarginHeight;
            int tabpageAutoScrollMarginWidthInt;
            int tabpageAutoScrollMarginHeightInt;
            XmlNode tabpageAutoScrollMinSizeWidth;
            XmlNode tabpageAutoScrollMinSizeHeight;
            int tabpageAutoScrollMinSizeWidthInt;
            int tabpageAutoScrollMinSizeHeightInt;
            XmlNode tabpageBackgroundColorAlpha;
            XmlNode tabpageBackgroundColorRed;
            XmlNode tabpageBackgroundColorGreen;
            XmlNode tabpageBackgroundColorBlue;
            int tabpageBackgroundColorAlphaInt;
            int tabpageBackgroundColorRedInt;
            int tabpageBackgroundColorGreenInt;
            int tabpageBackgroundColorBlueInt;
            XmlNode tabpageBackgroundImageNode;
            XmlNode tabpageBackgroundImageLayout;
            XmlNode tabpageBorderStyle;
            XmlNode tabpageCausesValidation;
            string tabpageFontName;
            float tabpageFontSize;
            int tabpageFontUnit;
            bool tabpageFontBold;
            int tabpageFontGdiCharSet;
            bool tabpageFontGdiVertical;
            bool tabpageFontItalic;
            bool tabpageFontStrikeOut;
            bool tabpageFontUnderline;
            FontStyle tabpageFontStyle;
            GraphicsUnit fontTabUnit0;
            Font tabPageFontNormal;
            XmlNode tabpageForeColorAlpha;
            XmlNode tabpageForeColorRed;
            XmlNode tabpageForeColorGreen;
            XmlNode tabpageForeColorBlue;
            int tabpageForeColorAlphaInt;
            int tabpageForeColorRedInt;
            int tabpageForeColorGreenInt;
            int tabpageForeColorBlueInt;
            XmlNode tabpageImageIndex;
            XmlNode tabpageImageKey;
            int tabpageImageIndexInt;
            XmlNode tabpageImeMode;
            int tabpageImeModeInt;
            XmlNode tabpageMarginLeft;
            XmlNode tabpageMarginTop;
            XmlNode tabpageMarginRight;
            XmlNode tabpageMarginBottom;
            int tabpagePaddingLeftInt;
            int tabpagePaddingTopInt;
            int tabpagePaddingRightInt;
            int tabpagePaddingBottomInt;
            XmlNode tabpagePaddingLeft;
            XmlNode tabpagePaddingTop;
            XmlNode tabpagePaddingRight;
            XmlNode tabpagePaddingBottom;
            XmlNode tabpageRightToLeft;
            XmlNode tabpageWidth;
            XmlNode tabpageHeight;
            int tabpageWidthInt;
            int tabpageHeightInt;
            XmlNode tabpageText;
            XmlNode tabpageUseVisualStyleBackColor;
            XmlNode tabpageUseWaitCursor;

            // Tab pages are built only when a TABPAGES element exists and has at least one child
            // node. A missing or empty TABPAGES yields a control with no pages.
            node = tabControlNode.SelectSingleNode("TABPAGES");
            if ((node != null) && ((node.ChildNodes.Count) > 0))
            {
                // Any child node becomes a TabPage, whatever its name or kind. A child with none
                // of the expected elements, such as an XML comment, gets all defaults. foreach
                // evaluates the ChildNodes of this TABPAGES element once before the first pass, so
                // reassigning the node variable inside the body, as the font lookups do, does not
                // change what is being enumerated.
                foreach (XmlNode nodeLoop in node.ChildNodes)
                {
                    if (nodeLoop != null)
                    {
                        tabpageNode = nodeLoop;
                        // A new TabPage is created for each entry, and every property below is
                        // read relative to this page's own element, using TABPAGE_-prefixed names.
                        thisTab = new TabPage();

                        tabpageName = tabpageNode.SelectSingleNode("TABPAGE_NAME");
                        if ((tabpageName != null) && (tabpageName.InnerText != null)) { thisTab.Name = tabpageName.InnerText; }

                        tabpageAccessibleDescription = tabpageNode.SelectSingleNode("TABPAGE_ACCESSIBLEDESCRIPTION");
                        if ((tabpageAccessibleDescription != null) && (tabpageAccessibleDescription.InnerText != null)) { thisTab.AccessibleDescription = tabpageAccessibleDescription.InnerText; }

                        tabpageAccessibleName = tabpageNode.SelectSingleNode("TABPAGE_ACCESSIBLENAME");
                        if ((tabpageAccessibleName != null) && (tabpageAccessibleName.InnerText != null)) { thisTab.AccessibleName = tabpageAccessibleName.InnerText; }

                        tabpageAccessibleRole = tabpageNode.SelectSingleNode("TABPAGE_ACCESSIBLEROLE");
                        if ((tabpageAccessibleRole != null) && (tabpageAccessibleRole.InnerText != null)) { try { thisTab.AccessibleRole = (AccessibleRole)Convert.ToInt32(tabpageAccessibleRole.InnerText); } catch { } }

                        tabpageAllowDrop = tabpageNode.SelectSingleNode("TABPAGE_ALLOWDROP");
                        if ((tabpageAllowDrop != null) && (tabpageAllowDrop.InnerText != null)) { thisTab.AllowDrop = tabpageAllowDrop.InnerText.ToUpper().Equals("TRUE"); }

                        tabpageAutoScroll = tabpageNode.SelectSingleNode("TABPAGE_AUTOSCROLL");
                        if ((tabpageAutoScroll != null) && (tabpageAutoScroll.InnerText != null)) { thisTab.AutoScroll = tabpageAutoScroll.InnerText.ToUpper().Equals("TRUE"); }

                        // AutoScrollMargin and AutoScrollMinSize are always written, with 0 for
                        // any part that is missing or unparsable. Both setters run outside any
                        // try, so an exception from either reaches the caller.
                        tabpageAutoScrollMarginWidthInt = 0;
                        tabpageAutoScrollMarginHeightInt = 0;
                        tabpageAutoScrollMarginWidth = tabpageNode.SelectSingleNode("TABPAGE_AUTOSCROLLMARGIN_WIDTH");
                        if ((tabpageAutoScrollMarginWidth != null) && (tabpageAutoScrollMarginWidth.InnerText != null)) { try { tabpageAutoScrollMarginWidthInt = Convert.ToInt32(tabpageAutoScrollMarginWidth.InnerText); } catch { } }
                        tabpageAutoScrollMarginHeight = tabpageNode.SelectSingleNode("TABPAGE_AUTOSCROLLMARGIN_HEIGHT");
                        if ((tabpageAutoScrollMarginHeight != null) && (tabpageAutoScrollMarginHeight.InnerText != null)) { try { tabpageAutoScrollMarginHeightInt = Convert.ToInt32(tabpageAutoScrollMarginHeight.InnerText); } catch { } }
                        thisTab.AutoScrollMargin = new Size(tabpageAutoScrollMarginWidthInt, tabpageAutoScrollMarginHeightInt);

                        tabpageAutoScrollMinSizeWidthInt = 0;
                        tabpageAutoScrollMinSizeHeightInt = 0;
                        tabpageAutoScrollMinSizeWidth = tabpageNode.SelectSingleNode("TABPAGE_AUTOSCROLLMINSIZE_WIDTH");
                        if ((tabpageAutoScrollMinSizeWidth != null) && (tabpageAutoScrollMinSizeWidth.InnerText != null)) { try { tabpageAutoScrollMinSizeWidthInt = Convert.ToInt32(tabpageAutoScrollMinSizeWidth.InnerText); } catch { } }
                        tabpageAutoScrollMinSizeHeight = tabpageNode.SelectSingleNode("TABPAGE_AUTOSCROLLMINSIZE_HEIGHT");
                        if ((tabpageAutoScrollMinSizeHeight != null) && (tabpageAutoScrollMinSizeHeight.InnerText != null)) { try { tabpageAutoScrollMinSizeHeightInt = Convert.ToInt32(tabpageAutoScrollMinSizeHeight.InnerText); } catch { } }
                        thisTab.AutoScrollMinSize = new Size(tabpageAutoScrollMinSizeWidthInt, tabpageAutoScrollMinSizeHeightInt);

                        // The background colour is applied only when all four of A, R, G and B are
                        // present. With any one of them missing, the page keeps its default
                        // BackColor.
                        tabpageBackgroundColorAlpha = tabpageNode.SelectSingleNode("TABPAGE_BACKCOLOR_A");
                        tabpageBackgroundColorRed = tabpageNode.SelectSingleNode("TABPAGE_BACKCOLOR_R");
                        tabpageBackgroundColorGreen = tabpageNode.SelectSingleNode("TABPAGE_BACKCOLOR_G");
                        tabpageBackgroundColorBlue = tabpageNode.SelectSingleNode("TABPAGE_BACKCOLOR_B");
                        if ((tabpageBackgroundColorAlpha != null) && (tabpageBackgroundColorAlpha.InnerText != null) && (tabpageBackgroundColorRed != null) && (tabpageBackgroundColorRed.InnerText != null) && (tabpageBackgroundColorGreen != null) && (tabpageBackgroundColorGreen.InnerText != null) && (tabpageBackgroundColorBlue != null) && (tabpageBackgroundColorBlue.InnerText != null))
                        {
                            // Color.FromArgb throws for a component outside 0 to 255, and the
                            // catch then leaves BackColor unchanged. For example, A 255, R 0, G
                            // 128, B 255 gives an opaque colour, while R 256 changes nothing.
                            try
                            {
                                tabpageBackgroundColorAlphaInt = Convert.ToInt32(tabpageBackgroundColorAlpha.InnerText);
                                tabpageBackgroundColorRedInt = Convert.ToInt32(tabpageBackgroundColorRed.InnerText);
                                tabpageBackgroundColorGreenInt = Convert.ToInt32(tabpageBackgroundColorGreen.InnerText);
                                tabpageBackgroundColorBlueInt = Convert.ToInt32(tabpageBackgroundColorBlue.InnerText);
                                thisTab.BackColor = Color.FromArgb(tabpageBackgroundColorAlphaInt, tabpageBackgroundColorRedInt, tabpageBackgroundColorGreenInt, tabpageBackgroundColorBlueInt);
                            }
                            catch { }
                        }

                        tabpageBackgroundImageNode = tabpageNode.SelectSingleNode("TABPAGE_BACKGROUNDIMAGE");
                        // The text is passed to AppBase64Operations.Base64ToImage. Any exception
                        // from that call or from the setter is swallowed, and the page keeps the
                        // background image it already had, which on a new TabPage is none.
                        if ((tabpageBackgroundImageNode != null) && (tabpageBackgroundImageNode.InnerText != null)) { try { thisTab.BackgroundImage = AppBase64Operations.Base64ToImage(tabpageBackgroundImageNode.InnerText); } catch { } }

                        tabpageBackgroundImageLayout = tabpageNode.SelectSingleNode("TABPAGE_BACKGROUNDIMAGELAYOUT");
                        if ((tabpageBackgroundImageLayout != null) && (tabpageBackgroundImageLayout.InnerText != null)) { try { thisTab.BackgroundImageLayout = (ImageLayout)Convert.ToInt32(tabpageBackgroundImageLayout.InnerText); } catch { } }

                        tabpageBorderStyle = tabpageNode.SelectSingleNode("TABPAGE_BORDERSTYLE");
                        if ((tabpageBorderStyle != null) && (tabpageBorderStyle.InnerText != null)) { try { thisTab.BorderStyle = (BorderStyle)Convert.ToInt32(tabpageBorderStyle.InnerText); } catch { } }

                        tabpageCausesValidation = tabpageNode.SelectSingleNode("TABPAGE_CAUSESVALIDATION");
                        if ((tabpageCausesValidation != null) && (tabpageCausesValidation.InnerText != null)) { try { thisTab.CausesValidation = tabpageCausesValidation.InnerText.ToUpper().Equals("TRUE"); } catch { } }

                        // Per-page font parts are reset to the same defaults the control used. So
                        // a page without TABPAGE_FONT_ elements gets a Font built from an empty
                        // name and size 8.25, not the font read for the control.
                        tabpageFontName = string.Empty;
                        tabpageFontSize = (float)8.25;
                        tabpageFontUnit = 0;
                        tabpageFontBold = false;
                        tabpageFontGdiCharSet = 0;
                        tabpageFontGdiVertical = false;
                        tabpageFontItalic = false;
                        tabpageFontStrikeOut = false;
                        tabpageFontUnderline = false;

                        // The outer node variable is borrowed here for the font lookups, while the
                        // other page properties use their own named locals.
                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_NAME");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontName = node.InnerText; }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_SIZE");
                        if ((node != null) && (node.InnerText != null)) { try { tabpageFontSize = float.Parse(node.InnerText); } catch { } }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_UNIT");
                        if ((node != null) && (node.InnerText != null)) { try { tabpageFontUnit = Convert.ToInt32(node.InnerText); } catch { } }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_BOLD");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontBold = node.InnerText.ToUpper().Equals("TRUE"); }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_GDICHARSET");
                        if ((node != null) && (node.InnerText != null)) { try { tabpageFontGdiCharSet = Convert.ToInt32(node.InnerText); } catch { } }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_GDIVERTICALFONT");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontGdiVertical = node.InnerText.ToUpper().Equals("TRUE"); }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_ITALIC");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontItalic = node.InnerText.ToUpper().Equals("TRUE"); }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_STRIKEOUT");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontStrikeOut = node.InnerText.ToUpper().Equals("TRUE"); }

                        node = tabpageNode.SelectSingleNode("TABPAGE_FONT_UNDERLINE");
                        if ((node != null) && (node.InnerText != null)) { tabpageFontUnderline = node.InnerText.ToUpper().Equals("TRUE"); }

                        tabpageFontStyle = FontStyle.Regular;
                        if (tabpageFontBold) { tabpageFontStyle |= FontStyle.Bold; }
                        if (tabpageFontItalic) { tabpageFontStyle |= FontStyle.Italic; }
                        if (tabpageFontStrikeOut) { tabpageFontStyle |= FontStyle.Strikeout; }
                        if (tabpageFontUnderline) { tabpageFontStyle |= FontStyle.Underline; }

                        fontTabUnit0 = (GraphicsUnit)tabpageFontUnit;
                        // As with the control font, this constructor is outside any try. An
                        // exception from it abandons the whole method, including the pages already
                        // added.
                        tabPageFontNormal = new Font(tabpageFontName, tabpageFontSize, tabpageFontStyle, fontTabUnit0, (byte)tabpageFontGdiCharSet, tabpageFontGdiVertical);
                        // Giving the page an explicit Font stops it from taking the TabControl's
                        // font through inheritance.
                        thisTab.Font = tabPageFontNormal;

                        tabpageForeColorAlpha = tabpageNode.SelectSingleNode("TABPAGE_FORECOLOR_A");
                        tabpageForeColorRed = tabpageNode.SelectSingleNode("TABPAGE_FORECOLOR_R");
                        tabpageForeColorGreen = tabpageNode.SelectSingleNode("TABPAGE_FORECOLOR_G");
                        tabpageForeColorBlue = tabpageNode.SelectSingleNode("TABPAGE_FORECOLOR_B");
                        tabpageForeColorAlphaInt = 0;
                        tabpageForeColorRedInt = 0;
                        tabpageForeColorGreenInt = 0;
                        tabpageForeColorBlueInt = 0;
                        // ForeColor follows the same rule as BackColor: all four components must
                        // be present and each in 0 to 255, otherwise the page's ForeColor is left
                        // as it was.
                        if ((tabpageForeColorAlpha != null) && (tabpageForeColorAlpha.InnerText != null) && (tabpageForeColorRed != null) && (tabpageForeColorRed.InnerText != null) && (tabpageForeColorGreen != null) && (tabpageForeColorGreen.InnerText != null) && (tabpageForeColorBlue != null) && (tabpageForeColorBlue.InnerText != null))
                        {
                            try
                            {
                                tabpageForeColorAlphaInt = Convert.ToInt32(tabpageForeColorAlpha.InnerText);
                                tabpageForeColorRedInt = Convert.ToInt32(tabpageForeColorRed.InnerText);
                                tabpageForeColorGreenInt = Convert.ToInt32(tabpageForeColorGreen.InnerText);
                                tabpageForeColorBlueInt = Convert.ToInt32(tabpageForeColorBlue.InnerText);
                                thisTab.ForeColor = Color.FromArgb(tabpageForeColorAlphaInt, tabpageForeColorRedInt, tabpageForeColorGreenInt, tabpageForeColorBlueInt);
                            }
                            catch { }
                        }

                        // ImageIndex is applied before ImageKey, so when both elements are present
                        // the key assignment runs last.
                        tabpageImageIndex = tabpageNode.SelectSingleNode("TABPAGE_IMAGEINDEX");
                        if ((tabpageImageIndex != null) && (tabpageImageIndex.InnerText != null)) { try { tabpageImageIndexInt = Convert.ToInt32(tabpageImageIndex.InnerText); thisTab.ImageIndex = tabpageImageIndexInt; } catch { } }

                        tabpageImageKey = tabpageNode.SelectSingleNode("TABPAGE_IMAGEKEY");
                        if ((tabpageImageKey != null) && (tabpageImageKey.InnerText != null)) { thisTab.ImageKey = tabpageImageKey.InnerText; }

                        tabpageImeMode = tabpageNode.SelectSingleNode("TABPAGE_IMEMODE");
                        if ((tabpageImeMode != null) && (tabpageImeMode.InnerText != null)) { try { tabpageImeModeInt = Convert.ToInt32(tabpageImeMode.InnerText); thisTab.ImeMode = (ImeMode)tabpageImeModeInt; } catch { } }

                        // The margin locals declared for the control are reused and reset to 0
                        // here, so a page's margin cannot take values from the control or from an
                        // earlier page.
                        marginLeft = 0;
                        marginRight = 0;
                        marginTop = 0;
                        marginBottom = 0;
                        tabpageMarginLeft = tabpageNode.SelectSingleNode("TABPAGE_MARGIN_LEFT");
                        if ((tabpageMarginLeft != null) && (tabpageMarginLeft.InnerText != null)) { try { marginLeft = Convert.ToInt32(tabpageMarginLeft.InnerText); } catch { } }
                        tabpageMarginTop = tabpageNode.SelectSingleNode("TABPAGE_MARGIN_TOP");
                        if ((tabpageMarginTop != null) && (tabpageMarginTop.InnerText != null)) { try { marginTop = Convert.ToInt32(tabpageMarginTop.InnerText); } catch { } }
                        tabpageMarginRight = tabpageNode.SelectSingleNode("TABPAGE_MARGIN_RIGHT");
                        if ((tabpageMarginRight != null) && (tabpageMarginRight.InnerText != null)) { try { marginRight = Convert.ToInt32(tabpageMarginRight.InnerText); } catch { } }
                        tabpageMarginBottom = tabpageNode.SelectSingleNode("TABPAGE_MARGIN_BOTTOM");
                        if ((tabpageMarginBottom != null) && (tabpageMarginBottom.InnerText != null)) { try { marginBottom = Convert.ToInt32(tabpageMarginBottom.InnerText); } catch { } }
                        thisTab.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);

                        // TabPage.Padding is a four-sided Padding, unlike the Point used for
                        // TabControl.Padding above; any missing side is 0.
                        tabpagePaddingLeftInt = 0;
                        tabpagePaddingTopInt = 0;
                        tabpagePaddingRightInt = 0;
                        tabpagePaddingBottomInt = 0;
                        tabpagePaddingLeft = tabpageNode.SelectSingleNode("TABPAGE_PADDING_LEFT");
                        if ((tabpagePaddingLeft != null) && (tabpagePaddingLeft.InnerText != null)) { try { tabpagePaddingLeftInt = Convert.ToInt32(tabpagePaddingLeft.InnerText); } catch { } }
                        tabpagePaddingTop = tabpageNode.SelectSingleNode("TABPAGE_PADDING_TOP");
                        if ((tabpagePaddingTop != null) && (tabpagePaddingTop.InnerText != null)) { try { tabpagePaddingTopInt = Convert.ToInt32(tabpagePaddingTop.InnerText); } catch { } }
                        tabpagePaddingRight = tabpageNode.SelectSingleNode("TABPAGE_PADDING_RIGHT");
                        if ((tabpagePaddingRight != null) && (tabpagePaddingRight.InnerText != null)) { try { tabpagePaddingRightInt = Convert.ToInt32(tabpagePaddingRight.InnerText); } catch { } }
                        tabpagePaddingBottom = tabpageNode.SelectSingleNode("TABPAGE_PADDING_BOTTOM");
                        if ((tabpagePaddingBottom != null) && (tabpagePaddingBottom.InnerText != null)) { try { tabpagePaddingBottomInt = Convert.ToInt32(tabpagePaddingBottom.InnerText); } catch { } }
                        thisTab.Padding = new Padding(tabpagePaddingLeftInt, tabpagePaddingTopInt, tabpagePaddingRightInt, tabpagePaddingBottomInt);

                        tabpageRightToLeft = tabpageNode.SelectSingleNode("TABPAGE_RIGHTTOLEFT");
                        if ((tabpageRightToLeft != null) && (tabpageRightToLeft.InnerText != null)) { try { thisTab.RightToLeft = (RightToLeft)Convert.ToInt32(tabpageRightToLeft.InnerText); } catch { } }

                        // Page width and height are always written, each defaulting to 0 when its
                        // element is absent.
                        tabpageWidthInt = 0;
                        tabpageHeightInt = 0;
                        tabpageWidth = tabpageNode.SelectSingleNode("TABPAGE_WIDTH");
                        if ((tabpageWidth != null) && (tabpageWidth.InnerText != null)) { try { tabpageWidthInt = Convert.ToInt32(tabpageWidth.InnerText); } catch { } }
                        tabpageHeight = tabpageNode.SelectSingleNode("TABPAGE_HEIGHT");
                        if ((tabpageHeight != null) && (tabpageHeight.InnerText != null)) { try { tabpageHeightInt = Convert.ToInt32(tabpageHeight.InnerText); } catch { } }
                        thisTab.Size = new Size(tabpageWidthInt, tabpageHeightInt);

                        tabpageText = tabpageNode.SelectSingleNode("TABPAGE_TEXT");
                        // TABPAGE_TEXT becomes the caption shown on the page's tab.
                        if ((tabpageText != null) && (tabpageText.InnerText != null)) { thisTab.Text = tabpageText.InnerText; }

                        tabpageUseVisualStyleBackColor = tabpageNode.SelectSingleNode("TABPAGE_USEVISUALSTYLEBACKCOLOR");
                        if ((tabpageUseVisualStyleBackColor != null) && (tabpageUseVisualStyleBackColor.InnerText != null)) { thisTab.UseVisualStyleBackColor = tabpageUseVisualStyleBackColor.InnerText.ToUpper().Equals("TRUE"); }

                        tabpageUseWaitCursor = tabpageNode.SelectSingleNode("TABPAGE_USEWAITCURSOR");
                        if ((tabpageUseWaitCursor != null) && (tabpageUseWaitCursor.InnerText != null)) { thisTab.UseWaitCursor = tabpageUseWaitCursor.InnerText.ToUpper().Equals("TRUE"); }

                        // RetrieveContainedControls receives the page's XML element and the new
                        // page, so the controls described under that element are built into the
                        // page before it is attached.
                        RetrieveContainedControls(tabpageNode, thisTab);

                        // Pages are appended in the order of their elements under TABPAGES, and
                        // that order becomes their index order in the control's TabPages.
                        tabcontrol.Controls.Add(thisTab);
                    }
                }
            }

            // The remaining control properties are read only after all pages have been built and
            // added.
            node = tabControlNode.SelectSingleNode("TABSTOP");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.TabStop = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("TEXT");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.Text = node.InnerText; }

            node = tabControlNode.SelectSingleNode("USEWAITCURSOR");
            if ((node != null) && (node.InnerText != null)) { tabcontrol.UseWaitCursor = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("VISIBLE");
            // VISIBLE follows the boolean rule: a missing element keeps the default, while an
            // element with any text other than TRUE hides the control.
            if ((node != null) && (node.InnerText != null)) { tabcontrol.Visible = node.InnerText.ToUpper().Equals("TRUE"); }

            node = tabControlNode.SelectSingleNode("ZINDEX");
            // ZINDEX is parsed as an integer and stored in ControlZIndex on AppMyTabControl; this
            // method does not reorder the control among any siblings.
            if ((node != null) && (node.InnerText != null)) { try { tabcontrol.ControlZIndex = Convert.ToInt32(node.InnerText); } catch { } }

            // The returned control has not been added to any parent in this method.
            return tabcontrol;
        }
    }
}
