/*
 * Serializes one checkbox control into an XML document. When the control is an AppMyCheckbox, the
 * method creates a CHECKBOX element under the supplied parent node and appends one child element
 * per property, each holding that property's value as text. Enums become integers, booleans become
 * "True"/"False", colors are split into A, R, G, B bytes, and font, margin, padding and size are
 * split into one tag per component. The two images are written as PNG Base64 text, and only when
 * present. After the property tags, the control, the document, the new element and the last child
 * node go to AddControlsFromControlsCollection; any other control type leaves the document
 * unchanged.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// Class that holds all control properties
    /// </summary>
    public partial class AppXMLControlProperties
    {
        #region Checkbox

        /// <summary>
        /// (Add) Method to add checkbox
        /// </summary>
        public void AddCheckboxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // variables
            XmlNode el = null;
            // One variable is reused for every property tag: each step creates a fresh element
            // into it, fills its text, then appends it, so at the end it holds the last tag
            // appended, and that node is what gets passed to AddControlsFromControlsCollection.
            XmlNode child = null;

            // if is control checkbox type
            if (control as AppMyCheckbox != null)

            {
                // cast as a checkbox control
                AppMyCheckbox ConcreteCb = (AppMyCheckbox)control;

                #region tags

                // controls
                el = xmlDoc.CreateElement("", "CHECKBOX", "");
                // The CHECKBOX element is attached to its parent before any property tags exist;
                // the tags that follow still land inside it, and their order in the output is
                // exactly the order of the AppendChild calls below.
                xmlSecondChildElement.AppendChild(el);

                // name tag
                child = xmlDoc.CreateElement("", "NAME", "");
                // Each tag follows the same three steps: create, set InnerText, append. Skipping
                // the append leaves the element created but absent from the document.
                child.InnerText = control.Name;
                el.AppendChild(child);

                // description tag
                child = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                // AccessibleDescription and AccessibleName are written as they stand with no null
                // check, so a control whose accessibility text was never set produces an element
                // with no text.
                child.InnerText = control.AccessibleDescription;
                el.AppendChild(child);

                // accessiblename tag
                child = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                child.InnerText = control.AccessibleName;
                el.AppendChild(child);

                // role tag
                child = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // Enum values are stored as their underlying integer rather than their name; for
                // example, AccessibleRole.Default is -1, so the tag text becomes "-1".
                child.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                el.AppendChild(child);

                // allowdrop tag
                child = xmlDoc.CreateElement("", "ALLOWDROP", "");
                // bool.ToString gives "True" or "False", the form used by every boolean tag in
                // this method.
                child.InnerText = control.AllowDrop.ToString();
                el.AppendChild(child);

                // anchor tag
                child = xmlDoc.CreateElement("", "ANCHOR", "");
                // Anchor is a flags enum, so combinations collapse into one integer: Top (1) plus
                // Left (4) is written as "5", and Top|Bottom|Left|Right as "15".
                child.InnerText = Convert.ToInt32(control.Anchor).ToString();
                el.AppendChild(child);

                // appearance tag
                child = xmlDoc.CreateElement("", "APPEARANCE", "");
                // The Appearance, AutoCheck, AutoEllipsis and AutoSize tags read the control
                // through the WinForms CheckBox type rather than through ConcreteCb;
                // Appearance.Normal is written as "0" and Appearance.Button as "1".
                child.InnerText = Convert.ToInt32(((CheckBox)control).Appearance).ToString();
                el.AppendChild(child);

                // autocheck tag
                child = xmlDoc.CreateElement("", "AUTOCHECK", "");
                child.InnerText = ((CheckBox)control).AutoCheck.ToString();
                el.AppendChild(child);

                // autoellipsis tag
                child = xmlDoc.CreateElement("", "AUTOELLIPSIS", "");
                child.InnerText = ((CheckBox)control).AutoEllipsis.ToString();
                el.AppendChild(child);

                // autosize tag
                child = xmlDoc.CreateElement("", "AUTOSIZE", "");
                child.InnerText = ((CheckBox)control).AutoSize.ToString();
                el.AppendChild(child);

                // backcolor.a tag
                child = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                // A color is stored as four byte tags from 0 to 255 so that alpha survives; for
                // example, Color.Transparent is written as A 0, R 255, G 255, B 255.
                child.InnerText = control.BackColor.A.ToString();
                el.AppendChild(child);

                // backcolor.r tag
                child = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                child.InnerText = control.BackColor.R.ToString();
                el.AppendChild(child);

                // backcolor.g tag
                child = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                child.InnerText = control.BackColor.G.ToString();
                el.AppendChild(child);

                // backcolor.b tag
                child = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                child.InnerText = control.BackColor.B.ToString();
                el.AppendChild(child);

                // backgroundimage tag
                if (control.BackgroundImage != null)
                {
                    // BACKGROUNDIMAGE is only emitted when an image is set, so the element is
                    // absent, not empty, when there is none. The image is always re-encoded as
                    // PNG, whatever its source format.
                    child = xmlDoc.CreateElement("", "BACKGROUNDIMAGE", "");
                    child.InnerText = AppBase64Operations.ImageToBase64(control.BackgroundImage, System.Drawing.Imaging.ImageFormat.Png);
                    el.AppendChild(child);
                }

                // backgroundimagelayout tag
                child = xmlDoc.CreateElement("", "BACKGROUNDIMAGELAYOUT", "");
                // ImageLayout is written as an integer, for example Tile as "1" and Stretch as
                // "3".
                child.InnerText = Convert.ToInt32(control.BackgroundImageLayout).ToString();
                el.AppendChild(child);

                // causesvalidation tag
                child = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                child.InnerText = control.CausesValidation.ToString();
                el.AppendChild(child);

                // checkalign tag
                child = xmlDoc.CreateElement("", "CHECKALIGN", "");
                // CheckAlign is a ContentAlignment, whose values are powers of two: MiddleLeft is
                // written as "16" and MiddleCenter as "32".
                child.InnerText = Convert.ToInt32(((CheckBox)control).CheckAlign).ToString();
                el.AppendChild(child);

                // checked tag
                child = xmlDoc.CreateElement("", "CHECKED", "");
                // Both Checked and CheckState are written. With ThreeState on, an indeterminate
                // box has Checked True and CheckState "2", so only CHECKSTATE tells indeterminate
                // and checked ("1") apart.
                child.InnerText = ((CheckBox)control).Checked.ToString();
                el.AppendChild(child);

                // checkstate tag
                child = xmlDoc.CreateElement("", "CHECKSTATE", "");
                child.InnerText = Convert.ToInt32(((CheckBox)control).CheckState).ToString();
                el.AppendChild(child);

                // dock tag
                child = xmlDoc.CreateElement("", "DOCK", "");
                // DockStyle None is written as "0", Top as "1" and Fill as "5".
                child.InnerText = Convert.ToInt32(control.Dock).ToString();
                el.AppendChild(child);

                // enabled tag
                child = xmlDoc.CreateElement("", "ENABLED", "");
                child.InnerText = control.Enabled.ToString();
                el.AppendChild(child);

                // bordercolor.a tag
                child = xmlDoc.CreateElement("", "BORDERCOLOR_A", "");
                // FlatAppearance colors are split into bytes like BackColor. Color.Empty, the
                // default for these, yields 0,0,0,0, which is the same output as transparent
                // black.
                child.InnerText = ((CheckBox)control).FlatAppearance.BorderColor.A.ToString();
                el.AppendChild(child);

                // bordercolor.r tag
                child = xmlDoc.CreateElement("", "BORDERCOLOR_R", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.BorderColor.R.ToString();
                el.AppendChild(child);

                // bordercolor.g tag
                child = xmlDoc.CreateElement("", "BORDERCOLOR_G", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.BorderColor.G.ToString();
                el.AppendChild(child);

                // bordercolor.b tag
                child = xmlDoc.CreateElement("", "BORDERCOLOR_B", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.BorderColor.B.ToString();
                el.AppendChild(child);

                // bordersize tag
                child = xmlDoc.CreateElement("", "BORDERSIZE", "");
                // BorderSize is a plain integer pixel width and goes out unchanged.
                child.InnerText = ((CheckBox)control).FlatAppearance.BorderSize.ToString();
                el.AppendChild(child);

                // checkedbackcolor.a tag
                child = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_A", "");
                // CHECKEDBACKCOLOR, MOUSEDOWNBACKCOLOR and MOUSEOVERBACKCOLOR repeat the same
                // four-byte A, R, G, B split for the remaining FlatAppearance colors.
                child.InnerText = ((CheckBox)control).FlatAppearance.CheckedBackColor.A.ToString();
                el.AppendChild(child);

                // checkedbackcolor.r tag
                child = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_R", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.CheckedBackColor.R.ToString();
                el.AppendChild(child);

                // checkedbackcolor.g tag
                child = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_G", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.CheckedBackColor.G.ToString();
                el.AppendChild(child);

                // checkedbackcolor.b tag
                child = xmlDoc.CreateElement("", "CHECKEDBACKCOLOR_B", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.CheckedBackColor.B.ToString();
                el.AppendChild(child);

                // mousedownbackcolor.a tag
                child = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_A", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseDownBackColor.A.ToString();
                el.AppendChild(child);

                // mousedownbackcolor.r tag
                child = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_R", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseDownBackColor.R.ToString();
                el.AppendChild(child);

                // mousedownbackcolor.g tag
                child = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_G", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseDownBackColor.G.ToString();
                el.AppendChild(child);

                // mousedownbackcolor.b tag
                child = xmlDoc.CreateElement("", "MOUSEDOWNBACKCOLOR_B", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseDownBackColor.B.ToString();
                el.AppendChild(child);

                // mouseoverbackcolor.a tag
                child = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_A", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseOverBackColor.A.ToString();
                el.AppendChild(child);

                // mouseoverbackcolor.r tag
                child = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_R", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseOverBackColor.R.ToString();
                el.AppendChild(child);

                // mouseoverbackcolor.g tag
                child = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_G", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseOverBackColor.G.ToString();
                el.AppendChild(child);

                // mouseoverbackcolor.b tag
                child = xmlDoc.CreateElement("", "MOUSEOVERBACKCOLOR_B", "");
                child.InnerText = ((CheckBox)control).FlatAppearance.MouseOverBackColor.B.ToString();
                el.AppendChild(child);

                // flatstyle tag
                child = xmlDoc.CreateElement("", "FLATSTYLE", "");
                // FlatStyle is written as an integer: Flat "0", Popup "1", Standard "2", System
                // "3".
                child.InnerText = Convert.ToInt32(((CheckBox)control).FlatStyle).ToString();
                el.AppendChild(child);

                // font.name tag
                child = xmlDoc.CreateElement("", "FONT_NAME", "");
                // The font is not stored as one value; its name, size, unit, style flags and GDI
                // settings are written as separate tags.
                child.InnerText = control.Font.Name.ToString();
                el.AppendChild(child);

                // font.size tag
                child = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // Font.Size is a float formatted with the current culture, so 8.25 becomes "8,25"
                // under a culture that uses a decimal comma.
                child.InnerText = control.Font.Size.ToString();
                el.AppendChild(child);

                // font.unit tag
                child = xmlDoc.CreateElement("", "FONT_UNIT", "");
                // GraphicsUnit is written as an integer, for example Point as "3" and Pixel as
                // "2", and tells how FONT_SIZE is measured.
                child.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                el.AppendChild(child);

                // font.isbold tag
                child = xmlDoc.CreateElement("", "FONT_BOLD", "");
                child.InnerText = control.Font.Bold.ToString();
                el.AppendChild(child);

                // font.gdicharset tag
                child = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                // GdiCharSet is a byte written as a plain number, for example "1" for the default
                // character set.
                child.InnerText = control.Font.GdiCharSet.ToString();
                el.AppendChild(child);

                // font.gdiverticalfont tag
                child = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                child.InnerText = control.Font.GdiVerticalFont.ToString();
                el.AppendChild(child);

                // font.isitalic tag
                child = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                // Bold, italic, strikeout and underline are four independent booleans rather than
                // one combined FontStyle value.
                child.InnerText = control.Font.Italic.ToString();
                el.AppendChild(child);

                // font.isstrikeout tag
                child = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                child.InnerText = control.Font.Strikeout.ToString();
                el.AppendChild(child);

                // font.isunderline tag
                child = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                child.InnerText = control.Font.Underline.ToString();
                el.AppendChild(child);

                // forecolor.a tag
                child = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                // ForeColor is split into A, R, G, B bytes in the same way as BackColor.
                child.InnerText = control.ForeColor.A.ToString();
                el.AppendChild(child);

                // forecolor.r tag
                child = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                child.InnerText = control.ForeColor.R.ToString();
                el.AppendChild(child);

                // forecolor.g tag
                child = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                child.InnerText = control.ForeColor.G.ToString();
                el.AppendChild(child);

                // forecolor.b tag
                child = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                child.InnerText = control.ForeColor.B.ToString();
                el.AppendChild(child);

                // image tag
                if (((CheckBox)control).Image != null)
                {
                    child = xmlDoc.CreateElement("", "IMAGE", "");
                    // Like the background image, IMAGE is only present when the checkbox has an
                    // image, and it is always re-encoded as PNG Base64.
                    child.InnerText = AppBase64Operations.ImageToBase64(((CheckBox)control).Image, System.Drawing.Imaging.ImageFormat.Png);
                    el.AppendChild(child);
                }

                // imagealign tag
                child = xmlDoc.CreateElement("", "IMAGEALIGN", "");
                // ImageAlign uses the same ContentAlignment numbering as CheckAlign, so
                // MiddleCenter is written as "32".
                child.InnerText = Convert.ToInt32(((CheckBox)control).ImageAlign).ToString();
                el.AppendChild(child);

                // imageindex tag
                child = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                // ImageIndex is -1 when no image list index is chosen, so "-1" appears here for a
                // checkbox without one.
                child.InnerText = Convert.ToInt32(((CheckBox)control).ImageIndex).ToString();
                el.AppendChild(child);

                // imagekey tag
                child = xmlDoc.CreateElement("", "IMAGEKEY", "");
                // ImageKey is written as the raw string.
                child.InnerText = ((CheckBox)control).ImageKey;
                el.AppendChild(child);

                // locationx tag
                child = xmlDoc.CreateElement("", "LOCATION_X", "");
                // The position comes from the AppMyCheckbox's ActualLocationX and ActualLocationY
                // rather than from Control.Location, so the LOCATION tags can differ from the
                // on-screen Location.
                child.InnerText = ConcreteCb.ActualLocationX.ToString();
                el.AppendChild(child);

                // locationy tag
                child = xmlDoc.CreateElement("", "LOCATION_Y", "");
                child.InnerText = ConcreteCb.ActualLocationY.ToString();
                el.AppendChild(child);

                // marginleft tag
                child = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                // Margin and padding are Padding structs, each split into left, top, right and
                // bottom integer tags.
                child.InnerText = control.Margin.Left.ToString();
                el.AppendChild(child);

                // margintop tag
                child = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                child.InnerText = control.Margin.Top.ToString();
                el.AppendChild(child);

                // marginright tag
                child = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                child.InnerText = control.Margin.Right.ToString();
                el.AppendChild(child);

                // marginbottom tag
                child = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                child.InnerText = control.Margin.Bottom.ToString();
                el.AppendChild(child);

                // maximumsize.width tag
                child = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // A MaximumSize of 0 by 0 means no limit in WinForms, so "0" in both tags signals
                // no maximum.
                child.InnerText = control.MaximumSize.Width.ToString();
                el.AppendChild(child);

                // maximumsize.height tag
                child = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                child.InnerText = control.MaximumSize.Height.ToString();
                el.AppendChild(child);

                // minimumsize.width tag
                child = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                // MinimumSize is split into width and height tags the same way.
                child.InnerText = control.MinimumSize.Width.ToString();
                el.AppendChild(child);

                // minimumsize.height tag
                child = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                child.InnerText = control.MinimumSize.Height.ToString();
                el.AppendChild(child);

                // paddingleft tag
                child = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                child.InnerText = control.Padding.Left.ToString();
                el.AppendChild(child);

                // paddingtop tag
                child = xmlDoc.CreateElement("", "PADDING_TOP", "");
                child.InnerText = control.Padding.Top.ToString();
                el.AppendChild(child);

                // paddingright tag
                child = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                child.InnerText = control.Padding.Right.ToString();
                el.AppendChild(child);

                // paddingbottom tag
                child = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                child.InnerText = control.Padding.Bottom.ToString();
                el.AppendChild(child);

                // righttoleft tag
                child = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                // RightToLeft is written as an integer: No "0", Yes "1", Inherit "2".
                child.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                el.AppendChild(child);

                // width tag
                child = xmlDoc.CreateElement("", "WIDTH", "");
                // WIDTH and HEIGHT come from Size, the full outer size of the control, not from
                // its client area.
                child.InnerText = control.Size.Width.ToString();
                el.AppendChild(child);

                // height tag
                child = xmlDoc.CreateElement("", "HEIGHT", "");
                child.InnerText = control.Size.Height.ToString();
                el.AppendChild(child);

                // tabindex tag
                child = xmlDoc.CreateElement("", "TABINDEX", "");
                // TabIndex and TabStop are written as an integer and a boolean respectively.
                child.InnerText = control.TabIndex.ToString();
                el.AppendChild(child);

                // tabstop tag
                child = xmlDoc.CreateElement("", "TABSTOP", "");
                child.InnerText = control.TabStop.ToString();
                el.AppendChild(child);

                // text tag
                child = xmlDoc.CreateElement("", "TEXT", "");
                // Text holds the visible caption, which may contain an ampersand used as a
                // mnemonic marker when UseMnemonic is on.
                child.InnerText = control.Text.ToString();
                el.AppendChild(child);

                // textalign tag
                child = xmlDoc.CreateElement("", "TEXTALIGN", "");
                // TextAlign uses ContentAlignment numbering, for example MiddleLeft as "16".
                child.InnerText = Convert.ToInt32(((CheckBox)control).TextAlign).ToString();
                el.AppendChild(child);

                // textimagerelation tag
                child = xmlDoc.CreateElement("", "TEXTIMAGERELATION", "");
                // TextImageRelation is written as an integer, for example Overlay as "0" and
                // ImageBeforeText as "4".
                child.InnerText = Convert.ToInt32(((CheckBox)control).TextImageRelation).ToString();
                el.AppendChild(child);

                // threestate tag
                child = xmlDoc.CreateElement("", "THREESTATE", "");
                // THREESTATE decides whether CHECKSTATE can legitimately hold "2" (Indeterminate).
                child.InnerText = ((CheckBox)control).ThreeState.ToString();
                el.AppendChild(child);

                // usecompatibletextrendering tag
                child = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                child.InnerText = ((CheckBox)control).UseCompatibleTextRendering.ToString();
                el.AppendChild(child);

                // usemnemonic tag
                child = xmlDoc.CreateElement("", "USEMNEMONIC", "");
                child.InnerText = ((CheckBox)control).UseMnemonic.ToString();
                el.AppendChild(child);

                // usevisualstylecolor tag
                child = xmlDoc.CreateElement("", "USEVISUALSTYLEBACKCOLOR", "");
                // USEVISUALSTYLEBACKCOLOR is written alongside the BACKCOLOR bytes; both are kept
                // rather than one being chosen.
                child.InnerText = ((CheckBox)control).UseVisualStyleBackColor.ToString();
                el.AppendChild(child);

                // usewaitcursor tag
                child = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                // UseWaitCursor is written as "True" or "False".
                child.InnerText = control.UseWaitCursor.ToString();
                el.AppendChild(child);

                // visible tag
                child = xmlDoc.CreateElement("", "VISIBLE", "");
                // Control.Visible reports false when any parent is hidden, so a checkbox on a
                // hidden container is written as "False" even if its own visibility is set.
                child.InnerText = control.Visible.ToString();
                el.AppendChild(child);

                // zindex tag
                if (control is IMyControl)
                {
                    // ZINDEX is only added for controls implementing IMyControl, so for other
                    // checkboxes the tag is missing.
                    child = xmlDoc.CreateElement("", "ZINDEX", "");
                    // ControlZIndex is read through the IMyControl interface and written with its
                    // own ToString output.
                    child.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    // This is the last property tag, so when ZINDEX is written, this element is
                    // the child node handed to AddControlsFromControlsCollection; otherwise it is
                    // the VISIBLE element.
                    el.AppendChild(child);
                }

                // function call -> add controls from control collection
                AddControlsFromControlsCollection(control, xmlDoc, el, child);

                #endregion
            }
        }

        #endregion
    }
}
