/*
 * Builds an AppMyCheckedListBox from an XML element whose child elements each carry one property
 * as text. Each property is looked up by a fixed uppercase child name, converted, and assigned
 * only when the element exists and the conversion and the setter succeed; otherwise the control
 * keeps its own default. Booleans are matched against "true" ignoring case. Numbers and enums go
 * through Convert.ToInt32, and colours need all four ARGB channels. Font, location, margin,
 * maximum size, minimum size and size are always assigned, with zero or fixed fallbacks. List
 * items come from ITEMS/ITEM children, and contained controls are read last, just before the
 * control is returned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using GarmeDor.PrimaryProjects;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Needs a non-null element, because the first SelectSingleNode call dereferences it.
        /// Always returns a new control. Properties are applied in a fixed order, and some of that
        /// order matters: items are loaded before SORTED is applied, and the size limits are
        /// applied before Size.
        /// </summary>
        public AppMyCheckedListBox RetrieveCheckedListBoxControlFromXMLNode(XmlNode checkedListBoxControlNode)
        {
            // Any property whose element is missing, or whose conversion or setter throws, keeps
            // whatever value this fresh instance starts with.
            AppMyCheckedListBox controlBeingRetrieved = new AppMyCheckedListBox();

            // SelectSingleNode with a bare name matches only direct children with that exact,
            // case-sensitive name. If NAME appears twice, only the first is used.
            XmlNode CHECKEDLISTBOXNAME = checkedListBoxControlNode.SelectSingleNode("NAME");
            // Every guard in this method has this shape: the element must exist and its text must
            // be non-null. An empty element such as <NAME/> passes with an empty string, so Name
            // becomes "".
            if (CHECKEDLISTBOXNAME != null && CHECKEDLISTBOXNAME.InnerText != null)
            {
                controlBeingRetrieved.Name = CHECKEDLISTBOXNAME.InnerText;
            }

            XmlNode CHECKEDLISTBOXACCESSIBLEDESCRIPTION = checkedListBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (CHECKEDLISTBOXACCESSIBLEDESCRIPTION != null && CHECKEDLISTBOXACCESSIBLEDESCRIPTION.InnerText != null)
            {
                controlBeingRetrieved.AccessibleDescription = CHECKEDLISTBOXACCESSIBLEDESCRIPTION.InnerText;
            }

            XmlNode CHECKEDLISTBOXACCESSIBLENAME = checkedListBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
            if (CHECKEDLISTBOXACCESSIBLENAME != null && CHECKEDLISTBOXACCESSIBLENAME.InnerText != null)
            {
                controlBeingRetrieved.AccessibleName = CHECKEDLISTBOXACCESSIBLENAME.InnerText;
            }

            XmlNode CHECKEDLISTBOXACCESSIBLEROLE = checkedListBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
            if (CHECKEDLISTBOXACCESSIBLEROLE != null && CHECKEDLISTBOXACCESSIBLEROLE.InnerText != null)
            {
                try
                {
                    // The integer is cast to the enum without a range check. Non-numeric text
                    // throws FormatException in Convert.ToInt32, and a value the setter refuses
                    // throws there; the empty catch swallows both and the role stays at its
                    // default.
                    controlBeingRetrieved.AccessibleRole = (AccessibleRole)Convert.ToInt32(CHECKEDLISTBOXACCESSIBLEROLE.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXALLOWDROP = checkedListBoxControlNode.SelectSingleNode("ALLOWDROP");
            if (CHECKEDLISTBOXALLOWDROP != null && CHECKEDLISTBOXALLOWDROP.InnerText != null)
            {
                // Only text that upper-cases to "TRUE" gives true. "True" and "true" work, but
                // "1", "yes" or an empty element give false. So a present but unrecognised value
                // actively sets false, while a missing element leaves the default untouched.
                controlBeingRetrieved.AllowDrop = CHECKEDLISTBOXALLOWDROP.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXANCHOR = checkedListBoxControlNode.SelectSingleNode("ANCHOR");
            if (CHECKEDLISTBOXANCHOR != null && CHECKEDLISTBOXANCHOR.InnerText != null)
            {
                try
                {
                    // AnchorStyles is a flags enum, so the stored integer may combine values. For
                    // example, 5 is Top (1) plus Left (4).
                    controlBeingRetrieved.Anchor = (AnchorStyles)Convert.ToInt32(CHECKEDLISTBOXANCHOR.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXBACKCOLOR_A = checkedListBoxControlNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode CHECKEDLISTBOXBACKCOLOR_R = checkedListBoxControlNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode CHECKEDLISTBOXBACKCOLOR_G = checkedListBoxControlNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode CHECKEDLISTBOXBACKCOLOR_B = checkedListBoxControlNode.SelectSingleNode("BACKCOLOR_B");
            // These four locals are never read outside the try, where all of them are assigned
            // before Color.FromArgb uses them.
            int CHECKEDLISTBOXBACKCOLOR_Alocal;
            int CHECKEDLISTBOXBACKCOLOR_Rlocal;
            int CHECKEDLISTBOXBACKCOLOR_Glocal;
            int CHECKEDLISTBOXBACKCOLOR_Blocal;
            // BackColor is set only if all four channel elements exist. If any one is missing, the
            // whole colour is skipped rather than partly applied.
            if ((CHECKEDLISTBOXBACKCOLOR_A != null && CHECKEDLISTBOXBACKCOLOR_A.InnerText != null) && (CHECKEDLISTBOXBACKCOLOR_R != null && CHECKEDLISTBOXBACKCOLOR_R.InnerText != null) && (CHECKEDLISTBOXBACKCOLOR_G != null && CHECKEDLISTBOXBACKCOLOR_G.InnerText != null) && (CHECKEDLISTBOXBACKCOLOR_B != null && CHECKEDLISTBOXBACKCOLOR_B.InnerText != null))
            {
                try
                {
                    CHECKEDLISTBOXBACKCOLOR_Alocal = Convert.ToInt32(CHECKEDLISTBOXBACKCOLOR_A.InnerText);
                    CHECKEDLISTBOXBACKCOLOR_Rlocal = Convert.ToInt32(CHECKEDLISTBOXBACKCOLOR_R.InnerText);
                    CHECKEDLISTBOXBACKCOLOR_Glocal = Convert.ToInt32(CHECKEDLISTBOXBACKCOLOR_G.InnerText);
                    CHECKEDLISTBOXBACKCOLOR_Blocal = Convert.ToInt32(CHECKEDLISTBOXBACKCOLOR_B.InnerText);
                    // Color.FromArgb throws ArgumentException for a channel outside 0 to 255. For
                    // example, BACKCOLOR_R of 256 discards the whole colour through the empty
                    // catch, and the previous BackColor remains.
                    controlBeingRetrieved.BackColor = Color.FromArgb(CHECKEDLISTBOXBACKCOLOR_Alocal, CHECKEDLISTBOXBACKCOLOR_Rlocal, CHECKEDLISTBOXBACKCOLOR_Glocal, CHECKEDLISTBOXBACKCOLOR_Blocal);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXBORDERSTYLE = checkedListBoxControlNode.SelectSingleNode("BORDERSTYLE");
            if (CHECKEDLISTBOXBORDERSTYLE != null && CHECKEDLISTBOXBORDERSTYLE.InnerText != null)
            {
                try
                {
                    // This is the same integer-to-enum pattern used for AccessibleRole. An
                    // unparsable or refused value leaves the border style unchanged.
                    controlBeingRetrieved.BorderStyle = (BorderStyle)Convert.ToInt32(CHECKEDLISTBOXBORDERSTYLE.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXCAUSESVALIDATION = checkedListBoxControlNode.SelectSingleNode("CAUSESVALIDATION");
            if (CHECKEDLISTBOXCAUSESVALIDATION != null && CHECKEDLISTBOXCAUSESVALIDATION.InnerText != null)
            {
                try
                {
                    controlBeingRetrieved.CausesValidation = CHECKEDLISTBOXCAUSESVALIDATION.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXCOLUMNWIDTH = checkedListBoxControlNode.SelectSingleNode("COLUMNWIDTH");
            if (CHECKEDLISTBOXCOLUMNWIDTH != null && CHECKEDLISTBOXCOLUMNWIDTH.InnerText != null)
            {
                try
                {
                    // Non-numeric text is swallowed here. A negative width is refused by the list
                    // box and that exception is swallowed as well.
                    controlBeingRetrieved.ColumnWidth = Convert.ToInt32(CHECKEDLISTBOXCOLUMNWIDTH.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXDOCK = checkedListBoxControlNode.SelectSingleNode("DOCK");
            if (CHECKEDLISTBOXDOCK != null && CHECKEDLISTBOXDOCK.InnerText != null)
            {
                try
                {
                    // Any failure leaves Dock at its default. Dock is applied after Anchor, so
                    // both values from the file reach the control in that order.
                    controlBeingRetrieved.Dock = (DockStyle)Convert.ToInt32(CHECKEDLISTBOXDOCK.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXENABLED = checkedListBoxControlNode.SelectSingleNode("ENABLED");
            if (CHECKEDLISTBOXENABLED != null && CHECKEDLISTBOXENABLED.InnerText != null)
            {
                try
                {
                    controlBeingRetrieved.Enabled = CHECKEDLISTBOXENABLED.InnerText.ToUpper().Equals("TRUE") ? true : false;
                }
                catch { } //do nothing
            }

            // Each font part starts from a fallback, so a Font is built even when no FONT_*
            // element exists. In that case it uses an empty family name, size 8.25, regular style,
            // unit 0 and charset 0.
            string CHECKEDLISTBOXFONT_NAMElocal = string.Empty;
            float CHECKEDLISTBOXFONT_SIZElocal = 8.25f;
            int CHECKEDLISTBOXFONT_GRAPHICSUNITlocal = 0;
            bool CHECKEDLISTBOXFONT_BOLDlocal = false;
            int CHECKEDLISTBOXFONT_GDICHARSETlocal = 0;
            bool CHECKEDLISTBOXFONT_GDIVERTICALFONTlocal = false;
            bool CHECKEDLISTBOXFONT_ITALICIClocal = false;
            bool CHECKEDLISTBOXFONT_STRIKEOUTlocal = false;
            bool CHECKEDLISTBOXFONT_UNDERLINElocal = false;
            XmlNode CHECKEDLISTBOXFONT_NAME = checkedListBoxControlNode.SelectSingleNode("FONT_NAME");
            if (CHECKEDLISTBOXFONT_NAME != null && CHECKEDLISTBOXFONT_NAME.InnerText != null)
            {
                CHECKEDLISTBOXFONT_NAMElocal = CHECKEDLISTBOXFONT_NAME.InnerText;
            }

            XmlNode CHECKEDLISTBOXFONT_SIZE = checkedListBoxControlNode.SelectSingleNode("FONT_SIZE");
            if (CHECKEDLISTBOXFONT_SIZE != null && CHECKEDLISTBOXFONT_SIZE.InnerText != null)
            {
                try
                {
                    // float.Parse uses the current culture's decimal separator. Text like "8.25"
                    // may fail to parse under a culture that expects a comma, and then the
                    // fallback 8.25 is kept.
                    CHECKEDLISTBOXFONT_SIZElocal = float.Parse(CHECKEDLISTBOXFONT_SIZE.InnerText);
                }
                catch { } //do nothing
            }

            // The element is FONT_UNIT, not FONT_GRAPHICSUNIT. Its integer becomes a GraphicsUnit
            // further down.
            XmlNode CHECKEDLISTBOXFONT_GRAPHICSUNIT = checkedListBoxControlNode.SelectSingleNode("FONT_UNIT");
            if (CHECKEDLISTBOXFONT_GRAPHICSUNIT != null && CHECKEDLISTBOXFONT_GRAPHICSUNIT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXFONT_GRAPHICSUNITlocal = Convert.ToInt32(CHECKEDLISTBOXFONT_GRAPHICSUNIT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXFONT_BOLD = checkedListBoxControlNode.SelectSingleNode("FONT_BOLD");
            if (CHECKEDLISTBOXFONT_BOLD != null && CHECKEDLISTBOXFONT_BOLD.InnerText != null)
            {
                CHECKEDLISTBOXFONT_BOLDlocal = CHECKEDLISTBOXFONT_BOLD.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXFONT_GDICHARSET = checkedListBoxControlNode.SelectSingleNode("FONT_GDICHARSET");
            if (CHECKEDLISTBOXFONT_GDICHARSET != null && CHECKEDLISTBOXFONT_GDICHARSET.InnerText != null)
            {
                try
                {
                    // The integer is kept whole here and only narrowed to a byte when the Font is
                    // constructed.
                    CHECKEDLISTBOXFONT_GDICHARSETlocal = Convert.ToInt32(CHECKEDLISTBOXFONT_GDICHARSET.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXFONT_GDIVERTICALFONT = checkedListBoxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (CHECKEDLISTBOXFONT_GDIVERTICALFONT != null && CHECKEDLISTBOXFONT_GDIVERTICALFONT.InnerText != null)
            {
                CHECKEDLISTBOXFONT_GDIVERTICALFONTlocal = CHECKEDLISTBOXFONT_GDIVERTICALFONT.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXFONT_ITALIC = checkedListBoxControlNode.SelectSingleNode("FONT_ITALIC");
            if (CHECKEDLISTBOXFONT_ITALIC != null && CHECKEDLISTBOXFONT_ITALIC.InnerText != null)
            {
                CHECKEDLISTBOXFONT_ITALICIClocal = CHECKEDLISTBOXFONT_ITALIC.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXFONT_STRIKEOUT = checkedListBoxControlNode.SelectSingleNode("FONT_STRIKEOUT");
            if (CHECKEDLISTBOXFONT_STRIKEOUT != null && CHECKEDLISTBOXFONT_STRIKEOUT.InnerText != null)
            {
                CHECKEDLISTBOXFONT_STRIKEOUTlocal = CHECKEDLISTBOXFONT_STRIKEOUT.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXFONT_UNDERLINE = checkedListBoxControlNode.SelectSingleNode("FONT_UNDERLINE");
            if (CHECKEDLISTBOXFONT_UNDERLINE != null && CHECKEDLISTBOXFONT_UNDERLINE.InnerText != null)
            {
                CHECKEDLISTBOXFONT_UNDERLINElocal = CHECKEDLISTBOXFONT_UNDERLINE.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            // The four style flags are OR-ed onto Regular (0). For example, bold plus underline
            // gives Bold (1) | Underline (4) = 5.
            FontStyle CHECKEDLISTBOXLOCALFONT = FontStyle.Regular;
            if (CHECKEDLISTBOXFONT_BOLDlocal == true)
            {
                CHECKEDLISTBOXLOCALFONT |= FontStyle.Bold;
            }

            if (CHECKEDLISTBOXFONT_ITALICIClocal == true)
            {
                CHECKEDLISTBOXLOCALFONT |= FontStyle.Italic;
            }

            if (CHECKEDLISTBOXFONT_STRIKEOUTlocal == true)
            {
                CHECKEDLISTBOXLOCALFONT |= FontStyle.Strikeout;
            }

            if (CHECKEDLISTBOXFONT_UNDERLINElocal == true)
            {
                CHECKEDLISTBOXLOCALFONT |= FontStyle.Underline;
            }

            // The cast does not validate the value. With no FONT_UNIT element the value is 0,
            // which is GraphicsUnit.World.
            GraphicsUnit CHECKEDLISTBOXLOCALVALUE = (GraphicsUnit)CHECKEDLISTBOXFONT_GRAPHICSUNITlocal;
            // This construction sits outside any try, so anything the Font constructor refuses
            // (such as a FONT_SIZE of zero or less) propagates to the caller. The byte cast keeps
            // only the low eight bits in an unchecked context, so a charset of 300 would arrive as
            // 44.
            System.Drawing.Font CHECKEDLISTBOXFONT = new Font(CHECKEDLISTBOXFONT_NAMElocal, CHECKEDLISTBOXFONT_SIZElocal, CHECKEDLISTBOXLOCALFONT, CHECKEDLISTBOXLOCALVALUE, (byte)CHECKEDLISTBOXFONT_GDICHARSETlocal, CHECKEDLISTBOXFONT_GDIVERTICALFONTlocal);
            // The font is always replaced, even when it was built entirely from fallbacks.
            controlBeingRetrieved.Font = CHECKEDLISTBOXFONT;

            
            XmlNode CHECKEDLISTBOXFORECOLOR_A = checkedListBoxControlNode.SelectSingleNode("FORECOLOR_A");
            XmlNode CHECKEDLISTBOXFORECOLOR_R = checkedListBoxControlNode.SelectSingleNode("FORECOLOR_R");
            XmlNode CHECKEDLISTBOXFORECOLOR_G = checkedListBoxControlNode.SelectSingleNode("FORECOLOR_G");
            XmlNode CHECKEDLISTBOXFORECOLOR_B = checkedListBoxControlNode.SelectSingleNode("FORECOLOR_B");
            int CHECKEDLISTBOXFORECOLOR_Alocal;
            int CHECKEDLISTBOXFORECOLOR_Rlocal;
            int CHECKEDLISTBOXFORECOLOR_Glocal;
            int CHECKEDLISTBOXFORECOLOR_Blocal;
            // ForeColor follows the same all-four-channels rule as BackColor, and any channel
            // outside 0 to 255 discards the whole colour.
            if ((CHECKEDLISTBOXFORECOLOR_A != null && CHECKEDLISTBOXFORECOLOR_A.InnerText != null) && (CHECKEDLISTBOXFORECOLOR_R != null && CHECKEDLISTBOXFORECOLOR_R.InnerText != null) && (CHECKEDLISTBOXFORECOLOR_G != null && CHECKEDLISTBOXFORECOLOR_G.InnerText != null) && (CHECKEDLISTBOXFORECOLOR_B != null && CHECKEDLISTBOXFORECOLOR_B.InnerText != null))
            {
                try
                {
                    CHECKEDLISTBOXFORECOLOR_Alocal = Convert.ToInt32(CHECKEDLISTBOXFORECOLOR_A.InnerText);
                    CHECKEDLISTBOXFORECOLOR_Rlocal = Convert.ToInt32(CHECKEDLISTBOXFORECOLOR_R.InnerText);
                    CHECKEDLISTBOXFORECOLOR_Glocal = Convert.ToInt32(CHECKEDLISTBOXFORECOLOR_G.InnerText);
                    CHECKEDLISTBOXFORECOLOR_Blocal = Convert.ToInt32(CHECKEDLISTBOXFORECOLOR_B.InnerText);
                    controlBeingRetrieved.ForeColor = Color.FromArgb(CHECKEDLISTBOXFORECOLOR_Alocal, CHECKEDLISTBOXFORECOLOR_Rlocal, CHECKEDLISTBOXFORECOLOR_Glocal, CHECKEDLISTBOXFORECOLOR_Blocal);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXFORMATSTRING = checkedListBoxControlNode.SelectSingleNode("FORMATSTRING");
            if (CHECKEDLISTBOXFORMATSTRING != null && CHECKEDLISTBOXFORMATSTRING.InnerText != null)
            {
                // The text is assigned as is. An empty element clears FormatString.
                controlBeingRetrieved.FormatString = CHECKEDLISTBOXFORMATSTRING.InnerText;
            }

            XmlNode CHECKEDLISTBOXFORMATTINGENABLED = checkedListBoxControlNode.SelectSingleNode("FORMATTINGENABLED");
            if (CHECKEDLISTBOXFORMATTINGENABLED != null && CHECKEDLISTBOXFORMATTINGENABLED.InnerText != null)
            {
                // FormattingEnabled uses the same boolean rule: anything other than "true" in any
                // case sets false.
                controlBeingRetrieved.FormattingEnabled = CHECKEDLISTBOXFORMATTINGENABLED.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXHORIZONTALEXTENT = checkedListBoxControlNode.SelectSingleNode("HORIZONTALEXTENT");
            if (CHECKEDLISTBOXHORIZONTALEXTENT != null && CHECKEDLISTBOXHORIZONTALEXTENT.InnerText != null)
            {
                try
                {
                    // Only the integer parse and the setter are guarded. Whether the extent shows
                    // depends on HorizontalScrollbar, which is read next.
                    controlBeingRetrieved.HorizontalExtent = Convert.ToInt32(CHECKEDLISTBOXHORIZONTALEXTENT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXHORIZONTALSCROLLBAR = checkedListBoxControlNode.SelectSingleNode("HORIZONTALSCROLLBAR");
            if (CHECKEDLISTBOXHORIZONTALSCROLLBAR != null && CHECKEDLISTBOXHORIZONTALSCROLLBAR.InnerText != null)
            {
                controlBeingRetrieved.HorizontalScrollbar = CHECKEDLISTBOXHORIZONTALSCROLLBAR.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXIMEMODE = checkedListBoxControlNode.SelectSingleNode("IMEMODE");
            if (CHECKEDLISTBOXIMEMODE != null && CHECKEDLISTBOXIMEMODE.InnerText != null)
            {
                try
                {
                    // ImeMode uses the same unchecked integer-to-enum cast, with every failure
                    // swallowed.
                    controlBeingRetrieved.ImeMode = (ImeMode)Convert.ToInt32(CHECKEDLISTBOXIMEMODE.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXINTEGRALHEIGHT = checkedListBoxControlNode.SelectSingleNode("INTEGRALHEIGHT");
            if (CHECKEDLISTBOXINTEGRALHEIGHT != null && CHECKEDLISTBOXINTEGRALHEIGHT.InnerText != null)
            {
                controlBeingRetrieved.IntegralHeight = CHECKEDLISTBOXINTEGRALHEIGHT.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXITEMHEIGHT = checkedListBoxControlNode.SelectSingleNode("ITEMHEIGHT");
            if (CHECKEDLISTBOXITEMHEIGHT != null && CHECKEDLISTBOXITEMHEIGHT.InnerText != null)
            {
                try
                {
                    // Any exception from parsing or from the setter leaves ItemHeight at what the
                    // control already had.
                    controlBeingRetrieved.ItemHeight = Convert.ToInt32(CHECKEDLISTBOXITEMHEIGHT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXITEMS = checkedListBoxControlNode.SelectSingleNode("ITEMS");
            // An empty <ITEMS/> still enters this branch. It finds no ITEM children but still
            // reaches the Refresh call.
            if (CHECKEDLISTBOXITEMS != null && CHECKEDLISTBOXITEMS.InnerText != null)
            {
                // Only direct ITEM children of ITEMS are read, in document order. That order
                // becomes the list order unless SORTED later re-sorts them.
                XmlNodeList ITEMList = CHECKEDLISTBOXITEMS.SelectNodes("ITEM");
                foreach (XmlNode itemNode in ITEMList)
                {
                    if (itemNode != null)
                    {
                        // ITEM_CHECKED is optional. If it is missing or holds anything other than
                        // "true" in some case, the item is added unchecked.
                        XmlNode ITEM_CHECKED = itemNode.SelectSingleNode("ITEM_CHECKED");
                        bool isChecked = false;
                        if (ITEM_CHECKED != null && ITEM_CHECKED.InnerText != null)
                        {
                            if (ITEM_CHECKED.InnerText.ToString().ToUpper().Equals("TRUE"))
                            {
                                isChecked = true;
                            }
                        }
                        // An ITEM without ITEM_TEXT is skipped entirely, even if it is marked
                        // checked. An empty ITEM_TEXT still adds an item whose text is "".
                        XmlNode ITEM_TEXT = itemNode.SelectSingleNode("ITEM_TEXT");
                        if (ITEM_TEXT != null && ITEM_TEXT.InnerText != null)
                        {
                            if (isChecked)
                            {
                                // The item is stored as its text string, and the CheckState goes
                                // in with it. Repeated texts are added as separate entries,
                                // because nothing here removes duplicates.
                                controlBeingRetrieved.Items.Add(ITEM_TEXT.InnerText, CheckState.Checked);
                            }
                            else
                            {
                                controlBeingRetrieved.Items.Add(ITEM_TEXT.InnerText, CheckState.Unchecked);
                            }
                        }
                    }
                }
                // Refresh runs only when an ITEMS element exists. A control loaded without items
                // is not refreshed here.
                controlBeingRetrieved.Refresh();
            }
            // The location defaults to (0, 0) and is always assigned. If only LOCATION_X is "40",
            // the control lands at (40, 0).
            int CHECKEDLISTBOXLOCATION_Xlocal = 0;
            int CHECKEDLISTBOXLOCATION_Ylocal = 0;
            XmlNode CHECKEDLISTBOXLOCATION_X = checkedListBoxControlNode.SelectSingleNode("LOCATION_X");
            if (CHECKEDLISTBOXLOCATION_X != null && CHECKEDLISTBOXLOCATION_X.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXLOCATION_Xlocal = Convert.ToInt32(CHECKEDLISTBOXLOCATION_X.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXLOCATION_Y = checkedListBoxControlNode.SelectSingleNode("LOCATION_Y");
            if (CHECKEDLISTBOXLOCATION_Y != null && CHECKEDLISTBOXLOCATION_Y.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXLOCATION_Ylocal = Convert.ToInt32(CHECKEDLISTBOXLOCATION_Y.InnerText);
                }
                catch { } //do nothing
            }

            controlBeingRetrieved.Location = new Point(CHECKEDLISTBOXLOCATION_Xlocal, CHECKEDLISTBOXLOCATION_Ylocal);
            // ActualLocationX and ActualLocationY receive the same parsed pair as Location, so all
            // three start out equal.
            controlBeingRetrieved.ActualLocationX = CHECKEDLISTBOXLOCATION_Xlocal;
            controlBeingRetrieved.ActualLocationY = CHECKEDLISTBOXLOCATION_Ylocal;

            // The names are abbreviated: Rlocal holds MARGIN_RIGHT, Tlocal holds MARGIN_TOP and
            // Blocal holds MARGIN_BOTTOM. Each one falls back to 0.
            int CHECKEDLISTBOXMARGIN_LEFTlocal = 0;
            int CHECKEDLISTBOXMARGIN_Rlocal = 0;
            int CHECKEDLISTBOXMARGIN_Tlocal = 0;
            int CHECKEDLISTBOXMARGIN_Blocal = 0;
            XmlNode CHECKEDLISTBOXMARGIN_LEFT = checkedListBoxControlNode.SelectSingleNode("MARGIN_LEFT");
            if (CHECKEDLISTBOXMARGIN_LEFT != null && CHECKEDLISTBOXMARGIN_LEFT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMARGIN_LEFTlocal = Convert.ToInt32(CHECKEDLISTBOXMARGIN_LEFT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXMARGIN_TOP = checkedListBoxControlNode.SelectSingleNode("MARGIN_TOP");
            if (CHECKEDLISTBOXMARGIN_TOP != null && CHECKEDLISTBOXMARGIN_TOP.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMARGIN_Tlocal = Convert.ToInt32(CHECKEDLISTBOXMARGIN_TOP.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXMARGIN_RIGHT = checkedListBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
            if (CHECKEDLISTBOXMARGIN_RIGHT != null && CHECKEDLISTBOXMARGIN_RIGHT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMARGIN_Rlocal = Convert.ToInt32(CHECKEDLISTBOXMARGIN_RIGHT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXMARGIN_BOTTOM = checkedListBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
            if (CHECKEDLISTBOXMARGIN_BOTTOM != null && CHECKEDLISTBOXMARGIN_BOTTOM.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMARGIN_Blocal = Convert.ToInt32(CHECKEDLISTBOXMARGIN_BOTTOM.InnerText);
                }
                catch { } //do nothing
            }

            // Padding takes left, top, right, bottom in that order, which is why the top value is
            // passed second even though its element was read after the left one.
            controlBeingRetrieved.Margin = new Padding(CHECKEDLISTBOXMARGIN_LEFTlocal, CHECKEDLISTBOXMARGIN_Tlocal, CHECKEDLISTBOXMARGIN_Rlocal, CHECKEDLISTBOXMARGIN_Blocal);
            // When both elements are missing or bad, MaximumSize becomes (0, 0), which Windows
            // Forms treats as no maximum.
            int CHECKEDLISTBOXMAXIMUMSIZE_WIDTHlocal = 0;
            int CHECKEDLISTBOXMAXIMUMSIZE_HEIGHTlocal = 0;
            XmlNode CHECKEDLISTBOXMAXIMUMSIZE_WIDTH = checkedListBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (CHECKEDLISTBOXMAXIMUMSIZE_WIDTH != null && CHECKEDLISTBOXMAXIMUMSIZE_WIDTH.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMAXIMUMSIZE_WIDTHlocal = Convert.ToInt32(CHECKEDLISTBOXMAXIMUMSIZE_WIDTH.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXMAXIMUMSIZE_HEIGHT = checkedListBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (CHECKEDLISTBOXMAXIMUMSIZE_HEIGHT != null && CHECKEDLISTBOXMAXIMUMSIZE_HEIGHT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMAXIMUMSIZE_HEIGHTlocal = Convert.ToInt32(CHECKEDLISTBOXMAXIMUMSIZE_HEIGHT.InnerText);
                }
                catch { } //do nothing
            }

            // MaximumSize and MinimumSize are set before Size on purpose, so the size read from
            // the file is clamped by the limits from the same file.
            controlBeingRetrieved.MaximumSize = new Size(CHECKEDLISTBOXMAXIMUMSIZE_WIDTHlocal, CHECKEDLISTBOXMAXIMUMSIZE_HEIGHTlocal);
            int CHECKEDLISTBOXMINIMUMSIZE_WIDTHlocal = 0;
            int CHECKEDLISTBOXMINIMUMSIZE_HEIGHTlocal = 0;
            XmlNode CHECKEDLISTBOXMINIMUMSIZE_WIDTH = checkedListBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (CHECKEDLISTBOXMINIMUMSIZE_WIDTH != null && CHECKEDLISTBOXMINIMUMSIZE_WIDTH.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMINIMUMSIZE_WIDTHlocal = Convert.ToInt32(CHECKEDLISTBOXMINIMUMSIZE_WIDTH.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXMINIMUMSIZE_HEIGHT = checkedListBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (CHECKEDLISTBOXMINIMUMSIZE_HEIGHT != null && CHECKEDLISTBOXMINIMUMSIZE_HEIGHT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXMINIMUMSIZE_HEIGHTlocal = Convert.ToInt32(CHECKEDLISTBOXMINIMUMSIZE_HEIGHT.InnerText);
                }
                catch { } //do nothing
            }

            // Zero in either dimension means no minimum in that dimension.
            controlBeingRetrieved.MinimumSize = new Size(CHECKEDLISTBOXMINIMUMSIZE_WIDTHlocal, CHECKEDLISTBOXMINIMUMSIZE_HEIGHTlocal);

            XmlNode CHECKEDLISTBOXMULTICOLUMN = checkedListBoxControlNode.SelectSingleNode("MULTICOLUMN");
            if (CHECKEDLISTBOXMULTICOLUMN != null && CHECKEDLISTBOXMULTICOLUMN.InnerText != null)
            {
                // MultiColumn uses the same boolean rule; only "true" in any case turns it on.
                controlBeingRetrieved.MultiColumn = CHECKEDLISTBOXMULTICOLUMN.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXRIGHTTOLEFT = checkedListBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
            if (CHECKEDLISTBOXRIGHTTOLEFT != null && CHECKEDLISTBOXRIGHTTOLEFT.InnerText != null)
            {
                try
                {
                    // RightToLeft uses the same integer-to-enum cast. Unparsable text leaves the
                    // control's default.
                    controlBeingRetrieved.RightToLeft = (RightToLeft)Convert.ToInt32(CHECKEDLISTBOXRIGHTTOLEFT.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXSCROLLALWAYSVISIBLE = checkedListBoxControlNode.SelectSingleNode("SCROLLALWAYSVISIBLE");
            if (CHECKEDLISTBOXSCROLLALWAYSVISIBLE != null && CHECKEDLISTBOXSCROLLALWAYSVISIBLE.InnerText != null)
            {
                controlBeingRetrieved.ScrollAlwaysVisible = CHECKEDLISTBOXSCROLLALWAYSVISIBLE.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXSELECTIONMODE = checkedListBoxControlNode.SelectSingleNode("SELECTIONMODE");
            if (CHECKEDLISTBOXSELECTIONMODE != null && CHECKEDLISTBOXSELECTIONMODE.InnerText != null)
            {
                try
                {
                    // CheckedListBox accepts only None and One for its selection mode. The
                    // multi-selection values throw, the empty catch swallows the exception, and
                    // the mode stays unchanged.
                    controlBeingRetrieved.SelectionMode = (SelectionMode)Convert.ToInt32(CHECKEDLISTBOXSELECTIONMODE.InnerText);
                }
                catch { } //do nothing
            }

            // Size is always assigned. A missing WIDTH or HEIGHT gives 0 in that dimension before
            // the limits apply.
            int CHECKEDLISTBOXSIZE_WIDTHlocal = 0;
            int CHECKEDLISTBOXSIZE_HEIGHTlocal = 0;
            XmlNode CHECKEDLISTBOXWIDTH = checkedListBoxControlNode.SelectSingleNode("WIDTH");
            if (CHECKEDLISTBOXWIDTH != null && CHECKEDLISTBOXWIDTH.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXSIZE_WIDTHlocal = Convert.ToInt32(CHECKEDLISTBOXWIDTH.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXHEIGHT = checkedListBoxControlNode.SelectSingleNode("HEIGHT");
            if (CHECKEDLISTBOXHEIGHT != null && CHECKEDLISTBOXHEIGHT.InnerText != null)
            {
                try
                {
                    CHECKEDLISTBOXSIZE_HEIGHTlocal = Convert.ToInt32(CHECKEDLISTBOXHEIGHT.InnerText);
                }
                catch { } //do nothing
            }

            // The limits set above constrain this value. For example, with MinimumSize (100, 50)
            // and WIDTH 40, the resulting width is 100.
            controlBeingRetrieved.Size = new Size(CHECKEDLISTBOXSIZE_WIDTHlocal, CHECKEDLISTBOXSIZE_HEIGHTlocal);

            XmlNode CHECKEDLISTBOXSORTED = checkedListBoxControlNode.SelectSingleNode("SORTED");
            if (CHECKEDLISTBOXSORTED != null && CHECKEDLISTBOXSORTED.InnerText != null)
            {
                // SORTED is applied after the items are already loaded, so when it is true it acts
                // on the full list built above.
                controlBeingRetrieved.Sorted = CHECKEDLISTBOXSORTED.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXTABINDEX = checkedListBoxControlNode.SelectSingleNode("TABINDEX");
            if (CHECKEDLISTBOXTABINDEX != null && CHECKEDLISTBOXTABINDEX.InnerText != null)
            {
                try
                {
                    // A negative tab index throws in the setter and is swallowed. Unparsable text
                    // is swallowed the same way.
                    controlBeingRetrieved.TabIndex = Convert.ToInt32(CHECKEDLISTBOXTABINDEX.InnerText);
                }
                catch { } //do nothing
            }

            XmlNode CHECKEDLISTBOXTABSTOP = checkedListBoxControlNode.SelectSingleNode("TABSTOP");
            if (CHECKEDLISTBOXTABSTOP != null && CHECKEDLISTBOXTABSTOP.InnerText != null)
            {
                controlBeingRetrieved.TabStop = CHECKEDLISTBOXTABSTOP.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXTHREEDCHECKBOXES = checkedListBoxControlNode.SelectSingleNode("THREEDCHECKBOXES");
            if (CHECKEDLISTBOXTHREEDCHECKBOXES != null && CHECKEDLISTBOXTHREEDCHECKBOXES.InnerText != null)
            {
                controlBeingRetrieved.ThreeDCheckBoxes = CHECKEDLISTBOXTHREEDCHECKBOXES.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXUSECOMPATIBLETEXTRENDERING = checkedListBoxControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
            if (CHECKEDLISTBOXUSECOMPATIBLETEXTRENDERING != null && CHECKEDLISTBOXUSECOMPATIBLETEXTRENDERING.InnerText != null)
            {
                controlBeingRetrieved.UseCompatibleTextRendering = CHECKEDLISTBOXUSECOMPATIBLETEXTRENDERING.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXUSETABSTOPS = checkedListBoxControlNode.SelectSingleNode("USETABSTOPS");
            if (CHECKEDLISTBOXUSETABSTOPS != null && CHECKEDLISTBOXUSETABSTOPS.InnerText != null)
            {
                controlBeingRetrieved.UseTabStops = CHECKEDLISTBOXUSETABSTOPS.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXUSEWAITCURSOR = checkedListBoxControlNode.SelectSingleNode("USEWAITCURSOR");
            if (CHECKEDLISTBOXUSEWAITCURSOR != null && CHECKEDLISTBOXUSEWAITCURSOR.InnerText != null)
            {
                controlBeingRetrieved.UseWaitCursor = CHECKEDLISTBOXUSEWAITCURSOR.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXVISIBLE = checkedListBoxControlNode.SelectSingleNode("VISIBLE");
            if (CHECKEDLISTBOXVISIBLE != null && CHECKEDLISTBOXVISIBLE.InnerText != null)
            {
                // Only "true" in any case keeps the control visible. Any other text in a present
                // VISIBLE element hides it.
                controlBeingRetrieved.Visible = CHECKEDLISTBOXVISIBLE.InnerText.ToUpper().Equals("TRUE") ? true : false;
            }

            XmlNode CHECKEDLISTBOXZINDEX = checkedListBoxControlNode.SelectSingleNode("ZINDEX");
            if (CHECKEDLISTBOXZINDEX != null && CHECKEDLISTBOXZINDEX.InnerText != null)
            {
                try
                {
                    // ControlZIndex is a property of AppMyCheckedListBox. Here it only receives
                    // the parsed integer, and a failure leaves it unchanged.
                    controlBeingRetrieved.ControlZIndex = Convert.ToInt32(CHECKEDLISTBOXZINDEX.InnerText);
                }
                catch { } //do nothing
            }

            // Runs after every one of the control's own properties has been applied. It passes the
            // same XML node and the filled control to RetrieveContainedControls.
            RetrieveContainedControls(checkedListBoxControlNode, controlBeingRetrieved);
            // The returned control is not yet added to any parent. Placing it is left to the
            // caller.
            return controlBeingRetrieved;
        }
    }
}
