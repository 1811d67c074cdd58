/*
 * Builds a new AppMyListBox from an XML element in which each property of the control is a child
 * element holding its value as text. Properties are read in a fixed order, and most of them are
 * optional. A missing element, or text that cannot be converted or is refused by a setter, leaves
 * that property at the value the new control already had. Font, Location, Margin, MaximumSize,
 * MinimumSize and Size are always assigned, using zero or fixed defaults for any parts that are
 * missing. After every property is set, the element and the control are passed to
 * RetrieveContainedControls, and then the control is returned.
 */
#region Using directives

using System;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;

#endregion

namespace GarmeDor.ScreenShapes
{
public partial class AppXMLControlProperties
{

/// <summary>
/// The child elements are looked up by fixed upper-case names, and XML element names are
/// case-sensitive, so a child named "Name" instead of "NAME" is ignored. Almost every conversion is
/// wrapped in an empty catch, so bad text in one element only skips that property. The Font
/// constructor near the middle is not wrapped, so an exception there reaches the caller and no
/// control is returned.
/// </summary>
public AppMyListBox RetrieveListBoxControlFromXMLNode(XmlNode listBoxControlNode)
{

            // This control starts with the default property values, and every skipped property
            // keeps them.
            AppMyListBox retMyListBox = new AppMyListBox();

            //Control
            XmlNode nodeControlName = listBoxControlNode.SelectSingleNode("NAME");
            if ((nodeControlName != null) && (nodeControlName.InnerText != null))
            {
                // The name is copied as is; an empty element gives an empty name.
                retMyListBox.Name = nodeControlName.InnerText;
            }
            XmlNode nodeControlAccessibleDescription = listBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if ((nodeControlAccessibleDescription != null) && (nodeControlAccessibleDescription.InnerText != null))
            {
                retMyListBox.AccessibleDescription = nodeControlAccessibleDescription.InnerText;
            }
            XmlNode nodeControlAccessibleName = listBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
            if ((nodeControlAccessibleName != null) && (nodeControlAccessibleName.InnerText != null))
            {
                retMyListBox.AccessibleName = nodeControlAccessibleName.InnerText;
            }
            XmlNode nodeControlAccessibleRole = listBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if ((nodeControlAccessibleRole != null) && (nodeControlAccessibleRole.InnerText != null))
            {
                try
                {
                    // The number is cast straight to the enum, so the cast itself never fails, but
                    // the setter can refuse a value the enum does not define; that exception, or a
                    // FormatException from non-numeric text, is swallowed here.
                    retMyListBox.AccessibleRole = (System.Windows.Forms.AccessibleRole)Convert.ToInt32(nodeControlAccessibleRole.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeControlAllowDrop = listBoxControlNode.SelectSingleNode("ALLOWDROP");
            if ((nodeControlAllowDrop != null) && (nodeControlAllowDrop.InnerText != null))
            {
                // Matching is done on the upper-cased text, so "true", "True" and "TRUE" give
                // true, while "1", "yes" or an empty element give false. So an element that is
                // present always sets the property, either way.
                retMyListBox.AllowDrop = (nodeControlAllowDrop.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }  
            XmlNode nodeControlAnchor = listBoxControlNode.SelectSingleNode("ANCHOR");
            if ((nodeControlAnchor != null) && (nodeControlAnchor.InnerText != null))
            {
                try
                {
                    // AnchorStyles is a flags enum, so the stored number can combine sides; for
                    // example 5 gives Top | Left (1 | 4).
                    retMyListBox.Anchor = (System.Windows.Forms.AnchorStyles)Convert.ToInt32(nodeControlAnchor.InnerText);
                }
                catch
                {
                }
            }
            // The colour is built only when all four channels are present. If any one of them is
            // missing, BackColor is not changed at all.
            XmlNode nodeBackColor_A = listBoxControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode nodeBackColor_R = listBoxControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode nodeBackColor_G = listBoxControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode nodeBackColor_B = listBoxControlNode.SelectSingleNode("BACKCOLOR_B");
            int int_A;
            int int_R;
            int int_G;
            int int_B;
            if ((nodeBackColor_A != null) && (nodeBackColor_A.InnerText != null) &&
                (nodeBackColor_R != null) && (nodeBackColor_R.InnerText != null) &&
                (nodeBackColor_G != null) && (nodeBackColor_G.InnerText != null) &&
                (nodeBackColor_B != null) && (nodeBackColor_B.InnerText != null))
            {
                try
                {
                    int_A = Convert.ToInt32(nodeBackColor_A.InnerText);
                    int_R = Convert.ToInt32(nodeBackColor_R.InnerText);
                    int_G = Convert.ToInt32(nodeBackColor_G.InnerText);
                    int_B = Convert.ToInt32(nodeBackColor_B.InnerText);
                    // Color.FromArgb throws when a channel is outside 0 to 255, which the catch
                    // swallows. For example, A=255, R=0, G=128, B=255 gives an opaque blue-violet,
                    // while R=300 leaves BackColor unchanged.
                    retMyListBox.BackColor = Color.FromArgb(int_A, int_R, int_G, int_B);
                    
                   
                }
                catch
                {
                }
            }
            XmlNode nodeBorderStyle = listBoxControlNode.SelectSingleNode("BORDERSTYLE");
            if ((nodeBorderStyle != null) && (nodeBorderStyle.InnerText != null))
            {
                try
                {
                    // An undefined number is refused by the BorderStyle setter and ignored by the
                    // catch.
                    retMyListBox.BorderStyle = (System.Windows.Forms.BorderStyle)Convert.ToInt32(nodeBorderStyle.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeCausesValidation = listBoxControlNode.SelectSingleNode("CAUSESVALIDATION");
            if ((nodeCausesValidation != null) && (nodeCausesValidation.InnerText != null))
            {
                try
                {
                    retMyListBox.CausesValidation = (nodeCausesValidation.InnerText.ToUpper().Equals("TRUE") ? true : false);
                }
                catch
                {
                }
            }
            //Control As ListBox
            XmlNode nodeColumnWidth = listBoxControlNode.SelectSingleNode("COLUMNWIDTH");
            if ((nodeColumnWidth != null) && (nodeColumnWidth.InnerText != null))
            {
                try
                {
                    // ListBox rejects a negative column width with an exception, which is
                    // swallowed, so the width keeps its default.
                    retMyListBox.ColumnWidth = Convert.ToInt32(nodeColumnWidth.InnerText);
                }
                catch
                {
                }
            }
            //Control
            XmlNode nodeDock = listBoxControlNode.SelectSingleNode("DOCK");
            if ((nodeDock != null) && (nodeDock.InnerText != null))
            {
                try
                {
                    // This runs after Anchor, and Dock and Anchor exclude each other in Windows
                    // Forms, so a Dock other than None set here takes precedence over the anchor
                    // set above.
                    retMyListBox.Dock = (System.Windows.Forms.DockStyle)Convert.ToInt32(nodeDock.InnerText);
                }
                catch
                {
                }
            }
            //ListBox
            XmlNode nodeDrawMode = listBoxControlNode.SelectSingleNode("DRAWMODE");
            if ((nodeDrawMode != null) && (nodeDrawMode.InnerText != null))
            {
                try
                {
                    // DrawMode is set before ItemHeight below, so a stored item height is applied
                    // with the draw mode already in place.
                    retMyListBox.DrawMode = (System.Windows.Forms.DrawMode)Convert.ToInt32(nodeDrawMode.InnerText);
                }
                catch
                {
                }
            }
            //Control
            XmlNode nodeControlEnabled = listBoxControlNode.SelectSingleNode("ENABLED");
            if ((nodeControlEnabled != null) && (nodeControlEnabled.InnerText != null))
            {
                try
                {
                    retMyListBox.Enabled = (nodeControlEnabled.InnerText.ToUpper().Equals("TRUE") ? true : false);
                }
                catch
                {
                }
            }
            // These fallbacks feed the Font constructor when the matching elements are missing:
            // size 8.25, unit 0 and character set 0. The name stays empty, and all style flags
            // stay off.
            string str_name = string.Empty;
            float float_size = 8.25F;
            int int_unit = 0;
            bool bool_bold = false;
            int int_gdiCharSet = 0;
            bool bool_gdiVerticalFont = false;
            bool bool_italic = false;
            bool bool_strikeOut = false;
            bool bool_underline = false;
            XmlNode nodeFontName = listBoxControlNode.SelectSingleNode("FONT_NAME");
            if ((nodeFontName != null) && (nodeFontName.InnerText != null))
            {
                str_name = nodeFontName.InnerText;
            }
            XmlNode nodeFontSize = listBoxControlNode.SelectSingleNode("FONT_SIZE");
            if ((nodeFontSize != null) && (nodeFontSize.InnerText != null))
            {
                try
                {
                    // float.Parse uses the current culture, so "8.25" can fail on a system that
                    // uses a comma as its decimal separator; the size then stays at 8.25.
                    float_size = float.Parse(nodeFontSize.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeFontUnit = listBoxControlNode.SelectSingleNode("FONT_UNIT");
            if ((nodeFontUnit != null) && (nodeFontUnit.InnerText != null))
            {
                try
                {
                    int_unit = Convert.ToInt32(nodeFontUnit.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeFontBold = listBoxControlNode.SelectSingleNode("FONT_BOLD");
            if ((nodeFontBold != null) && (nodeFontBold.InnerText != null))
            {
                // The four style flags are only collected here and are combined into one FontStyle
                // value further down.
                bool_bold = (nodeFontBold.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeFontGdiCharSet = listBoxControlNode.SelectSingleNode("FONT_GDICHARSET");
            if ((nodeFontGdiCharSet != null) && (nodeFontGdiCharSet.InnerText != null))
            {
                try
                {
                    int_gdiCharSet = Convert.ToInt32(nodeFontGdiCharSet.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeFontGdiVerticalFont = listBoxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if ((nodeFontGdiVerticalFont != null) && (nodeFontGdiVerticalFont.InnerText != null))
            {
                bool_gdiVerticalFont = (nodeFontGdiVerticalFont.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeFontItalic = listBoxControlNode.SelectSingleNode("FONT_ITALIC");
            if ((nodeFontItalic != null) && (nodeFontItalic.InnerText != null))
            {
                bool_italic = (nodeFontItalic.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeFontStrikeOut = listBoxControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if ((nodeFontStrikeOut != null) && (nodeFontStrikeOut.InnerText != null))
            {
                bool_strikeOut = (nodeFontStrikeOut.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeFontUnderline = listBoxControlNode.SelectSingleNode("FONT_UNDERLINE");
            if ((nodeFontUnderline != null) && (nodeFontUnderline.InnerText != null))
            {
                bool_underline = (nodeFontUnderline.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            // Each flag that is set adds its bit by OR-ing it in. For example, bold plus underline
            // gives Bold | Underline, and no flags leaves Regular.
            FontStyle fontStyle = FontStyle.Regular;
            if (bool_bold)
            {
                 fontStyle |= FontStyle.Bold;
            }
            if (bool_italic)
            {
                fontStyle |= FontStyle.Italic;
            }
            if (bool_strikeOut)
            {
                fontStyle |= FontStyle.Strikeout;
            }
            if (bool_underline)
            {
                fontStyle |= FontStyle.Underline;
            }
            // The stored number is cast without a range check. The default of 0 is
            // GraphicsUnit.World, not Point.
            GraphicsUnit fontunit = (GraphicsUnit)int_unit;
            // Unlike the other steps, this constructor is not inside a try. A size that is zero or
            // negative, or a unit the Font constructor refuses, throws out of the whole method.
            // The cast to byte keeps only the low eight bits in an unchecked context, so 300
            // becomes 44.
            Font extFont = new Font(str_name, float_size, fontStyle, fontunit, (byte)int_gdiCharSet, bool_gdiVerticalFont);
            // The Font is always replaced here, even when no FONT_ element exists, so the control
            // never keeps its inherited default font.
            retMyListBox.Font = extFont;
            XmlNode nodeForeColor_A = listBoxControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode nodeForeColor_R = listBoxControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode nodeForeColor_G = listBoxControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode nodeForeColor_B = listBoxControlNode.SelectSingleNode("FORECOLOR_B");
            int int_A2;
            int int_R2;
            int int_G2;
            int int_B2;
            // This works the same way as the back colour: all four channels must be present, and
            // an out-of-range channel leaves ForeColor unchanged.
            if ((nodeForeColor_A != null) && (nodeForeColor_A.InnerText != null) &&
                (nodeForeColor_R != null) && (nodeForeColor_R.InnerText != null) &&
                (nodeForeColor_G != null) && (nodeForeColor_G.InnerText != null) &&
                (nodeForeColor_B != null) && (nodeForeColor_B.InnerText != null))
            {
                try
                {
                    int_A2 = Convert.ToInt32(nodeForeColor_A.InnerText);
                    int_R2 = Convert.ToInt32(nodeForeColor_R.InnerText);
                    int_G2 = Convert.ToInt32(nodeForeColor_G.InnerText);
                    int_B2 = Convert.ToInt32(nodeForeColor_B.InnerText);
                    retMyListBox.ForeColor = Color.FromArgb(int_A2, int_R2, int_G2, int_B2);

                }
                catch
                {
                }
            }
            //Control As ListControl
            XmlNode nodeFormatString = listBoxControlNode.SelectSingleNode("FORMATSTRING");
            if ((nodeFormatString != null) && (nodeFormatString.InnerText != null))
            {
                // Copying the format string does not by itself switch formatting on; that depends
                // on FORMATTINGENABLED, which is read next.
                retMyListBox.FormatString = nodeFormatString.InnerText;
            }
            XmlNode nodeFormattingEnabled = listBoxControlNode.SelectSingleNode("FORMATTINGENABLED");
            if ((nodeFormattingEnabled != null) && (nodeFormattingEnabled.InnerText != null))
            {
                retMyListBox.FormattingEnabled = (nodeFormattingEnabled.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            //Control As ListBox
            XmlNode nodeHorizontalExtent = listBoxControlNode.SelectSingleNode("HORIZONTALEXTENT");
            if ((nodeHorizontalExtent != null) && (nodeHorizontalExtent.InnerText != null))
            {
                try
                {
                    // HorizontalExtent is only read here and has no effect unless
                    // HORIZONTALSCROLLBAR turns the horizontal scroll bar on.
                    retMyListBox.HorizontalExtent = Convert.ToInt32(nodeHorizontalExtent.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeHorizontalScrollbar = listBoxControlNode.SelectSingleNode("HORIZONTALSCROLLBAR");
            if ((nodeHorizontalScrollbar != null) && (nodeHorizontalScrollbar.InnerText != null))
            {
                retMyListBox.HorizontalScrollbar = (nodeHorizontalScrollbar.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            //Control
            XmlNode nodeControlImeMode = listBoxControlNode.SelectSingleNode("IMEMODE");
            if ((nodeControlImeMode != null) && (nodeControlImeMode.InnerText != null))
            {
                try
                {
                    retMyListBox.ImeMode = (System.Windows.Forms.ImeMode)Convert.ToInt32(nodeControlImeMode.InnerText);
                }
                catch
                {
                }
            }
            //ListBox
            XmlNode nodeIntegralHeight = listBoxControlNode.SelectSingleNode("INTEGRALHEIGHT");
            if ((nodeIntegralHeight != null) && (nodeIntegralHeight.InnerText != null))
            {
                // When this is true, the list box can adjust its height to whole items, so the
                // Size set later may not come out exactly as stored.
                retMyListBox.IntegralHeight = (nodeIntegralHeight.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeItemHeight = listBoxControlNode.SelectSingleNode("ITEMHEIGHT");
            if ((nodeItemHeight != null) && (nodeItemHeight.InnerText != null))
            {
                try
                {
                    // The ListBox setter throws for values outside 1 to 255. That exception is
                    // swallowed, so the item height stays at its default.
                    retMyListBox.ItemHeight = Convert.ToInt32(nodeItemHeight.InnerText);
                }
                catch
                {
                }

            }
            // Only direct ITEM children of ITEMS are added, in document order, and each one is
            // added as its text string. An ITEMS element with no ITEM children adds nothing.
            // Duplicate texts are added again rather than merged.
            XmlNode nodeItems = listBoxControlNode.SelectSingleNode("ITEMS");
            if ((nodeItems != null) && (nodeItems.InnerText != null))
            {
                XmlNodeList nodeListItemNodes = nodeItems.SelectNodes("ITEM");
                foreach (XmlNode nodeItemNode in nodeListItemNodes)
                {
                    if ((nodeItemNode != null) && (nodeItemNode.InnerText != null))
                    {
                        // The items are added before Sorted is set further down, so turning Sorted
                        // on later also reorders these items.
                        retMyListBox.Items.Add(nodeItemNode.InnerText);
                    }
                }
            }
            //Control
            int int_intLocaitionX = 0;
            int int_intLocaitionY = 0;
            XmlNode nodeLocation_X = listBoxControlNode.SelectSingleNode("LOCATION_X");
            if ((nodeLocation_X != null) && (nodeLocation_X.InnerText != null))
            {
                try
                {
                    int_intLocaitionX = Convert.ToInt32(nodeLocation_X.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeLocation_Y = listBoxControlNode.SelectSingleNode("LOCATION_Y");
            if ((nodeLocation_Y != null) && (nodeLocation_Y.InnerText != null))
            {
                try
                {
                    int_intLocaitionY = Convert.ToInt32(nodeLocation_Y.InnerText);
                }
                catch
                {
                }
            }
            retMyListBox.Location = new Point(int_intLocaitionX, int_intLocaitionY);
            // The same coordinates are also stored in ActualLocationX and ActualLocationY, so
            // these always match Location as read from the XML.
            retMyListBox.ActualLocationX = int_intLocaitionX;
            retMyListBox.ActualLocationY = int_intLocaitionY;
            int margin_left = 0;
            int margin_top = 0;
            int margin_right = 0;
            int margin_bottom = 0;
            XmlNode nodeMarginLeft = listBoxControlNode.SelectSingleNode("MARGIN_LEFT");
            if ((nodeMarginLeft != null) && (nodeMarginLeft.InnerText != null))
            {
                try
                {
                    margin_left = Convert.ToInt32(nodeMarginLeft.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeMarginTop = listBoxControlNode.SelectSingleNode("MARGIN_TOP");
            if ((nodeMarginTop != null) && (nodeMarginTop.InnerText != null))
            {
                try
                {
                    margin_top = Convert.ToInt32(nodeMarginTop.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeMarginRight = listBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
            if ((nodeMarginRight != null) && (nodeMarginRight.InnerText != null))
            {
                try
                {
                    margin_right = Convert.ToInt32(nodeMarginRight.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeMarginBottom = listBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if ((nodeMarginBottom != null) && (nodeMarginBottom.InnerText != null))
            {
                try
                {
                    margin_bottom = Convert.ToInt32(nodeMarginBottom.InnerText);
                }
                catch
                {
                }
            }
            // The four sides are filled in separately. For example, only MARGIN_TOP=5 gives a
            // Padding of (0, 5, 0, 0).
            retMyListBox.Margin = new System.Windows.Forms.Padding(margin_left, margin_top, margin_right, margin_bottom);
            int int_size_width = 0;
            int int_size_height = 0;
            XmlNode nodeMaximumSize_Width = listBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if ((nodeMaximumSize_Width != null) && (nodeMaximumSize_Width.InnerText != null))
            {
                try
                {
                    int_size_width = Convert.ToInt32(nodeMaximumSize_Width.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeMaximumSize_Height = listBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if ((nodeMaximumSize_Height != null) && (nodeMaximumSize_Height.InnerText != null))
            {
                try
                {
                    int_size_height = Convert.ToInt32(nodeMaximumSize_Height.InnerText);
                }
                catch
                {
                }
            }
            // When both maximum parts are missing, this becomes 0 by 0, which Windows Forms treats
            // as no upper limit. A single zero part leaves only that dimension unlimited.
            retMyListBox.MaximumSize = new Size(int_size_width, int_size_height);
            int int_minsize_width = 0;
            int int_minsize_height = 0;
            XmlNode nodeMinimumSize_Width = listBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if ((nodeMinimumSize_Width != null) && (nodeMinimumSize_Width.InnerText != null))
            {
                try
                {
                    int_minsize_width = Convert.ToInt32(nodeMinimumSize_Width.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeMinimumSize_Height = listBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if ((nodeMinimumSize_Height != null) && (nodeMinimumSize_Height.InnerText != null))
            {
                try
                {
                    int_minsize_height = Convert.ToInt32(nodeMinimumSize_Height.InnerText);
                }
                catch
                {
                }
            }
            // The minimum size is set before Size below, so the size assigned later is clamped to
            // it. For example, MINIMUMSIZE_WIDTH=100 and WIDTH=40 give a width of 100.
            retMyListBox.MinimumSize = new Size(int_minsize_width, int_minsize_height);
            //ListBox
            XmlNode nodeMultiColumn = listBoxControlNode.SelectSingleNode("MULTICOLUMN");
            if ((nodeMultiColumn != null) && (nodeMultiColumn.InnerText != null))
            {
                // When MultiColumn is on, items are laid out in columns whose width comes from the
                // ColumnWidth read earlier.
                retMyListBox.MultiColumn = (nodeMultiColumn.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            //Control
            XmlNode nodeControlRightToLeft = listBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
            if ((nodeControlRightToLeft != null) && (nodeControlRightToLeft.InnerText != null))
            {
                try
                {
                    // An undefined RightToLeft number is refused by the setter and ignored.
                    retMyListBox.RightToLeft = (System.Windows.Forms.RightToLeft)Convert.ToInt32(nodeControlRightToLeft.InnerText);
                }
                catch
                {
                }
            }
            //ListBox
            XmlNode nodeScrollAlwaysVisible = listBoxControlNode.SelectSingleNode("SCROLLALWAYSVISIBLE");
            if ((nodeScrollAlwaysVisible != null) && (nodeScrollAlwaysVisible.InnerText != null))
            {
                retMyListBox.ScrollAlwaysVisible = (nodeScrollAlwaysVisible.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeSelectionMode = listBoxControlNode.SelectSingleNode("SELECTIONMODE");
            if ((nodeSelectionMode != null) && (nodeSelectionMode.InnerText != null))
            {
                try
                {
                    // SelectionMode is set as a number cast to the enum, and a number the enum
                    // does not define is refused and ignored.
                    retMyListBox.SelectionMode = (System.Windows.Forms.SelectionMode)Convert.ToInt32(nodeSelectionMode.InnerText);
                }
                catch
                {
                }
            }
            //Control
            int int_width = 0;
            int int_height = 0;
            XmlNode nodeWidth = listBoxControlNode.SelectSingleNode("WIDTH");
            if ((nodeWidth != null) && (nodeWidth.InnerText != null))
            {
                try
                {
                    int_width = Convert.ToInt32(nodeWidth.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeHeight = listBoxControlNode.SelectSingleNode("HEIGHT");
            if ((nodeHeight != null) && (nodeHeight.InnerText != null))
            {
                try
                {
                    int_height = Convert.ToInt32(nodeHeight.InnerText);
                }
                catch
                {
                }
            }
            // Size is set after MinimumSize and MaximumSize, so those limits apply to the value
            // stored here rather than being overridden by it.
            retMyListBox.Size = new Size(int_width, int_height);
            //ListBox
            XmlNode nodeSorted = listBoxControlNode.SelectSingleNode("SORTED");
            if ((nodeSorted != null) && (nodeSorted.InnerText != null))
            {
                // Setting Sorted to true here sorts the items that were added above; setting it to
                // false keeps them in document order.
                retMyListBox.Sorted = (nodeSorted.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeTabIndex = listBoxControlNode.SelectSingleNode("TABINDEX");
            if ((nodeTabIndex != null) && (nodeTabIndex.InnerText != null))
            {
                try
                {
                    // A negative tab index is refused by the Control setter, and that exception is
                    // swallowed.
                    retMyListBox.TabIndex = Convert.ToInt32(nodeTabIndex.InnerText);
                }
                catch
                {
                }
            }
            XmlNode nodeTabStop = listBoxControlNode.SelectSingleNode("TABSTOP");
            if ((nodeTabStop != null) && (nodeTabStop.InnerText != null))
            {
                retMyListBox.TabStop = (nodeTabStop.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeUseTabStops = listBoxControlNode.SelectSingleNode("USETABSTOPS");
            if ((nodeUseTabStops != null) && (nodeUseTabStops.InnerText != null))
            {
                retMyListBox.UseTabStops = (nodeUseTabStops.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            XmlNode nodeUseWaitCursor = listBoxControlNode.SelectSingleNode("USEWAITCURSOR");
            if ((nodeUseWaitCursor != null) && (nodeUseWaitCursor.InnerText != null))
            {
                retMyListBox.UseWaitCursor = (nodeUseWaitCursor.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }
            //ListControl
            XmlNode nodeValueMember = listBoxControlNode.SelectSingleNode("VALUEMEMBER");
            if ((nodeValueMember != null) && (nodeValueMember.InnerText != null))
            {
                // The value member is copied as plain text and is not checked against any data
                // source here.
                retMyListBox.ValueMember = nodeValueMember.InnerText;
            }

            XmlNode nodeVisible = listBoxControlNode.SelectSingleNode("VISIBLE");
            if ((nodeVisible != null) && (nodeVisible.InnerText != null))
            {
                // This is the last of the standard properties to be set, so a false value hides
                // the control only after its layout values are already in place.
                retMyListBox.Visible = (nodeVisible.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            //ControlZIndex
            XmlNode nodeZIndex = listBoxControlNode.SelectSingleNode("ZINDEX");
            if ((nodeZIndex != null) && (nodeZIndex.InnerText != null))
            {
                try
                {
                    // ControlZIndex is parsed like the other integers, and text that is not a
                    // number leaves it unchanged.
                    retMyListBox.ControlZIndex = Convert.ToInt32(nodeZIndex.InnerText);
                }
                catch
                {
                }
            }
            // This call comes only after every property of the list box has been assigned. It
            // receives both the XML element and the finished control.
            RetrieveContainedControls(listBoxControlNode, retMyListBox);

            // The returned control always exists, even when the element has no children at all,
            // unless the Font constructor above has thrown.
            return retMyListBox;

}

} //End Class
} //End Namespace
