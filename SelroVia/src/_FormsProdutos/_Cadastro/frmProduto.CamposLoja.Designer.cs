using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Configures pricing and tax editors; price editors share one MaxValue, rates cap at 1000.
        /// </summary>
        private void InitializeComponentPart5()
        {
            // cmbStatusLoja
            this.cmbStatusLoja.Properties.ShowFooter = false;
            this.cmbStatusLoja.Properties.ShowHeader = false;
            this.cmbStatusLoja.Properties.ShowPopupShadow = false;
            this.cmbStatusLoja.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbStatusLoja.Size = new System.Drawing.Size(180, 20);
            this.cmbStatusLoja.StyleController = this.layoutControl2;
            this.cmbStatusLoja.TabIndex = 380;
            // 
            // cmbCstPis
            // 
            this.cmbCstPis.EnterMoveNextControl = true;
            this.cmbCstPis.Location = new System.Drawing.Point(942, 148);
            this.cmbCstPis.Name = "cmbCstPis";
            this.cmbCstPis.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCstPis.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCstPis.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCstPis.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCstPis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCstPis.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cst", "CST", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCstPis.Properties.NullText = "";
            this.cmbCstPis.Properties.ShowFooter = false;
            this.cmbCstPis.Properties.ShowHeader = false;
            this.cmbCstPis.Properties.ShowPopupShadow = false;
            this.cmbCstPis.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCstPis.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCstPis.Size = new System.Drawing.Size(196, 20);
            this.cmbCstPis.StyleController = this.layoutControl2;
            this.cmbCstPis.TabIndex = 39;
            this.cmbCstPis.Enter += new System.EventHandler(this.cmbCstPis_Enter);
            // 
            // txtEstoque
            // 
            this.txtEstoque.EditValue = "0";
            this.txtEstoque.EnterMoveNextControl = true;
            this.txtEstoque.Location = new System.Drawing.Point(12, 108);
            this.txtEstoque.Name = "txtEstoque";
            this.txtEstoque.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtEstoque.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtEstoque.Properties.Appearance.Options.UseBackColor = true;
            this.txtEstoque.Properties.Appearance.Options.UseForeColor = true;
            this.txtEstoque.Properties.Appearance.Options.UseTextOptions = true;
            this.txtEstoque.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtEstoque.Properties.Mask.EditMask = "f0";
            this.txtEstoque.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtEstoque.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtEstoque.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtEstoque.Size = new System.Drawing.Size(202, 20);
            this.txtEstoque.StyleController = this.layoutControl2;
            this.txtEstoque.TabIndex = 30;
            // 
            // cmbClasse
            // 
            this.cmbClasse.EnterMoveNextControl = true;
            this.cmbClasse.Location = new System.Drawing.Point(748, 108);
            this.cmbClasse.Name = "cmbClasse";
            this.cmbClasse.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbClasse.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbClasse.Properties.Appearance.Options.UseBackColor = true;
            this.cmbClasse.Properties.Appearance.Options.UseForeColor = true;
            this.cmbClasse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbClasse.Properties.NullText = "";
            this.cmbClasse.Properties.PopupFormMinSize = new System.Drawing.Size(59, 59);
            this.cmbClasse.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbClasse.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
            this.cmbClasse.Properties.ShowFooter = false;
            this.cmbClasse.Properties.ShowHeader = false;
            this.cmbClasse.Properties.ShowPopupShadow = false;
            this.cmbClasse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbClasse.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbClasse.Size = new System.Drawing.Size(190, 20);
            this.cmbClasse.StyleController = this.layoutControl2;
            this.cmbClasse.TabIndex = 41;
            // 
            // cmbCstIcms
            // 
            this.cmbCstIcms.EnterMoveNextControl = true;
            this.cmbCstIcms.Location = new System.Drawing.Point(500, 148);
            this.cmbCstIcms.Name = "cmbCstIcms";
            this.cmbCstIcms.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbCstIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbCstIcms.Properties.Appearance.Options.UseBackColor = true;
            this.cmbCstIcms.Properties.Appearance.Options.UseForeColor = true;
            this.cmbCstIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCstIcms.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Cst", "CST", 15, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Descricao", "Descrição", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cmbCstIcms.Properties.NullText = "";
            this.cmbCstIcms.Properties.ShowFooter = false;
            this.cmbCstIcms.Properties.ShowHeader = false;
            this.cmbCstIcms.Properties.ShowPopupShadow = false;
            this.cmbCstIcms.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbCstIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbCstIcms.Size = new System.Drawing.Size(244, 20);
            this.cmbCstIcms.StyleController = this.layoutControl2;
            this.cmbCstIcms.TabIndex = 37;
            this.cmbCstIcms.EditValueChanged += new System.EventHandler(this.cmbCstIcms_EditValueChanged);
            // 
            // txtDemanda
            // 
            this.txtDemanda.EditValue = "0";
            this.txtDemanda.EnterMoveNextControl = true;
            this.txtDemanda.Location = new System.Drawing.Point(218, 108);
            this.txtDemanda.Name = "txtDemanda";
            this.txtDemanda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDemanda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDemanda.Properties.Appearance.Options.UseBackColor = true;
            this.txtDemanda.Properties.Appearance.Options.UseForeColor = true;
            this.txtDemanda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtDemanda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtDemanda.Properties.Mask.EditMask = "f0";
            this.txtDemanda.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDemanda.Properties.Mask.SaveLiteral = false;
            this.txtDemanda.Properties.Mask.ShowPlaceHolders = false;
            this.txtDemanda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDemanda.Properties.MaxLength = 4;
            this.txtDemanda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDemanda.Size = new System.Drawing.Size(278, 20);
            this.txtDemanda.StyleController = this.layoutControl2;
            this.txtDemanda.TabIndex = 31;
            // 
            // txtDataRecontagem
            // 
            this.txtDataRecontagem.EditValue = null;
            this.txtDataRecontagem.EnterMoveNextControl = true;
            this.txtDataRecontagem.Location = new System.Drawing.Point(500, 108);
            this.txtDataRecontagem.Name = "txtDataRecontagem";
            this.txtDataRecontagem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataRecontagem.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataRecontagem.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataRecontagem.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataRecontagem.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataRecontagem.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataRecontagem.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataRecontagem.Size = new System.Drawing.Size(244, 20);
            this.txtDataRecontagem.StyleController = this.layoutControl2;
            this.txtDataRecontagem.TabIndex = 32;
            this.txtDataRecontagem.Tag = "DO";
            // 
            // txtCodSecao
            // 
            this.txtCodSecao.AllowDrop = true;
            this.txtCodSecao.EnterMoveNextControl = true;
            this.txtCodSecao.Location = new System.Drawing.Point(942, 108);
            this.txtCodSecao.Name = "txtCodSecao";
            this.txtCodSecao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCodSecao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCodSecao.Properties.Appearance.Options.UseBackColor = true;
            this.txtCodSecao.Properties.Appearance.Options.UseForeColor = true;
            this.txtCodSecao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCodSecao.Properties.MaxLength = 5;
            this.txtCodSecao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodSecao.Size = new System.Drawing.Size(196, 20);
            this.txtCodSecao.StyleController = this.layoutControl2;
            this.txtCodSecao.TabIndex = 33;
            // 
            // cmbTributacao
            // 
            this.cmbTributacao.EnterMoveNextControl = true;
            this.cmbTributacao.Location = new System.Drawing.Point(12, 148);
            this.cmbTributacao.Name = "cmbTributacao";
            this.cmbTributacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbTributacao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbTributacao.Properties.Appearance.Options.UseBackColor = true;
            this.cmbTributacao.Properties.Appearance.Options.UseForeColor = true;
            this.cmbTributacao.Properties.AutoHeight = false;
            this.cmbTributacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTributacao.Properties.NullText = "";
            this.cmbTributacao.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.LiveResize;
            this.cmbTributacao.Properties.ShowFooter = false;
            this.cmbTributacao.Properties.ShowHeader = false;
            this.cmbTributacao.Properties.ShowPopupShadow = false;
            this.cmbTributacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbTributacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbTributacao.Size = new System.Drawing.Size(202, 22);
            this.cmbTributacao.StyleController = this.layoutControl2;
            this.cmbTributacao.TabIndex = 35;
            // 
            // txtAliquotaIcms
            // 
            this.txtAliquotaIcms.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIcms.EnterMoveNextControl = true;
            this.txtAliquotaIcms.Location = new System.Drawing.Point(218, 148);
            this.txtAliquotaIcms.Name = "txtAliquotaIcms";
            this.txtAliquotaIcms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtAliquotaIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAliquotaIcms.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAliquotaIcms.Properties.Mask.EditMask = "N2";
            this.txtAliquotaIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaIcms.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtAliquotaIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAliquotaIcms.Size = new System.Drawing.Size(278, 20);
            this.txtAliquotaIcms.StyleController = this.layoutControl2;
            this.txtAliquotaIcms.TabIndex = 36;
            // 
            // txtPercentualReducaoBIcms
            // 
            this.txtPercentualReducaoBIcms.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentualReducaoBIcms.EnterMoveNextControl = true;
            this.txtPercentualReducaoBIcms.Location = new System.Drawing.Point(748, 148);
            this.txtPercentualReducaoBIcms.Name = "txtPercentualReducaoBIcms";
            this.txtPercentualReducaoBIcms.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPercentualReducaoBIcms.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPercentualReducaoBIcms.Properties.Appearance.Options.UseBackColor = true;
            this.txtPercentualReducaoBIcms.Properties.Appearance.Options.UseForeColor = true;
            this.txtPercentualReducaoBIcms.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPercentualReducaoBIcms.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPercentualReducaoBIcms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentualReducaoBIcms.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPercentualReducaoBIcms.Properties.Mask.EditMask = "N2";
            this.txtPercentualReducaoBIcms.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPercentualReducaoBIcms.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtPercentualReducaoBIcms.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPercentualReducaoBIcms.Size = new System.Drawing.Size(190, 20);
            this.txtPercentualReducaoBIcms.StyleController = this.layoutControl2;
            this.txtPercentualReducaoBIcms.TabIndex = 38;
            // 
            // txtAliquotaIpi
            // 
            this.txtAliquotaIpi.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAliquotaIpi.EnterMoveNextControl = true;
            this.txtAliquotaIpi.Location = new System.Drawing.Point(1142, 148);
            this.txtAliquotaIpi.Name = "txtAliquotaIpi";
            this.txtAliquotaIpi.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtAliquotaIpi.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtAliquotaIpi.Properties.Appearance.Options.UseBackColor = true;
            this.txtAliquotaIpi.Properties.Appearance.Options.UseForeColor = true;
            this.txtAliquotaIpi.Properties.Appearance.Options.UseTextOptions = true;
            this.txtAliquotaIpi.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtAliquotaIpi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtAliquotaIpi.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtAliquotaIpi.Properties.Mask.EditMask = "N2";
            this.txtAliquotaIpi.Properties.Mask.SaveLiteral = false;
            this.txtAliquotaIpi.Properties.Mask.ShowPlaceHolders = false;
            this.txtAliquotaIpi.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAliquotaIpi.Properties.MaxLength = 4;
            this.txtAliquotaIpi.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.txtAliquotaIpi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtAliquotaIpi.Size = new System.Drawing.Size(180, 20);
            this.txtAliquotaIpi.StyleController = this.layoutControl2;
            this.txtAliquotaIpi.TabIndex = 40;
            // 
            // txtPrecoFabrica
            // 
            this.txtPrecoFabrica.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoFabrica.EnterMoveNextControl = true;
            this.txtPrecoFabrica.Location = new System.Drawing.Point(500, 28);
            this.txtPrecoFabrica.Name = "txtPrecoFabrica";
            this.txtPrecoFabrica.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoFabrica.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoFabrica.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoFabrica.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoFabrica.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoFabrica.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoFabrica.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoFabrica.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoFabrica.Properties.Mask.EditMask = "C2";
            this.txtPrecoFabrica.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoFabrica.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoFabrica.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoFabrica.Size = new System.Drawing.Size(244, 20);
            this.txtPrecoFabrica.StyleController = this.layoutControl2;
            this.txtPrecoFabrica.TabIndex = 24;
            // 
            // txtPrecoCusto
            // 
            this.txtPrecoCusto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoCusto.EnterMoveNextControl = true;
            this.txtPrecoCusto.Location = new System.Drawing.Point(748, 28);
            this.txtPrecoCusto.Name = "txtPrecoCusto";
            this.txtPrecoCusto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoCusto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoCusto.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoCusto.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoCusto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoCusto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoCusto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoCusto.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoCusto.Properties.Mask.EditMask = "C2";
            this.txtPrecoCusto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoCusto.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoCusto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoCusto.Size = new System.Drawing.Size(190, 20);
            this.txtPrecoCusto.StyleController = this.layoutControl2;
            this.txtPrecoCusto.TabIndex = 25;
            // 
            // txtPrecoMaximo
            // 
            this.txtPrecoMaximo.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoMaximo.EnterMoveNextControl = true;
            this.txtPrecoMaximo.Location = new System.Drawing.Point(942, 28);
            this.txtPrecoMaximo.Name = "txtPrecoMaximo";
            this.txtPrecoMaximo.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoMaximo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoMaximo.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoMaximo.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoMaximo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoMaximo.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoMaximo.Properties.Mask.EditMask = "C2";
            this.txtPrecoMaximo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoMaximo.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoMaximo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoMaximo.Size = new System.Drawing.Size(196, 20);
            this.txtPrecoMaximo.StyleController = this.layoutControl2;
            this.txtPrecoMaximo.TabIndex = 26;
            this.txtPrecoMaximo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecoMaximo_KeyPress);
            // 
            // txtPrecoVenda
            // 
            this.txtPrecoVenda.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoVenda.EnterMoveNextControl = true;
            this.txtPrecoVenda.Location = new System.Drawing.Point(1142, 28);
            this.txtPrecoVenda.Name = "txtPrecoVenda";
            this.txtPrecoVenda.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoVenda.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoVenda.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoVenda.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoVenda.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoVenda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoVenda.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoVenda.Properties.Mask.EditMask = "C2";
            this.txtPrecoVenda.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoVenda.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoVenda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoVenda.Size = new System.Drawing.Size(180, 20);
            this.txtPrecoVenda.StyleController = this.layoutControl2;
            this.txtPrecoVenda.TabIndex = 27;
            this.txtPrecoVenda.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPrecoVenda_KeyPress);
            // 
            // txtPrecoVenda2
            // 
            this.txtPrecoVenda2.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoVenda2.EnterMoveNextControl = true;
            this.txtPrecoVenda2.Location = new System.Drawing.Point(12, 68);
            this.txtPrecoVenda2.Name = "txtPrecoVenda2";
            this.txtPrecoVenda2.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoVenda2.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda2.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoVenda2.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoVenda2.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoVenda2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoVenda2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoVenda2.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoVenda2.Properties.Mask.EditMask = "C2";
            this.txtPrecoVenda2.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoVenda2.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoVenda2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoVenda2.Size = new System.Drawing.Size(484, 20);
            this.txtPrecoVenda2.StyleController = this.layoutControl2;
            this.txtPrecoVenda2.TabIndex = 28;
            // 
            // txtPrecoVenda3
            // 
            this.txtPrecoVenda3.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoVenda3.EnterMoveNextControl = true;
            this.txtPrecoVenda3.Location = new System.Drawing.Point(500, 68);
            this.txtPrecoVenda3.Name = "txtPrecoVenda3";
            this.txtPrecoVenda3.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoVenda3.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda3.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoVenda3.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoVenda3.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoVenda3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoVenda3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoVenda3.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoVenda3.Properties.Mask.EditMask = "C2";
            this.txtPrecoVenda3.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoVenda3.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoVenda3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoVenda3.Size = new System.Drawing.Size(244, 20);
            this.txtPrecoVenda3.StyleController = this.layoutControl2;
            this.txtPrecoVenda3.TabIndex = 29;
            // 
            // txtPrecoVenda4
            // 
            this.txtPrecoVenda4.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoVenda4.EnterMoveNextControl = true;
            this.txtPrecoVenda4.Location = new System.Drawing.Point(748, 68);
            this.txtPrecoVenda4.Name = "txtPrecoVenda4";
            this.txtPrecoVenda4.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoVenda4.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoVenda4.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoVenda4.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoVenda4.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoVenda4.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoVenda4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoVenda4.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoVenda4.Properties.Mask.EditMask = "C2";
            this.txtPrecoVenda4.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoVenda4.Properties.MaxValue = new decimal(new int[] {
            -727379969,
            232,
            0,
            0});
            this.txtPrecoVenda4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoVenda4.Size = new System.Drawing.Size(190, 20);
            this.txtPrecoVenda4.StyleController = this.layoutControl2;
            this.txtPrecoVenda4.TabIndex = 370;
            // 
            // txtPrecoPromocao
            // 
            this.txtPrecoPromocao.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPrecoPromocao.EnterMoveNextControl = true;
            this.txtPrecoPromocao.Location = new System.Drawing.Point(218, 188);
            this.txtPrecoPromocao.Name = "txtPrecoPromocao";
            this.txtPrecoPromocao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtPrecoPromocao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseBackColor = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseForeColor = true;
            this.txtPrecoPromocao.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPrecoPromocao.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtPrecoPromocao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPrecoPromocao.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtPrecoPromocao.Properties.Mask.EditMask = "f2";
            this.txtPrecoPromocao.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPrecoPromocao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPrecoPromocao.Size = new System.Drawing.Size(278, 20);
            this.txtPrecoPromocao.StyleController = this.layoutControl2;
            this.txtPrecoPromocao.TabIndex = 43;
            // 
            // txtLucro
            // 
            this.txtLucro.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLucro.Location = new System.Drawing.Point(942, 68);
            this.txtLucro.Name = "txtLucro";
            this.txtLucro.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtLucro.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLucro.Properties.Appearance.Options.UseBackColor = true;
            this.txtLucro.Properties.Appearance.Options.UseForeColor = true;
            this.txtLucro.Properties.Appearance.Options.UseTextOptions = true;
            this.txtLucro.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtLucro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLucro.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtLucro.Properties.Mask.EditMask = "N2";
            this.txtLucro.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtLucro.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtLucro.Size = new System.Drawing.Size(196, 20);
            this.txtLucro.StyleController = this.layoutControl2;
            this.txtLucro.TabIndex = 384;
            this.txtLucro.ToolTip = "Lucro em %";
            this.txtLucro.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLucro_KeyPress);
            // 
            // txtDesconto
            // 
            this.txtDesconto.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDesconto.Location = new System.Drawing.Point(1142, 68);
            this.txtDesconto.MenuManager = this.barManagerComandos;
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDesconto.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.txtDesconto.Properties.Mask.EditMask = "N2";
            this.txtDesconto.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDesconto.Size = new System.Drawing.Size(180, 20);
            this.txtDesconto.StyleController = this.layoutControl2;
            this.txtDesconto.TabIndex = 407;
            this.txtDesconto.ToolTip = "Desconto do Preço Maximo -  Preço de Venda";
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDesconto_KeyPress);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.layoutControlItem34,
            this.layoutControlItem36,
            this.layoutControlItem35,
            this.layoutControlItem37,
            this.layoutControlItem40,
            this.layoutControlItem39,
            this.layoutControlItem38,
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItem51,
            this.layoutControlItem55,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.lciGridPromocoes,
            this.layoutControlItem49,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.emptySpaceItem2,
            this.layoutControlItem67,
            this.layoutControlItem50,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem33,
            this.layoutControlItem56,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1370, 646);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.cbbZonaPreco;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(488, 40);
            this.layoutControlItem29.Text = "ZONA DE PREÇO";
            this.layoutControlItem29.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem29.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.txtPrecoFabrica;
            this.layoutControlItem30.Location = new System.Drawing.Point(488, 0);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(248, 40);
            this.layoutControlItem30.Text = "PREÇO DE FÁBRICA";
            this.layoutControlItem30.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.txtPrecoCusto;
            this.layoutControlItem31.Location = new System.Drawing.Point(736, 0);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(194, 40);
            this.layoutControlItem31.Text = "PREÇO DE CUSTO";
            this.layoutControlItem31.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem31.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.txtPrecoMaximo;
            this.layoutControlItem32.Location = new System.Drawing.Point(930, 0);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem32.Text = "PREÇO MÁXIMO";
            this.layoutControlItem32.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem32.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.txtPrecoVenda2;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(488, 40);
            this.layoutControlItem34.Text = "PREÇO DE VENDA 2";
            this.layoutControlItem34.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem34.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.txtPrecoVenda4;
            this.layoutControlItem36.Location = new System.Drawing.Point(736, 40);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(194, 40);
            this.layoutControlItem36.Text = "PREÇO DE VENDA 4";
            this.layoutControlItem36.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem36.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.txtPrecoVenda3;
            this.layoutControlItem35.Location = new System.Drawing.Point(488, 40);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(248, 40);
            this.layoutControlItem35.Text = "PREÇO DE VENDA 3";
            this.layoutControlItem35.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem35.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.txtEstoque;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(206, 40);
            this.layoutControlItem37.Text = "ESTOQUE";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.txtCodSecao;
            this.layoutControlItem40.Location = new System.Drawing.Point(930, 80);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(200, 40);
            this.layoutControlItem40.Text = "CÓD. SEÇÃO";
            this.layoutControlItem40.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem40.TextSize = new System.Drawing.Size(142, 13);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.txtDataRecontagem;
            this.layoutControlItem39.Location = new System.Drawing.Point(488, 80);
        }
    }
}
