/*
 * Serializes two custom Windows Forms controls, a month calendar and a tree view, into an
 * XmlDocument by writing each property value as the text of its own child element. Each method
 * first tests the control's runtime type, then creates one container element (MONTHCALENDAR or
 * TREEVIEW) under the caller's parent node and appends property elements to it in a fixed order.
 * Composite values are flattened: colors into A, R, G and B bytes, dates into year, month and day,
 * sizes and margins into their parts, and enums into their integer values. Both methods finish by
 * handing the container to AddControlsFromControlsCollection, and the tree view also stores the
 * string returned by LoadAndSaveTreeView.saveTreeAsBase64String.
 */
using System;
using System.Xml;
using GarmeDor.PrimaryProjects;
using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {

        /// <summary>
        /// Writes one MONTHCALENDAR element under xmlSecondChildElement, with one child element per
        /// calendar setting. If control is not an AppMyMonthCalendar the method returns without
        /// touching the document, so a caller may pass any control and let the type test filter it.
        /// xmlDoc must be the document that owns xmlSecondChildElement, because XmlNode.AppendChild
        /// throws when given a node created by a different document.
        /// </summary>
        public void AddMonthCalendarToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Holds the MONTHCALENDAR container once it exists. Every property element below is
            // appended to it, and it is the parent passed on at the end.
            XmlNode xmlChildElement = null;
            // Scratch node reused for every property: each step assigns a fresh element here, sets
            // its text and appends it. After the last append it still refers to the final property
            // element, and that node is what gets passed on at the end.
            XmlNode xmlChildNodeGeneral = null;

            // Only an AppMyMonthCalendar is written. Any other control, and null, fails this test,
            // so nothing is appended and AddControlsFromControlsCollection is not called.
            if (control is AppMyMonthCalendar)
            {
                // The cast gives access to calendar-only members such as CalendarDimensions, the
                // date limits, the title colors and ActualLocationX/Y. Settings shared by all
                // controls are still read through control.
                AppMyMonthCalendar calendar = (AppMyMonthCalendar)control;

                // The container is attached to the parent before it has any children. Because the
                // same node object is filled afterwards, each property shows up in the document as
                // soon as it is appended.
                xmlChildElement = xmlDoc.CreateElement("", "MONTHCALENDAR", "");
                xmlSecondChildElement.AppendChild(xmlChildElement);
                // NAME comes first, ahead of every other property element.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "NAME", "");
                xmlChildNodeGeneral.InnerText = control.Name;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // Both accessibility strings are copied into the text as they are, without the
                // number conversion that the enum values below go through.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlChildNodeGeneral.InnerText = control.AccessibleDescription;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlChildNodeGeneral.InnerText = control.AccessibleName;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Enums go through Convert.ToInt32, so the stored text is the numeric value and
                // not the member name; AccessibleRole.Default, for example, is written as "-1".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // bool.ToString yields "True" or "False" whatever the current culture, and the
                // other boolean elements below are written the same way.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlChildNodeGeneral.InnerText = control.AllowDrop.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // AnchorStyles is a flags enum, so the stored number is the sum of the chosen
                // edges. The default Top | Left is 1 + 4 and is written as "5", while all four
                // edges give "15".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                
                // The color is split into four byte channels, each from 0 to 255; Color.White is
                // written as 255, 255, 255, 255 for A, R, G and B. Only the resolved ARGB values
                // are kept, so a named or system color loses its name here.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // CalendarDimensions is the grid of months shown, given as columns by rows. A
                // layout of two months side by side is written as WIDTH "2" and HEIGHT "1".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "CALENDARDIMENSIONS_WIDTH", "");
                xmlChildNodeGeneral.InnerText = calendar.CalendarDimensions.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "CALENDARDIMENSIONS_HEIGHT", "");
                xmlChildNodeGeneral.InnerText = calendar.CalendarDimensions.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // CausesValidation is written as "True" or "False" like the other booleans.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlChildNodeGeneral.InnerText = control.CausesValidation.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // DockStyle is stored as its number: None 0, Top 1, Bottom 2, Left 3, Right 4,
                // Fill 5.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "DOCK", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ENABLED", "");
                xmlChildNodeGeneral.InnerText = control.Enabled.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The Day enum runs from Monday 0 to Sunday 6, with Default 7 meaning the
                // culture's own first day. A calendar whose weeks start on Sunday is written as
                // "6".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FIRSTDAYOFWEEK", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(calendar.FirstDayOfWeek).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The font is flattened into name, size, unit, character set and style flags. The
                // Font object itself is not stored, so it has to be rebuilt from these elements.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlChildNodeGeneral.InnerText = control.Font.Name.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // Font.Size is a float, and ToString formats it with the current culture. A size
                // of 8.25 is therefore written as "8.25" or "8,25" depending on the thread culture
                // at save time.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlChildNodeGeneral.InnerText = control.Font.Size.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // GraphicsUnit is stored as a number; Pixel is 2 and Point is 3, so a point-sized
                // font writes "3".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlChildNodeGeneral.InnerText = control.Font.Bold.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // GdiCharSet is a byte written as its decimal value, for example "1" for the
                // default character set.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlChildNodeGeneral.InnerText = control.Font.GdiCharSet.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // The style flags are read one by one from the font's boolean properties, not
                // stored as a single combined FontStyle value.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlChildNodeGeneral.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlChildNodeGeneral.InnerText = control.Font.Italic.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlChildNodeGeneral.InnerText = control.Font.Strikeout.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlChildNodeGeneral.InnerText = control.Font.Underline.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Same four-channel layout as BACKCOLOR, each channel from 0 to 255.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The position comes from the calendar's ActualLocationX and ActualLocationY
                // rather than Control.Location, so the stored coordinates are whatever those
                // members return.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlChildNodeGeneral.InnerText = calendar.ActualLocationX.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlChildNodeGeneral.InnerText = calendar.ActualLocationY.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Margin is a Padding; each side is written on its own in the order left, top,
                // right, bottom.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Left.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Top.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Right.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Bottom.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // MaximumSize and MinimumSize are written as width then height. In Windows Forms a
                // zero part means that side has no limit, so a default control writes "0" for all
                // four elements.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.MaximumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.MaximumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.MinimumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.MinimumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Each date is split into three plain integers with no leading zeros and no time
                // part. The MonthCalendar default MaxDate of 31 December 9998 becomes "9998", "12"
                // and "31", and a reader has to rebuild the DateTime from all three.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXDATE_YEAR", "");
                xmlChildNodeGeneral.InnerText = calendar.MaxDate.Year.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXDATE_MONTH", "");
                xmlChildNodeGeneral.InnerText = calendar.MaxDate.Month.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXDATE_DAY", "");
                xmlChildNodeGeneral.InnerText = calendar.MaxDate.Day.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // MinDate is split the same way; the default of 1 January 1753 becomes "1753", "1"
                // and "1".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINDATE_YEAR", "");
                xmlChildNodeGeneral.InnerText = calendar.MinDate.Year.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINDATE_MONTH", "");
                xmlChildNodeGeneral.InnerText = calendar.MinDate.Month.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINDATE_DAY", "");
                xmlChildNodeGeneral.InnerText = calendar.MinDate.Day.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // MaxSelectionCount is the largest number of days that can be selected at once,
                // written as an integer; the MonthCalendar default is 7.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXSELECTIONCOUNT", "");
                xmlChildNodeGeneral.InnerText = calendar.MaxSelectionCount.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The RightToLeft enum is written as No 0, Yes 1 or Inherit 2. RightToLeftLayout,
                // just below, is a separate boolean and is written as "True" or "False".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "RIGHTTOLEFTLAYOUT", "");
                xmlChildNodeGeneral.InnerText = calendar.RightToLeftLayout.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // ScrollChange is an integer count of months and is written as it is.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SCROLLCHANGE", "");
                xmlChildNodeGeneral.InnerText = calendar.ScrollChange.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // SelectionRange.Start and End are split like the date limits. A one-day selection
                // writes identical START and END triples, and the time part is dropped.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_START_YEAR", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.Start.Year.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_START_MONTH", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.Start.Month.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_START_DAY", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.Start.Day.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_END_YEAR", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.End.Year.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_END_MONTH", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.End.Month.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTIONRANGE_END_DAY", "");
                xmlChildNodeGeneral.InnerText = calendar.SelectionRange.End.Day.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The three display switches for today's date, its circle and week numbers are
                // written as booleans.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWTODAY", "");
                xmlChildNodeGeneral.InnerText = calendar.ShowToday.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWTODAYCIRCLE", "");
                xmlChildNodeGeneral.InnerText = calendar.ShowTodayCircle.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWWEEKNUMBERS", "");
                xmlChildNodeGeneral.InnerText = calendar.ShowWeekNumbers.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Width and height come from Size. Here they follow the calendar-specific flags,
                // so their place in the sequence differs from the size limits written above.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.Size.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.Size.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // TabIndex is an integer and TabStop a boolean.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlChildNodeGeneral.InnerText = control.TabIndex.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlChildNodeGeneral.InnerText = control.TabStop.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // The title colors are split into channels like the other colors, first the
                // background, then the text.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEBACKCOLOR_A", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleBackColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEBACKCOLOR_R", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleBackColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEBACKCOLOR_G", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleBackColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEBACKCOLOR_B", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleBackColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEFORECOLOR_A", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEFORECOLOR_R", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEFORECOLOR_G", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TITLEFORECOLOR_B", "");
                xmlChildNodeGeneral.InnerText = calendar.TitleForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // TodayDate is split into year, month and day like the other dates, with no time
                // part.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TODAYDATE_YEAR", "");
                xmlChildNodeGeneral.InnerText = calendar.TodayDate.Year.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TODAYDATE_MONTH", "");
                xmlChildNodeGeneral.InnerText = calendar.TodayDate.Month.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TODAYDATE_DAY", "");
                xmlChildNodeGeneral.InnerText = calendar.TodayDate.Day.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // TrailingForeColor is written in the same four-channel layout as the other
                // colors.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TRAILINGFORECOLOR_A", "");
                xmlChildNodeGeneral.InnerText = calendar.TrailingForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TRAILINGFORECOLOR_R", "");
                xmlChildNodeGeneral.InnerText = calendar.TrailingForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TRAILINGFORECOLOR_G", "");
                xmlChildNodeGeneral.InnerText = calendar.TrailingForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TRAILINGFORECOLOR_B", "");
                xmlChildNodeGeneral.InnerText = calendar.TrailingForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                xmlChildNodeGeneral = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlChildNodeGeneral.InnerText = control.UseWaitCursor.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // Control.Visible reports whether the control and all its parents are visible. A
                // calendar on a form that is not shown is therefore written as "False" even when
                // its own setting is true.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlChildNodeGeneral.InnerText = control.Visible.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // ZINDEX is written only when the control implements IMyControl. For any other
                // control the element is absent, so a reader cannot rely on it being present.
                if (control is IMyControl)
                {
                    xmlChildNodeGeneral = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlChildNodeGeneral.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlChildElement.AppendChild(xmlChildNodeGeneral);
                }
                // Runs last, after every property element, and receives the MONTHCALENDAR
                // container. xmlChildNodeGeneral at this point is the ZINDEX element when the
                // control implements IMyControl, and the VISIBLE element otherwise.
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildElement, xmlChildNodeGeneral);
            }
        }

        /// <summary>
        /// Writes one TREEVIEW element under xmlSecondChildElement, using the same layout and
        /// conversions as the calendar method plus the tree-specific settings and the NODES string.
        /// A control that is not an AppMyTreeView, or null, is skipped and leaves the document
        /// unchanged. xmlDoc must own xmlSecondChildElement for the appends to succeed.
        /// </summary>
        public void AddTreeViewControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Holds the TREEVIEW container; every property element and the NODES element are
            // appended to it.
            XmlNode xmlChildElement = null;
            // Scratch node reused for each property. After the last append it refers to the NODES
            // element, and it is passed on in that state at the end.
            XmlNode xmlChildNodeGeneral = null;

            // Only an AppMyTreeView is written, and any other control falls through with no output
            // and no call to AddControlsFromControlsCollection.
            if (control is AppMyTreeView)
            {
                // The cast exposes the tree-only members, such as BorderStyle, CheckBoxes, the
                // image settings, LineColor and ActualLocationX/Y.
                AppMyTreeView treeView = (AppMyTreeView)control;

                // As with the calendar, the container is attached first and then filled.
                xmlChildElement = xmlDoc.CreateElement("", "TREEVIEW", "");
                xmlSecondChildElement.AppendChild(xmlChildElement);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "NAME", "");
                xmlChildNodeGeneral.InnerText = control.Name;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlChildNodeGeneral.InnerText = control.AccessibleDescription;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlChildNodeGeneral.InnerText = control.AccessibleName;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlChildNodeGeneral.InnerText = control.AllowDrop.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlChildNodeGeneral.InnerText = control.BackColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // BorderStyle is stored as its number: None 0, FixedSingle 1, Fixed3D 2. The
                // calendar method writes no border element.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(treeView.BorderStyle).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlChildNodeGeneral.InnerText = control.CausesValidation.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // CheckBoxes is a boolean; it controls whether nodes show check boxes, but the
                // checked state of each node is not written here.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "CHECKBOXES", "");
                xmlChildNodeGeneral.InnerText = treeView.CheckBoxes.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "DOCK", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // TreeViewDrawMode is stored as its number: Normal 0, OwnerDrawText 1,
                // OwnerDrawAll 2.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "DRAWMODE", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(treeView.DrawMode).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ENABLED", "");
                xmlChildNodeGeneral.InnerText = control.Enabled.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // The font is flattened exactly as in the calendar method, and FONT_SIZE again
                // uses the current culture's decimal separator.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlChildNodeGeneral.InnerText = control.Font.Name.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlChildNodeGeneral.InnerText = control.Font.Size.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlChildNodeGeneral.InnerText = control.Font.Bold.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlChildNodeGeneral.InnerText = control.Font.GdiCharSet.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlChildNodeGeneral.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlChildNodeGeneral.InnerText = control.Font.Italic.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlChildNodeGeneral.InnerText = control.Font.Strikeout.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlChildNodeGeneral.InnerText = control.Font.Underline.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlChildNodeGeneral.InnerText = control.ForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // FULLROWSELECT, HIDESELECTION and HOTTRACKING are three independent booleans.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "FULLROWSELECT", "");
                xmlChildNodeGeneral.InnerText = treeView.FullRowSelect.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "HIDESELECTION", "");
                xmlChildNodeGeneral.InnerText = treeView.HideSelection.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "HOTTRACKING", "");
                xmlChildNodeGeneral.InnerText = treeView.HotTracking.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // ImageIndex is written as a signed integer taken as it is from the control, and
                // IMAGEKEY just below is the raw key string. Both are stored, and neither is
                // checked against an image list.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                xmlChildNodeGeneral.InnerText = treeView.ImageIndex.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "IMAGEKEY", "");
                xmlChildNodeGeneral.InnerText = treeView.ImageKey;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // ImeMode is stored as its number; Inherit is written as "-1" and NoControl as
                // "0".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "IMEMODE", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(treeView.ImeMode).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // INDENT and ITEMHEIGHT are integer pixel sizes written as they are.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "INDENT", "");
                xmlChildNodeGeneral.InnerText = treeView.Indent.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "ITEMHEIGHT", "");
                xmlChildNodeGeneral.InnerText = treeView.ItemHeight.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // LabelEdit is a boolean that says whether node labels can be edited in place.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LABELEDIT", "");
                xmlChildNodeGeneral.InnerText = treeView.LabelEdit.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // LineColor is split into A, R, G and B bytes like the other colors.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LINECOLOR_A", "");
                xmlChildNodeGeneral.InnerText = treeView.LineColor.A.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LINECOLOR_R", "");
                xmlChildNodeGeneral.InnerText = treeView.LineColor.R.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LINECOLOR_G", "");
                xmlChildNodeGeneral.InnerText = treeView.LineColor.G.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LINECOLOR_B", "");
                xmlChildNodeGeneral.InnerText = treeView.LineColor.B.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // The position again comes from ActualLocationX/Y rather than Control.Location.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlChildNodeGeneral.InnerText = treeView.ActualLocationX.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlChildNodeGeneral.InnerText = treeView.ActualLocationY.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // Margin and the size limits are written with the same element names and order as
                // in the calendar method.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Left.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Top.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Right.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlChildNodeGeneral.InnerText = control.Margin.Bottom.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.MaximumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.MaximumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.MinimumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.MinimumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // PathSeparator is already a string, so the text is the separator itself; the
                // default backslash is written as a single backslash character.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "PATHSEPARATOR", "");
                xmlChildNodeGeneral.InnerText = treeView.PathSeparator.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlChildNodeGeneral.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // RightToLeftLayout is a boolean kept apart from the numeric RIGHTTOLEFT value
                // written just before it.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "RIGHTTOLEFTLAYOUT", "");
                xmlChildNodeGeneral.InnerText = treeView.RightToLeftLayout.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // SCROLLABLE and the image-selection settings that follow are written one element
                // each.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SCROLLABLE", "");
                xmlChildNodeGeneral.InnerText = treeView.Scrollable.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // SELECTEDIMAGEINDEX and SELECTEDIMAGEKEY mirror IMAGEINDEX and IMAGEKEY: one
                // signed integer and one raw string.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTEDIMAGEINDEX", "");
                xmlChildNodeGeneral.InnerText = treeView.SelectedImageIndex.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SELECTEDIMAGEKEY", "");
                xmlChildNodeGeneral.InnerText = treeView.SelectedImageKey;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // These four booleans control line drawing, node tooltips and the plus/minus
                // buttons.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWLINES", "");
                xmlChildNodeGeneral.InnerText = treeView.ShowLines.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWNODETOOLTIPS", "");
                xmlChildNodeGeneral.InnerText = treeView.ShowNodeToolTips.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWPLUSMINUS", "");
                xmlChildNodeGeneral.InnerText = treeView.ShowPlusMinus.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "SHOWROOTLINES", "");
                xmlChildNodeGeneral.InnerText = treeView.ShowRootLines.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // WIDTH and HEIGHT come from Size, after the display flags and before the tab
                // settings.
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "WIDTH", "");
                xmlChildNodeGeneral.InnerText = control.Size.Width.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlChildNodeGeneral.InnerText = control.Size.Height.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlChildNodeGeneral.InnerText = control.TabIndex.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlChildNodeGeneral.InnerText = control.TabStop.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlChildNodeGeneral.InnerText = control.UseWaitCursor.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);
                // Visible reflects the parent chain as well, so a tree on a hidden form writes
                // "False".
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlChildNodeGeneral.InnerText = control.Visible.ToString();
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // ZINDEX is written only when the control implements IMyControl, as in the
                // calendar method.
                if (control is IMyControl)
                {
                    xmlChildNodeGeneral = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlChildNodeGeneral.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlChildElement.AppendChild(xmlChildNodeGeneral);
                }

                // The node collection is turned into one string by
                // LoadAndSaveTreeView.saveTreeAsBase64String and stored as the text of NODES, so
                // every node ends up inside a single element. NODES comes after ZINDEX, which
                // makes it the last property element written.
                string nodes = LoadAndSaveTreeView.saveTreeAsBase64String(treeView);
                xmlChildNodeGeneral = xmlDoc.CreateElement("", "NODES", "");
                xmlChildNodeGeneral.InnerText = nodes;
                xmlChildElement.AppendChild(xmlChildNodeGeneral);

                // Runs after NODES has been appended and receives the TREEVIEW container.
                // xmlChildNodeGeneral is always the NODES element here, because it was created
                // last.
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildElement, xmlChildNodeGeneral);
            }
        }
    }
}
