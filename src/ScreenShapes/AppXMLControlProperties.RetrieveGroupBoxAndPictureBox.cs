/*
 * Rebuilds a group box or a picture box from an XML node. Each method creates a new control, then
 * looks up one child element per property by its upper-case name and copies the element's text
 * into that property. Numbers go through Convert.ToInt32, enum values are casts of the parsed
 * integer, flags are a case-insensitive "TRUE" test, colours come from four separate channel
 * elements and images from Base64 text. A missing element keeps the control's default, and a value
 * that fails to parse or that its setter rejects is swallowed by an empty catch, so one bad
 * element never stops the rest. Location, margin, padding and the sizes are gathered in locals and
 * assigned once, with 0 for any missing part. Both methods finish by passing the node and the new
 * control to RetrieveContainedControls.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using System.Xml.XPath;
using Microsoft.Win32;
using GarmeDor.PrimaryProjects;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Xml.Xsl;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Turns groupBoxControlNode into a new AppMyGroupBox. Each SelectSingleNode call uses a
        /// relative XPath name, so only direct child elements with exactly that case-sensitive name
        /// are read, and if a name repeats, the first one in document order wins. A null node
        /// throws NullReferenceException at the first lookup, because nothing checks for it. Apart
        /// from that and the Font constructor further down, parse and setter failures are caught
        /// step by step, so the method returns a control even from a mostly malformed node.
        /// </summary>
        public AppMyGroupBox RetrieveGroupBoxControlFromXMLNode(XmlNode groupBoxControlNode)
        {
            // Properties set one at a time start from the constructor defaults and change only
            // when their element is present. The grouped properties (location, margin, sizes,
            // padding) and the font are always assigned, so their defaults are replaced even when
            // every related element is absent.
            AppMyGroupBox ret_val = new AppMyGroupBox();

            // String properties such as Name and the accessible texts are copied as they are, with
            // no trimming or validation.
            XmlNode name_node = groupBoxControlNode.SelectSingleNode("NAME");
            if (name_node != null && name_node.InnerText != null)
            {
                ret_val.Name = name_node.InnerText;
            }

            XmlNode accessible_description_node = groupBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessible_description_node != null && accessible_description_node.InnerText != null)
            {
                ret_val.AccessibleDescription = accessible_description_node.InnerText;
            }

            XmlNode accessible_name_node = groupBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessible_name_node != null && accessible_name_node.InnerText != null)
            {
                ret_val.AccessibleName = accessible_name_node.InnerText;
            }

            // Enum values are stored as integers and cast without any range check.
            XmlNode accessible_role_node = groupBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessible_role_node != null && accessible_role_node.InnerText != null)
            {
                try
                {
                    // Convert.ToInt32 throws FormatException for text such as "" or "abc" and
                    // OverflowException past the Int32 range. The try also wraps the setter, so an
                    // integer the property refuses is dropped the same way and the default stays.
                    ret_val.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessible_role_node.InnerText);
                }
                catch { }
            }

            // AnchorStyles is a flags enum (Top 1, Bottom 2, Left 4, Right 8). For example, "5"
            // gives Top|Left and "15" anchors all four sides.
            XmlNode anchor_node = groupBoxControlNode.SelectSingleNode("ANCHOR");
            if (anchor_node != null && anchor_node.InnerText != null)
            {
                try
                {
                    ret_val.Anchor = (AnchorStyles)Convert.ToInt32(anchor_node.InnerText);
                }
                catch { }
            }

            // Flag elements follow one rule: a present element sets true only when its upper-cased
            // text equals "TRUE". So "true" and "True" give true, while "1", "yes" or an empty
            // element set false; only an absent element keeps the default.
            XmlNode auto_size_mode = groupBoxControlNode.SelectSingleNode("AUTOSIZE");
            if (auto_size_mode != null && auto_size_mode.InnerText != null)
            {
                ret_val.AutoSize = ((auto_size_mode.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            // AutoSizeMode is cast from its integer, so 0 gives GrowAndShrink and 1 gives
            // GrowOnly.
            XmlNode auto_size_style = groupBoxControlNode.SelectSingleNode("AUTOSIZEMODE");
            if (auto_size_style != null && auto_size_style.InnerText != null)
            {
                try
                {
                    ret_val.AutoSizeMode = (AutoSizeMode)Convert.ToInt32(auto_size_style.InnerText);
                }
                catch { }
            }

            // The back colour needs four separate channel elements, which are read together and
            // combined only when all four exist.
            XmlNode backcolor_a = groupBoxControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backcolor_r = groupBoxControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backcolor_g = groupBoxControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backcolor_b = groupBoxControlNode.SelectSingleNode("BACKCOLOR_B");
            int backcolor_a_int = 0;
            int backcolor_r_int = 0;
            int backcolor_g_int = 0;
            int backcolor_b_int = 0;

            // If any channel element is missing, BackColor keeps its default; a partial colour is
            // never built.
            if (backcolor_a != null && backcolor_a.InnerText != null
                && backcolor_r != null && backcolor_r.InnerText != null
                && backcolor_g != null && backcolor_g.InnerText != null
                && backcolor_b != null && backcolor_b.InnerText != null)
            {
                try
                {
                    // Channels are parsed one after another inside the same try, so a parse
                    // failure on any channel skips the assignment below and no partly parsed
                    // colour is applied.
                    backcolor_a_int = Convert.ToInt32(backcolor_a.InnerText);
                    backcolor_r_int = Convert.ToInt32(backcolor_r.InnerText);
                    backcolor_g_int = Convert.ToInt32(backcolor_g.InnerText);
                    backcolor_b_int = Convert.ToInt32(backcolor_b.InnerText);

                    // Color.FromArgb takes alpha first and throws ArgumentException if any channel
                    // is outside 0 to 255. For example, A=255, R=0, G=128, B=255 gives an opaque
                    // colour, while R=300 throws, and the catch leaves BackColor unchanged.
                    ret_val.BackColor = Color.FromArgb(backcolor_a_int, backcolor_r_int, backcolor_g_int, backcolor_b_int);
                }
                catch { }
            }

            XmlNode background_image_node = groupBoxControlNode.SelectSingleNode("BACKGROUNDIMAGE");
            if (background_image_node != null && background_image_node.InnerText != null)
            {
                try
                {
                    // Any exception from Base64ToImage, such as from text that is not valid
                    // Base64, leaves BackgroundImage unset.
                    ret_val.BackgroundImage = AppBase64Operations.Base64ToImage(background_image_node.InnerText);
                }
                catch { }
            }

            XmlNode background_image_layout_node = groupBoxControlNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
            if (background_image_layout_node != null && background_image_layout_node.InnerText != null)
            {
                try
                {
                    // ImageLayout is cast from its integer: 0 None, 1 Tile, 2 Center, 3 Stretch, 4
                    // Zoom.
                    ret_val.BackgroundImageLayout = (ImageLayout)Convert.ToInt32(background_image_layout_node.InnerText);
                }
                catch { }
            }

            XmlNode causes_validation_node = groupBoxControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (causes_validation_node != null && causes_validation_node.InnerText != null)
            {
                try
                {
                    ret_val.CausesValidation = ((causes_validation_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
                }
                catch { }
            }

            // In Windows Forms, Anchor and Dock are mutually exclusive. Because DOCK is applied
            // after ANCHOR, a dock value other than None decides the layout here.
            XmlNode dock_node = groupBoxControlNode.SelectSingleNode("DOCK");
            if (dock_node != null && dock_node.InnerText != null)
            {
                try
                {
                    // DockStyle values: 0 None, 1 Top, 2 Bottom, 3 Left, 4 Right, 5 Fill. For
                    // example, "5" makes the group box fill its parent.
                    ret_val.Dock = (DockStyle)Convert.ToInt32(dock_node.InnerText);
                }
                catch { }
            }

            XmlNode enabled_node = groupBoxControlNode.SelectSingleNode("ENABLED");
            if (enabled_node != null && enabled_node.InnerText != null)
            {
                try
                {
                    ret_val.Enabled = ((enabled_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
                }
                catch { }
            }

            XmlNode flat_style = groupBoxControlNode.SelectSingleNode("FLATSTYLE");
            if (flat_style != null && flat_style.InnerText != null)
            {
                try
                {
                    // FlatStyle is cast from its integer: 0 Flat, 1 Popup, 2 Standard, 3 System.
                    ret_val.FlatStyle = (FlatStyle)Convert.ToInt32(flat_style.InnerText);
                }
                catch { }
            }

            // The font parts are collected into these locals and combined into one Font further
            // down. That Font is assigned whether or not any FONT_ element exists, so the defaults
            // here are used for every missing part: size 8.25, unit 0 (GraphicsUnit.World),
            // charset 0 and no style flags.
            string font_name = string.Empty;
            float font_size = 8.25f;
            int font_unit = 0;
            bool font_bold = false;
            int font_gdi_charset_num = 0;
            bool font_gdi_vertical = false;
            bool font_italic = false;
            bool font_strikeout = false;
            bool font_underline = false;

            XmlNode font_name_node = groupBoxControlNode.SelectSingleNode("FONT_NAME");
            if (font_name_node != null && font_name_node.InnerText != null)
            {
                font_name = font_name_node.InnerText;
            }

            XmlNode font_size_node = groupBoxControlNode.SelectSingleNode("FONT_SIZE");
            if (font_size_node != null && font_size_node.InnerText != null)
            {
                try
                {
                    // float.Parse uses the current culture's number format, so the decimal
                    // separator in FONT_SIZE must match the culture the program runs under. Text
                    // that does not parse keeps 8.25.
                    font_size = float.Parse(font_size_node.InnerText);
                }
                catch { }
            }

            XmlNode font_unit_node = groupBoxControlNode.SelectSingleNode("FONT_UNIT");
            if (font_unit_node != null && font_unit_node.InnerText != null)
            {
                try
                {
                    // The unit stays a raw integer here and is cast to GraphicsUnit only when the
                    // font is built.
                    font_unit = Convert.ToInt32(font_unit_node.InnerText);
                }
                catch { }
            }

            XmlNode font_bold_node = groupBoxControlNode.SelectSingleNode("FONT_BOLD");
            if (font_bold_node != null && font_bold_node.InnerText != null)
            {
                font_bold = (font_bold_node.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            }

            XmlNode font_gdi_charset_node = groupBoxControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (font_gdi_charset_node != null && font_gdi_charset_node.InnerText != null)
            {
                try
                {
                    // The charset is parsed as a full Int32 but passed to the Font as a byte. In
                    // the default unchecked context the value wraps, so 300 becomes 44 and 256
                    // becomes 0.
                    font_gdi_charset_num = Convert.ToInt32(font_gdi_charset_node.InnerText);
                }
                catch { }
            }

            XmlNode font_gdi_vertical_node = groupBoxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (font_gdi_vertical_node != null && font_gdi_vertical_node.InnerText != null)
            {
                font_gdi_vertical = (font_gdi_vertical_node.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            }

            XmlNode font_italic_node = groupBoxControlNode.SelectSingleNode("FONT_ITALIC");
            if (font_italic_node != null && font_italic_node.InnerText != null)
            {
                font_italic = (font_italic_node.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            }

            XmlNode font_strikeout_node = groupBoxControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (font_strikeout_node != null && font_strikeout_node.InnerText != null)
            {
                font_strikeout = (font_strikeout_node.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            }

            XmlNode font_underline_node = groupBoxControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (font_underline_node != null && font_underline_node.InnerText != null)
            {
                font_underline = (font_underline_node.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            }

            // The four flags are OR-ed onto Regular (0). For example, bold and underline give
            // Bold|Underline, which is 1|4 = 5, and with no flags set the style stays Regular.
            FontStyle font_style = FontStyle.Regular;
            if (font_bold)
            {
                font_style = font_style | FontStyle.Bold;
            }
            if (font_italic)
            {
                font_style = font_style | FontStyle.Italic;
            }
            if (font_strikeout)
            {
                font_style = font_style | FontStyle.Strikeout;
            }
            if (font_underline)
            {
                font_style = font_style | FontStyle.Underline;
            }
            // The cast does not check that the integer names a defined GraphicsUnit; any rejection
            // happens in the Font constructor below.
            GraphicsUnit unit_val = (GraphicsUnit)font_unit;
            // Unlike the other steps, this constructor is not inside a try. An exception it raises
            // ends the whole method and no control is returned, for example an ArgumentException
            // for a size of 0 or less or for a unit the constructor does not accept.
            Font font_val = new Font(font_name, font_size, font_style, unit_val, (byte)font_gdi_charset_num, font_gdi_vertical);
            ret_val.Font = font_val;

            // The fore colour follows the back colour's rule: all four channels must be present
            // and each must lie between 0 and 255, or ForeColor keeps its default.
            XmlNode forecolor_a = groupBoxControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode forecolor_r = groupBoxControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode forecolor_g = groupBoxControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode forecolor_b = groupBoxControlNode.SelectSingleNode("FORECOLOR_B");
            int forecolor_a_int = 0;
            int forecolor_r_int = 0;
            int forecolor_g_int = 0;
            int forecolor_b_int = 0;

            if (forecolor_a != null && forecolor_a.InnerText != null
                && forecolor_r != null && forecolor_r.InnerText != null
                && forecolor_g != null && forecolor_g.InnerText != null
                && forecolor_b != null && forecolor_b.InnerText != null)
            {
                try
                {
                    forecolor_a_int = Convert.ToInt32(forecolor_a.InnerText);
                    forecolor_r_int = Convert.ToInt32(forecolor_r.InnerText);
                    forecolor_g_int = Convert.ToInt32(forecolor_g.InnerText);
                    forecolor_b_int = Convert.ToInt32(forecolor_b.InnerText);

                    ret_val.ForeColor = Color.FromArgb(forecolor_a_int, forecolor_r_int, forecolor_g_int, forecolor_b_int);
                }
                catch { }
            }

            XmlNode ime_mode_node = groupBoxControlNode.SelectSingleNode("IMEMODE");
            if (ime_mode_node != null && ime_mode_node.InnerText != null)
            {
                try
                {
                    // ImeMode is cast from its integer like the other enums, and a value the
                    // setter rejects is dropped by the catch.
                    ret_val.ImeMode = (ImeMode)Convert.ToInt32(ime_mode_node.InnerText);
                }
                catch { }
            }

            // A missing or unparsable coordinate becomes 0 rather than the default. For example,
            // LOCATION_X "40" with no LOCATION_Y places the control at (40, 0).
            int location_x = 0;
            int location_y = 0;

            XmlNode location_x_node = groupBoxControlNode.SelectSingleNode("LOCATION_X");
            if (location_x_node != null && location_x_node.InnerText != null)
            {
                try
                {
                    location_x = Convert.ToInt32(location_x_node.InnerText);
                }
                catch { }
            }

            XmlNode location_y_node = groupBoxControlNode.SelectSingleNode("LOCATION_Y");
            if (location_y_node != null && location_y_node.InnerText != null)
            {
                try
                {
                    location_y = Convert.ToInt32(location_y_node.InnerText);
                }
                catch { }
            }
            ret_val.Location = new Point(location_x, location_y);
            // ActualLocationX and ActualLocationY receive the same two integers that were given to
            // Location.
            ret_val.ActualLocationX = location_x;
            ret_val.ActualLocationY = location_y;

            // The four margin sides default to 0 independently, so any missing side is 0 in the
            // final Padding.
            int margin_left = 0;
            int margin_top = 0;
            int margin_right = 0;
            int margin_bottom = 0;

            XmlNode margin_left_node = groupBoxControlNode.SelectSingleNode("MARGIN_LEFT");
            if (margin_left_node != null && margin_left_node.InnerText != null)
            {
                try
                {
                    margin_left = Convert.ToInt32(margin_left_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_top_node = groupBoxControlNode.SelectSingleNode("MARGIN_TOP");
            if (margin_top_node != null && margin_top_node.InnerText != null)
            {
                try
                {
                    margin_top = Convert.ToInt32(margin_top_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_right_node = groupBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (margin_right_node != null && margin_right_node.InnerText != null)
            {
                try
                {
                    margin_right = Convert.ToInt32(margin_right_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_bottom_node = groupBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (margin_bottom_node != null && margin_bottom_node.InnerText != null)
            {
                try
                {
                    margin_bottom = Convert.ToInt32(margin_bottom_node.InnerText);
                }
                catch { }
            }
            // Padding takes its sides in the order left, top, right, bottom. For example,
            // MARGIN_LEFT 3 and MARGIN_BOTTOM 6 alone give Padding(3, 0, 0, 6).
            ret_val.Margin = new Padding(margin_left, margin_top, margin_right, margin_bottom);

            int maximumsize_width = 0;
            int maximumsize_height = 0;

            XmlNode maximumsize_width_node = groupBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumsize_width_node != null && maximumsize_width_node.InnerText != null)
            {
                try
                {
                    maximumsize_width = Convert.ToInt32(maximumsize_width_node.InnerText);
                }
                catch { }
            }

            XmlNode maximumsize_height_node = groupBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumsize_height_node != null && maximumsize_height_node.InnerText != null)
            {
                try
                {
                    maximumsize_height = Convert.ToInt32(maximumsize_height_node.InnerText);
                }
                catch { }
            }
            // With no MAXIMUMSIZE_ elements this becomes Size(0, 0), which Windows Forms treats as
            // no maximum.
            ret_val.MaximumSize = new Size(maximumsize_width, maximumsize_height);

            int minimumsize_width = 0;
            int minimumsize_height = 0;

            XmlNode minimumsize_width_node = groupBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumsize_width_node != null && minimumsize_width_node.InnerText != null)
            {
                try
                {
                    minimumsize_width = Convert.ToInt32(minimumsize_width_node.InnerText);
                }
                catch { }
            }

            XmlNode minimumsize_height_node = groupBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumsize_height_node != null && minimumsize_height_node.InnerText != null)
            {
                try
                {
                    minimumsize_height = Convert.ToInt32(minimumsize_height_node.InnerText);
                }
                catch { }
            }
            // In the same way, Size(0, 0) here means no minimum size.
            ret_val.MinimumSize = new Size(minimumsize_width, minimumsize_height);

            int padding_left = 0;
            int padding_top = 0;
            int padding_right = 0;
            int padding_bottom = 0;

            XmlNode padding_left_node = groupBoxControlNode.SelectSingleNode("PADDING_LEFT");
            if (padding_left_node != null && padding_left_node.InnerText != null)
            {
                try
                {
                    padding_left = Convert.ToInt32(padding_left_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_top_node = groupBoxControlNode.SelectSingleNode("PADDING_TOP");
            if (padding_top_node != null && padding_top_node.InnerText != null)
            {
                try
                {
                    padding_top = Convert.ToInt32(padding_top_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_right_node = groupBoxControlNode.SelectSingleNode("PADDING_RIGHT");
            if (padding_right_node != null && padding_right_node.InnerText != null)
            {
                try
                {
                    padding_right = Convert.ToInt32(padding_right_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_bottom_node = groupBoxControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (padding_bottom_node != null && padding_bottom_node.InnerText != null)
            {
                try
                {
                    padding_bottom = Convert.ToInt32(padding_bottom_node.InnerText);
                }
                catch { }
            }
            // Inner padding uses the same left, top, right, bottom order and the same default of 0
            // per side as the margin.
            ret_val.Padding = new Padding(padding_left, padding_top, padding_right, padding_bottom);

            XmlNode right_to_left_node = groupBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (right_to_left_node != null && right_to_left_node.InnerText != null)
            {
                try
                {
                    // RightToLeft is cast from its integer: 0 No, 1 Yes, 2 Inherit.
                    ret_val.RightToLeft = (RightToLeft)Convert.ToInt32(right_to_left_node.InnerText);
                }
                catch { }
            }

            // Width and height default to 0 rather than to the control's constructor size, so a
            // node with no WIDTH produces a control 0 pixels wide.
            int size_width = 0;
            int size_height = 0;

            XmlNode width_node = groupBoxControlNode.SelectSingleNode("WIDTH");
            if (width_node != null && width_node.InnerText != null)
            {
                try
                {
                    size_width = Convert.ToInt32(width_node.InnerText);
                }
                catch { }
            }

            XmlNode height_node = groupBoxControlNode.SelectSingleNode("HEIGHT");
            if (height_node != null && height_node.InnerText != null)
            {
                try
                {
                    size_height = Convert.ToInt32(height_node.InnerText);
                }
                catch { }
            }
            ret_val.Size = new Size(size_width, size_height);

            XmlNode tab_index = groupBoxControlNode.SelectSingleNode("TABINDEX");
            if (tab_index != null && tab_index.InnerText != null)
            {
                try
                {
                    // TabIndex rejects negative values with ArgumentOutOfRangeException, which the
                    // catch drops, so a value such as "-1" keeps the default index.
                    ret_val.TabIndex = Convert.ToInt32(tab_index.InnerText);
                }
                catch { }
            }

            XmlNode tab_stop = groupBoxControlNode.SelectSingleNode("TABSTOP");
            if (tab_stop != null && tab_stop.InnerText != null)
            {
                ret_val.TabStop = ((tab_stop.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode text_node = groupBoxControlNode.SelectSingleNode("TEXT");
            if (text_node != null && text_node.InnerText != null)
            {
                // The same text goes both to TextString and to the Text shown by the group box.
                ret_val.TextString = text_node.InnerText;
                ret_val.Text = text_node.InnerText;
            }

            XmlNode use_compatible_text_rendering_node = groupBoxControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (use_compatible_text_rendering_node != null && use_compatible_text_rendering_node.InnerText != null)
            {
                // The flag rule applies here too: a present element that is not "TRUE" turns
                // compatible text rendering off.
                ret_val.UseCompatibleTextRendering = ((use_compatible_text_rendering_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode use_wait_cursor_node = groupBoxControlNode.SelectSingleNode("USEWAITCURSOR");
            if (use_wait_cursor_node != null && use_wait_cursor_node.InnerText != null)
            {
                ret_val.UseWaitCursor = ((use_wait_cursor_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode visible_node = groupBoxControlNode.SelectSingleNode("VISIBLE");
            if (visible_node != null && visible_node.InnerText != null)
            {
                ret_val.Visible = ((visible_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode z_index = groupBoxControlNode.SelectSingleNode("ZINDEX");
            if (z_index != null && z_index.InnerText != null)
            {
                try
                {
                    // ControlZIndex takes the parsed integer with no range check in this method;
                    // text that does not parse leaves it unchanged.
                    ret_val.ControlZIndex = Convert.ToInt32(z_index.InnerText);
                }
                catch { }
            }

            // This call comes after every property of the control itself has been set, and it
            // receives the same node together with the finished control.
            RetrieveContainedControls(groupBoxControlNode, ret_val);

            return ret_val;
        }

        /// <summary>
        /// Turns pictureBoxControlNode into a new AppMyPictureBox using the same lookup, parse and
        /// catch rules as the group box. It additionally reads BORDERSTYLE, ERRORIMAGE, IMAGE,
        /// IMAGELOCATION, INITIALIMAGE and SIZEMODE. It reads no font, fore colour, text, tab, IME,
        /// auto-size, flat-style, validation or text-rendering elements, so those properties keep
        /// their constructor defaults. It creates no Font, so apart from a null node, every parse
        /// or setter failure here is caught and the method always returns a control.
        /// </summary>
        public AppMyPictureBox RetrievePictureBoxFromXMLNode(XmlNode pictureBoxControlNode)
        {
            AppMyPictureBox ret_val = new AppMyPictureBox();

            XmlNode name_node = pictureBoxControlNode.SelectSingleNode("NAME");
            if (name_node != null && name_node.InnerText != null)
            {
                ret_val.Name = name_node.InnerText;
            }

            XmlNode accessible_description_node = pictureBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessible_description_node != null && accessible_description_node.InnerText != null)
            {
                ret_val.AccessibleDescription = accessible_description_node.InnerText;
            }

            XmlNode accessible_name_node = pictureBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessible_name_node != null && accessible_name_node.InnerText != null)
            {
                ret_val.AccessibleName = accessible_name_node.InnerText;
            }

            // As in the group box, the role is a bare cast of the parsed integer, and any
            // rejection is swallowed.
            XmlNode accessible_role_node = pictureBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessible_role_node != null && accessible_role_node.InnerText != null)
            {
                try
                {
                    ret_val.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessible_role_node.InnerText);
                }
                catch { }
            }

            // The same flag values apply as for the group box, for example "9" gives Top|Right.
            XmlNode anchor_node = pictureBoxControlNode.SelectSingleNode("ANCHOR");
            if (anchor_node != null && anchor_node.InnerText != null)
            {
                try
                {
                    ret_val.Anchor = (AnchorStyles)Convert.ToInt32(anchor_node.InnerText);
                }
                catch { }
            }

            XmlNode backcolor_a = pictureBoxControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backcolor_r = pictureBoxControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backcolor_g = pictureBoxControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backcolor_b = pictureBoxControlNode.SelectSingleNode("BACKCOLOR_B");
            int backcolor_a_int = 0;
            int backcolor_r_int = 0;
            int backcolor_g_int = 0;
            int backcolor_b_int = 0;

            // BackColor is replaced only when all four channel elements exist, each parses and
            // each lies between 0 and 255.
            if (backcolor_a != null && backcolor_a.InnerText != null
                && backcolor_r != null && backcolor_r.InnerText != null
                && backcolor_g != null && backcolor_g.InnerText != null
                && backcolor_b != null && backcolor_b.InnerText != null)
            {
                try
                {
                    backcolor_a_int = Convert.ToInt32(backcolor_a.InnerText);
                    backcolor_r_int = Convert.ToInt32(backcolor_r.InnerText);
                    backcolor_g_int = Convert.ToInt32(backcolor_g.InnerText);
                    backcolor_b_int = Convert.ToInt32(backcolor_b.InnerText);

                    ret_val.BackColor = Color.FromArgb(backcolor_a_int, backcolor_r_int, backcolor_g_int, backcolor_b_int);
                }
                catch { }
            }

            XmlNode background_image_node = pictureBoxControlNode.SelectSingleNode("BACKGROUNDIMAGE");
            if (background_image_node != null && background_image_node.InnerText != null)
            {
                try
                {
                    ret_val.BackgroundImage = AppBase64Operations.Base64ToImage(background_image_node.InnerText);
                }
                catch { }
            }

            XmlNode background_image_layout_node = pictureBoxControlNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
            if (background_image_layout_node != null && background_image_layout_node.InnerText != null)
            {
                try
                {
                    ret_val.BackgroundImageLayout = (ImageLayout)Convert.ToInt32(background_image_layout_node.InnerText);
                }
                catch { }
            }

            // BorderStyle values: 0 None, 1 FixedSingle, 2 Fixed3D. For example, "1" draws a
            // single-line border.
            XmlNode border_style_node = pictureBoxControlNode.SelectSingleNode("BORDERSTYLE");
            if (border_style_node != null && border_style_node.InnerText != null)
            {
                try
                {
                    ret_val.BorderStyle = (BorderStyle)Convert.ToInt32(border_style_node.InnerText);
                }
                catch { }
            }

            // A dock value other than None overrides the anchor applied above, because the two are
            // mutually exclusive in Windows Forms.
            XmlNode dock_node = pictureBoxControlNode.SelectSingleNode("DOCK");
            if (dock_node != null && dock_node.InnerText != null)
            {
                try
                {
                    ret_val.Dock = (DockStyle)Convert.ToInt32(dock_node.InnerText);
                }
                catch { }
            }

            XmlNode enabled_node = pictureBoxControlNode.SelectSingleNode("ENABLED");
            if (enabled_node != null && enabled_node.InnerText != null)
            {
                try
                {
                    // The try here wraps only the "TRUE" comparison and the Enabled setter; the
                    // flag rule is the same as for every other boolean element.
                    ret_val.Enabled = ((enabled_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
                }
                catch { }
            }

            XmlNode error_image_node = pictureBoxControlNode.SelectSingleNode("ERRORIMAGE");
            if (error_image_node != null && error_image_node.InnerText != null)
            {
                try
                {
                    // ErrorImage, Image and InitialImage are each decoded independently, so one
                    // invalid Base64 element does not stop the others from loading.
                    ret_val.ErrorImage = AppBase64Operations.Base64ToImage(error_image_node.InnerText);
                }
                catch { }
            }

            XmlNode image_node = pictureBoxControlNode.SelectSingleNode("IMAGE");
            if (image_node != null && image_node.InnerText != null)
            {
                try
                {
                    // Any exception from decoding leaves Image at its default.
                    ret_val.Image = AppBase64Operations.Base64ToImage(image_node.InnerText);
                }
                catch { }
            }

            XmlNode image_location_node = pictureBoxControlNode.SelectSingleNode("IMAGELOCATION");
            if (image_location_node != null && image_location_node.InnerText != null)
            {
                try
                {
                    // ImageLocation receives the element text as it is, and any exception thrown
                    // by its setter is swallowed by the catch.
                    ret_val.ImageLocation = image_location_node.InnerText;
                }
                catch { }
            }

            XmlNode initial_image_node = pictureBoxControlNode.SelectSingleNode("INITIALIMAGE");
            if (initial_image_node != null && initial_image_node.InnerText != null)
            {
                try
                {
                    ret_val.InitialImage = AppBase64Operations.Base64ToImage(initial_image_node.InnerText);
                }
                catch { }
            }

            // Location follows the group box rule: each missing coordinate becomes 0, and the pair
            // is also copied into ActualLocationX and ActualLocationY.
            int location_x = 0;
            int location_y = 0;

            XmlNode location_x_node = pictureBoxControlNode.SelectSingleNode("LOCATION_X");
            if (location_x_node != null && location_x_node.InnerText != null)
            {
                try
                {
                    location_x = Convert.ToInt32(location_x_node.InnerText);
                }
                catch { }
            }

            XmlNode location_y_node = pictureBoxControlNode.SelectSingleNode("LOCATION_Y");
            if (location_y_node != null && location_y_node.InnerText != null)
            {
                try
                {
                    location_y = Convert.ToInt32(location_y_node.InnerText);
                }
                catch { }
            }
            ret_val.Location = new Point(location_x, location_y);
            ret_val.ActualLocationX = location_x;
            ret_val.ActualLocationY = location_y;

            // Margin, maximum size, minimum size and padding below repeat the group box logic,
            // with 0 for any missing part and with Size(0, 0) meaning no limit.
            int margin_left = 0;
            int margin_top = 0;
            int margin_right = 0;
            int margin_bottom = 0;

            XmlNode margin_left_node = pictureBoxControlNode.SelectSingleNode("MARGIN_LEFT");
            if (margin_left_node != null && margin_left_node.InnerText != null)
            {
                try
                {
                    margin_left = Convert.ToInt32(margin_left_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_top_node = pictureBoxControlNode.SelectSingleNode("MARGIN_TOP");
            if (margin_top_node != null && margin_top_node.InnerText != null)
            {
                try
                {
                    margin_top = Convert.ToInt32(margin_top_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_right_node = pictureBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (margin_right_node != null && margin_right_node.InnerText != null)
            {
                try
                {
                    margin_right = Convert.ToInt32(margin_right_node.InnerText);
                }
                catch { }
            }

            XmlNode margin_bottom_node = pictureBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (margin_bottom_node != null && margin_bottom_node.InnerText != null)
            {
                try
                {
                    margin_bottom = Convert.ToInt32(margin_bottom_node.InnerText);
                }
                catch { }
            }
            // The sides are given in the order left, top, right, bottom.
            ret_val.Margin = new Padding(margin_left, margin_top, margin_right, margin_bottom);

            int maximumsize_width = 0;
            int maximumsize_height = 0;

            XmlNode maximumsize_width_node = pictureBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumsize_width_node != null && maximumsize_width_node.InnerText != null)
            {
                try
                {
                    maximumsize_width = Convert.ToInt32(maximumsize_width_node.InnerText);
                }
                catch { }
            }

            XmlNode maximumsize_height_node = pictureBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumsize_height_node != null && maximumsize_height_node.InnerText != null)
            {
                try
                {
                    maximumsize_height = Convert.ToInt32(maximumsize_height_node.InnerText);
                }
                catch { }
            }
            ret_val.MaximumSize = new Size(maximumsize_width, maximumsize_height);

            int minimumsize_width = 0;
            int minimumsize_height = 0;

            XmlNode minimumsize_width_node = pictureBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumsize_width_node != null && minimumsize_width_node.InnerText != null)
            {
                try
                {
                    minimumsize_width = Convert.ToInt32(minimumsize_width_node.InnerText);
                }
                catch { }
            }

            XmlNode minimumsize_height_node = pictureBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumsize_height_node != null && minimumsize_height_node.InnerText != null)
            {
                try
                {
                    minimumsize_height = Convert.ToInt32(minimumsize_height_node.InnerText);
                }
                catch { }
            }
            ret_val.MinimumSize = new Size(minimumsize_width, minimumsize_height);

            int padding_left = 0;
            int padding_top = 0;
            int padding_right = 0;
            int padding_bottom = 0;

            XmlNode padding_left_node = pictureBoxControlNode.SelectSingleNode("PADDING_LEFT");
            if (padding_left_node != null && padding_left_node.InnerText != null)
            {
                try
                {
                    padding_left = Convert.ToInt32(padding_left_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_top_node = pictureBoxControlNode.SelectSingleNode("PADDING_TOP");
            if (padding_top_node != null && padding_top_node.InnerText != null)
            {
                try
                {
                    padding_top = Convert.ToInt32(padding_top_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_right_node = pictureBoxControlNode.SelectSingleNode("PADDING_RIGHT");
            if (padding_right_node != null && padding_right_node.InnerText != null)
            {
                try
                {
                    padding_right = Convert.ToInt32(padding_right_node.InnerText);
                }
                catch { }
            }

            XmlNode padding_bottom_node = pictureBoxControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (padding_bottom_node != null && padding_bottom_node.InnerText != null)
            {
                try
                {
                    padding_bottom = Convert.ToInt32(padding_bottom_node.InnerText);
                }
                catch { }
            }
            ret_val.Padding = new Padding(padding_left, padding_top, padding_right, padding_bottom);

            XmlNode right_to_left_node = pictureBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (right_to_left_node != null && right_to_left_node.InnerText != null)
            {
                try
                {
                    ret_val.RightToLeft = (RightToLeft)Convert.ToInt32(right_to_left_node.InnerText);
                }
                catch { }
            }

            // With no WIDTH or HEIGHT element the picture box becomes 0 by 0, not its default
            // size.
            int size_width = 0;
            int size_height = 0;

            XmlNode width_node = pictureBoxControlNode.SelectSingleNode("WIDTH");
            if (width_node != null && width_node.InnerText != null)
            {
                try
                {
                    size_width = Convert.ToInt32(width_node.InnerText);
                }
                catch { }
            }

            XmlNode height_node = pictureBoxControlNode.SelectSingleNode("HEIGHT");
            if (height_node != null && height_node.InnerText != null)
            {
                try
                {
                    size_height = Convert.ToInt32(height_node.InnerText);
                }
                catch { }
            }
            ret_val.Size = new Size(size_width, size_height);

            XmlNode size_mode_node = pictureBoxControlNode.SelectSingleNode("SIZEMODE");
            if (size_mode_node != null && size_mode_node.InnerText != null)
            {
                try
                {
                    // PictureBoxSizeMode values: 0 Normal, 1 StretchImage, 2 AutoSize, 3
                    // CenterImage, 4 Zoom. For example, "4" scales the image while keeping its
                    // aspect ratio.
                    ret_val.SizeMode = (PictureBoxSizeMode)Convert.ToInt32(size_mode_node.InnerText);
                }
                catch { }
            }

            XmlNode use_wait_cursor_node = pictureBoxControlNode.SelectSingleNode("USEWAITCURSOR");
            if (use_wait_cursor_node != null && use_wait_cursor_node.InnerText != null)
            {
                ret_val.UseWaitCursor = ((use_wait_cursor_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode visible_node = pictureBoxControlNode.SelectSingleNode("VISIBLE");
            if (visible_node != null && visible_node.InnerText != null)
            {
                // Like the other flags, a present VISIBLE element that is not "TRUE" hides the
                // control.
                ret_val.Visible = ((visible_node.InnerText.ToUpper().Equals("TRUE")) ? true : false);
            }

            XmlNode z_index = pictureBoxControlNode.SelectSingleNode("ZINDEX");
            if (z_index != null && z_index.InnerText != null)
            {
                try
                {
                    // The z-index integer is stored as given, and text that does not parse leaves
                    // ControlZIndex unchanged.
                    ret_val.ControlZIndex = Convert.ToInt32(z_index.InnerText);
                }
                catch { }
            }

            // The picture box's node goes through the same RetrieveContainedControls call as the
            // group box, again only after all of its own properties are set.
            RetrieveContainedControls(pictureBoxControlNode, ret_val);

            return ret_val;
        }
    }
}
