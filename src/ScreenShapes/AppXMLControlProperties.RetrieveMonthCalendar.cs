/*
 * Builds an AppMyMonthCalendar from one XML element, reading each setting from a direct child
 * element with an upper-case name and writing it onto the new control. Each simple property is
 * looked up, converted from its text and assigned on its own. Compound values such as colours,
 * sizes, margins, dates and the font are first gathered into locals that start at defaults, then
 * combined into one framework value. Most numeric and enum conversions sit inside empty catch
 * blocks, so bad or missing text leaves the control's existing value, while assignments outside
 * any try let their exceptions escape. Once every property is set, the element and the calendar
 * are passed to RetrieveContainedControls and the calendar is returned.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using GarmeDor.PrimaryProjects;
using System.Drawing;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Takes the element that describes one month calendar and returns a new, populated
        /// AppMyMonthCalendar. The element itself must not be null, because the first
        /// SelectSingleNode call is made on it directly. Properties are assigned in the order they
        /// appear below, so later settings are applied to a control that already carries the
        /// earlier ones.
        /// </summary>
        public AppMyMonthCalendar RetrieveMonthCalendarControlFromXMLNode(XmlNode monthCalendarControlNode)
        {
            // Starts from a freshly constructed control, so any property whose element is missing
            // or fails to convert keeps whatever value that constructor gives it.
            AppMyMonthCalendar myMonthCalendar = new AppMyMonthCalendar();

            // SelectSingleNode with a bare name is a relative XPath query. It finds only direct
            // children of this element with exactly that upper-case name, returns the first one if
            // the name is repeated, and returns null when there is none. Every lookup below uses
            // the same pattern.
            XmlNode nameNode = monthCalendarControlNode.SelectSingleNode("NAME");

            // Both checks must pass before anything is assigned, so when the NAME child is absent
            // the control's Name stays as the constructor set it.
            if (nameNode != null)
            {
                if (nameNode.InnerText != null)
                {
                    // The text is copied verbatim with no trimming, so whitespace inside the
                    // element becomes part of the name.
                    myMonthCalendar.Name = nameNode.InnerText;
                }
            }

            // The accessible description and name are plain strings with no conversion step, which
            // is why they need no try block.
            XmlNode accessibleDescriptionNode = monthCalendarControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");

            if (accessibleDescriptionNode != null)
            {
                if (accessibleDescriptionNode.InnerText != null)
                {
                    myMonthCalendar.AccessibleDescription = accessibleDescriptionNode.InnerText;
                }
            }

            XmlNode accessibleNameNode = monthCalendarControlNode.SelectSingleNode("ACCESSIBLENAME");

            if (accessibleNameNode != null)
            {
                if (accessibleNameNode.InnerText != null)
                {
                    myMonthCalendar.AccessibleName = accessibleNameNode.InnerText;
                }
            }

            // The role is stored as the integer value of the AccessibleRole enumeration, not as
            // its name.
            XmlNode accessibleRoleNode = monthCalendarControlNode.SelectSingleNode("ACCESSIBLEROLE");

            if (accessibleRoleNode != null)
            {
                if (accessibleRoleNode.InnerText != null)
                {
                    try
                    {
                        // The cast accepts any int, so only Convert.ToInt32 or the property setter
                        // can fail, and either failure is swallowed. Text such as "Client" or an
                        // empty element makes Convert.ToInt32 throw a FormatException and the role
                        // keeps its previous value.
                        myMonthCalendar.AccessibleRole = (AccessibleRole)(Convert.ToInt32(accessibleRoleNode.InnerText));
                    }
                    catch
                    {
                    }
                }
            }

            // Booleans are matched case-insensitively against the word TRUE: "true", "True" and
            // "TRUE" give true. Any other text, including "1", "yes" or an empty element, gives
            // false. A present element therefore always overwrites the property, unlike the
            // numeric fields, where bad text is ignored.
            XmlNode allowDropNode = monthCalendarControlNode.SelectSingleNode("ALLOWDROP");

            if (allowDropNode != null)
            {
                if (allowDropNode.InnerText != null)
                {
                    myMonthCalendar.AllowDrop = allowDropNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Anchor is a flags value stored as its combined integer, so one number can carry
            // several edges.
            XmlNode anchorNode = monthCalendarControlNode.SelectSingleNode("ANCHOR");

            if (anchorNode != null)
            {
                if (anchorNode.InnerText != null)
                {
                    try
                    {
                        // For example Top (1) plus Left (4) is written as 5 and comes back as
                        // AnchorStyles.Top | AnchorStyles.Left.
                        myMonthCalendar.Anchor = (AnchorStyles)(Convert.ToInt32(anchorNode.InnerText));
                    }
                    catch
                    {
                    }
                }
            }

            // A colour is stored as four separate elements, one per ARGB channel, and is applied
            // only when all four are present.
            XmlNode backColourANode = monthCalendarControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode backColourRNode = monthCalendarControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode backColourGNode = monthCalendarControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode backColourBNode = monthCalendarControlNode.SelectSingleNode("BACKCOLOR_B");

            // The channel locals get values only inside the try below and are used only there, so
            // none of them needs an initial value.
            int backColorA;
            int backColorR;
            int backColorG;
            int backColorB;

            // If any one of the four channel elements is missing, the whole colour is skipped and
            // BackColor keeps its constructor value.
            if (backColourANode != null && backColourRNode != null && backColourGNode != null && backColourBNode != null)
            {
                if (backColourANode.InnerText != null && backColourRNode.InnerText != null && backColourGNode.InnerText != null && backColourBNode.InnerText != null)
                {
                    // The four conversions and the assignment share one try. If any channel fails
                    // to parse, nothing is assigned, so a colour is never built from some parsed
                    // channels and some defaults.
                    try
                    {
                        backColorA = Convert.ToInt32(backColourANode.InnerText);
                        backColorR = Convert.ToInt32(backColourRNode.InnerText);
                        backColorG = Convert.ToInt32(backColourGNode.InnerText);
                        backColorB = Convert.ToInt32(backColourBNode.InnerText);
                        // Color.FromArgb requires each channel to lie between 0 and 255 and throws
                        // ArgumentException otherwise, which the catch also absorbs. For example
                        // A=255, R=0, G=128, B=255 gives an opaque colour, while R=256 leaves
                        // BackColor unchanged.
                        myMonthCalendar.BackColor = Color.FromArgb(backColorA, backColorR, backColorG, backColorB);
                    }
                    catch
                    {
                    }
                }
            }

            // Width and height start at zero and are read independently, so a missing or bad
            // element contributes 0 rather than cancelling the pair.
            int calDimWidth = 0;
            int calDimHeight = 0;

            XmlNode calDimWidthNode = monthCalendarControlNode.SelectSingleNode("CALENDARDIMENSIONS_WIDTH");
            if (calDimWidthNode != null)
            {
                if (calDimWidthNode.InnerText != null)
                {
                    try
                    {
                        // A failed parse leaves the width at 0 instead of skipping the assignment
                        // below.
                        calDimWidth = Convert.ToInt32(calDimWidthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode calDimHeightNode = monthCalendarControlNode.SelectSingleNode("CALENDARDIMENSIONS_HEIGHT");
            if (calDimHeightNode != null)
            {
                if (calDimHeightNode.InnerText != null)
                {
                    try
                    {
                        calDimHeight = Convert.ToInt32(calDimHeightNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // This assignment is outside any try, so the pair is always applied, including 0 by 0
            // when neither element exists. Anything the CalendarDimensions setter throws for such
            // values propagates out of this method, and no control is returned.
            myMonthCalendar.CalendarDimensions = new Size(calDimWidth, calDimHeight);

            // Uses the same TRUE comparison as ALLOWDROP. The only call inside this try that could
            // throw is the property setter.
            XmlNode causesValidationNode = monthCalendarControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (causesValidationNode != null)
            {
                if (causesValidationNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.CausesValidation = (causesValidationNode.InnerText.ToUpper().Equals("TRUE"));
                    }
                    catch
                    {
                    }
                }
            }

            // Dock holds the integer value of DockStyle: None is 0, Top 1, Bottom 2, Left 3, Right
            // 4 and Fill 5.
            XmlNode dockNode = monthCalendarControlNode.SelectSingleNode("DOCK");

            if (dockNode != null)
            {
                if (dockNode.InnerText != null)
                {
                    try
                    {
                        // WinForms treats Dock and Anchor as alternatives, with the one set last
                        // taking effect. Because Dock is assigned after Anchor here, a non-zero
                        // DOCK value overrides the ANCHOR value read above.
                        myMonthCalendar.Dock = (DockStyle)(Convert.ToInt32(dockNode.InnerText));
                    }
                    catch
                    {
                    }
                }
            }

            // An ENABLED element holding any text other than TRUE disables the calendar, while
            // leaving the element out keeps the constructor's value.
            XmlNode enabledNode = monthCalendarControlNode.SelectSingleNode("ENABLED");
            if (enabledNode != null)
            {
                if (enabledNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.Enabled = (enabledNode.InnerText.ToUpper().Equals("TRUE"));
                    }
                    catch
                    {
                    }
                }
            }

            // FirstDayOfWeek uses the WinForms Day enumeration, where Monday is 0 through Sunday 6
            // and Default is 7, so 6 in the XML gives Sunday.
            XmlNode firstDayOfWeekNode = monthCalendarControlNode.SelectSingleNode("FIRSTDAYOFWEEK");
            if (firstDayOfWeekNode != null)
            {
                if (firstDayOfWeekNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.FirstDayOfWeek = (Day)(Convert.ToInt32(firstDayOfWeekNode.InnerText));
                    }
                    catch
                    {
                    }
                }
            }

            // The parts of the font are collected into locals first, because a Font is immutable
            // and must be created in one constructor call once every part is known.
            string fontName = string.Empty;
            // Each default applies only to the parts the XML leaves out: size 8.25, unit value 0,
            // character set 0, and every style flag off.
            float fontSize = 8.25f;
            int fontUnit = 0;
            bool fontBold = false;
            int fontGDICharset = 0;
            bool fontGDIverticalFont = false;
            bool fontItalic = false;
            bool fontStrikeOut = false;
            bool fontUnderline = false;

            XmlNode fontNameNode = monthCalendarControlNode.SelectSingleNode("FONT_NAME");
            if (fontNameNode != null)
            {
                if (fontNameNode.InnerText != null)
                {
                    // The family name is taken verbatim, and nothing here checks whether it names
                    // an installed font.
                    fontName = fontNameNode.InnerText;
                }
            }

            XmlNode fontSizeNode = monthCalendarControlNode.SelectSingleNode("FONT_SIZE");
            if (fontSizeNode != null)
            {
                if (fontSizeNode.InnerText != null)
                {
                    try
                    {
                        // float.Parse uses the current culture's number format, so the meaning of
                        // the decimal separator depends on the culture the program runs under.
                        // Text that fails to parse leaves the size at 8.25.
                        fontSize = float.Parse(fontSizeNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode fontUnitNode = monthCalendarControlNode.SelectSingleNode("FONT_UNIT");
            if (fontUnitNode != null)
            {
                if (fontUnitNode.InnerText != null)
                {
                    try
                    {
                        // The unit is kept as an integer here and turned into a GraphicsUnit only
                        // when the font is built.
                        fontUnit = Convert.ToInt32(fontUnitNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // The bold, italic, strikeout and underline flags each use the TRUE comparison. They
            // are only collected here and folded into one FontStyle further down.
            XmlNode fontBoldNode = monthCalendarControlNode.SelectSingleNode("FONT_BOLD");
            if (fontBoldNode != null)
            {
                if (fontBoldNode.InnerText != null)
                {
                    fontBold = (fontBoldNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontGDICharsetNode = monthCalendarControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (fontGDICharsetNode != null)
            {
                if (fontGDICharsetNode.InnerText != null)
                {
                    try
                    {
                        // The character set is read as an int but passed to the Font constructor
                        // as a byte; see the cast there.
                        fontGDICharset = Convert.ToInt32(fontGDICharsetNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode fontGDIverticalFontNode = monthCalendarControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (fontGDIverticalFontNode != null)
            {
                if (fontGDIverticalFontNode.InnerText != null)
                {
                    // This value becomes the last Font constructor argument, which marks the font
                    // as a vertical GDI font.
                    fontGDIverticalFont = (fontGDIverticalFontNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontItalicNode = monthCalendarControlNode.SelectSingleNode("FONT_ITALIC");
            if (fontItalicNode != null)
            {
                if (fontItalicNode.InnerText != null)
                {
                    fontItalic = (fontItalicNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontStrikeOutNode = monthCalendarControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (fontStrikeOutNode != null)
            {
                if (fontStrikeOutNode.InnerText != null)
                {
                    fontStrikeOut = (fontStrikeOutNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode fontUnderlineNode = monthCalendarControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (fontUnderlineNode != null)
            {
                if (fontUnderlineNode.InnerText != null)
                {
                    fontUnderline = (fontUnderlineNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Regular is the zero value of FontStyle, so OR-ing flags onto it yields exactly the
            // selected styles. For example bold plus underline gives Bold | Underline, value 1 + 4
            // = 5.
            FontStyle thisFontStyle = FontStyle.Regular;

            if (fontBold)
            {
                thisFontStyle = thisFontStyle | FontStyle.Bold;
            }

            if (fontItalic)
            {
                thisFontStyle = thisFontStyle | FontStyle.Italic;
            }

            if (fontStrikeOut)
            {
                thisFontStyle = thisFontStyle | FontStyle.Strikeout;
            }

            if (fontUnderline)
            {
                thisFontStyle = thisFontStyle | FontStyle.Underline;
            }

            // The integer is cast with no range check: 3 gives GraphicsUnit.Point, and the default
            // 0 gives GraphicsUnit.World.
            GraphicsUnit gUnit = (GraphicsUnit)fontUnit;

            // The font is built outside any try, so an exception from the Font constructor is not
            // caught here and ends the method. In the default unchecked context the byte cast
            // keeps only the low eight bits, so 300 arrives as 44, while values from 0 to 255 pass
            // through unchanged.
            Font myFont = new Font(fontName, fontSize, thisFontStyle, gUnit, (byte)fontGDICharset, fontGDIverticalFont);

            // The calendar always receives a new Font, even when no FONT_ element exists, because
            // the defaults above are then used.
            myMonthCalendar.Font = myFont;

            // The fore colour follows the same all-four-or-nothing rule as the back colour.
            XmlNode foreColourANode = monthCalendarControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode foreColourRNode = monthCalendarControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode foreColourGNode = monthCalendarControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode foreColourBNode = monthCalendarControlNode.SelectSingleNode("FORECOLOR_B");

            int foreColorA;
            int foreColorR;
            int foreColorG;
            int foreColorB;

            if (foreColourANode != null && foreColourRNode != null && foreColourGNode != null && foreColourBNode != null)
            {
                if (foreColourANode.InnerText != null && foreColourRNode.InnerText != null && foreColourGNode.InnerText != null && foreColourBNode.InnerText != null)
                {
                    try
                    {
                        foreColorA = Convert.ToInt32(foreColourANode.InnerText);
                        foreColorR = Convert.ToInt32(foreColourRNode.InnerText);
                        foreColorG = Convert.ToInt32(foreColourGNode.InnerText);
                        foreColorB = Convert.ToInt32(foreColourBNode.InnerText);
                        // As with BackColor, a channel outside 0 to 255 or unparsable text leaves
                        // ForeColor as it was.
                        myMonthCalendar.ForeColor = Color.FromArgb(foreColorA, foreColorR, foreColorG, foreColorB);
                    }
                    catch
                    {
                    }
                }
            }

            // Location is read as two independent coordinates that default to 0. For example
            // LOCATION_X 40 with no LOCATION_Y places the control at (40, 0).
            int locationX = 0;
            int locationY = 0;

            XmlNode locationXNode = monthCalendarControlNode.SelectSingleNode("LOCATION_X");
            if (locationXNode != null)
            {
                if (locationXNode.InnerText != null)
                {
                    try
                    {
                        locationX = Convert.ToInt32(locationXNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode locationYNode = monthCalendarControlNode.SelectSingleNode("LOCATION_Y");
            if (locationYNode != null)
            {
                if (locationYNode.InnerText != null)
                {
                    try
                    {
                        locationY = Convert.ToInt32(locationYNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // This assignment has no try, so it always runs once the coordinates are read.
            myMonthCalendar.Location = new Point(locationX, locationY);

            // The same coordinates are also copied into ActualLocationX and ActualLocationY, as
            // separate values alongside Location.
            myMonthCalendar.ActualLocationX = locationX;
            myMonthCalendar.ActualLocationY = locationY;

            // Each margin defaults to 0. The sides are read in the order left, top, right, bottom,
            // which is also the argument order of the Padding constructor below.
            int marginLeft = 0;
            int marginRight = 0;
            int marginTop = 0;
            int marginBottom = 0;

            XmlNode marginLeftNode = monthCalendarControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginLeftNode != null)
            {
                if (marginLeftNode.InnerText != null)
                {
                    try
                    {
                        marginLeft = Convert.ToInt32(marginLeftNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode marginTopNode = monthCalendarControlNode.SelectSingleNode("MARGIN_TOP");
            if (marginTopNode != null)
            {
                if (marginTopNode.InnerText != null)
                {
                    try
                    {
                        marginTop = Convert.ToInt32(marginTopNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode marginRightNode = monthCalendarControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginRightNode != null)
            {
                if (marginRightNode.InnerText != null)
                {
                    try
                    {
                        marginRight = Convert.ToInt32(marginRightNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode marginBottomNode = monthCalendarControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginBottomNode != null)
            {
                if (marginBottomNode.InnerText != null)
                {
                    try
                    {
                        marginBottom = Convert.ToInt32(marginBottomNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // For example MARGIN_LEFT 3 and MARGIN_TOP 5 with the other two absent give Padding(3,
            // 5, 0, 0).
            myMonthCalendar.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);

            // When neither element is present the maximum is 0 by 0, which is Size.Empty, and
            // WinForms treats that as no upper limit on the control's size.
            int maximumSizeWidth = 0;
            int maximumSizeHeight = 0;

            XmlNode maximumSizeWidthNode = monthCalendarControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumSizeWidthNode != null)
            {
                if (maximumSizeWidthNode.InnerText != null)
                {
                    try
                    {
                        maximumSizeWidth = Convert.ToInt32(maximumSizeWidthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode maximumSizeHeightNode = monthCalendarControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumSizeHeightNode != null)
            {
                if (maximumSizeHeightNode.InnerText != null)
                {
                    try
                    {
                        maximumSizeHeight = Convert.ToInt32(maximumSizeHeightNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            myMonthCalendar.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

            // In the same way, a 0 by 0 minimum imposes no lower limit.
            int minimumSizeWidth = 0;
            int minimumSizeHeight = 0;

            XmlNode minimumSizeWidthNode = monthCalendarControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumSizeWidthNode != null)
            {
                if (minimumSizeWidthNode.InnerText != null)
                {
                    try
                    {
                        minimumSizeWidth = Convert.ToInt32(minimumSizeWidthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode minimumSizeHeightNode = monthCalendarControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumSizeHeightNode != null)
            {
                if (minimumSizeHeightNode.InnerText != null)
                {
                    try
                    {
                        minimumSizeHeight = Convert.ToInt32(minimumSizeHeightNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            myMonthCalendar.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

            // Dates are stored as three separate integer elements for year, month and day, each
            // defaulting to 0 when absent or unparsable.
            int maxdateYear = 0;
            int maxdateMonth = 0;
            int maxdateDay = 0;

            XmlNode maxdateYearNode = monthCalendarControlNode.SelectSingleNode("MAXDATE_YEAR");
            if (maxdateYearNode != null)
            {
                if (maxdateYearNode.InnerText != null)
                {
                    try
                    {
                        maxdateYear = Convert.ToInt32(maxdateYearNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode maxdateMonthNode = monthCalendarControlNode.SelectSingleNode("MAXDATE_MONTH");
            if (maxdateMonthNode != null)
            {
                if (maxdateMonthNode.InnerText != null)
                {
                    try
                    {
                        maxdateMonth = Convert.ToInt32(maxdateMonthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode maxdateDayNode = monthCalendarControlNode.SelectSingleNode("MAXDATE_DAY");
            if (maxdateDayNode != null)
            {
                if (maxdateDayNode.InnerText != null)
                {
                    try
                    {
                        maxdateDay = Convert.ToInt32(maxdateDayNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // The DateTime constructor sits outside any try. It requires a year from 1 to 9999, a
            // month from 1 to 12 and a day that exists in that month, and with the defaults of 0
            // it throws ArgumentOutOfRangeException. The XML must therefore supply all three
            // MAXDATE elements with a valid combination, or the method ends with that exception;
            // day 31 with month 4, for example, is rejected.
            myMonthCalendar.MaxDate = new DateTime(maxdateYear, maxdateMonth, maxdateDay);

            // The minimum date uses the same three-part scheme and has the same requirement that
            // the parts form a valid date.
            int mindateYear = 0;
            int mindateMonth = 0;
            int mindateDay = 0;

            XmlNode mindateYearNode = monthCalendarControlNode.SelectSingleNode("MINDATE_YEAR");
            if (mindateYearNode != null)
            {
                if (mindateYearNode.InnerText != null)
                {
                    try
                    {
                        mindateYear = Convert.ToInt32(mindateYearNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode mindateMonthNode = monthCalendarControlNode.SelectSingleNode("MINDATE_MONTH");
            if (mindateMonthNode != null)
            {
                if (mindateMonthNode.InnerText != null)
                {
                    try
                    {
                        mindateMonth = Convert.ToInt32(mindateMonthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode mindateDayNode = monthCalendarControlNode.SelectSingleNode("MINDATE_DAY");
            if (mindateDayNode != null)
            {
                if (mindateDayNode.InnerText != null)
                {
                    try
                    {
                        mindateDay = Convert.ToInt32(mindateDayNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // MinDate is assigned after MaxDate, so the control already holds the maximum from the
            // XML when the minimum is set.
            myMonthCalendar.MinDate = new DateTime(mindateYear, mindateMonth, mindateDay);

            // MaxSelectionCount is the number of consecutive days a user may select. An unparsable
            // value, or one the setter rejects, is ignored and the previous count stays.
            XmlNode maxSelectionCountNode = monthCalendarControlNode.SelectSingleNode("MAXSELECTIONCOUNT");
            if (maxSelectionCountNode != null)
            {
                if (maxSelectionCountNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.MaxSelectionCount = Convert.ToInt32(maxSelectionCountNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // RightToLeft holds the integer value of the RightToLeft enumeration: No is 0, Yes 1
            // and Inherit 2.
            XmlNode rightToLeftNode = monthCalendarControlNode.SelectSingleNode("RIGHTTOLEFT");

            if (rightToLeftNode != null)
            {
                if (rightToLeftNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.RightToLeft = (RightToLeft)Convert.ToInt32(rightToLeftNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // RightToLeftLayout uses the TRUE comparison without a try, so an exception from its
            // setter would not be absorbed here.
            XmlNode rightToLeftLayoutNode = monthCalendarControlNode.SelectSingleNode("RIGHTTOLEFTLAYOUT");

            if (rightToLeftLayoutNode != null)
            {
                if (rightToLeftLayoutNode.InnerText != null)
                {
                    myMonthCalendar.RightToLeftLayout = (rightToLeftLayoutNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // ScrollChange is the number of months the calendar moves per scroll step, and
            // failures are ignored like the other integers.
            XmlNode scrollChangeNode = monthCalendarControlNode.SelectSingleNode("SCROLLCHANGE");
            if (scrollChangeNode != null)
            {
                if (scrollChangeNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.ScrollChange = Convert.ToInt32(scrollChangeNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // The selection range needs six integers, three for its start date and three for its
            // end date, each defaulting to 0.
            int selectionRangeStartYear = 0;
            int selectionRangeStartMonth = 0;
            int selectionRangeStartDay = 0;

            XmlNode selectionRangeStartYearNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_START_YEAR");
            if (selectionRangeStartYearNode != null)
            {
                if (selectionRangeStartYearNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeStartYear = Convert.ToInt32(selectionRangeStartYearNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode selectionRangeStartMonthNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_START_MONTH");
            if (selectionRangeStartMonthNode != null)
            {
                if (selectionRangeStartMonthNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeStartMonth = Convert.ToInt32(selectionRangeStartMonthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode selectionRangeStartDayNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_START_DAY");
            if (selectionRangeStartDayNode != null)
            {
                if (selectionRangeStartDayNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeStartDay = Convert.ToInt32(selectionRangeStartDayNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // The end date is gathered separately from the start, so a missing end element makes
            // only the end date invalid.
            int selectionRangeEndYear = 0;
            int selectionRangeEndMonth = 0;
            int selectionRangeEndDay = 0;

            XmlNode selectionRangeEndYearNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_END_YEAR");
            if (selectionRangeEndYearNode != null)
            {
                if (selectionRangeEndYearNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeEndYear = Convert.ToInt32(selectionRangeEndYearNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode selectionRangeEndMonthNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_END_MONTH");
            if (selectionRangeEndMonthNode != null)
            {
                if (selectionRangeEndMonthNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeEndMonth = Convert.ToInt32(selectionRangeEndMonthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode selectionRangeEndDayNode = monthCalendarControlNode.SelectSingleNode("SELECTIONRANGE_END_DAY");
            if (selectionRangeEndDayNode != null)
            {
                if (selectionRangeEndDayNode.InnerText != null)
                {
                    try
                    {
                        selectionRangeEndDay = Convert.ToInt32(selectionRangeEndDayNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // Both DateTime values are built outside any try, so all six SELECTIONRANGE elements
            // must be present and form valid dates, or an ArgumentOutOfRangeException leaves the
            // method. The range is set after MinDate and MaxDate, so those bounds are already in
            // place when the selection is applied.
            myMonthCalendar.SelectionRange = new SelectionRange(new DateTime(selectionRangeStartYear, selectionRangeStartMonth, selectionRangeStartDay), 
                new DateTime(selectionRangeEndYear, selectionRangeEndMonth, selectionRangeEndDay));

            // ShowToday, ShowTodayCircle and ShowWeekNumbers each use the TRUE comparison, so any
            // element that is present overwrites its flag.
            XmlNode showTodayNode = monthCalendarControlNode.SelectSingleNode("SHOWTODAY");
            if (showTodayNode != null)
            {
                if (showTodayNode.InnerText != null)
                {
                    myMonthCalendar.ShowToday = (showTodayNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode showTodayCircleNode = monthCalendarControlNode.SelectSingleNode("SHOWTODAYCIRCLE");
            if (showTodayCircleNode != null)
            {
                if (showTodayCircleNode.InnerText != null)
                {
                    myMonthCalendar.ShowTodayCircle = (showTodayCircleNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            XmlNode showWeekNumbersNode = monthCalendarControlNode.SelectSingleNode("SHOWWEEKNUMBERS");
            if (showWeekNumbersNode != null)
            {
                if (showWeekNumbersNode.InnerText != null)
                {
                    myMonthCalendar.ShowWeekNumbers = (showWeekNumbersNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Width and height come from the plain WIDTH and HEIGHT elements and each defaults to
            // 0. The resulting Size is assigned after MinimumSize and MaximumSize have been set.
            int thisWidth = 0;
            int thisHeight = 0;

            XmlNode thisWidthNode = monthCalendarControlNode.SelectSingleNode("WIDTH");
            if (thisWidthNode != null)
            {
                if (thisWidthNode.InnerText != null)
                {
                    try
                    {
                        thisWidth = Convert.ToInt32(thisWidthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode thisHeightNode = monthCalendarControlNode.SelectSingleNode("HEIGHT");
            if (thisHeightNode != null)
            {
                if (thisHeightNode.InnerText != null)
                {
                    try
                    {
                        thisHeight = Convert.ToInt32(thisHeightNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // This is outside any try, so it always runs, and with both elements missing it
            // requests a 0 by 0 size.
            myMonthCalendar.Size = new Size(thisWidth, thisHeight);

            // A bad TabIndex value is ignored, and the index keeps the constructor's value.
            XmlNode tabIndexNode = monthCalendarControlNode.SelectSingleNode("TABINDEX");
            if (tabIndexNode != null)
            {
                if (tabIndexNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.TabIndex = Convert.ToInt32(tabIndexNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // TabStop uses the TRUE comparison, so an element with other text removes the calendar
            // from tab navigation.
            XmlNode tabStopNode = monthCalendarControlNode.SelectSingleNode("TABSTOP");
            if (tabStopNode != null)
            {
                if (tabStopNode.InnerText != null)
                {
                    myMonthCalendar.TabStop = (tabStopNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Text is copied verbatim, the same way as Name.
            XmlNode textNode = monthCalendarControlNode.SelectSingleNode("TEXT");
            if (textNode != null)
            {
                if (textNode.InnerText != null)
                {
                    myMonthCalendar.Text = textNode.InnerText;
                }
            }

            // The title back colour, the title fore colour and the trailing fore colour all use
            // the same four-channel, all-or-nothing scheme as BackColor. A single missing channel
            // element means that colour is not touched at all.
            XmlNode titleBackColourANode = monthCalendarControlNode.SelectSingleNode("TITLEBACKCOLOR_A");
            XmlNode titleBackColourRNode = monthCalendarControlNode.SelectSingleNode("TITLEBACKCOLOR_R");
            XmlNode titleBackColourGNode = monthCalendarControlNode.SelectSingleNode("TITLEBACKCOLOR_G");
            XmlNode titleBackColourBNode = monthCalendarControlNode.SelectSingleNode("TITLEBACKCOLOR_B");

            int titleBackColorA;
            int titleBackColorR;
            int titleBackColorG;
            int titleBackColorB;

            if (titleBackColourANode != null && titleBackColourRNode != null && titleBackColourGNode != null && titleBackColourBNode != null)
            {
                if (titleBackColourANode.InnerText != null && titleBackColourRNode.InnerText != null && titleBackColourGNode.InnerText != null && titleBackColourBNode.InnerText != null)
                {
                    try
                    {
                        titleBackColorA = Convert.ToInt32(titleBackColourANode.InnerText);
                        titleBackColorR = Convert.ToInt32(titleBackColourRNode.InnerText);
                        titleBackColorG = Convert.ToInt32(titleBackColourGNode.InnerText);
                        titleBackColorB = Convert.ToInt32(titleBackColourBNode.InnerText);
                        // The parsed channels are applied only after all four converted, and an
                        // out-of-range channel is absorbed by the catch.
                        myMonthCalendar.TitleBackColor = Color.FromArgb(titleBackColorA, titleBackColorR, titleBackColorG, titleBackColorB);
                    }
                    catch
                    {
                    }
                }
            }

            // The title text colour is read the same way.
            XmlNode titleForeColourANode = monthCalendarControlNode.SelectSingleNode("TITLEFORECOLOR_A");
            XmlNode titleForeColourRNode = monthCalendarControlNode.SelectSingleNode("TITLEFORECOLOR_R");
            XmlNode titleForeColourGNode = monthCalendarControlNode.SelectSingleNode("TITLEFORECOLOR_G");
            XmlNode titleForeColourBNode = monthCalendarControlNode.SelectSingleNode("TITLEFORECOLOR_B");

            int titleForeColorA;
            int titleForeColorR;
            int titleForeColorG;
            int titleForeColorB;

            if (titleForeColourANode != null && titleForeColourRNode != null && titleForeColourGNode != null && titleForeColourBNode != null)
            {
                if (titleForeColourANode.InnerText != null && titleForeColourRNode.InnerText != null && titleForeColourGNode.InnerText != null && titleForeColourBNode.InnerText != null)
                {
                    try
                    {
                        titleForeColorA = Convert.ToInt32(titleForeColourANode.InnerText);
                        titleForeColorR = Convert.ToInt32(titleForeColourRNode.InnerText);
                        titleForeColorG = Convert.ToInt32(titleForeColourGNode.InnerText);
                        titleForeColorB = Convert.ToInt32(titleForeColourBNode.InnerText);
                        myMonthCalendar.TitleForeColor = Color.FromArgb(titleForeColorA, titleForeColorR, titleForeColorG, titleForeColorB);
                    }
                    catch
                    {
                    }
                }
            }

            // The today date is the last of the four date triples. Like the others it is built
            // outside a try and needs all three TODAYDATE elements to form a valid date.
            int todaydateYear = 0;
            int todaydateMonth = 0;
            int todaydateDay = 0;

            XmlNode todaydateYearNode = monthCalendarControlNode.SelectSingleNode("TODAYDATE_YEAR");
            if (todaydateYearNode != null)
            {
                if (todaydateYearNode.InnerText != null)
                {
                    try
                    {
                        todaydateYear = Convert.ToInt32(todaydateYearNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode todaydateMonthNode = monthCalendarControlNode.SelectSingleNode("TODAYDATE_MONTH");
            if (todaydateMonthNode != null)
            {
                if (todaydateMonthNode.InnerText != null)
                {
                    try
                    {
                        todaydateMonth = Convert.ToInt32(todaydateMonthNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            XmlNode todaydateDayNode = monthCalendarControlNode.SelectSingleNode("TODAYDATE_DAY");
            if (todaydateDayNode != null)
            {
                if (todaydateDayNode.InnerText != null)
                {
                    try
                    {
                        todaydateDay = Convert.ToInt32(todaydateDayNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // Assigning TodayDate makes the calendar show the date from the XML as today, instead
            // of the system clock's date.
            myMonthCalendar.TodayDate = new DateTime(todaydateYear, todaydateMonth, todaydateDay);


            // The trailing fore colour is the colour of the adjacent-month dates the calendar
            // shows around the current month, and it uses the four-channel scheme again.
            XmlNode trailingForeColourANode = monthCalendarControlNode.SelectSingleNode("TRAILINGFORECOLOR_A");
            XmlNode trailingForeColourRNode = monthCalendarControlNode.SelectSingleNode("TRAILINGFORECOLOR_R");
            XmlNode trailingForeColourGNode = monthCalendarControlNode.SelectSingleNode("TRAILINGFORECOLOR_G");
            XmlNode trailingForeColourBNode = monthCalendarControlNode.SelectSingleNode("TRAILINGFORECOLOR_B");

            int trailingForeColorA;
            int trailingForeColorR;
            int trailingForeColorG;
            int trailingForeColorB;

            if (trailingForeColourANode != null && trailingForeColourRNode != null && trailingForeColourGNode != null && trailingForeColourBNode != null)
            {
                if (trailingForeColourANode.InnerText != null && trailingForeColourRNode.InnerText != null && trailingForeColourGNode.InnerText != null && trailingForeColourBNode.InnerText != null)
                {
                    try
                    {
                        trailingForeColorA = Convert.ToInt32(trailingForeColourANode.InnerText);
                        trailingForeColorR = Convert.ToInt32(trailingForeColourRNode.InnerText);
                        trailingForeColorG = Convert.ToInt32(trailingForeColourGNode.InnerText);
                        trailingForeColorB = Convert.ToInt32(trailingForeColourBNode.InnerText);
                        myMonthCalendar.TrailingForeColor = Color.FromArgb(trailingForeColorA, trailingForeColorR, trailingForeColorG, trailingForeColorB);
                    }
                    catch
                    {
                    }
                }
            }

            // UseWaitCursor uses the TRUE comparison, and any other text turns the wait cursor
            // off.
            XmlNode useWaitCursorNode = monthCalendarControlNode.SelectSingleNode("USEWAITCURSOR");
            if (useWaitCursorNode != null)
            {
                if (useWaitCursorNode.InnerText != null)
                {
                    myMonthCalendar.UseWaitCursor = (useWaitCursorNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // Visible follows the same TRUE rule, so an element holding anything else hides the
            // control.
            XmlNode visibleNode = monthCalendarControlNode.SelectSingleNode("VISIBLE");
            if (visibleNode != null)
            {
                if (visibleNode.InnerText != null)
                {
                    myMonthCalendar.Visible = (visibleNode.InnerText.ToUpper().Equals("TRUE"));
                }
            }

            // ZINDEX is stored in ControlZIndex on the calendar, and a value that does not parse
            // is ignored.
            XmlNode zindexNode = monthCalendarControlNode.SelectSingleNode("ZINDEX");
            if (zindexNode != null)
            {
                if (zindexNode.InnerText != null)
                {
                    try
                    {
                        myMonthCalendar.ControlZIndex = Convert.ToInt32(zindexNode.InnerText);
                    }
                    catch
                    {
                    }
                }
            }

            // This call is made only after every property above has been applied, and receives
            // both the source element and the finished control. It is reached only if none of the
            // unguarded assignments threw earlier.
            RetrieveContainedControls(monthCalendarControlNode, myMonthCalendar);

            // The same instance created at the start is returned, after RetrieveContainedControls
            // has run on it.
            return myMonthCalendar;
        }
    }
}
