using System;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace Soldaren.Pessoa
{
    public partial class frmEmpresa : DevExpress.XtraEditors.XtraForm
    {
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEmpresa));
            Janus.Windows.GridEX.GridEXLayout gridEmpresa_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEmpresa_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            Janus.Windows.Common.Layouts.JanusLayoutReference gridEmpresa_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(195, 131);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label11.Size = new System.Drawing.Size(76, 13);
            this.label11.TabIndex = 342;
            this.label11.Text = "Zona de Preço";
            // 
            // txtAliqSN
            // 
            this.txtAliqSN.EditValue = "0";
            this.txtAliqSN.EnterMoveNextControl = true;
            this.txtAliqSN.Location = new System.Drawing.Point(110, 128);
            this.txtAliqSN.Name = "txtAliqSN";
            this.txtAliqSN.Properties.DisplayFormat.FormatString = "n2";
            this.txtAliqSN.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAliqSN.Properties.Mask.EditMask = "f0";
            this.txtAliqSN.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAliqSN.Size = new System.Drawing.Size(56, 20);
            this.txtAliqSN.TabIndex = 336;
            this.txtAliqSN.Visible = false;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(7, 131);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label10.Size = new System.Drawing.Size(93, 19);
            this.label10.TabIndex = 337;
            this.label10.Text = "Aliquota Simples";
            this.label10.Visible = false;
            // 
            // cmbRegimeTrib
            // 
            this.cmbRegimeTrib.DisplayMember = "Text";
            this.cmbRegimeTrib.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbRegimeTrib.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegimeTrib.FormattingEnabled = true;
            this.cmbRegimeTrib.ItemHeight = 16;
            this.cmbRegimeTrib.Location = new System.Drawing.Point(277, 105);
            this.cmbRegimeTrib.Name = "cmbRegimeTrib";
            this.cmbRegimeTrib.Size = new System.Drawing.Size(226, 22);
            this.cmbRegimeTrib.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cmbRegimeTrib.TabIndex = 335;
            this.cmbRegimeTrib.SelectedIndexChanged += new System.EventHandler(this.cmbRegimeTrib_SelectedIndexChanged);
            // 
            // cmbEmail
            // 
            this.cmbEmail.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbEmail.EnterMoveNextControl = true;
            this.cmbEmail.Location = new System.Drawing.Point(544, 105);
            this.cmbEmail.Name = "cmbEmail";
            this.cmbEmail.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbEmail.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbEmail.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEmail.Properties.Appearance.Options.UseForeColor = true;
            this.cmbEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEmail.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Endereco", "Endereço", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbEmail.Properties.NullText = "";
            this.cmbEmail.Properties.ShowFooter = false;
            this.cmbEmail.Properties.ShowHeader = false;
            this.cmbEmail.Properties.ShowPopupShadow = false;
            this.cmbEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbEmail.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbEmail.Size = new System.Drawing.Size(242, 20);
            this.cmbEmail.TabIndex = 14;
            this.cmbEmail.Tag = "NO";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(215, 108);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(68, 17);
            this.label2.TabIndex = 334;
            this.label2.Text = "Regime Trib";
            // 
            // txtInscrMun
            // 
            this.txtInscrMun.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInscrMun.EnterMoveNextControl = true;
            this.txtInscrMun.Location = new System.Drawing.Point(334, 59);
            this.txtInscrMun.Name = "txtInscrMun";
            this.txtInscrMun.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInscrMun.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInscrMun.Properties.Appearance.Options.UseBackColor = true;
            this.txtInscrMun.Properties.Appearance.Options.UseForeColor = true;
            this.txtInscrMun.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscrMun.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInscrMun.Size = new System.Drawing.Size(89, 20);
            this.txtInscrMun.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(285, 63);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(51, 15);
            this.label1.TabIndex = 332;
            this.label1.Text = "Insc.Mun";
            // 
            // panelEx4
            // 
            this.panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx4.Location = new System.Drawing.Point(0, 0);
            this.panelEx4.Name = "panelEx4";
            this.panelEx4.Size = new System.Drawing.Size(1078, 25);
            this.panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx4.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx4.Style.BorderDashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
            this.panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx4.Style.GradientAngle = 90;
            this.panelEx4.TabIndex = 330;
            this.panelEx4.Text = " Dados Cadastro";
            // 
            // txtFax
            // 
            this.txtFax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(44, 105);
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtFax.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFax.Properties.Appearance.Options.UseBackColor = true;
            this.txtFax.Properties.Appearance.Options.UseForeColor = true;
            this.txtFax.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtFax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtFax.Size = new System.Drawing.Size(77, 20);
            this.txtFax.TabIndex = 11;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(7, 108);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label9.Size = new System.Drawing.Size(42, 17);
            this.label9.TabIndex = 304;
            this.label9.Text = "Nº Fax";
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label8.Location = new System.Drawing.Point(514, 108);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label8.Size = new System.Drawing.Size(39, 15);
            this.label8.TabIndex = 302;
            this.label8.Text = "Email";
            // 
            // cmbCidade
            // 
            this.cmbCidade.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbCidade.EnterMoveNextControl = true;
            this.cmbCidade.Location = new System.Drawing.Point(334, 82);
            this.cmbCidade.Name = "cmbCidade";
            this.cmbCidade.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCidade.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCidade.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCidade.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCidade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCidade.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodMunicipio", "Código", 40, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCidade.Properties.NullText = "";
            this.cmbCidade.Properties.ShowFooter = false;
            this.cmbCidade.Properties.ShowHeader = false;
            this.cmbCidade.Properties.ShowLines = false;
            this.cmbCidade.Properties.ShowPopupShadow = false;
            this.cmbCidade.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCidade.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCidade.Size = new System.Drawing.Size(250, 20);
            this.cmbCidade.TabIndex = 9;
            this.cmbCidade.Tag = "NO";
            // 
            // txtNumCasa
            // 
            this.txtNumCasa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNumCasa.EnterMoveNextControl = true;
            this.txtNumCasa.Location = new System.Drawing.Point(714, 58);
            this.txtNumCasa.Name = "txtNumCasa";
            this.txtNumCasa.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNumCasa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumCasa.Properties.Appearance.Options.UseBackColor = true;
            this.txtNumCasa.Properties.Appearance.Options.UseForeColor = true;
            this.txtNumCasa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNumCasa.Size = new System.Drawing.Size(72, 20);
            this.txtNumCasa.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(695, 63);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(21, 17);
            this.label7.TabIndex = 299;
            this.label7.Text = "Nº";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtBairro
            // 
            this.txtBairro.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBairro.EnterMoveNextControl = true;
            this.txtBairro.Location = new System.Drawing.Point(44, 82);
            this.txtBairro.Name = "txtBairro";
            this.txtBairro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtBairro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBairro.Properties.Appearance.Options.UseBackColor = true;
            this.txtBairro.Properties.Appearance.Options.UseForeColor = true;
            this.txtBairro.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtBairro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBairro.Size = new System.Drawing.Size(236, 20);
            this.txtBairro.TabIndex = 8;
            // 
            // txtCnpj
            // 
            this.txtCnpj.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCnpj.EditValue = "";
            this.txtCnpj.EnterMoveNextControl = true;
            this.txtCnpj.Location = new System.Drawing.Point(44, 59);
            this.txtCnpj.Name = "txtCnpj";
            this.txtCnpj.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCnpj.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCnpj.Properties.Appearance.Options.UseBackColor = true;
            this.txtCnpj.Properties.Appearance.Options.UseForeColor = true;
            this.txtCnpj.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCnpj.Properties.MaxLength = 14;
            this.txtCnpj.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCnpj.Size = new System.Drawing.Size(95, 20);
            this.txtCnpj.TabIndex = 3;
            // 
            // txtNomeFant
            // 
            this.txtNomeFant.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtNomeFant.EnterMoveNextControl = true;
            this.txtNomeFant.Location = new System.Drawing.Point(575, 36);
            this.txtNomeFant.Name = "txtNomeFant";
            this.txtNomeFant.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtNomeFant.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNomeFant.Properties.Appearance.Options.UseBackColor = true;
            this.txtNomeFant.Properties.Appearance.Options.UseForeColor = true;
            this.txtNomeFant.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNomeFant.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtNomeFant.Size = new System.Drawing.Size(211, 20);
            this.txtNomeFant.TabIndex = 2;
            // 
            // txtRazaoSocial
            // 
            this.txtRazaoSocial.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtRazaoSocial.EnterMoveNextControl = true;
            this.txtRazaoSocial.Location = new System.Drawing.Point(191, 36);
            this.txtRazaoSocial.Name = "txtRazaoSocial";
            this.txtRazaoSocial.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtRazaoSocial.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRazaoSocial.Properties.Appearance.Options.UseBackColor = true;
            this.txtRazaoSocial.Properties.Appearance.Options.UseForeColor = true;
            this.txtRazaoSocial.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtRazaoSocial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRazaoSocial.Size = new System.Drawing.Size(325, 20);
            this.txtRazaoSocial.TabIndex = 1;
            // 
            // txtCep
            // 
            this.txtCep.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCep.EnterMoveNextControl = true;
            this.txtCep.Location = new System.Drawing.Point(151, 105);
            this.txtCep.Name = "txtCep";
            this.txtCep.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCep.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCep.Properties.Appearance.Options.UseBackColor = true;
            this.txtCep.Properties.Appearance.Options.UseForeColor = true;
            this.txtCep.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCep.Size = new System.Drawing.Size(61, 20);
            this.txtCep.TabIndex = 12;
            // 
            // txtTelefone
            // 
            this.txtTelefone.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtTelefone.EnterMoveNextControl = true;
            this.txtTelefone.Location = new System.Drawing.Point(632, 82);
            this.txtTelefone.Name = "txtTelefone";
            this.txtTelefone.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtTelefone.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTelefone.Properties.Appearance.Options.UseBackColor = true;
            this.txtTelefone.Properties.Appearance.Options.UseForeColor = true;
            this.txtTelefone.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTelefone.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtTelefone.Size = new System.Drawing.Size(154, 20);
            this.txtTelefone.TabIndex = 10;
            // 
            // txtEndereco
            // 
            this.txtEndereco.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtEndereco.EnterMoveNextControl = true;
            this.txtEndereco.Location = new System.Drawing.Point(479, 59);
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEndereco.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEndereco.Properties.Appearance.Options.UseBackColor = true;
            this.txtEndereco.Properties.Appearance.Options.UseForeColor = true;
            this.txtEndereco.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEndereco.Size = new System.Drawing.Size(215, 20);
            this.txtEndereco.TabIndex = 6;
            // 
            // txtInscEst
            // 
            this.txtInscEst.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtInscEst.EnterMoveNextControl = true;
            this.txtInscEst.Location = new System.Drawing.Point(191, 59);
            this.txtInscEst.Name = "txtInscEst";
            this.txtInscEst.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtInscEst.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtInscEst.Properties.Appearance.Options.UseBackColor = true;
            this.txtInscEst.Properties.Appearance.Options.UseForeColor = true;
            this.txtInscEst.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInscEst.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtInscEst.Size = new System.Drawing.Size(89, 20);
            this.txtInscEst.TabIndex = 4;
            // 
            // SkinLabel6
            // 
            this.SkinLabel6.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel6.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel6.Location = new System.Drawing.Point(7, 63);
            this.SkinLabel6.Name = "SkinLabel6";
            this.SkinLabel6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel6.Size = new System.Drawing.Size(79, 17);
            this.SkinLabel6.TabIndex = 279;
            this.SkinLabel6.Text = "CNPJ";
            // 
            // SkinLabel23
            // 
            this.SkinLabel23.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel23.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel23.Location = new System.Drawing.Point(428, 63);
            this.SkinLabel23.Name = "SkinLabel23";
            this.SkinLabel23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel23.Size = new System.Drawing.Size(56, 17);
            this.SkinLabel23.TabIndex = 282;
            this.SkinLabel23.Text = "Endereço";
            // 
            // SkinLabel24
            // 
            this.SkinLabel24.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel24.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel24.Location = new System.Drawing.Point(7, 85);
            this.SkinLabel24.Name = "SkinLabel24";
            this.SkinLabel24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel24.Size = new System.Drawing.Size(34, 17);
            this.SkinLabel24.TabIndex = 283;
            this.SkinLabel24.Text = "Bairro";
            // 
            // SkinLabel26
            // 
            this.SkinLabel26.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel26.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel26.Location = new System.Drawing.Point(586, 85);
            this.SkinLabel26.Name = "SkinLabel26";
            this.SkinLabel26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel26.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel26.TabIndex = 287;
            this.SkinLabel26.Text = "Telefone";
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(145, 39);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(49, 17);
            this.SkinLabel39.TabIndex = 292;
            this.SkinLabel39.Text = "R.Social";
            // 
            // txtCodEmpresa
            // 
            this.txtCodEmpresa.EditValue = "0";
            this.txtCodEmpresa.Enabled = false;
            this.txtCodEmpresa.EnterMoveNextControl = true;
            this.txtCodEmpresa.Location = new System.Drawing.Point(44, 36);
            this.txtCodEmpresa.Name = "txtCodEmpresa";
            this.txtCodEmpresa.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtCodEmpresa.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodEmpresa.Properties.DisplayFormat.FormatString = "n";
            this.txtCodEmpresa.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCodEmpresa.Properties.Mask.EditMask = "f0";
            this.txtCodEmpresa.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCodEmpresa.Size = new System.Drawing.Size(95, 20);
            this.txtCodEmpresa.TabIndex = 0;
            this.txtCodEmpresa.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(145, 63);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(46, 15);
            this.label5.TabIndex = 295;
            this.label5.Text = "Insc.Est";
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(520, 39);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(60, 15);
            this.label6.TabIndex = 297;
            this.label6.Text = "N.Fantasia";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(126, 108);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(29, 17);
            this.label4.TabIndex = 296;
            this.label4.Text = "CEP";
            // 
            // LblCodigoCliente
            // 
            this.LblCodigoCliente.BackColor = System.Drawing.Color.Transparent;
            this.LblCodigoCliente.Cursor = System.Windows.Forms.Cursors.Default;
            this.LblCodigoCliente.ForeColor = System.Drawing.SystemColors.ControlText;
            this.LblCodigoCliente.Location = new System.Drawing.Point(7, 39);
            this.LblCodigoCliente.Name = "LblCodigoCliente";
            this.LblCodigoCliente.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.LblCodigoCliente.Size = new System.Drawing.Size(46, 17);
            this.LblCodigoCliente.TabIndex = 294;
            this.LblCodigoCliente.Text = "Código";
            // 
            // SkinLabel25
            // 
            this.SkinLabel25.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel25.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel25.Location = new System.Drawing.Point(286, 85);
            this.SkinLabel25.Name = "SkinLabel25";
            this.SkinLabel25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel25.Size = new System.Drawing.Size(51, 17);
            this.SkinLabel25.TabIndex = 285;
            this.SkinLabel25.Text = "N.Cidade";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelEx1.Location = new System.Drawing.Point(3, 209);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(1075, 25);
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 332;
            this.panelEx1.Text = " Lista Empresas";
            // 
            // gridEmpresa
            // 
            this.gridEmpresa.SelectionMode = Janus.Windows.GridEX.SelectionMode.SingleSelection;
            this.gridEmpresa.BackColor = System.Drawing.Color.White;
            this.gridEmpresa.AlternatingColors = true;
            this.gridEmpresa.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridEmpresa.GridLines = Janus.Windows.GridEX.GridLines.Vertical;
            this.gridEmpresa.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Dotted;
            this.gridEmpresa.BlendColor = System.Drawing.Color.White;
            this.gridEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridEmpresa.GroupByBoxVisible = false;
            this.gridEmpresa.FocusStyle = Janus.Windows.GridEX.FocusStyle.Dotted;
            this.gridEmpresa.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.Square;
            this.gridEmpresa.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Office2003;
            gridEmpresa_Layout_0.Description = "tes";
            gridEmpresa_Layout_0.IsCurrentLayout = true;
            gridEmpresa_Layout_0.Key = "Grid1";
            gridEmpresa_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridEmpresa_Layout_0_Reference_0.Instance")));
            gridEmpresa_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridEmpresa_Layout_0_Reference_1.Instance")));
            gridEmpresa_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridEmpresa_Layout_0_Reference_0,
            gridEmpresa_Layout_0_Reference_1});
            gridEmpresa_Layout_0.LayoutString = resources.GetString("gridEmpresa_Layout_0.LayoutString");
            this.gridEmpresa.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridEmpresa_Layout_0});
            this.gridEmpresa.Location = new System.Drawing.Point(3, 235);
            this.gridEmpresa.Name = "gridEmpresa";
            this.gridEmpresa.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridEmpresa.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEmpresa.SelectedFormatStyle.BackgroundImage")));
            this.gridEmpresa.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gridEmpresa.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridEmpresa.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridEmpresa.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Scaled;
            this.gridEmpresa.Size = new System.Drawing.Size(1075, 262);
            this.gridEmpresa.TabIndex = 15;
            this.gridEmpresa.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridEmpresa.UseGroupRowSelector = true;
            this.gridEmpresa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2003;
            this.gridEmpresa.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(this.gridEmpresa_RowDoubleClick);
            // 
            // superTabControl1
            // 
            this.superTabControl1.ControlBox.CloseBox.Name = "";
            this.superTabControl1.ControlBox.MenuBox.Name = "";
            this.superTabControl1.ControlBox.Name = "";
            this.superTabControl1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl1.ControlBox.MenuBox,
            this.superTabControl1.ControlBox.CloseBox});
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 0);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.ReorderTabsEnabled = true;
            this.superTabControl1.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1132, 692);
            this.superTabControl1.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl1.TabIndex = 10040;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem1,
            this.superTabItem2});
            this.superTabControl1.Text = "Metas";
            // 
            // superTabControlPanel2
            // 
            this.superTabControlPanel2.Controls.Add(this.btnSalvarLogo);
            this.superTabControlPanel2.Controls.Add(this.bar1);
            this.superTabControlPanel2.Controls.Add(this.superTabControl2);
            this.superTabControlPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel2.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel2.Name = "superTabControlPanel2";
            this.superTabControlPanel2.Size = new System.Drawing.Size(1132, 667);
            this.superTabControlPanel2.TabIndex = 0;
            this.superTabControlPanel2.TabItem = this.superTabItem2;
            // 
            // btnSalvarLogo
            // 
            this.btnSalvarLogo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSalvarLogo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnSalvarLogo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnSalvarLogo.Location = new System.Drawing.Point(825, 63);
            this.btnSalvarLogo.Name = "btnSalvarLogo";
            this.btnSalvarLogo.Size = new System.Drawing.Size(64, 18);
            this.btnSalvarLogo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnSalvarLogo.TabIndex = 10027;
            this.btnSalvarLogo.Text = "Salvar";
            this.btnSalvarLogo.Visible = false;
            this.btnSalvarLogo.Click += new System.EventHandler(this.btnSalvarLogo_Click_1);
            // 
            // bar1
            // 
            this.bar1.AccessibleDescription = "Navigation (bar3)";
            this.bar1.AccessibleName = "Navigation";
            this.bar1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar1.Controls.Add(this.chkNReplic);
            this.bar1.Controls.Add(this.lblEmpresaAtu);
            this.bar1.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar1.DockLine = 1;
            this.bar1.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.bar1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar1.IsMaximized = false;
            this.bar1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.buttonItem2,
            this.controlContainerItem3,
            this.controlContainerItem4});
            this.bar1.Location = new System.Drawing.Point(0, 0);
            this.bar1.Name = "bar1";
            this.bar1.Size = new System.Drawing.Size(1132, 57);
            this.bar1.Stretch = true;
            this.bar1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar1.TabIndex = 10026;
            this.bar1.TabStop = false;
            this.bar1.Text = "Navigation";
            // 
            // chkNReplic
            // 
            this.chkNReplic.AccessibleDescription = "W_BLOQREABCAIXA";
            this.chkNReplic.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.chkNReplic.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.chkNReplic.Location = new System.Drawing.Point(93, 16);
            this.chkNReplic.Name = "chkNReplic";
            this.chkNReplic.Size = new System.Drawing.Size(254, 24);
            this.chkNReplic.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.chkNReplic.TabIndex = 10029;
            this.chkNReplic.Text = "Não replicar informação para todas as lojas";
            // 
            // lblEmpresaAtu
            // 
            this.lblEmpresaAtu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.lblEmpresaAtu.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblEmpresaAtu.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpresaAtu.Location = new System.Drawing.Point(351, 16);
            this.lblEmpresaAtu.Name = "lblEmpresaAtu";
            this.lblEmpresaAtu.Size = new System.Drawing.Size(651, 23);
            this.lblEmpresaAtu.TabIndex = 10045;
            this.lblEmpresaAtu.Text = "Empresa Atual : ";
            // 
            // buttonItem2
            // 
            this.buttonItem2.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.buttonItem2.GlobalName = "bForward";
            this.buttonItem2.Image = ((System.Drawing.Image)(resources.GetObject("buttonItem2.Image")));
            this.buttonItem2.Name = "buttonItem2";
            this.buttonItem2.Text = "Gravar";
            this.buttonItem2.Click += new System.EventHandler(this.buttonItem2_Click);
            // 
            // controlContainerItem3
            // 
            this.controlContainerItem3.AllowItemResize = false;
            this.controlContainerItem3.Control = this.chkNReplic;
            this.controlContainerItem3.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem3.Name = "controlContainerItem3";
            // 
            // controlContainerItem4
            // 
            this.controlContainerItem4.AllowItemResize = false;
            this.controlContainerItem4.Control = this.lblEmpresaAtu;
            this.controlContainerItem4.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem4.Name = "controlContainerItem4";
            // 
            // superTabControl2
            // 
            this.superTabControl2.ControlBox.CloseBox.Name = "";
            this.superTabControl2.ControlBox.MenuBox.Name = "";
            this.superTabControl2.ControlBox.Name = "";
            this.superTabControl2.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabControl2.ControlBox.MenuBox,
            this.superTabControl2.ControlBox.CloseBox});
            this.superTabControl2.Controls.Add(this.superTabControlPanel9);
            this.superTabControl2.Controls.Add(this.superTabControlPanel3);
            this.superTabControl2.Controls.Add(this.superTabControlPanel4);
            this.superTabControl2.Controls.Add(this.superTabControlPanel11);
            this.superTabControl2.Controls.Add(this.superTabControlPanel8);
            this.superTabControl2.Controls.Add(this.superTabControlPanel7);
            this.superTabControl2.Controls.Add(this.superTabControlPanel6);
            this.superTabControl2.Controls.Add(this.superTabControlPanel5);
            this.superTabControl2.Controls.Add(this.superTabControlPanel10);
            this.superTabControl2.Location = new System.Drawing.Point(2, 57);
            this.superTabControl2.Name = "superTabControl2";
            this.superTabControl2.ReorderTabsEnabled = true;
            this.superTabControl2.SelectedTabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.superTabControl2.SelectedTabIndex = 0;
            this.superTabControl2.Size = new System.Drawing.Size(854, 573);
            this.superTabControl2.TabFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.superTabControl2.TabIndex = 10025;
            this.superTabControl2.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabItem3,
            this.superTabItem4,
            this.superTabItem7,
            this.Loja,
            this.SPED,
            this.superTabItem5,
            this.tpageCompra,
            this.tpageServicos,
            this.tabExcessoesConv});
            this.superTabControl2.Text = "Excessões Relatório de Comissões Tiipo Convênio";
            // 
            // superTabControlPanel9
            // 
            this.superTabControlPanel9.Controls.Add(this.groupBox2);
            this.superTabControlPanel9.Controls.Add(this.groupBox1);
            this.superTabControlPanel9.Controls.Add(this.BtnInfoDiretorioReceitasIMS);
            this.superTabControlPanel9.Controls.Add(this.txtDiretorioArquivosReceitasIMS);
            this.superTabControlPanel9.Controls.Add(this.labelX36);
            this.superTabControlPanel9.Controls.Add(this.BtnInfoDiretorioReceitasCloseup);
            this.superTabControlPanel9.Controls.Add(this.BtnInfoDiretorioDemandasCloseup);
            this.superTabControlPanel9.Controls.Add(this.BtnInformacaoDiretorio);
            this.superTabControlPanel9.Controls.Add(this.txtDiretorioArquivosDemandasIMS);
            this.superTabControlPanel9.Controls.Add(this.txtDiretorioArquivosReceitasCLOSEUP);
            this.superTabControlPanel9.Controls.Add(this.txtDiretorioArquivosDemandasCLOSEUP);
            this.superTabControlPanel9.Controls.Add(this.labelX35);
            this.superTabControlPanel9.Controls.Add(this.labelX34);
            this.superTabControlPanel9.Controls.Add(this.labelX33);
            this.superTabControlPanel9.Controls.Add(this.textBoxX25);
            this.superTabControlPanel9.Controls.Add(this.textBoxX24);
            this.superTabControlPanel9.Controls.Add(this.labelX32);
            this.superTabControlPanel9.Controls.Add(this.labelX31);
            this.superTabControlPanel9.Controls.Add(this.labelX30);
            this.superTabControlPanel9.Controls.Add(this.textBoxX23);
            this.superTabControlPanel9.Controls.Add(this.groupAbcFarma);
            this.superTabControlPanel9.Controls.Add(this.chkSalvarArquivosImendes);
            this.superTabControlPanel9.Controls.Add(this.txtLimiteMaxProdutos);
            this.superTabControlPanel9.Controls.Add(this.lblLimiteDeConsulta);
            this.superTabControlPanel9.Controls.Add(this.labelX29);
            this.superTabControlPanel9.Controls.Add(this.cmbEmpresaConsultoriaTributaria);
            this.superTabControlPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel9.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel9.Name = "superTabControlPanel9";
            this.superTabControlPanel9.Size = new System.Drawing.Size(854, 548);
            this.superTabControlPanel9.TabIndex = 0;
            this.superTabControlPanel9.TabItem = this.tpageServicos;
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.CausesValidation = false;
            this.groupBox2.Controls.Add(this.maskCNPJ);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.cmbIntegracao);
            this.groupBox2.Controls.Add(this.btnSalvarConfigFarmaciasApp);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.txtClienteSecret);
            this.groupBox2.Controls.Add(this.txtClientId);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.groupBox2.Location = new System.Drawing.Point(447, 128);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(369, 145);
            this.groupBox2.TabIndex = 10129;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "SERVIÇOS FARMACIAS APP: ";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label27.Location = new System.Drawing.Point(8, 83);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(36, 13);
            this.label27.TabIndex = 10105;
            this.label27.Text = "CNPJ:";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label24.Location = new System.Drawing.Point(8, 113);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 10104;
            this.label24.Text = "MODO:";
            // 
            // cmbIntegracao
            // 
            this.cmbIntegracao.FormattingEnabled = true;
            this.cmbIntegracao.Items.AddRange(new object[] {
            "PRODUCAO",
            "HOMOLOGACAO"});
            this.cmbIntegracao.Location = new System.Drawing.Point(73, 108);
            this.cmbIntegracao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbIntegracao.Name = "cmbIntegracao";
            this.cmbIntegracao.Size = new System.Drawing.Size(194, 21);
            this.cmbIntegracao.TabIndex = 10103;
            // 
            // btnSalvarConfigFarmaciasApp
            // 
            this.btnSalvarConfigFarmaciasApp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarConfigFarmaciasApp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.btnSalvarConfigFarmaciasApp.Location = new System.Drawing.Point(273, 107);
            this.btnSalvarConfigFarmaciasApp.Name = "btnSalvarConfigFarmaciasApp";
            this.btnSalvarConfigFarmaciasApp.Size = new System.Drawing.Size(67, 23);
            this.btnSalvarConfigFarmaciasApp.TabIndex = 10102;
            this.btnSalvarConfigFarmaciasApp.Text = "Salvar";
            this.btnSalvarConfigFarmaciasApp.UseVisualStyleBackColor = true;
            this.btnSalvarConfigFarmaciasApp.Click += new System.EventHandler(this.btnSalvarConfigFarmaciasApp_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label25.Location = new System.Drawing.Point(8, 30);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 13);
            this.label25.TabIndex = 10098;
            this.label25.Text = "CLIENTE ID:";
            // 
            // txtClienteSecret
            // 
            this.txtClienteSecret.Location = new System.Drawing.Point(101, 53);
            this.txtClienteSecret.Name = "txtClienteSecret";
            this.txtClienteSecret.PasswordChar = '*';
            this.txtClienteSecret.Size = new System.Drawing.Size(239, 21);
            this.txtClienteSecret.TabIndex = 10101;
            // 
            // txtClientId
            // 
            this.txtClientId.Location = new System.Drawing.Point(101, 27);
            this.txtClientId.Name = "txtClientId";
            this.txtClientId.Size = new System.Drawing.Size(239, 21);
            this.txtClientId.TabIndex = 10100;
            this.txtClientId.UseSystemPasswordChar = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label26.Location = new System.Drawing.Point(8, 56);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(89, 13);
            this.label26.TabIndex = 10099;
            this.label26.Text = "CLIENTE SECRET";
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.CausesValidation = false;
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.cmbModoApiQuero);
            this.groupBox1.Controls.Add(this.btnSalvarDadosApiQuero);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Controls.Add(this.txtPlaceIdApiQuero);
            this.groupBox1.Controls.Add(this.txtTokenApiQuero);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.groupBox1.Location = new System.Drawing.Point(447, 13);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(354, 106);
            this.groupBox1.TabIndex = 10128;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "SERVIÇOS API QUERO: ";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.label23.Location = new System.Drawing.Point(6, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(42, 13);
            this.label23.TabIndex = 10104;
            this.label23.Text = "MODO:";
            // 
            // cmbModoApiQuero
            // 
            this.cmbModoApiQuero.FormattingEnabled = true;
            this.cmbModoApiQuero.Items.AddRange(new object[] {
            "PRODUCAO",
            "HOMOLOGACAO"});
            this.cmbModoApiQuero.Location = new System.Drawing.Point(72, 78);
            this.cmbModoApiQuero.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbModoApiQuero.Name = "cmbModoApiQuero";
            this.cmbModoApiQuero.Size = new System.Drawing.Size(183, 21);
            this.cmbModoApiQuero.TabIndex = 10103;
            this.cmbModoApiQuero.SelectedIndexChanged += new System.EventHandler(this.cmbModoApiQuero_SelectedIndexChanged);
            // 
            // btnSalvarDadosApiQuero
            // 
            this.btnSalvarDadosApiQuero.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalvarDadosApiQuero.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
        }
    }
}
