/*
 * Collects a buyer's name, document type, number, issuing body and state, and sends them to a web
 * service that returns the buyer's id. Instancia hands out one shared control, whose Load handler
 * fills the two lookups from EnumeCombos and sets their defaults. Saving checks the name and
 * number, stores the returned id in the static _idComprador, asks FrmCadastroReceita to check the
 * buyer, then disposes the control. Cancelling sets the id to zero and disposes the control.
 */
using Balcao.WsSngpc;
using EvveTia.Classes.Geral;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;

namespace Balcao.SNGPC
{
    public class UcCadastroComprador : XtraUserControl
    {
        /// <summary>
        /// Holds the live control; Fechar and a successful save set it to null, so the next
        /// Instancia call creates a new one.
        /// </summary>
        public static UcCadastroComprador _instancia;
        /// <summary>
        /// Id of the last buyer saved through this control, or zero after a cancel; a failed save
        /// leaves it unchanged.
        /// </summary>
        public static int _idComprador;

        private LabelControl labelControl17;
        private LabelControl labelControl16;
        private LookUpEdit loeOrgaoExpeditorComprador;
        private LabelControl labelControl15;
        private TextEdit txtNumeroDocumentoComprador;
        private LabelControl labelControl14;
        private LabelControl labelControl13;
        private ComboBoxEdit loeUfDocumentoComprador;
        private SimpleButton btnCancelar;
        private SimpleButton btnSalvar;
        private TextEdit txtNomeComprador;
        private LookUpEdit loeTipoDocumentoComprador;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Lazily creates one shared control; not thread-safe, meant for the UI thread.
        /// </summary>
        public static UcCadastroComprador Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new UcCadastroComprador();
                }
                return _instancia;
            }
        }
        public UcCadastroComprador()
        {
            InitializeComponent();
        }

        public void Fechar()
        {
            // Clearing the singleton before Dispose makes the next Instancia call build a new
            // control rather than return a disposed one.
            _instancia = null;
            Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Zero marks that no buyer was registered.
            _idComprador = 0;
            this.Fechar();
        }

        /// <summary>
        /// Returns true only when the service call finishes. It returns false after the validation
        /// message or after any exception raised inside the try. The lookup values are converted
        /// before the try, so a Convert.ToByte failure, such as a value above 255, reaches the
        /// caller instead of producing false.
        /// </summary>
        private bool GravarComprador()
        {
            var resp = true;

            var comprador = new Comprador
            {
                Nome = txtNomeComprador.EditValue?.ToString() ?? "",
                NumDoc = txtNumeroDocumentoComprador.EditValue?.ToString() ?? "",
                OrgaoDoc = Convert.ToString(loeOrgaoExpeditorComprador.GetColumnValue("CodEnum")),
                TipoDoc = Convert.ToByte(loeTipoDocumentoComprador.GetColumnValue("CodEnum")),
                UfDoc = loeUfDocumentoComprador.Text,
            };

            try
            {
                // Both name and document number must be non-empty; the non-short-circuit &
                // evaluates both sides, which has no effect here. On failure nothing is sent and
                // the caller keeps the screen open.
                if (!string.IsNullOrEmpty(comprador.Nome) & !string.IsNullOrEmpty(comprador.NumDoc))
                {
                    // The returned id stays in the static _idComprador so the prescription form
                    // can read it after this control is disposed.
                    _idComprador = Geral.WsSn.GravaComprador(comprador);
                }
                else
                {
                    Mbox.Show("Dados insuficientes para gravação do comprador".ToUpper(), MboxBtn.Ok, MboxImg.Atencao);
                    resp = false;
                }
            }
            catch 
            {
                resp = false;
            }
            return resp;
        }

        /// <summary>
        /// When GravarComprador returns false, the control stays open and keeps what the user
        /// typed, so the user can correct it and save again.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (GravarComprador())
            {
                // The singleton is cleared before notifying the prescription form, so a call to
                // Instancia made during that notification builds a fresh control instead of
                // returning this one.
                _instancia = null;
                FrmCadastroReceita.Instancia.VerificarCadastroComprador();
                this.Fechar();
            }
        }

        /// <summary>
        /// Both lookups use CodEnum as the value member, which is the column GravarComprador reads
        /// back with GetColumnValue.
        /// </summary>
        private void CarregarCombos()
        {
            loeTipoDocumentoComprador.Properties.DisplayMember = "Descricao";
            loeTipoDocumentoComprador.Properties.ValueMember = "CodEnum";
            loeTipoDocumentoComprador.Properties.DataSource = EnumeCombos.Carregar(6);
            // Defaults are applied after DataSource is set so they match an entry in the lookup
            // list.
            loeTipoDocumentoComprador.EditValue = "2";

            loeOrgaoExpeditorComprador.Properties.DisplayMember = "Descricao";
            loeOrgaoExpeditorComprador.Properties.ValueMember = "CodEnum";
            loeOrgaoExpeditorComprador.Properties.DataSource = EnumeCombos.Carregar(8);
            loeOrgaoExpeditorComprador.EditValue = "SSP";
        }
        
        private void UcCadastroComprador_Load(object sender, EventArgs e)
        {
            CarregarCombos();
            // Runs on Load, after the combos are filled, so the state shows the configured
            // default.
            loeUfDocumentoComprador.EditValue = EvveTia.Classes.Geral.Geral.UfPadrao;
        }

        /// <summary>
        /// Fechar reaches this method through Dispose(), which releases the designer components
        /// before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The "f0" numeric mask limits the document number to whole numbers. Text editing is
        /// disabled in the state combo, so only the listed codes can be chosen.
        /// EnterMoveNextControl makes Enter advance in tab order. The Load handler that fills the
        /// lookups is wired near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl17 = new LabelControl();
            this.labelControl16 = new LabelControl();
            this.loeOrgaoExpeditorComprador = new LookUpEdit();
            this.labelControl15 = new LabelControl();
            this.txtNumeroDocumentoComprador = new TextEdit();
            this.labelControl14 = new LabelControl();
            this.labelControl13 = new LabelControl();
            this.loeUfDocumentoComprador = new ComboBoxEdit();
            this.btnCancelar = new SimpleButton();
            this.btnSalvar = new SimpleButton();
            this.txtNomeComprador = new TextEdit();
            this.loeTipoDocumentoComprador = new LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.loeOrgaoExpeditorComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfDocumentoComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeComprador.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoDocumentoComprador.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(255, 93);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(13, 13);
            this.labelControl17.TabIndex = 8;
            this.labelControl17.Text = "UF";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(3, 93);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(96, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "ORGÃO EXPEDITOR";
            // 
            // loeOrgaoExpeditorComprador
            // 
            this.loeOrgaoExpeditorComprador.EnterMoveNextControl = true;
            this.loeOrgaoExpeditorComprador.Location = new System.Drawing.Point(3, 112);
            this.loeOrgaoExpeditorComprador.Name = "loeOrgaoExpeditorComprador";
            this.loeOrgaoExpeditorComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeOrgaoExpeditorComprador.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEnum", "CÓD.", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "DESCRIÇÃO", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeOrgaoExpeditorComprador.Properties.NullText = "";
            this.loeOrgaoExpeditorComprador.Size = new System.Drawing.Size(246, 20);
            this.loeOrgaoExpeditorComprador.TabIndex = 7;
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(255, 48);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 4;
            this.labelControl15.Text = "NUMERO";
            // 
            // txtNumeroDocumentoComprador
            // 
            this.txtNumeroDocumentoComprador.EnterMoveNextControl = true;
            this.txtNumeroDocumentoComprador.Location = new System.Drawing.Point(255, 67);
            this.txtNumeroDocumentoComprador.Name = "txtNumeroDocumentoComprador";
            this.txtNumeroDocumentoComprador.Properties.Mask.EditMask = "f0";
            this.txtNumeroDocumentoComprador.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtNumeroDocumentoComprador.Size = new System.Drawing.Size(151, 20);
            this.txtNumeroDocumentoComprador.TabIndex = 5;
            // 
            // labelControl14
            // 
            this.labelControl14.Location = new System.Drawing.Point(3, 48);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(91, 13);
            this.labelControl14.TabIndex = 2;
            this.labelControl14.Text = "TIPO DOCUMENTO";
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(97, 13);
            this.labelControl13.TabIndex = 0;
            this.labelControl13.Text = "NOME COMPRADOR";
            // 
            // loeUfDocumentoComprador
            // 
            this.loeUfDocumentoComprador.EnterMoveNextControl = true;
            this.loeUfDocumentoComprador.Location = new System.Drawing.Point(255, 112);
            this.loeUfDocumentoComprador.Name = "loeUfDocumentoComprador";
            this.loeUfDocumentoComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeUfDocumentoComprador.Properties.Items.AddRange(new object[] {
                "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA",
                "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.loeUfDocumentoComprador.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.loeUfDocumentoComprador.Size = new System.Drawing.Size(151, 20);
            this.loeUfDocumentoComprador.TabIndex = 9;
            // 
            // btnCancelar
            // 
            this.btnCancelar.ImageOptions.Image = global::Balcao.Properties.Resources.cancel_16x161;
            this.btnCancelar.Location = new System.Drawing.Point(412, 65);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(25, 23);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.ToolTip = "CANCELAR E VOLTAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnSalvar
            // 
            this.btnSalvar.ImageOptions.Image = global::Balcao.Properties.Resources.apply_16x16;
            this.btnSalvar.Location = new System.Drawing.Point(412, 110);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Size = new System.Drawing.Size(25, 23);
            this.btnSalvar.TabIndex = 10;
            this.btnSalvar.ToolTip = "SALVAR E VOLTAR";
            this.btnSalvar.Click += new System.EventHandler(this.btnSalvar_Click);
            // 
            // txtNomeComprador
            // 
            this.txtNomeComprador.EnterMoveNextControl = true;
            this.txtNomeComprador.Location = new System.Drawing.Point(3, 22);
            this.txtNomeComprador.Name = "txtNomeComprador";
            this.txtNomeComprador.Size = new System.Drawing.Size(434, 20);
            this.txtNomeComprador.TabIndex = 1;
            // 
            // loeTipoDocumentoComprador
            // 
            this.loeTipoDocumentoComprador.EnterMoveNextControl = true;
            this.loeTipoDocumentoComprador.Location = new System.Drawing.Point(3, 67);
            this.loeTipoDocumentoComprador.Name = "loeTipoDocumentoComprador";
            this.loeTipoDocumentoComprador.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeTipoDocumentoComprador.Properties.NullText = "";
            this.loeTipoDocumentoComprador.Size = new System.Drawing.Size(246, 20);
            this.loeTipoDocumentoComprador.TabIndex = 3;
            // 
            // UcCadastroComprador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtNomeComprador);
            this.Controls.Add(this.btnSalvar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.labelControl17);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.loeOrgaoExpeditorComprador);
            this.Controls.Add(this.labelControl15);
            this.Controls.Add(this.txtNumeroDocumentoComprador);
            this.Controls.Add(this.labelControl14);
            this.Controls.Add(this.labelControl13);
            this.Controls.Add(this.loeUfDocumentoComprador);
            this.Controls.Add(this.loeTipoDocumentoComprador);
            this.Name = "UcCadastroComprador";
            this.Size = new System.Drawing.Size(446, 143);
            this.Load += new System.EventHandler(this.UcCadastroComprador_Load);
            ((System.ComponentModel.ISupportInitialize)(this.loeOrgaoExpeditorComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumeroDocumentoComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeUfDocumentoComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeComprador.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeTipoDocumentoComprador.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
