/*
 * Rebuilds an AppMyCheckbox from an XML element whose child elements, named after control
 * properties in upper case, hold each value as text. The one method creates a checkbox with
 * default settings, looks up each child by name, converts its text and assigns the result to the
 * matching property. When all properties are set, it passes the node and the checkbox to
 * RetrieveContainedControls and returns the checkbox. A missing child leaves that property at its
 * default. Most conversions sit inside empty catch blocks, so text that cannot be parsed is
 * skipped. Colours, the font, location, margin, the size limits, padding and size are first
 * gathered into locals and then assigned together.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Drawing;
using GarmeDor.PrimaryProjects;

namespace GarmeDor.ScreenShapes
{
	/// <summary>
	/// This class has methods which can retrieve an AppMyCheckbox as well as 
	/// return XML nodes from passed in controls.
	/// </summary>
	public partial class AppXMLControlProperties
	{
		#region RetrieveCheckboxControlFromXMLNode: Method
		/// <summary>
		/// This method creates an AppMyCheckbox based upon an XMLNode as created 
		/// by the Application project for retrieving a control.  Values not specified 
		/// within the nodes, remains the default values for the checkbox control.
		/// </summary>
		/// <param name="checkboxControlNode">the XMLNode representation of the control</param>
		/// <returns>a fully populated checkbox control based upon the node data</returns>
		public AppMyCheckbox RetrieveCheckboxControlFromXMLNode(XmlNode checkboxControlNode)
		{
			// The checkbox starts with its constructor defaults, and each later step overwrites a
			// property only when its element is present. A null node throws at the first
			// SelectSingleNode call, before any property is read.
			AppMyCheckbox currcheckbox = new AppMyCheckbox();
			// SelectSingleNode with a bare name matches only a direct child element of that name.
			// If several such children exist, it returns the first; deeper descendants with the
			// same name are ignored.
			XmlNode controlname = checkboxControlNode.SelectSingleNode("NAME");
			// Name, like the other plain text properties below, is copied without conversion, so
			// this step has no parse failure to catch.
			if(controlname != null && controlname.InnerText != null) currcheckbox.Name = controlname.InnerText;
			
			XmlNode accessibledescription = checkboxControlNode.SelectSingleNode("ACCESSIBLEDESCRIPTION");
			if(accessibledescription != null && accessibledescription.InnerText != null) currcheckbox.AccessibleDescription = accessibledescription.InnerText;
			
			XmlNode accessiblename = checkboxControlNode.SelectSingleNode("ACCESSIBLENAME");
			if(accessiblename != null && accessiblename.InnerText != null) currcheckbox.AccessibleName = accessiblename.InnerText;
			
			XmlNode accessiblerole = checkboxControlNode.SelectSingleNode("ACCESSIBLEROLE");
			// Enum-valued properties are stored as their integer values. Convert.ToInt32 throws on
			// empty or non-numeric text, and the property setter can reject an integer that is not
			// a defined value. In either case the empty catch leaves the default in place.
			if(accessiblerole != null && accessiblerole.InnerText != null)
			{
				try { currcheckbox.AccessibleRole = (System.Windows.Forms.AccessibleRole)Convert.ToInt32(accessiblerole.InnerText); } catch {}
			}
			
			XmlNode allowdrop = checkboxControlNode.SelectSingleNode("ALLOWDROP");
			// Booleans are compared case-insensitively with TRUE and are always assigned when the
			// element exists. So 'True' or 'true' gives true, while '1', 'yes' or an empty element
			// gives false instead of keeping the default.
			if(allowdrop != null && allowdrop.InnerText != null) currcheckbox.AllowDrop = allowdrop.InnerText.ToUpper().Equals("TRUE");
			
			XmlNode anchor = checkboxControlNode.SelectSingleNode("ANCHOR");
			if(anchor != null && anchor.InnerText != null)
			{
				// AnchorStyles is a flags enum, so the stored integer can combine values; for
				// example, 5 is Top (1) plus Left (4).
				try {  currcheckbox.Anchor = (AnchorStyles)Convert.ToInt32(anchor.InnerText); } catch {}
			}
			
			XmlNode appearance = checkboxControlNode.SelectSingleNode("APPEARANCE");
			if(appearance != null && appearance.InnerText != null)
			{
				try { currcheckbox.Appearance = (Appearance)Convert.ToInt32(appearance.InnerText); } catch {}
			}
			
			XmlNode autocheck = checkboxControlNode.SelectSingleNode("AUTOCHECK");
			if(autocheck != null && autocheck.InnerText != null) currcheckbox.AutoCheck = autocheck.InnerText.ToUpper().Equals("TRUE");
			
			XmlNode autoellipsis = checkboxControlNode.SelectSingleNode("AUTOELLIPSIS");
			if(autoellipsis != null && autoellipsis.InnerText != null) currcheckbox.AutoEllipsis = autoellipsis.InnerText.ToUpper().Equals("TRUE");
			
			XmlNode autosize = checkboxControlNode.SelectSingleNode("AUTOSIZE");
			if(autosize != null && autosize.InnerText != null) currcheckbox.AutoSize = autosize.InnerText.ToUpper().Equals("TRUE");
			
			XmlNode backcolor_a = checkboxControlNode.SelectSingleNode("BACKCOLOR_A");
			XmlNode backcolor_r = checkboxControlNode.SelectSingleNode("BACKCOLOR_R");
			XmlNode backcolor_g = checkboxControlNode.SelectSingleNode("BACKCOLOR_G");
			XmlNode backcolor_b = checkboxControlNode.SelectSingleNode("BACKCOLOR_B");
			// A colour is applied only when all four component elements are present. If any one is
			// missing, the whole colour is skipped and the default remains.
			if(backcolor_a != null && backcolor_a.InnerText != null && backcolor_r != null && backcolor_r.InnerText != null && backcolor_g != null && backcolor_g.InnerText != null && backcolor_b != null && backcolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(backcolor_a.InnerText);
					int r = Convert.ToInt32(backcolor_r.InnerText);
					int g = Convert.ToInt32(backcolor_g.InnerText);
					int b = Convert.ToInt32(backcolor_b.InnerText);
					
					// Color.FromArgb throws when a component lies outside 0 to 255, so a stored
					// 300 in any channel ends in the catch and the colour is not set. The values
					// 255, 0, 128, 0 give a fully opaque colour with green at 128.
					currcheckbox.BackColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}
			
			XmlNode backgroundimage = checkboxControlNode.SelectSingleNode("BACKGROUNDIMAGE");
			if(backgroundimage != null && backgroundimage.InnerText != null)
			{
				// Decoding is done by AppBase64Operations.Base64ToImage. Any exception from that
				// call or from the assignment is swallowed, so the background image keeps its
				// default.
				try	{ currcheckbox.BackgroundImage = AppBase64Operations.Base64ToImage(backgroundimage.InnerText); }catch {}
			}

			XmlNode backgroundimagelayout = checkboxControlNode.SelectSingleNode("BACKGROUNDIMAGELAYOUT");
			if(backgroundimagelayout != null && backgroundimagelayout.InnerText != null)
			{
				try { currcheckbox.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)Convert.ToInt32(backgroundimagelayout.InnerText); } catch {}
			}

			XmlNode causesvalidation = checkboxControlNode.SelectSingleNode("CAUSESVALIDATION");
			if(causesvalidation != null && causesvalidation.InnerText != null)
			{
				try { currcheckbox.CausesValidation = causesvalidation.InnerText.ToUpper().Equals("TRUE"); } catch {}
			}

			XmlNode checkalign = checkboxControlNode.SelectSingleNode("CHECKALIGN");
			if(checkalign != null && checkalign.InnerText != null)
			{
				try { currcheckbox.CheckAlign = (ContentAlignment)Convert.ToInt32(checkalign.InnerText); } catch {}
			}

			XmlNode ischecked = checkboxControlNode.SelectSingleNode("CHECKED");
			if(ischecked != null && ischecked.InnerText != null)
			{
				try { currcheckbox.Checked = ischecked.InnerText.ToUpper().Equals("TRUE"); } catch {}
			}

			// CHECKSTATE is read after CHECKED, and on a checkbox the two properties are linked,
			// so when both elements exist CHECKSTATE decides the final state. For example, CHECKED
			// true followed by CHECKSTATE 0 (Unchecked) ends unchecked, and 2 gives Indeterminate.
			XmlNode checkstate = checkboxControlNode.SelectSingleNode("CHECKSTATE");
			if(checkstate != null && checkstate.InnerText != null)
			{
				try { currcheckbox.CheckState = (System.Windows.Forms.CheckState)Convert.ToInt32(checkstate.InnerText); } catch {}
			}

			XmlNode dock = checkboxControlNode.SelectSingleNode("DOCK");
			if(dock != null && dock.InnerText != null)
			{
				try { currcheckbox.Dock = (DockStyle)Convert.ToInt32(dock.InnerText); } catch {}
			}

			XmlNode enabled = checkboxControlNode.SelectSingleNode("ENABLED");
			if(enabled != null && enabled.InnerText != null)
			{
				try { currcheckbox.Enabled = enabled.InnerText.ToUpper().Equals("TRUE"); } catch {}
			}

			// This group and the three colour groups after it write to FlatAppearance rather than
			// to the control itself. Each group has the same all-or-nothing rule and the same 0 to
			// 255 range as the back colour above.
			XmlNode bordercolor_a = checkboxControlNode.SelectSingleNode("BORDERCOLOR_A");
			XmlNode bordercolor_r = checkboxControlNode.SelectSingleNode("BORDERCOLOR_R");
			XmlNode bordercolor_g = checkboxControlNode.SelectSingleNode("BORDERCOLOR_G");
			XmlNode bordercolor_b = checkboxControlNode.SelectSingleNode("BORDERCOLOR_B");
			if(bordercolor_a != null && bordercolor_a.InnerText != null && bordercolor_r != null && bordercolor_r.InnerText != null && 
                bordercolor_g != null && bordercolor_g.InnerText != null && bordercolor_b != null && bordercolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(bordercolor_a.InnerText);
					int r = Convert.ToInt32(bordercolor_r.InnerText);
					int g = Convert.ToInt32(bordercolor_g.InnerText);
					int b = Convert.ToInt32(bordercolor_b.InnerText);
                    
					currcheckbox.FlatAppearance.BorderColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}
			
			XmlNode bordersize = checkboxControlNode.SelectSingleNode("BORDERSIZE");
			if(bordersize != null && bordersize.InnerText != null)
			{
				// BorderSize is a plain integer. A negative value is rejected by the setter, and
				// non-numeric text is rejected by Convert.ToInt32; both are caught.
				try	{ currcheckbox.FlatAppearance.BorderSize = Convert.ToInt32(bordersize.InnerText); } catch {}
			}
			
			XmlNode checkedbackcolor_a = checkboxControlNode.SelectSingleNode("CHECKEDBACKCOLOR_A");
			XmlNode checkedbackcolor_r = checkboxControlNode.SelectSingleNode("CHECKEDBACKCOLOR_R");
			XmlNode checkedbackcolor_g = checkboxControlNode.SelectSingleNode("CHECKEDBACKCOLOR_G");
			XmlNode checkedbackcolor_b = checkboxControlNode.SelectSingleNode("CHECKEDBACKCOLOR_B");
			if(checkedbackcolor_a != null && checkedbackcolor_a.InnerText != null && checkedbackcolor_r != null && checkedbackcolor_r.InnerText != null && 
                checkedbackcolor_g != null && checkedbackcolor_g.InnerText != null && checkedbackcolor_b != null && checkedbackcolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(checkedbackcolor_a.InnerText);
					int r = Convert.ToInt32(checkedbackcolor_r.InnerText);
					int g = Convert.ToInt32(checkedbackcolor_g.InnerText);
					int b = Convert.ToInt32(checkedbackcolor_b.InnerText);
                    
					currcheckbox.FlatAppearance.CheckedBackColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}
			
			XmlNode mousedownbackcolor_a = checkboxControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_A");
			XmlNode mousedownbackcolor_r = checkboxControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_R");
			XmlNode mousedownbackcolor_g = checkboxControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_G");
			XmlNode mousedownbackcolor_b = checkboxControlNode.SelectSingleNode("MOUSEDOWNBACKCOLOR_B");
			if(mousedownbackcolor_a != null && mousedownbackcolor_a.InnerText != null && mousedownbackcolor_r != null && mousedownbackcolor_r.InnerText != null && 
                mousedownbackcolor_g != null && mousedownbackcolor_g.InnerText != null && mousedownbackcolor_b != null && mousedownbackcolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(mousedownbackcolor_a.InnerText);
					int r = Convert.ToInt32(mousedownbackcolor_r.InnerText);
					int g = Convert.ToInt32(mousedownbackcolor_g.InnerText);
					int b = Convert.ToInt32(mousedownbackcolor_b.InnerText);
                    
					currcheckbox.FlatAppearance.MouseDownBackColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}
			
			XmlNode mouseoverbackcolor_a = checkboxControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_A");
			XmlNode mouseoverbackcolor_r = checkboxControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_R");
			XmlNode mouseoverbackcolor_g = checkboxControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_G");
			XmlNode mouseoverbackcolor_b = checkboxControlNode.SelectSingleNode("MOUSEOVERBACKCOLOR_B");
			if(mouseoverbackcolor_a != null && mouseoverbackcolor_a.InnerText != null && mouseoverbackcolor_r != null && mouseoverbackcolor_r.InnerText != null && 
                mouseoverbackcolor_g != null && mouseoverbackcolor_g.InnerText != null && mouseoverbackcolor_b != null && mouseoverbackcolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(mouseoverbackcolor_a.InnerText);
					int r = Convert.ToInt32(mouseoverbackcolor_r.InnerText);
					int g = Convert.ToInt32(mouseoverbackcolor_g.InnerText);
					int b = Convert.ToInt32(mouseoverbackcolor_b.InnerText);
                    
					currcheckbox.FlatAppearance.MouseOverBackColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}

			XmlNode flatstyle = checkboxControlNode.SelectSingleNode("FLATSTYLE");
			if(flatstyle != null && flatstyle.InnerText != null)
			{
				// FlatStyle is stored as its integer: 0 Flat, 1 Popup, 2 Standard, 3 System.
				try { currcheckbox.FlatStyle = (FlatStyle)Convert.ToInt32(flatstyle.InnerText); } catch {}
			}

			// A Font cannot be changed after creation, so its nine settings are collected into
			// locals with fallback values first and combined into one Font afterwards. The font is
			// built and assigned even when no FONT_ element exists, using only these fallbacks.
			string fontname = string.Empty;
			float fontsize = 8.25f;
			int fontunit = 0;
			bool fontbold = false;
			int gdicharset = 0;
			bool gdiverticalfont = false;
			bool fontitalic = false;
			bool fontstrikeout = false;
			bool fontunderline = false;
			
			XmlNode f_name = checkboxControlNode.SelectSingleNode("FONT_NAME");
			if(f_name != null && f_name.InnerText != null)
			{
				fontname = f_name.InnerText;
			}
			
			XmlNode f_size = checkboxControlNode.SelectSingleNode("FONT_SIZE");
			if(f_size != null && f_size.InnerText != null)
			{
				// float.Parse uses the current culture's number format, so which decimal separator
				// it accepts depends on the regional settings of the machine.
				try { fontsize = float.Parse(f_size.InnerText); } catch {}
			}
			
			XmlNode f_unit = checkboxControlNode.SelectSingleNode("FONT_UNIT");
			if(f_unit != null && f_unit.InnerText != null)
			{
				try { fontunit = Convert.ToInt32(f_unit.InnerText); } catch {}
			}
			
			XmlNode f_bold = checkboxControlNode.SelectSingleNode("FONT_BOLD");
			if(f_bold != null && f_bold.InnerText != null)
			{
				// The font booleans follow the same TRUE rule as the control booleans. Because
				// they only feed the style flags below, a value other than TRUE leaves the flag
				// off.
				fontbold = f_bold.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode f_gdicharset = checkboxControlNode.SelectSingleNode("FONT_GDICHARSET");
			if(f_gdicharset != null && f_gdicharset.InnerText != null)
			{ 
				try { gdicharset = Convert.ToInt32(f_gdicharset.InnerText); } catch {}
			}
			
			XmlNode f_gdiverticalfont = checkboxControlNode.SelectSingleNode("FONT_GDIVERTICALFONT");
			if(f_gdiverticalfont != null && f_gdiverticalfont.InnerText != null)
			{
				gdiverticalfont = f_gdiverticalfont.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode f_italic = checkboxControlNode.SelectSingleNode("FONT_ITALIC");
			if(f_italic != null && f_italic.InnerText != null)
			{
				fontitalic = f_italic.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode f_strikeout = checkboxControlNode.SelectSingleNode("FONT_STRIKEOUT");
			if(f_strikeout != null && f_strikeout.InnerText != null)
			{
				fontstrikeout = f_strikeout.InnerText.ToUpper().Equals("TRUE");
			}

			XmlNode f_underline = checkboxControlNode.SelectSingleNode("FONT_UNDERLINE");
			if(f_underline != null && f_underline.InnerText != null)
			{
				fontunderline = f_underline.InnerText.ToUpper().Equals("TRUE");
			}
			// The style flags are combined with OR. Bold plus Underline gives 1 | 4 = 5. With no
			// flag set, the style stays Regular (0).
			System.Drawing.FontStyle fs = FontStyle.Regular;
			if(fontbold)
			{
				fs = fs | FontStyle.Bold;
			}
			if(fontitalic)
			{
				fs = fs | FontStyle.Italic;
			}
			if(fontstrikeout)
			{
				fs = fs | FontStyle.Strikeout;
			}
			if(fontunderline)
			{
				fs = fs | FontStyle.Underline;
			}
			// The integer unit is cast directly to GraphicsUnit, with no range check at this step.
			// The fallback 0 is GraphicsUnit.World.
			System.Drawing.GraphicsUnit gu = (GraphicsUnit)fontunit;
			// This construction is not inside a try, so an exception from the Font constructor,
			// such as one for a size of zero or less, leaves the method. In the default unchecked
			// context, the charset integer is narrowed to a byte that keeps only its low eight
			// bits: 1 stays 1, and 300 becomes 44.
			System.Drawing.Font controlfont = new System.Drawing.Font(fontname, fontsize, fs, gu, (byte)gdicharset, gdiverticalfont);
			currcheckbox.Font = controlfont;

			XmlNode forecolor_a = checkboxControlNode.SelectSingleNode("FORECOLOR_A");
			XmlNode forecolor_r = checkboxControlNode.SelectSingleNode("FORECOLOR_R");
			XmlNode forecolor_g = checkboxControlNode.SelectSingleNode("FORECOLOR_G");
			XmlNode forecolor_b = checkboxControlNode.SelectSingleNode("FORECOLOR_B");
			// The fore colour follows the same all-four-components rule as the other colours.
			if(forecolor_a != null && forecolor_a.InnerText != null && forecolor_r != null && forecolor_r.InnerText != null && 
                forecolor_g != null && forecolor_g.InnerText != null && forecolor_b != null && forecolor_b.InnerText != null)
			{
				try
				{
					int a = Convert.ToInt32(forecolor_a.InnerText);
					int r = Convert.ToInt32(forecolor_r.InnerText);
					int g = Convert.ToInt32(forecolor_g.InnerText);
					int b = Convert.ToInt32(forecolor_b.InnerText);
					
					currcheckbox.ForeColor = Color.FromArgb(a,r,g,b);
				}
				catch {}
			}

			
			XmlNode image = checkboxControlNode.SelectSingleNode("IMAGE");
			if(image != null && image.InnerText != null)
			{
				// The foreground image is decoded the same way as the background image, and any
				// failure likewise leaves the default.
				try { currcheckbox.Image = AppBase64Operations.Base64ToImage(image.InnerText); } catch {}
			}
			
			XmlNode imagealign = checkboxControlNode.SelectSingleNode("IMAGEALIGN");
			if(imagealign != null && imagealign.InnerText != null)
			{
				try { currcheckbox.ImageAlign = (ContentAlignment)Convert.ToInt32(imagealign.InnerText); } catch {}
			}
			
			XmlNode imageindex = checkboxControlNode.SelectSingleNode("IMAGEINDEX");
			if(imageindex != null && imageindex.InnerText != null)
			{
				try { currcheckbox.ImageIndex = Convert.ToInt32(imageindex.InnerText); } catch {}
			}
			
			XmlNode imagekey = checkboxControlNode.SelectSingleNode("IMAGEKEY");
			// ImageKey is assigned after ImageIndex. A button-style control treats the two as
			// alternatives, so when both elements exist the key is the one that stays in effect.
			if(imagekey != null && imagekey.InnerText != null) currcheckbox.ImageKey = imagekey.InnerText;
			
			// Location is always assigned, using 0 for a missing or unparsable coordinate. A node
			// with neither element therefore places the checkbox at (0, 0).
			int locationx = 0;
			int locationy = 0;
			
			XmlNode loc_x = checkboxControlNode.SelectSingleNode("LOCATION_X");
			if(loc_x != null && loc_x.InnerText != null)
			{
				try	{ locationx = Convert.ToInt32(loc_x.InnerText); } catch {}
			}

			
			XmlNode loc_y = checkboxControlNode.SelectSingleNode("LOCATION_Y");
			if(loc_y != null && loc_y.InnerText != null)
			{
				try	{ locationy = Convert.ToInt32(loc_y.InnerText); } catch {}
			}
			currcheckbox.Location = new Point(locationx, locationy);
			// ActualLocationX and ActualLocationY receive the same coordinates as Location, so the
			// values match when loading finishes.
			currcheckbox.ActualLocationX = locationx;
			currcheckbox.ActualLocationY = locationy;
			
			int ml = 0;
			int mr = 0;
			int mt = 0;
			int mb = 0;
			
			XmlNode m_left = checkboxControlNode.SelectSingleNode("MARGIN_LEFT");
			if(m_left != null && m_left.InnerText != null)
			{
				try { ml = Convert.ToInt32(m_left.InnerText); } catch {}
			}

			XmlNode m_top = checkboxControlNode.SelectSingleNode("MARGIN_TOP");
			if(m_top != null && m_top.InnerText != null)
			{
				try { mt = Convert.ToInt32(m_top.InnerText); } catch {}
			}

			XmlNode m_right = checkboxControlNode.SelectSingleNode("MARGIN_RIGHT");
			if(m_right != null && m_right.InnerText != null)
			{
				try { mr = Convert.ToInt32(m_right.InnerText); } catch {}
			}
			
			XmlNode m_bottom = checkboxControlNode.SelectSingleNode("MARGIN_BOTTOM");
			if(m_bottom != null && m_bottom.InnerText != null)
			{
				try { mb = Convert.ToInt32(m_bottom.InnerText); } catch {}
			}
			// The Padding constructor takes left, top, right, bottom. MARGIN_TOP therefore feeds
			// the second argument through mt, even though mr is declared before mt.
			currcheckbox.Margin = new Padding(ml, mt, mr, mb);

			int maxw = 0;
			int maxh = 0;
			
			XmlNode mx_width = checkboxControlNode.SelectSingleNode("MAXIMUMSIZE_WIDTH");
			if(mx_width != null && mx_width.InnerText != null)
			{
				try { maxw = Convert.ToInt32(mx_width.InnerText); } catch {}
			}

			XmlNode mx_height = checkboxControlNode.SelectSingleNode("MAXIMUMSIZE_HEIGHT");
			if(mx_height != null && mx_height.InnerText != null)
			{
				try { maxh = Convert.ToInt32(mx_height.InnerText); } catch {}
			}
			// MaximumSize and MinimumSize are always assigned. When both of a pair's elements are
			// absent, the size is (0, 0), which Windows Forms treats as no limit.
			currcheckbox.MaximumSize = new Size(maxw, maxh);

			int minw = 0;
			int minh = 0;
			
			XmlNode mn_width = checkboxControlNode.SelectSingleNode("MINIMUMSIZE_WIDTH");
			if(mn_width != null && mn_width.InnerText != null)
			{
				try { minw = Convert.ToInt32(mn_width.InnerText); } catch {}
			}

			XmlNode mn_height = checkboxControlNode.SelectSingleNode("MINIMUMSIZE_HEIGHT");
			if(mn_height != null && mn_height.InnerText != null)
			{
				try { minh = Convert.ToInt32(mn_height.InnerText); } catch {}
			}
			currcheckbox.MinimumSize = new Size(minw, minh);

			int pl = 0;
			int pr = 0;
			int pt = 0;
			int pb = 0;
			
			XmlNode p_left = checkboxControlNode.SelectSingleNode("PADDING_LEFT");
			if(p_left != null && p_left.InnerText != null)
			{
				try { pl = Convert.ToInt32(p_left.InnerText); } catch {}
			}

			XmlNode p_top = checkboxControlNode.SelectSingleNode("PADDING_TOP");
			if(p_top != null && p_top.InnerText != null)
			{
				try { pt = Convert.ToInt32(p_top.InnerText); } catch {}
			}

			XmlNode p_right = checkboxControlNode.SelectSingleNode("PADDING_RIGHT");
			if(p_right != null && p_right.InnerText != null)
			{
				try { pr = Convert.ToInt32(p_right.InnerText); } catch {}
			}
			
			XmlNode p_bottom = checkboxControlNode.SelectSingleNode("PADDING_BOTTOM");
			if(p_bottom != null && p_bottom.InnerText != null)
			{
				try { pb = Convert.ToInt32(p_bottom.InnerText); } catch {}
			}
			// Padding follows the same left, top, right, bottom order as the margin. A missing
			// side becomes 0 instead of keeping an earlier value.
			currcheckbox.Padding = new Padding(pl, pt, pr, pb);

			XmlNode righttoleft = checkboxControlNode.SelectSingleNode("RIGHTTOLEFT");
			if(righttoleft != null && righttoleft.InnerText != null)
			{
				// RightToLeft is stored as its integer: 0 No, 1 Yes, 2 Inherit.
				try { currcheckbox.RightToLeft = (RightToLeft)Convert.ToInt32(righttoleft.InnerText); } catch {}
			}
			
			int width = 0;
			int height = 0;
			
			XmlNode w = checkboxControlNode.SelectSingleNode("WIDTH");
			if(w != null && w.InnerText != null)
			{
				try { width = Convert.ToInt32(w.InnerText); } catch {}
			}

			XmlNode h = checkboxControlNode.SelectSingleNode("HEIGHT");
			if(h != null && h.InnerText != null)
			{
				try { height = Convert.ToInt32(h.InnerText); } catch {}
			}
			// Size is always assigned, so a node without WIDTH or HEIGHT sets that dimension to
			// zero instead of keeping the control's default size.
			currcheckbox.Size = new Size(width, height);

			XmlNode tabindex = checkboxControlNode.SelectSingleNode("TABINDEX");
			if(tabindex != null && tabindex.InnerText != null)
			{
				try { currcheckbox.TabIndex = Convert.ToInt32(tabindex.InnerText); } catch {}
			}

			XmlNode tabstop = checkboxControlNode.SelectSingleNode("TABSTOP");
			if(tabstop != null && tabstop.InnerText != null)
			{
				// TabStop follows the TRUE rule, so any other text turns the control out of the
				// tab order.
				currcheckbox.TabStop = tabstop.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode text = checkboxControlNode.SelectSingleNode("TEXT");
			// An empty TEXT element still assigns, replacing whatever default text the constructor
			// set.
			if(text != null && text.InnerText != null) currcheckbox.Text = text.InnerText;
			
			XmlNode textalign = checkboxControlNode.SelectSingleNode("TEXTALIGN");
			if(textalign != null && textalign.InnerText != null)
			{
				try	{ currcheckbox.TextAlign = (ContentAlignment)Convert.ToInt32(textalign.InnerText); } catch {}
			}
			
			XmlNode textimagerelation = checkboxControlNode.SelectSingleNode("TEXTIMAGERELATION");
			if(textimagerelation != null && textimagerelation.InnerText != null)
			{
				try { currcheckbox.TextImageRelation = (TextImageRelation)Convert.ToInt32(textimagerelation.InnerText); } catch {}
			}
			
			XmlNode threestate = checkboxControlNode.SelectSingleNode("THREESTATE");
			if(threestate != null && threestate.InnerText != null)
			{
				// ThreeState is read after CHECKSTATE. Setting CheckState to a value in code does
				// not depend on ThreeState already being true.
				try { currcheckbox.ThreeState = threestate.InnerText.ToUpper().Equals("TRUE"); } catch {}
			}

			XmlNode usecompatibletextrendering = checkboxControlNode.SelectSingleNode("USECOMPATIBLETEXTRENDERING");
			if(usecompatibletextrendering != null && usecompatibletextrendering.InnerText != null)
			{
				currcheckbox.UseCompatibleTextRendering = usecompatibletextrendering.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode usemnemonic = checkboxControlNode.SelectSingleNode("USEMNEMONIC");
			if(usemnemonic != null && usemnemonic.InnerText != null)
			{
				currcheckbox.UseMnemonic = usemnemonic.InnerText.ToUpper().Equals("TRUE");
			}
			
			XmlNode usevisualstylebackcolor = checkboxControlNode.SelectSingleNode("USEVISUALSTYLEBACKCOLOR");
			if(usevisualstylebackcolor != null && usevisualstylebackcolor.InnerText != null)
			{
				currcheckbox.UseVisualStyleBackColor = usevisualstylebackcolor.InnerText.ToUpper().Equals("TRUE");
			}

			XmlNode usewaitcursor = checkboxControlNode.SelectSingleNode("USEWAITCURSOR");
			if(usewaitcursor != null && usewaitcursor.InnerText != null)
			{
				currcheckbox.UseWaitCursor = usewaitcursor.InnerText.ToUpper().Equals("TRUE");
			}

			XmlNode visible = checkboxControlNode.SelectSingleNode("VISIBLE");
			if(visible != null && visible.InnerText != null)
			{
				currcheckbox.Visible = visible.InnerText.ToUpper().Equals("TRUE");
			}

			XmlNode zindex = checkboxControlNode.SelectSingleNode("ZINDEX");
			if(zindex != null && zindex.InnerText != null)
			{
				// ZINDEX is kept only as a number in ControlZIndex. Nothing in this method
				// reorders the control within a parent.
				try { currcheckbox.ControlZIndex = Convert.ToInt32(zindex.InnerText); } catch {}
			}
			
			// RetrieveContainedControls is called last with the same node and the fully populated
			// checkbox, so every property set above is already in place when it runs.
			RetrieveContainedControls(checkboxControlNode, currcheckbox);
			
			return currcheckbox;
		}
		#endregion
	}
}
