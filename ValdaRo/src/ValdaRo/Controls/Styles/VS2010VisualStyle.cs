/*
 * Holds a fixed colour palette as read-only fields and exposes each colour through an override of
 * a VisualStyleBase property. Every field is readonly and set by its initializer. The constructor
 * is empty, so an instance carries its full palette as soon as it is created and never changes
 * afterwards. Each getter returns exactly one field, but some properties share a field, and many
 * fields repeat the same ARGB values. Because of that, recolouring one area can mean editing
 * several fields, or just one if the property reuses another's field.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Styles
{
    /// <summary>
    /// Overrides the base style's colour properties with constants. Most colours come from
    /// Color.FromArgb(r, g, b), which gives full opacity (alpha 255); the four-argument calls below
    /// set a lower alpha on purpose.
    /// </summary>
    public class VS2010VisualStyle : VisualStyleBase
    {
        #region 私有变量

        /// <summary>
        /// 工具条渐变色开始色
        /// </summary>
        private readonly Color fToolStripGradientBegin = Color.FromArgb(227, 233, 238);

        /// <summary>
        /// 工具条渐变色结束色
        /// </summary>
        private readonly Color fToolStripGradientEnd = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 工具条渐变色开始色
        /// </summary>
        private readonly Color fToolStripGradientLightBegin = Color.White;

        /// <summary>
        /// 工具条渐变色结束色
        /// </summary>
        private readonly Color fToolStripGradientLightEnd = Color.FromArgb(200, 208, 221);

        /// <summary>
        /// 分割直线颜色
        /// </summary>
        private readonly Color fSeparatorDark = Color.FromArgb(133, 151, 182);

        /// <summary>
        /// 分割直线颜色
        /// </summary>
        private readonly Color fSeparatorLight = Color.Transparent;

        /// <summary>
        /// 按钮选中色开始渐变色
        /// </summary>
        private readonly Color fButtonSelectedGradientBegin = Color.FromArgb(255, 249, 230);

        /// <summary>
        /// 按钮选中色结束渐变色
        /// </summary>
        private readonly Color fButtonSelectedGradientEnd = Color.FromArgb(255, 228, 149);

        /// <summary>
        /// 按钮选中边框色
        /// </summary>
        private readonly Color fButtonSelectedBorder = Color.FromArgb(219, 191, 117);

        /// <summary>
        /// 按钮按下开始渐变色
        /// </summary>
        private readonly Color fButtonPressedGradientBegin = Color.FromArgb(255, 230, 151);

        /// <summary>
        /// 按钮按下结束渐变色
        /// </summary>
        private readonly Color fButtonPressedGradientEnd = Color.FromArgb(255, 232, 166);

        /// <summary>
        /// 按钮选中
        /// </summary>
        private readonly Color fButtonCheckedGradientBegin = Color.FromArgb(255, 232, 166);

        /// <summary>
        /// 按钮选中
        /// </summary>
        private readonly Color fButtonCheckedGradientEnd = Color.FromArgb(255, 224, 130);

        /// <summary>
        /// 按钮选中高亮颜色
        /// </summary>
        private readonly Color fButtonCheckedHighlight = Color.FromArgb(255, 244, 210);

        /// <summary>
        /// 按钮菜单边框色
        /// </summary>
        private readonly Color fMenuBorder = Color.FromArgb(159, 174, 198);

        /// <summary>
        /// 按钮菜单背景色
        /// </summary>
        private readonly Color fMenuItem = Color.FromArgb(223, 230, 236);

        /// <summary>
        /// 按钮菜单字体色
        /// </summary>
        private readonly Color fMenuItemText = Color.Black;

        /// <summary>
        /// 菜单项字体灰色
        /// </summary>
        private readonly Color fMenuItemDisableText = Color.DimGray;

        /// <summary>
        /// 菜子边框色
        /// </summary>
        private readonly Color fMenuItemBorder = Color.FromArgb(255, 204, 51);

        /// <summary>
        /// Begin and end hold the same value (235,238,242), so a gradient drawn between them comes
        /// out as one flat tone; changing only one of the pair turns the margin into a visible
        /// gradient.
        /// </summary>
        private readonly Color fImageMarginGradientBegin = Color.FromArgb(235, 238, 242);

        /// <summary>
        /// Must stay equal to fImageMarginGradientBegin to keep the margin flat; both are returned
        /// unchanged by the ImageMarginGradient properties below.
        /// </summary>
        private readonly Color fImageMarginGradientEnd = Color.FromArgb(235, 238, 242);

        /// <summary>
        /// Dark caption tone (54,64,73), returned only by Caption; it is the darker partner of
        /// fCaptionLight.
        /// </summary>
        private readonly Color fCaption = Color.FromArgb(54, 64, 73);

        /// <summary>
        /// Repeats (179,190,209), the same end colour used by the tool strip, application button,
        /// panel gradient, checked selector and progress bar fields. Each of those has its own
        /// field, so editing this one recolours only CaptionLight.
        /// </summary>
        private readonly Color fCaptionLight = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 按钮开始渐变色
        /// </summary>
        private readonly Color fButtomBackgroundGradientBegin = Color.FromArgb(213, 219, 227);

        /// <summary>
        /// 按钮开始渐变色
        /// </summary>
        private readonly Color fButtomLightBackgroundGradientBegin = Color.FromArgb(223, 227, 234);

        /// <summary>
        /// 按钮结束束渐变色
        /// </summary>
        private readonly Color fButtomBackgroundGradientEnd = Color.FromArgb(172, 184, 202);

        /// <summary>
        /// 按钮结束束渐变色
        /// </summary>
        private readonly Color fButtomLightBackgroundGradientEnd = Color.FromArgb(188, 198, 211);

        /// <summary>
        /// 应用程序按钮渐变色开始
        /// </summary>
        private readonly Color fAppButtonGradientBegin = Color.FromArgb(227, 233, 238);

        /// <summary>
        /// 应用程序按钮渐变色结束
        /// </summary>
        private readonly Color fAppButtonGradientEnd = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 应用程序按钮暗色边框
        /// </summary>
        private readonly Color fAppButtonBorderDark = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 应用程序按钮亮色边框
        /// </summary>
        private readonly Color fAppButtonBorderLight = Color.FromArgb(223, 235, 253);

        /// <summary>
        /// 应用程序按钮列表面板
        /// </summary>
        private readonly Color fAppButtonMenuItem = Color.White;

        /// <summary>
        /// 应用程序按钮字体
        /// </summary>
        private readonly Color fAppButtonMenuItemText = Color.FromArgb(37, 83, 133);

        /// <summary>
        /// 应用程序按钮菜单字体灰色
        /// </summary>
        private readonly Color fAppButtonMenuItemDisableText = Color.DimGray;

        /// <summary>
        /// 按钮上灰色开始渐变色
        /// </summary>
        private readonly Color fBtnGradientBegin = Color.FromArgb(240, 240, 240);

        /// <summary>
        /// 按钮上灰色结束渐变色
        /// </summary>
        private readonly Color fBtnGradientEnd = Color.FromArgb(200, 200, 200);

        /// <summary>
        /// 按钮上灰色平时边框色
        /// </summary>
        private readonly Color fBtnBorder = Color.DimGray;

        /// <summary>
        /// 按钮上灰色鼠标移动进边框色
        /// </summary>
        private readonly Color fBtnFlatBorder = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// 按钮选中开始渐变色
        /// </summary>
        private readonly Color fBtnSelectedGradientBegin = Color.FromArgb(236, 244, 251);

        /// <summary>
        /// 按钮选中结束渐变色
        /// </summary>
        private readonly Color fBtnSelectedGradientEnd = Color.FromArgb(183, 215, 238);

        /// <summary>
        /// 按钮按下开始渐变色
        /// </summary>
        private readonly Color fBtnPressedGradientBegin = Color.FromArgb(236, 244, 251);

        /// <summary>
        /// 按钮按下结束渐变色
        /// </summary>
        private readonly Color fBtnPressedGradientEnd = Color.FromArgb(143, 192, 228);

        /// <summary>
        /// 按钮聚焦开始色
        /// </summary>
        private readonly Color fBtnFocusedBegin = Color.FromArgb(72, 196, 255);

        /// <summary>
        /// 按钮聚焦结束色
        /// </summary>
        private readonly Color fBtnFocusedEnd = Color.FromArgb(80, 72, 196, 255);

        /// <summary>
        /// only for image button
        /// </summary>
        private readonly Color fBtnAcceptBegin = Color.FromArgb(0, 112, 166);

        /// <summary>
        /// only for image button
        /// </summary>
        private readonly Color fBtnAcceptEnd = Color.FromArgb(176, 230, 255);

        /// <summary>
        /// 按钮字颜色
        /// </summary>
        private readonly Color fBtnText = Color.Black;

        /// <summary>
        /// 按钮不可用字颜色
        /// </summary>
        private readonly Color fBtnDisableText = Color.FromArgb(160, 160, 160);

        /// <summary>
        /// 各工具窗体面板颜色
        /// </summary>
        private readonly Color fContentPanel = Color.FromArgb(116, 137, 165);

        /// <summary>
        /// 各工具窗体面板边框色
        /// </summary>
        private readonly Color fPanelBorder = Color.FromArgb(78, 97, 129);

        /// <summary>
        /// 各工具窗体面板标题渐变开始色
        /// </summary>
        private readonly Color fPanelGradientBegin = Color.FromArgb(227, 233, 238);

        /// <summary>
        /// 各工具窗体面板标题渐变结束色
        /// </summary>
        private readonly Color fPanelGradientEnd = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 面板文字文字色
        /// </summary>
        private readonly Color fPanelText = Color.FromArgb(64, 79, 104);

        /// <summary>
        /// 面板文字灰色
        /// </summary>
        private readonly Color fPanelDisableText = Color.FromArgb(133, 151, 182);

        /// <summary>
        /// 面板标题活动渐变开始色
        /// </summary>
        private readonly Color fPanelHeaderActiveGradientBegin = Color.FromArgb(255, 249, 230);

        /// <summary>
        /// 面板标题活动渐变结束色
        /// </summary>
        private readonly Color fPanelHeaderActiveGradientEnd = Color.FromArgb(255, 228, 149);

        /// <summary>
        /// 面板标题灰色渐变开始色
        /// </summary>
        private readonly Color fPanelHeaderDeactiveGradientBegin = Color.FromArgb(77, 96, 130);

        /// <summary>
        /// 面板标题灰色渐变结束色
        /// </summary>
        private readonly Color fPanelHeaderDeactiveGradientEnd = Color.FromArgb(63, 84, 120);

        /// <summary>
        /// 面板标题文字活动色
        /// </summary>
        private readonly Color fPanelHeaderActiveCaption = Color.Black;

        /// <summary>
        /// 面板标题文字灰色
        /// </summary>
        private readonly Color fPanelHeaderDeactiveCaption = Color.White;

        /// <summary>
        /// 面板标题文字活动色
        /// </summary>
        private readonly Color fPanelHeaderActiveGlyf = Color.FromArgb(77, 83, 94);

        /// <summary>
        /// 面板标题文字灰色
        /// </summary>
        private readonly Color fPanelHeaderDeactiveGlyf = Color.FromArgb(206, 212, 221);

        /// <summary>
        /// Tab聚焦开始色
        /// </summary>
        private readonly Color fTabFocusedGradientBegin = Color.FromArgb(238, 240, 242);

        /// <summary>
        /// Tab聚焦结束束色
        /// </summary>
        private readonly Color fTabFocusedGradientEnd = Color.FromArgb(184, 192, 201);

        /// <summary>
        /// Tab选择标志色
        /// </summary>
        private readonly Color fTabHot = Color.FromArgb(180, 63, 84, 120);

        /// <summary>
        /// table头选择标志色
        /// </summary>
        private readonly Color fTabTransparentHot = Color.FromArgb(150, 109, 135, 146);

        /// <summary>
        /// 选框边框色
        /// </summary>
        private readonly Color fChrbBorder = Color.FromArgb(117, 138, 172);

        /// <summary>
        /// 选框边框色
        /// </summary>
        private readonly Color fChrbDisableBorder = Color.FromArgb(140, 140, 140);

        /// <summary>
        /// 选框渐变开始色
        /// </summary>
        private readonly Color fChrbGradientBegin = Color.FromArgb(240, 242, 247);

        /// <summary>
        /// 选框渐变开始色
        /// </summary>
        private readonly Color fChrbDisableGradientBegin = Color.FromArgb(220, 220, 220);

        /// <summary>
        /// 选框渐变结束色
        /// </summary>
        private readonly Color fChrbGradientEnd = Color.FromArgb(189, 199, 215);

        /// <summary>
        /// 选框渐变结束色
        /// </summary>
        private readonly Color fChrbDisableGradientEnd = SystemColors.Control;

        /// <summary>
        /// 选框选中标志颜色
        /// </summary>
        private readonly Color fChrbGlyf = Color.FromArgb(55, 69, 91);

        /// <summary>
        /// 选框选中标志颜色
        /// </summary>
        private readonly Color fChrbDisableGlyf = Color.FromArgb(140, 140, 140);

        /// <summary>
        /// 选框选中渐变开始色
        /// </summary>
        private readonly Color fChrbSelectedGradientBegin = Color.FromArgb(227, 233, 238);

        /// <summary>
        /// 选框选中渐变结束色
        /// </summary>
        private readonly Color fChrbSelectedGradientEnd = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 选框选中边框色
        /// </summary>
        private readonly Color fChrbSelectedBorder = Color.FromArgb(90, 113, 150);

        /// <summary>
        /// 选框按下渐变开始色
        /// </summary>
        private readonly Color fChrbPressedGradientBegin = Color.FromArgb(207, 215, 226);

        /// <summary>
        /// 选框按下渐变结束色
        /// </summary>
        private readonly Color fChrbPressedGradientEnd = Color.FromArgb(153, 168, 193);

        /// <summary>
        /// 选框按下边框色
        /// </summary>
        private readonly Color fChrbPressedBorder = Color.FromArgb(67, 84, 112);

        /// <summary>
        /// 选框文字颜色
        /// </summary>
        private readonly Color fChrbText = Color.FromArgb(50, 62, 82);

        /// <summary>
        /// 选框文字灰色
        /// </summary>
        private readonly Color fChrbDisableText = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// 进度条渐进开始色
        /// </summary>
        private readonly Color fProgressBarGradientBegin = Color.FromArgb(227, 233, 238);

        /// <summary>
        /// 进度条渐进结束色
        /// </summary>
        private readonly Color fProgressBarGradientEnd = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// 进度条边框色
        /// </summary>
        private readonly Color fProgressBarBorder = Color.FromArgb(179, 190, 209);

        /// <summary>
        /// Hint边框色
        /// </summary>
        private readonly Color fHintBorder = Color.FromArgb(105, 126, 163);

        /// <summary>
        /// Hint渐进开始色
        /// </summary>
        private readonly Color fHintGradientBegin = Color.FromArgb(240, 243, 247);

        /// <summary>
        /// Hint渐进结束色
        /// </summary>
        private readonly Color fHintGradientEnd = Color.FromArgb(197, 202, 218);

        /// <summary>
        /// Hint文字色
        /// </summary>
        private readonly Color fHintText = Color.FromArgb(57, 71, 94);

        /// <summary>
        /// 文本框边框色
        /// </summary>
        private readonly Color fTextBoxBorder = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// 文本框选中边框色
        /// </summary>
        private readonly Color fTextBoxSelectedBorder = Color.FromArgb(219, 191, 117);

        /// <summary>
        /// Docking边框色
        /// </summary>
        private readonly Color fDockingFormBorder = Color.FromArgb(53, 74, 111);

        /// <summary>
        /// Docking条色
        /// </summary>
        private readonly Color fDockingStrip = Color.FromArgb(41, 57, 85);

        /// <summary>
        /// Docking阴影色
        /// </summary>
        private readonly Color fDockingStripHatch = Color.FromArgb(51, 72, 106);

        /// <summary>
        /// Docking文字色
        /// </summary>
        private readonly Color fDockingStripText = Color.White;

        /// <summary>
        /// Docking选中文字色
        /// </summary>
        private readonly Color fDockingStripSelectedText = Color.Black;

        /// <summary>
        /// Docking Document Window放大缩小箭头色
        /// </summary>
        private readonly Color fDockingDocumentGlyf = Color.White;

        /// <summary>
        /// Docking Document Window放大缩小箭头灰色
        /// </summary>
        private readonly Color fDockingDocumentDisableGlyf = Color.FromArgb(120, 120, 120);

        /// <summary>
        /// ListItem背景渐进开始色
        /// </summary>
        private readonly Color fListItemInactiveGradiendBegin = Color.FromArgb(245, 245, 245);

        /// <summary>
        /// ListItem背景渐进结束色
        /// </summary>
        private readonly Color fListItemInactiveGradiendEnd = Color.FromArgb(230, 230, 230);

        /// <summary>
        /// ListItem选中背景渐进开始色
        /// </summary>
        private readonly Color fListItemSelectedGradiendBegin = Color.FromArgb(255, 252, 240);

        /// <summary>
        /// ListItem选中背景渐进结束色
        /// </summary>
        private readonly Color fListItemSelectedGradiendEnd = Color.FromArgb(255, 240, 196);

        /// <summary>
        /// ListItem聚焦背景渐进开始色
        /// </summary>
        private readonly Color fListItemFocusedGradiendBegin = Color.FromArgb(255, 249, 230);

        /// <summary>
        /// ListItem聚焦背景渐进结束色
        /// </summary>
        private readonly Color fListItemFocusedGradiendEnd = Color.FromArgb(255, 230, 151);

        /// <summary>
        /// ListItem非选中边框色
        /// </summary>
        private readonly Color fListItemInactiveBorder = Color.FromArgb(220, 220, 220);

        /// <summary>
        /// ListItem聚焦边框色
        /// </summary>
        private readonly Color fListItemFocusedBorder = Color.FromArgb(219, 191, 117);

        /// <summary>
        /// ListItem选中边框色
        /// </summary>
        private readonly Color fListItemSelectedBorder = Color.FromArgb(238, 223, 185);

        #endregion 私有变量

        #region 构造函数

        /// <summary>
        /// 样式构造函数，用于初始化样式默认风格
        /// </summary>
        public VS2010VisualStyle()
        {

        }

        #endregion 构造函数

        #region 属性

        #region DockingDocument&&DockingDocumentForm 色

        /// <summary>
        /// DockingDocument&&DockingDocumentForm双方块颜色
        /// </summary>
        public override Color DockingDocumentGlyf
        {
            // Returns white at full opacity; the disabled counterpart below is a mid grey
            // (120,120,120), so the two states differ only in brightness.
            get
            {
                // Color is a struct, so the caller gets a copy of the field and cannot change the
                // palette through this property.
                return fDockingDocumentGlyf;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm双方块Disable颜色
        /// </summary>
        public override Color DockingDocumentDisableGlyf
        {
            // Grey (120,120,120) for the disabled state of the same glyph that DockingDocumentGlyf
            // draws in white.
            get
            {
                return fDockingDocumentDisableGlyf;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm左右按键箭头颜色
        /// </summary>
        public override Color TabTransparentHot
        {
            // Semi-transparent: alpha 150 over RGB (109,135,146). Whatever lies beneath shows
            // through at roughly 150/255 ≈ 59% coverage, unlike the fully opaque colours around
            // it.
            get
            {
                // Returns the field as stored; the alpha of 150 is kept, so any blending happens
                // wherever the colour is painted, not here.
                return fTabTransparentHot;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm左右按键箭头background颜色
        /// </summary>
        public override Color DockingStripHatch
        {
            // Returns (51,72,106), slightly lighter than DockingStrip (41,57,85). The two are
            // close in value, so hatching drawn over the strip stays subtle.
            get
            {
                return fDockingStripHatch;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm左右按键箭头选中文字颜色
        /// </summary>
        public override Color DockingStrip
        {
            // Darkest docking tone (41,57,85). DockingStripText is white and contrasts with it.
            get
            {
                // A plain field read with no state check; the same colour comes back whatever the
                // strip's state.
                return fDockingStrip;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm左右按键箭头背颜色
        /// </summary>
        public override Color DockingStripText
        {
            // White text, chosen to read against the dark DockingStrip (41,57,85).
            get
            {
                return fDockingStripText;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm左右按键箭头文字颜色
        /// </summary>
        public override Color DockingStripSelectedText
        {
            // Black text, the opposite of DockingStripText. Selected and unselected strip text
            // differ entirely by colour, so changing one without the other can remove the contrast
            // between states.
            get
            {
                return fDockingStripSelectedText;
            }
        }

        /// <summary>
        /// DockingDocument&&DockingDocumentForm边框色
        /// </summary>
        public override Color DockingFormBorder
        {
            // Border (53,74,111) sits between DockingStrip (41,57,85) and DockingStripHatch
            // (51,72,106) in brightness, keeping the docking frame in the same dark blue family.
            get
            {
                return fDockingFormBorder;
            }
        }

        #endregion DockingDocument&&DockingDocumentForm 色

        #region ListItem 色

        /// <summary>
        /// ListItem选中边框色
        /// </summary>
        public override Color ListItemSelectedBorder
        {
            // Selected list items use a pale warm border (238,223,185), lighter than the focused
            // border (219,191,117), so focus reads as the stronger state.
            get
            {
                // Getter with no logic; the value is fixed for the lifetime of the instance.
                return fListItemSelectedBorder;
            }
        }

        /// <summary>
        /// ListItem非选中边框色
        /// </summary>
        public override Color ListItemInactiveBorder
        {
            // Light grey (220,220,220) border for items that are neither selected nor focused.
            get
            {
                return fListItemInactiveBorder;
            }
        }

        /// <summary>
        /// ListItem聚焦边框色
        /// </summary>
        public override Color ListItemFocusedBorder
        {
            // Same value (219,191,117) as fTextBoxSelectedBorder and fButtonSelectedBorder. The
            // three are separate fields, so matching them after a change takes three edits.
            get
            {
                return fListItemFocusedBorder;
            }
        }

        /// <summary>
        /// ListItem背景渐进开始色
        /// </summary>
        public override Color ListItemInactiveGradiendBegin
        {
            // Inactive background gradient runs from (245,245,245) down to (230,230,230), a
            // 15-step drop per channel, so unselected items look almost flat.
            get
            {
                return fListItemInactiveGradiendBegin;
            }
        }

        /// <summary>
        /// ListItem背景渐进结束色
        /// </summary>
        public override Color ListItemInactiveGradiendEnd
        {
            // Darker end of the inactive item gradient; pairs with ListItemInactiveGradiendBegin.
            get
            {
                return fListItemInactiveGradiendEnd;
            }
        }

        /// <summary>
        /// ListItem选中背景渐进开始色
        /// </summary>
        public override Color ListItemSelectedGradiendBegin
        {
            // Selected background starts at (255,252,240); its end (255,240,196) keeps red at 255
            // and lowers blue most, giving a pale warm fill.
            get
            {
                return fListItemSelectedGradiendBegin;
            }
        }

        /// <summary>
        /// ListItem选中背景渐进结束色
        /// </summary>
        public override Color ListItemSelectedGradiendEnd
        {
            // End of the selected background gradient (255,240,196); paler than the focused end
            // (255,230,151), matching the lighter selected border.
            get
            {
                return fListItemSelectedGradiendEnd;
            }
        }

        /// <summary>
        /// ListItem聚焦背景渐进开始色
        /// </summary>
        public override Color ListItemFocusedGradiendBegin
        {
            // Focused start (255,249,230) has the same value as fButtonSelectedGradientBegin and
            // fPanelHeaderActiveGradientBegin, though each is stored separately.
            get
            {
                // Returns its own field, not the button field, so changing the button highlight
                // leaves list focus unchanged.
                return fListItemFocusedGradiendBegin;
            }
        }

        /// <summary>
        /// ListItem聚焦背景渐进结束色
        /// </summary>
        public override Color ListItemFocusedGradiendEnd
        {
            // Focused end (255,230,151) has the same value as fButtonPressedGradientBegin.
            get
            {
                // Returned unchanged; the focused gradient is the strongest of the three list item
                // states.
                return fListItemFocusedGradiendEnd;
            }
        }

        #endregion ListItem 色

        #region TextBox 色

        /// <summary>
        /// 文本框边框色
        /// </summary>
        public override Color TextBoxBorder
        {
            // Grey (150,150,150), the same value as fBtnFlatBorder and fChrbDisableText, each held
            // in its own field.
            get
            {
                // Plain field read; nothing in this class switches it by focus, so the choice
                // between this and TextBoxSelectedBorder lies with the caller.
                return fTextBoxBorder;
            }
        }

        /// <summary>
        /// 文本框选中边框色
        /// </summary>
        public override Color TextBoxSelectedBorder
        {
            // Warm border (219,191,117) used for the selected text box; it has the same value as
            // ListItemFocusedBorder and ButtonSelectedBorder.
            get
            {
                // Returns its own field, so recolouring ButtonSelectedBorder does not carry over
                // to text boxes.
                return fTextBoxSelectedBorder;
            }
        }

        #endregion TextBox 色

        #region Hint 色

        /// <summary>
        /// Hint边框色
        /// </summary>
        public override Color HintBorder
        {
            // Hint border (105,126,163), darker than both ends of the hint gradient so the edge
            // stays visible.
            get
            {
                // Fixed value, read with no conversion.
                return fHintBorder;
            }
        }

        /// <summary>
        /// Hint渐进开始色
        /// </summary>
        public override Color HintGradientBegin
        {
            // Hint fill starts near white (240,243,247) and ends at (197,202,218), a drop of about
            // 40–50 per channel.
            get
            {
                // Begin colour of the hint gradient; swapping it with HintGradientEnd would
                // reverse the shading direction.
                return fHintGradientBegin;
            }
        }

        /// <summary>
        /// Hint渐进结束色
        /// </summary>
        public override Color HintGradientEnd
        {
            // Darker end of the hint gradient; pairs with HintGradientBegin.
            get
            {
                // Returned as stored, with full alpha.
                return fHintGradientEnd;
            }
        }

        /// <summary>
        /// Hint文字色
        /// </summary>
        public override Color HintText
        {
            // Dark text (57,71,94) chosen to read on the light hint fill.
            get
            {
                // Fixed value; it does not change with the hint's background.
                return fHintText;
            }
        }

        #endregion Hint 色

        #region ProgressBar 色

        /// <summary>
        /// 进度条边框色
        /// </summary>
        public override Color ProgressBarBorder
        {
            // Border (179,190,209) has the same value as ProgressBarGradientEnd. The edge merges
            // with the darker end of the fill rather than framing it.
            get
            {
                // Separate field from fProgressBarGradientEnd, so the two can be changed
                // independently even though they match now.
                return fProgressBarBorder;
            }
        }

        /// <summary>
        /// 进度条渐进开始色
        /// </summary>
        public override Color ProgressBarGradientBegin
        {
            // Progress fill starts at (227,233,238), the same pair of values as the tool strip,
            // application button and panel gradients.
            get
            {
                // Light end of the progress gradient.
                return fProgressBarGradientBegin;
            }
        }

        /// <summary>
        /// 进度条渐进结束色
        /// </summary>
        public override Color ProgressBarGradientEnd
        {
            // Dark end (179,190,209), matching ProgressBarBorder.
            get
            {
                // Returned unchanged; nothing here varies it with progress.
                return fProgressBarGradientEnd;
            }
        }

        #endregion ProgressBar 色

        #region CheckBox RadioButton Tree 色

        /// <summary>
        /// 选框边框色
        /// </summary>
        public override Color ChrbBorder
        {
            // Normal selector border (117,138,172); the disabled variant below drops to neutral
            // grey (140,140,140).
            get
            {
                // Fixed value; selection of the disabled variant is left to the caller.
                return fChrbBorder;
            }
        }

        /// <summary>
        /// 选框边框色
        /// </summary>
        public override Color ChrbDisableBorder
        {
            // Neutral grey (140,140,140), the same value as fChrbDisableGlyf, so a disabled
            // selector's border and mark share one tone.
            get
            {
                // Own field, so border and glyph can diverge if only one is edited.
                return fChrbDisableBorder;
            }
        }

        /// <summary>
        /// 选框渐变开始色
        /// </summary>
        public override Color ChrbGradientBegin
        {
            // Normal selector fill starts at (240,242,247) and ends at (189,199,215).
            get
            {
                // Light end of the enabled selector gradient.
                return fChrbGradientBegin;
            }
        }

        /// <summary>
        /// 选框渐变开始色
        /// </summary>
        public override Color ChrbDisableGradientBegin
        {
            // Disabled fill starts at light grey (220,220,220) and ends at SystemColors.Control,
            // so half of this gradient depends on the system colour scheme rather than on a fixed
            // value.
            get
            {
                // Fixed grey start of the disabled gradient.
                return fChrbDisableGradientBegin;
            }
        }

        /// <summary>
        /// 选框渐变结束色
        /// </summary>
        public override Color ChrbGradientEnd
        {
            // Darker end of the enabled selector gradient.
            get
            {
                // Returned as stored.
                return fChrbGradientEnd;
            }
        }

        /// <summary>
        /// 选框渐变结束色
        /// </summary>
        public override Color ChrbDisableGradientEnd
        {
            // The only palette entry taken from SystemColors instead of a fixed ARGB, so its
            // actual shade follows the Windows colour settings.
            get
            {
                // Returns the system colour struct held in the field; its shade is not captured as
                // fixed numbers here.
                return fChrbDisableGradientEnd;
            }
        }

        /// <summary>
        /// 选框选中标志颜色
        /// </summary>
        public override Color ChrbGlyf
        {
            // Check mark colour for enabled selectors (55,69,91), dark enough to read on both ends
            // of the enabled fill.
            get
            {
                // Fixed value.
                return fChrbGlyf;
            }
        }

        /// <summary>
        /// 选框选中标志颜色
        /// </summary>
        public override Color ChrbDisableGlyf
        {
            // Disabled check mark grey (140,140,140), the same value as ChrbDisableBorder.
            get
            {
                // Returned unchanged.
                return fChrbDisableGlyf;
            }
        }

        /// <summary>
        /// 选框选中渐变开始色
        /// </summary>
        public override Color ChrbSelectedGradientBegin
        {
            // Checked selector fill reuses the (227,233,238)→(179,190,209) pair also used by the
            // tool strip and panel gradients.
            get
            {
                // Light end of the selected selector gradient.
                return fChrbSelectedGradientBegin;
            }
        }

        /// <summary>
        /// 选框选中渐变结束色
        /// </summary>
        public override Color ChrbSelectedGradientEnd
        {
            // Dark end of the selected selector gradient.
            get
            {
                // Returned as stored.
                return fChrbSelectedGradientEnd;
            }
        }

        /// <summary>
        /// 选框选中边框色
        /// </summary>
        public override Color ChrbSelectedBorder
        {
            // Selected border (90,113,150), darker than the normal ChrbBorder (117,138,172) so the
            // selected state is framed more strongly.
            get
            {
                // Fixed value.
                return fChrbSelectedBorder;
            }
        }

        /// <summary>
        /// 选框按下渐变开始色
        /// </summary>
        public override Color ChrbPressedGradientBegin
        {
            // Pressed fill (207,215,226)→(153,168,193) is darker at both ends than the selected
            // fill, giving pressed > selected > normal in depth.
            get
            {
                // Light end of the pressed gradient.
                return fChrbPressedGradientBegin;
            }
        }

        /// <summary>
        /// 选框按下渐变结束色
        /// </summary>
        public override Color ChrbPressedGradientEnd
        {
            // Dark end of the pressed gradient.
            get
            {
                // Returned unchanged.
                return fChrbPressedGradientEnd;
            }
        }

        /// <summary>
        /// 选框按下边框色
        /// </summary>
        public override Color ChrbPressedBorder
        {
            // Pressed border (67,84,112), the darkest of the three selector borders: normal 117,
            // selected 90, pressed 67 in the red channel.
            get
            {
                // Fixed value.
                return fChrbPressedBorder;
            }
        }

        /// <summary>
        /// 选框文字颜色
        /// </summary>
        public override Color ChrbText
        {
            // Selector label text (50,62,82).
            get
            {
                // Returned as stored.
                return fChrbText;
            }
        }

        /// <summary>
        /// 选框文字灰色
        /// </summary>
        public override Color ChrbDisableText
        {
            // Disabled label grey (150,150,150), lighter than the disabled border and glyph
            // (140,140,140).
            get
            {
                // Fixed value.
                return fChrbDisableText;
            }
        }

        #endregion CheckBox RadioButton Tree 色

        #region Panel色

        /// <summary>
        /// 各工具窗体面板颜色
        /// </summary>
        public override Color ContentPanel
        {
            // Content panel background (116,137,165), a mid blue darker than the panel header
            // gradient.
            get
            {
                // Returned as stored.
                return fContentPanel;
            }
        }

        /// <summary>
        /// 各工具窗体面板边框色
        /// </summary>
        public override Color PanelBorder
        {
            // Panel border (78,97,129), darker than ContentPanel so the frame stands out from the
            // body.
            get
            {
                // Fixed value.
                return fPanelBorder;
            }
        }

        /// <summary>
        /// 各工具窗体面板标题渐变开始色
        /// </summary>
        public override Color PanelGradientBegin
        {
            // Panel gradient uses the shared (227,233,238)→(179,190,209) pair, stored in its own
            // fields.
            get
            {
                // Light end of the panel gradient.
                return fPanelGradientBegin;
            }
        }

        /// <summary>
        /// 各工具窗体面板标题渐变结束色
        /// </summary>
        public override Color PanelGradientEnd
        {
            // Dark end of the panel gradient.
            get
            {
                // Returned unchanged.
                return fPanelGradientEnd;
            }
        }

        /// <summary>
        /// 面板文字灰色
        /// </summary>
        public override Color PanelDisableText
        {
            // Disabled panel text (133,151,182), the same value as fSeparatorDark.
            get
            {
                // Own field, so it does not track separator changes.
                return fPanelDisableText;
            }
        }

        /// <summary>
        /// 面板文字文字色
        /// </summary>
        public override Color PanelText
        {
            // Normal panel text (64,79,104), darker than the disabled tone (133,151,182).
            get
            {
                // Fixed value.
                return fPanelText;
            }
        }

        /// <summary>
        /// 面板标题活动渐变开始色
        /// </summary>
        public override Color PanelHeaderActiveGradientBegin
        {
            // Active header gradient (255,249,230)→(255,228,149) has the same values as the button
            // selected gradient, so an active header shows the same warm highlight.
            get
            {
                // Start of the active header gradient.
                return fPanelHeaderActiveGradientBegin;
            }
        }

        /// <summary>
        /// 面板标题活动渐变结束色
        /// </summary>
        public override Color PanelHeaderActiveGradientEnd
        {
            // End of the active header gradient.
            get
            {
                // Returned as stored.
                return fPanelHeaderActiveGradientEnd;
            }
        }

        /// <summary>
        /// 面板标题灰色渐变开始色
        /// </summary>
        public override Color PanelHeaderDeactiveGradientBegin
        {
            // Inactive header gradient is dark blue (77,96,130)→(63,84,120). This is why the
            // inactive caption below is white while the active caption is black.
            get
            {
                // Start of the inactive header gradient.
                return fPanelHeaderDeactiveGradientBegin;
            }
        }

        /// <summary>
        /// 面板标题灰色渐变结束色
        /// </summary>
        public override Color PanelHeaderDeactiveGradientEnd
        {
            // Its RGB (63,84,120) matches fTabHot, which adds alpha 180.
            get
            {
                // Returned unchanged.
                return fPanelHeaderDeactiveGradientEnd;
            }
        }

        /// <summary>
        /// 面板标题文字活动色
        /// </summary>
        public override Color PanelHeaderActiveCaption
        {
            // Black caption text for the light, warm active header.
            get
            {
                // Fixed value.
                return fPanelHeaderActiveCaption;
            }
        }

        /// <summary>
        /// 面板标题文字灰色
        /// </summary>
        public override Color PanelHeaderDeactiveCaption
        {
            // White caption text for the dark inactive header; swapping it with
            // PanelHeaderActiveCaption would lose contrast in both states.
            get
            {
                // Returned as stored.
                return fPanelHeaderDeactiveCaption;
            }
        }

        /// <summary>
        /// 面板标题文字活动色
        /// </summary>
        public override Color PanelHeaderActiveGlyf
        {
            // Header glyph colour in the active state (77,83,94), dark to sit on the light warm
            // header.
            get
            {
                // Fixed value.
                return fPanelHeaderActiveGlyf;
            }
        }

        /// <summary>
        /// 面板标题文字灰色
        /// </summary>
        public override Color PanelHeaderDeactiveGlyf
        {
            // Light glyph (206,212,221) for the dark inactive header, following the same inversion
            // as the caption colours.
            get
            {
                // Returned unchanged.
                return fPanelHeaderDeactiveGlyf;
            }
        }

        /// <summary>
        /// Tab聚焦开始色
        /// </summary>
        public override Color TabFocusedGradientBegin
        {
            // Focused tab gradient (238,240,242)→(184,192,201), a neutral grey-blue fade.
            get
            {
                // Light end of the focused tab gradient.
                return fTabFocusedGradientBegin;
            }
        }

        /// <summary>
        /// Tab聚焦结束束色
        /// </summary>
        public override Color TabFocusedGradientEnd
        {
            // Dark end of the focused tab gradient.
            get
            {
                // Returned as stored.
                return fTabFocusedGradientEnd;
            }
        }

        /// <summary>
        /// Tab选择标志色
        /// </summary>
        public override Color TabHot
        {
            // Alpha 180 over (63,84,120): about 71% opaque, so the marker tints whatever lies
            // beneath instead of covering it.
            get
            {
                // The alpha is returned as stored; any blending happens where the colour is drawn.
                return fTabHot;
            }
        }

        #endregion Panel色

        #region 应用程序按钮，顶部按钮及菜单相关

        /// <summary>
        /// 按钮菜单字体灰色
        /// </summary>
        public override Color AppButtonMenuItemDisableText
        {
            // Disabled application menu text uses DimGray, the same colour as fMenuItemDisableText
            // and fBtnBorder.
            get
            {
                // Fixed value.
                return fAppButtonMenuItemDisableText;
            }
        }

        /// <summary>
        /// 顶部按钮背景色开始渐变色
        /// </summary>
        public override Color BtnGradientBegin
        {
            // Grey button gradient (240,240,240)→(200,200,200), neutral unlike the blue tool strip
            // gradients.
            get
            {
                // Light end of the button gradient.
                return fBtnGradientBegin;
            }
        }

        /// <summary>
        /// 顶部按钮背景色结束渐变色
        /// </summary>
        public override Color BtnGradientEnd
        {
            // Dark end of the button gradient.
            get
            {
                // Returned as stored.
                return fBtnGradientEnd;
            }
        }

        /// <summary>
        /// 按钮上灰色平时边框色
        /// </summary>
        public override Color BtnBorder
        {
            // Normal button border is DimGray; the hover border below is lighter (150,150,150).
            get
            {
                // Fixed value.
                return fBtnBorder;
            }
        }

        /// <summary>
        /// 按钮上灰色鼠标移动进边框色
        /// </summary>
        public override Color BtnFlatBorder
        {
            // Hover border (150,150,150), the same value as TextBoxBorder.
            get
            {
                // Returned unchanged.
                return fBtnFlatBorder;
            }
        }

        /// <summary>
        /// 按钮选中开始渐变色
        /// </summary>
        public override Color BtnSelectedGradientBegin
        {
            // Selected start (236,244,251) has the same value as BtnPressedGradientBegin, so
            // selected and pressed buttons differ only at the end colour.
            get
            {
                // Start of the selected button gradient.
                return fBtnSelectedGradientBegin;
            }
        }

        /// <summary>
        /// 按钮选中结束渐变色
        /// </summary>
        public override Color BtnSelectedGradientEnd
        {
            // Selected end (183,215,238), lighter than the pressed end (143,192,228).
            get
            {
                // Returned as stored.
                return fBtnSelectedGradientEnd;
            }
        }

        /// <summary>
        /// 按钮按下开始渐变色
        /// </summary>
        public override Color BtnPressedGradientBegin
        {
            // Shares its value with BtnSelectedGradientBegin but has its own field.
            get
            {
                // Start of the pressed button gradient.
                return fBtnPressedGradientBegin;
            }
        }

        /// <summary>
        /// 按钮按下结束渐变色
        /// </summary>
        public override Color BtnPressedGradientEnd
        {
            // Pressed end (143,192,228), the darkest button fill end, marking the pressed state.
            get
            {
                // Fixed value.
                return fBtnPressedGradientEnd;
            }
        }

        /// <summary>
        /// 按钮聚焦开始色
        /// </summary>
        public override Color BtnFocusedBegin
        {
            // Opaque focus colour (72,196,255); BtnFocusedEnd has the same RGB with alpha 80.
            get
            {
                // Start of the focus effect at full opacity.
                return fBtnFocusedBegin;
            }
        }

        /// <summary>
        /// 按钮聚焦结束色
        /// </summary>
        public override Color BtnFocusedEnd
        {
            // Alpha 80 of 255 (about 31%) over the same RGB as the begin colour, so a gradient
            // from begin to end fades the blue out instead of changing hue.
            get
            {
                // Returns the partly transparent colour as stored.
                return fBtnFocusedEnd;
            }
        }

        /// <summary>
        /// only for image button
        /// </summary>
        public override Color BtnAcceptBegin
        {
            // Accept colours run from deep blue (0,112,166) to pale blue (176,230,255).
            get
            {
                // Dark end of the accept colours.
                return fBtnAcceptBegin;
            }
        }

        /// <summary>
        /// only for image button
        /// </summary>
        public override Color BtnAcceptEnd
        {
            // Light end of the accept colours.
            get
            {
                // Returned as stored.
                return fBtnAcceptEnd;
            }
        }

        /// <summary>
        /// 按钮字颜色
        /// </summary>
        public override Color BtnText
        {
            // Black button text.
            get
            {
                // Fixed value.
                return fBtnText;
            }
        }

        /// <summary>
        /// 按钮文字灰色
        /// </summary>
        public override Color BtnDisableText
        {
            // Disabled button text (160,160,160), lighter than the disabled selector text
            // (150,150,150).
            get
            {
                // Returned unchanged.
                return fBtnDisableText;
            }
        }

        /// <summary>
        /// 应用程序按钮渐变色开始
        /// </summary>
        public override Color AppButtonGradientBegin
        {
            // Application button gradient reuses the (227,233,238)→(179,190,209) values in its own
            // fields.
            get
            {
                // Light end of the application button gradient.
                return fAppButtonGradientBegin;
            }
        }

        /// <summary>
        /// 应用程序按钮渐变色结束
        /// </summary>
        public override Color AppButtonGradientEnd
        {
            // Dark end of the application button gradient.
            get
            {
                // Returned as stored.
                return fAppButtonGradientEnd;
            }
        }

        /// <summary>
        /// 应用程序按钮暗色边框
        /// </summary>
        public override Color AppButtonBorderDark
        {
            // Dark border has the same value as AppButtonGradientEnd (179,190,209), so the dark
            // edge merges with the dark end of the fill.
            get
            {
                // Fixed value.
                return fAppButtonBorderDark;
            }
        }

        /// <summary>
        /// 应用程序按钮亮色边框
        /// </summary>
        public override Color AppButtonBorderLight
        {
            // Light border (223,235,253), a bluish white above both gradient ends.
            get
            {
                // Returned unchanged.
                return fAppButtonBorderLight;
            }
        }

        /// <summary>
        /// Image margin colour; Begin and End return equal values, so the margin paints flat.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            // Plain getter for the margin's first colour.
            get
            {
                // Returns (235,238,242), the same as ImageMarginGradientEnd.
                return fImageMarginGradientBegin;
            }
        }

        /// <summary>
        /// Second margin colour, equal to the first.
        /// </summary>
        public override Color ImageMarginGradientEnd
        {
            // Plain getter for the margin's second colour.
            get
            {
                // Returns (235,238,242).
                return fImageMarginGradientEnd;
            }
        }

        /// <summary>
        /// Checked button gradient (255,232,166)→(255,224,130); its start has the same value as
        /// ButtonPressedGradientEnd.
        /// </summary>
        public override Color ButtonCheckedGradientBegin
        {
            // Plain getter for the checked start colour.
            get
            {
                // Returns its own field, not the pressed one.
                return fButtonCheckedGradientBegin;
            }
        }

        /// <summary>
        /// Dark end of the checked gradient.
        /// </summary>
        public override Color ButtonCheckedGradientEnd
        {
            // Plain getter for the checked end colour.
            get
            {
                // Returns (255,224,130).
                return fButtonCheckedGradientEnd;
            }
        }

        /// <summary>
        /// 按钮选中高亮颜色
        /// </summary>
        public override Color ButtonCheckedHighlight
        {
            // Highlight (255,244,210), paler than both checked gradient ends.
            get
            {
                // Fixed value.
                return fButtonCheckedHighlight;
            }
        }

        /// <summary>
        /// 菜子字体灰色
        /// </summary>
        public override Color MenuItemDisableText
        {
            // DimGray, matching AppButtonMenuItemDisableText.
            get
            {
                // Returned as stored.
                return fMenuItemDisableText;
            }
        }

        /// <summary>
        /// 菜子字体
        /// </summary>
        public override Color MenuItemText
        {
            // Black menu text; the application menu uses a blue text colour instead (see
            // AppButtonMenuItemText).
            get
            {
                // Fixed value.
                return fMenuItemText;
            }
        }

        /// <summary>
        /// Text colour for application menu items, a dark blue (37,83,133), unlike the black
        /// MenuItemText.
        /// </summary>
        public override Color AppButtonMenuItemText
        {
            // Plain getter for the application menu text colour.
            get
            {
                // Returns the blue text colour.
                return fAppButtonMenuItemText;
            }
        }

        /// <summary>
        /// 菜单条渐变色开始
        /// </summary>
        public override Color ToolStripGradientLightBegin
        {
            // Light strip variant starts at pure white and ends at (200,208,221), brighter than
            // the normal pair.
            get
            {
                // Start of the light strip gradient.
                return fToolStripGradientLightBegin;
            }
        }

        /// <summary>
        /// 菜单条渐变色结束
        /// </summary>
        public override Color ToolStripGradientLightEnd
        {
            // End of the light strip gradient.
            get
            {
                // Returned as stored.
                return fToolStripGradientLightEnd;
            }
        }

        /// <summary>
        /// 菜子边框
        /// </summary>
        public override Color MenuItemBorder
        {
            // Strong amber (255,204,51) border, much more saturated than MenuBorder (159,174,198).
            get
            {
                // Fixed value.
                return fMenuItemBorder;
            }
        }

        /// <summary>
        /// 按钮背景渐变色结束
        /// </summary>
        public override Color ButtomBackgroundGradientEnd
        {
            // Dark end (172,184,202) of the normal background gradient; the "Linght" variant ends
            // lighter at (188,198,211).
            get
            {
                // Returned unchanged.
                return fButtomBackgroundGradientEnd;
            }
        }

        /// <summary>
        /// 按钮背景渐变色结束
        /// </summary>
        public override Color ButtomLinghtBackgroundGradientEnd
        {
            // The property is spelled "Linght" while the field is spelled "Light"; the getter
            // reads fButtomLightBackgroundGradientEnd.
            get
            {
                // Returns (188,198,211).
                return fButtomLightBackgroundGradientEnd;
            }
        }

        /// <summary>
        /// 按钮背景渐变色开始
        /// </summary>
        public override Color ButtomBackgroundGradientBegin
        {
            // Normal background start (213,219,227), darker than the light variant's start
            // (223,227,234).
            get
            {
                // Fixed value.
                return fButtomBackgroundGradientBegin;
            }
        }

        /// <summary>
        ///  按钮背景渐变色开始
        /// </summary>
        public override Color ButtomLinghtBackgroundGradientBegin
        {
            // Reads fButtomLightBackgroundGradientBegin despite the different spelling of the
            // property name.
            get
            {
                // Returns (223,227,234).
                return fButtomLightBackgroundGradientBegin;
            }
        }

        /// <summary>
        /// 菜子
        /// </summary>
        public override Color Caption
        {
            // Dark caption tone (54,64,73).
            get
            {
                // Returned as stored.
                return fCaption;
            }
        }

        /// <summary>
        /// 菜子标题
        /// </summary>
        public override Color CaptionLight
        {
            // Light caption tone, the shared (179,190,209).
            get
            {
                // Fixed value.
                return fCaptionLight;
            }
        }

        /// <summary>
        /// 菜子背景
        /// </summary>
        public override Color MenuItem
        {
            // Menu item background (223,230,236), a pale blue-grey; the application menu uses
            // white instead.
            get
            {
                // Returned unchanged.
                return fMenuItem;
            }
        }

        /// <summary>
        /// White background for application menu items, contrasting with the blue
        /// AppButtonMenuItemText.
        /// </summary>
        public override Color AppButtonMenuItem
        {
            // Plain getter for the application menu background.
            get
            {
                // Returns white at full opacity.
                return fAppButtonMenuItem;
            }
        }

        /// <summary>
        /// 菜子边框
        /// </summary>
        public override Color MenuBorder
        {
            // Menu border (159,174,198).
            get
            {
                // Fixed value.
                return fMenuBorder;
            }
        }

        /// <summary>
        /// Menu项选中边框色
        /// </summary>
        public override Color ButtonSelectedBorder
        {
            // Reads the same field as ButtonSelectedHighlightBorder, so these two properties
            // always return the same colour.
            get
            {
                // Returns (219,191,117).
                return fButtonSelectedBorder;
            }
        }

        /// <summary>
        /// 按钮分割线颜色
        /// </summary>
        public override Color SeparatorDark
        {
            // Separator dark line (133,151,182), the same value as PanelDisableText.
            get
            {
                // Fixed value.
                return fSeparatorDark;
            }
        }

        /// <summary>
        /// 按钮分割线颜色
        /// </summary>
        public override Color SeparatorLight
        {
            // Color.Transparent has alpha 0, so anything drawn with this colour leaves no mark and
            // only the dark separator line is visible.
            get
            {
                // Returns the fully transparent colour.
                return fSeparatorLight;
            }
        }

        /// <summary>
        /// 工具条渐变色 开始
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            // Normal tool strip gradient starts at (227,233,238).
            get
            {
                // Start of the tool strip gradient.
                return fToolStripGradientBegin;
            }
        }

        /// <summary>
        /// 工具条渐变色 中
        /// </summary>
        public override Color ToolStripGradientMiddle
        {
            // There is no separate middle field; this returns the end colour. A three-stop
            // gradient Begin→Middle→End is therefore (227,233,238)→(179,190,209)→(179,190,209),
            // with the second half flat.
            get
            {
                // Same field as ToolStripGradientEnd; giving the middle its own colour needs a new
                // field.
                return fToolStripGradientEnd;
            }
        }

        /// <summary>
        /// 工具条渐变色 结束
        /// </summary>
        public override Color ToolStripGradientEnd
        {
            // Shared with ToolStripGradientMiddle through the same field, so editing it moves both
            // stops.
            get
            {
                // Returns (179,190,209).
                return fToolStripGradientEnd;
            }
        }

        /// <summary>
        /// 按钮选中开始渐变色
        /// </summary>
        public override Color ButtonSelectedGradientBegin
        {
            // Selected button start (255,249,230); MenuItemSelectedGradientBegin reads this same
            // field.
            get
            {
                // Editing this field also recolours the selected menu item start.
                return fButtonSelectedGradientBegin;
            }
        }

        /// <summary>
        /// 按钮选中结束渐变色
        /// </summary>
        public override Color ButtonSelectedGradientEnd
        {
            // Selected button end (255,228,149), also returned by MenuItemSelectedGradientEnd.
            get
            {
                // Shared field; button and menu selection cannot diverge without adding a field.
                return fButtonSelectedGradientEnd;
            }
        }

        /// <summary>
        /// 按钮按下开始渐变色
        /// </summary>
        public override Color ButtonPressedGradientBegin
        {
            // Pressed start (255,230,151), darker than the selected start, so pressing deepens the
            // highlight.
            get
            {
                // Fixed value.
                return fButtonPressedGradientBegin;
            }
        }

        /// <summary>
        /// 按钮按下结束渐变色
        /// </summary>
        public override Color ButtonPressedGradientEnd
        {
            // Pressed end (255,232,166) is lighter than the pressed start, so the pressed gradient
            // runs light-ward, the reverse of the selected one.
            get
            {
                // Returned as stored.
                return fButtonPressedGradientEnd;
            }
        }

        /// <summary>
        /// 按钮选中边框色
        /// </summary>
        public override Color ButtonSelectedHighlightBorder
        {
            // No field of its own: reuses fButtonSelectedBorder, so it always matches
            // ButtonSelectedBorder.
            get
            {
                // Returns (219,191,117).
                return fButtonSelectedBorder;
            }
        }

        /// <summary>
        /// 按钮菜单选中开始渐变色
        /// </summary>
        public override Color MenuItemSelectedGradientBegin
        {
            // Reuses fButtonSelectedGradientBegin; menu selection looks the same as button
            // selection.
            get
            {
                // Returns (255,249,230), shared with ButtonSelectedGradientBegin.
                return fButtonSelectedGradientBegin;
            }
        }

        /// <summary>
        /// 按钮菜单选中结束渐变色
        /// </summary>
        public override Color MenuItemSelectedGradientEnd
        {
            // Reuses fButtonSelectedGradientEnd, completing the shared selection gradient.
            get
            {
                // Returns (255,228,149), shared with ButtonSelectedGradientEnd.
                return fButtonSelectedGradientEnd;
            }
        }

        #endregion 应用程序按钮，顶部按钮及菜单相关

        #endregion 属性
    }
}
