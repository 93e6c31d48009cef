/*
 * Supplies a blue-toned palette to rendering code by overriding the Color properties of
 * VisualStyleBase. Each color lives in a private readonly field that is set when the instance is
 * built. Each override returns one of those fields with no computation, so an instance never
 * changes after construction, and properties can be read in any order without side effects. The
 * three-argument Color.FromArgb calls give fully opaque colors, and one field uses the
 * four-argument form to add transparency. A few properties return the same field, so editing that
 * field changes every property that reads it.
 */
using System.Drawing;

namespace ValdaRo.Controls.Styles
{
    /// <summary>
    /// The class holds no logic beyond field lookups. To expose a new color, declare a readonly
    /// field and override the matching member of VisualStyleBase with a getter that returns it.
    /// </summary>
    public class Office2010BlueVisualStyle : VisualStyleBase
    {
        /// <summary>
        /// fToolStripGradientEnd is read by both ToolStripGradientMiddle and ToolStripGradientEnd,
        /// so this one value sets two properties. The same RGB pair appears again in the
        /// app-button, Chrb, and progress-bar fields, but those are separate fields, so editing
        /// this pair leaves them unchanged.
        /// </summary>
        private readonly Color fToolStripGradientBegin = Color.FromArgb(227, 239, 252);
        private readonly Color fToolStripGradientEnd = Color.FromArgb(171, 197, 220);

        /// <summary>
        /// The light variant raises every channel slightly above the plain toolstrip pair. For
        /// example, the begin color has red 234 against 227 and blue 255 against 252.
        /// </summary>
        private readonly Color fToolStripGradientLightBegin = Color.FromArgb(234, 243, 255);
        private readonly Color fToolStripGradientLightEnd = Color.FromArgb(198, 216, 232);

        /// <summary>
        /// The separator pair is a mid gray (200 in each channel) and a near-white (250 in each
        /// channel), kept as two fields so each can be returned by its own property.
        /// </summary>
        private readonly Color fSeparatorDark = Color.FromArgb(200, 200, 200);
        private readonly Color fSeparatorLight = Color.FromArgb(250, 250, 250);

        /// <summary>
        /// These three fields style both buttons and menu items. The gradient pair is also returned
        /// by MenuItemSelectedGradientBegin and MenuItemSelectedGradientEnd, and the border is also
        /// returned by ButtonSelectedHighlightBorder.
        /// </summary>
        private readonly Color fButtonSelectedGradientBegin = Color.FromArgb(254, 252, 223);
        private readonly Color fButtonSelectedGradientEnd = Color.FromArgb(255, 215, 94);
        private readonly Color fButtonSelectedBorder = Color.FromArgb(214, 175, 105);

        /// <summary>
        /// The pressed gradient ends on the same value as fButtonCheckedGradientEnd, (255, 141, 5).
        /// The two are still separate fields, so keep them in step by hand if they should match.
        /// </summary>
        private readonly Color fButtonPressedGradientBegin = Color.FromArgb(255, 225, 136);
        private readonly Color fButtonPressedGradientEnd = Color.FromArgb(255, 141, 5);

        /// <summary>
        /// The checked begin color equals fButtonSelectedGradientBegin, and the checked highlight
        /// equals fButtonSelectedGradientEnd. Because these are copies rather than shared fields, a
        /// change to the selected colors does not carry over here.
        /// </summary>
        private readonly Color fButtonCheckedGradientBegin = Color.FromArgb(254, 252, 223);
        private readonly Color fButtonCheckedGradientEnd = Color.FromArgb(255, 141, 5);
        private readonly Color fButtonCheckedHighlight = Color.FromArgb(255, 215, 94);

        /// <summary>
        /// The menu border is a mid gray (134 in each channel) and the menu item background is
        /// near-white (250 in each channel).
        /// </summary>
        private readonly Color fMenuBorder = Color.FromArgb(134, 134, 134);
        private readonly Color fMenuItem = Color.FromArgb(250, 250, 250);

        /// <summary>
        /// The value (0, 21, 110) is repeated in the caption, app-button text, panel-header
        /// caption, Chrb text, and docking-strip text fields. Each copy is independent.
        /// </summary>
        private readonly Color fMenuItemText = Color.FromArgb(0, 21, 110);
        /// <summary>
        /// Color.DimGray is a named constant, not a system color, so this value is the same on
        /// every machine. fAppButtonMenuItemDisableText uses the same constant.
        /// </summary>
        private readonly Color fMenuItemDisableText = Color.DimGray;
        private readonly Color fMenuItemBorder = Color.FromArgb(218, 198, 163);

        /// <summary>
        /// Both ends of the image margin pair are the identical value (233, 238, 238), so the
        /// margin shows no change in color between begin and end.
        /// </summary>
        private readonly Color fImageMarginGradientBegin = Color.FromArgb(233, 238, 238);
        private readonly Color fImageMarginGradientEnd = Color.FromArgb(233, 238, 238);

        /// <summary>
        /// The caption uses the dark text value, and the light caption uses a pale blue.
        /// </summary>
        private readonly Color fCaption = Color.FromArgb(0, 21, 110);
        private readonly Color fCaptionLight = Color.FromArgb(173, 201, 231);
        
        /// <summary>
        /// These fields are exposed through properties spelled ButtomBackgroundGradient... and
        /// ButtomLinghtBackgroundGradient.... The field names differ from the property names, so
        /// search by the field name when tracing where a value comes from.
        /// </summary>
        private readonly Color fButtomBackgroundGradientBegin = Color.FromArgb(220, 234, 248);
        private readonly Color fButtomBackgroundGradientEnd = Color.FromArgb(193, 217, 241);

        private readonly Color fButtomLightBackgroundGradientBegin = Color.FromArgb(227, 238, 249);
        private readonly Color fButtomLightBackgroundGradientEnd = Color.FromArgb(201, 225, 244);

        /// <summary>
        /// The app-button gradient repeats the toolstrip pair. Its border pair runs from the darker
        /// (179, 190, 209) to the lighter (223, 235, 253).
        /// </summary>
        private readonly Color fAppButtonGradientBegin = Color.FromArgb(227, 239, 252);
        private readonly Color fAppButtonGradientEnd = Color.FromArgb(171, 197, 220);
        private readonly Color fAppButtonBorderDark = Color.FromArgb(179, 190, 209);
        private readonly Color fAppButtonBorderLight = Color.FromArgb(223, 235, 253);

        /// <summary>
        /// The app-button menu item background is pure white, while ordinary menu items use
        /// fMenuItem at 250.
        /// </summary>
        private readonly Color fAppButtonMenuItem = Color.White;
        private readonly Color fAppButtonMenuItemText = Color.FromArgb(0, 21, 110);
        private readonly Color fAppButtonMenuItemDisableText = Color.DimGray;

        /// <summary>
        /// Plain buttons use a neutral gray gradient from 240 to 200 in each channel, edged with
        /// DimGray. Flat buttons get their own border, fBtnFlatBorder, at 150.
        /// </summary>
        private readonly Color fBtnGradientBegin = Color.FromArgb(240, 240, 240);
        private readonly Color fBtnGradientEnd = Color.FromArgb(200, 200, 200);
        private readonly Color fBtnBorder = Color.DimGray;
        
        private readonly Color fBtnFlatBorder = Color.FromArgb(150, 150, 150);

        /// <summary>
        /// The selected and pressed states share the begin color (236, 244, 251) and differ only at
        /// the end. The pressed end (143, 192, 228) is darker than the selected end (183, 215,
        /// 238).
        /// </summary>
        private readonly Color fBtnSelectedGradientBegin = Color.FromArgb(236, 244, 251);
        private readonly Color fBtnSelectedGradientEnd = Color.FromArgb(183, 215, 238);

        private readonly Color fBtnPressedGradientBegin = Color.FromArgb(236, 244, 251);
        private readonly Color fBtnPressedGradientEnd = Color.FromArgb(143, 192, 228);

        /// <summary>
        /// The begin color is opaque because the three-argument form sets alpha to 255. The end
        /// color keeps the same RGB but uses alpha 80, so it carries about 31 percent opacity (80 /
        /// 255 ≈ 0.31) and lets the background show through.
        /// </summary>
        private readonly Color fBtnFocusedBegin = Color.FromArgb(72, 196, 255);
        private readonly Color fBtnFocusedEnd = Color.FromArgb(80, 72, 196, 255);

        /// <summary>
        /// The accept pair runs from a dark blue (0, 112, 166) to a light blue (176, 230, 255), the
        /// widest spread among the button gradients.
        /// </summary>
        private readonly Color fBtnAcceptBegin = Color.FromArgb(0, 112, 166);
        private readonly Color fBtnAcceptEnd = Color.FromArgb(176, 230, 255);

        /// <summary>
        /// Enabled button text is black, and disabled text is a gray of 160 in each channel.
        /// </summary>
        private readonly Color fBtnText = Color.Black;
        private readonly Color fBtnDisableText = Color.FromArgb(160, 160, 160);
        

        private readonly Color fContentPanel = Color.FromArgb(168, 191, 213);

        /// <summary>
        /// The panel border value (132, 171, 225) is repeated in fProgressBarBorder and
        /// fHintBorder.
        /// </summary>
        private readonly Color fPanelBorder = Color.FromArgb(132, 171, 225);
        private readonly Color fPanelGradientBegin = Color.FromArgb(236, 244, 253);
        private readonly Color fPanelGradientEnd = Color.FromArgb(187, 208, 227);
        private readonly Color fPanelText = Color.FromArgb(41, 89, 141);
        private readonly Color fPanelDisableText = Color.FromArgb(133, 151, 182);

        /// <summary>
        /// The active header pair uses the same values as the selected button gradient, (254, 252,
        /// 223) to (255, 215, 94).
        /// </summary>
        private readonly Color fPanelHeaderActiveGradientBegin = Color.FromArgb(254, 252, 223);
        private readonly Color fPanelHeaderActiveGradientEnd = Color.FromArgb(255, 215, 94);

        private readonly Color fPanelHeaderDeactiveGradientBegin = Color.FromArgb(207, 222, 235);
        private readonly Color fPanelHeaderDeactiveGradientEnd = Color.FromArgb(171, 197, 220);

        /// <summary>
        /// The active and deactive captions are equal, so in this style only the header gradient
        /// and glyph colors tell the two states apart.
        /// </summary>
        private readonly Color fPanelHeaderActiveCaption = Color.FromArgb(0, 21, 110);
        private readonly Color fPanelHeaderDeactiveCaption = Color.FromArgb(0, 21, 110);

        private readonly Color fPanelHeaderActiveGlyf = Color.Black;
        private readonly Color fPanelHeaderDeactiveGlyf = Color.FromArgb(60, 60, 60);

        /// <summary>
        /// The focused tab begin and end are the same value, so the gradient is flat. fTabHot is a
        /// slightly darker blue.
        /// </summary>
        private readonly Color fTabFocusedGradientBegin = Color.FromArgb(227, 239, 252);
        private readonly Color fTabFocusedGradientEnd = Color.FromArgb(227, 239, 252);
        private readonly Color fTabHot = Color.FromArgb(192, 211, 228);

        /// <summary>
        /// The transparent-hot tab color has the same RGB as fToolStripGradientEnd but is a
        /// separate field.
        /// </summary>
        private readonly Color fTabTransparentHot = Color.FromArgb(171, 197, 220);

        /// <summary>
        /// The Chrb fields come in enabled/disabled pairs, covering border, gradient begin,
        /// gradient end, glyph, and text. Each disabled value is a gray in place of the blue.
        /// </summary>
        private readonly Color fChrbBorder = Color.FromArgb(117, 159, 198);
        private readonly Color fChrbDisableBorder = Color.FromArgb(140, 140, 140);

        private readonly Color fChrbGradientBegin = Color.FromArgb(227, 239, 252);
        private readonly Color fChrbDisableGradientBegin = Color.FromArgb(220, 220, 220);

        private readonly Color fChrbGradientEnd = Color.FromArgb(171, 197, 220);
        /// <summary>
        /// This is the only field taken from SystemColors rather than a fixed value. Its actual
        /// color comes from the platform's system palette and can differ between machines or
        /// themes.
        /// </summary>
        private readonly Color fChrbDisableGradientEnd = SystemColors.Control;

        private readonly Color fChrbGlyf = Color.FromArgb(65, 92, 131);
        private readonly Color fChrbDisableGlyf = Color.FromArgb(140, 140, 140);

        /// <summary>
        /// The selected state fades from white to pale yellow. The pressed state, below, ends on
        /// the stronger (255, 215, 94), and each state has its own border.
        /// </summary>
        private readonly Color fChrbSelectedGradientBegin = Color.FromArgb(255, 255, 255);
        private readonly Color fChrbSelectedGradientEnd = Color.FromArgb(254, 252, 223);
        private readonly Color fChrbSelectedBorder = Color.FromArgb(95, 143, 188);

        private readonly Color fChrbPressedGradientBegin = Color.FromArgb(255, 255, 222);
        private readonly Color fChrbPressedGradientEnd = Color.FromArgb(255, 215, 94);
        private readonly Color fChrbPressedBorder = Color.FromArgb(73, 128, 177);

        private readonly Color fChrbText = Color.FromArgb(0, 21, 110);
        private readonly Color fChrbDisableText = Color.FromArgb(150, 150, 150);
        

        /// <summary>
        /// The progress-bar gradient repeats the toolstrip pair, and its border repeats
        /// fPanelBorder.
        /// </summary>
        private readonly Color fProgressBarGradientBegin = Color.FromArgb(227, 239, 252);
        private readonly Color fProgressBarGradientEnd = Color.FromArgb(171, 197, 220);
        private readonly Color fProgressBarBorder = Color.FromArgb(132, 171, 225);

        /// <summary>
        /// The hint gradient fades from white to (200, 217, 232), with dark gray text at 60 in each
        /// channel.
        /// </summary>
        private readonly Color fHintBorder = Color.FromArgb(132, 171, 225);
        private readonly Color fHintGradientBegin = Color.FromArgb(255, 255, 255);
        private readonly Color fHintGradientEnd = Color.FromArgb(200, 217, 232);
        private readonly Color fHintText = Color.FromArgb(60, 60, 60);

        /// <summary>
        /// The text box border moves from neutral gray (150) to the amber (255, 194, 13) when
        /// selected.
        /// </summary>
        private readonly Color fTextBoxBorder = Color.FromArgb(150, 150, 150);
        private readonly Color fTextBoxSelectedBorder = Color.FromArgb(255, 194, 13);

        /// <summary>
        /// The strip and hatch colors are equal, and both strip text colors are equal. The disabled
        /// document glyph (240) is near white, against 50 for the enabled glyph.
        /// </summary>
        private readonly Color fDockingFormBorder = Color.FromArgb(112, 155, 194);
        private readonly Color fDockingStrip = Color.FromArgb(138, 174, 206);
        private readonly Color fDockingStripHatch = Color.FromArgb(138, 174, 206);
        private readonly Color fDockingStripText = Color.FromArgb(0, 21, 110);
        private readonly Color fDockingStripSelectedText = Color.FromArgb(0, 21, 110);
        private readonly Color fDockingDocumentGlyf = Color.FromArgb(50, 50, 50);
        private readonly Color fDockingDocumentDisableGlyf = Color.FromArgb(240, 240, 240);


        /// <summary>
        /// The Gradiend spelling is kept in both the field and property names, so the names match
        /// one to one. Selected and focused items each get a warm gradient and border, while
        /// inactive items use light grays.
        /// </summary>
        private readonly Color fListItemInactiveGradiendBegin = Color.FromArgb(245, 245, 245);
        private readonly Color fListItemInactiveGradiendEnd = Color.FromArgb(230, 230, 230);
        private readonly Color fListItemSelectedGradiendBegin = Color.FromArgb(254, 253, 233);
        private readonly Color fListItemSelectedGradiendEnd = Color.FromArgb(255, 234, 168);
        private readonly Color fListItemFocusedGradiendBegin = Color.FromArgb(254, 252, 223);
        private readonly Color fListItemFocusedGradiendEnd = Color.FromArgb(255, 215, 94);
        private readonly Color fListItemInactiveBorder = Color.FromArgb(220, 220, 220);
        private readonly Color fListItemFocusedBorder = Color.FromArgb(214, 175, 105);
        private readonly Color fListItemSelectedBorder = Color.FromArgb(230, 206, 164);



        /// <summary>
        /// Each override below returns its field directly, with no computation, caching, or
        /// validation. The order in which the properties are declared has no effect on callers.
        /// </summary>
        public override Color DockingDocumentGlyf { get => fDockingDocumentGlyf; }

        public override Color DockingDocumentDisableGlyf { get => fDockingDocumentDisableGlyf; }

        public override Color TabTransparentHot { get => fTabTransparentHot; }

        public override Color DockingStripHatch { get => fDockingStripHatch; }

        public override Color DockingStrip { get => fDockingStrip; }

        public override Color DockingStripText { get => fDockingStripText; }

        public override Color DockingStripSelectedText { get => fDockingStripSelectedText; }

        public override Color DockingFormBorder { get => fDockingFormBorder; }

        public override Color ListItemSelectedBorder { get => fListItemSelectedBorder; }

        public override Color ListItemInactiveBorder { get => fListItemInactiveBorder; }

        public override Color ListItemFocusedBorder { get => fListItemFocusedBorder; }

        /// <summary>
        /// The inactive list-item gradient runs from 245 to 230 in each channel.
        /// </summary>
        public override Color ListItemInactiveGradiendBegin { get => fListItemInactiveGradiendBegin; }

        public override Color ListItemInactiveGradiendEnd { get => fListItemInactiveGradiendEnd; }

        public override Color ListItemSelectedGradiendBegin { get => fListItemSelectedGradiendBegin; }

        public override Color ListItemSelectedGradiendEnd { get => fListItemSelectedGradiendEnd; }

        public override Color ListItemFocusedGradiendBegin { get => fListItemFocusedGradiendBegin; }

        public override Color ListItemFocusedGradiendEnd { get => fListItemFocusedGradiendEnd; }

        public override Color TextBoxBorder { get => fTextBoxBorder; }

        public override Color TextBoxSelectedBorder { get => fTextBoxSelectedBorder; }

        public override Color HintBorder { get => fHintBorder; }

        public override Color HintGradientBegin { get => fHintGradientBegin; }

        public override Color HintGradientEnd { get => fHintGradientEnd; }

        public override Color HintText { get => fHintText; }

        public override Color ProgressBarBorder { get => fProgressBarBorder; }

        public override Color ProgressBarGradientBegin { get => fProgressBarGradientBegin; }

        public override Color ProgressBarGradientEnd { get => fProgressBarGradientEnd; }

        public override Color ChrbBorder { get => fChrbBorder; }

        public override Color ChrbDisableBorder { get => fChrbDisableBorder; }

        public override Color ChrbGradientBegin { get => fChrbGradientBegin; }

        public override Color ChrbDisableGradientBegin { get => fChrbDisableGradientBegin; }

        public override Color ChrbGradientEnd { get => fChrbGradientEnd; }

        /// <summary>
        /// This returns the SystemColors-based field, so unlike its neighbours the value can vary
        /// with the system palette.
        /// </summary>
        public override Color ChrbDisableGradientEnd { get => fChrbDisableGradientEnd; }

        public override Color ChrbGlyf { get => fChrbGlyf; }

        public override Color ChrbDisableGlyf { get => fChrbDisableGlyf; }

        public override Color ChrbSelectedGradientBegin { get => fChrbSelectedGradientBegin; }

        public override Color ChrbSelectedGradientEnd { get => fChrbSelectedGradientEnd; }

        public override Color ChrbSelectedBorder { get => fChrbSelectedBorder; }

        public override Color ChrbPressedGradientBegin {get => fChrbPressedGradientBegin; }

        public override Color ChrbPressedGradientEnd { get => fChrbPressedGradientEnd; }

        public override Color ChrbPressedBorder { get => fChrbPressedBorder; }

        public override Color ChrbText { get => fChrbText; }

        public override Color ChrbDisableText { get => fChrbDisableText; }

        public override Color ContentPanel { get => fContentPanel; }

        public override Color PanelBorder { get => fPanelBorder; }

        public override Color PanelGradientBegin { get => fPanelGradientBegin; }

        public override Color PanelGradientEnd { get => fPanelGradientEnd; }

        /// <summary>
        /// PanelDisableText is a muted blue-gray, (133, 151, 182), rather than a plain gray.
        /// </summary>
        public override Color PanelDisableText { get => fPanelDisableText; }

        public override Color PanelText { get => fPanelText; }

        public override Color PanelHeaderActiveGradientBegin { get => fPanelHeaderActiveGradientBegin; }

        public override Color PanelHeaderActiveGradientEnd { get => fPanelHeaderActiveGradientEnd; }

        public override Color PanelHeaderDeactiveGradientBegin { get => fPanelHeaderDeactiveGradientBegin; }

        public override Color PanelHeaderDeactiveGradientEnd { get => fPanelHeaderDeactiveGradientEnd; }

        public override Color PanelHeaderActiveCaption { get => fPanelHeaderActiveCaption; }

        public override Color PanelHeaderDeactiveCaption { get => fPanelHeaderDeactiveCaption; }

        public override Color PanelHeaderActiveGlyf { get => fPanelHeaderActiveGlyf; }

        public override Color PanelHeaderDeactiveGlyf { get => fPanelHeaderDeactiveGlyf; }

        public override Color TabFocusedGradientBegin { get => fTabFocusedGradientBegin; }

        public override Color TabFocusedGradientEnd { get => fTabFocusedGradientEnd; }

        public override Color TabHot { get => fTabHot; }

        public override Color AppButtonMenuItemDisableText { get => fAppButtonMenuItemDisableText; }

        public override Color BtnGradientBegin { get => fBtnGradientBegin; }

        public override Color BtnGradientEnd { get => fBtnGradientEnd; }

        public override Color BtnBorder { get => fBtnBorder; }

        public override Color BtnFlatBorder { get => fBtnFlatBorder; }

        public override Color BtnSelectedGradientBegin { get => fBtnSelectedGradientBegin; }

        public override Color BtnSelectedGradientEnd { get => fBtnSelectedGradientEnd; }

        public override Color BtnPressedGradientBegin { get => fBtnPressedGradientBegin; }

        public override Color BtnPressedGradientEnd { get => fBtnPressedGradientEnd; }

        public override Color BtnFocusedBegin { get => fBtnFocusedBegin; }

        /// <summary>
        /// This returns the semi-transparent color with alpha 80. Drawing it blends with whatever
        /// lies underneath.
        /// </summary>
        public override Color BtnFocusedEnd { get => fBtnFocusedEnd; }

        public override Color BtnAcceptBegin { get => fBtnAcceptBegin; }

        public override Color BtnAcceptEnd { get => fBtnAcceptEnd; }

        public override Color BtnText { get => fBtnText; }

        public override Color BtnDisableText { get => fBtnDisableText; }

        public override Color AppButtonGradientBegin { get => fAppButtonGradientBegin; }

        public override Color AppButtonGradientEnd { get => fAppButtonGradientEnd; }

        public override Color AppButtonBorderDark { get => fAppButtonBorderDark; }

        public override Color AppButtonBorderLight { get => fAppButtonBorderLight; }

        public override Color ImageMarginGradientBegin { get => fImageMarginGradientBegin;}

        public override Color ImageMarginGradientEnd { get => fImageMarginGradientEnd; }

        public override Color ButtonCheckedGradientBegin { get => fButtonCheckedGradientBegin; }

        public override Color ButtonCheckedGradientEnd { get => fButtonCheckedGradientEnd; }

        public override Color ButtonCheckedHighlight { get => fButtonCheckedHighlight; }

        public override Color MenuItemDisableText { get => fMenuItemDisableText; }

        public override Color MenuItemText { get => fMenuItemText; }

        public override Color AppButtonMenuItemText { get => fAppButtonMenuItemText; }

        public override Color ToolStripGradientLightBegin { get => fToolStripGradientLightBegin; }

        public override Color ToolStripGradientLightEnd { get => fToolStripGradientLightEnd; }

        public override Color MenuItemBorder { get => fMenuItemBorder; }

        public override Color ButtomBackgroundGradientEnd { get => fButtomBackgroundGradientEnd; }
        
        /// <summary>
        /// This property reads fButtomLightBackgroundGradientEnd even though its name spells
        /// Linght. The begin property further down follows the same pattern.
        /// </summary>
        public override Color ButtomLinghtBackgroundGradientEnd { get => fButtomLightBackgroundGradientEnd; }

        public override Color ButtomBackgroundGradientBegin { get => fButtomBackgroundGradientBegin; }
        
        public override Color ButtomLinghtBackgroundGradientBegin { get => fButtomLightBackgroundGradientBegin; }

        public override Color Caption { get => fCaption; }

        public override Color CaptionLight { get => fCaptionLight; }
        
        public override Color MenuItem { get => fMenuItem; }
        
        public override Color AppButtonMenuItem { get => fAppButtonMenuItem; }

        public override Color MenuBorder { get => fMenuBorder; }

        public override Color ButtonSelectedBorder { get => fButtonSelectedBorder; }

        public override Color SeparatorDark { get => fSeparatorDark; }

        public override Color SeparatorLight { get => fSeparatorLight; }

        public override Color ToolStripGradientBegin { get => fToolStripGradientBegin; }

        /// <summary>
        /// This returns fToolStripGradientEnd, the same field as ToolStripGradientEnd, so the
        /// middle and end of the toolstrip colors are always equal.
        /// </summary>
        public override Color ToolStripGradientMiddle { get => fToolStripGradientEnd; }

        public override Color ToolStripGradientEnd { get => fToolStripGradientEnd; }

        public override Color ButtonSelectedGradientBegin { get => fButtonSelectedGradientBegin; }

        public override Color ButtonSelectedGradientEnd { get => fButtonSelectedGradientEnd; }

        public override Color ButtonPressedGradientBegin { get => fButtonPressedGradientBegin; }

        public override Color ButtonPressedGradientEnd { get => fButtonPressedGradientEnd; }

        /// <summary>
        /// This shares fButtonSelectedBorder with ButtonSelectedBorder, so both borders always
        /// match.
        /// </summary>
        public override Color ButtonSelectedHighlightBorder { get => fButtonSelectedBorder; }

        /// <summary>
        /// The menu item selection reuses the selected-button gradient fields, so hovering a menu
        /// item and a button gives the same colors.
        /// </summary>
        public override Color MenuItemSelectedGradientBegin { get => fButtonSelectedGradientBegin; }

        /// <summary>
        /// This returns fButtonSelectedGradientEnd, the same field as ButtonSelectedGradientEnd.
        /// </summary>
        public override Color MenuItemSelectedGradientEnd { get => fButtonSelectedGradientEnd; }
    }
}
