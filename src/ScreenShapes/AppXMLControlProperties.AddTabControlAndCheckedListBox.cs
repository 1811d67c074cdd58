/*
 * Writes the settings of two kinds of Windows Forms controls, a tab control and a checked list
 * box, into XML elements. Each method tests the control's runtime type, creates one container
 * element under the supplied parent node and adds one child element per property. Enums are
 * written as their integer values, booleans as True or False, and colors as separate A, R, G and B
 * bytes. Both methods then pass a container to AddControlsFromControlsCollection so that nested
 * controls are written beneath it; the tab control does this once for each TabPage. Element order
 * follows statement order, and every node is created from the passed XmlDocument, which must own
 * the parent node because AppendChild throws for a node created by a different document.
 */
using System;
using System.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Xml;
using GarmeDor.PrimaryProjects;



namespace GarmeDor.ScreenShapes
{
    /// <summary>
    /// This class contains functions that write the properties of controls into XML control nodes.
    /// </summary>
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Use these parameters -- control and XmlDocument -- to describe a tabControl and add its information to the XmlDocument which in turn has added 
        /// this information to the XmlNode.
        /// </summary>
        public void AddTabControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            // Four node slots, one per depth: slot 1 holds the TABCONTROL container, slot 2 each
            // direct property or the TABPAGES list, slot 3 the current TABPAGE, and slot 4 each
            // TabPage property. The slots are reused, so each one holds only the node most
            // recently created at its depth.
            XmlNode tabControlChildNode1 = null;
            XmlNode tabControlChildNode2 = null;
            XmlNode tabControlChildNode3 = null;
            XmlNode tabControlChildNode4 = null;
            // 
            // tabControl
            // 
            if (control is AppMyTabControl)
            {
                // A control that is not AppMyTabControl skips the whole body and leaves the parent
                // node unchanged. The cast runs only after the type test has passed, so it cannot
                // fail.
                AppMyTabControl thisTabControl = (AppMyTabControl) control;

                // Create the main node for the tabControl
                tabControlChildNode1 = xmlDoc.CreateElement(string.Empty, "TABCONTROL", string.Empty);
                // The container is attached to the parent before it has any children, and every
                // later AppendChild targets it. The order of the property blocks below is
                // therefore the order of the child elements in the output, and moving a block
                // moves its element.
                xmlSecondChildElement.AppendChild(tabControlChildNode1);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "NAME", string.Empty);
                // Every property uses the same three steps: create an element named after the
                // property, set InnerText to the value's string form, and append the element to
                // the container. Characters such as < and & in the text are escaped when the
                // document is saved.
                tabControlChildNode2.InnerText = control.Name;
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEDESCRIPTION", string.Empty);
                // AccessibleDescription and AccessibleName are plain strings and are assigned
                // directly, without the ToString call used for most other values.
                tabControlChildNode2.InnerText = control.AccessibleDescription;
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ACCESSIBLENAME", string.Empty);
                tabControlChildNode2.InnerText = control.AccessibleName;
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEROLE", string.Empty);
                // Convert.ToInt32 turns the enum into its underlying number, so the element holds
                // a number and not a member name; AccessibleRole.Default, for example, is written
                // as -1. Restoring the value needs a cast from that integer back to the enum type.
                tabControlChildNode2.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ALIGNMENT", string.Empty);
                // Alignment is read through the cast reference because Control does not declare
                // it. In TabAlignment numbering, Top writes 0, Bottom 1, Left 2 and Right 3.
                tabControlChildNode2.InnerText = Convert.ToInt32(thisTabControl.Alignment).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ALLOWDROP", string.Empty);
                // bool.ToString yields True or False with a capital first letter, not the
                // lowercase true and false that XML Schema uses.
                tabControlChildNode2.InnerText = control.AllowDrop.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ANCHOR", string.Empty);
                // AnchorStyles is a flags enum, so combined anchors are written as the sum of
                // their bits: Top | Left is 1 + 4 and is written as 5, and all four sides give 15.
                tabControlChildNode2.InnerText = Convert.ToInt32(control.Anchor).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "APPEARANCE", string.Empty);
                // TabAppearance Normal writes 0, Buttons 1 and FlatButtons 2.
                tabControlChildNode2.InnerText = Convert.ToInt32(thisTabControl.Appearance).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "CAUSESVALIDATION", string.Empty);
                tabControlChildNode2.InnerText = control.CausesValidation.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "DOCK", string.Empty);
                // DockStyle holds one member at a time, so None writes 0 and Fill writes 5.
                tabControlChildNode2.InnerText = Convert.ToInt32(control.Dock).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ENABLED", string.Empty);
                tabControlChildNode2.InnerText = control.Enabled.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_NAME", string.Empty);
                // The font is split into nine separate FONT_ elements instead of one string, so
                // all of them have to be read together to rebuild it. Name is already a string,
                // and ToString returns it unchanged.
                tabControlChildNode2.InnerText = control.Font.Name.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_SIZE", string.Empty);
                // Font.Size is a float formatted with the current culture: 8.25 is written as 8.25
                // under a culture with a decimal point but as 8,25 under one with a decimal comma.
                // Parsing the text back under a different culture can fail or give a different
                // number.
                tabControlChildNode2.InnerText = control.Font.Size.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_UNIT", string.Empty);
                // Unit is a GraphicsUnit enum; a font measured in points writes 3 and one measured
                // in pixels writes 2.
                tabControlChildNode2.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_BOLD", string.Empty);
                tabControlChildNode2.InnerText = control.Font.Bold.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_GDICHARSET", string.Empty);
                // GdiCharSet is a byte, so this element always holds a number from 0 to 255.
                tabControlChildNode2.InnerText = control.Font.GdiCharSet.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_GDIVERTICALFONT", string.Empty);
                tabControlChildNode2.InnerText = control.Font.GdiVerticalFont.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_ITALIC", string.Empty);
                tabControlChildNode2.InnerText = control.Font.Italic.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_STRIKEOUT", string.Empty);
                tabControlChildNode2.InnerText = control.Font.Strikeout.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "FONT_UNDERLINE", string.Empty);
                tabControlChildNode2.InnerText = control.Font.Underline.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "HOTTRACK", string.Empty);
                tabControlChildNode2.InnerText = thisTabControl.HotTrack.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "IMEMODE", string.Empty);
                // ImeMode is written as its integer, so ImeMode.Inherit appears as -1.
                tabControlChildNode2.InnerText = Convert.ToInt32(thisTabControl.ImeMode).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ITEMSIZE_WIDTH", string.Empty);
                // ItemSize is split into a width element and a height element, as are Margin,
                // MaximumSize, MinimumSize and Size further down; an item size of 120 by 25 yields
                // ITEMSIZE_WIDTH 120 and ITEMSIZE_HEIGHT 25.
                tabControlChildNode2.InnerText = thisTabControl.ItemSize.Width.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ITEMSIZE_HEIGHT", string.Empty);
                tabControlChildNode2.InnerText = thisTabControl.ItemSize.Height.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "LOCATION_X", string.Empty);
                // The coordinates come from ActualLocationX and ActualLocationY on the cast type,
                // not from Control.Location. Whatever those members return is what gets written.
                tabControlChildNode2.InnerText = thisTabControl.ActualLocationX.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "LOCATION_Y", string.Empty);
                tabControlChildNode2.InnerText = thisTabControl.ActualLocationY.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MARGIN_LEFT", string.Empty);
                // Margin contributes four elements in the order left, top, right, bottom, with
                // each side in pixels.
                tabControlChildNode2.InnerText = control.Margin.Left.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MARGIN_TOP", string.Empty);
                tabControlChildNode2.InnerText = control.Margin.Top.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MARGIN_RIGHT", string.Empty);
                tabControlChildNode2.InnerText = control.Margin.Right.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MARGIN_BOTTOM", string.Empty);
                tabControlChildNode2.InnerText = control.Margin.Bottom.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_WIDTH", string.Empty);
                // A MaximumSize of 0 by 0 is written as two zeros. Windows Forms reads an empty
                // maximum size as no limit, so both elements being 0 means unconstrained.
                tabControlChildNode2.InnerText = control.MaximumSize.Width.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_HEIGHT", string.Empty);
                tabControlChildNode2.InnerText = control.MaximumSize.Height.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_WIDTH", string.Empty);
                // MinimumSize follows the same pattern, and zero on a side means no minimum in
                // that direction.
                tabControlChildNode2.InnerText = control.MinimumSize.Width.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_HEIGHT", string.Empty);
                tabControlChildNode2.InnerText = control.MinimumSize.Height.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "MULTILINE", string.Empty);
                // Multiline is a boolean. When it is False, tabs that do not fit are scrolled
                // instead of wrapped onto more rows.
                tabControlChildNode2.InnerText = thisTabControl.Multiline.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "PADDING_X", string.Empty);
                // Padding here is read through X and Y, which matches the Point-typed
                // TabControl.Padding that sets the space around each tab caption. That is why the
                // control writes only PADDING_X and PADDING_Y while each TabPage below writes four
                // PADDING_ sides.
                tabControlChildNode2.InnerText = thisTabControl.Padding.X.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "PADDING_Y", string.Empty);
                tabControlChildNode2.InnerText = thisTabControl.Padding.Y.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFT", string.Empty);
                // RightToLeft writes No as 0, Yes as 1 and Inherit as 2.
                tabControlChildNode2.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFTLAYOUT", string.Empty);
                tabControlChildNode2.InnerText = thisTabControl.RightToLeftLayout.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "SHOWTOOLTIPS", string.Empty);
                // ShowToolTips is read from the cast type and written as True or False.
                tabControlChildNode2.InnerText = thisTabControl.ShowToolTips.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "WIDTH", string.Empty);
                // WIDTH and HEIGHT come from Size, the outer bounds of the control, not its client
                // or display area.
                tabControlChildNode2.InnerText = control.Size.Width.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "HEIGHT", string.Empty);
                tabControlChildNode2.InnerText = control.Size.Height.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "SIZEMODE", string.Empty);
                // TabSizeMode Normal writes 0, FillToRight 1 and Fixed 2. Fixed is the mode in
                // which ITEMSIZE above sets the tab size directly.
                tabControlChildNode2.InnerText = Convert.ToInt32(thisTabControl.SizeMode).ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "TABINDEX", string.Empty);
                // TABINDEX is the last property written before the page list, so in the output
                // TABPAGES falls between TABINDEX and TABSTOP.
                tabControlChildNode2.InnerText = control.TabIndex.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                TabPage thisTabPage;

                // TABPAGES is written only when the control has at least one child control; with
                // no children the element is left out entirely instead of being written empty.
                if (thisTabControl.Controls.Count > 0)
                {
                    tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "TABPAGES", string.Empty);
                    tabControlChildNode1.AppendChild(tabControlChildNode2);

                    // The loop walks Controls in collection order and skips any child that is not
                    // a TabPage. If every child is skipped, an empty TABPAGES element remains in
                    // the output.
                    foreach (Control controlTab in thisTabControl.Controls)
                    {
                        // We require a TabPage.
                        if (controlTab is TabPage)
                        {
                            thisTabPage = (TabPage) controlTab;

                            // Each page gets its own TABPAGE element under TABPAGES.
                            // tabControlChildNode3 points at it until the next page replaces it.
                            tabControlChildNode3 = xmlDoc.CreateElement(string.Empty, "TABPAGE", string.Empty);
                            tabControlChildNode2.AppendChild(tabControlChildNode3);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_NAME", string.Empty);
                            // The TABPAGE_ prefix keeps page element names distinct from the tab
                            // control's own elements such as NAME and WIDTH.
                            tabControlChildNode4.InnerText = thisTabPage.Name;
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_ACCESSIBLEDESCRIPTION", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AccessibleDescription;
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_ACCESSIBLENAME", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AccessibleName;
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_ACCESSIBLEROLE", string.Empty);
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.AccessibleRole).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_ALLOWDROP", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AllowDrop.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_AUTOSCROLL", string.Empty);
                            // AutoScroll, AutoScrollMargin and AutoScrollMinSize are recorded
                            // together. The margin and minimum size only affect layout when
                            // AutoScroll is True.
                            tabControlChildNode4.InnerText = thisTabPage.AutoScroll.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_AUTOSCROLLMARGIN_WIDTH", string.Empty);
                            // AutoScrollMargin is split into width and height, each in pixels.
                            tabControlChildNode4.InnerText = thisTabPage.AutoScrollMargin.Width.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_AUTOSCROLLMARGIN_HEIGHT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AutoScrollMargin.Height.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_AUTOSCROLLMINSIZE_WIDTH", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AutoScrollMinSize.Width.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_AUTOSCROLLMINSIZE_HEIGHT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.AutoScrollMinSize.Height.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKCOLOR_A", string.Empty);
                            // Unlike the tab control itself, each page stores its BackColor as
                            // alpha, red, green and blue bytes from 0 to 255; Color.Red, for
                            // example, becomes 255, 255, 0, 0. A named or system color is stored
                            // only by its current ARGB values, so its name is not kept.
                            tabControlChildNode4.InnerText = thisTabPage.BackColor.A.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKCOLOR_R", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.BackColor.R.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKCOLOR_G", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.BackColor.G.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKCOLOR_B", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.BackColor.B.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            // TABPAGE_BACKGROUNDIMAGE is written only when an image is set. A page
                            // without an image has no such element at all, while
                            // TABPAGE_BACKGROUNDIMAGELAYOUT below is written in both cases.
                            if (thisTabPage.BackgroundImage != null)
                            {
                                tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKGROUNDIMAGE", string.Empty);
                                // The image is passed to AppBase64Operations.ImageToBase64
                                // together with ImageFormat.Png, and the string that call returns
                                // becomes the element text.
                                tabControlChildNode4.InnerText = AppBase64Operations.ImageToBase64(thisTabPage.BackgroundImage, System.Drawing.Imaging.ImageFormat.Png);
                                tabControlChildNode3.AppendChild(tabControlChildNode4);
                            }

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BACKGROUNDIMAGELAYOUT", string.Empty);
                            // ImageLayout None writes 0, Tile 1, Center 2, Stretch 3 and Zoom 4.
                            // The value is stored even when the page has no image.
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.BackgroundImageLayout).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_BORDERSTYLE", string.Empty);
                            // BorderStyle None writes 0, FixedSingle 1 and Fixed3D 2.
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.BorderStyle).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_CAUSESVALIDATION", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.CausesValidation.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_NAME", string.Empty);
                            // The page font is written as the same nine parts as the control font,
                            // each under a TABPAGE_FONT_ name.
                            tabControlChildNode4.InnerText = thisTabPage.Font.Name.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_SIZE", string.Empty);
                            // As with FONT_SIZE, the page font size is formatted with the current
                            // culture, so the decimal separator depends on the machine that writes
                            // the file.
                            tabControlChildNode4.InnerText = thisTabPage.Font.Size.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_UNIT", string.Empty);
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.Font.Unit).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_BOLD", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.Bold.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_GDICHARSET", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.GdiCharSet.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_GDIVERTICALFONT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.GdiVerticalFont.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_ITALIC", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.Italic.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_STRIKEOUT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.Strikeout.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FONT_UNDERLINE", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Font.Underline.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FORECOLOR_A", string.Empty);
                            // ForeColor is split into four bytes in the same A, R, G, B order as
                            // BackColor.
                            tabControlChildNode4.InnerText = thisTabPage.ForeColor.A.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FORECOLOR_R", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.ForeColor.R.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FORECOLOR_G", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.ForeColor.G.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_FORECOLOR_B", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.ForeColor.B.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_IMAGEINDEX", string.Empty);
                            // ImageIndex is -1 when no index is set. Both ImageIndex and ImageKey
                            // are written, and the key is a string stored as it is.
                            tabControlChildNode4.InnerText = thisTabPage.ImageIndex.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_IMAGEKEY", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.ImageKey;
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_IMEMODE", string.Empty);
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.ImeMode).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_MARGIN_LEFT", string.Empty);
                            // Page margins are written as four elements in the order left, top,
                            // right, bottom.
                            tabControlChildNode4.InnerText = thisTabPage.Margin.Left.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_MARGIN_TOP", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Margin.Top.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_MARGIN_RIGHT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Margin.Right.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_MARGIN_BOTTOM", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Margin.Bottom.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_PADDING_LEFT", string.Empty);
                            // A TabPage's Padding is a Padding struct, so all four sides are
                            // written, unlike the X and Y pair written for the tab control.
                            tabControlChildNode4.InnerText = thisTabPage.Padding.Left.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_PADDING_TOP", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Padding.Top.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_PADDING_RIGHT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Padding.Right.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_PADDING_BOTTOM", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Padding.Bottom.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_RIGHTTOLEFT", string.Empty);
                            // The page's RightToLeft value uses the same numbering as the
                            // control's: No 0, Yes 1, Inherit 2.
                            tabControlChildNode4.InnerText = Convert.ToInt32(thisTabPage.RightToLeft).ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_WIDTH", string.Empty);
                            // The page size is stored as TABPAGE_WIDTH and TABPAGE_HEIGHT, taken
                            // from Size.
                            tabControlChildNode4.InnerText = thisTabPage.Size.Width.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_HEIGHT", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.Size.Height.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_TEXT", string.Empty);
                            // Text is the caption shown on the page's tab.
                            tabControlChildNode4.InnerText = thisTabPage.Text.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_USEVISUALSTYLEBACKCOLOR", string.Empty);
                            // UseVisualStyleBackColor is stored alongside the explicit BackColor
                            // bytes, so both values are available when the page is rebuilt.
                            tabControlChildNode4.InnerText = thisTabPage.UseVisualStyleBackColor.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            // TABPAGE_USEWAITCURSOR is the last page property. The page's own
                            // child controls are then handed to AddControlsFromControlsCollection
                            // with the TABPAGE element as parent, and tabControlChildNode4, which
                            // at that point holds the TABPAGE_USEWAITCURSOR element, as the last
                            // argument.
                            tabControlChildNode4 = xmlDoc.CreateElement(string.Empty, "TABPAGE_USEWAITCURSOR", string.Empty);
                            tabControlChildNode4.InnerText = thisTabPage.UseWaitCursor.ToString();
                            tabControlChildNode3.AppendChild(tabControlChildNode4);

                            // Now iterate through the controls that are on this TabPage, finishing off the node with TABPAGE information.
                            AddControlsFromControlsCollection(thisTabPage, xmlDoc, tabControlChildNode3, tabControlChildNode4);
                        }
                    }
                }

                // TABSTOP, USEWAITCURSOR, VISIBLE and ZINDEX come after the page loop, so in the
                // output they follow the whole nested TABPAGES content.
                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "TABSTOP", string.Empty);
                tabControlChildNode2.InnerText = control.TabStop.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "USEWAITCURSOR", string.Empty);
                tabControlChildNode2.InnerText = control.UseWaitCursor.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "VISIBLE", string.Empty);
                // Control.Visible reports whether the control is actually shown, including its
                // parents. A control on a form that is not yet displayed therefore writes False
                // even though it would appear once the form is shown.
                tabControlChildNode2.InnerText = control.Visible.ToString();
                tabControlChildNode1.AppendChild(tabControlChildNode2);

                // ZINDEX is written only for controls that implement IMyControl; for any other
                // control the element is absent rather than empty.
                if (control is IMyControl)
                {
                    tabControlChildNode2 = xmlDoc.CreateElement(string.Empty, "ZINDEX", string.Empty);
                    tabControlChildNode2.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    tabControlChildNode1.AppendChild(tabControlChildNode2);
                }
            }
        }


        /// <summary>
        /// Use these parameters -- control and XmlDocument -- to describe a checkedListbox and add its information to the XmlDocument which in turn has added 
        /// this information to the XmlNode.
        /// </summary>
        public void AddCheckedListBoxControlToXMLNode(Control control, XmlDocument xmlDoc,
            XmlNode xmlSecondChildElement)
        {
            // xmlChildView is the CHECKEDLISTBOX container, and checkedListBoxChildNode holds each
            // property element in turn. During the items block it briefly points at ITEMS and is
            // then reassigned to the next property.
            XmlNode xmlChildView = null;
            XmlNode checkedListBoxChildNode = null;

            // 
            // checkedListbox
            // 
            if (control is AppMyCheckedListBox)
            {
                // Any control that is not AppMyCheckedListBox skips the body, so the parent node
                // is left unchanged. The cast runs only after the type test has passed.
                AppMyCheckedListBox checkedListBox = (AppMyCheckedListBox) control;

                // Create the main node for the checkedListbox
                xmlChildView = xmlDoc.CreateElement(string.Empty, "CHECKEDLISTBOX", string.Empty);
                // The container is appended before its children, so the property blocks below
                // determine the order of the child elements.
                xmlSecondChildElement.AppendChild(xmlChildView);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "NAME", string.Empty);
                checkedListBoxChildNode.InnerText = control.Name;
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEDESCRIPTION", string.Empty);
                checkedListBoxChildNode.InnerText = control.AccessibleDescription;
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ACCESSIBLENAME", string.Empty);
                checkedListBoxChildNode.InnerText = control.AccessibleName;
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ACCESSIBLEROLE", string.Empty);
                checkedListBoxChildNode.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ALLOWDROP", string.Empty);
                checkedListBoxChildNode.InnerText = control.AllowDrop.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ANCHOR", string.Empty);
                checkedListBoxChildNode.InnerText = Convert.ToInt32(control.Anchor).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_A", string.Empty);
                // Unlike the tab control, the checked list box writes its own BackColor and
                // ForeColor, each split into four bytes; a white background gives 255, 255, 255,
                // 255.
                checkedListBoxChildNode.InnerText = control.BackColor.A.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_R", string.Empty);
                checkedListBoxChildNode.InnerText = control.BackColor.R.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_G", string.Empty);
                checkedListBoxChildNode.InnerText = control.BackColor.G.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "BACKCOLOR_B", string.Empty);
                checkedListBoxChildNode.InnerText = control.BackColor.B.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "BORDERSTYLE", string.Empty);
                // BorderStyle None writes 0, FixedSingle 1 and Fixed3D 2.
                checkedListBoxChildNode.InnerText = Convert.ToInt32(checkedListBox.BorderStyle).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "CAUSESVALIDATION", string.Empty);
                checkedListBoxChildNode.InnerText = control.CausesValidation.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "COLUMNWIDTH", string.Empty);
                // ColumnWidth is in pixels and is 0 by default, in which case the list picks a
                // default column width when MultiColumn is True.
                checkedListBoxChildNode.InnerText = checkedListBox.ColumnWidth.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "DOCK", string.Empty);
                checkedListBoxChildNode.InnerText = Convert.ToInt32(control.Dock).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ENABLED", string.Empty);
                // Enabled is read through the cast reference here, but it is the same property as
                // control.Enabled.
                checkedListBoxChildNode.InnerText = checkedListBox.Enabled.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_NAME", string.Empty);
                // The nine FONT_ elements match those of the tab control. FONT_SIZE again depends
                // on the current culture's decimal separator.
                checkedListBoxChildNode.InnerText = control.Font.Name.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_SIZE", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.Size.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_UNIT", string.Empty);
                checkedListBoxChildNode.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_BOLD", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.Bold.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_GDICHARSET", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.GdiCharSet.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_GDIVERTICALFONT", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.GdiVerticalFont.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_ITALIC", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.Italic.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_STRIKEOUT", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.Strikeout.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FONT_UNDERLINE", string.Empty);
                checkedListBoxChildNode.InnerText = control.Font.Underline.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORECOLOR_A", string.Empty);
                // ForeColor uses the same A, R, G, B order as BackColor above.
                checkedListBoxChildNode.InnerText = control.ForeColor.A.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORECOLOR_R", string.Empty);
                checkedListBoxChildNode.InnerText = control.ForeColor.R.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORECOLOR_G", string.Empty);
                checkedListBoxChildNode.InnerText = control.ForeColor.G.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORECOLOR_B", string.Empty);
                checkedListBoxChildNode.InnerText = control.ForeColor.B.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORMATSTRING", string.Empty);
                // FORMATSTRING and FORMATTINGENABLED record the list's display formatting. The
                // ITEM_TEXT values written below come from o.ToString() and do not apply this
                // format string.
                checkedListBoxChildNode.InnerText = checkedListBox.FormatString.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "FORMATTINGENABLED", string.Empty);
                checkedListBoxChildNode.InnerText = checkedListBox.FormattingEnabled.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "HORIZONTALEXTENT", string.Empty);
                // HorizontalExtent is the scrollable width in pixels. It is recorded next to
                // HorizontalScrollbar because the extent only matters when that scrollbar is
                // enabled.
                checkedListBoxChildNode.InnerText = checkedListBox.HorizontalExtent.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "HORIZONTALSCROLLBAR", string.Empty);
                checkedListBoxChildNode.InnerText = checkedListBox.HorizontalScrollbar.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "IMEMODE", string.Empty);
                // ImeMode is written as its integer, so Inherit appears as -1.
                checkedListBoxChildNode.InnerText = Convert.ToInt32(checkedListBox.ImeMode).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "INTEGRALHEIGHT", string.Empty);
                // With IntegralHeight True the list sizes itself to a whole number of items, so
                // the HEIGHT written later is the adjusted height and not necessarily the height
                // that was requested.
                checkedListBoxChildNode.InnerText = checkedListBox.IntegralHeight.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ITEMHEIGHT", string.Empty);
                // ItemHeight is the height of one item row in pixels.
                checkedListBoxChildNode.InnerText = checkedListBox.ItemHeight.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                // checkedListBoxItems holds each ITEM_TEXT or ITEM_CHECKED leaf,
                // checkedListBoxItem holds the current ITEM element, and isItemChecked holds the
                // state computed for that item.
                XmlNode checkedListBoxItems;
                bool isItemChecked;
                XmlNode checkedListBoxItem;

                // ITEMS
                if (checkedListBox.Items.Count > 0)
                {
                    // ITEMS appears only when the list has entries, so an empty list writes no
                    // ITEMS element, just as the tab control leaves out TABPAGES.
                    // checkedListBoxChildNode now points at ITEMS so that the loop can append ITEM
                    // elements to it.
                    checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ITEMS", string.Empty);
                    xmlChildView.AppendChild(checkedListBoxChildNode);

                    checkedListBoxItem = null;

                    // Items are visited in list order. When Sorted is True that is already the
                    // sorted order, so the stored sequence matches what the user sees.
                    foreach (object o in checkedListBox.Items)
                    {
                        // A null entry produces no ITEM element, so the number of ITEM elements
                        // can be lower than Items.Count.
                        if (o != null)
                        {
                            // ITEM
                            checkedListBoxItem = xmlDoc.CreateElement(string.Empty, "ITEM", string.Empty);
                            checkedListBoxChildNode.AppendChild(checkedListBoxItem);

                            // <CHECKED>
                            isItemChecked = false;
                            // CheckedItems.Contains matches by equality and not by position. With
                            // two equal strings where only the second is checked, both ITEM
                            // elements get ITEM_CHECKED True. An item in the indeterminate state
                            // is also part of CheckedItems, so it is written as True, the same as
                            // a fully checked item.
                            if (checkedListBox.CheckedItems.Contains(o))
                            {
                                isItemChecked = true;
                            }

                            // ITEM_TEXT
                            checkedListBoxItems = xmlDoc.CreateElement(string.Empty, "ITEM_TEXT", string.Empty);
                            // Only the item's ToString text is stored. An object item therefore
                            // keeps only its display string, and objects whose ToString returns
                            // their type name all store the same text.
                            checkedListBoxItems.InnerText = o.ToString();
                            checkedListBoxItem.AppendChild(checkedListBoxItems);

                            // ITEM_CHECKED
                            checkedListBoxItems = xmlDoc.CreateElement(string.Empty, "ITEM_CHECKED", string.Empty);
                            // ITEM_CHECKED always follows ITEM_TEXT inside each ITEM, as True or
                            // False.
                            checkedListBoxItems.InnerText = isItemChecked.ToString();
                            checkedListBoxItem.AppendChild(checkedListBoxItems);
                        }
                    }
                }


                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "LOCATION_X", string.Empty);
                // As for the tab control, the position comes from ActualLocationX and
                // ActualLocationY on the cast type, not from Control.Location.
                checkedListBoxChildNode.InnerText = checkedListBox.ActualLocationX.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "LOCATION_Y", string.Empty);
                checkedListBoxChildNode.InnerText = checkedListBox.ActualLocationY.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MARGIN_LEFT", string.Empty);
                // Margins are written in the order left, top, right, bottom, as for the tab
                // control.
                checkedListBoxChildNode.InnerText = control.Margin.Left.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MARGIN_TOP", string.Empty);
                checkedListBoxChildNode.InnerText = control.Margin.Top.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MARGIN_RIGHT", string.Empty);
                checkedListBoxChildNode.InnerText = control.Margin.Right.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MARGIN_BOTTOM", string.Empty);
                checkedListBoxChildNode.InnerText = control.Margin.Bottom.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_WIDTH", string.Empty);
                // A maximum or minimum of 0 on a side means that side has no limit.
                checkedListBoxChildNode.InnerText = control.MaximumSize.Width.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MAXIMUMSIZE_HEIGHT", string.Empty);
                checkedListBoxChildNode.InnerText = control.MaximumSize.Height.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_WIDTH", string.Empty);
                checkedListBoxChildNode.InnerText = control.MinimumSize.Width.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MINIMUMSIZE_HEIGHT", string.Empty);
                checkedListBoxChildNode.InnerText = control.MinimumSize.Height.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "MULTICOLUMN", string.Empty);
                // MultiColumn is stored next to COLUMNWIDTH above; the column width only affects
                // layout when this is True.
                checkedListBoxChildNode.InnerText = checkedListBox.MultiColumn.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "RIGHTTOLEFT", string.Empty);
                checkedListBoxChildNode.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "SCROLLALWAYSVISIBLE", string.Empty);
                checkedListBoxChildNode.InnerText = checkedListBox.ScrollAlwaysVisible.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "SELECTIONMODE", string.Empty);
                // SelectionMode None writes 0, One 1, MultiSimple 2 and MultiExtended 3.
                checkedListBoxChildNode.InnerText = Convert.ToInt32(checkedListBox.SelectionMode).ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "WIDTH", string.Empty);
                // WIDTH and HEIGHT are the outer size from Size. With IntegralHeight True, HEIGHT
                // is the already adjusted value.
                checkedListBoxChildNode.InnerText = control.Size.Width.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "HEIGHT", string.Empty);
                checkedListBoxChildNode.InnerText = control.Size.Height.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "SORTED", string.Empty);
                // Sorted is stored as a flag only; the items above were written in their current
                // order.
                checkedListBoxChildNode.InnerText = checkedListBox.Sorted.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "TABINDEX", string.Empty);
                checkedListBoxChildNode.InnerText = control.TabIndex.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "TABSTOP", string.Empty);
                // TabStop controls whether the Tab key moves focus to this control, and TABINDEX
                // above sets its place in that order.
                checkedListBoxChildNode.InnerText = control.TabStop.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "THREEDCHECKBOXES", string.Empty);
                // ThreeDCheckBoxes chooses between flat and three-dimensional check boxes and is
                // written as True or False.
                checkedListBoxChildNode.InnerText = checkedListBox.ThreeDCheckBoxes.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "USECOMPATIBLETEXTRENDERING", string.Empty);
                checkedListBoxChildNode.InnerText = checkedListBox.UseCompatibleTextRendering.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "USETABSTOPS", string.Empty);
                // UseTabStops controls whether tab characters in item text expand into columns.
                checkedListBoxChildNode.InnerText = checkedListBox.UseTabStops.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "USEWAITCURSOR", string.Empty);
                checkedListBoxChildNode.InnerText = control.UseWaitCursor.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "VISIBLE", string.Empty);
                // As with the tab control, Visible is False when any parent is hidden, whatever
                // the control's own setting.
                checkedListBoxChildNode.InnerText = control.Visible.ToString();
                xmlChildView.AppendChild(checkedListBoxChildNode);

                // ZINDEX is written only for IMyControl implementers.
                // AddControlsFromControlsCollection then receives the control, the CHECKEDLISTBOX
                // element and checkedListBoxChildNode, which at that point holds ZINDEX if it was
                // written and VISIBLE otherwise.
                if (control is IMyControl)
                {
                    checkedListBoxChildNode = xmlDoc.CreateElement(string.Empty, "ZINDEX", string.Empty);
                    checkedListBoxChildNode.InnerText = ((IMyControl)control).ControlZIndex.ToString();
                    xmlChildView.AppendChild(checkedListBoxChildNode);
                }

                // 
                // Children
                // 
                AddControlsFromControlsCollection(control, xmlDoc, xmlChildView, checkedListBoxChildNode);
            }
        }
    }
}
