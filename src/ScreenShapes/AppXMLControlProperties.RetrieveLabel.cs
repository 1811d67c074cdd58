/*
 * Builds an AppMyLabel from an XML element in which each child element, named in upper case such
 * as NAME, TEXT or FORECOLOR_R, carries one property as text. The single method creates a default
 * label, reads the children one at a time in a fixed order, and assigns each value it can convert,
 * so a missing child leaves the label's own default in place. Colour, font, location, margin,
 * padding and size values are gathered from several children into locals and assigned in one step.
 * The finished label and the same node go to RetrieveContainedControls before the label is
 * returned.
 */
using System;
using GarmeDor.PrimaryProjects;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {

    /// <summary>
    /// This function retrieves label from the node provided
    /// </summary>
    /// <param name="labelControlNode">It represents the node which is the specific control in the XML</param>
    /// <returns>It returns the control representing an object which is bined with the XML node</returns>
    public AppMyLabel RetrieveLabelControlFromXMLNode(XmlNode labelControlNode)
        {
            // Every property below is applied to this one instance. A child that is absent or
            // whose text cannot be converted leaves the value this constructor gave, except for
            // Font, Location, Margin, MaximumSize, MinimumSize, Padding and Size: these are always
            // assigned from locals that start at fixed defaults.
            AppMyLabel mylabel = new AppMyLabel(); // initialized to default
           

            // SelectSingleNode takes an XPath relative to the given node, so "NAME" matches a
            // direct child element with that name, and if there are several only the first is
            // used. A null labelControlNode throws NullReferenceException here, before any
            // property is read.
            XmlNode nameNode = labelControlNode.SelectSingleNode("NAME");
            if (nameNode != null)
            {
                if (nameNode.InnerText != null)
                {
                  
                    // The text is copied as it stands, without trimming, so an empty NAME element
                    // gives the label an empty name rather than keeping the default.
                    mylabel.Name = nameNode.InnerText;
                }
            }


            XmlNode accessibledescriptionNode = labelControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (accessibledescriptionNode != null)
            {
                if (accessibledescriptionNode.InnerText != null)
                {

                    mylabel.AccessibleDescription = accessibledescriptionNode.InnerText;
                }
            }

            // Like NAME and ACCESSIBLEDESCRIPTION, this string property needs no conversion and so
            // has no try around it.
            XmlNode accessiblenameNode = labelControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (accessiblenameNode != null)
            {
                if (accessiblenameNode.InnerText != null)
                {

                    mylabel.AccessibleName = accessiblenameNode.InnerText;
                }
            }

            XmlNode accessibleroleNode = labelControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (accessibleroleNode != null)
            {
                if (accessibleroleNode.InnerText != null)
                {
                    try
                    {
                        // The integer is cast straight to AccessibleRole without a range check.
                        // Non-numeric or empty text makes Convert.ToInt32 throw, and the empty
                        // catch keeps the default role.
                        mylabel.AccessibleRole = (AccessibleRole)(Convert.ToInt32(accessibleroleNode.InnerText));
                    }
                    catch
                    {

                    }
                }
            }
            XmlNode allowDropNode = labelControlNode.SelectSingleNode("ALLOWDROP");
            if (allowDropNode != null)
            {
                if (allowDropNode.InnerText != null)
                {
                    // Boolean children compare the upper-cased text with "TRUE", so "true" and
                    // "True" give true. Any other text, including "1", "yes" or an empty element,
                    // gives false rather than leaving the default. The same rule holds for every
                    // boolean property and font flag below.
                    mylabel.AllowDrop = allowDropNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            XmlNode anchorNode = labelControlNode.SelectSingleNode("ANCHOR");
            if (anchorNode != null)
            {
                if (anchorNode.InnerText != null)
                {
                    try
                    {

                        // ANCHOR holds the numeric value of the combined AnchorStyles flags. For
                        // example, 5 is Top (1) plus Left (4), and 15 anchors all four sides.
                        mylabel.Anchor = (AnchorStyles)(Convert.ToInt32(anchorNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode autoEllipsisNode = labelControlNode.SelectSingleNode("AUTOELLIPSIS");
            if (autoEllipsisNode != null)
            {
                if (autoEllipsisNode.InnerText != null)
                {
                    mylabel.AutoEllipsis= autoEllipsisNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            XmlNode autoSizeNode = labelControlNode.SelectSingleNode("AUTOSIZE");
            if (autoSizeNode != null)
            {
                if (autoSizeNode.InnerText != null)
                {
                    // AutoSize is applied here, before Size is assigned further down, so the WIDTH
                    // and HEIGHT assignment happens with this setting already in effect.
                    mylabel.AutoSize = autoSizeNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            // All four BACKCOLOR_ children must exist for the colour to be read at all. If any one
            // is missing, the whole block is skipped and the default background stays.
            XmlNode back_aNode = labelControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode back_rNode = labelControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode back_gNode = labelControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode back_bNode = labelControlNode.SelectSingleNode("BACKCOLOR_B");
            // These locals get values only inside the try, and they are read only after all four
            // conversions have succeeded.
            int back_a; int back_r; int back_g; int back_b;
            if (back_aNode != null && back_rNode != null && back_gNode != null && back_bNode != null)
            {
                // even if any of the R G B A information is absent the following exception catching ensures that the default is not disturbed because the XML node retrieved will be null
                if (back_aNode.InnerText != null && back_rNode.InnerText != null && back_gNode.InnerText != null && back_bNode.InnerText != null)
                {
                    try
                    {
                        // The four conversions and FromArgb run inside one try, and the assignment
                        // is the last step, so a bad component leaves BackColor untouched rather
                        // than partly set. Color.FromArgb throws for any component outside 0 to
                        // 255, and the catch swallows that too. For example, A=255, R=0, G=0,
                        // B=255 gives opaque blue.
                        back_a = Convert.ToInt32(back_aNode.InnerText);
                        back_r = Convert.ToInt32(back_rNode.InnerText);
                        back_g = Convert.ToInt32(back_gNode.InnerText);
                        back_b = Convert.ToInt32(back_bNode.InnerText);
                        mylabel.BackColor = Color.FromArgb(back_a, back_r, back_g, back_b);
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode borderStyleNode = labelControlNode.SelectSingleNode("BORDERSTYLE");
            if (borderStyleNode != null)
            {
                if (borderStyleNode.InnerText != null)
                {
                    try
                    {
                        // If the conversion fails, or the setter rejects the cast value, the
                        // exception lands in the empty catch and BorderStyle keeps its default.
                        mylabel.BorderStyle = (BorderStyle)(Convert.ToInt32(borderStyleNode.InnerText));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode causesValidationNode = labelControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (causesValidationNode != null)
            {
                if (causesValidationNode.InnerText != null)
                {
                    try
                    {
                        // The try here only guards ToUpper and Equals on text already known to be
                        // non-null, so the value always follows the TRUE rule.
                        mylabel.CausesValidation = (causesValidationNode.InnerText.ToUpper().Equals("TRUE"));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode dockNode = labelControlNode.SelectSingleNode("DOCK");
            if (dockNode != null)
            {
                if (dockNode.InnerText != null)
                {
                    try
                    {
                        // DOCK is the integer value of a DockStyle member. It is cast without
                        // checking, so a value the setter rejects is swallowed by the catch.
                        mylabel.Dock = (DockStyle)(Convert.ToInt32(dockNode.InnerText));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }


            XmlNode enabledNode = labelControlNode.SelectSingleNode("ENABLED");
            if (enabledNode != null)
            {
                if (enabledNode.InnerText != null)
                {
                    try
                    {
                        mylabel.Enabled = (enabledNode.InnerText.ToUpper().Equals("TRUE"));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode flatStyleNode = labelControlNode.SelectSingleNode("FLATSTYLE");
            if (flatStyleNode != null)
            {
                if (flatStyleNode.InnerText != null)
                {
                    try
                    {
                        // FLATSTYLE follows the same integer-to-enum pattern. Empty or non-numeric
                        // text keeps the default style.
                        mylabel.FlatStyle = (FlatStyle)(Convert.ToInt32(flatStyleNode.InnerText));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            // make sure font for text is built on all its attributes - even if any of them is absent the default initialization for the control is not disturbed
            // get default values for a font
            string font_name = string.Empty;     
            // These locals stand in for any FONT_ child that is absent or unparsable. font_name
            // starts empty, the size is 8.25, and unit 0 is the first GraphicsUnit member, World.
            // With no FONT_ children at all, the Font is built entirely from these values.
            float font_size = 8.25f;
            int font_unit = 0;
            bool font_bold = false;
            int font_gdicharset = 0;
            bool font_gdiverticalfont = false;
            bool font_italic = false;
            bool font_strikeout = false;
            bool font_underline = false;
            

            
            
            XmlNode font_nameNode = labelControlNode.SelectSingleNode("FONT_NAME");
            if (font_nameNode != null)
            {
                if (font_nameNode.InnerText != null)
                {
                    
                    // An empty FONT_NAME element still replaces the name, with an empty string.
                    font_name=font_nameNode.InnerText;
                }
            }
            

            XmlNode font_sizeNode = labelControlNode.SelectSingleNode("FONT_SIZE");
            if (font_sizeNode != null)
            {
                if (font_sizeNode.InnerText != null)
                {
                    try
                    {
                        // float.Parse follows the current culture, so whether "8.25" or "8,25"
                        // parses depends on the machine's settings. A failure keeps 8.25.
                        font_size = float.Parse(font_sizeNode.InnerText);
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode font_unitNode = labelControlNode.SelectSingleNode("FONT_UNIT");
            if (font_unitNode != null)
            {
                if (font_unitNode.InnerText != null)
                {
                    try
                    {
                        // The parsed number is kept as an int and only cast to GraphicsUnit when
                        // the Font is built, without a range check.
                        font_unit = Convert.ToInt32(font_unitNode.InnerText);
                    }
                    catch
                    {
                       // left unhandled for initialization
                    }
                }
            }

            XmlNode font_boldNode = labelControlNode.SelectSingleNode("FONT_BOLD");
            if (font_boldNode != null)
            {
                if (font_boldNode.InnerText != null)
                {
                        // Unlike the numeric font children, the four style flags cannot throw, so
                        // they need no try.
                        font_bold=(font_boldNode.InnerText.ToUpper().Equals("TRUE"));
                   
                }
            }


            XmlNode font_gdicharsetNode = labelControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (font_gdicharsetNode != null)
            {
                if (font_gdicharsetNode.InnerText != null)
                {
                    try
                    {
                        // The charset is read as a full int here and narrowed to a byte only when
                        // the Font is constructed.
                        font_gdicharset = Convert.ToInt32(font_gdicharsetNode.InnerText);
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode font_gdiverticalfontNode = labelControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (font_gdiverticalfontNode != null)
            {
                if (font_gdiverticalfontNode.InnerText != null)
                {
                    font_gdiverticalfont = (font_gdiverticalfontNode.InnerText.ToUpper().Equals("TRUE"));

                }
            }

            XmlNode font_italicNode = labelControlNode.SelectSingleNode("FONT_ITALIC");
            if (font_italicNode != null)
            {
                if (font_italicNode.InnerText != null)
                {
                    font_italic=(font_italicNode.InnerText.ToUpper().Equals("TRUE"));

                }
            }
            XmlNode font_strikeoutNode = labelControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (font_strikeoutNode != null)
            {
                if (font_strikeoutNode.InnerText != null)
                {
                    font_strikeout = (font_strikeoutNode.InnerText.ToUpper().Equals("TRUE"));

                }
            }

            XmlNode font_underlineNode = labelControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (font_underlineNode != null)
            {
                if (font_underlineNode.InnerText != null)
                {
                    font_underline = (font_underlineNode.InnerText.ToUpper().Equals("TRUE"));

                }
            }

            // The style starts from Regular, which has no bits set, and each true flag is OR-ed
            // in. For example, FONT_BOLD and FONT_UNDERLINE both TRUE give Bold | Underline. The
            // order of the four checks does not change the result.
            FontStyle fntStyle = FontStyle.Regular;
                
                if (font_bold)
                {
                    fntStyle=fntStyle | FontStyle.Bold;
                }
                if (font_italic)
                {
                    fntStyle = fntStyle | FontStyle.Italic;
                }
                if (font_strikeout)
                {
                    fntStyle = fntStyle | FontStyle.Strikeout;
                }
                if (font_underline)
                {
                    fntStyle = fntStyle | FontStyle.Underline;
                }
                
            // Font construction sits outside any try, so a value the constructor rejects, such as
            // a FONT_SIZE of 0 or less, propagates out of this method and no label is returned.
            // The (byte) cast on the charset keeps only the low 8 bits in an unchecked context, so
            // 300 would become 44.
            GraphicsUnit graphicsUnit = (GraphicsUnit)(font_unit);
            Font fnt = new Font(font_name, font_size, fntStyle, 
                graphicsUnit, (byte)(font_gdicharset), font_gdiverticalfont);

            // The Font is assigned even when no FONT_ children exist, replacing the label's
            // inherited font with one built from the defaults above.
            mylabel.Font = fnt;

            

            // The foreground colour follows the same rules as the background colour: all four
            // children must exist, and ForeColor is set only after every conversion and FromArgb
            // succeed.
            XmlNode fore_aNode = labelControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode fore_rNode = labelControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode fore_gNode = labelControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode fore_bNode = labelControlNode.SelectSingleNode("FORECOLOR_B");
            int fore_a; int fore_r; int fore_g; int fore_b;
            // even if any of the R G B A information is absent the following exception catching ensures that the default is not disturbed because the XML node retrieved will be null
            if (fore_aNode != null && fore_rNode != null && fore_gNode != null && fore_bNode != null)
            {
                // even if any of the R G B A information is absent the following exception catching ensures that the default is not disturbed because the XML node retrieved will be null
                if (fore_aNode.InnerText != null && fore_rNode.InnerText != null && fore_gNode.InnerText != null && fore_bNode.InnerText != null)
                {
                    try
                    {
                        fore_a = Convert.ToInt32(fore_aNode.InnerText);
                        fore_r = Convert.ToInt32(fore_rNode.InnerText);
                        fore_g = Convert.ToInt32(fore_gNode.InnerText);
                        fore_b = Convert.ToInt32(fore_bNode.InnerText);
                        mylabel.ForeColor = Color.FromArgb(fore_a, fore_r, fore_g, fore_b);
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }

            XmlNode imageNode = labelControlNode.SelectSingleNode("IMAGE");
            if (imageNode != null)
            {
                if (imageNode.InnerText != null)
                {
                    try
                    {
                        // The IMAGE text is handed to AppBase64Operations.Base64ToImage. Any
                        // exception from that call is swallowed and Image keeps its previous
                        // value.
                        mylabel.Image = AppBase64Operations.Base64ToImage(imageNode.InnerText);

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode imagealignNode = labelControlNode.SelectSingleNode("IMAGEALIGN");
            if (imagealignNode != null)
            {
                if (imagealignNode.InnerText != null)
                {
                    try
                    {
                        // IMAGEALIGN holds the numeric value of a ContentAlignment member. For
                        // example, 1 is TopLeft, 32 is MiddleCenter and 1024 is BottomRight.
                        mylabel.ImageAlign = (ContentAlignment)(Convert.ToInt32(imagealignNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode imageindexNode = labelControlNode.SelectSingleNode("IMAGEINDEX");
            if (imageindexNode != null)
            {
                if (imageindexNode.InnerText != null)
                {
                    try
                    {
                        // ImageIndex and ImageKey are each set whenever their child is present, in
                        // that order, with ImageKey applied second.
                        mylabel.ImageIndex = (Convert.ToInt32(imageindexNode.InnerText));

                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode imagekeyNode = labelControlNode.SelectSingleNode("IMAGEKEY");
            if (imagekeyNode != null)
            {
                if (imagekeyNode.InnerText != null)
                {
                    
                    mylabel.ImageKey = imagekeyNode.InnerText;
                }
            }
            // The coordinates start at 0, so a label missing LOCATION_X is placed at x = 0 rather
            // than keeping any earlier position. A failed parse also leaves 0.
            int location_x = 0;
            int location_y = 0;

            XmlNode locationxNode = labelControlNode.SelectSingleNode("LOCATION_X");
            if (locationxNode != null)
            {
                if (locationxNode.InnerText != null)
                {
                    try
                    {
                        location_x = (Convert.ToInt32(locationxNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode locationyNode = labelControlNode.SelectSingleNode("LOCATION_Y");
            if (locationyNode != null)
            {
                if (locationyNode.InnerText != null)
                {
                    try
                    {
                        location_y = (Convert.ToInt32(locationyNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            // The same pair is stored in Location and in ActualLocationX and ActualLocationY, so
            // all three agree when loading finishes.
            mylabel.Location = new Point(location_x, location_y);
            mylabel.ActualLocationX = location_x;
            mylabel.ActualLocationY = location_y;
            
            // Each margin side defaults to 0 when its child is missing or unparsable.
            int margin_left = 0;
            int margin_right = 0;
            int margin_top = 0;
            int margin_bottom = 0;
            // The sides are read left, top, right, bottom, which matches the argument order of the
            // Padding constructor used below. For example, MARGIN_LEFT 3 with no other margin
            // children gives Padding(3, 0, 0, 0).
            XmlNode marginleftNode = labelControlNode.SelectSingleNode("MARGIN_LEFT");
            if (marginleftNode != null)
            {
                if (marginleftNode.InnerText != null)
                {
                    try
                    {
                        margin_left = (Convert.ToInt32(marginleftNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode margintopNode = labelControlNode.SelectSingleNode("MARGIN_TOP");
            if (margintopNode != null)
            {
                if (margintopNode.InnerText != null)
                {
                    try
                    {
                        margin_top = (Convert.ToInt32(margintopNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode marginrightNode = labelControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (marginrightNode != null)
            {
                if (marginrightNode.InnerText != null)
                {
                    try
                    {
                        margin_right = (Convert.ToInt32(marginrightNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode marginbottomNode = labelControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (marginbottomNode != null)
            {
                if (marginbottomNode.InnerText != null)
                {
                    try
                    {
                        margin_bottom = (Convert.ToInt32(marginbottomNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            mylabel.Margin = new Padding(margin_left, margin_top, margin_right, margin_bottom);

            // MaximumSize is assigned unconditionally, so with no MAXIMUMSIZE_ children the label
            // gets a maximum of 0 by 0.
            int maximumsize_width = 0;
            int maximumsize_height = 0;

            XmlNode maximumsizewidthNode = labelControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (maximumsizewidthNode != null)
            {
                if (maximumsizewidthNode.InnerText != null)
                {
                    try
                    {
                        maximumsize_width = (Convert.ToInt32(maximumsizewidthNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode maximumsizeheightNode = labelControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (maximumsizeheightNode != null)
            {
                if (maximumsizeheightNode.InnerText != null)
                {
                    try
                    {
                        maximumsize_height = (Convert.ToInt32(maximumsizeheightNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            mylabel.MaximumSize = new Size(maximumsize_width, maximumsize_height);

            // MinimumSize works the same way: each missing dimension becomes 0 and the Size is
            // always assigned.
            int minimumsize_width = 0;
            int minimumsize_height = 0;

            XmlNode minimumsizewidthNode = labelControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (minimumsizewidthNode != null)
            {
                if (minimumsizewidthNode.InnerText != null)
                {
                    try
                    {
                        minimumsize_width = (Convert.ToInt32(minimumsizewidthNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode minimumsizeheightNode = labelControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (minimumsizeheightNode != null)
            {
                if (minimumsizeheightNode.InnerText != null)
                {
                    try
                    {
                        minimumsize_height = (Convert.ToInt32(minimumsizeheightNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            mylabel.MinimumSize = new Size(minimumsize_width, minimumsize_height);

            // Padding uses the same left, top, right, bottom reading order and zero defaults as
            // Margin.
            int padding_left = 0;
            int padding_right = 0;
            int padding_top = 0;
            int padding_bottom = 0;
            XmlNode paddingleftNode = labelControlNode.SelectSingleNode("PADDING_LEFT");
            if (paddingleftNode != null)
            {
                if (paddingleftNode.InnerText != null)
                {
                    try
                    {
                        padding_left = (Convert.ToInt32(paddingleftNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode paddingtopNode = labelControlNode.SelectSingleNode("PADDING_TOP");
            if (paddingtopNode != null)
            {
                if (paddingtopNode.InnerText != null)
                {
                    try
                    {
                        padding_top = (Convert.ToInt32(paddingtopNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode paddingrightNode = labelControlNode.SelectSingleNode("PADDING_RIGHT");
            if (paddingrightNode != null)
            {
                if (paddingrightNode.InnerText != null)
                {
                    try
                    {
                        padding_right = (Convert.ToInt32(paddingrightNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode paddingbottomNode = labelControlNode.SelectSingleNode("PADDING_BOTTOM");
            if (paddingbottomNode != null)
            {
                if (paddingbottomNode.InnerText != null)
                {
                    try
                    {
                        padding_bottom = (Convert.ToInt32(paddingbottomNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            mylabel.Padding = new Padding(padding_left, padding_top, padding_right, padding_bottom);
            
            
            XmlNode rightTolefttNode = labelControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (rightTolefttNode != null)
            {
                if (rightTolefttNode.InnerText != null)
                {
                    try
                    {
                        // RIGHTTOLEFT is the integer value of a RightToLeft member, cast without a
                        // range check. Any failure keeps the default.
                        mylabel.RightToLeft = (RightToLeft)(Convert.ToInt32(rightTolefttNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            // Size is always assigned. With neither WIDTH nor HEIGHT present, or neither parsable,
            // the label is given 0 by 0.
            int size_width = 0;
            int size_height = 0;

            XmlNode widthNode = labelControlNode.SelectSingleNode("WIDTH");
            if (widthNode != null)
            {
                if (widthNode.InnerText != null)
                {
                    try
                    {
                        size_width = (Convert.ToInt32(widthNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode heightNode = labelControlNode.SelectSingleNode("HEIGHT");
            if (heightNode != null)
            {
                if (heightNode.InnerText != null)
                {
                    try
                    {
                        size_height = (Convert.ToInt32(heightNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            mylabel.Size = new Size(size_width, size_height);
            XmlNode tabstopNode = labelControlNode.SelectSingleNode("TABINDEX");
            if (tabstopNode != null)
            {
                if (tabstopNode.InnerText != null)
                {
                    // Unlike the conversions around it, this one has no try. TABINDEX text that is
                    // empty or not a number throws FormatException out of the method, and a
                    // negative number is rejected by the TabIndex setter, so in both cases no
                    // label is returned.
                    mylabel.TabIndex = Convert.ToInt32(tabstopNode.InnerText);
                }
            }
            XmlNode textNode = labelControlNode.SelectSingleNode("TEXT");
            if (textNode != null)
            {
                if (textNode.InnerText != null)
                {

                    // TEXT is written to both TextString and Text, so the two hold the same string
                    // after loading.
                    mylabel.TextString = textNode.InnerText;
                    mylabel.Text = textNode.InnerText;
                }
            }
            XmlNode textalignNode = labelControlNode.SelectSingleNode("TEXTALIGN");
            if (textalignNode != null)
            {
                if (textalignNode.InnerText != null)
                {
                    try
                    {
                        // TEXTALIGN uses the same ContentAlignment numbering as IMAGEALIGN. For
                        // example, 16 is MiddleLeft.
                        mylabel.TextAlign = (ContentAlignment)(Convert.ToInt32(textalignNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }
                }
            }
            XmlNode usecompatibletextrenderingNode = labelControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (usecompatibletextrenderingNode != null)
            {
                if (usecompatibletextrenderingNode.InnerText != null)
                {
                    mylabel.UseCompatibleTextRendering = usecompatibletextrenderingNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            XmlNode usemnemonicNode = labelControlNode.SelectSingleNode("USEMNEMONIC");
            if (usemnemonicNode != null)
            {
                if (usemnemonicNode.InnerText != null)
                {
                    mylabel.UseMnemonic = usemnemonicNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            XmlNode useWaitCursorNode = labelControlNode.SelectSingleNode("USEWAITCURSOR");
            if (useWaitCursorNode != null)
            {
                if (useWaitCursorNode.InnerText != null)
                {
                    mylabel.UseWaitCursor = useWaitCursorNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            XmlNode visibileNode = labelControlNode.SelectSingleNode("VISIBLE");
            if (visibileNode != null)
            {
                if (visibileNode.InnerText != null)
                {
                    // A VISIBLE child with any text other than TRUE hides the label. Only a
                    // missing child keeps the default.
                    mylabel.Visible = visibileNode.InnerText.ToUpper().Equals("TRUE");
                }
            }
            XmlNode zindexNode = labelControlNode.SelectSingleNode("ZINDEX");
            if (zindexNode != null)
            {
                if (zindexNode.InnerText != null)
                {
                    try
                    {
                        // The number is stored in ControlZIndex only; nothing in this method uses
                        // it to reorder controls.
                        mylabel.ControlZIndex = (Convert.ToInt32(zindexNode.InnerText));
                    }
                    catch
                    {
                        // left unhandled for initialization
                    }

                }
            }

// Retrieve contained controls
RetrieveContainedControls(labelControlNode, mylabel);

// The label is returned only after RetrieveContainedControls has received the same node and this
// label, so anything that call changes on the label is part of the result.
return mylabel;

}
}
}
