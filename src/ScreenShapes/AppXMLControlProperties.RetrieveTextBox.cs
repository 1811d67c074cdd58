/*
 * Builds an AppMyTextBox from an XML element whose child elements each carry one property value as
 * text. Most properties are looked up by an uppercase child name. A missing child leaves that
 * property at the control's default, but the font, location, margin, maximum size, minimum size
 * and size are always assigned, with fallbacks filling any missing parts. Booleans count as true
 * only when their text equals "TRUE" ignoring case, and numbers are read with Convert.ToInt32 and
 * cast to the target enum where needed. Most numeric parses sit in empty catch blocks, so one bad
 * value is skipped and reading goes on. After all properties are set, the node and the finished
 * box are passed to RetrieveContainedControls.
 */
namespace GarmeDor.ScreenShapes {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Drawing.Printing;
	using System.Collections.Generic;
	using System.Xml;
	using GarmeDor.PrimaryProjects;

	public partial class AppXMLControlProperties {

		/// <summary>
		/// Expects a non-null element, because the first SelectSingleNode call on a null node
		/// throws NullReferenceException before anything is read. Properties are applied in a fixed
		/// order, so a later element overrides an earlier one where two affect the same state, such
		/// as LINES followed by TEXT. Unlike the other conversions, the Font constructor below is
		/// not wrapped in a try block, so an exception from it leaves this method without a result.
		/// </summary>
		public AppMyTextBox RetrieveTextBoxControlFromXMLNode(XmlNode textBoxControlNode) {
			// Starts from the control's own defaults; each block below changes a property only
			// when its element is present, except the composite blocks that always assign.
			AppMyTextBox newTextBox = new AppMyTextBox();

			// Name
			XmlNode nameNode = textBoxControlNode.SelectSingleNode("NAME");
			if (nameNode != null && nameNode.InnerText != null) {
				newTextBox.Name = nameNode.InnerText;
			}

			// AcceptsReturn
			XmlNode acceptsReturnNode = textBoxControlNode.SelectSingleNode("ACCEPTSRETURN");
			if (acceptsReturnNode != null && acceptsReturnNode.InnerText != null) {
				// "true", "True" and "TRUE" all give true, while "1", "yes" or an empty element
				// give false. An element that is present but empty therefore sets the flag to
				// false rather than keeping the default.
				newTextBox.AcceptsReturn = acceptsReturnNode.InnerText.ToUpper().Equals("TRUE");
			}

			// AcceptsTab
			XmlNode acceptsTabNode = textBoxControlNode.SelectSingleNode("ACCEPTSTAB");
			if (acceptsTabNode != null && acceptsTabNode.InnerText != null) {
				newTextBox.AcceptsTab = acceptsTabNode.InnerText.ToUpper().Equals("TRUE");
			}

			// AccessibleDescription
			XmlNode accessibleDescriptionNode = textBoxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
			if (accessibleDescriptionNode != null && accessibleDescriptionNode.InnerText != null) {
				newTextBox.AccessibleDescription = accessibleDescriptionNode.InnerText;
			}

			// AccessibleName
			XmlNode accessibleNameNode = textBoxControlNode.SelectSingleNode("ACCESSIBLENAME");
			if (accessibleNameNode != null && accessibleNameNode.InnerText != null) {
				newTextBox.AccessibleName = accessibleNameNode.InnerText;
			}

			// AccessibleRole
			XmlNode accessibleRoleNode = textBoxControlNode.SelectSingleNode("ACCESSIBLEROLE");
			if (accessibleRoleNode != null && accessibleRoleNode.InnerText != null) {
				try {
					// The element holds the enum's integer value. Non-numeric or empty text makes
					// Convert.ToInt32 throw FormatException, and the catch leaves the role
					// unchanged; an exception from the setter is swallowed the same way.
					newTextBox.AccessibleRole = (AccessibleRole) Convert.ToInt32(accessibleRoleNode.InnerText);
				} catch {
				}
			}

			// AllowDrop
			XmlNode allowDropNode = textBoxControlNode.SelectSingleNode("ALLOWDROP");
			if (allowDropNode != null && allowDropNode.InnerText != null) {
				newTextBox.AllowDrop = allowDropNode.InnerText.ToUpper().Equals("TRUE");
			}

			// Anchor
			XmlNode anchorNode = textBoxControlNode.SelectSingleNode("ANCHOR");
			if (anchorNode != null && anchorNode.InnerText != null) {
				try {
					// AnchorStyles is a flags enum, so the stored number is a bitwise combination.
					// For example, 5 is Top (1) | Left (4), and 15 anchors all four edges.
					newTextBox.Anchor = (AnchorStyles) Convert.ToInt32(anchorNode.InnerText);
				} catch {
				}
			}

			// AutoCompleteCustomSource
			XmlNode autoCompleteCustomSourceNode = textBoxControlNode.SelectSingleNode("AUTOCOMPLETECCS");
			// Each AUTOCOMPLETECC child under AUTOCOMPLETECCS is appended to the existing
			// collection in document order. Duplicates are added again, an empty child adds an
			// empty string, and this block has no try.
			if (autoCompleteCustomSourceNode != null && autoCompleteCustomSourceNode.InnerText != null) {
				XmlNodeList autoCompleteCustomSourceNodeChildren = autoCompleteCustomSourceNode.SelectNodes("AUTOCOMPLETECC");
				foreach (XmlNode autoCompleteCustomSourceNodeChild in autoCompleteCustomSourceNodeChildren) {
					if (autoCompleteCustomSourceNodeChild != null && autoCompleteCustomSourceNodeChild.InnerText != null) {
						newTextBox.AutoCompleteCustomSource.Add(autoCompleteCustomSourceNodeChild.InnerText);
					}
				}
			}

			// AutoCompleteMode
			XmlNode autoCompleteModeNode = textBoxControlNode.SelectSingleNode("AUTOCOMPLETEMODE");
			if (autoCompleteModeNode != null && autoCompleteModeNode.InnerText != null) {
				try {
					newTextBox.AutoCompleteMode = (AutoCompleteMode) Convert.ToInt32(autoCompleteModeNode.InnerText);
				} catch {
				}
			}

			// AutoCompleteSource
			XmlNode autoCompleteSourceNode = textBoxControlNode.SelectSingleNode("AUTOCOMPLETESOURCE");
			if (autoCompleteSourceNode != null && autoCompleteSourceNode.InnerText != null) {
				try {
					newTextBox.AutoCompleteSource = (AutoCompleteSource) Convert.ToInt32(autoCompleteSourceNode.InnerText);
				} catch {
				}
			}

			// BackColor
			XmlNode backColorANode = textBoxControlNode.SelectSingleNode("BACKCOLOR_A");
			XmlNode backColorRNode = textBoxControlNode.SelectSingleNode("BACKCOLOR_R");
			XmlNode backColorGNode = textBoxControlNode.SelectSingleNode("BACKCOLOR_G");
			XmlNode backColorBNode = textBoxControlNode.SelectSingleNode("BACKCOLOR_B");
			// The colour is applied only when all four channel elements exist; if any one is
			// missing, BackColor keeps its default. Any exception from parsing, from
			// Color.FromArgb (for example R = 256, which is outside 0..255) or from the assignment
			// itself is swallowed, and the colour is left unchanged.
			if (backColorANode != null && backColorANode.InnerText != null && backColorRNode != null && backColorRNode.InnerText != null && backColorGNode != null && backColorGNode.InnerText != null && backColorBNode != null && backColorBNode.InnerText != null) {
				try {
					int backColorA = Convert.ToInt32(backColorANode.InnerText);
					int backColorR = Convert.ToInt32(backColorRNode.InnerText);
					int backColorG = Convert.ToInt32(backColorGNode.InnerText);
					int backColorB = Convert.ToInt32(backColorBNode.InnerText);
					newTextBox.BackColor = Color.FromArgb(backColorA, backColorR, backColorG, backColorB);
				} catch {
				}
			}

			// BorderStyle
			XmlNode borderStyleNode = textBoxControlNode.SelectSingleNode("BORDERSTYLE");
			if (borderStyleNode != null && borderStyleNode.InnerText != null) {
				try {
					newTextBox.BorderStyle = (BorderStyle) Convert.ToInt32(borderStyleNode.InnerText);
				} catch {
				}
			}

			// CausesValidation
			XmlNode causesValidationNode = textBoxControlNode.SelectSingleNode("CAUSESVALIDATION");
			if (causesValidationNode != null && causesValidationNode.InnerText != null) {
				try {
					newTextBox.CausesValidation = causesValidationNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// CharacterCasing
			XmlNode characterCasingNode = textBoxControlNode.SelectSingleNode("CHARACTERCASING");
			if (characterCasingNode != null && characterCasingNode.InnerText != null) {
				try {
					newTextBox.CharacterCasing = (CharacterCasing) Convert.ToInt32(characterCasingNode.InnerText);
				} catch {
				}
			}

			// Dock
			XmlNode dockNode = textBoxControlNode.SelectSingleNode("DOCK");
			if (dockNode != null && dockNode.InnerText != null) {
				try {
					newTextBox.Dock = (DockStyle) Convert.ToInt32(dockNode.InnerText);
				} catch {
				}
			}

			// Enabled
			XmlNode enabledNode = textBoxControlNode.SelectSingleNode("ENABLED");
			if (enabledNode != null && enabledNode.InnerText != null) {
				try {
					newTextBox.Enabled = enabledNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// Font
			String fontName = String.Empty;
			// These fallbacks feed the Font built below whenever their elements are missing or
			// fail to parse.
			float fontSize = 8.25f;
			// When FONT_UNIT is absent, 0 is cast to GraphicsUnit, which is GraphicsUnit.World
			// rather than Point.
			int fontUnit = 0;
			bool fontBold = false;
			int fontGdiCharSet = 0;
			bool fontGdiVerticalFont = false;
			bool fontItalic = false;
			bool fontStrikeout = false;
			bool fontUnderline = false;
			XmlNode fontNameNode = textBoxControlNode.SelectSingleNode("FONT_NAME");
			if (fontNameNode != null && fontNameNode.InnerText != null) {
				fontName = fontNameNode.InnerText;
			}
			XmlNode fontSizeNode = textBoxControlNode.SelectSingleNode("FONT_SIZE");
			if (fontSizeNode != null && fontSizeNode.InnerText != null) {
				try {
					// float.Parse uses the current culture's number format, so the decimal
					// separator in the stored text has to match that culture. Text that fails to
					// parse keeps 8.25.
					fontSize = float.Parse(fontSizeNode.InnerText);
				} catch {
				}
			}
			XmlNode fontUnitNode = textBoxControlNode.SelectSingleNode("FONT_UNIT");
			if (fontUnitNode != null && fontUnitNode.InnerText != null) {
				try {
					fontUnit = Convert.ToInt32(fontUnitNode.InnerText);
				} catch {
				}
			}
			XmlNode fontBoldNode = textBoxControlNode.SelectSingleNode("FONT_BOLD");
			if (fontBoldNode != null && fontBoldNode.InnerText != null) {
				fontBold = fontBoldNode.InnerText.ToUpper().Equals("TRUE");
			}
			XmlNode fontGdiCharSetNode = textBoxControlNode.SelectSingleNode("FONT_GDICHARSET");
			if (fontGdiCharSetNode != null && fontGdiCharSetNode.InnerText != null) {
				try {
					// Read as an int here but narrowed to a byte when the Font is built. In the
					// default unchecked context only the low 8 bits survive, so 300 becomes 44.
					fontGdiCharSet = Convert.ToInt32(fontGdiCharSetNode.InnerText);
				} catch {
				}
			}
			XmlNode fontGdiVerticalFontNode = textBoxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
			if (fontGdiVerticalFontNode != null && fontGdiVerticalFontNode.InnerText != null) {
				fontGdiVerticalFont = fontGdiVerticalFontNode.InnerText.ToUpper().Equals("TRUE");
			}
			XmlNode fontItalicNode = textBoxControlNode.SelectSingleNode("FONT_ITALIC");
			if (fontItalicNode != null && fontItalicNode.InnerText != null) {
				fontItalic = fontItalicNode.InnerText.ToUpper().Equals("TRUE");
			}
			XmlNode fontStrikeoutNode = textBoxControlNode.SelectSingleNode("FONT_STRIKEOUT");
			if (fontStrikeoutNode != null && fontStrikeoutNode.InnerText != null) {
				fontStrikeout = fontStrikeoutNode.InnerText.ToUpper().Equals("TRUE");
			}
			XmlNode fontUnderlineNode = textBoxControlNode.SelectSingleNode("FONT_UNDERLINE");
			if (fontUnderlineNode != null && fontUnderlineNode.InnerText != null) {
				fontUnderline = fontUnderlineNode.InnerText.ToUpper().Equals("TRUE");
			}
			// The four flags are OR-ed together. For example, bold plus underline gives Bold (1) |
			// Underline (4) = 5; with no flags set the style stays Regular (0).
			FontStyle fontStyle = FontStyle.Regular;
			if (fontBold) {
				fontStyle |= FontStyle.Bold;
			}
			if (fontItalic) {
				fontStyle |= FontStyle.Italic;
			}
			if (fontStrikeout) {
				fontStyle |= FontStyle.Strikeout;
			}
			if (fontUnderline) {
				fontStyle |= FontStyle.Underline;
			}
			GraphicsUnit graphicsUnit = (GraphicsUnit) fontUnit;
			// Built and assigned even when no FONT_* element exists, using the fallbacks above. A
			// size that parses but is not positive, such as "0", makes the constructor throw
			// ArgumentException, and nothing here catches it.
			Font newFont = new Font(fontName, fontSize, fontStyle, graphicsUnit, (byte) fontGdiCharSet, fontGdiVerticalFont);
			newTextBox.Font = newFont;

			// ForeColor
			XmlNode foreColorANode = textBoxControlNode.SelectSingleNode("FORECOLOR_A");
			XmlNode foreColorRNode = textBoxControlNode.SelectSingleNode("FORECOLOR_R");
			XmlNode foreColorGNode = textBoxControlNode.SelectSingleNode("FORECOLOR_G");
			XmlNode foreColorBNode = textBoxControlNode.SelectSingleNode("FORECOLOR_B");
			if (foreColorANode != null && foreColorANode.InnerText != null && foreColorRNode != null && foreColorRNode.InnerText != null && foreColorGNode != null && foreColorGNode.InnerText != null && foreColorBNode != null && foreColorBNode.InnerText != null) {
				try {
					int foreColorA = Convert.ToInt32(foreColorANode.InnerText);
					int foreColorR = Convert.ToInt32(foreColorRNode.InnerText);
					int foreColorG = Convert.ToInt32(foreColorGNode.InnerText);
					int foreColorB = Convert.ToInt32(foreColorBNode.InnerText);
					newTextBox.ForeColor = Color.FromArgb(foreColorA, foreColorR, foreColorG, foreColorB);
				} catch {
				}
			}

			// HideSelection
			XmlNode hideSelectionNode = textBoxControlNode.SelectSingleNode("HIDESELECTION");
			if (hideSelectionNode != null && hideSelectionNode.InnerText != null) {
				try {
					newTextBox.HideSelection = hideSelectionNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// ImeMode
			XmlNode imeModeNode = textBoxControlNode.SelectSingleNode("IMEMODE");
			if (imeModeNode != null && imeModeNode.InnerText != null) {
				try {
					newTextBox.ImeMode = (ImeMode) Convert.ToInt32(imeModeNode.InnerText);
				} catch {
				}
			}

			// Lines
			XmlNode linesNode = textBoxControlNode.SelectSingleNode("LINES");
			// Lines are collected in document order and assigned only when at least one LINE child
			// exists, so an empty LINES element leaves the box's Lines untouched.
			List<String> lines = new List<String>();
			if (linesNode != null && linesNode.InnerText != null) {
				XmlNodeList lineNodes = linesNode.SelectNodes("LINE");
				foreach (XmlNode lineNode in lineNodes) {
					if (lineNode != null && lineNode.InnerText != null) {
						lines.Add(lineNode.InnerText);
					}
				}
				// Lines and Text share the same content, so a TEXT element handled later replaces
				// whatever is set here.
				if (lines.Count > 0) {
					newTextBox.Lines = lines.ToArray();
				}
			}

			// Location
			XmlNode locationXNode = textBoxControlNode.SelectSingleNode("LOCATION_X");
			XmlNode locationYNode = textBoxControlNode.SelectSingleNode("LOCATION_Y");
			int locationX = 0;
			int locationY = 0;
			if (locationXNode != null && locationXNode.InnerText != null) {
				try {
					locationX = Convert.ToInt32(locationXNode.InnerText);
				} catch {
				}
			}
			if (locationYNode != null && locationYNode.InnerText != null) {
				try {
					locationY = Convert.ToInt32(locationYNode.InnerText);
				} catch {
				}
			}
			// Always assigned; a missing or unparsable coordinate becomes 0. For example,
			// LOCATION_X alone with "40" places the box at (40, 0).
			newTextBox.Location = new Point(locationX, locationY);
			// ActualLocationX and ActualLocationY receive the same values as Location, so the two
			// records agree right after loading.
			newTextBox.ActualLocationX = locationX;
			newTextBox.ActualLocationY = locationY;

			// Margin
			XmlNode marginLeftNode = textBoxControlNode.SelectSingleNode("MARGIN_LEFT");
			XmlNode marginTopNode = textBoxControlNode.SelectSingleNode("MARGIN_TOP");
			XmlNode marginRightNode = textBoxControlNode.SelectSingleNode("MARGIN_RIGHT");
			XmlNode marginBottomNode = textBoxControlNode.SelectSingleNode("MARGIN_BOTTOM");
			int marginLeft = 0;
			int marginTop = 0;
			int marginRight = 0;
			int marginBottom = 0;
			if (marginLeftNode != null && marginLeftNode.InnerText != null) {
				try {
					marginLeft = Convert.ToInt32(marginLeftNode.InnerText);
				} catch {
				}
			}
			if (marginTopNode != null && marginTopNode.InnerText != null) {
				try {
					marginTop = Convert.ToInt32(marginTopNode.InnerText);
				} catch {
				}
			}
			if (marginRightNode != null && marginRightNode.InnerText != null) {
				try {
					marginRight = Convert.ToInt32(marginRightNode.InnerText);
				} catch {
				}
			}
			if (marginBottomNode != null && marginBottomNode.InnerText != null) {
				try {
					marginBottom = Convert.ToInt32(marginBottomNode.InnerText);
				} catch {
				}
			}
			// Always assigned; each missing or unparsable side falls back to 0 independently of
			// the others.
			newTextBox.Margin = new Padding(marginLeft, marginTop, marginRight, marginBottom);

			// MaximumSize
			XmlNode maximumSizeWidthNode = textBoxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
			XmlNode maximumSizeHeightNode = textBoxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
			int maximumSizeWidth = 0;
			int maximumSizeHeight = 0;
			if (maximumSizeWidthNode != null && maximumSizeWidthNode.InnerText != null) {
				try {
					maximumSizeWidth = Convert.ToInt32(maximumSizeWidthNode.InnerText);
				} catch {
				}
			}
			if (maximumSizeHeightNode != null && maximumSizeHeightNode.InnerText != null) {
				try {
					maximumSizeHeight = Convert.ToInt32(maximumSizeHeightNode.InnerText);
				} catch {
				}
			}
			// A zero dimension means no limit in that direction. MAXIMUMSIZE_WIDTH "200" with no
			// height gives Size(200, 0), which caps the width only; with neither element the
			// maximum is Size.Empty, which imposes no limit.
			newTextBox.MaximumSize = new Size(maximumSizeWidth, maximumSizeHeight);

			// MinimumSize
			XmlNode minimumSizeWidthNode = textBoxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
			XmlNode minimumSizeHeightNode = textBoxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
			int minimumSizeWidth = 0;
			int minimumSizeHeight = 0;
			if (minimumSizeWidthNode != null && minimumSizeWidthNode.InnerText != null) {
				try {
					minimumSizeWidth = Convert.ToInt32(minimumSizeWidthNode.InnerText);
				} catch {
				}
			}
			if (minimumSizeHeightNode != null && minimumSizeHeightNode.InnerText != null) {
				try {
					minimumSizeHeight = Convert.ToInt32(minimumSizeHeightNode.InnerText);
				} catch {
				}
			}
			// Assigned before Size below, so the final Size is constrained by both the minimum and
			// the maximum set here.
			newTextBox.MinimumSize = new Size(minimumSizeWidth, minimumSizeHeight);

			// MaxLength
			XmlNode maxLengthNode = textBoxControlNode.SelectSingleNode("MAXLENGTH");
			if (maxLengthNode != null && maxLengthNode.InnerText != null) {
				try {
					// A negative value makes the MaxLength setter throw
					// ArgumentOutOfRangeException; the catch leaves the default length.
					newTextBox.MaxLength = Convert.ToInt32(maxLengthNode.InnerText);
				} catch {
				}
			}

			// Multiline
			XmlNode multilineNode = textBoxControlNode.SelectSingleNode("MULTILINE");
			if (multilineNode != null && multilineNode.InnerText != null) {
				try {
					newTextBox.Multiline = multilineNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// PasswordChar
			XmlNode passwordCharNode = textBoxControlNode.SelectSingleNode("PASSWORDCHAR");
			if (passwordCharNode != null && passwordCharNode.InnerText != null) {
				try {
					// Convert.ToChar(string) needs exactly one character. Empty text or "ab"
					// throws FormatException, and PasswordChar stays unchanged.
					newTextBox.PasswordChar = Convert.ToChar(passwordCharNode.InnerText);
				} catch {
				}
			}

			// ReadOnly
			XmlNode readOnlyNode = textBoxControlNode.SelectSingleNode("READONLY");
			if (readOnlyNode != null && readOnlyNode.InnerText != null) {
				try {
					newTextBox.ReadOnly = readOnlyNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// RightToLeft
			XmlNode rightToLeftNode = textBoxControlNode.SelectSingleNode("RIGHTTOLEFT");
			if (rightToLeftNode != null && rightToLeftNode.InnerText != null) {
				try {
					newTextBox.RightToLeft = (RightToLeft) Convert.ToInt32(rightToLeftNode.InnerText);
				} catch {
				}
			}

			// ScrollBars
			XmlNode scrollBarsNode = textBoxControlNode.SelectSingleNode("SCROLLBARS");
			if (scrollBarsNode != null && scrollBarsNode.InnerText != null) {
				try {
					newTextBox.ScrollBars = (ScrollBars) Convert.ToInt32(scrollBarsNode.InnerText);
				} catch {
				}
			}

			// ShortcutsEnabled
			XmlNode shortcutsEnabledNode = textBoxControlNode.SelectSingleNode("SHORTCUTSENABLED");
			if (shortcutsEnabledNode != null && shortcutsEnabledNode.InnerText != null) {
				try {
					newTextBox.ShortcutsEnabled = shortcutsEnabledNode.InnerText.ToUpper().Equals("TRUE");
				} catch {
				}
			}

			// Size
			XmlNode widthNode = textBoxControlNode.SelectSingleNode("WIDTH");
			XmlNode heightNode = textBoxControlNode.SelectSingleNode("HEIGHT");
			int width = 0;
			int height = 0;
			if (widthNode != null && widthNode.InnerText != null) {
				try {
					width = Convert.ToInt32(widthNode.InnerText);
				} catch {
				}
			}
			if (heightNode != null && heightNode.InnerText != null) {
				try {
					height = Convert.ToInt32(heightNode.InnerText);
				} catch {
				}
			}
			// Always assigned, with 0 for any missing dimension, and applied after the minimum and
			// maximum sizes. With MINIMUMSIZE_WIDTH "50" and no WIDTH element, the requested width
			// 0 is raised to 50.
			newTextBox.Size = new Size(width, height);

			// TabIndex
			XmlNode tabIndexNode = textBoxControlNode.SelectSingleNode("TABINDEX");
			if (tabIndexNode != null && tabIndexNode.InnerText != null) {
				try {
					newTextBox.TabIndex = Convert.ToInt32(tabIndexNode.InnerText);
				} catch {
				}
			}

			// TabStop
			XmlNode tabStopNode = textBoxControlNode.SelectSingleNode("TABSTOP");
			if (tabStopNode != null && tabStopNode.InnerText != null) {
				newTextBox.TabStop = tabStopNode.InnerText.ToUpper().Equals("TRUE");
			}

			// Text
			XmlNode textNode = textBoxControlNode.SelectSingleNode("TEXT");
			if (textNode != null && textNode.InnerText != null) {
				// TextString and Text get the same string so the two agree. Because this runs
				// after LINES, a TEXT element replaces any lines set above.
				newTextBox.TextString = textNode.InnerText;
				newTextBox.Text = textNode.InnerText;
			}

			// TextAlign
			XmlNode textAlignNode = textBoxControlNode.SelectSingleNode("TEXTALIGN");
			if (textAlignNode != null && textAlignNode.InnerText != null) {
				try {
					// The stored integer maps onto HorizontalAlignment: 0 Left, 1 Right, 2 Center.
					// Other values are rejected by the setter, and that exception is swallowed.
					newTextBox.TextAlign = (HorizontalAlignment) Convert.ToInt32(textAlignNode.InnerText);
				} catch {
				}
			}

			// UseSystemPasswordChar
			XmlNode useSystemPasswordCharNode = textBoxControlNode.SelectSingleNode("USESYSTEMPASSWORDCHAR");
			if (useSystemPasswordCharNode != null && useSystemPasswordCharNode.InnerText != null) {
				newTextBox.UseSystemPasswordChar = useSystemPasswordCharNode.InnerText.ToUpper().Equals("TRUE");
			}

			// UseWaitCursor
			XmlNode useWaitCursorNode = textBoxControlNode.SelectSingleNode("USEWAITCURSOR");
			if (useWaitCursorNode != null && useWaitCursorNode.InnerText != null) {
				newTextBox.UseWaitCursor = useWaitCursorNode.InnerText.ToUpper().Equals("TRUE");
			}

			// Visible
			XmlNode visibleNode = textBoxControlNode.SelectSingleNode("VISIBLE");
			if (visibleNode != null && visibleNode.InnerText != null) {
				// As with the other booleans, an empty or non-"TRUE" element sets Visible to false
				// rather than leaving it at its default.
				newTextBox.Visible = visibleNode.InnerText.ToUpper().Equals("TRUE");
			}

			// WordWrap
			XmlNode wordWrapNode = textBoxControlNode.SelectSingleNode("WORDWRAP");
			if (wordWrapNode != null && wordWrapNode.InnerText != null) {
				newTextBox.WordWrap = wordWrapNode.InnerText.ToUpper().Equals("TRUE");
			}

			// ControlZIndex
			XmlNode controlZIndexNode = textBoxControlNode.SelectSingleNode("ZINDEX");
			if (controlZIndexNode != null && controlZIndexNode.InnerText != null) {
				try {
					// ControlZIndex is stored on the box as a plain integer; unparsable text
					// leaves the existing value in place.
					newTextBox.ControlZIndex = Convert.ToInt32(controlZIndexNode.InnerText);
				} catch {
				}
			}


			// Runs only after every property above has been assigned, with the same node and the
			// finished box. Exceptions from this call are not caught here.
			RetrieveContainedControls(textBoxControlNode, newTextBox);

			return newTextBox;
		}
	}
}
