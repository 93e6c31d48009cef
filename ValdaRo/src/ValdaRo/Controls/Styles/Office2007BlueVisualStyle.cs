/*
 * Supplies one fixed light-blue palette by overriding the color properties of VisualStyleBase, so
 * drawing code that holds the base type gets these colors without knowing the concrete style.
 * Every getter returns a private readonly Color field set by a field initializer, so an instance
 * never changes after construction. Several properties read the same field, so one field edit can
 * recolor more than one element. Many fields hold equal RGB values but stay separate, so editing
 * one of them leaves the others unchanged.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Styles
{   
    public class Office2007BlueVisualStyle : VisualStyleBase
    {
        #region DockingManager

        /// <summary>
        /// Each docking getter returns its own field and has no side effects, so callers can read
        /// it on every paint without caching.
        /// </summary>
        public override Color DockingDocumentGlyf
        {
            get { return fDockingDocumentGlyf; }
        }

        /// <summary>
        /// The disabled glyph color (240, 240, 240) is far lighter than the normal glyph (50, 50,
        /// 50), so a disabled glyph nearly blends into a light background.
        /// </summary>
        public override Color DockingDocumentDisableGlyf
        {
            get { return fDockingDocumentDisableGlyf; }
        }

        /// <summary>
        /// Hot tab colors are split between this property and TabHot further down, and each reads
        /// its own field, so the two can be tuned separately.
        /// </summary>
        public override Color TabTransparentHot
        {
            get { return fTabTransparentHot; }
        }

        /// <summary>
        /// The hatch and the plain strip currently hold equal RGB (140, 189, 255) in two separate
        /// fields, so a hatch drawn over the strip stays invisible until one of them is changed.
        /// </summary>
        public override Color DockingStripHatch
        {
            get { return fDockingStripHatch; }
        }

        public override Color DockingStrip
        {
            get { return fDockingStrip; }
        }

        public override Color DockingStripText
        {
            get { return fDockingStripText; }
        }

        public override Color DockingStripSelectedText
        {
            get { return fDockingStripSelectedText; }
        }

        public override Color DockingFormBorder
        {
            get { return fDockingFormBorder; }
        }

        /// <summary>
        /// List item borders come in three states (selected, inactive, focused). Each state reads
        /// its own field, so adjusting one state's border leaves the others alone.
        /// </summary>
        public override Color ListItemSelectedBorder
        {
            get { return fListItemSelectedBorder; }
        }

        public override Color ListItemInactiveBorder
        {
            get { return fListItemInactiveBorder; }
        }

        public override Color ListItemFocusedBorder
        {
            get { return fListItemFocusedBorder; }
        }

        /// <summary>
        /// These six getters form three begin/end gradient pairs, one for each list item state.
        /// Swapping a begin and an end field reverses the direction of the fill.
        /// </summary>
        public override Color ListItemInactiveGradiendBegin
        {
            get { return fListItemInactiveGradiendBegin; }
        }

        public override Color ListItemInactiveGradiendEnd
        {
            get { return fListItemInactiveGradiendEnd; }
        }

        public override Color ListItemSelectedGradiendBegin
        {
            get { return fListItemSelectedGradiendBegin; }
        }

        public override Color ListItemSelectedGradiendEnd
        {
            get { return fListItemSelectedGradiendEnd; }
        }

        public override Color ListItemFocusedGradiendBegin
        {
            get { return fListItemFocusedGradiendBegin; }
        }

        public override Color ListItemFocusedGradiendEnd
        {
            get { return fListItemFocusedGradiendEnd; }
        }

       

        #endregion

        #region ControlsRM

        /// <summary>
        /// The selected text box border is the same orange RGB (252, 151, 61) as the start of the
        /// pressed toolbar button gradient, but it is stored in its own field.
        /// </summary>
        public override Color TextBoxBorder
        {
            get { return fTextBoxBorder; }
        }

        public override Color TextBoxSelectedBorder
        {
            get { return fTextBoxSelectedBorder; }
        }

        /// <summary>
        /// Hint border, gradient and text are read independently. The gradient runs from white to
        /// (174, 201, 236).
        /// </summary>
        public override Color HintBorder
        {
            get { return fHintBorder; }
        }

        public override Color HintGradientBegin
        {
            get { return fHintGradientBegin; }
        }

        public override Color HintGradientEnd
        {
            get { return fHintGradientEnd; }
        }

        public override Color HintText
        {
            get { return fHintText; }
        }

        /// <summary>
        /// The progress bar gradient ends on the same RGB (152, 186, 230) as the toolbar gradient
        /// end, in a separate field, so the two stay matched only as long as both literals are kept
        /// equal.
        /// </summary>
        public override Color ProgressBarBorder
        {
            get { return fProgressBarBorder; }
        }

        public override Color ProgressBarGradientBegin
        {
            get { return fProgressBarGradientBegin; }
        }

        public override Color ProgressBarGradientEnd
        {
            get { return fProgressBarGradientEnd; }
        }

        /// <summary>
        /// The Chrb getters come in normal and disabled pairs for border, gradient start, gradient
        /// end, glyph and text, plus selected and pressed sets. A caller picks the pair that
        /// matches the control state.
        /// </summary>
        public override Color ChrbBorder
        {
            get { return fChrbBorder; }
        }

        public override Color ChrbDisableBorder
        {
            get { return fChrbDisableBorder; }
        }

        public override Color ChrbGradientBegin
        {
            get { return fChrbGradientBegin; }
        }

        public override Color ChrbDisableGradientBegin
        {
            get { return fChrbDisableGradientBegin; }
        }

        public override Color ChrbGradientEnd
        {
            get { return fChrbGradientEnd; }
        }

        /// <summary>
        /// This getter returns a system color instead of a fixed RGB, so the disabled gradient's
        /// end color follows the Windows color settings while every other Chrb color stays fixed.
        /// </summary>
        public override Color ChrbDisableGradientEnd
        {
            get { return fChrbDisableGradientEnd; }
        }

        public override Color ChrbGlyf
        {
            get { return fChrbGlyf; }
        }

        public override Color ChrbDisableGlyf
        {
            get { return fChrbDisableGlyf; }
        }

        /// <summary>
        /// The selected gradient ends on (255, 255, 222), which is the RGB the pressed gradient
        /// starts from, so the two states visually continue each other.
        /// </summary>
        public override Color ChrbSelectedGradientBegin
        {
            get { return fChrbSelectedGradientBegin; }
        }

        public override Color ChrbSelectedGradientEnd
        {
            get { return fChrbSelectedGradientEnd; }
        }

        public override Color ChrbSelectedBorder
        {
            get { return fChrbSelectedBorder; }
        }

        public override Color ChrbPressedGradientBegin
        {
            get { return fChrbPressedGradientBegin; }
        }

        public override Color ChrbPressedGradientEnd
        {
            get { return fChrbPressedGradientEnd; }
        }

        public override Color ChrbPressedBorder
        {
            get { return fChrbPressedBorder; }
        }

        public override Color ChrbText
        {
            get { return fChrbText; }
        }

        public override Color ChrbDisableText
        {
            get { return fChrbDisableText; }
        }

        /// <summary>
        /// ContentPanel and the panel colors below are independent fields. The panel border (0, 45,
        /// 150) is much darker than its gradient ends.
        /// </summary>
        public override Color ContentPanel
        {
            get { return fContentPanel; }
        }

        public override Color PanelBorder
        {
            get { return fPanelBorder; }
        }

        public override Color PanelGradientBegin
        {
            get { return fPanelGradientBegin; }
        }

        public override Color PanelGradientEnd
        {
            get { return fPanelGradientEnd; }
        }

        public override Color PanelDisableText
        {
            get { return fPanelDisableText; }
        }

        public override Color PanelText
        {
            get { return fPanelText; }
        }

        /// <summary>
        /// The active header gradient starts at White and ends at (255, 224, 183), the same RGB as
        /// the start of the selected toolbar button gradient. The inactive header uses blue tones
        /// instead.
        /// </summary>
        public override Color PanelHeaderActiveGradientBegin
        {
            get { return fPanelHeaderActiveGradientBegin; }
        }

        public override Color PanelHeaderActiveGradientEnd
        {
            get { return fPanelHeaderActiveGradientEnd; }
        }

        public override Color PanelHeaderDeactiveGradientBegin
        {
            get { return fPanelHeaderDeactiveGradientBegin; }
        }

        public override Color PanelHeaderDeactiveGradientEnd
        {
            get { return fPanelHeaderDeactiveGradientEnd; }
        }

        public override Color PanelHeaderActiveCaption
        {
            get { return fPanelHeaderActiveCaption; }
        }

        public override Color PanelHeaderDeactiveCaption
        {
            get { return fPanelHeaderDeactiveCaption; }
        }

        public override Color PanelHeaderActiveGlyf
        {
            get { return fPanelHeaderActiveGlyf; }
        }

        public override Color PanelHeaderDeactiveGlyf
        {
            get { return fPanelHeaderDeactiveGlyf; }
        }

        /// <summary>
        /// Both focused tab gradient fields are White, so a gradient between them draws as a solid
        /// white fill.
        /// </summary>
        public override Color TabFocusedGradientBegin
        {
            get { return fTabFocusedGradientBegin; }
        }

        public override Color TabFocusedGradientEnd
        {
            get { return fTabFocusedGradientEnd; }
        }

        public override Color TabHot
        {
            get { return fTabHot; }
        }

        /// <summary>
        /// The app button menu's disabled text shares the DimGray value used for ordinary menu
        /// items, but reads its own field.
        /// </summary>
        public override Color AppButtonMenuItemDisableText
        {
            get { return fAppButtonMenuItemDisableText; }
        }

        /// <summary>
        /// The Btn getters serve a separate gray-and-blue button scheme, apart from the orange
        /// Button* toolbar colors in the Common region. Changing one scheme leaves the other
        /// unchanged.
        /// </summary>
        public override Color BtnGradientBegin
        {
            get { return fBtnGradientBegin; }
        }

        public override Color BtnGradientEnd
        {
            get { return fBtnGradientEnd; }
        }

        public override Color BtnBorder
        {
            get { return fBtnBorder; }
        }

        public override Color BtnFlatBorder
        {
            get { return fBtnFlatBorder; }
        }

        public override Color BtnSelectedGradientBegin
        {
            get { return fBtnSelectedGradientBegin; }
        }

        public override Color BtnSelectedGradientEnd
        {
            get { return fBtnSelectedGradientEnd; }
        }

        public override Color BtnPressedGradientBegin
        {
            get { return fBtnPressedGradientBegin; }
        }

        public override Color BtnPressedGradientEnd
        {
            get {return fBtnPressedGradientEnd;}
        }

        /// <summary>
        /// The focus pair runs from opaque (72, 196, 255) to the same RGB at alpha 80, so a focus
        /// gradient fades toward about 31% opacity (80/255) instead of changing hue.
        /// </summary>
        public override Color BtnFocusedBegin
        {
            get { return fBtnFocusedBegin; }
        }

        public override Color BtnFocusedEnd
        {
            get { return fBtnFocusedEnd; }
        }

        /// <summary>
        /// The accept gradient runs from the dark (0, 112, 166) to the light (176, 230, 255).
        /// </summary>
        public override Color BtnAcceptBegin
        {
            get { return fBtnAcceptBegin; }
        }

        public override Color BtnAcceptEnd
        {
            get { return fBtnAcceptEnd; }
        }

        public override Color BtnText
        {
            get { return fBtnText; }
        }

        public override Color BtnDisableText
        {
            get { return fBtnDisableText; }
        }
        #endregion

        #region Common
        

        /// <summary>
        /// App button gradient and border getters read four independent fields. The dark and light
        /// border values let the caller draw a two-tone edge.
        /// </summary>
        public override Color AppButtonGradientBegin
        {
            get { return fAppButtonGradientBegin; }
        }

        public override Color AppButtonGradientEnd
        {
            get { return fAppButtonGradientEnd; }
        }

        public override Color AppButtonBorderDark
        {
            get { return fAppButtonBorderDark; }
        }

        public override Color AppButtonBorderLight
        {
            get { return fAppButtonBorderLight; }
        }

        /// <summary>
        /// Both image margin fields hold (233, 238, 238), so a gradient drawn between them is flat.
        /// </summary>
        public override Color ImageMarginGradientBegin
        {
            get { return fImageMarginGradientBegin; }
        }

        public override Color ImageMarginGradientEnd
        {
            get { return fImageMarginGradientEnd; }
        }

        /// <summary>
        /// The checked gradient runs from (255, 184, 113) to (255, 183, 91), with a stronger orange
        /// (255, 143, 32) as the highlight.
        /// </summary>
        public override Color ButtonCheckedGradientBegin
        {
            get { return fButtonCheckedGradientBegin; }
        }

        public override Color ButtonCheckedGradientEnd
        {
            get { return fButtonCheckedGradientEnd; }
        }

        public override Color ButtonCheckedHighlight
        {
            get { return fButtonCheckedHighlight; }
        }        
        public override Color MenuItemDisableText
        {
            get { return fMenuItemDisableText; }
        }

        public override Color MenuItemText
        {
            get { return fMenuItemText; }
        }

        /// <summary>
        /// The text color here is built with FromArgb(0, 0, 0), not Color.Black. It draws
        /// identically, but System.Drawing.Color equality also compares known-color identity, so it
        /// does not compare equal to Color.Black.
        /// </summary>
        public override Color AppButtonMenuItemText
        {
            get { return fAppButtonMenuItemText; }
        }     

        public override Color ToolStripGradientLightBegin
        {
            get { return fToolStripGradientLightBegin; }
        }

        public override Color ToolStripGradientLightEnd
        {
            get { return fToolStripGradientLightEnd; }
        }               

        public override Color MenuItemBorder
        {
            get { return fMenuItemBorder; }
        }

        /// <summary>
        /// The Buttom* getters return the fButtom* fields, and the two "Linght" getters return the
        /// fields spelled "Light". Keep these pairings intact when renaming.
        /// </summary>
        public override Color ButtomBackgroundGradientEnd
        {
            get { return fButtomBackgroundGradientEnd; }
        }

        /// <summary>
        /// Begin and end of both background pairs hold equal RGB, (222, 236, 255) and (232, 241,
        /// 255), so each pair paints a solid fill.
        /// </summary>
        public override Color ButtomLinghtBackgroundGradientEnd
        {
            get { return fButtomLightBackgroundGradientEnd; }
        }

        public override Color ButtomBackgroundGradientBegin
        {
            get { return fButtomBackgroundGradientBegin; }
        }

        public override Color ButtomLinghtBackgroundGradientBegin
        {
            get { return fButtomLightBackgroundGradientBegin; }
        }

        /// <summary>
        /// Caption is opaque black. CaptionLight is a pale blue (173, 201, 231).
        /// </summary>
        public override Color Caption
        {
            get { return fCaption; }
        }

        public override Color CaptionLight
        {
            get { return fCaptionLight; }
        }

        public override Color MenuItem
        {
            get { return fMenuItem; }
        }

        public override Color AppButtonMenuItem
        {
            get { return fAppButtonMenuItem; }
        }

        public override Color MenuBorder
        {
            get { return fMenuBorder; }
        }

        public override Color ButtonSelectedBorder
        {
            get { return fButtonSelectedBorder; }
        }

        /// <summary>
        /// The dark separator reuses the menu border RGB (154, 198, 255), and the light separator
        /// reuses the menu item background RGB (250, 250, 250). Both are stored in separate fields.
        /// </summary>
        public override Color SeparatorDark
        {
            get { return fSeparatorDark; }
        }

        public override Color SeparatorLight
        {
            get { return fSeparatorLight; }
        }

        /// <summary>
        /// The toolbar gradient runs from (227, 239, 255) to (152, 186, 230). The Light variants
        /// above use a brighter pair.
        /// </summary>
        public override Color ToolStripGradientBegin
        {
            get { return fToolStripGradientBegin; }
        }

        public override Color ToolStripGradientMiddle
        {
            get { return fToolStripGradientEnd; }
        }

        public override Color ToolStripGradientEnd
        {
            get { return fToolStripGradientEnd; }
        }

        public override Color ButtonSelectedGradientBegin
        {
            get { return fButtonSelectedGradientBegin; }
        }

        public override Color ButtonSelectedGradientEnd
        {
            get { return fButtonSelectedGradientEnd; }
        }

        public override Color ButtonPressedGradientBegin
        {
            get { return fButtonPressedGradientBegin; }
        }

        public override Color ButtonPressedGradientEnd
        {
            get { return fButtonPressedGradientEnd; }
        }

        /// <summary>
        /// This getter reads fButtonSelectedBorder, the same field as ButtonSelectedBorder, so both
        /// always return (247, 163, 70).
        /// </summary>
        public override Color ButtonSelectedHighlightBorder
        {
            get { return fButtonSelectedBorder; }
        }

        /// <summary>
        /// The menu item selection gradient reads the toolbar button selection fields, so editing
        /// fButtonSelectedGradientBegin or End recolors both menus and toolbar buttons.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin
        {
            get { return fButtonSelectedGradientBegin; }
        }

        public override Color MenuItemSelectedGradientEnd
        {
            get { return fButtonSelectedGradientEnd; }
        }
        #endregion

        /// <summary>
        /// Instance field initializers run before the base class constructor body, so these colors
        /// are already set if VisualStyleBase reads the overrides while it is being constructed.
        /// The three-argument FromArgb always gives alpha 255.
        /// </summary>
        private readonly Color fToolStripGradientBegin = Color.FromArgb(227, 239, 255);
        private readonly Color fToolStripGradientEnd = Color.FromArgb(152, 186, 230);

        private readonly Color fToolStripGradientLightBegin = Color.FromArgb(234, 243, 255);
        private readonly Color fToolStripGradientLightEnd = Color.FromArgb(174, 208, 255);

        private readonly Color fSeparatorDark = Color.FromArgb(154, 198, 255);
        private readonly Color fSeparatorLight = Color.FromArgb(250, 250, 250);      

        /// <summary>
        /// The selection gradient (255, 224, 183) to (255, 217, 166) and the border (247, 163, 70)
        /// are each read by two getters, so these fields drive toolbar buttons and menu items
        /// together.
        /// </summary>
        private readonly Color fButtonSelectedGradientBegin = Color.FromArgb(255, 224, 183);
        private readonly Color fButtonSelectedGradientEnd = Color.FromArgb(255, 217, 166);
        private readonly Color fButtonSelectedBorder = Color.FromArgb(247, 163, 70);

        /// <summary>
        /// The pressed gradient ends on the same RGB as the selected gradient end, so a pressed
        /// button differs from a selected one only at its starting edge (252, 151, 61).
        /// </summary>
        private readonly Color fButtonPressedGradientBegin = Color.FromArgb(252, 151, 61);
        private readonly Color fButtonPressedGradientEnd = Color.FromArgb(255, 217, 166);

        private readonly Color fButtonCheckedGradientBegin = Color.FromArgb(255, 184, 113);
        private readonly Color fButtonCheckedGradientEnd = Color.FromArgb(255, 183, 91);
        private readonly Color fButtonCheckedHighlight = Color.FromArgb(255, 143, 32);

        /// <summary>
        /// The menu border and the dark separator hold equal RGB. The menu item border matches the
        /// button selection border, but neither is tied to the other by reference.
        /// </summary>
        private readonly Color fMenuBorder = Color.FromArgb(154, 198, 255);
        private readonly Color fMenuItem = Color.FromArgb(250, 250, 250);
        private readonly Color fMenuItemText = Color.Black;
        private readonly Color fMenuItemDisableText = Color.DimGray;
        private readonly Color fMenuItemBorder = Color.FromArgb(247, 163, 70);

        private readonly Color fImageMarginGradientBegin = Color.FromArgb(233, 238, 238);
        private readonly Color fImageMarginGradientEnd = Color.FromArgb(233, 238, 238);

        private readonly Color fCaption = Color.Black;
        private readonly Color fCaptionLight = Color.FromArgb(173, 201, 231);

        /// <summary>
        /// Equal begin and end values here give the bottom background a flat color despite the
        /// gradient properties.
        /// </summary>
        private readonly Color fButtomBackgroundGradientBegin = Color.FromArgb(222, 236, 255);
        private readonly Color fButtomBackgroundGradientEnd = Color.FromArgb(222, 236, 255);

        private readonly Color fButtomLightBackgroundGradientBegin = Color.FromArgb(232, 241, 255);
        private readonly Color fButtomLightBackgroundGradientEnd = Color.FromArgb(232, 241, 255);

        private readonly Color fAppButtonGradientBegin = Color.FromArgb(231, 239, 254);
        private readonly Color fAppButtonGradientEnd = Color.FromArgb(135, 179, 252);
        private readonly Color fAppButtonBorderDark = Color.FromArgb(179, 190, 209);
        private readonly Color fAppButtonBorderLight = Color.FromArgb(223, 235, 253);

        private readonly Color fAppButtonMenuItem = Color.White;
        private readonly Color fAppButtonMenuItemText = Color.FromArgb(0, 0, 0);
        private readonly Color fAppButtonMenuItemDisableText = Color.DimGray;

        /// <summary>
        /// The Btn scheme uses neutral grays for its normal state and blue tints for selected and
        /// pressed. Selected and pressed start from the same (236, 244, 251) and differ only at
        /// their end colors.
        /// </summary>
        private readonly Color fBtnGradientBegin = Color.FromArgb(240, 240, 240);
        private readonly Color fBtnGradientEnd = Color.FromArgb(200, 200, 200);
        private readonly Color fBtnBorder = Color.DimGray;
        private readonly Color fBtnFlatBorder = Color.FromArgb(150, 150, 150);

        private readonly Color fBtnSelectedGradientBegin = Color.FromArgb(236, 244, 251);
        private readonly Color fBtnSelectedGradientEnd = Color.FromArgb(183, 215, 238);

        private readonly Color fBtnPressedGradientBegin = Color.FromArgb(236, 244, 251);
        private readonly Color fBtnPressedGradientEnd = Color.FromArgb(143, 192, 228);

        private readonly Color fBtnFocusedBegin = Color.FromArgb(72, 196, 255);
        /// <summary>
        /// The four-argument FromArgb puts alpha first, so this field is the focus start color at
        /// alpha 80, not a different hue.
        /// </summary>
        private readonly Color fBtnFocusedEnd = Color.FromArgb(80, 72, 196, 255);

        private readonly Color fBtnAcceptBegin = Color.FromArgb(0, 112, 166);
        private readonly Color fBtnAcceptEnd = Color.FromArgb(176, 230, 255);

        private readonly Color fBtnText = Color.Black;        
        private readonly Color fBtnDisableText = Color.FromArgb(160, 160, 160);

        private readonly Color fContentPanel = Color.FromArgb(191, 219, 255);

        /// <summary>
        /// The panel text is Black, and the disabled panel text (133, 151, 182) is a muted blue,
        /// not a gray.
        /// </summary>
        private readonly Color fPanelBorder = Color.FromArgb(0, 45, 150);
        private readonly Color fPanelGradientBegin = Color.FromArgb(236, 244, 255);
        private readonly Color fPanelGradientEnd = Color.FromArgb(168, 196, 234);
        private readonly Color fPanelText = Color.Black;
        private readonly Color fPanelDisableText = Color.FromArgb(133, 151, 182);

        /// <summary>
        /// The active header uses warm colors and the inactive header uses blues. Both header
        /// captions are Black, so only the glyph color (Black vs 70, 70, 70) tells the two states
        /// apart in text.
        /// </summary>
        private readonly Color fPanelHeaderActiveGradientBegin = Color.White;
        private readonly Color fPanelHeaderActiveGradientEnd = Color.FromArgb(255, 224, 183);

        private readonly Color fPanelHeaderDeactiveGradientBegin = Color.FromArgb(222, 236, 255);
        private readonly Color fPanelHeaderDeactiveGradientEnd = Color.FromArgb(177, 211, 255);

        private readonly Color fPanelHeaderActiveCaption = Color.Black;
        private readonly Color fPanelHeaderDeactiveCaption = Color.Black;

        private readonly Color fPanelHeaderActiveGlyf = Color.Black;
        private readonly Color fPanelHeaderDeactiveGlyf = Color.FromArgb(70, 70, 70);

        /// <summary>
        /// TabHot (206, 227, 255) and TabTransparentHot (193, 220, 255) are close but separate
        /// blues.
        /// </summary>
        private readonly Color fTabFocusedGradientBegin = Color.White;
        private readonly Color fTabFocusedGradientEnd = Color.White;
        private readonly Color fTabHot = Color.FromArgb(206, 227, 255);
        private readonly Color fTabTransparentHot = Color.FromArgb(193, 220, 255);


        /// <summary>
        /// The disabled Chrb colors are grays that end at the system control color. The enabled
        /// colors are blues, with warm tones for the selected and pressed fills.
        /// </summary>
        private readonly Color fChrbBorder = Color.FromArgb(98, 151, 210);
        private readonly Color fChrbDisableBorder = Color.FromArgb(140, 140, 140);

        private readonly Color fChrbGradientBegin = Color.FromArgb(240, 247, 255);
        private readonly Color fChrbDisableGradientBegin = Color.FromArgb(220, 220, 220);

        private readonly Color fChrbGradientEnd = Color.FromArgb(176, 202, 236);
        /// <summary>
        /// SystemColors.Control is a known system color, so its value depends on the running
        /// system's settings rather than on this file.
        /// </summary>
        private readonly Color fChrbDisableGradientEnd = SystemColors.Control;        

        private readonly Color fChrbGlyf = Color.FromArgb(65, 92, 131);
        private readonly Color fChrbDisableGlyf = Color.FromArgb(140, 140, 140);

        private readonly Color fChrbSelectedGradientBegin = Color.FromArgb(255, 255, 255);
        private readonly Color fChrbSelectedGradientEnd = Color.FromArgb(255, 255, 222);
        private readonly Color fChrbSelectedBorder = Color.FromArgb(68, 132, 202);

        private readonly Color fChrbPressedGradientBegin = Color.FromArgb(255, 255, 222);
        private readonly Color fChrbPressedGradientEnd = Color.FromArgb(255, 203, 136);
        private readonly Color fChrbPressedBorder = Color.FromArgb(56, 122, 194);

        private readonly Color fChrbText = Color.Black;
        private readonly Color fChrbDisableText = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// The progress bar fades from white to the toolbar gradient end RGB, framed by (132, 171,
        /// 225).
        /// </summary>
        private readonly Color fProgressBarGradientBegin = Color.FromArgb(255, 255, 255);
        private readonly Color fProgressBarGradientEnd = Color.FromArgb(152, 186, 230);
        private readonly Color fProgressBarBorder = Color.FromArgb(132, 171, 225);

        private readonly Color fHintBorder = Color.FromArgb(134, 134, 134);
        private readonly Color fHintGradientBegin = Color.FromArgb(255, 255, 255);
        private readonly Color fHintGradientEnd = Color.FromArgb(174, 201, 236);
        private readonly Color fHintText = Color.Black;

        private readonly Color fTextBoxBorder = Color.FromArgb(150, 150, 150);
        private readonly Color fTextBoxSelectedBorder = Color.FromArgb(252, 151, 61);

        /// <summary>
        /// The docking strip and its hatch hold equal RGB. Both strip text colors are Black, so
        /// selection on the strip does not change the text color.
        /// </summary>
        private readonly Color fDockingFormBorder = Color.FromArgb(106, 170, 255);
        private readonly Color fDockingStrip = Color.FromArgb(140, 189, 255);
        private readonly Color fDockingStripHatch = Color.FromArgb(140, 189, 255);
        private readonly Color fDockingStripText = Color.Black;
        private readonly Color fDockingStripSelectedText = Color.Black;
        private readonly Color fDockingDocumentGlyf = Color.FromArgb(50, 50, 50);
        private readonly Color fDockingDocumentDisableGlyf = Color.FromArgb(240, 240, 240);

        /// <summary>
        /// The inactive list items use light grays. The selected and focused list items use warm
        /// tints, and the focused pair repeats the button selection gradient values.
        /// </summary>
        private readonly Color fListItemInactiveGradiendBegin = Color.FromArgb(245, 245, 245);
        private readonly Color fListItemInactiveGradiendEnd = Color.FromArgb(230, 230, 230);

        private readonly Color fListItemSelectedGradiendBegin = Color.FromArgb(255, 234, 206);
        private readonly Color fListItemSelectedGradiendEnd = Color.FromArgb(255, 228, 193);

        private readonly Color fListItemFocusedGradiendBegin = Color.FromArgb(255, 224, 183);
        private readonly Color fListItemFocusedGradiendEnd = Color.FromArgb(255, 217, 166);

        /// <summary>
        /// The focused list border equals the button selection border RGB (247, 163, 70). The
        /// selected border (250, 189, 122) is a lighter orange, and the inactive border is gray.
        /// </summary>
        private readonly Color fListItemInactiveBorder = Color.FromArgb(220, 220, 220);
        private readonly Color fListItemFocusedBorder = Color.FromArgb(247, 163, 70);
        private readonly Color fListItemSelectedBorder = Color.FromArgb(250, 189, 122);       
    }
}
