/*
 * A button for the designer toolbox. It takes all of its drawing and behaviour from
 * SoldarenButtonBase and only republishes some of the base members. The properties declared with
 * new pass straight through to the base. The two overrides add attributes, so the Properties
 * window lists them and the designer writes their values into generated code.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaRo.Controls.STD {
    [ToolboxItem(true), DesignTimeVisible(true)]
    public class SoldarenButton : SoldarenButtonBase {
        private System.ComponentModel.IContainer components = null;
        public SoldarenButton() { InitializeComponent(); }
        /// <summary>
        /// Adding itself to the container first lets that container dispose the button along with
        /// its owner.
        /// </summary>
        public SoldarenButton(System.ComponentModel.IContainer container) { container.Add(this); InitializeComponent(); }
        public new bool Transparent { get => base.Transparent; set => base.Transparent = value; }
        public new Color BorderColor { get => base.BorderColor; set => base.BorderColor = value; }
        public new bool WordWrap { get => base.WordWrap; set => base.WordWrap = value; }
        public new bool Flat { get => base.Flat; set => base.Flat = value; }
        public new bool AllowDrawFocus { get => base.AllowDrawFocus; set => base.AllowDrawFocus = value; }
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Browsable(true)]
        public override int RoundVal { get => base.RoundVal; set => base.RoundVal = value; }
        [EditorBrowsable(EditorBrowsableState.Always), Browsable(true), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override DialogResult DialogResult { get => base.DialogResult; set => base.DialogResult = value; }
        /// <summary>
        /// Releases the private container made in InitializeComponent before the base disposes the
        /// control itself.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && components != null) { components.Dispose(); } base.Dispose(disposing); }
        private void InitializeComponent() { components = new System.ComponentModel.Container(); }
    }
}
