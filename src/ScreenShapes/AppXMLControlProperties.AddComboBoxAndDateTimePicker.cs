/*
 * Serializes a combo box or a date-time picker into XML by appending one element for the control
 * under a caller-supplied parent node, then one child element per saved property. Each public
 * method first checks the control's runtime type and does nothing unless it matches. Each property
 * becomes a text element holding a string: enums as their numeric value, colors as four separate
 * channel bytes, fonts as separate name, size, unit and style fields, and dates as separate year,
 * month and day fields. Both methods end by calling AddControlsFromControlsCollection with the
 * control, the document, the new control element and the last property element created.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using GarmeDor.PrimaryProjects;
namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Writes a COMBOBOX element under xmlSecondChildElement. The element holds the control's
        /// common and combo-specific properties, its non-null list items and its non-null
        /// autocomplete strings. Nothing is appended when the control is not an AppMyCombobox.
        /// xmlSecondChildElement must belong to xmlDoc, because every new node is created by xmlDoc
        /// and XmlNode.AppendChild throws when the child comes from a different document.
        /// </summary>
        public void AddComboBoxControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // One variable holds the control's own element. The other is reused for every property
            // element in turn, so after each AppendChild it only points at the element just added.
            XmlNode xmlThirdChildElement = null;
            XmlNode xmlFourthChildElement = null;
            // This check is the only guard in the method. Any other control type leaves
            // xmlSecondChildElement unchanged and returns silently, so the caller can offer every
            // control to this method.
            if (control is AppMyCombobox)
            {
                // The typed reference is needed only for ActualLocationX and ActualLocationY.
                // Every other property is read through Control or through a ComboBox cast.
                AppMyCombobox combobox = (AppMyCombobox)control;
                //Add the Parent Node property element.
                xmlThirdChildElement = xmlDoc.CreateElement(string.Empty, "COMBOBOX", string.Empty);
                // The control element is attached before any property is added, so it is already
                // in the tree while its children are built. Elements are created with an empty
                // prefix and an empty namespace URI, so none of them carries a namespace.
                xmlSecondChildElement.AppendChild(xmlThirdChildElement);

                //Add the NAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "NAME", string.Empty);
                // Each property follows the same three steps: create an element named after the
                // property, set its InnerText, and append it. The order of these blocks is the
                // order of the elements in the saved XML.
                xmlFourthChildElement.InnerText = control.Name;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLEDESCRIPTION property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEDESCRIPTION", String.Empty);
                xmlFourthChildElement.InnerText = control.AccessibleDescription;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLENAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLENAME", String.Empty);
                xmlFourthChildElement.InnerText = control.AccessibleName;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLEROLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEROLE", String.Empty);
                // Convert.ToInt32 on an enum writes its underlying number rather than its name.
                // For example, the default AccessibleRole.Default is stored as -1, not as
                // "Default".
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.AccessibleRole).ToString(); ;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ALLOWDROP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ALLOWDROP", String.Empty);
                // bool.ToString writes "True" or "False" with a capital first letter. Any reader
                // of this XML has to parse that exact casing.
                xmlFourthChildElement.InnerText = control.AllowDrop.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ANCHOR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ANCHOR", String.Empty);
                // Anchor is a flags enum, so the stored number is the bitwise OR of the chosen
                // sides. With Top = 1, Bottom = 2, Left = 4 and Right = 8, the default Top | Left
                // is written as 5, and anchoring all four sides gives 15.
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the AUTOCOMPLETEMODE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "AUTOCOMPLETEMODE", String.Empty);
                // The (ComboBox) casts here and below require AppMyCombobox to be a ComboBox;
                // otherwise they throw InvalidCastException. AutoCompleteMode is stored as a
                // number: None = 0, Suggest = 1, Append = 2, SuggestAppend = 3.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).AutoCompleteMode).ToString(); ;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the AUTOCOMPLETESOURCE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "AUTOCOMPLETESOURCE", String.Empty);
                // AutoCompleteSource is stored as its enum number. The CustomSource value only
                // makes sense together with the AUTOCOMPLETECCS list written further down.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).AutoCompleteSource).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the BACKCOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_A", String.Empty);
                // A color is split into four byte elements, each from 0 to 255, written in A, R,
                // G, B order. Only the ARGB value survives this. A named or system color such as
                // SystemColors.Window keeps its channel values but not its name, so it no longer
                // follows theme changes once it is rebuilt from these numbers.
                xmlFourthChildElement.InnerText = control.BackColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the BACKCOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = control.BackColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the BACKCOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = control.BackColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the BACKCOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = control.BackColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CAUSESVALIDATION property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CAUSESVALIDATION", String.Empty);
                // CausesValidation is written as "True" or "False", like the other boolean
                // properties.
                xmlFourthChildElement.InnerText = control.CausesValidation.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DISPLAYMEMBER property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DISPLAYMEMBER", String.Empty);
                // DisplayMember is the name of the property shown for each data-bound item, not a
                // displayed value. An empty string means the items' own ToString text is shown.
                xmlFourthChildElement.InnerText = ((ComboBox)control).DisplayMember.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DOCK property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DOCK", String.Empty);
                // Dock is stored by number: None = 0, Top = 1, Bottom = 2, Left = 3, Right = 4,
                // Fill = 5. A docked control's WIDTH and HEIGHT below are whatever the layout
                // produced at the moment of saving.
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DRAWMODE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DRAWMODE", String.Empty);
                // DrawMode is stored by number: Normal = 0, OwnerDrawFixed = 1, OwnerDrawVariable
                // = 2.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).DrawMode).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DROPDOWNWIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DROPDOWNWIDTH", String.Empty);
                // DropDownWidth and DropDownHeight are plain pixel integers, written with no unit.
                xmlFourthChildElement.InnerText = ((ComboBox)control).DropDownWidth.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DROPDOWNHEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DROPDOWNHEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = ((ComboBox)control).DropDownHeight.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DROPDOWNSTYLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DROPDOWNSTYLE", String.Empty);
                // DropDownStyle is stored by number: Simple = 0, DropDown = 1, DropDownList = 2.
                // With DropDownList the TEXT element further down can only hold the text of an
                // existing item or an empty string.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).DropDownStyle).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ENABLED property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ENABLED", String.Empty);
                xmlFourthChildElement.InnerText = control.Enabled.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FLATSTYLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FLATSTYLE", String.Empty);
                // FlatStyle is stored by number: Flat = 0, Popup = 1, Standard = 2, System = 3.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).FlatStyle).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_NAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_NAME", String.Empty);
                // The font is stored as separate fields instead of one serialized Font. To rebuild
                // the same font, the name, size, unit and style flags must all be read back
                // together.
                xmlFourthChildElement.InnerText = control.Font.Name.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_SIZE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_SIZE", String.Empty);
                // Font.Size is a float formatted with the current culture. For example, 8.25 is
                // written as "8.25" or as "8,25" depending on the thread culture, so it must be
                // parsed under the same culture it was written with.
                xmlFourthChildElement.InnerText = control.Font.Size.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_UNIT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_UNIT", String.Empty);
                // GraphicsUnit is stored by number. The usual Point unit is written as 3, and the
                // size above is measured in that unit.
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_BOLD property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_BOLD", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Bold.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_GDICHARSET property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_GDICHARSET", String.Empty);
                // GdiCharSet is a byte value written in decimal.
                xmlFourthChildElement.InnerText = control.Font.GdiCharSet.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_GDIVERTICALFONT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_GDIVERTICALFONT", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_ITALIC property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_ITALIC", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Italic.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_STRIKEOUT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_STRIKEOUT", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Strikeout.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_UNDERLINE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_UNDERLINE", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Underline.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORECOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORECOLOR_A", String.Empty);
                // The foreground color uses the same four-channel layout as the back color, again
                // in A, R, G, B order.
                xmlFourthChildElement.InnerText = control.ForeColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORECOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORECOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = control.ForeColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORECOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORECOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = control.ForeColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORECOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORECOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = control.ForeColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORMATSTRING property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORMATSTRING", String.Empty);
                // FormatString is written as is. It only affects how items are displayed when
                // FormattingEnabled, written next, is true.
                xmlFourthChildElement.InnerText = ((ComboBox)control).FormatString.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORMATTINGENABLED property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORMATTINGENABLED", String.Empty);
                xmlFourthChildElement.InnerText = ((ComboBox)control).FormattingEnabled.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the IMEMODE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "IMEMODE", String.Empty);
                // ImeMode is stored as its enum number.
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).ImeMode).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ITEM Nodes.
                ComboBox ComboBox = (ComboBox)control;
                XmlNode xmlChildElement;
                // When the list is empty no ITEMS element is written at all, so a missing ITEMS
                // element is how an empty list appears in the XML.
                if (ComboBox.Items.Count > 0)
                {
                    // The property-element variable is reused as the ITEMS container. Each ITEM
                    // below is appended to it, not to the control element.
                    xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ITEMS", string.Empty);
                    xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                    xmlChildElement = null;

                    // Items are written in the collection's current order. When Sorted is true,
                    // that is the already-sorted order.
                    foreach (object value in ComboBox.Items)
                    {
                        // Null entries are skipped, so the number of ITEM elements can be lower
                        // than Items.Count.
                        if (value != null)
                        {
                            xmlChildElement = xmlDoc.CreateElement(string.Empty, "ITEM", String.Empty);
                            // Each item is stored only as its ToString text. An object item, such
                            // as a data row, is reduced to that string and is not turned back into
                            // the original object.
                            xmlChildElement.InnerText = value.ToString();
                            xmlFourthChildElement.AppendChild(xmlChildElement);
                        }
                    }
                }
                // This is another ComboBox view of the same control, used for the autocomplete
                // list.
                ComboBox cbx = (ComboBox)control;
                //Add the CUSTOM nodes.
                if (cbx.AutoCompleteCustomSource.Count > 0)
                {
                    // As with ITEMS, the AUTOCOMPLETECCS container is written only when
                    // AutoCompleteCustomSource has at least one entry.
                    xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "AUTOCOMPLETECCS", string.Empty);
                    xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                    xmlChildElement = null;

                    foreach (object value in cbx.AutoCompleteCustomSource)
                    {
                        // Null strings in the custom source are skipped, and the others are
                        // written in collection order.
                        if (value != null)
                        {
                            xmlChildElement = xmlDoc.CreateElement(string.Empty, "AUTOCOMPLETECC", String.Empty);
                            xmlChildElement.InnerText = value.ToString();
                            xmlFourthChildElement.AppendChild(xmlChildElement);
                        }
                    }
                }

                //Add the IMEMODE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "IMEMODE", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(((ComboBox)control).ImeMode).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the LOCATION_X element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "LOCATION_X", string.Empty);
                // The location is read from AppMyCombobox.ActualLocationX and ActualLocationY, not
                // from Control.Location.
                xmlFourthChildElement.InnerText = combobox.ActualLocationX.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the LOCATION_Y element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "LOCATION_Y", string.Empty);
                xmlFourthChildElement.InnerText = combobox.ActualLocationY.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_LEFT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_LEFT", String.Empty);
                // Margin is split into four integer elements in left, top, right, bottom order.
                xmlFourthChildElement.InnerText = control.Margin.Left.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_TOP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_TOP", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Top.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_RIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_RIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Right.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_BOTTOM property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_BOTTOM", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Bottom.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAXIMUMSIZE_WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_WIDTH", String.Empty);
                // A MaximumSize or MinimumSize of 0 by 0 means no limit in Windows Forms, so zeros
                // here mean an unconstrained size rather than a zero-sized control.
                xmlFourthChildElement.InnerText = control.MaximumSize.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAXIMUMSIZE_HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.MaximumSize.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAXLENGTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAXLENGTH", String.Empty);
                // For a ComboBox, MaxLength 0 means no limit on the number of characters typed
                // into the edit part.
                xmlFourthChildElement.InnerText = ((ComboBox)control).MaxLength.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MINIMUMSIZE_WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_WIDTH", String.Empty);
                xmlFourthChildElement.InnerText = control.MinimumSize.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MINIMUMSIZE_HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.MinimumSize.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the RIGHTTOLEFT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFT", String.Empty);
                // RightToLeft is stored by number: No = 0, Yes = 1, Inherit = 2.
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "WIDTH", String.Empty);
                // The size is taken from Control.Size and written as separate width and height
                // integers.
                xmlFourthChildElement.InnerText = control.Size.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.Size.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the SORTED property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "SORTED", String.Empty);
                // Sorted is written after ITEMS. A reader that restores items before setting
                // Sorted keeps the saved order until sorting is switched on.
                xmlFourthChildElement.InnerText = ((ComboBox)control).Sorted.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TABINDEX property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TABINDEX", String.Empty);
                // TabIndex is written as a decimal integer.
                xmlFourthChildElement.InnerText = control.TabIndex.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TABSTOP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TABSTOP", String.Empty);
                xmlFourthChildElement.InnerText = control.TabStop.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TEXT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TEXT", String.Empty);
                // Text is the current edit text. It can differ from every ITEM when DropDownStyle
                // allows free typing.
                xmlFourthChildElement.InnerText = control.Text.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the USEWAITCURSOR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "USEWAITCURSOR", String.Empty);
                xmlFourthChildElement.InnerText = control.UseWaitCursor.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VALUEMEMBER property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VALUEMEMBER", String.Empty);
                // ValueMember, like DisplayMember, is a property name used for data binding. It is
                // empty when no binding member is set.
                xmlFourthChildElement.InnerText = ((ComboBox)control).ValueMember.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VISIBLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VISIBLE", String.Empty);
                // Control.Visible reports false when any parent is hidden, so a control on a
                // hidden form or panel is saved as "False" even if its own flag is set.
                xmlFourthChildElement.InnerText = control.Visible.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ZINDEX property element.
                if (control is IMyControl)
                {
                    // ZINDEX is written only for controls that implement IMyControl. For other
                    // controls the element is absent, not written as zero.
                    xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ZINDEX", String.Empty);
                    xmlFourthChildElement.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlThirdChildElement.AppendChild(xmlFourthChildElement);
                }

                // The last argument is the most recent property element. That is ZINDEX when the
                // control implements IMyControl, and VISIBLE otherwise.
                AddControlsFromControlsCollection(control, xmlDoc, xmlThirdChildElement, xmlFourthChildElement);
            }
        }
        /// <summary>
        /// Writes a DATETIMEPICKER element under xmlSecondChildElement. It holds common control
        /// properties, calendar font and colors, format settings, and the date limits and current
        /// value split into year, month and day. Nothing is appended when the control is not an
        /// AppMyDateTimePicker. As with the combo box, xmlSecondChildElement must belong to xmlDoc.
        /// </summary>
        public void AddDateTimePickerControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // The same two-variable pattern is used as in the combo box method: one node for the
            // control, and one reused node for each property element.
            XmlNode xmlThirdChildElement = null;
            XmlNode xmlFourthChildElement = null;
            // A control of any other type returns without appending anything.
            if (control is AppMyDateTimePicker)
            {
                // The typed reference supplies every picker-specific property: calendar font and
                // colors, Checked, CustomFormat, dates and layout flags.
                AppMyDateTimePicker dateTimePicker = (AppMyDateTimePicker)control;
                //Add the Parent Node property element.
                xmlThirdChildElement = xmlDoc.CreateElement(string.Empty, "DATETIMEPICKER", string.Empty);
                // The control element is attached first, and all property elements are then
                // appended to it in the order below.
                xmlSecondChildElement.AppendChild(xmlThirdChildElement);

                //Add the NAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "NAME", string.Empty);
                xmlFourthChildElement.InnerText = control.Name;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLEDESCRIPTION property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEDESCRIPTION", String.Empty);
                xmlFourthChildElement.InnerText = control.AccessibleDescription;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLENAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLENAME", String.Empty);
                xmlFourthChildElement.InnerText = control.AccessibleName;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ACCESSIBLEROLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEROLE", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.AccessibleRole).ToString(); ;
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ALLOWDROP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ALLOWDROP", String.Empty);
                xmlFourthChildElement.InnerText = control.AllowDrop.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ANCHOR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ANCHOR", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_NAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_NAME", String.Empty);
                // The calendar font is saved separately from the control's own Font, using the
                // same field-by-field layout as FONT_* below.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Name.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

				//Add the CALENDAR_FONT_SIZE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_SIZE", String.Empty);
                // CalendarFont.Size is a float formatted with the current culture, just like
                // FONT_SIZE. For example, 9 is written as "9", and 9.75 as "9.75" or "9,75".
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Size.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

				//Add the CALENDAR_FONT_UNIT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_UNIT", String.Empty);
                // The calendar font unit is stored as its GraphicsUnit number, for example 3 for
                // Point.
                xmlFourthChildElement.InnerText = Convert.ToInt32(dateTimePicker.CalendarFont.Unit).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_BOLD property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_BOLD", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Bold.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_GDICHARSET property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_GDICHARSET", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.GdiCharSet.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_GDIVERTICALFONT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_GDIVERTICALFONT", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.GdiVerticalFont.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_ITALIC property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_ITALIC", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Italic.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_STRIKEOUT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_STRIKEOUT", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Strikeout.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDAR_FONT_UNDERLINE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDAR_FONT_UNDERLINE", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarFont.Underline.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARFORECOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARFORECOLOR_A", String.Empty);
                // Each calendar color is written as four bytes, A, R, G, B, in that order. Five
                // colors are saved this way: the calendar text, month background, title
                // background, title text and trailing-date text.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarForeColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARFORECOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARFORECOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarForeColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARFORECOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARFORECOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarForeColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARFORECOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARFORECOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarForeColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARMONTHBACKCOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARMONTHBACKCOLOR_A", String.Empty);
                // CalendarMonthBackground is written under element names beginning with
                // CALENDARMONTHBACKCOLOR, not under its property name.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarMonthBackground.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARMONTHBACKCOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARMONTHBACKCOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarMonthBackground.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARMONTHBACKCOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARMONTHBACKCOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarMonthBackground.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARMONTHBACKCOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARMONTHBACKCOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarMonthBackground.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEBACKCOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEBACKCOLOR_A", String.Empty);
                // The title background color uses the same channel layout.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleBackColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEBACKCOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEBACKCOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleBackColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEBACKCOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEBACKCOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleBackColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEBACKCOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEBACKCOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleBackColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEFORECOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEFORECOLOR_A", String.Empty);
                // The title text color uses the same channel layout.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleForeColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEFORECOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEFORECOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleForeColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEFORECOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEFORECOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleForeColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTITLEFORECOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTITLEFORECOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTitleForeColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTRAILINGFORECOLOR_A property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTRAILINGFORECOLOR_A", String.Empty);
                // The trailing color is the one used for the days of the previous and next months
                // shown in the drop-down calendar.
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTrailingForeColor.A.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTRAILINGFORECOLOR_R property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTRAILINGFORECOLOR_R", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTrailingForeColor.R.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTRAILINGFORECOLOR_G property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTRAILINGFORECOLOR_G", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTrailingForeColor.G.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CALENDARTRAILINGFORECOLOR_B property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CALENDARTRAILINGFORECOLOR_B", String.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.CalendarTrailingForeColor.B.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CAUSESVALIDATION property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CAUSESVALIDATION", String.Empty);
                xmlFourthChildElement.InnerText = control.CausesValidation.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CHECKED property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CHECKED", String.Empty);
                // Checked is written even when ShowCheckBox is false. In that case it only matters
                // once the check box is shown.
                xmlFourthChildElement.InnerText = dateTimePicker.Checked.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the CUSTOMFORMAT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "CUSTOMFORMAT", String.Empty);
				// A null CustomFormat is written as an empty element instead of a missing one, so
				// the element appears for every picker whatever its format.
				if (dateTimePicker.CustomFormat != null)
                {
                    xmlFourthChildElement.InnerText = dateTimePicker.CustomFormat.ToString();
                }
                else
                {
                    // An empty string here covers the null case, so a reader cannot tell a null
                    // format from an empty one.
                    xmlFourthChildElement.InnerText = string.Empty;
                }
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DOCK property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DOCK", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the DROPDOWNALIGN property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "DROPDOWNALIGN", String.Empty);
                // DropDownAlign is stored as its LeftRightAlignment number: Left = 0, Right = 1.
                xmlFourthChildElement.InnerText = Convert.ToInt32(dateTimePicker.DropDownAlign).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ENABLED property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ENABLED", String.Empty);
                xmlFourthChildElement.InnerText = control.Enabled.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_NAME property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_NAME", String.Empty);
                // These fields describe the control's own Font, which is separate from the
                // CALENDAR_FONT_* fields above.
                xmlFourthChildElement.InnerText = control.Font.Name.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_SIZE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_SIZE", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Size.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_UNIT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_UNIT", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_BOLD property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_BOLD", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Bold.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_GDICHARSET property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_GDICHARSET", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.GdiCharSet.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_GDIVERTICALFONT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_GDIVERTICALFONT", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_ITALIC property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_ITALIC", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Italic.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_STRIKEOUT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_STRIKEOUT", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Strikeout.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FONT_UNDERLINE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FONT_UNDERLINE", String.Empty);
                xmlFourthChildElement.InnerText = control.Font.Underline.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the FORMAT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "FORMAT", String.Empty);
                // Format is stored by number: Long = 1, Short = 2, Time = 4, Custom = 8. Only the
                // value 8 makes the CUSTOMFORMAT string apply.
                xmlFourthChildElement.InnerText = Convert.ToInt32(dateTimePicker.Format).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the IMEMODE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "IMEMODE", String.Empty);
                // ImeMode is read through the typed reference here, but it is the same
                // Control.ImeMode property.
                xmlFourthChildElement.InnerText = Convert.ToInt32(dateTimePicker.ImeMode).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the LOCATION_X element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "LOCATION_X", string.Empty);
                // As for the combo box, the location comes from ActualLocationX and
                // ActualLocationY on the derived type, not from Control.Location.
                xmlFourthChildElement.InnerText = dateTimePicker.ActualLocationX.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the LOCATION_Y element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "LOCATION_Y", string.Empty);
                xmlFourthChildElement.InnerText = dateTimePicker.ActualLocationY.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_LEFT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_LEFT", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Left.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_TOP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_TOP", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Top.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_RIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_RIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Right.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MARGIN_BOTTOM property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MARGIN_BOTTOM", String.Empty);
                xmlFourthChildElement.InnerText = control.Margin.Bottom.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAX_DATE_YEAR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAX_DATE_YEAR", String.Empty);
				// Each date is written as three separate integers, and its time of day is dropped.
				// The default picker MaxDate of 31 December 9998 is stored as 9998, 12 and 31.
				xmlFourthChildElement.InnerText = dateTimePicker.MaxDate.Year.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAX_DATE_MONTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAX_DATE_MONTH", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.MaxDate.Month.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAX_DATE_DAY property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAX_DATE_DAY", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.MaxDate.Day.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAXIMUMSIZE_WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_WIDTH", String.Empty);
                xmlFourthChildElement.InnerText = control.MaximumSize.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MAXIMUMSIZE_HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.MaximumSize.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MINIMUMSIZE_WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_WIDTH", String.Empty);
                xmlFourthChildElement.InnerText = control.MinimumSize.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MINIMUMSIZE_HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.MinimumSize.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MIN_DATE_YEAR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MIN_DATE_YEAR", String.Empty);
				// MinDate uses the same split. The default of 1 January 1753 is stored as 1753, 1
				// and 1, with no leading zeros.
				xmlFourthChildElement.InnerText = dateTimePicker.MinDate.Year.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MIN_DATE_MONTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MIN_DATE_MONTH", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.MinDate.Month.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the MIN_DATE_DAY property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "MIN_DATE_DAY", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.MinDate.Day.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the RIGHTTOLEFT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFT", String.Empty);
                xmlFourthChildElement.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the RIGHTTOLEFTLAYOUT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFTLAYOUT", String.Empty);
				// RightToLeftLayout is a boolean, separate from the numeric RIGHTTOLEFT value
				// above. Both are saved because they are independent properties.
				xmlFourthChildElement.InnerText = dateTimePicker.RightToLeftLayout.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the SHOWCHECKBOX property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "SHOWCHECKBOX", String.Empty);
				// ShowCheckBox decides whether the CHECKED value above is visible to the user.
				xmlFourthChildElement.InnerText = dateTimePicker.ShowCheckBox.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the SHOWUPDOWN property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "SHOWUPDOWN", String.Empty);
				// ShowUpDown swaps the drop-down calendar for spin buttons. The calendar font and
				// colors are still saved either way.
				xmlFourthChildElement.InnerText = dateTimePicker.ShowUpDown.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the WIDTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "WIDTH", String.Empty);
                xmlFourthChildElement.InnerText = control.Size.Width.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the HEIGHT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "HEIGHT", String.Empty);
                xmlFourthChildElement.InnerText = control.Size.Height.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TABINDEX property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TABINDEX", String.Empty);
                xmlFourthChildElement.InnerText = control.TabIndex.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TABSTOP property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TABSTOP", String.Empty);
                xmlFourthChildElement.InnerText = control.TabStop.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the TEXT property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "TEXT", String.Empty);
                // For a DateTimePicker, Text is the date as currently formatted for display. It
                // duplicates the VALUE_* fields in a culture-dependent form.
                xmlFourthChildElement.InnerText = control.Text.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the USEWAITCURSOR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "USEWAITCURSOR", String.Empty);
                xmlFourthChildElement.InnerText = control.UseWaitCursor.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VALUE_YEAR property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VALUE_YEAR", String.Empty);
				// Value is split the same way as the date limits, so any time of day is lost. A
				// value of 5 March 2021 at 14:30 is stored as 2021, 3 and 5, and a picker using
				// Format Time loses the part it actually shows.
				xmlFourthChildElement.InnerText = dateTimePicker.Value.Year.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VALUE_MONTH property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VALUE_MONTH", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.Value.Month.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VALUE_DAY property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VALUE_DAY", String.Empty);
				xmlFourthChildElement.InnerText = dateTimePicker.Value.Day.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the VISIBLE property element.
                xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "VISIBLE", String.Empty);
                xmlFourthChildElement.InnerText = control.Visible.ToString();
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                //Add the ZINDEX property element.
                if (control is IMyControl)
                {
                    // ZINDEX appears only for IMyControl implementers, exactly as in the combo box
                    // method.
                    xmlFourthChildElement = xmlDoc.CreateElement(string.Empty, "ZINDEX", String.Empty);
                    xmlFourthChildElement.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlThirdChildElement.AppendChild(xmlFourthChildElement);
                }

                // The final argument is the ZINDEX element when it was written, and the VISIBLE
                // element otherwise.
                AddControlsFromControlsCollection(control, xmlDoc, xmlThirdChildElement, xmlFourthChildElement);
            }
        }
    }
}
