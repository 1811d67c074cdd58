/*
 * Turns an XML description of a horizontal or vertical scroll bar into a configured control
 * instance, as part of AppXMLControlProperties. Both methods follow the same path: create a fresh
 * control, look up a fixed set of upper-case child elements one by one, and convert each text into
 * a string, a boolean, an integer or a WinForms enum before assigning it. A missing element or
 * text that fails to convert leaves a scalar property as the control was constructed. Composite
 * values (location, margin, maximum size, minimum size, padding, size) are built from parts that
 * start at 0 and are always assigned. Each method then passes the node and control to
 * RetrieveContainedControls and returns the control.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;

namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {
        /// <summary>
        /// Reads one horizontal scroll bar element and returns a new AppMyHScrollBar built from its
        /// children. The node must not be null, because the first SelectSingleNode call on it would
        /// throw NullReferenceException before anything else is caught. No exception from a
        /// conversion or a property setter escapes, except from the few assignments that have no
        /// try block. The order of the reads matters for the scroll range (Maximum, then Minimum,
        /// then Value) and for Anchor versus Dock, as described below.
        /// </summary>
        public PrimaryProjects.AppMyHScrollBar RetrieveHScrollBarControlFromXMLNode(XmlNode hScrollBarControlNode)
        {
            // Every property whose element is absent or unreadable keeps whatever value this
            // freshly constructed control starts with, so that starting state is part of the
            // result.
            PrimaryProjects.AppMyHScrollBar hScrollBarControl = new PrimaryProjects.AppMyHScrollBar();

            // A bare name in SelectSingleNode is a relative XPath, so this matches the first
            // direct child element called exactly NAME. Matching is case-sensitive, so an element
            // spelled "name" is ignored and the control keeps its starting name.
            XmlNode hScrollBarControlNameXMLNode = hScrollBarControlNode.SelectSingleNode("NAME");

            if (hScrollBarControlNameXMLNode != null)
            {
                // An element that exists but is empty still passes this check, so the control's
                // name becomes an empty string rather than staying unchanged.
                if (hScrollBarControlNameXMLNode.InnerText != null)
                {
                    hScrollBarControl.Name = hScrollBarControlNameXMLNode.InnerText;
                }
            }

            // The text is copied verbatim, with no trimming, so surrounding whitespace inside the
            // element becomes part of the description.
            XmlNode hScrollBarControlAccessibleDescriptionXMLNode = hScrollBarControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");

            if (hScrollBarControlAccessibleDescriptionXMLNode != null)
            {
                if (hScrollBarControlAccessibleDescriptionXMLNode.InnerText != null)
                {
                    hScrollBarControl.AccessibleDescription = hScrollBarControlAccessibleDescriptionXMLNode.InnerText;
                }
            }

            XmlNode hScrollBarControlAccessibleNameXMLNode = hScrollBarControlNode.SelectSingleNode("ACCESSIBLENAME");

            if (hScrollBarControlAccessibleNameXMLNode != null)
            {
                if (hScrollBarControlAccessibleNameXMLNode.InnerText != null)
                {
                    hScrollBarControl.AccessibleName = hScrollBarControlAccessibleNameXMLNode.InnerText;
                }
            }

            // The role is stored as its integer enum value. Non-numeric text throws in
            // Convert.ToInt32. A number the AccessibleRole setter rejects throws there instead.
            // Either way the catch below discards the exception and the role stays as constructed.
            XmlNode hScrollBarControlAccessibleRoleXMLNode = hScrollBarControlNode.SelectSingleNode("ACCESSIBLEROLE");

            if (hScrollBarControlAccessibleRoleXMLNode != null)
            {
                if (hScrollBarControlAccessibleRoleXMLNode.InnerText != null)
                {
                    try
                    {
                        // The cast to AccessibleRole performs no range check of its own; any check
                        // happens only inside the property setter.
                        hScrollBarControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(hScrollBarControlAccessibleRoleXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Boolean elements are compared case-insensitively against "TRUE" through ToUpper.
            // "true", "True" and "TRUE" give true, while "1", "yes" or an empty element give
            // false. So the mere presence of the element always assigns a value, never leaving the
            // starting one.
            XmlNode hScrollBarControlAllowDropXMLNode = hScrollBarControlNode.SelectSingleNode("ALLOWDROP");

            if (hScrollBarControlAllowDropXMLNode != null)
            {
                if (hScrollBarControlAllowDropXMLNode.InnerText != null)
                {
                    hScrollBarControl.AllowDrop = hScrollBarControlAllowDropXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Anchor is an AnchorStyles flags value written as one integer. For example, "5" is
            // Top (1) combined with Left (4), and "15" anchors all four sides. Text that does not
            // parse leaves the anchor unchanged.
            XmlNode hScrollBarControlAnchorXMLNode = hScrollBarControlNode.SelectSingleNode("ANCHOR");

            if (hScrollBarControlAnchorXMLNode != null)
            {
                if (hScrollBarControlAnchorXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.Anchor = (AnchorStyles)Convert.ToInt32(hScrollBarControlAnchorXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Same case-insensitive "TRUE" rule as ALLOWDROP. Any other text, including "false"
            // misspelled, turns validation off.
            XmlNode hScrollBarControlCausesValidationXMLNode = hScrollBarControlNode.SelectSingleNode("CAUSESVALIDATION");

            if (hScrollBarControlCausesValidationXMLNode != null)
            {
                if (hScrollBarControlCausesValidationXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.CausesValidation = hScrollBarControlCausesValidationXMLNode.InnerText.ToUpper().Equals("TRUE");
                    }
                    catch {}
                }
            }
			
            // Dock is read after Anchor. In WinForms, Anchor and Dock are mutually exclusive and
            // the last one set takes precedence, so a non-zero DOCK here overrides the anchor
            // loaded above.
            XmlNode hScrollBarControlDockXMLNode = hScrollBarControlNode.SelectSingleNode("DOCK");

            if (hScrollBarControlDockXMLNode != null)
            {
                if (hScrollBarControlDockXMLNode.InnerText != null)
                {
                    try
                    {
                        // DockStyle numbers map as None = 0, Top = 1, Bottom = 2, Left = 3, Right
                        // = 4, Fill = 5. For example, "5" makes the bar fill its parent. A value
                        // the setter rejects is swallowed and the dock is left unchanged.
                        hScrollBarControl.Dock = (DockStyle)Convert.ToInt32(hScrollBarControlDockXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Any text other than a case-insensitive "TRUE" disables the bar, so an element
            // present with unexpected text makes it unusable at run time.
            XmlNode hScrollBarControlEnabledXMLNode = hScrollBarControlNode.SelectSingleNode("ENABLED");

            if (hScrollBarControlEnabledXMLNode != null)
            {
                if (hScrollBarControlEnabledXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.Enabled = hScrollBarControlEnabledXMLNode.InnerText.ToUpper().Equals("TRUE");
                    }
                    catch {}
                }
            }

            // LargeChange is assigned before Maximum and Minimum are loaded. Its setter rejects
            // negative numbers with ArgumentOutOfRangeException, which the catch swallows, so
            // "-10" leaves the starting value in place.
            XmlNode hScrollBarControlLargeChangeXMLNode = hScrollBarControlNode.SelectSingleNode("LARGECHANGE");

            if (hScrollBarControlLargeChangeXMLNode != null)
            {
                if (hScrollBarControlLargeChangeXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.LargeChange = Convert.ToInt32(hScrollBarControlLargeChangeXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // The coordinates start at 0 rather than at the control's current location. As a
            // result, a missing LOCATION_X or LOCATION_Y places the bar at 0 on that axis instead
            // of keeping its starting position.
            int hScrollBarControlLocationX = 0;
            int hScrollBarControlLocationY = 0;

            XmlNode hScrollBarControlLocationXXMLNode = hScrollBarControlNode.SelectSingleNode("LOCATION_X");

            if (hScrollBarControlLocationXXMLNode != null)
            {
                if (hScrollBarControlLocationXXMLNode.InnerText != null)
                {
                    try
                    {
                        // Convert.ToInt32 accepts surrounding whitespace and a leading sign, so "
                        // 12 " yields 12 and "-4" yields -4. Text such as "12.5", or a number
                        // beyond the Int32 range, throws and leaves the coordinate at 0.
                        hScrollBarControlLocationX = Convert.ToInt32(hScrollBarControlLocationXXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlLocationYXMLNode = hScrollBarControlNode.SelectSingleNode("LOCATION_Y");

            if (hScrollBarControlLocationYXMLNode != null)
            {
                if (hScrollBarControlLocationYXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlLocationY = Convert.ToInt32(hScrollBarControlLocationYXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Location is always assigned, even when both elements are missing, in which case the
            // bar ends up at (0, 0).
            hScrollBarControl.Location = new Point(hScrollBarControlLocationX, hScrollBarControlLocationY);

            // ActualLocationX and ActualLocationY receive the same parsed numbers as Location.
            // They are not read back from the control, so they start equal to the values in the
            // XML.
            hScrollBarControl.ActualLocationX = hScrollBarControlLocationX;
            hScrollBarControl.ActualLocationY = hScrollBarControlLocationY;

			
            // The four margin parts each default to 0 and are combined into one Padding after all
            // four are read. A missing side therefore becomes 0 rather than the control's starting
            // margin on that side.
            int hScrollBarControlMarginLeft = 0;
            int hScrollBarControlMarginRight = 0;
            int hScrollBarControlMarginTop = 0;
            int hScrollBarControlMarginBottom = 0;

            XmlNode hScrollBarControlMarginLeftXMLNode = hScrollBarControlNode.SelectSingleNode("MARGIN_LEFT");

            if (hScrollBarControlMarginLeftXMLNode != null)
            {
                if (hScrollBarControlMarginLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMarginLeft = Convert.ToInt32(hScrollBarControlMarginLeftXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode hScrollBarControlMarginTopXMLNode = hScrollBarControlNode.SelectSingleNode("MARGIN_TOP");

            if (hScrollBarControlMarginTopXMLNode != null)
            {
                if (hScrollBarControlMarginTopXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMarginTop = Convert.ToInt32(hScrollBarControlMarginTopXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlMarginRightXMLNode = hScrollBarControlNode.SelectSingleNode("MARGIN_RIGHT");

            if (hScrollBarControlMarginRightXMLNode != null)
            {
                if (hScrollBarControlMarginRightXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMarginRight = Convert.ToInt32(hScrollBarControlMarginRightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlMarginBottomXMLNode = hScrollBarControlNode.SelectSingleNode("MARGIN_BOTTOM");

            if (hScrollBarControlMarginBottomXMLNode != null)
            {
                if (hScrollBarControlMarginBottomXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMarginBottom = Convert.ToInt32(hScrollBarControlMarginBottomXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // The Padding constructor takes left, top, right, bottom, in that order, which differs
            // from the order the locals are declared. For example, MARGIN_LEFT 3, MARGIN_RIGHT 5,
            // MARGIN_BOTTOM 2 and no MARGIN_TOP give Padding(3, 0, 5, 2).
            hScrollBarControl.Margin = new Padding(hScrollBarControlMarginLeft, hScrollBarControlMarginTop, hScrollBarControlMarginRight, hScrollBarControlMarginBottom);

            // Maximum is loaded before Minimum, and both are loaded before VALUE. As a result, the
            // Value assignment further down is checked against the range read from this node.
            XmlNode hScrollBarControlMaximumXMLNode = hScrollBarControlNode.SelectSingleNode("MAXIMUM");

            if (hScrollBarControlMaximumXMLNode != null)
            {
                if (hScrollBarControlMaximumXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.Maximum = Convert.ToInt32(hScrollBarControlMaximumXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Both parts default to 0. In WinForms a MaximumSize of (0, 0) means no upper limit,
            // so omitting both elements leaves the bar unconstrained in size.
            int hScrollBarControlMaximumSizeWidth = 0;
            int hScrollBarControlMaximumSizeHeight = 0;

            XmlNode hScrollBarControlMaximumSizeWidthXMLNode = hScrollBarControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");

            if (hScrollBarControlMaximumSizeWidthXMLNode != null)
            {
                if (hScrollBarControlMaximumSizeWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMaximumSizeWidth = Convert.ToInt32(hScrollBarControlMaximumSizeWidthXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode hScrollBarControlMaximumSizeHeightXMLNode = hScrollBarControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");

            if (hScrollBarControlMaximumSizeHeightXMLNode != null)
            {
                if (hScrollBarControlMaximumSizeHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMaximumSizeHeight = Convert.ToInt32(hScrollBarControlMaximumSizeHeightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            hScrollBarControl.MaximumSize = new Size(hScrollBarControlMaximumSizeWidth, hScrollBarControlMaximumSizeHeight);

            // Minimum is assigned after Maximum; any text that fails to convert leaves the minimum
            // as constructed.
            XmlNode hScrollBarControlMinimumXMLNode = hScrollBarControlNode.SelectSingleNode("MINIMUM");

            if (hScrollBarControlMinimumXMLNode != null)
            {
                if (hScrollBarControlMinimumXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.Minimum = Convert.ToInt32(hScrollBarControlMinimumXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Both parts default to 0. A MinimumSize of (0, 0) places no lower bound on the bar's
            // size.
            int hScrollBarControlMinimumSizeWidth = 0;
            int hScrollBarControlMinimumSizeHeight = 0;

            XmlNode hScrollBarControlMinimumSizeWidthXMLNode = hScrollBarControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");

            if (hScrollBarControlMinimumSizeWidthXMLNode != null)
            {
                if (hScrollBarControlMinimumSizeWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMinimumSizeWidth = Convert.ToInt32(hScrollBarControlMinimumSizeWidthXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode hScrollBarControlMinimumSizeHeightXMLNode = hScrollBarControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");

            if (hScrollBarControlMinimumSizeHeightXMLNode != null)
            {
                if (hScrollBarControlMinimumSizeHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlMinimumSizeHeight = Convert.ToInt32(hScrollBarControlMinimumSizeHeightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            hScrollBarControl.MinimumSize = new Size(hScrollBarControlMinimumSizeWidth, hScrollBarControlMinimumSizeHeight);

			
            // Padding is assembled like the margin: four parts starting at 0, read as left, top,
            // right and bottom, then combined once all four are known.
            int hScrollBarControlPaddingLeft = 0;
            int hScrollBarControlPaddingRight = 0;
            int hScrollBarControlPaddingTop = 0;
            int hScrollBarControlPaddingBottom = 0;

            XmlNode hScrollBarControlPaddingLeftXMLNode = hScrollBarControlNode.SelectSingleNode("PADDING_LEFT");

            if (hScrollBarControlPaddingLeftXMLNode != null)
            {
                if (hScrollBarControlPaddingLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlPaddingLeft = Convert.ToInt32(hScrollBarControlPaddingLeftXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode hScrollBarControlPaddingTopXMLNode = hScrollBarControlNode.SelectSingleNode("PADDING_TOP");

            if (hScrollBarControlPaddingTopXMLNode != null)
            {
                if (hScrollBarControlPaddingTopXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlPaddingTop = Convert.ToInt32(hScrollBarControlPaddingTopXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlPaddingRightXMLNode = hScrollBarControlNode.SelectSingleNode("PADDING_RIGHT");

            if (hScrollBarControlPaddingRightXMLNode != null)
            {
                if (hScrollBarControlPaddingRightXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlPaddingRight = Convert.ToInt32(hScrollBarControlPaddingRightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlPaddingBottomXMLNode = hScrollBarControlNode.SelectSingleNode("PADDING_BOTTOM");

            if (hScrollBarControlPaddingBottomXMLNode != null)
            {
                if (hScrollBarControlPaddingBottomXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlPaddingBottom = Convert.ToInt32(hScrollBarControlPaddingBottomXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // As with Margin, the constructor order is left, top, right, bottom. For example, only
            // PADDING_TOP "4" gives Padding(0, 4, 0, 0).
            hScrollBarControl.Padding = new Padding(hScrollBarControlPaddingLeft, hScrollBarControlPaddingTop, hScrollBarControlPaddingRight, hScrollBarControlPaddingBottom);

            // RightToLeft is stored as an integer, where No = 0, Yes = 1 and Inherit = 2. For
            // example, "1" lays the bar out right to left. A number the setter rejects is
            // swallowed and the setting is left unchanged.
            XmlNode hScrollBarControlRightToLeftXMLNode = hScrollBarControlNode.SelectSingleNode("RIGHTTOLEFT");

            if (hScrollBarControlRightToLeftXMLNode != null)
            {
                if (hScrollBarControlRightToLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.RightToLeft = (RightToLeft)Convert.ToInt32(hScrollBarControlRightToLeftXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Width and height start at 0, not at the control's current size, so a missing WIDTH
            // or HEIGHT element produces a zero extent on that axis.
            int hScrollBarControlWidth = 0;
            int hScrollBarControlHeight = 0;

            XmlNode hScrollBarControlWidthXMLNode = hScrollBarControlNode.SelectSingleNode("WIDTH");

            if (hScrollBarControlWidthXMLNode != null)
            {
                if (hScrollBarControlWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlWidth = Convert.ToInt32(hScrollBarControlWidthXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode hScrollBarControlHeightXMLNode = hScrollBarControlNode.SelectSingleNode("HEIGHT");

            if (hScrollBarControlHeightXMLNode != null)
            {
                if (hScrollBarControlHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControlHeight = Convert.ToInt32(hScrollBarControlHeightXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            // Size is assigned after MinimumSize and MaximumSize, so both limits are already in
            // place when the final dimensions are applied.
            hScrollBarControl.Size = new Size(hScrollBarControlWidth, hScrollBarControlHeight);

            // SmallChange follows the same rule as LargeChange: text that fails to convert, or a
            // negative number the setter rejects with ArgumentOutOfRangeException, leaves the
            // starting value in place.
            XmlNode hScrollBarControlSmallChangeXMLNode = hScrollBarControlNode.SelectSingleNode("SMALLCHANGE");

            if (hScrollBarControlSmallChangeXMLNode != null)
            {
                if (hScrollBarControlSmallChangeXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.SmallChange = Convert.ToInt32(hScrollBarControlSmallChangeXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // TabIndex rejects negative numbers with ArgumentOutOfRangeException, which the catch
            // discards. So "-1" keeps the starting tab index, while "7" places the bar
            // seventh-from-zero in tab order.
            XmlNode hScrollBarControlTabIndexXMLNode = hScrollBarControlNode.SelectSingleNode("TABINDEX");

            if (hScrollBarControlTabIndexXMLNode != null)
            {
                if (hScrollBarControlTabIndexXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.TabIndex = Convert.ToInt32(hScrollBarControlTabIndexXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            // Same case-insensitive "TRUE" rule as the other booleans; the element's presence with
            // any other text removes the bar from tab navigation.
            XmlNode hScrollBarControlTabStopXMLNode = hScrollBarControlNode.SelectSingleNode("TABSTOP");

            if (hScrollBarControlTabStopXMLNode != null)
            {
                if (hScrollBarControlTabStopXMLNode.InnerText != null)
                {
                    hScrollBarControl.TabStop = hScrollBarControlTabStopXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Text is copied verbatim, with no trimming, and an empty element sets it to an empty
            // string.
            XmlNode hScrollBarControlTextXMLNode = hScrollBarControlNode.SelectSingleNode("TEXT");

            if (hScrollBarControlTextXMLNode != null)
            {
                if (hScrollBarControlTextXMLNode.InnerText != null)
                {
                    hScrollBarControl.Text = hScrollBarControlTextXMLNode.InnerText;
                }
            }


            // Only a case-insensitive "TRUE" turns the wait cursor on. Any other text, including
            // an empty element, explicitly turns it off.
            XmlNode hScrollBarControlUseWaitCursorXMLNode = hScrollBarControlNode.SelectSingleNode("USEWAITCURSOR");

            if (hScrollBarControlUseWaitCursorXMLNode != null)
            {
                if (hScrollBarControlUseWaitCursorXMLNode.InnerText != null)
                {
                    hScrollBarControl.UseWaitCursor = hScrollBarControlUseWaitCursorXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Value is read last among the range properties so it can be checked against the
            // Minimum and Maximum loaded above. The WinForms setter throws
            // ArgumentOutOfRangeException for a value outside that range. For example, with
            // MINIMUM 0, MAXIMUM 100 and VALUE 150, the exception is swallowed and the bar keeps
            // its starting value.
            XmlNode hScrollBarControlValueXMLNode = hScrollBarControlNode.SelectSingleNode("VALUE");

            if (hScrollBarControlValueXMLNode != null)
            {
                if (hScrollBarControlValueXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.Value = Convert.ToInt32(hScrollBarControlValueXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // A VISIBLE element whose text is anything other than a case-insensitive "TRUE" hides
            // the bar. Only an absent element leaves the starting visibility untouched.
            XmlNode hScrollBarControlVisibleXMLNode = hScrollBarControlNode.SelectSingleNode("VISIBLE");

            if (hScrollBarControlVisibleXMLNode != null)
            {
                if (hScrollBarControlVisibleXMLNode.InnerText != null)
                {
                    hScrollBarControl.Visible = hScrollBarControlVisibleXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // The ZINDEX number goes into ControlZIndex and not into any position in a Controls
            // collection. An empty or non-numeric value leaves ControlZIndex unchanged.
            XmlNode hScrollBarControlZIndexXMLNode = hScrollBarControlNode.SelectSingleNode("ZINDEX");

            if (hScrollBarControlZIndexXMLNode != null)
            {
                if (hScrollBarControlZIndexXMLNode.InnerText != null)
                {
                    try
                    {
                        hScrollBarControl.ControlZIndex = Convert.ToInt32(hScrollBarControlZIndexXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // This call runs only after every property has been assigned. It receives the same XML
            // node together with the populated control.
            RetrieveContainedControls(hScrollBarControlNode, hScrollBarControl);

            // The returned control is a new instance on every call; nothing in this method keeps a
            // reference to it.
            return hScrollBarControl;
        }

        /// <summary>
        /// Builds an AppMyVScrollBar from its XML element by the same lookups, conversions and
        /// ordering as the horizontal version. The two methods can be changed in step. A null node
        /// throws on the first lookup. Every other conversion or setter failure inside a try block
        /// is discarded, leaving that property as constructed.
        /// </summary>
        public PrimaryProjects.AppMyVScrollBar RetrieveVScrollBarControlFromXMLNode(XmlNode vScrollBarControlNode)
        {
            // Properties whose elements are missing or fail to convert keep the values this new
            // vertical bar is constructed with.
            PrimaryProjects.AppMyVScrollBar vScrollBarControl = new PrimaryProjects.AppMyVScrollBar();

            // The lookup is for an exact, case-sensitive direct child named NAME; any deeper or
            // differently cased element is not seen.
            XmlNode vScrollBarControlNameXMLNode = vScrollBarControlNode.SelectSingleNode("NAME");

            if (vScrollBarControlNameXMLNode != null)
            {
                if (vScrollBarControlNameXMLNode.InnerText != null)
                {
                    vScrollBarControl.Name = vScrollBarControlNameXMLNode.InnerText;
                }
            }

            XmlNode vScrollBarControlAccessibleDescriptionXMLNode = vScrollBarControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");

            if (vScrollBarControlAccessibleDescriptionXMLNode != null)
            {
                if (vScrollBarControlAccessibleDescriptionXMLNode.InnerText != null)
                {
                    vScrollBarControl.AccessibleDescription = vScrollBarControlAccessibleDescriptionXMLNode.InnerText;
                }
            }

            XmlNode vScrollBarControlAccessibleNameXMLNode = vScrollBarControlNode.SelectSingleNode("ACCESSIBLENAME");

            if (vScrollBarControlAccessibleNameXMLNode != null)
            {
                if (vScrollBarControlAccessibleNameXMLNode.InnerText != null)
                {
                    vScrollBarControl.AccessibleName = vScrollBarControlAccessibleNameXMLNode.InnerText;
                }
            }

            // Non-numeric role text throws in Convert.ToInt32, and an out-of-range number can be
            // rejected by the setter. The catch discards both cases, so the role stays as
            // constructed.
            XmlNode vScrollBarControlAccessibleRoleXMLNode = vScrollBarControlNode.SelectSingleNode("ACCESSIBLEROLE");

            if (vScrollBarControlAccessibleRoleXMLNode != null)
            {
                if (vScrollBarControlAccessibleRoleXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.AccessibleRole = (AccessibleRole)Convert.ToInt32(vScrollBarControlAccessibleRoleXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // "True" or "TRUE" enables dropping; "1", "yes" or an empty element set it to false,
            // because comparison is against "TRUE" after ToUpper.
            XmlNode vScrollBarControlAllowDropXMLNode = vScrollBarControlNode.SelectSingleNode("ALLOWDROP");

            if (vScrollBarControlAllowDropXMLNode != null)
            {
                if (vScrollBarControlAllowDropXMLNode.InnerText != null)
                {
                    vScrollBarControl.AllowDrop = vScrollBarControlAllowDropXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Anchor flags combine as Top 1, Bottom 2, Left 4, Right 8. For a vertical bar on a
            // right edge, "11" is Top + Bottom + Right.
            XmlNode vScrollBarControlAnchorXMLNode = vScrollBarControlNode.SelectSingleNode("ANCHOR");

            if (vScrollBarControlAnchorXMLNode != null)
            {
                if (vScrollBarControlAnchorXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Anchor = (AnchorStyles)Convert.ToInt32(vScrollBarControlAnchorXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlCausesValidationXMLNode = vScrollBarControlNode.SelectSingleNode("CAUSESVALIDATION");

            if (vScrollBarControlCausesValidationXMLNode != null)
            {
                if (vScrollBarControlCausesValidationXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.CausesValidation = vScrollBarControlCausesValidationXMLNode.InnerText.ToUpper().Equals("TRUE");
                    }
                    catch {}
                }
            }
			
            // Because Dock is assigned after Anchor and the two are mutually exclusive in
            // WinForms, a DOCK of "4" (Right) here replaces any anchor set just before it.
            XmlNode vScrollBarControlDockXMLNode = vScrollBarControlNode.SelectSingleNode("DOCK");

            if (vScrollBarControlDockXMLNode != null)
            {
                if (vScrollBarControlDockXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Dock = (DockStyle)Convert.ToInt32(vScrollBarControlDockXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Any text but a case-insensitive "TRUE" leaves the vertical bar disabled.
            XmlNode vScrollBarControlEnabledXMLNode = vScrollBarControlNode.SelectSingleNode("ENABLED");

            if (vScrollBarControlEnabledXMLNode != null)
            {
                if (vScrollBarControlEnabledXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Enabled = vScrollBarControlEnabledXMLNode.InnerText.ToUpper().Equals("TRUE");
                    }
                    catch {}
                }
            }

            // LargeChange is set while the bar still has its starting range; negative text such as
            // "-5" is rejected by the setter and discarded.
            XmlNode vScrollBarControlLargeChangeXMLNode = vScrollBarControlNode.SelectSingleNode("LARGECHANGE");

            if (vScrollBarControlLargeChangeXMLNode != null)
            {
                if (vScrollBarControlLargeChangeXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.LargeChange = Convert.ToInt32(vScrollBarControlLargeChangeXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Both coordinates begin at 0, so one missing element puts the bar at 0 on that axis
            // regardless of its starting location.
            int vScrollBarControlLocationX = 0;
            int vScrollBarControlLocationY = 0;

            XmlNode vScrollBarControlLocationXXMLNode = vScrollBarControlNode.SelectSingleNode("LOCATION_X");

            if (vScrollBarControlLocationXXMLNode != null)
            {
                if (vScrollBarControlLocationXXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlLocationX = Convert.ToInt32(vScrollBarControlLocationXXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlLocationYXMLNode = vScrollBarControlNode.SelectSingleNode("LOCATION_Y");

            if (vScrollBarControlLocationYXMLNode != null)
            {
                if (vScrollBarControlLocationYXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlLocationY = Convert.ToInt32(vScrollBarControlLocationYXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Location is always overwritten; for example, only LOCATION_Y "40" yields Point(0,
            // 40).
            vScrollBarControl.Location = new Point(vScrollBarControlLocationX, vScrollBarControlLocationY);

            // The same two parsed integers are stored in ActualLocationX and ActualLocationY, so
            // they match the XML even if Location is later adjusted by layout.
            vScrollBarControl.ActualLocationX = vScrollBarControlLocationX;
            vScrollBarControl.ActualLocationY = vScrollBarControlLocationY;

			
            // Margin parts start at 0 and are combined only after all four elements are read.
            int vScrollBarControlMarginLeft = 0;
            int vScrollBarControlMarginRight = 0;
            int vScrollBarControlMarginTop = 0;
            int vScrollBarControlMarginBottom = 0;

            XmlNode vScrollBarControlMarginLeftXMLNode = vScrollBarControlNode.SelectSingleNode("MARGIN_LEFT");

            if (vScrollBarControlMarginLeftXMLNode != null)
            {
                if (vScrollBarControlMarginLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMarginLeft = Convert.ToInt32(vScrollBarControlMarginLeftXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode vScrollBarControlMarginTopXMLNode = vScrollBarControlNode.SelectSingleNode("MARGIN_TOP");

            if (vScrollBarControlMarginTopXMLNode != null)
            {
                if (vScrollBarControlMarginTopXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMarginTop = Convert.ToInt32(vScrollBarControlMarginTopXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlMarginRightXMLNode = vScrollBarControlNode.SelectSingleNode("MARGIN_RIGHT");

            if (vScrollBarControlMarginRightXMLNode != null)
            {
                if (vScrollBarControlMarginRightXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMarginRight = Convert.ToInt32(vScrollBarControlMarginRightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlMarginBottomXMLNode = vScrollBarControlNode.SelectSingleNode("MARGIN_BOTTOM");

            if (vScrollBarControlMarginBottomXMLNode != null)
            {
                if (vScrollBarControlMarginBottomXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMarginBottom = Convert.ToInt32(vScrollBarControlMarginBottomXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Order into the constructor is left, top, right, bottom. For example, MARGIN_TOP 2
            // and MARGIN_BOTTOM 6 alone give Padding(0, 2, 0, 6).
            vScrollBarControl.Margin = new Padding(vScrollBarControlMarginLeft, vScrollBarControlMarginTop, vScrollBarControlMarginRight, vScrollBarControlMarginBottom);

            // Maximum precedes Minimum and Value here as in the horizontal method; changing this
            // order changes which range VALUE is checked against.
            XmlNode vScrollBarControlMaximumXMLNode = vScrollBarControlNode.SelectSingleNode("MAXIMUM");

            if (vScrollBarControlMaximumXMLNode != null)
            {
                if (vScrollBarControlMaximumXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Maximum = Convert.ToInt32(vScrollBarControlMaximumXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Width and height limits default to 0, and (0, 0) imposes no maximum size on the bar.
            int vScrollBarControlMaximumSizeWidth = 0;
            int vScrollBarControlMaximumSizeHeight = 0;

            XmlNode vScrollBarControlMaximumSizeWidthXMLNode = vScrollBarControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");

            if (vScrollBarControlMaximumSizeWidthXMLNode != null)
            {
                if (vScrollBarControlMaximumSizeWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMaximumSizeWidth = Convert.ToInt32(vScrollBarControlMaximumSizeWidthXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode vScrollBarControlMaximumSizeHeightXMLNode = vScrollBarControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");

            if (vScrollBarControlMaximumSizeHeightXMLNode != null)
            {
                if (vScrollBarControlMaximumSizeHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMaximumSizeHeight = Convert.ToInt32(vScrollBarControlMaximumSizeHeightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            vScrollBarControl.MaximumSize = new Size(vScrollBarControlMaximumSizeWidth, vScrollBarControlMaximumSizeHeight);

            // Minimum is applied after Maximum; an unparsable value leaves the minimum as
            // constructed.
            XmlNode vScrollBarControlMinimumXMLNode = vScrollBarControlNode.SelectSingleNode("MINIMUM");

            if (vScrollBarControlMinimumXMLNode != null)
            {
                if (vScrollBarControlMinimumXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Minimum = Convert.ToInt32(vScrollBarControlMinimumXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // The minimum size parts default to 0, and (0, 0) imposes no lower bound.
            int vScrollBarControlMinimumSizeWidth = 0;
            int vScrollBarControlMinimumSizeHeight = 0;

            XmlNode vScrollBarControlMinimumSizeWidthXMLNode = vScrollBarControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");

            if (vScrollBarControlMinimumSizeWidthXMLNode != null)
            {
                if (vScrollBarControlMinimumSizeWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMinimumSizeWidth = Convert.ToInt32(vScrollBarControlMinimumSizeWidthXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode vScrollBarControlMinimumSizeHeightXMLNode = vScrollBarControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");

            if (vScrollBarControlMinimumSizeHeightXMLNode != null)
            {
                if (vScrollBarControlMinimumSizeHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlMinimumSizeHeight = Convert.ToInt32(vScrollBarControlMinimumSizeHeightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            vScrollBarControl.MinimumSize = new Size(vScrollBarControlMinimumSizeWidth, vScrollBarControlMinimumSizeHeight);

			
            // Padding parts start at 0 and are combined after all four are read, the same as the
            // margin.
            int vScrollBarControlPaddingLeft = 0;
            int vScrollBarControlPaddingRight = 0;
            int vScrollBarControlPaddingTop = 0;
            int vScrollBarControlPaddingBottom = 0;

            XmlNode vScrollBarControlPaddingLeftXMLNode = vScrollBarControlNode.SelectSingleNode("PADDING_LEFT");

            if (vScrollBarControlPaddingLeftXMLNode != null)
            {
                if (vScrollBarControlPaddingLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlPaddingLeft = Convert.ToInt32(vScrollBarControlPaddingLeftXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            XmlNode vScrollBarControlPaddingTopXMLNode = vScrollBarControlNode.SelectSingleNode("PADDING_TOP");

            if (vScrollBarControlPaddingTopXMLNode != null)
            {
                if (vScrollBarControlPaddingTopXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlPaddingTop = Convert.ToInt32(vScrollBarControlPaddingTopXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlPaddingRightXMLNode = vScrollBarControlNode.SelectSingleNode("PADDING_RIGHT");

            if (vScrollBarControlPaddingRightXMLNode != null)
            {
                if (vScrollBarControlPaddingRightXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlPaddingRight = Convert.ToInt32(vScrollBarControlPaddingRightXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlPaddingBottomXMLNode = vScrollBarControlNode.SelectSingleNode("PADDING_BOTTOM");

            if (vScrollBarControlPaddingBottomXMLNode != null)
            {
                if (vScrollBarControlPaddingBottomXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlPaddingBottom = Convert.ToInt32(vScrollBarControlPaddingBottomXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // For example, PADDING_LEFT 1 and PADDING_RIGHT 1 alone give Padding(1, 0, 1, 0).
            vScrollBarControl.Padding = new Padding(vScrollBarControlPaddingLeft, vScrollBarControlPaddingTop, vScrollBarControlPaddingRight, vScrollBarControlPaddingBottom);

            // RightToLeft values are No = 0, Yes = 1, Inherit = 2; "2" makes the bar follow its
            // parent's setting.
            XmlNode vScrollBarControlRightToLeftXMLNode = vScrollBarControlNode.SelectSingleNode("RIGHTTOLEFT");

            if (vScrollBarControlRightToLeftXMLNode != null)
            {
                if (vScrollBarControlRightToLeftXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.RightToLeft = (RightToLeft)Convert.ToInt32(vScrollBarControlRightToLeftXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // A vertical bar usually needs an explicit HEIGHT, since a missing element leaves that
            // extent at 0.
            int vScrollBarControlWidth = 0;
            int vScrollBarControlHeight = 0;

            XmlNode vScrollBarControlWidthXMLNode = vScrollBarControlNode.SelectSingleNode("WIDTH");

            if (vScrollBarControlWidthXMLNode != null)
            {
                if (vScrollBarControlWidthXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlWidth = Convert.ToInt32(vScrollBarControlWidthXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            XmlNode vScrollBarControlHeightXMLNode = vScrollBarControlNode.SelectSingleNode("HEIGHT");

            if (vScrollBarControlHeightXMLNode != null)
            {
                if (vScrollBarControlHeightXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControlHeight = Convert.ToInt32(vScrollBarControlHeightXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            // Size is applied only after both size limits have been set from the same node.
            vScrollBarControl.Size = new Size(vScrollBarControlWidth, vScrollBarControlHeight);

            // SmallChange follows the LargeChange rule: an unparsable or negative value is
            // discarded and the starting value stays.
            XmlNode vScrollBarControlSmallChangeXMLNode = vScrollBarControlNode.SelectSingleNode("SMALLCHANGE");

            if (vScrollBarControlSmallChangeXMLNode != null)
            {
                if (vScrollBarControlSmallChangeXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.SmallChange = Convert.ToInt32(vScrollBarControlSmallChangeXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // A negative TabIndex is rejected by its setter and discarded; "0" puts the bar first
            // in tab order.
            XmlNode vScrollBarControlTabIndexXMLNode = vScrollBarControlNode.SelectSingleNode("TABINDEX");

            if (vScrollBarControlTabIndexXMLNode != null)
            {
                if (vScrollBarControlTabIndexXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.TabIndex = Convert.ToInt32(vScrollBarControlTabIndexXMLNode.InnerText);
                    }
            		catch {}
                }
            }

            // The element's presence with any text but a case-insensitive "TRUE" clears TabStop.
            XmlNode vScrollBarControlTabStopXMLNode = vScrollBarControlNode.SelectSingleNode("TABSTOP");

            if (vScrollBarControlTabStopXMLNode != null)
            {
                if (vScrollBarControlTabStopXMLNode.InnerText != null)
                {
                    vScrollBarControl.TabStop = vScrollBarControlTabStopXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Text is assigned verbatim, including an empty string from an empty element.
            XmlNode vScrollBarControlTextXMLNode = vScrollBarControlNode.SelectSingleNode("TEXT");

            if (vScrollBarControlTextXMLNode != null)
            {
                if (vScrollBarControlTextXMLNode.InnerText != null)
                {
                    vScrollBarControl.Text = vScrollBarControlTextXMLNode.InnerText;
                }
            }


            // Only a case-insensitive "TRUE" turns the wait cursor on; other text turns it off.
            XmlNode vScrollBarControlUseWaitCursorXMLNode = vScrollBarControlNode.SelectSingleNode("USEWAITCURSOR");

            if (vScrollBarControlUseWaitCursorXMLNode != null)
            {
                if (vScrollBarControlUseWaitCursorXMLNode.InnerText != null)
                {
                    vScrollBarControl.UseWaitCursor = vScrollBarControlUseWaitCursorXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // Value is checked by its setter against the Minimum and Maximum already loaded. For
            // example, with MINIMUM 10 and MAXIMUM 50, a VALUE of "5" throws
            // ArgumentOutOfRangeException, which is swallowed, so the starting value stays.
            XmlNode vScrollBarControlValueXMLNode = vScrollBarControlNode.SelectSingleNode("VALUE");

            if (vScrollBarControlValueXMLNode != null)
            {
                if (vScrollBarControlValueXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.Value = Convert.ToInt32(vScrollBarControlValueXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // Only an absent VISIBLE element preserves the starting visibility; any text except a
            // case-insensitive "TRUE" hides the bar.
            XmlNode vScrollBarControlVisibleXMLNode = vScrollBarControlNode.SelectSingleNode("VISIBLE");

            if (vScrollBarControlVisibleXMLNode != null)
            {
                if (vScrollBarControlVisibleXMLNode.InnerText != null)
                {
                    vScrollBarControl.Visible = vScrollBarControlVisibleXMLNode.InnerText.ToUpper().Equals("TRUE");
                }
            }

            // The parsed number goes into ControlZIndex; empty or non-numeric text leaves it
            // unchanged.
            XmlNode vScrollBarControlZIndexXMLNode = vScrollBarControlNode.SelectSingleNode("ZINDEX");

            if (vScrollBarControlZIndexXMLNode != null)
            {
                if (vScrollBarControlZIndexXMLNode.InnerText != null)
                {
                    try
                    {
                        vScrollBarControl.ControlZIndex = Convert.ToInt32(vScrollBarControlZIndexXMLNode.InnerText);
                    }
                    catch {}
                }
            }

            // This runs after every property of the vertical bar is set, with the same node and
            // the populated control.
            RetrieveContainedControls(vScrollBarControlNode, vScrollBarControl);

            // A new control is returned on each call and is not stored anywhere by this method.
            return vScrollBarControl;
        }
    }
}
