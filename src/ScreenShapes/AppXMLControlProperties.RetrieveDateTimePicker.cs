/*
 * Builds one date-time picker control from an XML element whose child elements each carry a single
 * property value as text, and returns it after its nested controls are attached. Each property is
 * looked up by a fixed upper-case child name. A missing child leaves the control's own default,
 * and most numeric or enum conversions sit in an empty try/catch, so unreadable text is skipped
 * silently. Fonts, colours, location, margin, sizes and dates are gathered from several children
 * into locals and assigned in one step. The date bounds are applied before the date value, and
 * contained controls are read last, from the same node, into the finished control.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        //**********************| DATE TIME PICKER - SPECIFIC RETRIEVAL |**************************//
        public AppMyDateTimePicker RetrieveDateTimePickerControlFromXMLNode(XmlNode dateTimePickerControlNode)
        {
            // The control starts with its own defaults. Every later step overwrites a property
            // only when its child element is found, so anything absent from the XML keeps the
            // value the constructor gave it.
            AppMyDateTimePicker parsedDateTimePickerControl = new AppMyDateTimePicker();
            // SelectSingleNode with a bare name matches the first direct child element of that
            // name. If an element such as NAME appears twice, only its first occurrence is read
            // and later copies are ignored; the same holds for every lookup below.
            XmlNode nameNode = dateTimePickerControlNode.SelectSingleNode("NAME");
            if (nameNode != null && nameNode.InnerText != null) { parsedDateTimePickerControl.Name = nameNode.InnerText; }
            XmlNode accessibleDescriptionNode = dateTimePickerControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessibleDescriptionNode != null && accessibleDescriptionNode.InnerText != null) { parsedDateTimePickerControl.AccessibleDescription = accessibleDescriptionNode.InnerText; }
            XmlNode accessibleNameNode = dateTimePickerControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessibleNameNode != null && accessibleNameNode.InnerText != null) { parsedDateTimePickerControl.AccessibleName = accessibleNameNode.InnerText; }
            XmlNode accessibleRoleNode = dateTimePickerControlNode.SelectSingleNode("ACCESSIBLEROLE");
            // Role is stored as the enum's integer value, not its member name. Text such as
            // "Client" fails Convert.ToInt32, and the empty catch keeps the existing role. Digit
            // text reaches the cast, and a C# enum cast does not check that the number names a
            // defined member.
            if (accessibleRoleNode != null && accessibleRoleNode.InnerText != null) { try { parsedDateTimePickerControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(accessibleRoleNode.InnerText); } catch { } }
            XmlNode allowDropNode = dateTimePickerControlNode.SelectSingleNode("ALLOWDROP");
            // Booleans are matched case-insensitively against the word TRUE only, so "true" or
            // "True" gives true, while "1", "yes" or an empty element gives false. Unlike a
            // missing element, a present element with any other text actively sets false rather
            // than keeping the default.
            if (allowDropNode != null && allowDropNode.InnerText != null) { parsedDateTimePickerControl.AllowDrop = allowDropNode.InnerText.ToUpper().Equals("TRUE") ? true : false; }
            XmlNode anchorNode = dateTimePickerControlNode.SelectSingleNode("ANCHOR");
            if (anchorNode != null && anchorNode.InnerText != null) { try { parsedDateTimePickerControl.Anchor = (AnchorStyles)Convert.ToInt32(anchorNode.InnerText); } catch { } }
            // The calendar font parts are gathered into locals first because a Font is immutable
            // and must be constructed with all its attributes at once. These starting values are
            // what the font gets for any part that is missing or fails to parse; for example, size
            // falls back to 8.25.
            String calendarfont_name = String.Empty;
            float calendarfont_size = 8.25F;
            int calendarfont_unit = 0;
            bool isCalendarFont_bold = false;
            int calendarfont_gdicharset = 0;
            bool isCalendarFont_gdiverticalfont = false;
            bool isCalendarFont_italic = false;
            bool isCalendarFont_strikeout = false;
            bool isCalendarFont_underline = false;
            XmlNode calendarfont_nameNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_NAME");
            // An empty CALENDAR_FONT_NAME element, like a missing one, leaves the family name as
            // an empty string when the font is built.
            if (calendarfont_nameNode != null && calendarfont_nameNode.InnerText != null) { calendarfont_name = calendarfont_nameNode.InnerText; }
            XmlNode calendarfont_sizeNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_SIZE");
            // float.Parse reads with the current culture, so the decimal separator in the stored
            // text must match the culture of the machine running this. Text it cannot read is
            // swallowed and the size stays at 8.25.
            if (calendarfont_sizeNode != null && calendarfont_sizeNode.InnerText != null) { try { calendarfont_size = float.Parse(calendarfont_sizeNode.InnerText); } catch { } }
            XmlNode calendarfont_unitNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_UNIT");
            // The unit is kept as a raw integer and cast to GraphicsUnit further down. With no
            // element it stays 0, which is GraphicsUnit.World; text "3" would select
            // GraphicsUnit.Point.
            if (calendarfont_unitNode != null && calendarfont_unitNode.InnerText != null) { try { calendarfont_unit = Convert.ToInt32(calendarfont_unitNode.InnerText); } catch { } }
            XmlNode iscalendarfont_boldNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_BOLD");
            if (iscalendarfont_boldNode != null && iscalendarfont_boldNode.InnerText != null) { isCalendarFont_bold = (iscalendarfont_boldNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode calendarfont_gdicharsetNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_GDICHARSET");
            // The charset is read as an int and later narrowed to a byte by an explicit cast. In
            // the default unchecked context, only 0 to 255 pass through unchanged; for example,
            // 300 would arrive as 44.
            if (calendarfont_gdicharsetNode != null && calendarfont_gdicharsetNode.InnerText != null) {try  {calendarfont_gdicharset = Convert.ToInt32(calendarfont_gdicharsetNode.InnerText);} catch { } }
            XmlNode iscalendarfont_gdiverticalfont = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_GDIVERTICALFONT");
            if (iscalendarfont_gdiverticalfont != null && iscalendarfont_gdiverticalfont.InnerText != null) { isCalendarFont_gdiverticalfont = (iscalendarfont_gdiverticalfont.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode iscalendarfont_italicNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_ITALIC");
            if (iscalendarfont_italicNode != null && iscalendarfont_italicNode.InnerText != null) { isCalendarFont_italic = (iscalendarfont_italicNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode iscalendarfont_strikeoutNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_STRIKEOUT");
            if (iscalendarfont_strikeoutNode != null && iscalendarfont_strikeoutNode.InnerText != null) { isCalendarFont_strikeout = (iscalendarfont_strikeoutNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode iscalendarfont_underlineNode = dateTimePickerControlNode.SelectSingleNode("CALENDAR_FONT_UNDERLINE");
            if (iscalendarfont_underlineNode != null && iscalendarfont_underlineNode.InnerText != null) { isCalendarFont_underline = (iscalendarfont_underlineNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            // The style flags are OR-ed onto Regular, which is 0. For example, bold plus underline
            // gives 1 | 4 = 5, and all four flags together give 15.
            FontStyle calendarFontStyle = FontStyle.Regular;
            if ( isCalendarFont_bold ) { calendarFontStyle = calendarFontStyle | FontStyle.Bold; }
            if (isCalendarFont_italic) { calendarFontStyle = calendarFontStyle | FontStyle.Italic; }
            if (isCalendarFont_strikeout) { calendarFontStyle = calendarFontStyle | FontStyle.Strikeout; }
            if (isCalendarFont_underline) { calendarFontStyle = calendarFontStyle | FontStyle.Underline; }
            GraphicsUnit calendarFontUnit = (GraphicsUnit)calendarfont_unit;
            // The Font constructor runs outside any try, so an argument it rejects, such as a size
            // of zero or below, ends the whole method with an exception. It is not skipped the way
            // other bad properties are.
            Font calendarFont = new Font(calendarfont_name, calendarfont_size, calendarFontStyle, calendarFontUnit, (byte)calendarfont_gdicharset, isCalendarFont_gdiverticalfont);
            parsedDateTimePickerControl.CalendarFont = calendarFont;
            XmlNode calendarforecolor_aNode = dateTimePickerControlNode.SelectSingleNode("CALENDARFORECOLOR_A");
            XmlNode calendarforecolor_rNode = dateTimePickerControlNode.SelectSingleNode("CALENDARFORECOLOR_R");
            XmlNode calendarforecolor_gNode = dateTimePickerControlNode.SelectSingleNode("CALENDARFORECOLOR_G");
            XmlNode calendarforecolor_bNode = dateTimePickerControlNode.SelectSingleNode("CALENDARFORECOLOR_B");
            // A colour is applied only when all four channel elements are present; if any one is
            // missing, the whole colour is skipped. Each channel must parse and lie in 0 to 255,
            // or Color.FromArgb throws and the catch keeps the existing colour. For example,
            // A=255, R=0, G=0, B=128 gives an opaque colour with only a blue channel of 128.
            if (calendarforecolor_aNode != null && calendarforecolor_aNode.InnerText != null && calendarforecolor_rNode != null && calendarforecolor_rNode.InnerText != null && calendarforecolor_gNode != null && calendarforecolor_gNode.InnerText != null && calendarforecolor_bNode != null && calendarforecolor_bNode.InnerText != null) { try { int a = Convert.ToInt32(calendarforecolor_aNode.InnerText); int r = Convert.ToInt32(calendarforecolor_rNode.InnerText); int g = Convert.ToInt32(calendarforecolor_gNode.InnerText); int b = Convert.ToInt32(calendarforecolor_bNode.InnerText); parsedDateTimePickerControl.CalendarForeColor = Color.FromArgb(a, r, g, b); } catch { } }
            XmlNode calendarmonthbackcolor_aNode = dateTimePickerControlNode.SelectSingleNode("CALENDARMONTHBACKCOLOR_A");
            XmlNode calendarmonthbackcolor_rNode = dateTimePickerControlNode.SelectSingleNode("CALENDARMONTHBACKCOLOR_R");
            XmlNode calendarmonthbackcolor_gNode = dateTimePickerControlNode.SelectSingleNode("CALENDARMONTHBACKCOLOR_G");
            XmlNode calendarmonthbackcolor_bNode = dateTimePickerControlNode.SelectSingleNode("CALENDARMONTHBACKCOLOR_B");
            // The a, r, g and b locals are declared inside each try block, so every colour block
            // can reuse those names. Each colour succeeds or fails on its own, and a bad month
            // background does not prevent the title colours below from being applied.
            if (calendarmonthbackcolor_aNode != null && calendarmonthbackcolor_aNode.InnerText != null && calendarmonthbackcolor_rNode != null && calendarmonthbackcolor_rNode.InnerText != null && calendarmonthbackcolor_gNode != null && calendarmonthbackcolor_gNode.InnerText != null && calendarmonthbackcolor_bNode != null && calendarmonthbackcolor_bNode.InnerText != null) { try { int a = Convert.ToInt32(calendarmonthbackcolor_aNode.InnerText); int r = Convert.ToInt32(calendarmonthbackcolor_rNode.InnerText); int g = Convert.ToInt32(calendarmonthbackcolor_gNode.InnerText); int b = Convert.ToInt32(calendarmonthbackcolor_bNode.InnerText); parsedDateTimePickerControl.CalendarMonthBackground = Color.FromArgb(a, r, g, b); } catch { } }
            XmlNode calendartitlebackcolor_aNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEBACKCOLOR_A");
            XmlNode calendartitlebackcolor_rNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEBACKCOLOR_R");
            XmlNode calendartitlebackcolor_gNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEBACKCOLOR_G");
            XmlNode calendartitlebackcolor_bNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEBACKCOLOR_B");
            // The title background follows the same all-four-channels rule, with its own
            // CALENDARTITLEBACKCOLOR_ elements.
            if (calendartitlebackcolor_aNode != null && calendartitlebackcolor_aNode.InnerText != null && calendartitlebackcolor_rNode != null && calendartitlebackcolor_rNode.InnerText != null && calendartitlebackcolor_gNode != null && calendartitlebackcolor_gNode.InnerText != null && calendartitlebackcolor_bNode != null && calendartitlebackcolor_bNode.InnerText != null) { try { int a = Convert.ToInt32(calendartitlebackcolor_aNode.InnerText); int r = Convert.ToInt32(calendartitlebackcolor_rNode.InnerText); int g = Convert.ToInt32(calendartitlebackcolor_gNode.InnerText); int b = Convert.ToInt32(calendartitlebackcolor_bNode.InnerText); parsedDateTimePickerControl.CalendarTitleBackColor = Color.FromArgb(a, r, g, b); } catch { } }
            XmlNode calendartitleforecolor_aNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEFORECOLOR_A");
            XmlNode calendartitleforecolor_rNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEFORECOLOR_R");
            XmlNode calendartitleforecolor_gNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEFORECOLOR_G");
            XmlNode calendartitleforecolor_bNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTITLEFORECOLOR_B");
            if (calendartitleforecolor_aNode != null && calendartitleforecolor_aNode.InnerText != null && calendartitleforecolor_rNode != null && calendartitleforecolor_rNode.InnerText != null && calendartitleforecolor_gNode != null && calendartitleforecolor_gNode.InnerText != null && calendartitleforecolor_bNode != null && calendartitleforecolor_bNode.InnerText != null) { try { int a = Convert.ToInt32(calendartitleforecolor_aNode.InnerText); int r = Convert.ToInt32(calendartitleforecolor_rNode.InnerText); int g = Convert.ToInt32(calendartitleforecolor_gNode.InnerText); int b = Convert.ToInt32(calendartitleforecolor_bNode.InnerText); parsedDateTimePickerControl.CalendarTitleForeColor = Color.FromArgb(a, r, g, b); } catch { } }
            XmlNode calendartrailingforecolor_aNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTRAILINGFORECOLOR_A");
            XmlNode calendartrailingforecolor_rNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTRAILINGFORECOLOR_R");
            XmlNode calendartrailingforecolor_gNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTRAILINGFORECOLOR_G");
            XmlNode calendartrailingforecolor_bNode = dateTimePickerControlNode.SelectSingleNode("CALENDARTRAILINGFORECOLOR_B");
            // Trailing fore colour uses the same rule. After this block, each of the five calendar
            // colours has either been fully replaced or left exactly as the control created it.
            if (calendartrailingforecolor_aNode != null && calendartrailingforecolor_aNode.InnerText != null && calendartrailingforecolor_rNode != null && calendartrailingforecolor_rNode.InnerText != null && calendartrailingforecolor_gNode != null && calendartrailingforecolor_gNode.InnerText != null && calendartrailingforecolor_bNode != null && calendartrailingforecolor_bNode.InnerText != null) { try { int a = Convert.ToInt32(calendartrailingforecolor_aNode.InnerText); int r = Convert.ToInt32(calendartrailingforecolor_rNode.InnerText); int g = Convert.ToInt32(calendartrailingforecolor_gNode.InnerText); int b = Convert.ToInt32(calendartrailingforecolor_bNode.InnerText); parsedDateTimePickerControl.CalendarTrailingForeColor = Color.FromArgb(a, r, g, b); } catch { } }
            XmlNode causesvalidationNode =dateTimePickerControlNode.SelectSingleNode("CAUSESVALIDATION");
            // The try here wraps only a boolean assignment. The value still comes from the
            // TRUE-only match, so anything but TRUE in any case turns validation off.
            if (causesvalidationNode != null && causesvalidationNode.InnerText != null) { try { parsedDateTimePickerControl.CausesValidation = causesvalidationNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            XmlNode checkedNode = dateTimePickerControlNode.SelectSingleNode("CHECKED");
            if (checkedNode != null && checkedNode.InnerText != null) { try { parsedDateTimePickerControl.Checked = checkedNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            XmlNode customformatNode = dateTimePickerControlNode.SelectSingleNode("CUSTOMFORMAT");
            // The text is stored as written, so an empty CUSTOMFORMAT element sets an empty format
            // instead of keeping the default.
            if (customformatNode != null && customformatNode.InnerText != null) { try { parsedDateTimePickerControl.CustomFormat = customformatNode.InnerText; } catch { } }
            XmlNode dockNode = dateTimePickerControlNode.SelectSingleNode("DOCK");
            // The integer goes straight into DockStyle. Any exception from the conversion, or from
            // the setter refusing the value, is swallowed, and Dock keeps its previous value.
            if (dockNode != null && dockNode.InnerText != null) { try { parsedDateTimePickerControl.Dock = (DockStyle)Convert.ToInt32(dockNode.InnerText); } catch { } }
            XmlNode dropDownAlignNode = dateTimePickerControlNode.SelectSingleNode("DROPDOWNALIGN");
            // DropDownAlign takes LeftRightAlignment's integer value, under the same
            // skip-on-failure rule.
            if (dropDownAlignNode != null && dropDownAlignNode.InnerText != null) { try { parsedDateTimePickerControl.DropDownAlign = (LeftRightAlignment)Convert.ToInt32(dropDownAlignNode.InnerText); } catch { } }
            XmlNode enabledNode = dateTimePickerControlNode.SelectSingleNode("ENABLED");
            if (enabledNode != null && enabledNode.InnerText != null) { try { parsedDateTimePickerControl.Enabled = enabledNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            // The main control font repeats the calendar-font assembly with its own FONT_ elements
            // and separate defaults. A part given only for the calendar font does not fill in this
            // one, or the reverse.
            String font_name = String.Empty;
            float font_size = 8.25F;
            int font_unit = 0;
            bool isFont_bold = false;
            int font_gdicharset = 0;
            bool isFont_gdiverticalfont = false;
            bool isFont_italic = false;
            bool isFont_strikeout = false;
            bool isFont_underline = false;
            XmlNode font_nameNode = dateTimePickerControlNode.SelectSingleNode("FONT_NAME");
            if (font_nameNode != null && font_nameNode.InnerText != null) { font_name = font_nameNode.InnerText; }
            XmlNode font_sizeNode = dateTimePickerControlNode.SelectSingleNode("FONT_SIZE");
            // As with the calendar size, parsing is culture-dependent, and failure keeps 8.25.
            if (font_sizeNode != null && font_sizeNode.InnerText != null) { try { font_size = float.Parse(font_sizeNode.InnerText); } catch { } }
            XmlNode font_unitNode = dateTimePickerControlNode.SelectSingleNode("FONT_UNIT");
            if (font_unitNode != null && font_unitNode.InnerText != null) { try { font_unit = Convert.ToInt32(font_unitNode.InnerText); } catch { } }
            XmlNode isfont_boldNode = dateTimePickerControlNode.SelectSingleNode("FONT_BOLD");
            if (isfont_boldNode != null && isfont_boldNode.InnerText != null) { isFont_bold = (isfont_boldNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode font_gdicharsetNode = dateTimePickerControlNode.SelectSingleNode("FONT_GDICHARSET");
            // Like the calendar charset, this is later narrowed to a byte, so values above 255
            // wrap.
            if (font_gdicharsetNode != null && font_gdicharsetNode.InnerText != null) { try { font_gdicharset = Convert.ToInt32(font_gdicharsetNode.InnerText); } catch { } }
            XmlNode isfont_gdiverticalfont = dateTimePickerControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (isfont_gdiverticalfont != null && isfont_gdiverticalfont.InnerText != null) { isFont_gdiverticalfont = (isfont_gdiverticalfont.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode isfont_italicNode = dateTimePickerControlNode.SelectSingleNode("FONT_ITALIC");
            if (isfont_italicNode != null && isfont_italicNode.InnerText != null) { isFont_italic = (isfont_italicNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode isfont_strikeoutNode = dateTimePickerControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (isfont_strikeoutNode != null && isfont_strikeoutNode.InnerText != null) { isFont_strikeout = (isfont_strikeoutNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            XmlNode isfont_underlineNode = dateTimePickerControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (isfont_underlineNode != null && isfont_underlineNode.InnerText != null) { isFont_underline = (isfont_underlineNode.InnerText.ToUpper().Equals("TRUE")) ? true : false; }
            // Style flags combine the same way as for the calendar font; italic plus strikeout,
            // for instance, gives 2 | 8 = 10.
            FontStyle fontStyle = FontStyle.Regular;
            if (isFont_bold) { fontStyle = fontStyle | FontStyle.Bold; }
            if (isFont_italic) { fontStyle = fontStyle | FontStyle.Italic; }
            if (isFont_strikeout) { fontStyle = fontStyle | FontStyle.Strikeout; }
            if (isFont_underline) { fontStyle = fontStyle | FontStyle.Underline; }
            GraphicsUnit fontUnit = (GraphicsUnit)font_unit;
            // This construction is also outside any try, so an unacceptable size or unit aborts
            // the method here rather than leaving the default font.
            Font controlFont = new Font(font_name, font_size, fontStyle, fontUnit, (byte)font_gdicharset, isFont_gdiverticalfont);
            parsedDateTimePickerControl.Font = controlFont;
            XmlNode formatNode = dateTimePickerControlNode.SelectSingleNode("FORMAT");
            // FORMAT is the enum's integer. Long is 1, Short is 2, Time is 4 and Custom is 8, and
            // only Custom makes the CUSTOMFORMAT text read above take effect.
            if (formatNode != null && formatNode.InnerText != null) { try { parsedDateTimePickerControl.Format = (DateTimePickerFormat)Convert.ToInt32(formatNode.InnerText); } catch { } }
            XmlNode imemodeNode = dateTimePickerControlNode.SelectSingleNode("IMEMODE");
            // ImeMode is likewise a raw enum integer, and a failed conversion or assignment is
            // ignored.
            if (imemodeNode != null && imemodeNode.InnerText != null) { try { parsedDateTimePickerControl.ImeMode = (ImeMode)Convert.ToInt32(imemodeNode.InnerText); } catch { } }
            // A missing coordinate stays 0, so a node with only LOCATION_Y places the control at x
            // = 0 of its container.
            int locationx = 0; int locationy = 0;
            XmlNode locationxNode = dateTimePickerControlNode.SelectSingleNode("LOCATION_X");
            if (locationxNode != null && locationxNode.InnerText != null) { try { locationx = Convert.ToInt32(locationxNode.InnerText); } catch { } }
            XmlNode locationyNode = dateTimePickerControlNode.SelectSingleNode("LOCATION_Y");
            if (locationyNode != null && locationyNode.InnerText != null) { try { locationy = Convert.ToInt32(locationyNode.InnerText); } catch { } }
            parsedDateTimePickerControl.Location = new Point(locationx, locationy);
            // The same parsed pair is also kept in ActualLocationX and ActualLocationY. Both
            // copies receive identical numbers here, including the 0 fallback.
            parsedDateTimePickerControl.ActualLocationX = locationx;
            parsedDateTimePickerControl.ActualLocationY = locationy;
            // Each margin side defaults to 0 independently, so a node with only MARGIN_TOP gives a
            // margin with just a top value.
            int marginLeft = 0; int marginRight = 0; int marginTop = 0; int marginBottom = 0;
            XmlNode marginleftNode = dateTimePickerControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginleftNode != null && marginleftNode.InnerText != null) { try { marginLeft = Convert.ToInt32(marginleftNode.InnerText); } catch { } }
            XmlNode margintopNode = dateTimePickerControlNode.SelectSingleNode("MARGIN_TOP");
            if (margintopNode != null && margintopNode.InnerText != null) { try { marginTop = Convert.ToInt32(margintopNode.InnerText); } catch { } }
            XmlNode marginrightNode = dateTimePickerControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginrightNode != null && marginrightNode.InnerText != null) { try { marginRight = Convert.ToInt32(marginrightNode.InnerText); } catch { } }
            XmlNode margibottomNode = dateTimePickerControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (margibottomNode != null && margibottomNode.InnerText != null) { try { marginBottom = Convert.ToInt32(margibottomNode.InnerText); } catch { } }
            // Padding's constructor takes left, top, right, bottom in that order. Margins read as
            // 3, 5, 7 and 9 for left, top, right and bottom give exactly those sides.
            parsedDateTimePickerControl.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);
            // Year, month and day all fall back to 0, which DateTime does not accept. The
            // constructor below is outside any try, so a missing or unreadable part ends the
            // method with an ArgumentOutOfRangeException. For example, 2030, 12, 31 builds 31
            // December 2030 at midnight.
            int maxDateYear = 0; int maxDateMonth = 0; int maxDateDay = 0;
            XmlNode maxDateYearNode = dateTimePickerControlNode.SelectSingleNode("MAX_DATE_YEAR");
            if (maxDateYearNode != null && maxDateYearNode.InnerText != null) { try { maxDateYear = Convert.ToInt32(maxDateYearNode.InnerText); } catch { } }
            XmlNode maxDateMonthNode = dateTimePickerControlNode.SelectSingleNode("MAX_DATE_MONTH");
            if (maxDateMonthNode != null && maxDateMonthNode.InnerText != null) { try { maxDateMonth = Convert.ToInt32(maxDateMonthNode.InnerText); } catch { } }
            XmlNode maxDateDayNode = dateTimePickerControlNode.SelectSingleNode("MAX_DATE_DAY");
            if (maxDateDayNode != null && maxDateDayNode.InnerText != null) { try { maxDateDay = Convert.ToInt32(maxDateDayNode.InnerText); } catch { } }
            // The time part of the bound is always midnight, because only year, month and day are
            // read.
            parsedDateTimePickerControl.MaxDate = new DateTime(maxDateYear, maxDateMonth, maxDateDay);
            int maximumSizeWidth = 0; int maximumSizeHeight = 0;
            XmlNode maximumsizewidthNode = dateTimePickerControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumsizewidthNode != null && maximumsizewidthNode.InnerText != null) { try { maximumSizeWidth = Convert.ToInt32(maximumsizewidthNode.InnerText); } catch { } }
            XmlNode maximumsizeheightNode = dateTimePickerControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumsizeheightNode != null && maximumsizeheightNode.InnerText != null) { try { maximumSizeHeight = Convert.ToInt32(maximumsizeheightNode.InnerText); } catch { } }
            // A missing width or height stays 0. Size(0, 0) equals Size.Empty, which WinForms
            // treats as having no maximum.
            parsedDateTimePickerControl.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);
            int minimumSizeWidth = 0; int minimumSizeHeight = 0;
            XmlNode minimumsizewidthNode = dateTimePickerControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumsizewidthNode != null && minimumsizewidthNode.InnerText != null) { try { minimumSizeWidth = Convert.ToInt32(minimumsizewidthNode.InnerText); } catch { } }
            XmlNode minimumsizeheightNode = dateTimePickerControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumsizeheightNode != null && minimumsizeheightNode.InnerText != null) { try { minimumSizeHeight = Convert.ToInt32(minimumsizeheightNode.InnerText); } catch { } }
            // The minimum size uses the same zero fallback, and an all-zero minimum imposes no
            // lower limit.
            parsedDateTimePickerControl.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);
            // The minimum date has the same three required parts and the same zero fallback as the
            // maximum date above.
            int minDateYear = 0; int minDateMonth = 0; int minDateDay = 0;
            XmlNode minDateYearNode = dateTimePickerControlNode.SelectSingleNode("MIN_DATE_YEAR");
            if (minDateYearNode != null && minDateYearNode.InnerText != null) { try { minDateYear = Convert.ToInt32(minDateYearNode.InnerText); } catch { } }
            XmlNode minDateMonthNode = dateTimePickerControlNode.SelectSingleNode("MIN_DATE_MONTH");
            if (minDateMonthNode != null && minDateMonthNode.InnerText != null) { try { minDateMonth = Convert.ToInt32(minDateMonthNode.InnerText); } catch { } }
            XmlNode minDateDayNode = dateTimePickerControlNode.SelectSingleNode("MIN_DATE_DAY");
            if (minDateDayNode != null && minDateDayNode.InnerText != null) { try { minDateDay = Convert.ToInt32(minDateDayNode.InnerText); } catch { } }
            // MinDate is assigned after MaxDate, and both come before Value. The date value is
            // therefore applied only once the range it has to fit is already stored on the
            // control.
            parsedDateTimePickerControl.MinDate = new DateTime(minDateYear, minDateMonth, minDateDay);
            XmlNode rigthtToLeftNode = dateTimePickerControlNode.SelectSingleNode("RIGHTTOLEFT");
            // RightToLeft comes from its enum integer, and failures keep the control's previous
            // setting.
            if (rigthtToLeftNode != null && rigthtToLeftNode.InnerText != null) { try { parsedDateTimePickerControl.RightToLeft = (RightToLeft)Convert.ToInt32(rigthtToLeftNode.InnerText); } catch { } }
            XmlNode rigthtToLeftLayoutNode = dateTimePickerControlNode.SelectSingleNode("RIGHTTOLEFTLAYOUT");
            // RightToLeftLayout uses the TRUE-only match, so any other text sets false.
            if (rigthtToLeftLayoutNode != null && rigthtToLeftLayoutNode.InnerText != null) { try { parsedDateTimePickerControl.RightToLeftLayout = rigthtToLeftLayoutNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            XmlNode showcheckboxNode = dateTimePickerControlNode.SelectSingleNode("SHOWCHECKBOX");
            if (showcheckboxNode != null && showcheckboxNode.InnerText != null) { try { parsedDateTimePickerControl.ShowCheckBox = showcheckboxNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            XmlNode showupdownNode = dateTimePickerControlNode.SelectSingleNode("SHOWUPDOWN");
            // ShowUpDown is read after ShowCheckBox and Checked; all three use the same TRUE-only
            // rule.
            if (showupdownNode != null && showupdownNode.InnerText != null) { try { parsedDateTimePickerControl.ShowUpDown = showupdownNode.InnerText.ToUpper().Equals("TRUE") ? true : false; } catch { } }
            // Width and height default to 0 separately, so a node with only WIDTH asks for zero
            // height.
            int controlWidth = 0; int controlHeight = 0;
            XmlNode widthNode = dateTimePickerControlNode.SelectSingleNode("WIDTH");
            if (widthNode != null && widthNode.InnerText != null) { try { controlWidth = Convert.ToInt32(widthNode.InnerText); } catch { } }
            XmlNode heightNode = dateTimePickerControlNode.SelectSingleNode("HEIGHT");
            if (heightNode != null && heightNode.InnerText != null) { try { controlHeight = Convert.ToInt32(heightNode.InnerText); } catch { } }
            // Size is applied after MinimumSize and MaximumSize, so those limits are already on
            // the control when width and height arrive. With neither element present, the
            // requested size is 0 by 0.
            parsedDateTimePickerControl.Size = new Size(controlWidth, controlHeight);
            XmlNode tabIndexNode = dateTimePickerControlNode.SelectSingleNode("TABINDEX");
            // A tab index the setter rejects, such as a negative number, is swallowed like
            // unparsable text, leaving the default index.
            if (tabIndexNode != null && tabIndexNode.InnerText != null) { try { parsedDateTimePickerControl.TabIndex = Convert.ToInt32(tabIndexNode.InnerText); } catch { } }
            XmlNode tabStopNode = dateTimePickerControlNode.SelectSingleNode("TABSTOP");
            if (tabStopNode != null && tabStopNode.InnerText != null) { parsedDateTimePickerControl.TabStop = tabStopNode.InnerText.ToUpper().Equals("TRUE") ? true : false; }
            XmlNode textNode = dateTimePickerControlNode.SelectSingleNode("TEXT");
            // The text is assigned before Value, so the date parts read below are applied after it
            // and set the final date.
            if (textNode != null && textNode.InnerText != null) { parsedDateTimePickerControl.Text = textNode.InnerText; }
            XmlNode usewaitCursorNode = dateTimePickerControlNode.SelectSingleNode("USEWAITCURSOR");
            if (usewaitCursorNode != null && usewaitCursorNode.InnerText != null) { parsedDateTimePickerControl.UseWaitCursor = usewaitCursorNode.InnerText.ToUpper().Equals("TRUE") ? true : false; }
            // The date value needs all three parts for the same reason as the bounds: the fallback
            // 0 is not a valid year, month or day. Its result must also fit between the MinDate
            // and MaxDate set above.
            int valueYear = 0; int valueMonth = 0; int valueDay = 0;
            XmlNode valueYearNode = dateTimePickerControlNode.SelectSingleNode("VALUE_YEAR");
            if (valueYearNode != null && valueYearNode.InnerText != null) { try { valueYear = Convert.ToInt32(valueYearNode.InnerText); } catch { } }
            XmlNode valueMonthNode = dateTimePickerControlNode.SelectSingleNode("VALUE_MONTH");
            if (valueMonthNode != null && valueMonthNode.InnerText != null) { try { valueMonth = Convert.ToInt32(valueMonthNode.InnerText); } catch { } }
            XmlNode valueDayNode = dateTimePickerControlNode.SelectSingleNode("VALUE_DAY");
            if (valueDayNode != null && valueDayNode.InnerText != null) { try { valueDay = Convert.ToInt32(valueDayNode.InnerText); } catch { } }
            // Like the bounds, this constructor is outside any try, so an impossible date such as
            // month 2, day 30 throws out of the method.
            parsedDateTimePickerControl.Value = new DateTime(valueYear, valueMonth, valueDay);
            XmlNode visibleNode = dateTimePickerControlNode.SelectSingleNode("VISIBLE");
            // Only TRUE in any case leaves the control visible; any other text hides it, while a
            // missing element keeps the default.
            if (visibleNode != null && visibleNode.InnerText != null) { parsedDateTimePickerControl.Visible = visibleNode.InnerText.ToUpper().Equals("TRUE") ? true : false; }
            XmlNode zindexNode = dateTimePickerControlNode.SelectSingleNode("ZINDEX");
            // ControlZIndex is stored as a plain number on the control, and nothing in this method
            // reorders controls by it.
            if (zindexNode != null && zindexNode.InnerText != null) { try { parsedDateTimePickerControl.ControlZIndex = Convert.ToInt32(zindexNode.InnerText); } catch { } }
            //Retrieve Contained Controls, if any so that they are added inside the parent control
            RetrieveContainedControls(dateTimePickerControlNode, parsedDateTimePickerControl);
            //Return parsed date time picker control
            return parsedDateTimePickerControl;
        }
    }
}
