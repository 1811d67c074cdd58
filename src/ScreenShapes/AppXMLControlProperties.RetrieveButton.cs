/*
 * Rebuilds one AppMyButton from an XML element whose child elements each hold one property as
 * text, such as NAME, BACKCOLOR_R or FONT_SIZE. RetrieveButtonControlFromXMLNode reads these
 * children in a fixed order and turns their text into strings, booleans, integers, enum values,
 * colors, images and a font, then assigns each result to a new button. Most properties are set
 * only when their child exists and converts. A conversion failure in most fields leaves that
 * property as it was and reading continues. Colors, the font, location, margin, sizes and padding
 * are first built from several children, and the button is then passed with its node to
 * RetrieveContainedControls before being returned.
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
        /// buttonControlNode must not be null, because the first SelectSingleNode call is made on
        /// it directly. Each lookup uses a bare child name, so it matches only direct child
        /// elements with exactly that upper-case name, since XML names are case-sensitive. If a
        /// name appears more than once, SelectSingleNode returns the first match in document order
        /// and the later duplicates are ignored. The method returns a new button and does not
        /// change the XML.
        /// </summary>
        public AppMyButton RetrieveButtonControlFromXMLNode(XmlNode buttonControlNode)
        {
            // Properties whose child node is missing keep the value the new button starts with.
            // Font, Location, ActualLocationX/Y, Margin, MaximumSize, MinimumSize, Padding and
            // Size are the exceptions: they are always assigned, and zero or font defaults are
            // used where their nodes are absent.
            AppMyButton Result = new AppMyButton();

            XmlNode buttonNameNode = buttonControlNode.SelectSingleNode("NAME");
            // An element that is present but empty has an empty InnerText, not null, so it passes
            // this test and Name becomes an empty string rather than keeping its previous value.
            if (buttonNameNode != null && buttonNameNode.InnerText != null)
            {
                Result.Name = buttonNameNode.InnerText;
            }

            // The accessible description and name are copied as raw text without trimming, so any
            // whitespace inside the element is kept.
            XmlNode buttonAccessibleDescriptionNode = buttonControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (buttonAccessibleDescriptionNode != null && buttonAccessibleDescriptionNode.InnerText != null)
            {
                Result.AccessibleDescription = buttonAccessibleDescriptionNode.InnerText;
            }

            XmlNode buttonAccessibleNameNode = buttonControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (buttonAccessibleNameNode != null && buttonAccessibleNameNode.InnerText != null)
            {
                Result.AccessibleName = buttonAccessibleNameNode.InnerText;
            }

            // The role is stored as its numeric enum value, not as a member name, so text such as
            // "PushButton" fails the conversion while "43" is accepted.
            XmlNode buttonAccessibleRoleNode = buttonControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (buttonAccessibleRoleNode != null && buttonAccessibleRoleNode.InnerText != null)
            {
                // This try/catch pattern repeats for every numeric field. Convert.ToInt32 throws
                // on non-numeric or empty text and on values outside the int range, and a property
                // setter may reject a value it considers invalid. The empty catch swallows any of
                // these, so the property keeps its existing value and the method moves on to the
                // next node.
                try
                {
                    Result.AccessibleRole = (AccessibleRole)(Convert.ToInt32(buttonAccessibleRoleNode.InnerText));
                }
                catch
                { }
            }

            // Booleans use a case-insensitive comparison with "TRUE". Text such as "true" or
            // "True" gives true, while "1", "yes" or an empty element gives false. A present node
            // therefore always sets the property explicitly, and only an absent node leaves the
            // default in place.
            XmlNode buttonAllowDropNode = buttonControlNode.SelectSingleNode("ALLOWDROP");
            if (buttonAllowDropNode != null && buttonAllowDropNode.InnerText != null)
            {
                Result.AllowDrop = buttonAllowDropNode.InnerText.ToUpper().Equals("TRUE");
            }

            // AnchorStyles is a flags enum, so the stored integer can combine sides. For example,
            // Top (1) plus Left (4) is stored as 5 and restored as Top | Left.
            XmlNode buttonAnchorNode = buttonControlNode.SelectSingleNode("ANCHOR");
            if (buttonAnchorNode != null && buttonAnchorNode.InnerText != null)
            {
                try
                {
                    Result.Anchor = (AnchorStyles)(Convert.ToInt32(buttonAnchorNode.InnerText));
                }
                catch
                { }
            }

            XmlNode buttonAutoEllipsisNode = buttonControlNode.SelectSingleNode("AUTOELLIPSIS");
            if (buttonAutoEllipsisNode != null && buttonAutoEllipsisNode.InnerText != null)
            {
                Result.AutoEllipsis = buttonAutoEllipsisNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonAutoSizeNode = buttonControlNode.SelectSingleNode("AUTOSIZE");
            if (buttonAutoSizeNode != null && buttonAutoSizeNode.InnerText != null)
            {
                Result.AutoSize = buttonAutoSizeNode.InnerText.ToUpper().Equals("TRUE");
            }

            // AutoSizeMode is read as its enum number, in the same way as the other enum fields.
            XmlNode buttonAutoSizeModeNode = buttonControlNode.SelectSingleNode("AUTOSIZEMODE");
            if (buttonAutoSizeModeNode != null && buttonAutoSizeModeNode.InnerText != null)
            {
                try
                {
                    Result.AutoSizeMode = (AutoSizeMode)(Convert.ToInt32(buttonAutoSizeModeNode.InnerText));
                }
                catch
                { }
            }

            // Each color is split across four sibling nodes for alpha, red, green and blue. All
            // four must be present. If any one is missing, the whole color is skipped and
            // BackColor is left unchanged.
            XmlNode buttonBackColor_ANode = buttonControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode buttonBackColor_RNode = buttonControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode buttonBackColor_GNode = buttonControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode buttonBackColor_BNode = buttonControlNode.SelectSingleNode("BACKCOLOR_B");
            if (buttonBackColor_ANode != null && buttonBackColor_ANode.InnerText != null && buttonBackColor_RNode != null && buttonBackColor_RNode.InnerText != null && buttonBackColor_GNode != null && buttonBackColor_GNode.InnerText != null && buttonBackColor_BNode != null && buttonBackColor_BNode.InnerText != null)
            {
                // All four conversions and the FromArgb call share one try block, so a single bad
                // channel discards the whole color. For example, A=255, R=30, G=144, B=255 gives
                // an opaque color, but R=300 is outside FromArgb's 0 to 255 range, and the
                // resulting exception is swallowed.
                try
                {
                    int ButtonColor_A = Convert.ToInt32(buttonBackColor_ANode.InnerText);
                    int ButtonColor_R = Convert.ToInt32(buttonBackColor_RNode.InnerText);
                    int ButtonColor_G = Convert.ToInt32(buttonBackColor_GNode.InnerText);
                    int ButtonColor_B = Convert.ToInt32(buttonBackColor_BNode.InnerText);

                    Result.BackColor = Color.FromArgb(ButtonColor_A, ButtonColor_R, ButtonColor_G, ButtonColor_B);
                }
                catch
                { }
            }

            // The image text is decoded by AppBase64Operations.Base64ToImage. Any exception it
            // raises is swallowed, so undecodable text leaves the button without a background
            // image instead of failing the whole load.
            XmlNode buttonBackgroundImageNode = buttonControlNode.SelectSingleNode("BACKGROUNDIMAGE");
            if (buttonBackgroundImageNode != null && buttonBackgroundImageNode.InnerText != null)
            {
                try
                {
                    Result.BackgroundImage = AppBase64Operations.Base64ToImage(buttonBackgroundImageNode.InnerText);
                }
                catch
                { }
            }

            // BackgroundImageLayout is a numeric enum value, handled with the same
            // convert-and-swallow pattern.
            XmlNode buttonBackgroundImageLayoutNode = buttonControlNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
            if (buttonBackgroundImageLayoutNode != null && buttonBackgroundImageLayoutNode.InnerText != null)
            {
                try
                {
                    Result.BackgroundImageLayout = (ImageLayout)(Convert.ToInt32(buttonBackgroundImageLayoutNode.InnerText));
                }
                catch
                { }
            }

            // The try here guards only the setter, because the boolean comparison itself does not
            // throw for any non-null text.
            XmlNode buttonCausesValidationNode = buttonControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (buttonCausesValidationNode != null && buttonCausesValidationNode.InnerText != null)
            {
                try
                {
                    Result.CausesValidation = buttonCausesValidationNode.InnerText.ToUpper().Equals("TRUE");
                }
                catch
                { }
            }

            // DialogResult is restored from its numeric value, and a value the setter rejects is
            // ignored.
            XmlNode buttonDialogResultNode = buttonControlNode.SelectSingleNode("DIALOGRESULT");
            if (buttonDialogResultNode != null && buttonDialogResultNode.InnerText != null)
            {
                try
                {
                    Result.DialogResult = (DialogResult)(Convert.ToInt32(buttonDialogResultNode.InnerText));
                }
                catch
                { }
            }

            // DOCK is applied after ANCHOR. WinForms keeps only one of the two in effect, so a
            // dock value other than none takes precedence over the anchor restored above.
            XmlNode buttonDockNode = buttonControlNode.SelectSingleNode("DOCK");
            if (buttonDockNode != null && buttonDockNode.InnerText != null)
            {
                try
                {
                    Result.Dock = (DockStyle)(Convert.ToInt32(buttonDockNode.InnerText));
                }
                catch
                { }

            }

            // Enabled follows the same "TRUE" comparison as the other booleans, so any other text
            // disables the button.
            XmlNode buttonEnabledNode = buttonControlNode.SelectSingleNode("ENABLED");
            if (buttonEnabledNode != null && buttonEnabledNode.InnerText != null)
            {
                try
                {
                    Result.Enabled = buttonEnabledNode.InnerText.ToUpper().Equals("TRUE");
                }
                catch
                { }

            }

            // Border color goes to FlatAppearance rather than the button itself. WinForms uses
            // FlatAppearance settings when FlatStyle is Flat, and FLATSTYLE is read further down,
            // so the order of these steps does not affect the result.
            XmlNode buttonBorderColor_ANode = buttonControlNode.SelectSingleNode("BORDERCOLOR_A");
            XmlNode buttonBorderColor_RNode = buttonControlNode.SelectSingleNode("BORDERCOLOR_R");
            XmlNode buttonBorderColor_GNode = buttonControlNode.SelectSingleNode("BORDERCOLOR_G");
            XmlNode buttonBorderColor_BNode = buttonControlNode.SelectSingleNode("BORDERCOLOR_B");

            if (buttonBorderColor_ANode != null && buttonBorderColor_ANode.InnerText != null && buttonBorderColor_RNode != null && buttonBorderColor_RNode.InnerText != null && buttonBorderColor_GNode != null && buttonBorderColor_GNode.InnerText != null && buttonBorderColor_BNode != null && buttonBorderColor_BNode.InnerText != null)
            {
                try
                {
                    int BorderColor_A = Convert.ToInt32(buttonBorderColor_ANode.InnerText);
                    int BorderColor_R = Convert.ToInt32(buttonBorderColor_RNode.InnerText);
                    int BorderColor_G = Convert.ToInt32(buttonBorderColor_GNode.InnerText);
                    int BorderColor_B = Convert.ToInt32(buttonBorderColor_BNode.InnerText);

                    Result.FlatAppearance.BorderColor = Color.FromArgb(BorderColor_A, BorderColor_R, BorderColor_G, BorderColor_B);
                }
                catch
                { }
            }

            // BorderSize is an integer number of pixels. A value the FlatAppearance setter
            // refuses, such as a negative number, is swallowed and the existing size stays.
            XmlNode buttonBorderSizeNode = buttonControlNode.SelectSingleNode("BORDERSIZE");
            if (buttonBorderSizeNode != null && buttonBorderSizeNode.InnerText != null)
            {
                try
                {
                    Result.FlatAppearance.BorderSize = Convert.ToInt32(buttonBorderSizeNode.InnerText);
                }
                catch
                { }

            }

            // The checked back color uses the same four-channel rule: all four nodes must exist
            // and each must convert within 0 to 255.
            XmlNode buttonCheckedBackColor_ANode = buttonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_A");
            XmlNode buttonCheckedBackColor_RNode = buttonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_R");
            XmlNode buttonCheckedBackColor_GNode = buttonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_G");
            XmlNode buttonCheckedBackColor_BNode = buttonControlNode.SelectSingleNode("CHECKEDBACKCOLOR_B");
            if (buttonCheckedBackColor_ANode != null && buttonCheckedBackColor_ANode.InnerText != null && buttonCheckedBackColor_RNode != null && buttonCheckedBackColor_RNode.InnerText != null && buttonCheckedBackColor_GNode != null && buttonCheckedBackColor_GNode.InnerText != null && buttonCheckedBackColor_BNode != null && buttonCheckedBackColor_BNode.InnerText != null)
            {
                try
                {
                    int CheckedBackColor_A = Convert.ToInt32(buttonCheckedBackColor_ANode.InnerText);
                    int CheckedBackColor_R = Convert.ToInt32(buttonCheckedBackColor_RNode.InnerText);
                    int CheckedBackColor_G = Convert.ToInt32(buttonCheckedBackColor_GNode.InnerText);
                    int CheckedBackColor_B = Convert.ToInt32(buttonCheckedBackColor_BNode.InnerText);

                    Result.FlatAppearance.CheckedBackColor = Color.FromArgb(CheckedBackColor_A, CheckedBackColor_R, CheckedBackColor_G, CheckedBackColor_B);
                }
                catch
                { }
            }

            // The back color shown while the mouse button is pressed, assembled with the same
            // all-or-nothing channel rule.
            XmlNode buttonMouseDownBackColor_ANode = buttonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_A");
            XmlNode buttonMouseDownBackColor_RNode = buttonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_R");
            XmlNode buttonMouseDownBackColor_GNode = buttonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_G");
            XmlNode buttonMouseDownBackColor_BNode = buttonControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_B");
            if (buttonMouseDownBackColor_ANode != null && buttonMouseDownBackColor_ANode.InnerText != null && buttonMouseDownBackColor_RNode != null && buttonMouseDownBackColor_RNode.InnerText != null && buttonMouseDownBackColor_GNode != null && buttonMouseDownBackColor_GNode.InnerText != null && buttonMouseDownBackColor_BNode != null && buttonMouseDownBackColor_BNode.InnerText != null)
            {
                try
                {
                    int MouseDownBackColor_A = Convert.ToInt32(buttonMouseDownBackColor_ANode.InnerText);
                    int MouseDownBackColor_R = Convert.ToInt32(buttonMouseDownBackColor_RNode.InnerText);
                    int MouseDownBackColor_G = Convert.ToInt32(buttonMouseDownBackColor_GNode.InnerText);
                    int MouseDownBackColor_B = Convert.ToInt32(buttonMouseDownBackColor_BNode.InnerText);

                    Result.FlatAppearance.MouseDownBackColor = Color.FromArgb(MouseDownBackColor_A, MouseDownBackColor_R, MouseDownBackColor_G, MouseDownBackColor_B);
                }
                catch
                { }
            }

            // The hover back color, again taken only when all four channels are present and valid.
            XmlNode buttonMouseOverBackColor_ANode = buttonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_A");
            XmlNode buttonMouseOverBackColor_RNode = buttonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_R");
            XmlNode buttonMouseOverBackColor_GNode = buttonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_G");
            XmlNode buttonMouseOverBackColor_BNode = buttonControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_B");
            if (buttonMouseOverBackColor_ANode != null && buttonMouseOverBackColor_ANode.InnerText != null && buttonMouseOverBackColor_RNode != null && buttonMouseOverBackColor_RNode.InnerText != null && buttonMouseOverBackColor_GNode != null && buttonMouseOverBackColor_GNode.InnerText != null && buttonMouseOverBackColor_BNode != null && buttonMouseOverBackColor_BNode.InnerText != null)
            {
                try
                {
                    int MouseOverBackColor_A = Convert.ToInt32(buttonMouseOverBackColor_ANode.InnerText);
                    int MouseOverBackColor_R = Convert.ToInt32(buttonMouseOverBackColor_RNode.InnerText);
                    int MouseOverBackColor_G = Convert.ToInt32(buttonMouseOverBackColor_GNode.InnerText);
                    int MouseOverBackColor_B = Convert.ToInt32(buttonMouseOverBackColor_BNode.InnerText);

                    Result.FlatAppearance.MouseOverBackColor = Color.FromArgb(MouseOverBackColor_A, MouseOverBackColor_R, MouseOverBackColor_G, MouseOverBackColor_B);
                }
                catch
                { }
            }

            // FlatStyle is restored from its enum number. It decides whether the FlatAppearance
            // colors and border above are used when the button is drawn.
            XmlNode buttonFlatStyleNode = buttonControlNode.SelectSingleNode("FLATSTYLE");
            if (buttonFlatStyleNode != null && buttonFlatStyleNode.InnerText != null)
            {
                try
                {
                    Result.FlatStyle = (FlatStyle)(Convert.ToInt32(buttonFlatStyleNode.InnerText));
                }
                catch
                { }
            }

            // The font is collected into these locals first, because Font is immutable and must be
            // created in one constructor call. Each FONT_ node overrides only its own local.
            // Without any FONT_ nodes the font is still built, using an empty name, size 8.25,
            // unit 0, character set 0 and no style flags.
            string ButtonFontName = string.Empty;
            float ButtonFontSize = 8.25F;
            int ButtonFontUnit = 0;
            bool ButtonFontBold = false;
            int ButtonFontGdiCharSet = 0;
            bool ButtonFontGdiVerticalFont = false;
            bool ButtonFontItalic = false;
            bool ButtonFontStrikeout = false;
            bool ButtonFontUnderline = false;

            XmlNode buttonFontNameNode = buttonControlNode.SelectSingleNode("FONT_NAME");
            if (buttonFontNameNode != null && buttonFontNameNode.InnerText != null)
            {
                ButtonFontName = buttonFontNameNode.InnerText;
            }

            // float.Parse uses the current culture's number format. Text it cannot parse leaves
            // the size at 8.25.
            XmlNode buttonFontSizeNode = buttonControlNode.SelectSingleNode("FONT_SIZE");
            if (buttonFontSizeNode != null && buttonFontSizeNode.InnerText != null)
            {
                try
                {
                    ButtonFontSize = float.Parse(buttonFontSizeNode.InnerText);
                }
                catch
                { }
            }

            // The unit is kept as an integer here and cast to GraphicsUnit only when the font is
            // built.
            XmlNode buttonFontUnitNode = buttonControlNode.SelectSingleNode("FONT_UNIT");
            if (buttonFontUnitNode != null && buttonFontUnitNode.InnerText != null)
            {
                try
                {
                    ButtonFontUnit = Convert.ToInt32(buttonFontUnitNode.InnerText);
                }
                catch
                { }
            }


            XmlNode buttonFontBoldNode = buttonControlNode.SelectSingleNode("FONT_BOLD");
            if (buttonFontBoldNode != null && buttonFontBoldNode.InnerText != null)
            {
                ButtonFontBold = buttonFontBoldNode.InnerText.ToUpper().Equals("TRUE");
            }

            // The GDI character set is read as an int and later narrowed to byte for the Font
            // constructor.
            XmlNode buttonFontGdiCharSetNode = buttonControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (buttonFontGdiCharSetNode != null && buttonFontGdiCharSetNode.InnerText != null)
            {
                try
                {
                    ButtonFontGdiCharSet = Convert.ToInt32(buttonFontGdiCharSetNode.InnerText);
                }
                catch
                { }
            }

            XmlNode buttonFontGdiVerticalFontNode = buttonControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (buttonFontGdiVerticalFontNode != null && buttonFontGdiVerticalFontNode.InnerText != null)
            {
                ButtonFontGdiVerticalFont = buttonFontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonFontItalicNode = buttonControlNode.SelectSingleNode("FONT_ITALIC");
            if (buttonFontItalicNode != null && buttonFontItalicNode.InnerText != null)
            {
                ButtonFontItalic = buttonFontItalicNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonFontStrikeoutNode = buttonControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (buttonFontStrikeoutNode != null && buttonFontStrikeoutNode.InnerText != null)
            {
                ButtonFontStrikeout = buttonFontStrikeoutNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonFontUnderlineNode = buttonControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (buttonFontUnderlineNode != null && buttonFontUnderlineNode.InnerText != null)
            {
                ButtonFontUnderline = buttonFontUnderlineNode.InnerText.ToUpper().Equals("TRUE");
            }

            // Style starts at Regular (0), and each true flag is OR-ed in. For example, bold (1)
            // and underline (4) give a combined style value of 5.
            FontStyle buttonFontStyle = FontStyle.Regular;

            if (ButtonFontBold)
            {
                buttonFontStyle |= FontStyle.Bold;
            }

            if (ButtonFontItalic)
            {
                buttonFontStyle |= FontStyle.Italic;
            }

            if (ButtonFontStrikeout)
            {
                buttonFontStyle |= FontStyle.Strikeout;
            }

            if (ButtonFontUnderline)
            {
                buttonFontStyle |= FontStyle.Underline;
            }

            // Unlike most steps, creating the font is not wrapped in try/catch. An exception from
            // the Font constructor, such as one for a FONT_SIZE of zero or less, therefore
            // propagates out of this method to the caller, and no button is returned.
            GraphicsUnit buttonGraphicsUnit = (GraphicsUnit)ButtonFontUnit;
            Font ButtonFont = new Font(ButtonFontName, ButtonFontSize, buttonFontStyle, buttonGraphicsUnit, (byte)ButtonFontGdiCharSet, ButtonFontGdiVerticalFont);
            Result.Font = ButtonFont;

            // ForeColor uses the same rule as the other colors: four nodes that must all be
            // present and all in range before anything is assigned.
            XmlNode buttonForeColor_A_Node = buttonControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode buttonForeColor_R_Node = buttonControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode buttonForeColor_G_Node = buttonControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode buttonForeColor_B_Node = buttonControlNode.SelectSingleNode("FORECOLOR_B");

            if (buttonForeColor_A_Node != null && buttonForeColor_A_Node.InnerText != null && buttonForeColor_R_Node != null && buttonForeColor_R_Node.InnerText != null && buttonForeColor_G_Node != null && buttonForeColor_G_Node.InnerText != null && buttonForeColor_B_Node != null && buttonForeColor_B_Node.InnerText != null)
            {
                try
                {
                    int ButtonForeColor_A = Convert.ToInt32(buttonForeColor_A_Node.InnerText);
                    int ButtonForeColor_R = Convert.ToInt32(buttonForeColor_R_Node.InnerText);
                    int ButtonForeColor_G = Convert.ToInt32(buttonForeColor_G_Node.InnerText);
                    int ButtonForeColor_B = Convert.ToInt32(buttonForeColor_B_Node.InnerText);

                    Result.ForeColor = Color.FromArgb(ButtonForeColor_A, ButtonForeColor_R, ButtonForeColor_G, ButtonForeColor_B);
                }
                catch
                { }

            }

            // IMAGE is decoded the same way as BACKGROUNDIMAGE, and a decoding failure leaves
            // Image as it was.
            XmlNode buttonImageNode = buttonControlNode.SelectSingleNode("IMAGE");
            if (buttonImageNode != null && buttonImageNode.InnerText != null)
            {
                try
                {
                    Result.Image = AppBase64Operations.Base64ToImage(buttonImageNode.InnerText);
                }
                catch
                { }
            }

            // ContentAlignment values are bit positions, not a 0-based sequence. For example,
            // MiddleCenter is stored as 32, and text such as "5" does not match any single
            // alignment.
            XmlNode buttonImageAlignNode = buttonControlNode.SelectSingleNode("IMAGEALIGN");
            if (buttonImageAlignNode != null && buttonImageAlignNode.InnerText != null)
            {
                try
                {
                    Result.ImageAlign = (ContentAlignment)(Convert.ToInt32(buttonImageAlignNode.InnerText));
                }
                catch
                { }
            }

            // ImageIndex is restored before ImageKey. When both nodes are present, the key is
            // assigned last.
            XmlNode buttonImageIndexNode = buttonControlNode.SelectSingleNode("IMAGEINDEX");
            if (buttonImageIndexNode != null && buttonImageIndexNode.InnerText != null)
            {
                try
                {
                    Result.ImageIndex = Convert.ToInt32(buttonImageIndexNode.InnerText);
                }
                catch
                { }
            }

            // ImageKey is copied as raw text with no conversion, so it cannot fail.
            XmlNode buttonImageKeyNode = buttonControlNode.SelectSingleNode("IMAGEKEY");
            if (buttonImageKeyNode != null && buttonImageKeyNode.InnerText != null)
            {
                Result.ImageKey = buttonImageKeyNode.InnerText;
            }

            // X and Y default to 0, so a missing or unreadable coordinate places the button on
            // that axis at the container's origin.
            int buttonLocationX = 0;
            int buttonLocationY = 0;
            XmlNode buttonLocationXNode = buttonControlNode.SelectSingleNode("LOCATION_X");
            if (buttonLocationXNode != null && buttonLocationXNode.InnerText != null)
            {
                try
                {
                    buttonLocationX = Convert.ToInt32(buttonLocationXNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonLocationYNode = buttonControlNode.SelectSingleNode("LOCATION_Y");
            if (buttonLocationYNode != null && buttonLocationYNode.InnerText != null)
            {
                try
                {
                    buttonLocationY = Convert.ToInt32(buttonLocationYNode.InnerText);
                }
                catch
                { }
            }
            // The same two values also go into ActualLocationX and ActualLocationY, so right after
            // loading those fields equal Location.
            Result.Location = new Point(buttonLocationX, buttonLocationY);
            Result.ActualLocationX = buttonLocationX;
            Result.ActualLocationY = buttonLocationY;



            // The four margin sides default to 0 and are read independently, so one bad side does
            // not affect the others.
            int buttonMarginLeft = 0;
            int buttonMarginTop = 0;
            int buttonMarginRight = 0;
            int buttonMarginBottom = 0;
            XmlNode buttonMarginLeftNode = buttonControlNode.SelectSingleNode("MARGIN_LEFT");
            if (buttonMarginLeftNode != null && buttonMarginLeftNode.InnerText != null)
            {
                try
                {
                    buttonMarginLeft = Convert.ToInt32(buttonMarginLeftNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonMarginTopNode = buttonControlNode.SelectSingleNode("MARGIN_TOP");
            if (buttonMarginTopNode != null && buttonMarginTopNode.InnerText != null)
            {
                try
                {
                    buttonMarginTop = Convert.ToInt32(buttonMarginTopNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonMarginRightNode = buttonControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (buttonMarginRightNode != null && buttonMarginRightNode.InnerText != null)
            {
                try
                {
                    buttonMarginRight = Convert.ToInt32(buttonMarginRightNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonmarginBottomNode = buttonControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (buttonmarginBottomNode != null && buttonmarginBottomNode.InnerText != null)
            {
                try
                {
                    buttonMarginBottom = Convert.ToInt32(buttonmarginBottomNode.InnerText);
                }
                catch
                { }
            }
            // Padding takes its sides in the order left, top, right, bottom, which matches the
            // order in which the nodes were read.
            Result.Margin = new Padding(buttonMarginLeft, buttonMarginTop, buttonMarginRight, buttonMarginBottom);


            // When the nodes are absent, MaximumSize becomes 0 by 0, which WinForms treats as no
            // maximum. A width given without a height limits only the width.
            int buttonMaximumSizeWidth = 0;
            int buttonMaximumSizeHeight = 0;
            XmlNode buttonMaximumSizeWidthNode = buttonControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (buttonMaximumSizeWidthNode != null && buttonMaximumSizeWidthNode.InnerText != null)
            {
                try
                {
                    buttonMaximumSizeWidth = Convert.ToInt32(buttonMaximumSizeWidthNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonMaximumSizeHeightNode = buttonControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (buttonMaximumSizeHeightNode != null && buttonMaximumSizeHeightNode.InnerText != null)
            {
                try
                {
                    buttonMaximumSizeHeight = Convert.ToInt32(buttonMaximumSizeHeightNode.InnerText);
                }
                catch
                { }
            }
            Result.MaximumSize = new Size(buttonMaximumSizeWidth, buttonMaximumSizeHeight);

            // MinimumSize also defaults to 0 by 0, meaning no minimum, and each dimension is read
            // on its own.
            int buttonMinimumSizeWidth = 0;
            int buttonMinimumSizeHeight = 0;
            XmlNode buttonMinimumSizeWidthNode = buttonControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (buttonMinimumSizeWidthNode != null && buttonMinimumSizeWidthNode.InnerText != null)
            {
                try
                {
                    buttonMinimumSizeWidth = Convert.ToInt32(buttonMinimumSizeWidthNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonMinimumSizeHeightNode = buttonControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (buttonMinimumSizeHeightNode != null && buttonMinimumSizeHeightNode.InnerText != null)
            {
                try
                {
                    buttonMinimumSizeHeight = Convert.ToInt32(buttonMinimumSizeHeightNode.InnerText);
                }
                catch
                { }
            }
            Result.MinimumSize = new Size(buttonMinimumSizeWidth, buttonMinimumSizeHeight);


            // Padding sides are read the same way as margin sides, defaulting to 0 each.
            int buttonPaddingLeft = 0;
            int buttonPaddingTop = 0;
            int buttonPaddingRight = 0;
            int buttonPaddingBottom = 0;
            XmlNode buttonPaddingLeftNode = buttonControlNode.SelectSingleNode("PADDING_LEFT");
            if (buttonPaddingLeftNode != null && buttonPaddingLeftNode.InnerText != null)
            {
                try
                {
                    buttonPaddingLeft = Convert.ToInt32(buttonPaddingLeftNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonPaddingTopNode = buttonControlNode.SelectSingleNode("PADDING_TOP");
            if (buttonPaddingTopNode != null && buttonPaddingTopNode.InnerText != null)
            {
                try
                {
                    buttonPaddingTop = Convert.ToInt32(buttonPaddingTopNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonPaddingRightNode = buttonControlNode.SelectSingleNode("PADDING_RIGHT");
            if (buttonPaddingRightNode != null && buttonPaddingRightNode.InnerText != null)
            {
                try
                {
                    buttonPaddingRight = Convert.ToInt32(buttonPaddingRightNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonPaddingBottomNode = buttonControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (buttonPaddingBottomNode != null && buttonPaddingBottomNode.InnerText != null)
            {
                try
                {
                    buttonPaddingBottom = Convert.ToInt32(buttonPaddingBottomNode.InnerText);
                }
                catch
                { }
            }

            Result.Padding = new Padding(buttonPaddingLeft, buttonPaddingTop, buttonPaddingRight, buttonPaddingBottom);

            // RightToLeft is a numeric enum value, handled like the other enum fields.
            XmlNode buttonRightToLeftNode = buttonControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (buttonRightToLeftNode != null && buttonRightToLeftNode.InnerText != null)
            {
                try
                {
                    Result.RightToLeft = (RightToLeft)(Convert.ToInt32(buttonRightToLeftNode.InnerText));
                }
                catch
                { }
            }


            // Width and height default to 0. A missing WIDTH or HEIGHT node produces a button that
            // is zero in that dimension.
            int buttonWidth = 0;
            int buttonHeight = 0;
            XmlNode buttonWidthNode = buttonControlNode.SelectSingleNode("WIDTH");
            if (buttonWidthNode != null && buttonWidthNode.InnerText != null)
            {
                try
                {
                    buttonWidth = Convert.ToInt32(buttonWidthNode.InnerText);
                }
                catch
                { }
            }
            XmlNode buttonHeightNode = buttonControlNode.SelectSingleNode("HEIGHT");
            if (buttonHeightNode != null && buttonHeightNode.InnerText != null)
            {
                try
                {
                    buttonHeight = Convert.ToInt32(buttonHeightNode.InnerText);
                }
                catch
                { }
            }
            // Size is assigned after MinimumSize and MaximumSize, so the control applies those
            // limits to it. For example, a minimum width of 80 turns a stored width of 50 into 80.
            Result.Size = new Size(buttonWidth, buttonHeight);

            // TabIndex is an integer. A value the setter rejects, such as a negative number, is
            // swallowed.
            XmlNode buttonTabIndexNode = buttonControlNode.SelectSingleNode("TABINDEX");
            if (buttonTabIndexNode != null && buttonTabIndexNode.InnerText != null)
            {
                try
                {
                    Result.TabIndex = Convert.ToInt32(buttonTabIndexNode.InnerText);
                }
                catch
                { }
            }

            XmlNode buttonTabStopNode = buttonControlNode.SelectSingleNode("TABSTOP");
            if (buttonTabStopNode != null && buttonTabStopNode.InnerText != null)
            {
                Result.TabStop = buttonTabStopNode.InnerText.ToUpper().Equals("TRUE");
            }

            // Text is copied verbatim, and an empty element sets an empty caption.
            XmlNode buttonTextNode = buttonControlNode.SelectSingleNode("TEXT");
            if (buttonTextNode != null && buttonTextNode.InnerText != null)
            {
                Result.Text = buttonTextNode.InnerText;
            }

            // TextAlign uses the same bit-valued ContentAlignment numbers as IMAGEALIGN.
            XmlNode buttonTextAlignNode = buttonControlNode.SelectSingleNode("TEXTALIGN");
            if (buttonTextAlignNode != null && buttonTextAlignNode.InnerText != null)
            {
                try
                {
                    Result.TextAlign = (ContentAlignment)(Convert.ToInt32(buttonTextAlignNode.InnerText));
                }
                catch
                { }
            }


            // TextImageRelation is stored as its enum number and restored with the same
            // convert-and-swallow pattern.
            XmlNode buttonTextImageRelationNode = buttonControlNode.SelectSingleNode("TEXTIMAGERELATION");
            if (buttonTextImageRelationNode != null && buttonTextImageRelationNode.InnerText != null)
            {
                try
                {
                    Result.TextImageRelation = (TextImageRelation)(Convert.ToInt32(buttonTextImageRelationNode.InnerText));
                }
                catch
                { }
            }

            // The remaining boolean flags follow the "TRUE" rule: any other text in a present node
            // sets false.
            XmlNode buttonUseCompatibleTextRenderingNode = buttonControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (buttonUseCompatibleTextRenderingNode != null && buttonUseCompatibleTextRenderingNode.InnerText != null)
            {
                Result.UseCompatibleTextRendering = buttonUseCompatibleTextRenderingNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonUseMnemonicNode = buttonControlNode.SelectSingleNode("USEMNEMONIC");
            if (buttonUseMnemonicNode != null && buttonUseMnemonicNode.InnerText != null)
            {
                Result.UseMnemonic = buttonUseMnemonicNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonUseVisualStyleBackColorNode = buttonControlNode.SelectSingleNode("USEVISUALSTYLEBACKCOLOR");
            if (buttonUseVisualStyleBackColorNode != null && buttonUseVisualStyleBackColorNode.InnerText != null)
            {
                Result.UseVisualStyleBackColor = buttonUseVisualStyleBackColorNode.InnerText.ToUpper().Equals("TRUE");
            }

            XmlNode buttonUseWaitCursorNode = buttonControlNode.SelectSingleNode("USEWAITCURSOR");
            if (buttonUseWaitCursorNode != null && buttonUseWaitCursorNode.InnerText != null)
            {
                Result.UseWaitCursor = buttonUseWaitCursorNode.InnerText.ToUpper().Equals("TRUE");
            }

            // Visible is set on a button that is not yet in a container, so the stored value is
            // recorded here and applies once the button is placed on a form.
            XmlNode buttonVisibleNode = buttonControlNode.SelectSingleNode("VISIBLE");
            if (buttonVisibleNode != null && buttonVisibleNode.InnerText != null)
            {
                Result.Visible = buttonVisibleNode.InnerText.ToUpper().Equals("TRUE");
            }

            // ZINDEX is stored in ControlZIndex as a plain integer. This method does not change
            // the button's position in any control collection.
            XmlNode buttonZIndexNode = buttonControlNode.SelectSingleNode("ZINDEX");
            if (buttonZIndexNode != null && buttonZIndexNode.InnerText != null)
            {
                try
                {
                    Result.ControlZIndex = Convert.ToInt32(buttonZIndexNode.InnerText);
                }
                catch
                { }
            }

            // The click action is an AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE value
            // stored by number. Non-numeric text leaves Click_Event unchanged.
            XmlNode buttonClickEventNode = buttonControlNode.SelectSingleNode("CLICK_EVENT");
            if (buttonClickEventNode != null && buttonClickEventNode.InnerText != null)
            {
                try
                {
                    Result.Click_Event = (AppPrimaryWrapperDefinitions.BUTTON_CLICK_ACTION_TYPE)(Convert.ToInt32(buttonClickEventNode.InnerText));
                }
                catch
                { }
            }

            // The message box text is stored as a string alongside the click action, with no
            // conversion.
            XmlNode buttonClickEventMsgBoxNode = buttonControlNode.SelectSingleNode("CLICK_EVENT_MESSAGE_BOX");
            if (buttonClickEventMsgBoxNode != null && buttonClickEventMsgBoxNode.InnerText != null)
            {
                Result.Click_Event_MessageBox = buttonClickEventMsgBoxNode.InnerText;
            }

            // The URL is kept as raw text and is not checked or parsed here.
            XmlNode buttonClickEventFollowURLNode = buttonControlNode.SelectSingleNode("CLICK_EVENT_FOLLOW_URL");
            if (buttonClickEventFollowURLNode != null && buttonClickEventFollowURLNode.InnerText != null)
            {
                Result.Click_Event_Follow_URL = buttonClickEventFollowURLNode.InnerText;
            }

            // RetrieveContainedControls runs only after every property of the button has been set,
            // and it receives the same XML node together with the finished button.
            RetrieveContainedControls(buttonControlNode, Result);

            // The button is returned without being added to any parent control.
            return Result;

    
        }
    }
}
