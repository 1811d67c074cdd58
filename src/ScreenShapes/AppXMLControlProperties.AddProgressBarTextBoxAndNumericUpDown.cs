/*
 * Writes the design-time state of three kinds of custom controls into an XmlDocument, one method
 * per control type, each in the same three steps. A method first checks the control's runtime
 * type; a match creates one container element under the caller's parent node. It then appends one
 * child element per property, holding that property's value as text. Last, it hands the container
 * to AddControlsFromControlsCollection so nested controls land inside it. The methods share no
 * state and return nothing, so the caller supplies the document and parent node and reads the
 * finished tree afterwards.
 */
using System;
using System.Xml;

using System.Windows.Forms;

namespace GarmeDor.ScreenShapes
{
    	public partial class AppXMLControlProperties
	{
        /// <summary>
        /// Appends a PROGRESSBAR element holding the control's layout, color, range and behaviour
        /// settings under xmlSecondChildElement. It does nothing when the control is not an
        /// AppMyProgressBar, so a caller can try it on any control without a prior check. The
        /// caller owns both xmlDoc and the parent node, and the parent must belong to xmlDoc,
        /// because every element here comes from xmlDoc.CreateElement.
        /// </summary>
        public void AddProgressBarControlToXMLNode(Control control,
            XmlDocument xmlDoc, XmlNode xmlSecondChildElement
            )
        {
            // Both locals start null and are only assigned inside the type check, so a
            // non-matching control leaves the document untouched.
            XmlNode xmlChildElement = null;
            XmlNode xmlSubChildElement = null;

            // Pattern check before the cast; without it the cast below would throw
            // InvalidCastException for any other control type.
            if (control is GarmeDor.PrimaryProjects.AppMyProgressBar)
            {
                // The typed reference is needed for the progress-bar-specific properties read
                // below; shared Control properties are still read through control.
                GarmeDor.PrimaryProjects.AppMyProgressBar appMyProgressBar = (GarmeDor.PrimaryProjects.AppMyProgressBar)control;

                // The container is appended to the parent before any children are added, so it is
                // already in the tree even if a later property read throws part way through.
                xmlChildElement = xmlDoc.CreateElement("", "PROGRESSBAR", "");
                xmlSecondChildElement.AppendChild(xmlChildElement);

                // One reused variable carries every property element; each CreateElement call
                // makes a fresh node, so reassigning the variable never detaches an element that
                // was already appended.
                xmlSubChildElement = xmlDoc.CreateElement("", "NAME", "");
                xmlSubChildElement.InnerText = control.Name;
                xmlChildElement.AppendChild(xmlSubChildElement);

                // AccessibleDescription and AccessibleName are copied unconverted, unlike the
                // numeric and enum properties that follow.
                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlSubChildElement.InnerText = control.AccessibleDescription;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlSubChildElement.InnerText = control.AccessibleName;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // Enums are stored as their underlying integer rather than their name, so the text
                // depends on the numeric values of the enum members, not their spelling.
                xmlSubChildElement.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ANCHOR", "");
                // Anchor is a flags enum, so combined sides become one number; Top (1) plus Left
                // (4) is written as 5, and Top, Bottom, Left and Right together as 15.
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Colors are split into four byte elements, A, R, G and B, each 0 to 255; opaque
                // white gives 255, 255, 255, 255. A named or system color is flattened to its
                // current ARGB values, so the name itself is not kept.
                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlSubChildElement.InnerText = control.BackColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlSubChildElement.InnerText = control.BackColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlSubChildElement.InnerText = control.BackColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlSubChildElement.InnerText = control.BackColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // DockStyle is stored as an integer too; None is 0 and Fill is 5.
                xmlSubChildElement = xmlDoc.CreateElement("", "DOCK", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Booleans become the text "True" or "False" through bool.ToString.
                xmlSubChildElement = xmlDoc.CreateElement("", "ENABLED", "");
                xmlSubChildElement.InnerText = control.Enabled.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                // ForeColor is read through the typed appMyProgressBar reference, while BackColor
                // above is read through control; both refer to the same object.
                xmlSubChildElement.InnerText = appMyProgressBar.ForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlSubChildElement.InnerText = appMyProgressBar.ForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlSubChildElement.InnerText = appMyProgressBar.ForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlSubChildElement.InnerText = appMyProgressBar.ForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Position comes from the subclass's ActualLocationX and ActualLocationY, not from
                // Control.Location, so the values written are whatever those properties report.
                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlSubChildElement.InnerText = appMyProgressBar.ActualLocationX.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlSubChildElement.InnerText = appMyProgressBar.ActualLocationY.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // The four margin sides are written as separate integers in left, top, right,
                // bottom order.
                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlSubChildElement.InnerText = control.Margin.Left.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlSubChildElement.InnerText = control.Margin.Top.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlSubChildElement.InnerText = control.Margin.Right.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlSubChildElement.InnerText = control.Margin.Bottom.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // A zero width or height in MaximumSize or MinimumSize is written as 0 like any
                // other value; in Windows Forms a zero there means that dimension has no limit.
                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // The animation speed and the range limits are read from the typed reference
                // because Control does not have them.
                xmlSubChildElement = xmlDoc.CreateElement("", "MARQUEEANIMATIONSPEED", "");
                xmlSubChildElement.InnerText = appMyProgressBar.MarqueeAnimationSpeed.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUM", "");
                xmlSubChildElement.InnerText = appMyProgressBar.Maximum.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUM", "");
                xmlSubChildElement.InnerText = appMyProgressBar.Minimum.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // RightToLeft is a three-valued enum, No (0), Yes (1) and Inherit (2), so a reader
                // must accept 2 as well as a plain yes or no.
                xmlSubChildElement = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "RIGHTTOLEFTLAYOUT", "");
                xmlSubChildElement.InnerText = appMyProgressBar.RightToLeftLayout.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Size is stored as separate WIDTH and HEIGHT elements beside the location, not as
                // one pair.
                xmlSubChildElement = xmlDoc.CreateElement("", "WIDTH", "");
                xmlSubChildElement.InnerText = control.Size.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlSubChildElement.InnerText = control.Size.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "STEP", "");
                // Convert.ToInt32 also accepts an int, so STEP and VALUE come out as plain
                // integers however the subclass types them.
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyProgressBar.Step).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "STYLE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyProgressBar.Style).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlSubChildElement.InnerText = control.TabIndex.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlSubChildElement.InnerText = control.UseWaitCursor.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "VALUE", "");
                // The current value is written after MINIMUM and MAXIMUM; the serializer does not
                // check that it lies between them.
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyProgressBar.Value).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlSubChildElement.InnerText = control.Visible.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // ZINDEX is optional: it is written only when the control also implements
                // IMyControl, so a reader must handle its absence.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    xmlSubChildElement = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlSubChildElement.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    xmlChildElement.AppendChild(xmlSubChildElement);
                }
                
                // Nested controls are serialized under this PROGRESSBAR element. The fourth
                // argument is the last property element created: ZINDEX when it was written,
                // otherwise VISIBLE.
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildElement, xmlSubChildElement);
            }
        }



        /// <summary>
        /// Appends a TEXTBOX element for an AppMyTextBox under xmlSecondChildElement and silently
        /// skips any other control type. Besides the common layout and color data it writes full
        /// font details, the text, its split lines and two optional list elements. Like the other
        /// two methods it finishes by serializing child controls into the same container.
        /// </summary>
        public void AddTextBoxControlToXMLNode(Control control,
            XmlDocument xmlDoc, XmlNode xmlSecondChildElement
            )
        {
            XmlNode xmlChildElement = null;
            XmlNode xmlSubChildElement = null;

            // Type gate; a non-matching control returns without creating any node.
            if (control is GarmeDor.PrimaryProjects.AppMyTextBox)
            {
                GarmeDor.PrimaryProjects.AppMyTextBox appMyTextBox = (GarmeDor.PrimaryProjects.AppMyTextBox)control;

                // The container is attached to the parent immediately, so every element added
                // below nests inside it.
                xmlChildElement = xmlDoc.CreateElement("", "TEXTBOX", "");
                xmlSecondChildElement.AppendChild(xmlChildElement);

                // In this element the two Accepts flags come before NAME, so the element order
                // differs from the other two control types; code that reads by position rather
                // than by element name would see a different layout.
                xmlSubChildElement = xmlDoc.CreateElement("", "ACCEPTSRETURN", "");
                xmlSubChildElement.InnerText = appMyTextBox.AcceptsReturn.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCEPTSTAB", "");
                xmlSubChildElement.InnerText = appMyTextBox.AcceptsTab.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // NAME is copied from control.Name as is, with no conversion, since it is already
                // a string.
                xmlSubChildElement = xmlDoc.CreateElement("", "NAME", "");
                xmlSubChildElement.InnerText = control.Name;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlSubChildElement.InnerText = control.AccessibleDescription;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlSubChildElement.InnerText = control.AccessibleName;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlSubChildElement.InnerText = control.AllowDrop.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // The AUTOCOMPLETECCS element is created only when the custom source has at least
                // one entry, so an empty collection produces no element at all rather than an
                // empty one.
                if (appMyTextBox.AutoCompleteCustomSource.Count > 0)
                {
                    xmlSubChildElement = xmlDoc.CreateElement("", "AUTOCOMPLETECCS", "");
                    xmlChildElement.AppendChild(xmlSubChildElement);

                    XmlNode xmlSubSubChildElement = null;
                    // Entries are written in collection order, one AUTOCOMPLETECC child each; a
                    // source of "alpha" and "beta" yields two children with that text, in that
                    // order.
                    foreach (Object i in appMyTextBox.AutoCompleteCustomSource)
                    {
                        // Null entries are skipped, so a collection made only of nulls still
                        // leaves an empty AUTOCOMPLETECCS container, because the container was
                        // appended before the loop.
                        if (i != null)
                        {
                            xmlSubSubChildElement = xmlDoc.CreateElement("", "AUTOCOMPLETECC", "");
                            xmlSubSubChildElement.InnerText = i.ToString();
                            xmlSubChildElement.AppendChild(xmlSubSubChildElement);
                        }
                    }
                }

                // Mode and source are stored as enum integers, independent of the custom list
                // above, and are written even when that list was omitted.
                xmlSubChildElement = xmlDoc.CreateElement("", "AUTOCOMPLETEMODE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.AutoCompleteMode).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "AUTOCOMPLETESOURCE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.AutoCompleteSource).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlSubChildElement.InnerText = control.BackColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlSubChildElement.InnerText = control.BackColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlSubChildElement.InnerText = control.BackColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlSubChildElement.InnerText = control.BackColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // BorderStyle is read from the typed reference and stored as an integer.
                xmlSubChildElement = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.BorderStyle).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlSubChildElement.InnerText = control.CausesValidation.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "CHARACTERCASING", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.CharacterCasing).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "DOCK", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ENABLED", "");
                xmlSubChildElement.InnerText = control.Enabled.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Font is broken into its separate parts, name, size, unit, the style flags and
                // the GDI settings, rather than one combined string, so each part can be read back
                // on its own.
                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlSubChildElement.InnerText = control.Font.Name.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // Font.Size is a float and its text follows the current culture, so 8.25 may be
                // written as "8,25" under a culture that uses a comma as the decimal mark.
                xmlSubChildElement.InnerText = control.Font.Size.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_UNIT", "");
                // GraphicsUnit is stored as its integer value; Point, the usual unit for control
                // fonts, is 3.
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlSubChildElement.InnerText = control.Font.Bold.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // GdiCharSet is a byte and is written as its decimal number, 0 to 255.
                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlSubChildElement.InnerText = control.Font.GdiCharSet.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlSubChildElement.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlSubChildElement.InnerText = control.Font.Italic.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlSubChildElement.InnerText = control.Font.Strikeout.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlSubChildElement.InnerText = control.Font.Underline.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlSubChildElement.InnerText = control.ForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlSubChildElement.InnerText = control.ForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlSubChildElement.InnerText = control.ForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlSubChildElement.InnerText = control.ForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "HIDESELECTION", "");
                xmlSubChildElement.InnerText = appMyTextBox.HideSelection.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "IMEMODE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.ImeMode).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // LINES is written only when the Lines array is non-empty, so a text box with no
                // text has no LINES element, though TEXT is still written below.
                if (appMyTextBox.Lines.Length > 0)
                {
                    xmlSubChildElement = xmlDoc.CreateElement("", "LINES", "");
                    xmlChildElement.AppendChild(xmlSubChildElement);

                    XmlNode xmlSubSubChildElement = null;
                    // Each line becomes one LINE child in array order; the same content is also
                    // stored as a single string in TEXT, so the document carries the text twice in
                    // two forms.
                    foreach (Object i in appMyTextBox.Lines)
                    {
                        if (i != null)
                        {
                            xmlSubSubChildElement = xmlDoc.CreateElement("", "LINE", "");
                            xmlSubSubChildElement.InnerText = i.ToString();
                            xmlSubChildElement.AppendChild(xmlSubSubChildElement);
                        }
                    }
                }

                // As with the progress bar, position comes from ActualLocationX and
                // ActualLocationY rather than Control.Location.
                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlSubChildElement.InnerText = appMyTextBox.ActualLocationX.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlSubChildElement.InnerText = appMyTextBox.ActualLocationY.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlSubChildElement.InnerText = control.Margin.Left.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlSubChildElement.InnerText = control.Margin.Top.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlSubChildElement.InnerText = control.Margin.Right.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlSubChildElement.InnerText = control.Margin.Bottom.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // MaxLength, Multiline, PasswordChar and ReadOnly are read through the typed
                // reference because they are not Control members.
                xmlSubChildElement = xmlDoc.CreateElement("", "MAXLENGTH", "");
                xmlSubChildElement.InnerText = appMyTextBox.MaxLength.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MULTILINE", "");
                xmlSubChildElement.InnerText = appMyTextBox.Multiline.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // PasswordChar is written as the one character it holds, using char.ToString, not
                // as a number.
                xmlSubChildElement = xmlDoc.CreateElement("", "PASSWORDCHAR", "");
                xmlSubChildElement.InnerText = appMyTextBox.PasswordChar.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "READONLY", "");
                xmlSubChildElement.InnerText = appMyTextBox.ReadOnly.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "SCROLLBARS", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.ScrollBars).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "SHORTCUTSENABLED", "");
                xmlSubChildElement.InnerText = appMyTextBox.ShortcutsEnabled.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "WIDTH", "");
                xmlSubChildElement.InnerText = control.Size.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlSubChildElement.InnerText = control.Size.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlSubChildElement.InnerText = control.TabIndex.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlSubChildElement.InnerText = control.TabStop.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // TEXT holds the whole text as one string; a multiline value keeps its line breaks
                // inside the element's text.
                xmlSubChildElement = xmlDoc.CreateElement("", "TEXT", "");
                xmlSubChildElement.InnerText = control.Text.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TEXTALIGN", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyTextBox.TextAlign).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "USESYSTEMPASSWORDCHAR", "");
                xmlSubChildElement.InnerText = appMyTextBox.UseSystemPasswordChar.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlSubChildElement.InnerText = control.UseWaitCursor.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlSubChildElement.InnerText = control.Visible.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // WORDWRAP is the last unconditional element, so it is what the final call
                // receives as its sub-element when ZINDEX is skipped.
                xmlSubChildElement = xmlDoc.CreateElement("", "WORDWRAP", "");
                xmlSubChildElement.InnerText = appMyTextBox.WordWrap.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Same optional ZINDEX rule as for the progress bar: written only for IMyControl
                // implementers.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    xmlSubChildElement = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlSubChildElement.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    xmlChildElement.AppendChild(xmlSubChildElement);
                }
                
                // Child controls go inside the TEXTBOX element; the last property element created,
                // ZINDEX or WORDWRAP, is passed along with it.
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildElement, xmlSubChildElement);
            }
        }



        /// <summary>
        /// Appends a NUMERICUPDOWN element for an AppMyNumericUpDown under xmlSecondChildElement
        /// and skips any other control type without touching the document. It writes the same
        /// layout, color and font data as the text box, plus the numeric range, increment, display
        /// format and current value.
        /// </summary>
        public void AddNumericUpDownControlToXMLNode(Control control,
            XmlDocument xmlDoc, XmlNode xmlSecondChildElement
            )
        {
            XmlNode xmlChildElement = null;
            XmlNode xmlSubChildElement = null;

            // Type gate; the cast below is reached only for a matching control.
            if (control is GarmeDor.PrimaryProjects.AppMyNumericUpDown)
            {
                GarmeDor.PrimaryProjects.AppMyNumericUpDown appMyNumericUpDown = (GarmeDor.PrimaryProjects.AppMyNumericUpDown)control;

                // Attached to the parent first, so the property elements and any nested controls
                // all nest under it.
                xmlChildElement = xmlDoc.CreateElement("", "NUMERICUPDOWN", "");
                xmlSecondChildElement.AppendChild(xmlChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "NAME", "");
                xmlSubChildElement.InnerText = control.Name;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                xmlSubChildElement.InnerText = control.AccessibleDescription;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                xmlSubChildElement.InnerText = control.AccessibleName;
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ALLOWDROP", "");
                xmlSubChildElement.InnerText = control.AllowDrop.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ANCHOR", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // AUTOSIZE appears only in this control's output; the other two methods do not
                // write it.
                xmlSubChildElement = xmlDoc.CreateElement("", "AUTOSIZE", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.AutoSize.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                xmlSubChildElement.InnerText = control.BackColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                xmlSubChildElement.InnerText = control.BackColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                xmlSubChildElement.InnerText = control.BackColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                xmlSubChildElement.InnerText = control.BackColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyNumericUpDown.BorderStyle).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                xmlSubChildElement.InnerText = control.CausesValidation.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // DecimalPlaces is written as a plain integer, separate from the value itself, so
                // the value's text is not rounded to it here.
                xmlSubChildElement = xmlDoc.CreateElement("", "DECIMALPLACES", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.DecimalPlaces.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "DOCK", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "ENABLED", "");
                xmlSubChildElement.InnerText = control.Enabled.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_NAME", "");
                xmlSubChildElement.InnerText = control.Font.Name.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_SIZE", "");
                xmlSubChildElement.InnerText = control.Font.Size.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_UNIT", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_BOLD", "");
                xmlSubChildElement.InnerText = control.Font.Bold.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                xmlSubChildElement.InnerText = control.Font.GdiCharSet.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                xmlSubChildElement.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                xmlSubChildElement.InnerText = control.Font.Italic.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                xmlSubChildElement.InnerText = control.Font.Strikeout.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                xmlSubChildElement.InnerText = control.Font.Underline.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                xmlSubChildElement.InnerText = control.ForeColor.A.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                xmlSubChildElement.InnerText = control.ForeColor.R.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                xmlSubChildElement.InnerText = control.ForeColor.G.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                xmlSubChildElement.InnerText = control.ForeColor.B.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Hexadecimal only records how the control displays its value; VALUE below is
                // still written in decimal form by ToString.
                xmlSubChildElement = xmlDoc.CreateElement("", "HEXADECIMAL", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.Hexadecimal.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "IMEMODE", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyNumericUpDown.ImeMode).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // Increment, Maximum, Minimum and Value are written with the ToString of their own
                // type, so their format, including the decimal separator, follows that type and
                // the current culture.
                xmlSubChildElement = xmlDoc.CreateElement("", "INCREMENT", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.Increment.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "INTERCEPTARROWKEYS", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.InterceptArrowKeys.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_X", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.ActualLocationX.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "LOCATION_Y", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.ActualLocationY.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                xmlSubChildElement.InnerText = control.Margin.Left.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                xmlSubChildElement.InnerText = control.Margin.Top.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                xmlSubChildElement.InnerText = control.Margin.Right.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                xmlSubChildElement.InnerText = control.Margin.Bottom.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MaximumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                xmlSubChildElement.InnerText = control.MinimumSize.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // MAXIMUM and MINIMUM are copied as they stand; no check here makes sure MINIMUM
                // is not above MAXIMUM.
                xmlSubChildElement = xmlDoc.CreateElement("", "MAXIMUM", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.Maximum.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "MINIMUM", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.Minimum.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "READONLY", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.ReadOnly.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "WIDTH", "");
                xmlSubChildElement.InnerText = control.Size.Width.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "HEIGHT", "");
                xmlSubChildElement.InnerText = control.Size.Height.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TABINDEX", "");
                xmlSubChildElement.InnerText = control.TabIndex.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "TABSTOP", "");
                xmlSubChildElement.InnerText = control.TabStop.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // TextAlign and UpDownAlign are enums stored as integers, like every other enum in
                // this file.
                xmlSubChildElement = xmlDoc.CreateElement("", "TEXTALIGN", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyNumericUpDown.TextAlign).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "THOUSANDSSEPARATOR", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.ThousandsSeparator.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "UPDOWNALIGN", "");
                xmlSubChildElement.InnerText = Convert.ToInt32(appMyNumericUpDown.UpDownAlign).ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                xmlSubChildElement.InnerText = control.UseWaitCursor.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // VALUE is written after the range but is not clamped or checked against it here.
                xmlSubChildElement = xmlDoc.CreateElement("", "VALUE", "");
                xmlSubChildElement.InnerText = appMyNumericUpDown.Value.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                xmlSubChildElement = xmlDoc.CreateElement("", "VISIBLE", "");
                xmlSubChildElement.InnerText = control.Visible.ToString();
                xmlChildElement.AppendChild(xmlSubChildElement);

                // ZINDEX is written only when the control implements IMyControl; otherwise the
                // last element is VISIBLE.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    xmlSubChildElement = xmlDoc.CreateElement("", "ZINDEX", "");
                    xmlSubChildElement.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    xmlChildElement.AppendChild(xmlSubChildElement);
                }

                // Nested controls go inside the NUMERICUPDOWN element; the fourth argument is the
                // last property element created, ZINDEX or VISIBLE.
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildElement, xmlSubChildElement);
            }
        }
    }
}
