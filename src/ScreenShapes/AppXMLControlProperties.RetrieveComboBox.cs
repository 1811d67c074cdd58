/*
 * Builds an AppMyCombobox from one XML element whose child elements, named in upper case such as
 * NAME, DOCK or FONT_SIZE, each carry one property value as text. The single method creates the
 * control, looks up each child in turn with SelectSingleNode, converts its text and assigns it,
 * skipping any child that is absent. Strings are copied, booleans are compared against TRUE, and
 * numbers and enums go through Convert.ToInt32. Values spread over several children, such as the
 * ARGB colors, the font, the location, the margin and the size limits, are first gathered into
 * locals and then combined into one object. The ITEMS and AUTOCOMPLETECCS lists are added after
 * the single-valued properties and TEXT follows the items. Last, the node and the finished control
 * are handed to RetrieveContainedControls before the control is returned.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Each property is optional. A missing child leaves the property at the fresh control's
        /// own value, except Font, Location, Margin, MaximumSize, MinimumSize and Size, which are
        /// always assigned: the font from the default locals and the others with 0 for any missing
        /// part. Every Convert.ToInt32 and float.Parse call sits in an empty try/catch, so text
        /// that fails to convert leaves that property untouched and loading goes on with the next
        /// child.
        /// </summary>
        public AppMyCombobox RetrieveComboBoxControlFromXMLNode(XmlNode comboButtonControlNode)
        {
            // Every assignment below targets this one instance, which is also the return value, so
            // the order of the blocks is the order in which the control's setters run.
            AppMyCombobox comboButtonControl = new AppMyCombobox();

            // SelectSingleNode with a bare element name matches only a direct child of
            // comboButtonControlNode, and if an element such as NAME appears twice only the first
            // is read; the same holds for every lookup below. The null checks only skip absent
            // elements, so a present but empty element still takes the assignment path.
            XmlNode comboButtonNameNode = comboButtonControlNode.SelectSingleNode("NAME");
            if (comboButtonNameNode != null && comboButtonNameNode.InnerText != null)
            {
                comboButtonControl.Name = comboButtonNameNode.InnerText;
            } // End of if (comboButtonNameNode != null && comboButtonNameNode.InnerText != null)

            // Accessible text values are copied verbatim without trimming, so whitespace written
            // inside the element together with the text becomes part of the property.
            XmlNode comboButtonAccessibleDescriptionNode = comboButtonControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (comboButtonAccessibleDescriptionNode != null && comboButtonAccessibleDescriptionNode.InnerText != null)
            {
                comboButtonControl.AccessibleDescription = comboButtonAccessibleDescriptionNode.InnerText;
            } // End of if (comboButtonAccessibleDescriptionNode != null && comboButtonAccessibleDescriptionNode.InnerText != null)

            XmlNode comboButtonAccessibleNameNode = comboButtonControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (comboButtonAccessibleNameNode != null && comboButtonAccessibleNameNode.InnerText != null)
            {
                comboButtonControl.AccessibleName = comboButtonAccessibleNameNode.InnerText;
            } // End of if (comboButtonAccessibleNameNode != null && comboButtonAccessibleNameNode.InnerText != null)

            // Enum values are stored in their integer form: the text is parsed with
            // Convert.ToInt32 and cast to AccessibleRole, and the cast does not check that the
            // number names a defined member. A member name such as "Default" instead of a number
            // throws FormatException, which the empty catch absorbs, so the role stays unchanged.
            XmlNode comboButtonAccessibleRoleNode = comboButtonControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (comboButtonAccessibleRoleNode != null && comboButtonAccessibleRoleNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.AccessibleRole = (AccessibleRole)(Convert.ToInt32(comboButtonAccessibleRoleNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonAccessibleRoleNode != null && comboButtonAccessibleRoleNode.InnerText != null)

            // Booleans are read case-insensitively by upper-casing the text and comparing it with
            // TRUE: "true" or "True" gives true, while "1", "yes" or any other text gives false. A
            // present element therefore always sets the property, even when its text is not a
            // recognizable boolean.
            XmlNode comboButtonAllowDropNode = comboButtonControlNode.SelectSingleNode("ALLOWDROP");
            if (comboButtonAllowDropNode != null && comboButtonAllowDropNode.InnerText != null)
            {
                comboButtonControl.AllowDrop = (comboButtonAllowDropNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonAllowDropNode != null && comboButtonAllowDropNode.InnerText != null)

            // AnchorStyles is a flags enum, so the stored integer is the OR of the edges: Top (1)
            // plus Left (4) is stored as 5. The cast accepts any combination without validation.
            XmlNode comboButtonAnchorNode = comboButtonControlNode.SelectSingleNode("ANCHOR");
            if (comboButtonAnchorNode != null && comboButtonAnchorNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.Anchor = (AnchorStyles)(Convert.ToInt32(comboButtonAnchorNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonAnchorNode != null && comboButtonAnchorNode.InnerText != null)

            // AutoCompleteMode and AutoCompleteSource are read independently. Any exception from
            // parsing, or from a setter given an out-of-range number, is swallowed, so one bad
            // value does not stop the rest of the control from loading.
            XmlNode comboButtonAutoCompleteModeNode = comboButtonControlNode.SelectSingleNode("AUTOCOMPLETEMODE");
            if (comboButtonAutoCompleteModeNode != null && comboButtonAutoCompleteModeNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.AutoCompleteMode = (AutoCompleteMode)(Convert.ToInt32(comboButtonAutoCompleteModeNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonAutoCompleteModeNode != null && comboButtonAutoCompleteModeNode.InnerText != null)

            XmlNode comboButtonAutoCompleteSourceNode = comboButtonControlNode.SelectSingleNode("AUTOCOMPLETESOURCE");
            if (comboButtonAutoCompleteSourceNode != null && comboButtonAutoCompleteSourceNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.AutoCompleteSource = (AutoCompleteSource)(Convert.ToInt32(comboButtonAutoCompleteSourceNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonAutoCompleteSourceNode != null && comboButtonAutoCompleteSourceNode.InnerText != null)

            // The back color needs all four channel elements, and if any one is missing the whole
            // color is skipped. Inside the try the channels are parsed first and BackColor is
            // assigned last. A parse failure in any channel, or Color.FromArgb rejecting a value
            // outside 0 to 255, therefore leaves the color unchanged. Example: A=255, R=0, G=128,
            // B=255 gives an opaque color with those channels, while A=256 throws and is ignored.
            XmlNode comboButtonBackColorANode = comboButtonControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode comboButtonBackColorRNode = comboButtonControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode comboButtonBackColorGNode = comboButtonControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode comboButtonBackColorBNode = comboButtonControlNode.SelectSingleNode("BACKCOLOR_B");
            // The four ints get values only inside the try, which is why they are declared without
            // initial values; nothing outside the try reads them.
            int comboButtonBackColor_A, comboButtonBackColor_R, comboButtonBackColor_G, comboButtonBackColor_B;
            if (comboButtonBackColorANode != null && comboButtonBackColorANode.InnerText != null &&
                comboButtonBackColorRNode != null && comboButtonBackColorRNode.InnerText != null &&
                comboButtonBackColorGNode != null && comboButtonBackColorGNode.InnerText != null &&
                comboButtonBackColorBNode != null && comboButtonBackColorBNode.InnerText != null)
            {
                try
                {
                    comboButtonBackColor_A = Convert.ToInt32(comboButtonBackColorANode.InnerText);
                    comboButtonBackColor_R = Convert.ToInt32(comboButtonBackColorRNode.InnerText);
                    comboButtonBackColor_G = Convert.ToInt32(comboButtonBackColorGNode.InnerText);
                    comboButtonBackColor_B = Convert.ToInt32(comboButtonBackColorBNode.InnerText);
                    comboButtonControl.BackColor = Color.FromArgb(comboButtonBackColor_A, comboButtonBackColor_R, comboButtonBackColor_G, comboButtonBackColor_B);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonBackColorANode != null && comboButtonBackColorANode.InnerText != null && comboButtonBackColorRNode ...

            // CausesValidation uses the same TRUE comparison as ALLOWDROP. Here the try/catch
            // wraps the string comparison and the setter.
            XmlNode comboButtonCausesValidationNode = comboButtonControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (comboButtonCausesValidationNode != null && comboButtonCausesValidationNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.CausesValidation = (comboButtonCausesValidationNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonCausesValidationNode != null && comboButtonCausesValidationNode.InnerText != null)

            // DISPLAYMEMBER is copied as a plain string, like VALUEMEMBER further down. Nothing in
            // this method checks it against a data source.
            XmlNode comboButtonDisplayMemberNode = comboButtonControlNode.SelectSingleNode("DISPLAYMEMBER");
            if (comboButtonDisplayMemberNode != null && comboButtonDisplayMemberNode.InnerText != null)
            {
                comboButtonControl.DisplayMember = comboButtonDisplayMemberNode.InnerText;
            } // End of if (comboButtonDisplayMemberNode != null && comboButtonDisplayMemberNode.InnerText != null)

            // DockStyle numbers are single values rather than flags. A Dock other than none lets
            // the parent's layout override the Location and Size assigned further down once the
            // control is placed in a parent.
            XmlNode comboButtonDockNode = comboButtonControlNode.SelectSingleNode("DOCK");
            if (comboButtonDockNode != null && comboButtonDockNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.Dock = (DockStyle)(Convert.ToInt32(comboButtonDockNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonDockNode != null && comboButtonDockNode.InnerText != null)

            // DrawMode only stores whether items are drawn by the control or by owner-draw code.
            // No draw handlers are attached in this method.
            XmlNode comboButtonDrawModeNode = comboButtonControlNode.SelectSingleNode("DRAWMODE");
            if (comboButtonDrawModeNode != null && comboButtonDrawModeNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.DrawMode = (DrawMode)(Convert.ToInt32(comboButtonDrawModeNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonDrawModeNode != null && comboButtonDrawModeNode.InnerText != null)

            // DROPDOWNWIDTH and DROPDOWNHEIGHT are plain integers. A value the setter rejects, for
            // example a width below 1, throws into the empty catch and the previous value stays.
            XmlNode comboButtonDropDownWidthNode = comboButtonControlNode.SelectSingleNode("DROPDOWNWIDTH");
            if (comboButtonDropDownWidthNode != null && comboButtonDropDownWidthNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.DropDownWidth = Convert.ToInt32(comboButtonDropDownWidthNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonDropDownWidthNode != null && comboButtonDropDownWidthNode.InnerText != null)

            XmlNode comboButtonDropDownHeightNode = comboButtonControlNode.SelectSingleNode("DROPDOWNHEIGHT");
            if (comboButtonDropDownHeightNode != null && comboButtonDropDownHeightNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.DropDownHeight = Convert.ToInt32(comboButtonDropDownHeightNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonDropDownHeightNode != null && comboButtonDropDownHeightNode.InnerText != null)

            // The style is applied before the items and TEXT are loaded, so it is already in force
            // when Text is assigned near the end.
            XmlNode comboButtonDropDownStyleNode = comboButtonControlNode.SelectSingleNode("DROPDOWNSTYLE");
            if (comboButtonDropDownStyleNode != null && comboButtonDropDownStyleNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.DropDownStyle = (ComboBoxStyle)(Convert.ToInt32(comboButtonDropDownStyleNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonDropDownStyleNode != null && comboButtonDropDownStyleNode.InnerText != null)

            // A present ENABLED element whose text is not TRUE disables the control. Only an
            // absent element keeps the control's initial state.
            XmlNode comboButtonEnabledNode = comboButtonControlNode.SelectSingleNode("ENABLED");
            if (comboButtonEnabledNode != null && comboButtonEnabledNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.Enabled = (comboButtonEnabledNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonEnabledNode != null && comboButtonEnabledNode.InnerText != null)

            // FlatStyle is parsed like the other enums, and an undefined number is passed to the
            // setter unchecked.
            XmlNode comboButtonFlatStyleNode = comboButtonControlNode.SelectSingleNode("FLATSTYLE");
            if (comboButtonFlatStyleNode != null && comboButtonFlatStyleNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.FlatStyle = (FlatStyle)(Convert.ToInt32(comboButtonFlatStyleNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonFlatStyleNode != null && comboButtonFlatStyleNode.InnerText != null)

            // Font parts are collected into locals with defaults first, because a Font is
            // immutable and must be built in one constructor call after all FONT_* elements are
            // read. Missing elements keep these defaults: size 8.25, unit 0, charset 0 and every
            // style flag false.
            string comboButtonFontName = string.Empty;
            float comboButtonFontSize = (float)(8.25);
            int comboButtonFontUnit = 0;
            bool comboButtonFontBold = false;
            int comboButtonFontGDICharset = 0;
            bool comboButtonFontGDIVerticalFont = false;
            bool comboButtonFontItalic = false;
            bool comboButtonFontStrike = false;
            bool comboButtonFontUnderline = false;

            XmlNode comboButtonFontNameNode = comboButtonControlNode.SelectSingleNode("FONT_NAME");
            if (comboButtonFontNameNode != null && comboButtonFontNameNode.InnerText != null)
            {
                comboButtonFontName = comboButtonFontNameNode.InnerText;
            } // End of if (comboButtonFontNameNode != null && comboButtonFontNameNode.InnerText != null)

            // float.Parse uses the current culture, so the decimal separator in FONT_SIZE must
            // match the machine's culture. Text that fails to parse keeps the 8.25 default.
            XmlNode comboButtonFontSizeNode = comboButtonControlNode.SelectSingleNode("FONT_SIZE");
            if (comboButtonFontSizeNode != null && comboButtonFontSizeNode.InnerText != null)
            {
                try
                {
                    comboButtonFontSize = float.Parse(comboButtonFontSizeNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonFontSizeNode != null && comboButtonFontSizeNode.InnerText != null)

            // FONT_UNIT holds the integer value of a GraphicsUnit member and is cast further down
            // without validation.
            XmlNode comboButtonFontUnitNode = comboButtonControlNode.SelectSingleNode("FONT_UNIT");
            if (comboButtonFontUnitNode != null && comboButtonFontUnitNode.InnerText != null)
            {
                try
                {
                    comboButtonFontUnit = Convert.ToInt32(comboButtonFontUnitNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonFontUnitNode != null && comboButtonFontUnitNode.InnerText != null)

            // The four style flags are read as booleans here and combined into one FontStyle
            // below. The GDI vertical font flag is kept apart because it is its own constructor
            // argument.
            XmlNode comboButtonFontBoldNode = comboButtonControlNode.SelectSingleNode("FONT_BOLD");
            if (comboButtonFontBoldNode != null && comboButtonFontBoldNode.InnerText != null)
            {
                comboButtonFontBold = (comboButtonFontBoldNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFontBoldNode != null && comboButtonFontBoldNode.InnerText != null)

            // The charset is read as an int but later cast to byte under C#'s default unchecked
            // arithmetic, so only the low eight bits survive: 300 becomes 44.
            XmlNode comboButtonFontGDICharsetNode = comboButtonControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (comboButtonFontGDICharsetNode != null && comboButtonFontGDICharsetNode.InnerText != null)
            {
                try
                {
                    comboButtonFontGDICharset = Convert.ToInt32(comboButtonFontGDICharsetNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonFontGDICharsetNode != null && comboButtonFontGDICharsetNode.InnerText != null)

            XmlNode comboButtonFontGDIVerticalFontNode = comboButtonControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (comboButtonFontGDIVerticalFontNode != null && comboButtonFontGDIVerticalFontNode.InnerText != null)
            {
                comboButtonFontGDIVerticalFont = (comboButtonFontGDIVerticalFontNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFontGDIVerticalFontNode != null && comboButtonFontGDIVerticalFontNode.InnerText != null)

            XmlNode comboButtonFontItalicNode = comboButtonControlNode.SelectSingleNode("FONT_ITALIC");
            if (comboButtonFontItalicNode != null && comboButtonFontItalicNode.InnerText != null)
            {
                comboButtonFontItalic = (comboButtonFontItalicNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFontItalicNode != null && comboButtonFontItalicNode.InnerText != null)

            XmlNode comboButtonFontStrikeNode = comboButtonControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (comboButtonFontStrikeNode != null && comboButtonFontStrikeNode.InnerText != null)
            {
                comboButtonFontStrike = (comboButtonFontStrikeNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFontStrikeNode != null && comboButtonFontStrikeNode.InnerText != null)

            XmlNode comboButtonFontUnderlineNode = comboButtonControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (comboButtonFontUnderlineNode != null && comboButtonFontUnderlineNode.InnerText != null)
            {
                comboButtonFontUnderline = (comboButtonFontUnderlineNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFontUnderlineNode != null && comboButtonFontUnderlineNode.InnerText != null)

            // FontStyle is a flags enum that starts from Regular (0), and each true flag is ORed
            // in. Bold (1) plus Underline (4) yields 5, and all four flags together yield 15.
            FontStyle fontStyleForComboButton = FontStyle.Regular;
            if (comboButtonFontBold) { fontStyleForComboButton = fontStyleForComboButton | FontStyle.Bold; }
            if (comboButtonFontItalic) { fontStyleForComboButton = fontStyleForComboButton | FontStyle.Italic; }
            if (comboButtonFontStrike) { fontStyleForComboButton = fontStyleForComboButton | FontStyle.Strikeout; }
            if (comboButtonFontUnderline) { fontStyleForComboButton = fontStyleForComboButton | FontStyle.Underline; }

            // The cast does not check that the number is a defined GraphicsUnit member.
            GraphicsUnit unitTypeForComboButton = (GraphicsUnit)comboButtonFontUnit;

            // Unlike every parse above, this constructor call is outside any try/catch. If the
            // Font constructor rejects the collected name, size or unit, the exception leaves this
            // method and no control is returned. The font is assigned even when the element has no
            // FONT_* children at all.
            Font comboButtonFont = new Font(comboButtonFontName, comboButtonFontSize, fontStyleForComboButton, unitTypeForComboButton, (byte)comboButtonFontGDICharset, comboButtonFontGDIVerticalFont);
            comboButtonControl.Font = comboButtonFont;

            // The foreground color follows the same all-four-or-nothing rule as BACKCOLOR.
            // ForeColor changes only when every channel element exists and every value parses and
            // lies within 0 to 255.
            XmlNode comboButtonForeColorANode = comboButtonControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode comboButtonForeColorRNode = comboButtonControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode comboButtonForeColorGNode = comboButtonControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode comboButtonForeColorBNode = comboButtonControlNode.SelectSingleNode("FORECOLOR_B");
            int comboButtonForeColor_A, comboButtonForeColor_R, comboButtonForeColor_G, comboButtonForeColor_B;
            if (comboButtonForeColorANode != null && comboButtonForeColorANode.InnerText != null &&
                comboButtonForeColorRNode != null && comboButtonForeColorRNode.InnerText != null &&
                comboButtonForeColorGNode != null && comboButtonForeColorGNode.InnerText != null &&
                comboButtonForeColorBNode != null && comboButtonForeColorBNode.InnerText != null)
            {
                try
                {
                    comboButtonForeColor_A = Convert.ToInt32(comboButtonForeColorANode.InnerText);
                    comboButtonForeColor_R = Convert.ToInt32(comboButtonForeColorRNode.InnerText);
                    comboButtonForeColor_G = Convert.ToInt32(comboButtonForeColorGNode.InnerText);
                    comboButtonForeColor_B = Convert.ToInt32(comboButtonForeColorBNode.InnerText);
                    comboButtonControl.ForeColor = Color.FromArgb(comboButtonForeColor_A, comboButtonForeColor_R, comboButtonForeColor_G, comboButtonForeColor_B);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonForeColorANode != null && comboButtonForeColorANode.InnerText != null && comboButtonForeColorRNode ...

            // The format string is copied as-is, and nothing here checks its syntax.
            // FORMATTINGENABLED is read separately with the TRUE comparison.
            XmlNode comboButtonFormatStringNode = comboButtonControlNode.SelectSingleNode("FORMATSTRING");
            if (comboButtonFormatStringNode != null && comboButtonFormatStringNode.InnerText != null)
            {
                comboButtonControl.FormatString = comboButtonFormatStringNode.InnerText;
            } // End of if (comboButtonFormatStringNode != null && comboButtonFormatStringNode.InnerText != null)

            XmlNode comboButtonFormattingEnabledNode = comboButtonControlNode.SelectSingleNode("FORMATTINGENABLED");
            if (comboButtonFormattingEnabledNode != null && comboButtonFormattingEnabledNode.InnerText != null)
            {
                comboButtonControl.FormattingEnabled = (comboButtonFormattingEnabledNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonFormattingEnabledNode != null && comboButtonFormattingEnabledNode.InnerText != null)

            // ImeMode is parsed like the other enums and assigned unchecked.
            XmlNode comboButtonImeModeNode = comboButtonControlNode.SelectSingleNode("IMEMODE");
            if (comboButtonImeModeNode != null && comboButtonImeModeNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.ImeMode = (ImeMode)(Convert.ToInt32(comboButtonImeModeNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonImeModeNode != null && comboButtonImeModeNode.InnerText != null)

            // The coordinates default to 0, so a missing LOCATION_X or LOCATION_Y puts that
            // coordinate at 0 rather than keeping the control's earlier position.
            int comboButtonLocationX = 0;
            int comboButtonLocationY = 0;

            XmlNode comboButtonLocationXNode = comboButtonControlNode.SelectSingleNode("LOCATION_X");
            if (comboButtonLocationXNode != null && comboButtonLocationXNode.InnerText != null)
            {
                try
                {
                    comboButtonLocationX = Convert.ToInt32(comboButtonLocationXNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonLocationXNode != null && comboButtonLocationXNode.InnerText != null)

            XmlNode comboButtonLocationYNode = comboButtonControlNode.SelectSingleNode("LOCATION_Y");
            if (comboButtonLocationYNode != null && comboButtonLocationYNode.InnerText != null)
            {
                try
                {
                    comboButtonLocationY = Convert.ToInt32(comboButtonLocationYNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonLocationYNode != null && comboButtonLocationYNode.InnerText != null)

            // The parsed coordinates go into Location and also into ActualLocationX and
            // ActualLocationY. At this point all three agree, including 0 for a missing
            // coordinate.
            comboButtonControl.Location = new Point(comboButtonLocationX, comboButtonLocationY);
            comboButtonControl.ActualLocationX = comboButtonLocationX;
            comboButtonControl.ActualLocationY = comboButtonLocationY;

            // The margins are read in the order left, top, right, bottom, the same order the
            // Padding constructor takes below, and a missing side becomes 0.
            int comboButtonMarginLeft = 0;
            int comboButtonMarginRight = 0;
            int comboButtonMarginTop = 0;
            int comboButtonMarginBottom = 0;

            XmlNode comboButtonMarginLeftNode = comboButtonControlNode.SelectSingleNode("MARGIN_LEFT");
            if (comboButtonMarginLeftNode != null && comboButtonMarginLeftNode.InnerText != null)
            {
                try
                {
                    comboButtonMarginLeft = Convert.ToInt32(comboButtonMarginLeftNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMarginLeftNode != null && comboButtonMarginLeftNode.InnerText != null)

            XmlNode comboButtonMarginTopNode = comboButtonControlNode.SelectSingleNode("MARGIN_TOP");
            if (comboButtonMarginTopNode != null && comboButtonMarginTopNode.InnerText != null)
            {
                try
                {
                    comboButtonMarginTop = Convert.ToInt32(comboButtonMarginTopNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMarginTopNode != null && comboButtonMarginTopNode.InnerText != null)

            XmlNode comboButtonMarginRightNode = comboButtonControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (comboButtonMarginRightNode != null && comboButtonMarginRightNode.InnerText != null)
            {
                try
                {
                    comboButtonMarginRight = Convert.ToInt32(comboButtonMarginRightNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMarginRightNode != null && comboButtonMarginRightNode.InnerText != null)

            XmlNode comboButtonMarginBottomNode = comboButtonControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (comboButtonMarginBottomNode != null && comboButtonMarginBottomNode.InnerText != null)
            {
                try
                {
                    comboButtonMarginBottom = Convert.ToInt32(comboButtonMarginBottomNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMarginBottomNode != null && comboButtonMarginBottomNode.InnerText != null)

            // Margin is always replaced, so an element without any MARGIN_* children ends up with
            // a zero margin on every side.
            comboButtonControl.Margin = new Padding(comboButtonMarginLeft, comboButtonMarginTop, comboButtonMarginRight, comboButtonMarginBottom);

            // The maximum size follows the same pattern: each dimension defaults to 0, and the
            // Size is assigned even when both elements are absent.
            int comboButtonMaximumSizeWidth = 0;
            int comboButtonMaximumSizeHeight = 0;

            XmlNode comboButtonMaximumSizeWidthNode = comboButtonControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (comboButtonMaximumSizeWidthNode != null && comboButtonMaximumSizeWidthNode.InnerText != null)
            {
                try
                {
                    comboButtonMaximumSizeWidth = Convert.ToInt32(comboButtonMaximumSizeWidthNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMaximumSizeWidthNode != null && comboButtonMaximumSizeWidthNode.InnerText != null)

            XmlNode comboButtonMaximumSizeHeightNode = comboButtonControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (comboButtonMaximumSizeHeightNode != null && comboButtonMaximumSizeHeightNode.InnerText != null)
            {
                try
                {
                    comboButtonMaximumSizeHeight = Convert.ToInt32(comboButtonMaximumSizeHeightNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMaximumSizeHeightNode != null && comboButtonMaximumSizeHeightNode.InnerText != null)

            comboButtonControl.MaximumSize = new Size(comboButtonMaximumSizeWidth, comboButtonMaximumSizeHeight);

            // MAXLENGTH is parsed like the other integers, and a parse failure leaves the
            // control's existing limit.
            XmlNode comboButtonMaxLengthNode = comboButtonControlNode.SelectSingleNode("MAXLENGTH");
            if (comboButtonMaxLengthNode != null && comboButtonMaxLengthNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.MaxLength = Convert.ToInt32(comboButtonMaxLengthNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMaxLengthNode != null && comboButtonMaxLengthNode.InnerText != null)

            // The minimum size is assigned after MaximumSize and before Size. Both limits are
            // always written, with 0 for any missing dimension.
            int comboButtonMinimumSizeWidth = 0;
            int comboButtonMinimumSizeHeight = 0;

            XmlNode comboButtonMinimumSizeWidthNode = comboButtonControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (comboButtonMinimumSizeWidthNode != null && comboButtonMinimumSizeWidthNode.InnerText != null)
            {
                try
                {
                    comboButtonMinimumSizeWidth = Convert.ToInt32(comboButtonMinimumSizeWidthNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMinimumSizeWidthNode != null && comboButtonMinimumSizeWidthNode.InnerText != null)

            XmlNode comboButtonMinimumSizeHeightNode = comboButtonControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (comboButtonMinimumSizeHeightNode != null && comboButtonMinimumSizeHeightNode.InnerText != null)
            {
                try
                {
                    comboButtonMinimumSizeHeight = Convert.ToInt32(comboButtonMinimumSizeHeightNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonMinimumSizeHeightNode != null && comboButtonMinimumSizeHeightNode.InnerText != null)

            comboButtonControl.MinimumSize = new Size(comboButtonMinimumSizeWidth, comboButtonMinimumSizeHeight);

            // RightToLeft is stored as its integer value and is parsed and assigned like the other
            // enums.
            XmlNode comboButtonRightToLeftNode = comboButtonControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (comboButtonRightToLeftNode != null && comboButtonRightToLeftNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.RightToLeft = (RightToLeft)(Convert.ToInt32(comboButtonRightToLeftNode.InnerText));
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonRightToLeftNode != null && comboButtonRightToLeftNode.InnerText != null)

            // Width and height default to 0, so the control is sized 0 by 0 when both are missing.
            // Size is set only after both size limits have been assigned.
            int comboButtonWidth = 0;
            int comboButtonHeight = 0;

            XmlNode comboButtonWidthNode = comboButtonControlNode.SelectSingleNode("WIDTH");
            if (comboButtonWidthNode != null && comboButtonWidthNode.InnerText != null)
            {
                try
                {
                    comboButtonWidth = Convert.ToInt32(comboButtonWidthNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonWidthNode != null && comboButtonWidthNode.InnerText != null)

            XmlNode comboButtonHeightNode = comboButtonControlNode.SelectSingleNode("HEIGHT");
            if (comboButtonHeightNode != null && comboButtonHeightNode.InnerText != null)
            {
                try
                {
                    comboButtonHeight = Convert.ToInt32(comboButtonHeightNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonHeightNode != null && comboButtonHeightNode.InnerText != null)

            comboButtonControl.Size = new Size(comboButtonWidth, comboButtonHeight);

            // SORTED is set before the items are added below. When it is true, each Items.Add
            // inserts its string in sorted position instead of appending it in document order.
            XmlNode comboButtonSortedNode = comboButtonControlNode.SelectSingleNode("SORTED");
            if (comboButtonSortedNode != null && comboButtonSortedNode.InnerText != null)
            {
                comboButtonControl.Sorted = (comboButtonSortedNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonSortedNode != null && comboButtonSortedNode.InnerText != null)

            // TABINDEX goes through the empty catch. TABSTOP, read next, uses the TRUE comparison,
            // so TabStop becomes false when that element holds anything but true.
            XmlNode comboButtonTabIndexNode = comboButtonControlNode.SelectSingleNode("TABINDEX");
            if (comboButtonTabIndexNode != null && comboButtonTabIndexNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.TabIndex = Convert.ToInt32(comboButtonTabIndexNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonTabIndexNode != null && comboButtonTabIndexNode.InnerText != null)

            XmlNode comboButtonTabStopNode = comboButtonControlNode.SelectSingleNode("TABSTOP");
            if (comboButtonTabStopNode != null && comboButtonTabStopNode.InnerText != null)
            {
                comboButtonControl.TabStop = (comboButtonTabStopNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonTabStopNode != null && comboButtonTabStopNode.InnerText != null)

            // USEWAITCURSOR and VISIBLE use the same TRUE comparison, so a present VISIBLE element
            // with any other text hides the control.
            XmlNode comboButtonUseWaitCursorNode = comboButtonControlNode.SelectSingleNode("USEWAITCURSOR");
            if (comboButtonUseWaitCursorNode != null && comboButtonUseWaitCursorNode.InnerText != null)
            {
                comboButtonControl.UseWaitCursor = (comboButtonUseWaitCursorNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonUseWaitCursorNode != null && comboButtonUseWaitCursorNode.InnerText != null)

            // VALUEMEMBER is copied verbatim and is not checked against any data source here.
            XmlNode comboButtonValueMemberNode = comboButtonControlNode.SelectSingleNode("VALUEMEMBER");
            if (comboButtonValueMemberNode != null && comboButtonValueMemberNode.InnerText != null)
            {
                comboButtonControl.ValueMember = comboButtonValueMemberNode.InnerText;
            } // End of if (comboButtonValueMemberNode != null && comboButtonValueMemberNode.InnerText != null)

            XmlNode comboButtonVisibleNode = comboButtonControlNode.SelectSingleNode("VISIBLE");
            if (comboButtonVisibleNode != null && comboButtonVisibleNode.InnerText != null)
            {
                comboButtonControl.Visible = (comboButtonVisibleNode.InnerText.ToUpper().Equals("TRUE")) ? true : false;
            } // End of if (comboButtonVisibleNode != null && comboButtonVisibleNode.InnerText != null)

            // Each ITEM directly under ITEMS is added as a string, in document order and including
            // duplicates, and elements nested deeper are not matched. An ITEM's value is its full
            // InnerText, so any markup inside it contributes only its text. A missing ITEMS
            // element leaves the list as the constructor left it.
            XmlNode comboButtonCollectionOfItemsNode = comboButtonControlNode.SelectSingleNode("ITEMS");
            if (comboButtonCollectionOfItemsNode != null && comboButtonCollectionOfItemsNode.InnerText != null)
            {
                XmlNodeList tempNodeList = comboButtonCollectionOfItemsNode.SelectNodes("ITEM");
                foreach (XmlNode comboButtonItemNode in tempNodeList)
                {
                    if (comboButtonItemNode != null && comboButtonItemNode.InnerText != null)
                    {
                        comboButtonControl.Items.Add(comboButtonItemNode.InnerText);
                    } // End of if (comboButtonItemNode != null && comboButtonItemNode.InnerText != null)
                } // End of foreach (XmlNode comboButtonItemNode in tempNodeList)
            } // End of if (comboButtonCollectionOfItemsNode != null && comboButtonCollectionOfItemsNode.InnerText != null)

            // the text after the items: a drop-down list shows only the text of an item
            XmlNode comboButtonTextNode = comboButtonControlNode.SelectSingleNode("TEXT");
            // TEXT is read only after SORTED and the items have been applied. Moving this block
            // above the items would assign Text while the list is still empty.
            if (comboButtonTextNode != null && comboButtonTextNode.InnerText != null)
            {
                // TextString receives the value as read, and Text is assigned from TextString
                // rather than from the node.
                comboButtonControl.TextString = comboButtonTextNode.InnerText;
                comboButtonControl.Text = comboButtonControl.TextString;
            } // End of if (comboButtonTextNode != null && comboButtonTextNode.InnerText != null)

            // Each AUTOCOMPLETECC child under AUTOCOMPLETECCS adds its string to
            // AutoCompleteCustomSource in document order. The list is used for suggestions only
            // when AUTOCOMPLETESOURCE, read earlier, selects the custom source.
            XmlNode comboButtonCollectionOfAutoCompleteCustomSourceNode = comboButtonControlNode.SelectSingleNode("AUTOCOMPLETECCS");
            if (comboButtonCollectionOfAutoCompleteCustomSourceNode != null && comboButtonCollectionOfAutoCompleteCustomSourceNode.InnerText != null)
            {
                XmlNodeList tempNodeList = comboButtonCollectionOfAutoCompleteCustomSourceNode.SelectNodes("AUTOCOMPLETECC");
                foreach (XmlNode comboButtonAutoCompleteCustomSourceNode in tempNodeList)
                {
                    if (comboButtonAutoCompleteCustomSourceNode != null && comboButtonAutoCompleteCustomSourceNode.InnerText != null)
                    {
                        comboButtonControl.AutoCompleteCustomSource.Add(comboButtonAutoCompleteCustomSourceNode.InnerText);
                    } // End of if (comboButtonAutoCompleteCustomSourceNode != null && comboButtonAutoCompleteCustomSourceNode.InnerText != null)
                } // End of foreach (XmlNode comboButtonAutoCompleteCustomSourceNode in tempNodeList)
            } // End of if (comboButtonCollectionOfAutoCompleteCustomSourceNode != null && comboButtonCollectionOfAutoCompleteCustomSourceNode.InnerText != null)

            // ZINDEX is stored only in ControlZIndex, and this method itself calls nothing that
            // changes the control's stacking order.
            XmlNode comboButtonZIndexNode = comboButtonControlNode.SelectSingleNode("ZINDEX");
            if (comboButtonZIndexNode != null && comboButtonZIndexNode.InnerText != null)
            {
                try
                {
                    comboButtonControl.ControlZIndex = Convert.ToInt32(comboButtonZIndexNode.InnerText);
                }
                catch
                {
                } // End of try / catch
            } // End of if (comboButtonZIndexNode != null && comboButtonZIndexNode.InnerText != null)

            // RetrieveContainedControls runs last, with the same source node and the fully
            // configured combo box, so everything it does sees every property already set.
            RetrieveContainedControls(comboButtonControlNode, comboButtonControl);

            // Each call returns a new control, and no code in this method adds it to a parent.
            return comboButtonControl;
        } // End of public AppMyCombobox RetrieveComboBoxControlFromXMLNode(XmlNode comboButtonControlNode)
    } // End of public partial class AppXMLControlProperties
} // End of namespace GarmeDor.ScreenShapes
