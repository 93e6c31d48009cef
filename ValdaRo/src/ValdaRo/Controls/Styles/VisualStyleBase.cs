using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.Styles;

/// <summary>
/// Abstract visual style class
/// </summary>
public abstract class VisualStyleBase : ProfessionalColorTable
{
		#region Colors

		/// <summary>
		/// Gets the content panel.
		/// </summary>
		/// <value>The content panel.</value>
		#region ContentPanel
		public abstract Color ContentPanel {get;}

		#endregion

		#region Buttons

		/// <summary>
		/// Gets the button gradient begin.
		/// </summary>
		/// <value>The button gradient begin.</value>
		public abstract Color BtnGradientBegin {get;}
		/// <summary>
		/// Gets the button gradient end.
		/// </summary>
		/// <value>The button gradient end.</value>
		public abstract Color BtnGradientEnd {get;}
		/// <summary>
		/// Gets the button border.
		/// </summary>
		/// <value>The button border.</value>
		public abstract Color BtnBorder {get;}
		/// <summary>
		/// Gets the button flat border.
		/// </summary>
		/// <value>The button flat border.</value>
		public abstract Color BtnFlatBorder {get;}
		/// <summary>
		/// Gets the button selected gradient begin.
		/// </summary>
		/// <value>The button selected gradient begin.</value>
		public abstract Color BtnSelectedGradientBegin {get;}
		/// <summary>
		/// Gets the button selected gradient end.
		/// </summary>
		/// <value>The button selected gradient end.</value>
		public abstract Color BtnSelectedGradientEnd {get;}
		/// <summary>
		/// Gets the button pressed gradient begin.
		/// </summary>
		/// <value>The button pressed gradient begin.</value>
		public abstract Color BtnPressedGradientBegin {get;}
		/// <summary>
		/// Gets the button pressed gradient end.
		/// </summary>
		/// <value>The button pressed gradient end.</value>
		public abstract Color BtnPressedGradientEnd {get;}
		/// <summary>
		/// Gets the button focused gradient begin.
		/// </summary>
		/// <value>The button focused gradient begin.</value>
		public abstract Color BtnFocusedBegin {get;}
		/// <summary>
		/// Gets the button focused gradient end.
		/// </summary>
		/// <value>The button focused gradient end.</value>
		public abstract Color BtnFocusedEnd {get;}
		/// <summary>
		/// Gets the button accept gradient begin.
		/// </summary>
		/// <value>The button accept gradient begin.</value>
		public abstract Color BtnAcceptBegin {get;}
		/// <summary>
		/// Gets the button accept gradient end.
		/// </summary>
		/// <value>The button accept gradient end.</value>
		public abstract Color BtnAcceptEnd {get;}
		/// <summary>
		/// Gets the button text.
		/// </summary>
		/// <value>The button text.</value>
		public abstract Color BtnText {get;}
		/// <summary>
		/// Gets the button disable text.
		/// </summary>
		/// <value>The button disable text.</value>
		public abstract Color BtnDisableText {get;}

		#endregion

		#region AppButton

		/// <summary>
		/// Gets the AppButton gradient begin.
		/// </summary>
		/// <value>The AppButton gradient begin.</value>
		public abstract Color AppButtonGradientBegin {get;}
		/// <summary>
		/// Gets the AppButton gradient end.
		/// </summary>
		/// <value>The AppButton gradient end.</value>
		public abstract Color AppButtonGradientEnd {get;}
		/// <summary>
		/// Gets the AppButton border dark.
		/// </summary>
		/// <value>The AppButton border dark.</value>
		public abstract Color AppButtonBorderDark {get;}
		/// <summary>
		/// Gets the AppButton border light.
		/// </summary>
		/// <value>The AppButton border light.</value>
		public abstract Color AppButtonBorderLight {get;}
		/// <summary>
		/// Gets the AppButton menu item text.
		/// </summary>
		/// <value>The AppButton menu item text.</value>
		public abstract Color AppButtonMenuItemText {get;}
		/// <summary>
		/// Gets the AppButton menu item.
		/// </summary>
		/// <value>The AppButton menu item.</value>
		public abstract Color AppButtonMenuItem {get;}
		/// <summary>
		/// Gets the AppButton menu item disable text.
		/// </summary>
		/// <value>The AppButton menu item disable text.</value>
		public abstract Color AppButtonMenuItemDisableText {get;}

		#endregion

		#region MenuItem

		/// <summary>
		/// Gets the MenuItem disable text.
		/// </summary>
		/// <value>The MenuItem disable text.</value>
		public abstract Color MenuItemDisableText {get;}
		/// <summary>
		/// Gets the MenuItem text.
		/// </summary>
		/// <value>The MenuItem text.</value>
		public abstract Color MenuItemText {get;}
		/// <summary>
		/// Gets the menu item.
		/// </summary>
		/// <value>The menu item.</value>
		public abstract Color MenuItem {get;}

		#endregion

		#region ToolStrip

		/// <summary>
		/// Gets the toolstrip gradient light begin.
		/// </summary>
		/// <value>The toolstrip gradient light begin.</value>
		public abstract Color ToolStripGradientLightBegin {get;}
		/// <summary>
		/// Gets the toolstrip gradient light end.
		/// </summary>
		/// <value>The toolstrip gradient light end.</value>
		public abstract Color ToolStripGradientLightEnd {get;}

		#endregion

		#region Formlets

		/// <summary>
		/// Gets the end color of the bottom background gradient.
		/// </summary>
		/// <value>The color of the end of the gradient.</value>
		public abstract Color ButtomBackgroundGradientEnd {get;}
		/// <summary>
		/// Gets the end color of the buttom lingh background gradient.
		/// </summary>
		/// <value>The color of the buttom lingh background gradient.</value>
		public abstract Color ButtomLinghtBackgroundGradientEnd {get;}
		/// <summary>
		/// Gets the begin color of the bottom background gradient.
		/// </summary>
		/// <value>The color of the beginning of the gradient.</value>
		public abstract Color ButtomBackgroundGradientBegin {get;}
		/// <summary>
		/// Gets the begin color of the buttom lingh background gradient.
		/// </summary>
		/// <value>The color of the buttom light background gradient.</value>
		public abstract Color ButtomLinghtBackgroundGradientBegin {get;}
		/// <summary>
		/// Gets the caption.
		/// </summary>
		/// <value>The caption.</value>
		public abstract Color Caption {get;}
		/// <summary>
		/// Gets the caption light.
		/// </summary>
		/// <value>The caption light.</value>
		public abstract Color CaptionLight {get;}
		/// <summary>
		/// Gets the panel border.
		/// </summary>
		/// <value>The panel border.</value>
		public abstract Color PanelBorder {get;}
		/// <summary>
		/// Gets the panel gradient begin.
		/// </summary>
		/// <value>The panel gradient begin.</value>
		public abstract Color PanelGradientBegin {get;}
		/// <summary>
		/// Gets the panel gradient end.
		/// </summary>
		/// <value>The panel gradient end.</value>
		public abstract Color PanelGradientEnd {get;}
		/// <summary>
		/// Gets the panel disable text.
		/// </summary>
		/// <value>The panel disable text.</value>
		public abstract Color PanelDisableText {get;}
		/// <summary>
		/// Gets the panel text.
		/// </summary>
		/// <value>The panel text.</value>
		public abstract Color PanelText {get;}
		/// <summary>
		/// Gets the panel header active gradient begin.
		/// </summary>
		/// <value>The panel header active gradient begin.</value>
		public abstract Color PanelHeaderActiveGradientBegin {get;}
		/// <summary>
		/// Gets the panel header active gradient end.
		/// </summary>
		/// <value>The panel header active gradient end.</value>
		public abstract Color PanelHeaderActiveGradientEnd {get;}
		/// <summary>
		/// Gets the panel header deactive gradient begin.
		/// </summary>
		/// <value>The panel header deactive gradient begin.</value>
		public abstract Color PanelHeaderDeactiveGradientBegin {get;}
		/// <summary>
		/// Gets the panel header deactive gradient end.
		/// </summary>
		/// <value>The panel header deactive gradient end.</value>
		public abstract Color PanelHeaderDeactiveGradientEnd {get;}
		/// <summary>
		/// Gets the panel header active caption.
		/// </summary>
		/// <value>The panel header active caption.</value>
		public abstract Color PanelHeaderActiveCaption {get;}
		/// <summary>
		/// Gets the panel header deactive caption.
		/// </summary>
		/// <value>The panel header deactive caption.</value>
		public abstract Color PanelHeaderDeactiveCaption {get;}
		/// <summary>
		/// Gets the panel header active glyf.
		/// </summary>
		/// <value>The panel header active glyf.</value>
		public abstract Color PanelHeaderActiveGlyf {get;}
		/// <summary>
		/// Gets the panel header deactive glyf.
		/// </summary>
		/// <value>The panel header deactive glyf.</value>
		public abstract Color PanelHeaderDeactiveGlyf {get;}
		/// <summary>
		/// Gets the chrb border.
		/// </summary>
		/// <value>The chrb border.</value>
		public abstract Color ChrbBorder {get;}
		/// <summary>
		/// Gets the chrb disable border.
		/// </summary>
		/// <value>The chrb disable border.</value>
		public abstract Color ChrbDisableBorder {get;}
		/// <summary>
		/// Gets the chrb gradient begin.
		/// </summary>
		/// <value>The chrb gradient begin.</value>
		public abstract Color ChrbGradientBegin {get;}
		/// <summary>
		/// Gets the chrb gradient end.
		/// </summary>
		/// <value>The chrb gradient end.</value>
		public abstract Color ChrbGradientEnd {get;}
		/// <summary>
		/// Gets the chrb disable gradient begin.
		/// </summary>
		/// <value>The chrb disable gradient begin.</value>
		public abstract Color ChrbDisableGradientBegin {get;}
		/// <summary>
		/// Gets the chrb disable gradient end.
		/// </summary>
		/// <value>The chrb disable gradient end.</value>
		public abstract Color ChrbDisableGradientEnd {get;}
		/// <summary>
		/// Gets the chrb glyf.
		/// </summary>
		/// <value>The chrb glyf.</value>
		public abstract Color ChrbGlyf {get;}
		/// <summary>
		/// Gets the chrb disable glyf.
		/// </summary>
		/// <value>The chrb disable glyf.</value>
		public abstract Color ChrbDisableGlyf {get;}
		/// <summary>
		/// Gets the chrb selected gradient begin.
		/// </summary>
		/// <value>The chrb selected gradient begin.</value>
		public abstract Color ChrbSelectedGradientBegin {get;}
		/// <summary>
		/// Gets the chrb selected gradient end.
		/// </summary>
		/// <value>The chrb selected gradient end.</value>
		public abstract Color ChrbSelectedGradientEnd {get;}
		/// <summary>
		/// Gets the chrb selected border.
		/// </summary>
		/// <value>The chrb selected border.</value>
		public abstract Color ChrbSelectedBorder {get;}
		/// <summary>
		/// Gets the chrb pressed gradient begin.
		/// </summary>
		/// <value>The chrb pressed gradient begin.</value>
		public abstract Color ChrbPressedGradientBegin {get;}
		/// <summary>
		/// Gets the chrb pressed gradient end.
		/// </summary>
		/// <value>The chrb pressed gradient end.</value>
		public abstract Color ChrbPressedGradientEnd {get;}
		/// <summary>
		/// Gets the chrb pressed border.
		/// </summary>
		/// <value>The chrb pressed border.</value>
		public abstract Color ChrbPressedBorder {get;}
		/// <summary>
		/// Gets the chrb text.
		/// </summary>
		/// <value>The chrb text.</value>
		public abstract Color ChrbText {get;}
		/// <summary>
		/// Gets the chrb disable text.
		/// </summary>
		/// <value>The chrb disable text.</value>
		public abstract Color ChrbDisableText {get;}
		/// <summary>
		/// Gets the progress bar border.
		/// </summary>
		/// <value>The progress bar border.</value>
		public abstract Color ProgressBarBorder {get;}
		/// <summary>
		/// Gets the progress bar gradient begin.
		/// </summary>
		/// <value>The progress bar gradient begin.</value>
		public abstract Color ProgressBarGradientBegin {get;}
		/// <summary>
		/// Gets the progress bar gradient end.
		/// </summary>
		/// <value>The progress bar gradient end.</value>
		public abstract Color ProgressBarGradientEnd {get;}
		/// <summary>
		/// Gets the hint border.
		/// </summary>
		/// <value>The hint border.</value>
		public abstract Color HintBorder {get;}
		/// <summary>
		/// Gets the hint gradient begin.
		/// </summary>
		/// <value>The hint gradient begin.</value>
		public abstract Color HintGradientBegin {get;}
		/// <summary>
		/// Gets the hint gradient end.
		/// </summary>
		/// <value>The hint gradient end.</value>
		public abstract Color HintGradientEnd {get;}
		/// <summary>
		/// Gets the hint text.
		/// </summary>
		/// <value>The hint text.</value>
		public abstract Color HintText {get;}
		/// <summary>
		/// Gets the text box border.
		/// </summary>
		/// <value>The text box border.</value>
		public abstract Color TextBoxBorder {get;}
		/// <summary>
		/// Gets the text box selected border.
		/// </summary>
		/// <value>The text box selected border.</value>
		public abstract Color TextBoxSelectedBorder {get;}
		/// <summary>
		/// Gets the tab focused gradient begin.
		/// </summary>
		/// <value>The tab focused gradient begin.</value>
		public abstract Color TabFocusedGradientBegin {get;}
		/// <summary>
		/// Gets the tab focused gradient end.
		/// </summary>
		/// <value>The tab focused gradient end.</value>
		public abstract Color TabFocusedGradientEnd {get;}
		/// <summary>
		/// Gets the tab hot.
		/// </summary>
		/// <value>The tab hot.</value>
		public abstract Color TabHot {get;}
		/// <summary>
		/// Gets the tab transparent hot.
		/// </summary>
		/// <value>The tab transparent hot.</value>
		public abstract Color TabTransparentHot {get;}
		/// <summary>
		/// Gets the list item inactive gradiend begin.
		/// </summary>
		/// <value>The list item inactive gradiend begin.</value>
		public abstract Color ListItemInactiveGradiendBegin {get;}
		/// <summary>
		/// Gets the list item inactive gradiend end.
		/// </summary>
		/// <value>The list item inactive gradiend end.</value>
		public abstract Color ListItemInactiveGradiendEnd {get;}
		/// <summary>
		/// Gets the list item selected gradiend begin.
		/// </summary>
		/// <value>The list item selected gradiend begin.</value>
		public abstract Color ListItemSelectedGradiendBegin {get;}
		/// <summary>
		/// Gets the list item selected gradiend end.
		/// </summary>
		/// <value>The list item selected gradiend end.</value>
		public abstract Color ListItemSelectedGradiendEnd {get;}
		/// <summary>
		/// Gets the list item focused gradiend begin.
		/// </summary>
		/// <value>The list item focused gradiend begin.</value>
		public abstract Color ListItemFocusedGradiendBegin {get;}
		/// <summary>
		/// Gets the list item focused gradiend end.
		/// </summary>
		/// <value>The list item focused gradiend end.</value>
		public abstract Color ListItemFocusedGradiendEnd {get;}
		/// <summary>
		/// Gets the list item inactive border.
		/// </summary>
		/// <value>The list item inactive border.</value>
		public abstract Color ListItemInactiveBorder {get;}
		/// <summary>
		/// Gets the list item focused border.
		/// </summary>
		/// <value>The list item focused border.</value>
		public abstract Color ListItemFocusedBorder {get;}
		/// <summary>
		/// Gets the list item selected border.
		/// </summary>
		/// <value>The list item selected border.</value>
		public abstract Color ListItemSelectedBorder {get;}

		#endregion

		#region Docking

		/// <summary>
		/// Gets the color of the docking form border.
		/// </summary>
		/// <value>The color of the docking form border.</value>
		public abstract Color DockingFormBorder { get; }
		/// <summary>
		/// Gets the color of the docking strip.
		/// </summary>
		/// <value>The color of the docking strip.</value>
		public abstract Color DockingStrip { get; }
		/// <summary>
		/// Gets the docking hatch color.
		/// </summary>
		/// <value>The color of the docking strip hatch.</value>
		public abstract Color DockingStripHatch { get; }
		/// <summary>
		/// Gets the color of the docking strip text.
		/// </summary>
		/// <value>The color of the docking strip text.</value>
		public abstract Color DockingStripText { get; }
		/// <summary>
		/// Gets the color of the docking strip selected text.
		/// </summary>
		/// <value>The color of the docking strip selected text.</value>
		public abstract Color DockingStripSelectedText { get; }
		/// <summary>
		/// Gets the color of the docking document glyf.
		/// </summary>
		/// <value>The color of the docking document glyf.</value>
		public abstract Color DockingDocumentGlyf { get; }
		/// <summary>
		/// Gets the color of the docking document disable glyf.
		/// </summary>
		/// <value>The color of the docking document disable glyf.</value>
		public abstract Color DockingDocumentDisableGlyf { get; }

		#endregion

		#endregion
}
