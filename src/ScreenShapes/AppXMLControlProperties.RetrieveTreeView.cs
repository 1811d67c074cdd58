/*
 * Rebuilds a tree view control from the child elements of one XML node, and writes the children of
 * a control into a new CONTROLS element of an XML document. On the reading side, each setting is
 * its own uppercase child element holding text: enums as integers, flags as TRUE or anything else,
 * colors as four separate A, R, G, B elements, and sizes and positions as separate integer
 * elements. Parse failures on most settings are swallowed, so the property keeps its earlier
 * value, while the font, location, margin, size limits and size are always assigned from defaults
 * plus whatever elements exist. On the writing side, each wrapper control's children are
 * dispatched by type to a matching Add...ToXMLNode writer, all sharing one CONTROLS element.
 */
using System;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Resources;
using GarmeDor.ScreenShapes.UserControls;
using GarmeDor.PrimaryProjects;


namespace GarmeDor.ScreenShapes
{
    public partial class AppXMLControlProperties
    {


        #region RetrieveTreeViewFromXMLNode
        /// <summary>
        /// Creates a new AppMyTreeView and copies onto it each setting found among the direct
        /// children of treeViewNode, then loads its nodes from the NODES element and passes the
        /// node to RetrieveContainedControls. A missing element leaves the control's default for
        /// that property, except for font, location, margin, maximum and minimum size and size,
        /// which are always assigned and fall back to the local defaults set up below. treeViewNode
        /// must not be null, since the first lookup calls a method on it.
        /// </summary>
        public AppMyTreeView RetrieveTreeViewFromXMLNode(XmlNode treeViewNode)
        {
            // Every property not named in the XML keeps whatever value the AppMyTreeView
            // constructor gives it.
            AppMyTreeView newTreeView = new AppMyTreeView();

            XmlNode mynamenode;
            // An XPath of a bare element name selects direct child elements only; if the element
            // appears twice, SelectSingleNode returns the first and the rest are ignored.
            mynamenode = treeViewNode.SelectSingleNode("NAME");
            // Each setting follows the same pattern: look up the child element, and only when it
            // exists convert its text and assign it, so an absent element never overwrites a
            // property.
            if (mynamenode != null && mynamenode.InnerText != null)
            {
                newTreeView.Name = mynamenode.InnerText;
            }

            XmlNode myAccessibleDescriptionNode;
            myAccessibleDescriptionNode = treeViewNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
            if (myAccessibleDescriptionNode != null && myAccessibleDescriptionNode.InnerText != null)
            {
                newTreeView.AccessibleDescription = myAccessibleDescriptionNode.InnerText;
            }

            XmlNode myAccessibleNameNode;
            myAccessibleNameNode = treeViewNode.SelectSingleNode("ACCESSIBLENAME");
            if (myAccessibleNameNode != null && myAccessibleNameNode.InnerText != null)
            {
                newTreeView.AccessibleName = myAccessibleNameNode.InnerText;
            }

            XmlNode myAccessibleRoleNode;
            myAccessibleRoleNode = treeViewNode.SelectSingleNode("ACCESSIBLEROLE");
            if (myAccessibleRoleNode != null && myAccessibleRoleNode.InnerText != null)
            {
                try
                {
                    // Enum settings are stored as their integer value. Text that is not an integer
                    // makes Convert.ToInt32 throw, the empty catch absorbs it and the role stays
                    // unchanged; if the setter refuses the cast value, that exception is absorbed
                    // the same way.
                    newTreeView.AccessibleRole = (AccessibleRole)Convert.ToInt32(myAccessibleRoleNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myAllowDropNode;
            myAllowDropNode = treeViewNode.SelectSingleNode("ALLOWDROP");
            if (myAllowDropNode != null && myAllowDropNode.InnerText != null)
            {
                // Flags compare the upper-cased text with TRUE, so true, True and TRUE give true
                // and any other text, such as 1 or yes, gives false. A present element with other
                // text therefore turns the flag off, while an absent element leaves the default.
                newTreeView.AllowDrop = (myAllowDropNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myAnchorNode;
            myAnchorNode = treeViewNode.SelectSingleNode("ANCHOR");
            if (myAnchorNode != null && myAnchorNode.InnerText != null)
            {
                try
                {
                    // AnchorStyles is a flags enum, so the integer can combine sides: Top is 1,
                    // Bottom 2, Left 4, Right 8, so 5 gives Top and Left and 15 anchors all four
                    // sides.
                    newTreeView.Anchor = (AnchorStyles)Convert.ToInt32(myAnchorNode.InnerText);
                }
                catch
                {
                }
            }

            // A color is applied only when all four component elements exist; if any one is
            // missing, BackColor keeps its default.
            XmlNode myBackColorA = treeViewNode.SelectSingleNode("BACKCOLOR_A");
            XmlNode myBackColorR = treeViewNode.SelectSingleNode("BACKCOLOR_R");
            XmlNode myBackColorG = treeViewNode.SelectSingleNode("BACKCOLOR_G");
            XmlNode myBackColorB = treeViewNode.SelectSingleNode("BACKCOLOR_B");

            if (myBackColorA != null && myBackColorA.InnerText != null && myBackColorR != null && myBackColorR.InnerText != null && myBackColorG != null && myBackColorG.InnerText != null && myBackColorB != null && myBackColorB.InnerText != null)
            {
                try
                {
                    // All four components are parsed before the assignment, so a bad value in any
                    // of them leaves BackColor untouched rather than half set. For example A=255,
                    // R=30, G=144, B=255 gives a fully opaque color with those three channels.
                    int myA = Convert.ToInt32(myBackColorA.InnerText);
                    int myR = Convert.ToInt32(myBackColorR.InnerText);
                    int myG = Convert.ToInt32(myBackColorG.InnerText);
                    int myB = Convert.ToInt32(myBackColorB.InnerText);
                    // Color.FromArgb throws ArgumentException when a component lies outside 0 to
                    // 255, such as R=256; the catch below absorbs it and the color stays as it
                    // was.
                    newTreeView.BackColor = Color.FromArgb(myA, myR, myG, myB);
                }
                catch
                {
                }
            }

            
            XmlNode myBorderStyleNode;
            myBorderStyleNode = treeViewNode.SelectSingleNode("BORDERSTYLE");
            if (myBorderStyleNode != null && myBorderStyleNode.InnerText != null)
            {
                try
                {
                    // BorderStyle is stored by integer value like the other enums; a failed
                    // conversion or a rejected value leaves the default.
                    newTreeView.BorderStyle = (BorderStyle)Convert.ToInt32(myBorderStyleNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myCausesValidationNode;
            myCausesValidationNode = treeViewNode.SelectSingleNode("CAUSESVALIDATION");
            if (myCausesValidationNode != null && myCausesValidationNode.InnerText != null)
            {
                try
                {
                    // Upper-casing and comparing the text cannot fail, so this try guards only the
                    // property setter.
                    newTreeView.CausesValidation = (myCausesValidationNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
                }
                catch
                {
                }
            }

            XmlNode myCheckBoxesNode;
            myCheckBoxesNode = treeViewNode.SelectSingleNode("CHECKBOXES");
            if (myCheckBoxesNode != null && myCheckBoxesNode.InnerText != null)
            {
                try
                {
                    newTreeView.CheckBoxes = (myCheckBoxesNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
                }
                catch
                {
                }
            }


            XmlNode myDockNode;
            myDockNode = treeViewNode.SelectSingleNode("DOCK");
            if (myDockNode != null && myDockNode.InnerText != null)
            {
                try
                {
                    // Dock is applied here, before Location and Size are assigned further down, so
                    // those later assignments happen on a control that is already docked.
                    newTreeView.Dock = (DockStyle)Convert.ToInt32(myDockNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myDrawModeNode;
            myDrawModeNode = treeViewNode.SelectSingleNode("DRAWMODE");
            if (myDrawModeNode != null && myDrawModeNode.InnerText != null)
            {
                try
                {
                    // The integer maps onto TreeViewDrawMode: 0 is Normal, 1 is OwnerDrawText, 2
                    // is OwnerDrawAll.
                    newTreeView.DrawMode = (TreeViewDrawMode)Convert.ToInt32(myDrawModeNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myEnabledNode;
            myEnabledNode = treeViewNode.SelectSingleNode("ENABLED");
            if (myEnabledNode != null && myEnabledNode.InnerText != null)
            {
                try
                {
                    newTreeView.Enabled = (myEnabledNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
                }
                catch
                {
                }
            }

            // Font settings are collected into these locals first and turned into a single Font
            // once all font elements are read. The initial values are what the Font gets for any
            // element that is absent or fails to parse; a unit of 0 is GraphicsUnit.World.
            string myFontName = String.Empty;
            float myFontSize = 8.25f;
            int myFontUnit = 0;
            bool myFontBold = false;
            int myFontgdiCharSet = 0;
            bool myFontGdiVerticalFont = false;
            bool myFontItalic = false;
            bool myFontStrikeout = false;
            bool myFontUnderline = false;

            XmlNode myFontNameNode;
            myFontNameNode = treeViewNode.SelectSingleNode("FONT_NAME");
            if (myFontNameNode != null && myFontNameNode.InnerText != null)
            {
                // The name is taken verbatim and is only used when the Font is constructed below.
                myFontName = myFontNameNode.InnerText;
            }
            XmlNode myFontSizeNode;
            myFontSizeNode = treeViewNode.SelectSingleNode("FONT_SIZE");
            if (myFontSizeNode != null && myFontSizeNode.InnerText != null)
            {
                try
                {
                    // float.Parse uses the current culture, so the decimal separator in the stored
                    // text must match that culture's; text that fails to parse keeps the 8.25
                    // default.
                    myFontSize = float.Parse(myFontSizeNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myFontUnitNode;
            myFontUnitNode = treeViewNode.SelectSingleNode("FONT_UNIT");
            if (myFontUnitNode != null && myFontUnitNode.InnerText != null)
            {
                try
                {
                    // The unit is kept as an integer here and cast to GraphicsUnit only when the
                    // Font is built.
                    myFontUnit = Convert.ToInt32(myFontUnitNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myFontBoldNode;
            myFontBoldNode = treeViewNode.SelectSingleNode("FONT_BOLD");
            if (myFontBoldNode != null && myFontBoldNode.InnerText != null)
            {
                myFontBold = (myFontBoldNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myFontgdiCharSetNode;
            myFontgdiCharSetNode = treeViewNode.SelectSingleNode("FONT_GDICHARSET");
            if (myFontgdiCharSetNode != null && myFontgdiCharSetNode.InnerText != null)
            {
                try
                {
                    // Kept as an int here and narrowed to a byte when the Font is built.
                    myFontgdiCharSet = Convert.ToInt32(myFontgdiCharSetNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myFontGdiVerticalFontNode;
            myFontGdiVerticalFontNode = treeViewNode.SelectSingleNode("FONT_GDIVERTICALFONT");
            if (myFontGdiVerticalFontNode != null && myFontGdiVerticalFontNode.InnerText != null)
            {
                myFontGdiVerticalFont = (myFontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myFontItalicNode;
            myFontItalicNode = treeViewNode.SelectSingleNode("FONT_ITALIC");
            if (myFontItalicNode != null && myFontItalicNode.InnerText != null)
            {
                myFontItalic = (myFontItalicNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myFontStrikeoutNode;
            myFontStrikeoutNode = treeViewNode.SelectSingleNode("FONT_STRIKEOUT");
            if (myFontStrikeoutNode != null && myFontStrikeoutNode.InnerText != null)
            {
                myFontStrikeout = (myFontStrikeoutNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myFontUnderlineNode;
            myFontUnderlineNode = treeViewNode.SelectSingleNode("FONT_UNDERLINE");
            if (myFontUnderlineNode != null && myFontUnderlineNode.InnerText != null)
            {
                myFontUnderline = (myFontUnderlineNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            // Styles start as Regular and each true flag ORs in its bit: Bold 1, Italic 2,
            // Underline 4, Strikeout 8. Bold and underline both TRUE, for instance, give 1 | 4 =
            // 5.
            FontStyle newFontStyle = FontStyle.Regular;
            if (myFontBold)
            {
                newFontStyle |= FontStyle.Bold;
            }
            if (myFontItalic)
            {
                newFontStyle |= FontStyle.Italic;
            }
            if (myFontStrikeout)
            {
                newFontStyle |= FontStyle.Strikeout;
            }
            if (myFontUnderline)
            {
                newFontStyle |= FontStyle.Underline;
            }


            // The cast does not check that the integer names a defined unit.
            GraphicsUnit newGraphicsUnit = (GraphicsUnit)myFontUnit;
            // The Font is built outside any try block, so an exception from the constructor leaves
            // this method. A FONT_SIZE that parses to zero or less, or a unit equal to
            // GraphicsUnit.Display, makes the constructor throw ArgumentException, and no tree
            // view is returned.
            Font newFont = new Font(myFontName, myFontSize, newFontStyle, newGraphicsUnit, (byte)myFontgdiCharSet, myFontGdiVerticalFont);

            // The font is assigned even when the XML has no FONT_ elements at all, so such a node
            // gets a font built from the defaults above rather than the control's own default.
            newTreeView.Font = newFont;

            // ForeColor follows the same all-four-or-nothing rule as BackColor, with out-of-range
            // or non-numeric components absorbed by the catch.
            XmlNode myForeColorA = treeViewNode.SelectSingleNode("FORECOLOR_A");
            XmlNode myForeColorR = treeViewNode.SelectSingleNode("FORECOLOR_R");
            XmlNode myForeColorG = treeViewNode.SelectSingleNode("FORECOLOR_G");
            XmlNode myForeColorB = treeViewNode.SelectSingleNode("FORECOLOR_B");

            if (myForeColorA != null && myForeColorA.InnerText != null && myForeColorR != null && myForeColorR.InnerText != null && myForeColorG != null && myForeColorG.InnerText != null && myForeColorB != null && myForeColorB.InnerText != null)
            {
                try
                {
                    int myA = Convert.ToInt32(myForeColorA.InnerText);
                    int myR = Convert.ToInt32(myForeColorR.InnerText);
                    int myG = Convert.ToInt32(myForeColorG.InnerText);
                    int myB = Convert.ToInt32(myForeColorB.InnerText);
                    newTreeView.ForeColor = Color.FromArgb(myA, myR, myG, myB);
                }
                catch
                {
                }
            }


            XmlNode myFullRowSelectNode;
            myFullRowSelectNode = treeViewNode.SelectSingleNode("FULLROWSELECT");
            if (myFullRowSelectNode != null && myFullRowSelectNode.InnerText != null)
            {
                newTreeView.FullRowSelect = (myFullRowSelectNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myHideSelectionNode;
            myHideSelectionNode = treeViewNode.SelectSingleNode("HIDESELECTION");
            if (myHideSelectionNode != null && myHideSelectionNode.InnerText != null)
            {
                newTreeView.HideSelection = (myHideSelectionNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myHotTrackingNode;
            myHotTrackingNode = treeViewNode.SelectSingleNode("HOTTRACKING");
            if (myHotTrackingNode != null && myHotTrackingNode.InnerText != null)
            {
                newTreeView.HotTracking = (myHotTrackingNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myImageIndexNode;
            myImageIndexNode = treeViewNode.SelectSingleNode("IMAGEINDEX");
            if (myImageIndexNode != null && myImageIndexNode.InnerText != null)
            {
                try
                {
                    // The integer is passed straight to the setter; a value it rejects is absorbed
                    // by the catch and the index keeps its default.
                    newTreeView.ImageIndex = Convert.ToInt32(myImageIndexNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myImageKeyNode;
            myImageKeyNode = treeViewNode.SelectSingleNode("IMAGEKEY");
            if (myImageKeyNode != null && myImageKeyNode.InnerText != null)
            {
                newTreeView.ImageKey = myImageKeyNode.InnerText;
            }

            XmlNode myImeModeNode;
            myImeModeNode = treeViewNode.SelectSingleNode("IMEMODE");
            if (myImeModeNode != null && myImeModeNode.InnerText != null)
            {
                try
                {
                    newTreeView.ImeMode = (ImeMode)Convert.ToInt32(myImeModeNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myIndentNode;
            myIndentNode = treeViewNode.SelectSingleNode("INDENT");
            if (myIndentNode != null && myIndentNode.InnerText != null)
            {
                try
                {
                    // Indent and ItemHeight are plain integers; non-numeric text or a value the
                    // setter refuses leaves the current setting.
                    newTreeView.Indent = Convert.ToInt32(myIndentNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myItemHeightNode;
            myItemHeightNode = treeViewNode.SelectSingleNode("ITEMHEIGHT");
            if (myItemHeightNode != null && myItemHeightNode.InnerText != null)
            {
                try
                {
                    newTreeView.ItemHeight = Convert.ToInt32(myItemHeightNode.InnerText);
                }
                catch
                {
                }
            }


            XmlNode myLabelEditNode;
            myLabelEditNode = treeViewNode.SelectSingleNode("LABELEDIT");
            if (myLabelEditNode != null && myLabelEditNode.InnerText != null)
            {
                newTreeView.LabelEdit = (myLabelEditNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            // LineColor uses the same four-element, all-or-nothing color encoding as BackColor and
            // ForeColor.
            XmlNode myLineColorA = treeViewNode.SelectSingleNode("LINECOLOR_A");
            XmlNode myLineColorR = treeViewNode.SelectSingleNode("LINECOLOR_R");
            XmlNode myLineColorG = treeViewNode.SelectSingleNode("LINECOLOR_G");
            XmlNode myLineColorB = treeViewNode.SelectSingleNode("LINECOLOR_B");

            if (myLineColorA != null && myLineColorA.InnerText != null && myLineColorR != null && myLineColorR.InnerText != null && myLineColorG != null && myLineColorG.InnerText != null && myLineColorB != null && myLineColorB.InnerText != null)
            {
                try
                {
                    int myA = Convert.ToInt32(myLineColorA.InnerText);
                    int myR = Convert.ToInt32(myLineColorR.InnerText);
                    int myG = Convert.ToInt32(myLineColorG.InnerText);
                    int myB = Convert.ToInt32(myLineColorB.InnerText);
                    newTreeView.LineColor = Color.FromArgb(myA, myR, myG, myB);
                }
                catch
                {
                }
            }

            // Each coordinate defaults to 0 independently, so LOCATION_Y=40 with no LOCATION_X
            // places the control at (0, 40).
            int myLocationX = 0;
            int myLocationY = 0;
            XmlNode myLocationXNode;
            myLocationXNode = treeViewNode.SelectSingleNode("LOCATION_X");
            if (myLocationXNode != null && myLocationXNode.InnerText != null)
            {
                try
                {
                    myLocationX = Convert.ToInt32(myLocationXNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myLocationYNode;
            myLocationYNode = treeViewNode.SelectSingleNode("LOCATION_Y");
            if (myLocationYNode != null && myLocationYNode.InnerText != null)
            {
                try
                {
                    myLocationY = Convert.ToInt32(myLocationYNode.InnerText);
                }
                catch
                {
                }
            }

            // Location is always assigned, even when neither coordinate element exists, which puts
            // the control at (0, 0).
            newTreeView.Location = new Point(myLocationX, myLocationY);
            // The same parsed coordinates are also stored in ActualLocationX and ActualLocationY,
            // so both equal Location right after loading.
            newTreeView.ActualLocationX = myLocationX;
            newTreeView.ActualLocationY = myLocationY;


            // Each margin side defaults to 0 on its own; a missing or unparsable side contributes
            // 0 to the Padding built below.
            int myMargin_Left = 0;
            int myMargin_Top = 0;
            int myMargin_Right = 0;
            int myMargin_Bottom = 0;

            XmlNode myMargin_LeftNode;
            myMargin_LeftNode = treeViewNode.SelectSingleNode("MARGIN_LEFT");
            if (myMargin_LeftNode != null && myMargin_LeftNode.InnerText != null)
            {
                try
                {
                    myMargin_Left = Convert.ToInt32(myMargin_LeftNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myMargin_TopNode;
            myMargin_TopNode = treeViewNode.SelectSingleNode("MARGIN_TOP");
            if (myMargin_TopNode != null && myMargin_TopNode.InnerText != null)
            {
                try
                {
                    myMargin_Top = Convert.ToInt32(myMargin_TopNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myMargin_RightNode;
            myMargin_RightNode = treeViewNode.SelectSingleNode("MARGIN_RIGHT");
            if (myMargin_RightNode != null && myMargin_RightNode.InnerText != null)
            {
                try
                {
                    myMargin_Right = Convert.ToInt32(myMargin_RightNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myMargin_BottomNode;
            myMargin_BottomNode = treeViewNode.SelectSingleNode("MARGIN_BOTTOM");
            if (myMargin_BottomNode != null && myMargin_BottomNode.InnerText != null)
            {
                try
                {
                    myMargin_Bottom = Convert.ToInt32(myMargin_BottomNode.InnerText);
                }
                catch
                {
                }
            }

            // Padding takes its sides in the order left, top, right, bottom, matching the four
            // locals.
            newTreeView.Margin = new Padding(myMargin_Left, myMargin_Top, myMargin_Right, myMargin_Bottom);

            // Maximum and minimum sizes are always assigned; with no elements present both become
            // 0 by 0. In Windows Forms an empty MaximumSize means no upper limit.
            int myMaximumSize_Width = 0;
            int myMaximumSize_Height = 0;

            XmlNode myMaximumSize_WidthNode;
            myMaximumSize_WidthNode = treeViewNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
            if (myMaximumSize_WidthNode != null && myMaximumSize_WidthNode.InnerText != null)
            {
                try
                {
                    myMaximumSize_Width = Convert.ToInt32(myMaximumSize_WidthNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myMaximumSize_HeightNode;
            myMaximumSize_HeightNode = treeViewNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
            if (myMaximumSize_HeightNode != null && myMaximumSize_HeightNode.InnerText != null)
            {
                try
                {
                    myMaximumSize_Height = Convert.ToInt32(myMaximumSize_HeightNode.InnerText);
                }
                catch
                {
                }
            }

            newTreeView.MaximumSize = new Size(myMaximumSize_Width, myMaximumSize_Height);

            int myMinimumSize_Width = 0;
            int myMinimumSize_Height = 0;

            XmlNode myMinimumSize_WidthNode;
            myMinimumSize_WidthNode = treeViewNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
            if (myMinimumSize_WidthNode != null && myMinimumSize_WidthNode.InnerText != null)
            {
                try
                {
                    myMinimumSize_Width = Convert.ToInt32(myMinimumSize_WidthNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myMinimumSize_HeightNode;
            myMinimumSize_HeightNode = treeViewNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
            if (myMinimumSize_HeightNode != null && myMinimumSize_HeightNode.InnerText != null)
            {
                try
                {
                    myMinimumSize_Height = Convert.ToInt32(myMinimumSize_HeightNode.InnerText);
                }
                catch
                {
                }
            }

            // MinimumSize is set after MaximumSize, each built from its own two elements with 0
            // for anything missing.
            newTreeView.MinimumSize = new Size(myMinimumSize_Width, myMinimumSize_Height);

            XmlNode myPathSeparatorNode;
            myPathSeparatorNode = treeViewNode.SelectSingleNode("PATHSEPARATOR");
            if (myPathSeparatorNode != null && myPathSeparatorNode.InnerText != null)
            {
                // PathSeparator is copied as raw text with no parsing.
                newTreeView.PathSeparator = myPathSeparatorNode.InnerText;
            }

            XmlNode myRightToLeftNode;
            myRightToLeftNode = treeViewNode.SelectSingleNode("RIGHTTOLEFT");
            if (myRightToLeftNode != null && myRightToLeftNode.InnerText != null)
            {
                try
                {
                    // RightToLeft is stored as its integer value: 0 is No, 1 is Yes, 2 is Inherit.
                    newTreeView.RightToLeft = (RightToLeft)Convert.ToInt32(myRightToLeftNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myRightToLeftLayoutNode;
            myRightToLeftLayoutNode = treeViewNode.SelectSingleNode("RIGHTTOLEFTLAYOUT");
            if (myRightToLeftLayoutNode != null && myRightToLeftLayoutNode.InnerText != null)
            {
                // This flag and the five that follow test with EndsWith rather than Equals, so any
                // upper-cased text that ends in TRUE, not only TRUE itself, sets the property to
                // true.
                newTreeView.RightToLeftLayout = (myRightToLeftLayoutNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            XmlNode myScrollableNode;
            myScrollableNode = treeViewNode.SelectSingleNode("SCROLLABLE");
            if (myScrollableNode != null && myScrollableNode.InnerText != null)
            {
                newTreeView.Scrollable = (myScrollableNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            XmlNode mySelectedImageIndexNode;
            mySelectedImageIndexNode = treeViewNode.SelectSingleNode("SELECTEDIMAGEINDEX");
            if (mySelectedImageIndexNode != null && mySelectedImageIndexNode.InnerText != null)
            {
                try
                {
                    // SelectedImageIndex follows the same rule as ImageIndex: the integer goes to
                    // the setter and a refused value is absorbed.
                    newTreeView.SelectedImageIndex = Convert.ToInt32(mySelectedImageIndexNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode mySelectedImageKeyNode;
            mySelectedImageKeyNode = treeViewNode.SelectSingleNode("SELECTEDIMAGEKEY");
            if (mySelectedImageKeyNode != null && mySelectedImageKeyNode.InnerText != null)
            {
                newTreeView.SelectedImageKey = mySelectedImageKeyNode.InnerText;
            }

            XmlNode myShowLinesNode;
            myShowLinesNode = treeViewNode.SelectSingleNode("SHOWLINES");
            if (myShowLinesNode != null && myShowLinesNode.InnerText != null)
            {
                newTreeView.ShowLines = (myShowLinesNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            XmlNode myShowNodeTooltipsNode;
            myShowNodeTooltipsNode = treeViewNode.SelectSingleNode("SHOWNODETOOLTIPS");
            if (myShowNodeTooltipsNode != null && myShowNodeTooltipsNode.InnerText != null)
            {
                newTreeView.ShowNodeToolTips = (myShowNodeTooltipsNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            XmlNode myShowPlusMinusNode;
            myShowPlusMinusNode = treeViewNode.SelectSingleNode("SHOWPLUSMINUS");
            if (myShowPlusMinusNode != null && myShowPlusMinusNode.InnerText != null)
            {
                newTreeView.ShowPlusMinus = (myShowPlusMinusNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            XmlNode myShowRootLinesNode;
            myShowRootLinesNode = treeViewNode.SelectSingleNode("SHOWROOTLINES");
            if (myShowRootLinesNode != null && myShowRootLinesNode.InnerText != null)
            {
                newTreeView.ShowRootLines = (myShowRootLinesNode.InnerText.ToUpper().EndsWith("TRUE") ? true : false);
            }

            // Width and height default to 0 independently; Size is always assigned, so a node
            // missing both asks for a 0 by 0 control, which MinimumSize can raise.
            int myWidthValue = 0;
            int myHeightValue = 0;
            XmlNode myWidthNode;
            myWidthNode = treeViewNode.SelectSingleNode("WIDTH");
            if (myWidthNode != null && myWidthNode.InnerText != null)
            {
                try
                {
                    myWidthValue = Convert.ToInt32(myWidthNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myHeightNode;
            myHeightNode = treeViewNode.SelectSingleNode("HEIGHT");
            if (myHeightNode != null && myHeightNode.InnerText != null)
            {
                try
                {
                    myHeightValue = Convert.ToInt32(myHeightNode.InnerText);
                }
                catch
                {
                }
            }

            newTreeView.Size = new Size(myWidthValue, myHeightValue);

            XmlNode myTabIndexNode;
            myTabIndexNode = treeViewNode.SelectSingleNode("TABINDEX");
            if (myTabIndexNode != null && myTabIndexNode.InnerText != null)
            {
                try
                {
                    // TabIndex is an integer; a negative value makes the setter throw, and the
                    // catch absorbs it.
                    newTreeView.TabIndex = Convert.ToInt32(myTabIndexNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myTabStopNode;
            myTabStopNode = treeViewNode.SelectSingleNode("TABSTOP");
            if (myTabStopNode != null && myTabStopNode.InnerText != null)
            {
                newTreeView.TabStop = (myTabStopNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myUseWaitCursorNode;
            myUseWaitCursorNode = treeViewNode.SelectSingleNode("USEWAITCURSOR");
            if (myUseWaitCursorNode != null && myUseWaitCursorNode.InnerText != null)
            {
                newTreeView.UseWaitCursor = (myUseWaitCursorNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myVisibleNode;
            myVisibleNode = treeViewNode.SelectSingleNode("VISIBLE");
            if (myVisibleNode != null && myVisibleNode.InnerText != null)
            {
                // Visible uses the same Equals test as the other flags, so a present element with
                // text other than TRUE hides the control.
                newTreeView.Visible = (myVisibleNode.InnerText.ToUpper().Equals("TRUE") ? true : false);
            }

            XmlNode myZIndexNode;
            myZIndexNode = treeViewNode.SelectSingleNode("ZINDEX");
            if (myZIndexNode != null && myZIndexNode.InnerText != null)
            {
                try
                {
                    // ZINDEX is stored in ControlZIndex; nothing here reorders the control within
                    // any parent.
                    newTreeView.ControlZIndex = Convert.ToInt32(myZIndexNode.InnerText);
                }
                catch
                {
                }
            }

            XmlNode myNodesNode;
            // The node hierarchy is kept as the text of a single NODES element rather than as
            // nested XML elements.
            myNodesNode = treeViewNode.SelectSingleNode("NODES");
            if (myNodesNode != null && myNodesNode.InnerText != null)
            {
                string nodetext = myNodesNode.InnerText;
                // The element's text and the new tree view are handed to loadTreeFromBase64String;
                // this call has no try, so an exception from it leaves this method.
                PrimaryProjects.LoadAndSaveTreeView.loadTreeFromBase64String(newTreeView, nodetext);
            }

            int myNodeCount = newTreeView.Nodes.Count;

            // Child controls are read last, from the same XML node, into the otherwise finished
            // tree view.
            RetrieveContainedControls(treeViewNode, newTreeView);


            // The returned control has not been added to any parent.
            return newTreeView;
            
        }
        #endregion

        #region AddControlsFromControlsCollection
        /// <summary>
        /// Writes the controls held inside control's wrapper children into a new CONTROLS element
        /// appended under xmlThirdChildElement. Only direct children that are
        /// ucDraggableWinFormsUserControl are examined, and within each only its own direct
        /// children are written, each by the writer matching its type. The value passed in as
        /// xmlFourthChildElement is never read; the parameter is reassigned to the new element, and
        /// the caller does not see that reassignment.
        /// </summary>
        public void AddControlsFromControlsCollection(Control control, XmlDocument xmlDoc, XmlNode xmlThirdChildElement, XmlNode xmlFourthChildElement)
        {
            //order is critical as derived controls go first !
            if (control.Controls.Count > 0)
            {
                // The CONTROLS element is created only when control has at least one child, so a
                // control with no children adds nothing to the document.
                xmlFourthChildElement = xmlDoc.CreateElement("", "CONTROLS", "");
                xmlThirdChildElement.AppendChild(xmlFourthChildElement);

                // Controls from every wrapper land in this one CONTROLS element, so the written
                // list is flat and does not record which wrapper held each control.
                foreach (Control tempcontrol in control.Controls)
                {

                    // Direct children that are not ucDraggableWinFormsUserControl are skipped and
                    // nothing is written for them.
                    if (tempcontrol is ucDraggableWinFormsUserControl)
                    {

                        foreach (Control subtabpagecontrol in tempcontrol.Controls)
                        {

                            // An is test also matches subclasses, so the first branch that matches
                            // wins; a control matching none of the branches is left out of the XML
                            // without notice.
                            if (subtabpagecontrol is AppMyButton)
                            {
                                AddButtonControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyCheckbox)
                            {
                                AddCheckboxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyRadioButton)
                            {
                                AddRadioButtonControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyCombobox)
                            {
                                AddComboBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyDateTimePicker)
                            {
                                AddDateTimePickerControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyHScrollBar)
                            {
                                AddHScrollBarControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyVScrollBar)
                            {
                                AddVScrollBarControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyLinkLabel)
                            {
                                // AppMyLinkLabel is tested ahead of AppMyLabel, so a control that
                                // satisfies both is written by the link label writer.
                                AddMyLinkLabelControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyLabel)
                            {
                                AddLabelControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyProgressBar)
                            {
                                AddProgressBarControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyTextBox)
                            {
                                AddTextBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyRichTextBox)
                            {
                                AddRichTextBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyCheckedListBox)
                            {
                                // AppMyCheckedListBox is tested ahead of AppMyListBox for the same
                                // reason: a control satisfying both goes to the checked list box
                                // writer.
                                AddCheckedListBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyListBox)
                            {
                                AddListBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyGroupBox)
                            {
                                // Group boxes, panels and tab controls are passed to their own
                                // writers with the same document and CONTROLS element; this loop
                                // does not walk into their children.
                                AddGroupBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyNumericUpDown)
                            {
                                AddNumericUpDownControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyPictureBox)
                            {
                                AddPictureBoxControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyPanel)
                            {
                                AddPanelToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyTabControl)
                            {
                                AddTabControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyMonthCalendar)
                            {
                                AddMonthCalendarToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                            else if (subtabpagecontrol is AppMyTreeView)                                
                            {
                                // This is the last branch, so any type not listed above falls
                                // through and is not written.
                                AddTreeViewControlToXMLNode(subtabpagecontrol, xmlDoc, xmlFourthChildElement);
                            }
                        }
                    }

                    


                }
            }
        }
        #endregion

    }
}
