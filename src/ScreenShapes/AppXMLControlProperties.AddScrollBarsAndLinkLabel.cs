/*
 * Turns three kinds of custom WinForms control, a horizontal scroll bar, a vertical scroll bar and
 * a link label, into XML, one element per control with one child element per property. Each method
 * checks the control's type, creates an element named after that kind of control, attaches it
 * under the node the caller gives, and fills it with properties in a fixed order. It then passes
 * the new element to AddControlsFromControlsCollection. Enums are written as integers and booleans
 * as "True" or "False". Colors become four byte channels, and sizes, margins and padding become
 * one integer element per side or dimension.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Appends an HSCROLLBAR element under xmlSecondChildElement when the control is an
        /// AppMyHScrollBar, and does nothing at all otherwise, so callers can pass any control
        /// without checking its type first. xmlDoc must be the document that owns
        /// xmlSecondChildElement: AppendChild throws ArgumentException for a node created by a
        /// different XmlDocument. Nothing is returned; the only result is the new nodes in the
        /// caller's document.
        /// </summary>
        public void AddHScrollBarControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            #region HScrollBar Code
            // Holds the HSCROLLBAR element once it is created; it stays null, and nothing is
            // written, when the type check below fails.
            XmlNode MyXMLChildNodeControl = null;
            // Reused for every property element. Each CreateElement call returns a fresh node, so
            // reassigning this variable never disturbs elements already appended.
            XmlNode MyXMLChildNodeControlProperty = null;

            // This type test gates the whole method: a plain HScrollBar, or any other control,
            // falls through and leaves the document unchanged.
            if (control is GarmeDor.PrimaryProjects.AppMyHScrollBar)
            {
                // The typed reference is needed only for ActualLocationX and ActualLocationY,
                // which the base Control class does not have.
                GarmeDor.PrimaryProjects.AppMyHScrollBar scrollBar = (GarmeDor.PrimaryProjects.AppMyHScrollBar)control;

                // The tag is uppercase, and XML names are case-sensitive, so a reader must match
                // it exactly.
                MyXMLChildNodeControl = xmlDoc.CreateElement("", "HSCROLLBAR", "");
                // Attached to the parent before it has any children; because the node is a
                // reference, the properties appended afterwards still appear under it in the tree.
                xmlSecondChildElement.AppendChild(MyXMLChildNodeControl);

                // Each property becomes its own child element holding one value as text; this
                // create, set, append triple repeats for every property below.
                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "NAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.Name;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // Both accessibility strings are copied as they stand, with no conversion or
                // formatting.
                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleDescription;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleName;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // Stored as an integer rather than a name: AccessibleRole.Default is -1, so an
                // unset role writes "-1", and a reader turns it back into the enum with a cast
                // from int.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ALLOWDROP", "");
                // bool.ToString gives a capitalised "True" or "False"; bool.Parse accepts these
                // back and ignores case.
                MyXMLChildNodeControlProperty.InnerText = control.AllowDrop.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                // Anchor is a flags enum, so combined sides add up: Top (1) plus Left (4) writes
                // "5", and all four sides together write "15".
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                MyXMLChildNodeControlProperty.InnerText = control.CausesValidation.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DOCK", "");
                // DockStyle as an integer: None is 0 and Fill is 5, so a bar docked to fill writes
                // "5".
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                // Read through the Enabled getter, which also reports false when a parent is
                // disabled, so the stored value can differ from the control's own setting.
                MyXMLChildNodeControlProperty.InnerText = control.Enabled.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LARGECHANGE", "");
                // The cast here is to HScrollBar, while the other scroll-bar values below use
                // ScrollBar; both read the same LargeChange property inherited from ScrollBar.
                MyXMLChildNodeControlProperty.InnerText = ((HScrollBar)control).LargeChange.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // The position comes from ActualLocationX and ActualLocationY on the custom type,
                // not from Control.Location, so the stored coordinates are whatever those two
                // properties report.
                MyXMLChildNodeControlProperty.InnerText = scrollBar.ActualLocationX.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                MyXMLChildNodeControlProperty.InnerText = scrollBar.ActualLocationY.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                // Margin is split into four integer elements in the order Left, Top, Right,
                // Bottom, rather than stored as one combined value.
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUM", "");
                // Maximum, Minimum and Value are written as separate elements. ScrollBar keeps
                // Value within Minimum..Maximum, so for Minimum 0 and Maximum 100 the stored VALUE
                // lies between 0 and 100 inclusive.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Maximum.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // In WinForms a MaximumSize of 0 by 0 means no limit, so "0" here is an ordinary
                // stored size and does not mark a missing value.
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUM", "");
                // MINIMUM follows MAXIMUM in the file. If a reader applies them in that order,
                // ScrollBar moves Minimum down whenever the new Maximum falls below it, so the two
                // bounds never cross.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Minimum.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                // Padding uses the same four-element layout and side order as Margin above.
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                // RightToLeft as an integer: No is 0, Yes is 1 and Inherit is 2.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                // WIDTH and HEIGHT come from Size, the outer bounds of the control, and are
                // written after the limits and padding.
                MyXMLChildNodeControlProperty.InnerText = control.Size.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Size.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "SMALLCHANGE", "");
                // SMALLCHANGE sits after WIDTH and HEIGHT, away from LARGECHANGE. A reader that
                // looks elements up by name is unaffected, but one that reads by position must
                // follow this exact sequence.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).SmallChange.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TABINDEX", "");
                // TabIndex is written as-is; this method does not compare it with the tab indexes
                // of sibling controls.
                MyXMLChildNodeControlProperty.InnerText = control.TabIndex.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TABSTOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.TabStop.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                MyXMLChildNodeControlProperty.InnerText = control.UseWaitCursor.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VALUE", "");
                // VALUE comes after MINIMUM, MAXIMUM and LARGECHANGE, so a reader working in file
                // order has the range in place before it sets the value. ScrollBar throws
                // ArgumentOutOfRangeException for a Value outside Minimum..Maximum.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Value.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // The Visible getter returns false while any parent is hidden, so a bar on a form
                // that is not yet shown is saved as "False".
                MyXMLChildNodeControlProperty.InnerText = control.Visible.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // ZINDEX is optional: it appears only when the control also implements IMyControl,
                // so a reader must handle its absence.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    // ControlZIndex is read through the interface and written with its own
                    // ToString.
                    MyXMLChildNodeControlProperty.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);
                }

                // Runs after every property is appended, so anything it adds under the control's
                // element comes after the property elements. It also receives the last property
                // node, which is ZINDEX when that branch ran and VISIBLE otherwise.
                AddControlsFromControlsCollection(control, xmlDoc, MyXMLChildNodeControl, MyXMLChildNodeControlProperty);
            }

            #endregion
        }

        /// <summary>
        /// Builds a VSCROLLBAR element for an AppMyVScrollBar and does nothing for any other
        /// control. Its elements and their order match the HSCROLLBAR element exactly, so one
        /// reader routine can parse both once it has switched on the tag name.
        /// </summary>
        public void AddVScrollBarControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            #region VScrollBar Code
            // Stays null, and nothing is written, when the control is not the vertical custom
            // type.
            XmlNode MyXMLChildNodeControl = null;
            XmlNode MyXMLChildNodeControlProperty = null;

            // A standard VScrollBar that is not this custom subclass is skipped entirely.
            if (control is GarmeDor.PrimaryProjects.AppMyVScrollBar)
            {
                // Typed reference, used only for the two actual-location properties below.
                GarmeDor.PrimaryProjects.AppMyVScrollBar scrollBar = (GarmeDor.PrimaryProjects.AppMyVScrollBar)control;

                MyXMLChildNodeControl = xmlDoc.CreateElement("", "VSCROLLBAR", "");
                // Attached to the caller's node before its properties are filled in. If a property
                // read throws partway through, the element stays in the tree with only the
                // properties written so far.
                xmlSecondChildElement.AppendChild(MyXMLChildNodeControl);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "NAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.Name;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleDescription;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleName;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                // Enums use the same integer encoding as in the horizontal bar, so
                // AccessibleRole.Default again writes "-1".
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ALLOWDROP", "");
                MyXMLChildNodeControlProperty.InnerText = control.AllowDrop.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                MyXMLChildNodeControlProperty.InnerText = control.CausesValidation.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DOCK", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                MyXMLChildNodeControlProperty.InnerText = control.Enabled.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LARGECHANGE", "");
                // Unlike the horizontal method, this cast is to ScrollBar, the shared base class;
                // the value read is the same.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).LargeChange.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // Coordinates again come from the custom type's ActualLocationX and
                // ActualLocationY, not from Control.Location.
                MyXMLChildNodeControlProperty.InnerText = scrollBar.ActualLocationX.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                MyXMLChildNodeControlProperty.InnerText = scrollBar.ActualLocationY.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUM", "");
                // Take a bar with Minimum 0, Maximum 100 and LargeChange 10. The user can drag
                // Value only up to 91, that is Maximum minus LargeChange plus 1, but code can set
                // it anywhere up to 100. So a stored VALUE may be anywhere in 0..100.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Maximum.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUM", "");
                // Minimum is written as its own element; if a reader sets it above the current
                // Maximum, ScrollBar raises Maximum to match.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Minimum.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                // Width and Height are written after RIGHTTOLEFT rather than next to the size
                // limits, in the same place as in the horizontal layout.
                MyXMLChildNodeControlProperty.InnerText = control.Size.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Size.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "SMALLCHANGE", "");
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).SmallChange.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TABINDEX", "");
                MyXMLChildNodeControlProperty.InnerText = control.TabIndex.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TABSTOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.TabStop.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                MyXMLChildNodeControlProperty.InnerText = control.UseWaitCursor.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VALUE", "");
                // Bounded by the Minimum and Maximum written above at the moment this method reads
                // it.
                MyXMLChildNodeControlProperty.InnerText = ((ScrollBar)control).Value.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // Reports the effective visibility, so a bar inside a hidden container is written
                // as "False".
                MyXMLChildNodeControlProperty.InnerText = control.Visible.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // ZINDEX is again written only when the control implements IMyControl.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    MyXMLChildNodeControlProperty.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);
                }

                // Called last, with the VSCROLLBAR element as the parent and with the last
                // property node, which is ZINDEX or VISIBLE.
                AddControlsFromControlsCollection(control, xmlDoc, MyXMLChildNodeControl, MyXMLChildNodeControlProperty);
            }

            #endregion
        }

        /// <summary>
        /// Appends a LINKLABEL element for an AppMyLinkLabel and does nothing for any other
        /// control. Besides the common layout properties, it writes the three link colors, the back
        /// and fore colors, font details, an optional image, the link area and behaviour, text
        /// settings and three click values from the custom type. LinkLabel-specific values are read
        /// through a LinkLabel cast, so these reads succeed only because the custom type derives
        /// from LinkLabel.
        /// </summary>
        public void AddMyLinkLabelControlToXMLNode(Control control, XmlDocument xmlDoc, XmlNode xmlSecondChildElement)
        {
            #region LinkLabel Code
            XmlNode MyXMLChildNodeControl = null;
            XmlNode MyXMLChildNodeControlProperty = null;

            // A plain LinkLabel that is not the custom subclass is skipped and adds nothing to the
            // document.
            if (control is GarmeDor.PrimaryProjects.AppMyLinkLabel)
            {
                // Typed reference used for ActualLocationX and ActualLocationY; the click values
                // further down are read through a separate cast instead.
                GarmeDor.PrimaryProjects.AppMyLinkLabel linkLabel = (GarmeDor.PrimaryProjects.AppMyLinkLabel)control;

                // The tag name is what tells a link label apart from the scroll-bar elements,
                // which share many child names such as NAME, ANCHOR and DOCK.
                MyXMLChildNodeControl = xmlDoc.CreateElement("", "LINKLABEL", "");
                xmlSecondChildElement.AppendChild(MyXMLChildNodeControl);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "NAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.Name;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEDESCRIPTION", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleDescription;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLENAME", "");
                MyXMLChildNodeControlProperty.InnerText = control.AccessibleName;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACCESSIBLEROLE", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.AccessibleRole).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACTIVELINKCOLOR_A", "");
                // Each color is split into four byte elements in A, R, G, B order, each from 0 to
                // 255; an opaque red writes 255, 255, 0, 0. A named color loses its name and keeps
                // only its channel values.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).ActiveLinkColor.A.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACTIVELINKCOLOR_R", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).ActiveLinkColor.R.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACTIVELINKCOLOR_G", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).ActiveLinkColor.G.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ACTIVELINKCOLOR_B", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).ActiveLinkColor.B.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ALLOWDROP", "");
                MyXMLChildNodeControlProperty.InnerText = control.AllowDrop.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ANCHOR", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Anchor).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "AUTOELLIPSIS", "");
                // AutoEllipsis and AutoSize are written as "True" or "False", like every other
                // boolean here.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).AutoEllipsis.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "AUTOSIZE", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).AutoSize.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "BACKCOLOR_A", "");
                // BackColor uses the same four-channel split; Color.Transparent writes 0, 255,
                // 255, 255, because only its alpha channel is zero.
                MyXMLChildNodeControlProperty.InnerText = control.BackColor.A.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "BACKCOLOR_R", "");
                MyXMLChildNodeControlProperty.InnerText = control.BackColor.R.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "BACKCOLOR_G", "");
                MyXMLChildNodeControlProperty.InnerText = control.BackColor.G.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "BACKCOLOR_B", "");
                MyXMLChildNodeControlProperty.InnerText = control.BackColor.B.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "BORDERSTYLE", "");
                // BorderStyle as an integer: None is 0, FixedSingle is 1 and Fixed3D is 2.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((LinkLabel)control).BorderStyle).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CAUSESVALIDATION", "");
                MyXMLChildNodeControlProperty.InnerText = control.CausesValidation.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DISABLEDLINKCOLOR_A", "");
                // DisabledLinkColor follows the same A, R, G, B element layout as ActiveLinkColor.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).DisabledLinkColor.A.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DISABLEDLINKCOLOR_R", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).DisabledLinkColor.R.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DISABLEDLINKCOLOR_G", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).DisabledLinkColor.G.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DISABLEDLINKCOLOR_B", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).DisabledLinkColor.B.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "DOCK", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Dock).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ENABLED", "");
                // Read through the Enabled getter, which also reports false when a parent is
                // disabled.
                MyXMLChildNodeControlProperty.InnerText = control.Enabled.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_NAME", "");
                // The font is broken into separate elements rather than one serialized string; a
                // reader rebuilds it from the name, size, unit, style flags and GDI values.
                MyXMLChildNodeControlProperty.InnerText = control.Font.Name.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_SIZE", "");
                // Font.Size is a float formatted with the current culture, so 8.25 can appear as
                // "8,25" under a culture that uses a comma as decimal separator. Parsing must use
                // the same culture.
                MyXMLChildNodeControlProperty.InnerText = control.Font.Size.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_UNIT", "");
                // GraphicsUnit as an integer, for example Pixel is 2 and Point is 3; FONT_SIZE is
                // measured in this unit.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.Font.Unit).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_BOLD", "");
                // Bold, Italic, Strikeout and Underline are stored as separate booleans rather
                // than one FontStyle value. Bold plus Underline would be rebuilt as FontStyle.Bold
                // | FontStyle.Underline, that is 1 | 4 = 5.
                MyXMLChildNodeControlProperty.InnerText = control.Font.Bold.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_GDICHARSET", "");
                // GdiCharSet is a byte and is written in decimal.
                MyXMLChildNodeControlProperty.InnerText = control.Font.GdiCharSet.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_GDIVERTICALFONT", "");
                // GdiVerticalFont is written as "True" or "False".
                MyXMLChildNodeControlProperty.InnerText = control.Font.GdiVerticalFont.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_ITALIC", "");
                MyXMLChildNodeControlProperty.InnerText = control.Font.Italic.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_STRIKEOUT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Font.Strikeout.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FONT_UNDERLINE", "");
                MyXMLChildNodeControlProperty.InnerText = control.Font.Underline.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FORECOLOR_A", "");
                // ForeColor uses the same four-channel split as the other colors.
                MyXMLChildNodeControlProperty.InnerText = control.ForeColor.A.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FORECOLOR_R", "");
                MyXMLChildNodeControlProperty.InnerText = control.ForeColor.R.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FORECOLOR_G", "");
                MyXMLChildNodeControlProperty.InnerText = control.ForeColor.G.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "FORECOLOR_B", "");
                MyXMLChildNodeControlProperty.InnerText = control.ForeColor.B.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // IMAGE is written only when the label has an image; without one the element is
                // left out, while every other element in this method is written unconditionally
                // except ZINDEX.
                if (((LinkLabel)control).Image != null)
                {
                    MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "IMAGE", "");
                    // The image is passed to ImageToBase64 with ImageFormat.Png, and the returned
                    // string becomes the element text, which can be far longer than any other
                    // value here.
                    MyXMLChildNodeControlProperty.InnerText = GarmeDor.PrimaryProjects.AppBase64Operations.ImageToBase64(((LinkLabel)control).Image, System.Drawing.Imaging.ImageFormat.Png);
                    MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);
                }

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "IMAGEALIGN", "");
                // ContentAlignment as an integer, each alignment being a single bit: TopLeft is 1
                // and MiddleCenter is 32.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((LinkLabel)control).ImageAlign).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "IMAGEINDEX", "");
                // ImageIndex is already an int; -1 means no index is set.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((LinkLabel)control).ImageIndex).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "IMAGEKEY", "");
                // ImageKey is copied as text with no conversion.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).ImageKey;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LINKAREA_START", "");
                // LinkArea is split into a start character index and a length. For the text "Visit
                // site" with only "site" linked, START is 6 and LENGTH is 4.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).LinkArea.Start.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LINKAREA_LENGTH", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).LinkArea.Length.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LINKBEHAVIOR", "");
                // LinkBehavior as an integer: SystemDefault 0, AlwaysUnderline 1, HoverUnderline
                // 2, NeverUnderline 3.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((LinkLabel)control).LinkBehavior).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LINKVISITED", "");
                // LinkVisited is stored as "True" or "False".
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).LinkVisited.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_X", "");
                // The position again comes from the custom type's ActualLocationX and
                // ActualLocationY rather than Control.Location.
                MyXMLChildNodeControlProperty.InnerText = linkLabel.ActualLocationX.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "LOCATION_Y", "");
                MyXMLChildNodeControlProperty.InnerText = linkLabel.ActualLocationY.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_LEFT", "");
                // Margin, and the padding below, use the four-side layout shared with the
                // scroll-bar elements.
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MARGIN_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Margin.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_WIDTH", "");
                // A MaximumSize of 0 by 0 means no limit, so zeros here are ordinary values.
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MAXIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MaximumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_WIDTH", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "MINIMUMSIZE_HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.MinimumSize.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_LEFT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Left.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_TOP", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Top.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_RIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Right.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "PADDING_BOTTOM", "");
                MyXMLChildNodeControlProperty.InnerText = control.Padding.Bottom.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "RIGHTTOLEFT", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(control.RightToLeft).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "WIDTH", "");
                // Size is written after RIGHTTOLEFT, in the same place as in the scroll-bar
                // elements.
                MyXMLChildNodeControlProperty.InnerText = control.Size.Width.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "HEIGHT", "");
                MyXMLChildNodeControlProperty.InnerText = control.Size.Height.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TABINDEX", "");
                MyXMLChildNodeControlProperty.InnerText = control.TabIndex.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TEXT", "");
                // TEXT holds the label text; calling ToString on a string returns that same
                // string.
                MyXMLChildNodeControlProperty.InnerText = control.Text.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "TEXTALIGN", "");
                // TextAlign uses the same ContentAlignment integers as IMAGEALIGN.
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((LinkLabel)control).TextAlign).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "USECOMPATIBLETEXTRENDERING", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).UseCompatibleTextRendering.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "USEMNEMONIC", "");
                // UseMnemonic decides whether an ampersand in TEXT is shown or treated as an
                // access-key marker, so both values are needed to redisplay the text the same way.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).UseMnemonic.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "USEWAITCURSOR", "");
                MyXMLChildNodeControlProperty.InnerText = control.UseWaitCursor.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISIBLE", "");
                // The effective visibility, which is false whenever any parent is hidden.
                MyXMLChildNodeControlProperty.InnerText = control.Visible.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISITEDLINKCOLOR_A", "");
                // VisitedLinkColor completes the three link colors, each written in A, R, G, B
                // order.
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).VisitedLinkColor.A.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISITEDLINKCOLOR_R", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).VisitedLinkColor.R.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISITEDLINKCOLOR_G", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).VisitedLinkColor.G.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "VISITEDLINKCOLOR_B", "");
                MyXMLChildNodeControlProperty.InnerText = ((LinkLabel)control).VisitedLinkColor.B.ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // ZINDEX is optional here as well, present only when the control implements
                // IMyControl.
                if (control is GarmeDor.PrimaryProjects.IMyControl)
                {
                    MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "ZINDEX", "");
                    MyXMLChildNodeControlProperty.InnerText = ((GarmeDor.PrimaryProjects.IMyControl)control).ControlZIndex.ToString();
                    MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);
                }

                // The three CLICK_EVENT elements come after ZINDEX and are always written;
                // Click_Event is converted with Convert.ToInt32 and stored as a number.
                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CLICK_EVENT", "");
                MyXMLChildNodeControlProperty.InnerText = Convert.ToInt32(((GarmeDor.PrimaryProjects.AppMyLinkLabel)control).Click_Event).ToString();
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CLICK_EVENT_MESSAGE_BOX", "");
                // Click_Event_MessageBox and Click_Event_Follow_URL are copied as text with no
                // conversion.
                MyXMLChildNodeControlProperty.InnerText = ((GarmeDor.PrimaryProjects.AppMyLinkLabel)control).Click_Event_MessageBox;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                MyXMLChildNodeControlProperty = xmlDoc.CreateElement("", "CLICK_EVENT_FOLLOW_URL", "");
                MyXMLChildNodeControlProperty.InnerText = ((GarmeDor.PrimaryProjects.AppMyLinkLabel)control).Click_Event_Follow_URL;
                MyXMLChildNodeControl.AppendChild(MyXMLChildNodeControlProperty);

                // Called last, with the LINKLABEL element as the parent; the property node passed
                // along is CLICK_EVENT_FOLLOW_URL, the last one created.
                AddControlsFromControlsCollection(control, xmlDoc, MyXMLChildNodeControl, MyXMLChildNodeControlProperty);
            }

            #endregion
        }
    }
}
