/*
 * Turns one XML element describing a link label into a configured AppMyLinkLabel, as one part of
 * the partial AppXMLControlProperties class. The method creates a control with its defaults, then
 * looks up child elements by fixed upper-case names. For each child it finds, it converts the
 * inner text and assigns the matching property, so an absent child leaves that property as the
 * constructor set it. Scalar properties are read one at a time through a shared controlNode
 * variable, while colors, font, link area, location, margin, sizes and padding are gathered from
 * several children into locals and assigned as one value. Most conversions sit in empty catch
 * blocks, so bad text is skipped rather than reported, but the font construction and the tab index
 * are outside any try. After its own properties, the element and the finished control are passed
 * to RetrieveContainedControls before the control is returned.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using GarmeDor.PrimaryProjects;

/// <summary>
/// General utility functions which define the screen shapes and controls property settings and defaults.
/// </summary>
namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// The application XML control properties class which contains functions for reading in control properties from XML.
    /// </summary>
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Retrieves the link label control from an XML node.
        /// </summary>
        /// <param name="linkLabelControlNode">The XML node containing the definition of the link label.</param>
        /// <returns>The link label control.</returns>
        public AppMyLinkLabel RetrieveLinkLabelControlFromXMLNode(XmlNode linkLabelControlNode)
        {
            // The control starts with whatever defaults the AppMyLinkLabel constructor gives it.
            // Later blocks override a property only when its element is present, except font, link
            // area, location, margin, maximum and minimum size, padding and size, which are
            // assigned every time from locals that start at fixed defaults.
            AppMyLinkLabel linkLabelControl = new AppMyLinkLabel();
            // Reused for every single-element property, so each block reassigns it with
            // SelectSingleNode before testing it; a block that skipped the reassignment would act
            // on the previous property's element.
            XmlNode controlNode;
            // default name
            controlNode = linkLabelControlNode.SelectSingleNode("NAME");
            // SelectSingleNode with a bare name matches only a direct child element of exactly
            // that name, and XPath names are case-sensitive, so a child called "name" in lower
            // case is not found and Name keeps its default.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.Name = controlNode.InnerText;
            // default accessibledescription
            controlNode = linkLabelControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.AccessibleDescription = controlNode.InnerText;
            // default accessiblename
            controlNode = linkLabelControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.AccessibleName = controlNode.InnerText;
            // default accessiblerole
            controlNode = linkLabelControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // The element holds the enum's integer value, not its name, so text such
                        // as "Push" makes Convert.ToInt32 throw a FormatException; that, or any
                        // exception from the setter for the cast value, is swallowed and the role
                        // stays unchanged.
                        linkLabelControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // activelinkcolor
            XmlNode activelinkcolorANode = linkLabelControlNode.SelectSingleNode("ACTIVELINKCOLOR_A");
            XmlNode activelinkcolorRNode = linkLabelControlNode.SelectSingleNode("ACTIVELINKCOLOR_R");
            XmlNode activelinkcolorGNode = linkLabelControlNode.SelectSingleNode("ACTIVELINKCOLOR_G");
            XmlNode activelinkcolorBNode = linkLabelControlNode.SelectSingleNode("ACTIVELINKCOLOR_B");
            int activelinkcolorA, activelinkcolorR, activelinkcolorG, activelinkcolorB;
            // A color is applied only when all four channel elements (alpha, red, green, blue)
            // exist; if any one is missing, none of them are used and ActiveLinkColor keeps its
            // default.
            if ((activelinkcolorANode != null) && (activelinkcolorRNode != null) && (activelinkcolorGNode != null) && (activelinkcolorBNode != null))
                if ((activelinkcolorANode.InnerText != null) && (activelinkcolorRNode.InnerText != null) && (activelinkcolorGNode.InnerText != null) && (activelinkcolorBNode.InnerText != null))
                    try
                    {
                        // The four channels are parsed one after another inside one try, so a
                        // parse failure on any channel abandons the whole color rather than
                        // applying the channels that did parse.
                        activelinkcolorA = Convert.ToInt32(activelinkcolorANode.InnerText);
                        activelinkcolorR = Convert.ToInt32(activelinkcolorRNode.InnerText);
                        activelinkcolorG = Convert.ToInt32(activelinkcolorGNode.InnerText);
                        activelinkcolorB = Convert.ToInt32(activelinkcolorBNode.InnerText);

                        // Color.FromArgb throws ArgumentException when any channel lies outside 0
                        // to 255, and the catch swallows it; for example A=255, R=0, G=0, B=255
                        // gives opaque blue, while R=256 leaves the color unchanged.
                        linkLabelControl.ActiveLinkColor = Color.FromArgb(activelinkcolorA, activelinkcolorR, activelinkcolorG, activelinkcolorB);
                    }
                    catch
                    { }
            // default allowdrop
            controlNode = linkLabelControlNode.SelectSingleNode("ALLOWDROP");
            // Booleans are compared case-insensitively against "TRUE", so "true" or "True" give
            // true. Any other text that is present, including "1", "yes" or an empty element, sets
            // the property to false instead of keeping the default.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.AllowDrop = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default anchor
            controlNode = linkLabelControlNode.SelectSingleNode("ANCHOR");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // AnchorStyles is a flags enum, so the stored integer may combine sides:
                        // Top is 1, Bottom 2, Left 4 and Right 8. A value of "5" anchors to top
                        // and left, and "15" anchors to all four sides.
                        linkLabelControl.Anchor = (AnchorStyles)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default autoellipsis
            controlNode = linkLabelControlNode.SelectSingleNode("AUTOELLIPSIS");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.AutoEllipsis = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default autosize
            controlNode = linkLabelControlNode.SelectSingleNode("AUTOSIZE");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.AutoSize = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // backcolor
            XmlNode backcolorANode = linkLabelControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backcolorRNode = linkLabelControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backcolorGNode = linkLabelControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backcolorBNode = linkLabelControlNode.SelectSingleNode("BACKCOLOR_B");
            int backcolorA, backcolorR, backcolorG, backcolorB;
            if ((backcolorANode != null) && (backcolorRNode != null) && (backcolorGNode != null) && (backcolorBNode != null))
                if ((backcolorANode.InnerText != null) && (backcolorRNode.InnerText != null) && (backcolorGNode.InnerText != null) && (backcolorBNode.InnerText != null))
                    try
                    {
                        backcolorA = Convert.ToInt32(backcolorANode.InnerText);
                        backcolorR = Convert.ToInt32(backcolorRNode.InnerText);
                        backcolorG = Convert.ToInt32(backcolorGNode.InnerText);
                        backcolorB = Convert.ToInt32(backcolorBNode.InnerText);

                        // Alpha is the first argument to FromArgb, so an A of 0 makes the
                        // background fully transparent whatever R, G and B hold.
                        linkLabelControl.BackColor = Color.FromArgb(backcolorA, backcolorR, backcolorG, backcolorB);
                    }
                    catch
                    { }
            // default borderstyle
            controlNode = linkLabelControlNode.SelectSingleNode("BORDERSTYLE");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // The integer is cast to BorderStyle without a range check here; any
                        // exception from the conversion or from the setter rejecting the value is
                        // swallowed, and the border style stays as it was.
                        linkLabelControl.BorderStyle = (BorderStyle)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default causesvalidation
            controlNode = linkLabelControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        linkLabelControl.CausesValidation = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
                    }
                    catch
                    { }
            // disabledlinkcolor
            XmlNode disabledlinkcolorANode = linkLabelControlNode.SelectSingleNode("DISABLEDLINKCOLOR_A");
            XmlNode disabledlinkcolorRNode = linkLabelControlNode.SelectSingleNode("DISABLEDLINKCOLOR_R");
            XmlNode disabledlinkcolorGNode = linkLabelControlNode.SelectSingleNode("DISABLEDLINKCOLOR_G");
            XmlNode disabledlinkcolorBNode = linkLabelControlNode.SelectSingleNode("DISABLEDLINKCOLOR_B");
            int disabledlinkcolorA, disabledlinkcolorR, disabledlinkcolorG, disabledlinkcolorB;
            if ((disabledlinkcolorANode != null) && (disabledlinkcolorRNode != null) && (disabledlinkcolorGNode != null) && (disabledlinkcolorBNode != null))
                if ((disabledlinkcolorANode.InnerText != null) && (disabledlinkcolorRNode.InnerText != null) && (disabledlinkcolorGNode.InnerText != null) && (disabledlinkcolorBNode.InnerText != null))
                    try
                    {
                        disabledlinkcolorA = Convert.ToInt32(disabledlinkcolorANode.InnerText);
                        disabledlinkcolorR = Convert.ToInt32(disabledlinkcolorRNode.InnerText);
                        disabledlinkcolorG = Convert.ToInt32(disabledlinkcolorGNode.InnerText);
                        disabledlinkcolorB = Convert.ToInt32(disabledlinkcolorBNode.InnerText);

                        // Follows the same all-four-or-nothing rule as the other colors: missing,
                        // unparseable or out-of-range channels leave DisabledLinkColor at its
                        // default.
                        linkLabelControl.DisabledLinkColor = Color.FromArgb(disabledlinkcolorA, disabledlinkcolorR, disabledlinkcolorG, disabledlinkcolorB);
                    }
                    catch
                    { }
            // default dock
            controlNode = linkLabelControlNode.SelectSingleNode("DOCK");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // DockStyle is read as its integer value. A docked label is positioned and
                        // sized by its parent's layout, which can override the LOCATION, WIDTH and
                        // HEIGHT values assigned further down once the label sits in a container.
                        linkLabelControl.Dock = (DockStyle)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default enabled
            controlNode = linkLabelControlNode.SelectSingleNode("ENABLED");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // ENABLED follows the boolean rule above: only the text TRUE, in any case,
                        // enables the control, and any other text that is present disables it.
                        linkLabelControl.Enabled = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
                    }
                    catch
                    { }
            // FONT
            String fontName = String.Empty;
            // These are the font defaults used when their elements are absent: an empty family
            // name, size 8.25, unit 0, regular style and character set 0. A Font is built from
            // them even when no FONT_ element exists at all, replacing the font the control
            // started with.
            float fontSize = 8.25f;
            // Unit 0 becomes GraphicsUnit.World when it is cast at the Font constructor below.
            int fontUnit = 0;
            bool fontBold = false;
            int fontGdiCharSet = 0;
            bool fontGdiVerticalFont = false;
            bool fontItalic = false;
            bool fontStrikethrough = false;
            bool fontUnderline = false;
            XmlNode fontNameNode = linkLabelControlNode.SelectSingleNode("FONT_NAME");
            if (fontNameNode != null)
                if (fontNameNode.InnerText != null)
                    fontName = fontNameNode.InnerText;
            XmlNode fontSizeNode = linkLabelControlNode.SelectSingleNode("FONT_SIZE");
            if (fontSizeNode != null)
                if (fontSizeNode.InnerText != null)
                    try
                    {
                        // float.Parse uses the current culture. Where the decimal separator is a
                        // period, "8.25" parses as 8.25. Where the separator is a comma and the
                        // period groups thousands, the same text may be read as 825. Text that
                        // fails to parse keeps 8.25.
                        fontSize = float.Parse(fontSizeNode.InnerText);
                    }
                    catch
                    { }
            XmlNode fontUnitNode = linkLabelControlNode.SelectSingleNode("FONT_UNIT");
            if (fontUnitNode != null)
                if (fontUnitNode.InnerText != null)
                    try
                    {
                        // The unit is kept as a plain integer here and only cast to GraphicsUnit
                        // when the Font is built.
                        fontUnit = Convert.ToInt32(fontUnitNode.InnerText);
                    }
                    catch
                    { }
            XmlNode fontBoldNode = linkLabelControlNode.SelectSingleNode("FONT_BOLD");
            if (fontBoldNode != null)
                if (fontBoldNode.InnerText != null)
                    fontBold = (fontBoldNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            XmlNode fontGdiCharSetNode = linkLabelControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (fontGdiCharSetNode != null)
                if (fontGdiCharSetNode.InnerText != null)
                    try
                    {
                        // The character set is read as an int and narrowed to a byte when it is
                        // passed to the Font constructor.
                        fontGdiCharSet = Convert.ToInt32(fontGdiCharSetNode.InnerText);
                    }
                    catch
                    { }
            XmlNode fontGdiVerticalFontNode = linkLabelControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (fontGdiVerticalFontNode != null)
                if (fontGdiVerticalFontNode.InnerText != null)
                    fontGdiVerticalFont = (fontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            XmlNode fontItalicNode = linkLabelControlNode.SelectSingleNode("FONT_ITALIC");
            if (fontItalicNode != null)
                if (fontItalicNode.InnerText != null)
                    fontItalic = (fontItalicNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // The element is named FONT_STRIKEOUT; it feeds the strikethrough flag, which becomes
            // FontStyle.Strikeout below.
            XmlNode fontStrikethoughNode = linkLabelControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (fontStrikethoughNode != null)
                if (fontStrikethoughNode.InnerText != null)
                    fontStrikethrough = (fontStrikethoughNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            XmlNode fontUnderlineNode = linkLabelControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (fontUnderlineNode != null)
                if (fontUnderlineNode.InnerText != null)
                    fontUnderline = (fontUnderlineNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // FontStyle is a flags enum with Regular as 0, Bold 1, Italic 2, Underline 4 and
            // Strikeout 8, so each true flag is OR-ed in; bold plus underline gives 5.
            FontStyle fontStyle = FontStyle.Regular;
            if (fontBold)
                fontStyle |= FontStyle.Bold;
            if (fontItalic)
                fontStyle |= FontStyle.Italic;
            if (fontStrikethrough)
                fontStyle |= FontStyle.Strikeout;
            if (fontUnderline)
                fontStyle |= FontStyle.Underline;
            GraphicsUnit graphicsUnit = (GraphicsUnit)fontUnit;
            // Unlike the reads above, the Font constructor is not inside a try. A value it
            // rejects, such as a size of zero or below, throws out of this method and no control
            // is returned.
            Font font = new Font(fontName, fontSize, fontStyle, graphicsUnit, (byte)fontGdiCharSet, fontGdiVerticalFont);
            linkLabelControl.Font = font;
            // forecolor
            XmlNode forecolorANode = linkLabelControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode forecolorRNode = linkLabelControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode forecolorGNode = linkLabelControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode forecolorBNode = linkLabelControlNode.SelectSingleNode("FORECOLOR_B");
            int forecolorA, forecolorR, forecolorG, forecolorB;
            if ((forecolorANode != null) && (forecolorRNode != null) && (forecolorGNode != null) && (forecolorBNode != null))
                if ((forecolorANode.InnerText != null) && (forecolorRNode.InnerText != null) && (forecolorGNode.InnerText != null) && (forecolorBNode.InnerText != null))
                    try
                    {
                        forecolorA = Convert.ToInt32(forecolorANode.InnerText);
                        forecolorR = Convert.ToInt32(forecolorRNode.InnerText);
                        forecolorG = Convert.ToInt32(forecolorGNode.InnerText);
                        forecolorB = Convert.ToInt32(forecolorBNode.InnerText);

                        // ForeColor follows the same four-channel, all-or-nothing rule as the
                        // other colors.
                        linkLabelControl.ForeColor = Color.FromArgb(forecolorA, forecolorR, forecolorG, forecolorB);
                    }
                    catch
                    { }
            // image
            XmlNode imageNode = linkLabelControlNode.SelectSingleNode("IMAGE");
            if (imageNode != null)
                if (imageNode.InnerText != null)
                    try
                    {
                        // The element text is handed to AppBase64Operations.Base64ToImage. Any
                        // exception from that call or from the assignment is swallowed, leaving
                        // the label without an image from the XML.
                        linkLabelControl.Image = AppBase64Operations.Base64ToImage(imageNode.InnerText);
                    }
                    catch
                    { }
            // default imageign
            controlNode = linkLabelControlNode.SelectSingleNode("IMAGEALIGN");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // ImageAlign and, further down, TextAlign share the ContentAlignment enum,
                        // whose members are single bits: 1 is TopLeft, 32 is MiddleCenter and 1024
                        // is BottomRight. The integer is cast without a check here.
                        linkLabelControl.ImageAlign = (ContentAlignment)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default imageindex
            controlNode = linkLabelControlNode.SelectSingleNode("IMAGEINDEX");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // ImageIndex is a position in the control's ImageList, which nothing in
                        // this method assigns.
                        linkLabelControl.ImageIndex = Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default imagekey
            controlNode = linkLabelControlNode.SelectSingleNode("IMAGEKEY");
            // On a label, ImageIndex and ImageKey are mutually exclusive, so when both elements
            // are present, the later assignment (ImageKey) is the one that takes effect.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.ImageKey = controlNode.InnerText;
            // default linkarea
            int linkareaStart = 0;
            // Link-area start and length default to 0, so with neither element present the label
            // is still given LinkArea(0, 0).
            int linkareaLength = 0;
            XmlNode linkareaStartNode = linkLabelControlNode.SelectSingleNode("LINKAREA_START");
            if (linkareaStartNode != null)
                if (linkareaStartNode.InnerText != null)
                    try
                    {
                        linkareaStart = Convert.ToInt32(linkareaStartNode.InnerText);
                    }
                    catch
                    { }
            XmlNode linkareaLengthNode = linkLabelControlNode.SelectSingleNode("LINKAREA_LENGTH");
            if (linkareaLengthNode != null)
                if (linkareaLengthNode.InnerText != null)
                    try
                    {
                        linkareaLength = Convert.ToInt32(linkareaLengthNode.InnerText);
                    }
                    catch
                    { }
            // The link area is counted in characters of the label's text, which is only assigned
            // further down from TEXT.
            linkLabelControl.LinkArea = new LinkArea(linkareaStart, linkareaLength);
            // The start and length are also copied into AppMyLinkLabel's own LinkAreaStart and
            // LinkAreaLength properties, so those hold the values read from the XML alongside the
            // built LinkArea.
            linkLabelControl.LinkAreaStart = linkareaStart;
            linkLabelControl.LinkAreaLength = linkareaLength;
            // default linkbehavior
            controlNode = linkLabelControlNode.SelectSingleNode("LINKBEHAVIOR");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        linkLabelControl.LinkBehavior = (LinkBehavior)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default linkvisited
            controlNode = linkLabelControlNode.SelectSingleNode("LINKVISITED");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.LinkVisited = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default locationx and locationy
            int locationX = 0;
            int locationY = 0;
            XmlNode locationXNode = linkLabelControlNode.SelectSingleNode("LOCATION_X");
            if (locationXNode != null)
                if (locationXNode.InnerText != null)
                    try
                    {
                        locationX = Convert.ToInt32(locationXNode.InnerText);
                    }
                    catch
                    { }
            XmlNode locationYNode = linkLabelControlNode.SelectSingleNode("LOCATION_Y");
            if (locationYNode != null)
                if (locationYNode.InnerText != null)
                    try
                    {
                        locationY = Convert.ToInt32(locationYNode.InnerText);
                    }
                    catch
                    { }
            // Location is assigned unconditionally, so a label with no LOCATION_X or LOCATION_Y
            // element lands at 0 on that axis of its parent.
            linkLabelControl.Location = new System.Drawing.Point(locationX, locationY);
            // The same coordinates are also kept in ActualLocationX and ActualLocationY on
            // AppMyLinkLabel, separately from the control's own Location.
            linkLabelControl.ActualLocationX = locationX;
            linkLabelControl.ActualLocationY = locationY;
            // margin
            int marginLeft = 0;
            int marginRight = 0;
            int marginTop = 0;
            int marginBottom = 0;
            XmlNode marginLeftNode = linkLabelControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginLeftNode != null)
                if (marginLeftNode.InnerText != null)
                    try
                    {
                        marginLeft = Convert.ToInt32(marginLeftNode.InnerText);
                    }
                    catch
                    { }
            XmlNode marginTopNode = linkLabelControlNode.SelectSingleNode("MARGIN_TOP");
            if (marginTopNode != null)
                if (marginTopNode.InnerText != null)
                    try
                    {
                        marginTop = Convert.ToInt32(marginTopNode.InnerText);
                    }
                    catch
                    { }
            XmlNode marginRightNode = linkLabelControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginRightNode != null)
                if (marginRightNode.InnerText != null)
                    try
                    {
                        marginRight = Convert.ToInt32(marginRightNode.InnerText);
                    }
                    catch
                    { }
            XmlNode marginBottomNode = linkLabelControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginBottomNode != null)
                if (marginBottomNode.InnerText != null)
                    try
                    {
                        marginBottom = Convert.ToInt32(marginBottomNode.InnerText);
                    }
                    catch
                    { }
            // The Padding constructor takes left, top, right and bottom in that order, whatever
            // order the elements were read in. Missing sides stay 0, which replaces the control's
            // default margin rather than keeping it.
            linkLabelControl.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);
            // maximumsize width and height
            int maximumsizeWidth = 0;
            int maximumsizeHeight = 0;
            XmlNode maximumsizeWidthNode = linkLabelControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumsizeWidthNode != null)
                if (maximumsizeWidthNode.InnerText != null)
                    try
                    {
                        maximumsizeWidth = Convert.ToInt32(maximumsizeWidthNode.InnerText);
                    }
                    catch
                    { }
            XmlNode maximumsizeHeightNode = linkLabelControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumsizeHeightNode != null)
                if (maximumsizeHeightNode.InnerText != null)
                    try
                    {
                        maximumsizeHeight = Convert.ToInt32(maximumsizeHeightNode.InnerText);
                    }
                    catch
                    { }
            // A zero in either MaximumSize dimension leaves that dimension without an upper limit,
            // so absent elements impose no cap.
            linkLabelControl.MaximumSize = new Size(maximumsizeWidth, maximumsizeHeight);
            // minimumsize width and height
            int minimumsizeWidth = 0;
            int minimumsizeHeight = 0;
            XmlNode minimumsizeWidthNode = linkLabelControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumsizeWidthNode != null)
                if (minimumsizeWidthNode.InnerText != null)
                    try
                    {
                        minimumsizeWidth = Convert.ToInt32(minimumsizeWidthNode.InnerText);
                    }
                    catch
                    { }
            XmlNode minimumsizeHeightNode = linkLabelControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumsizeHeightNode != null)
                if (minimumsizeHeightNode.InnerText != null)
                    try
                    {
                        minimumsizeHeight = Convert.ToInt32(minimumsizeHeightNode.InnerText);
                    }
                    catch
                    { }
            // Likewise, a zero MinimumSize dimension sets no lower bound; for example, a width of
            // 50 with no height element keeps the label at least 50 wide with no height
            // constraint.
            linkLabelControl.MinimumSize = new Size(minimumsizeWidth, minimumsizeHeight);
            // padding
            int paddingLeft = 0;
            int paddingRight = 0;
            int paddingTop = 0;
            int paddingBottom = 0;
            XmlNode paddingLeftNode = linkLabelControlNode.SelectSingleNode("PADDING_LEFT");
            if (paddingLeftNode != null)
                if (paddingLeftNode.InnerText != null)
                    try
                    {
                        paddingLeft = Convert.ToInt32(paddingLeftNode.InnerText);
                    }
                    catch
                    { }
            XmlNode paddingTopNode = linkLabelControlNode.SelectSingleNode("PADDING_TOP");
            if (paddingTopNode != null)
                if (paddingTopNode.InnerText != null)
                    try
                    {
                        paddingTop = Convert.ToInt32(paddingTopNode.InnerText);
                    }
                    catch
                    { }
            XmlNode paddingRightNode = linkLabelControlNode.SelectSingleNode("PADDING_RIGHT");
            if (paddingRightNode != null)
                if (paddingRightNode.InnerText != null)
                    try
                    {
                        paddingRight = Convert.ToInt32(paddingRightNode.InnerText);
                    }
                    catch
                    { }
            XmlNode paddingBottomNode = linkLabelControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (paddingBottomNode != null)
                if (paddingBottomNode.InnerText != null)
                    try
                    {
                        paddingBottom = Convert.ToInt32(paddingBottomNode.InnerText);
                    }
                    catch
                    { }
            // Uses the same left, top, right, bottom order as the margin above; this is the space
            // inside the label's edge, and absent sides are 0.
            linkLabelControl.Padding = new Padding(paddingLeft, paddingTop, paddingRight, paddingBottom);
            // default righttoleft
            controlNode = linkLabelControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // RightToLeft is read as its integer value: 0 is No, 1 is Yes and 2 is
                        // Inherit.
                        linkLabelControl.RightToLeft = (RightToLeft)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default width and height
            int width = 0;
            int height = 0;
            XmlNode widthNode = linkLabelControlNode.SelectSingleNode("WIDTH");
            if (widthNode != null)
                if (widthNode.InnerText != null)
                    try
                    {
                        width = Convert.ToInt32(widthNode.InnerText);
                    }
                    catch
                    { }
            XmlNode heightNode = linkLabelControlNode.SelectSingleNode("HEIGHT");
            if (heightNode != null)
                if (heightNode.InnerText != null)
                    try
                    {
                        height = Convert.ToInt32(heightNode.InnerText);
                    }
                    catch
                    { }
            // Size is assigned unconditionally, so a missing WIDTH or HEIGHT element gives 0 in
            // that dimension, and the MinimumSize and MaximumSize set above then constrain the
            // size the control actually takes.
            linkLabelControl.Size = new Size(width, height);
            // default tabstop
            controlNode = linkLabelControlNode.SelectSingleNode("TABINDEX");
            // This block has no try, so text that Convert.ToInt32 cannot parse, such as an empty
            // element, throws out of the method instead of being skipped. The TabIndex setter
            // likewise throws for a negative value.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.TabIndex = Convert.ToInt32(controlNode.InnerText);
            // default text
            controlNode = linkLabelControlNode.SelectSingleNode("TEXT");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                {
                    // The text goes both into AppMyLinkLabel's TextString property and into the
                    // control's displayed Text.
                    linkLabelControl.TextString = controlNode.InnerText;
                    linkLabelControl.Text = controlNode.InnerText;
                }
            // default textalign
            controlNode = linkLabelControlNode.SelectSingleNode("TEXTALIGN");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // TextAlign uses the same ContentAlignment integer values described at
                        // IMAGEALIGN.
                        linkLabelControl.TextAlign = (ContentAlignment)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default usecompatibletextrendering
            controlNode = linkLabelControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.UseCompatibleTextRendering = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default usemnemonic
            controlNode = linkLabelControlNode.SelectSingleNode("USEMNEMONIC");
            // With UseMnemonic true, an ampersand in the TEXT value marks the next character as an
            // access key and is not drawn, so "&Help" shows as Help with the H underlined; with
            // false, the ampersand is shown.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.UseMnemonic = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default usewaitcursor
            controlNode = linkLabelControlNode.SelectSingleNode("USEWAITCURSOR");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.UseWaitCursor = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // default visible
            controlNode = linkLabelControlNode.SelectSingleNode("VISIBLE");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.Visible = (controlNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            // visitedlinkcolor
            XmlNode visitedlinkcolorANode = linkLabelControlNode.SelectSingleNode("VISITEDLINKCOLOR_A");
            XmlNode visitedlinkcolorRNode = linkLabelControlNode.SelectSingleNode("VISITEDLINKCOLOR_R");
            XmlNode visitedlinkcolorGNode = linkLabelControlNode.SelectSingleNode("VISITEDLINKCOLOR_G");
            XmlNode visitedlinkcolorBNode = linkLabelControlNode.SelectSingleNode("VISITEDLINKCOLOR_B");
            int visitedlinkcolorA, visitedlinkcolorR, visitedlinkcolorG, visitedlinkcolorB;
            // Like the other colors, VisitedLinkColor changes only when all four channels are
            // present and each one parses and lies in 0 to 255.
            if ((visitedlinkcolorANode != null) && (visitedlinkcolorRNode != null) && (visitedlinkcolorGNode != null) && (visitedlinkcolorBNode != null))
                if ((visitedlinkcolorANode.InnerText != null) && (visitedlinkcolorRNode.InnerText != null) && (visitedlinkcolorGNode.InnerText != null) && (visitedlinkcolorBNode.InnerText != null))
                    try
                    {
                        visitedlinkcolorA = Convert.ToInt32(visitedlinkcolorANode.InnerText);
                        visitedlinkcolorR = Convert.ToInt32(visitedlinkcolorRNode.InnerText);
                        visitedlinkcolorG = Convert.ToInt32(visitedlinkcolorGNode.InnerText);
                        visitedlinkcolorB = Convert.ToInt32(visitedlinkcolorBNode.InnerText);

                        linkLabelControl.VisitedLinkColor = Color.FromArgb(visitedlinkcolorA, visitedlinkcolorR, visitedlinkcolorG, visitedlinkcolorB);
                    }
                    catch
                    { }
            // default zindex
            controlNode = linkLabelControlNode.SelectSingleNode("ZINDEX");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // ZINDEX goes into AppMyLinkLabel's ControlZIndex property rather than
                        // into a Windows Forms property.
                        linkLabelControl.ControlZIndex = Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default Click_Event
            controlNode = linkLabelControlNode.SelectSingleNode("CLICK_EVENT");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    try
                    {
                        // A C# enum cast never throws, so this catch only covers text that is not
                        // an integer; a number that LINK_LABEL_CLICK_ACTION_TYPE does not list is
                        // stored as is.
                        linkLabelControl.Click_Event = (AppPrimaryWrapperDefinitions.LINK_LABEL_CLICK_ACTION_TYPE)Convert.ToInt32(controlNode.InnerText);
                    }
                    catch
                    { }
            // default Click_Event_MessageBox
            controlNode = linkLabelControlNode.SelectSingleNode("CLICK_EVENT_MESSAGE_BOX");
            // The message text and the URL below are stored as plain text and are both read
            // whatever click action was chosen above, so one definition can carry both.
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.Click_Event_MessageBox = controlNode.InnerText;
            // default Click_Event_Follow_URL
            controlNode = linkLabelControlNode.SelectSingleNode("CLICK_EVENT_FOLLOW_URL");
            if (controlNode != null)
                if (controlNode.InnerText != null)
                    linkLabelControl.Click_Event_Follow_URL = controlNode.InnerText;
            // Contained Controls (i.e. controls that are attached to other controls)
            RetrieveContainedControls(linkLabelControlNode, linkLabelControl);
            // Before this return, RetrieveContainedControls receives the same XML element and the
            // fully configured label, so any child controls are built after every property above
            // has been set.
            return linkLabelControl;
        }
    }
}
