/*
 * A WinForms user control that lists the products of a stock transfer in a DevExpress grid. It
 * serves both creating a transfer and receiving one, and _criacaoTransferencia selects the mode.
 * Callers fill the grid through RecarregarSource or AddProduto, and set _transf so the
 * double-click divergence entry works. An edited quantity first passes ValidatingEditor, which in
 * creation mode may block it on low stock, then checks a permission and logs the change.
 * CellValueChanged then recomputes IndicadorConferencia. A format rule colours rows whose received
 * quantity differs from Qtde and that have no divergence description.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using EvveTia;
using EvveTia.Classes._Transferencia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using DalviZa;
using DalviZa.Util;
using ValdaNix.Properties;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Balcao._Transferencia
{
    public class UcGridTransfProduto : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Rebuilt by ChecarEstoqueNegativoProduto on each call and read by ValidatingEditor right
        /// after; empty means the stock covers the quantity.
        /// </summary>
        string _strProdNegativos;
        /// <summary>
        /// Consulted only when _criacaoTransferencia is true.
        /// </summary>
        bool _bloqueiaTransfProdutosNegativos;
        /// <summary>
        /// True while a transfer is being created, false while it is being received. It picks the
        /// CRIACAO or RECEBIMENTO permission key and decides whether the stock check runs.
        /// </summary>
        public bool _criacaoTransferencia;
        /// <summary>
        /// When null, the double-click divergence entry does nothing.
        /// </summary>
        public EvveTia.Classes._Transferencia.Transf _transf;

        public DevExpress.XtraGrid.GridControl dgcProdutos;
        public DevExpress.XtraGrid.Views.Grid.GridView dgvProdutos;
        private System.Windows.Forms.BindingSource transfProdutoBindingSource;
        internal DevExpress.XtraGrid.Columns.GridColumn colCodProduto;
        internal DevExpress.XtraGrid.Columns.GridColumn colProduto;
        internal DevExpress.XtraGrid.Columns.GridColumn colQtde;
        internal DevExpress.XtraGrid.Columns.GridColumn colQtdeRecebida;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBarra;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeFabricante;
        internal DevExpress.XtraGrid.Columns.GridColumn colIndicadorConferencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repoChkIndicadorConferencia;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricaoDivergencia;
        private System.ComponentModel.IContainer components = null;

        public UcGridTransfProduto()
        {
            InitializeComponent();
            this.repoChkIndicadorConferencia.ImageOptions.ImageChecked = Resources.accept_button_16px;
            this.repoChkIndicadorConferencia.ImageOptions.ImageUnchecked = Resources.cancel_16px;
            // Only the exact string "1" turns blocking on; any other value leaves it off.
            this._bloqueiaTransfProdutosNegativos = ConfiguracaoGeral.W_CHECKOUT_TRANSF_BLOQ_PROD_NEG == "1";
        }

        #region Métodos

        /// <summary>
        /// Replaces the designer's BindingSource with the caller's list, so a later AddProduto
        /// appends to that same list. BestFitColumns runs after the refresh so the widths match the
        /// new contents.
        /// </summary>
        public void RecarregarSource(List<TransfProduto> transfProdutos)
        {
            this.dgcProdutos.DataSource = transfProdutos;
            this.dgcProdutos.RefreshDataSource();
            this.dgvProdutos.BestFitColumns();
        }

        public void AddProduto(TransfProduto transfProduto)
        {
            // If the source is not yet a List<TransfProduto> (for example still the
            // BindingSource), a new empty list replaces it and anything shown before is dropped.
            if (!(this.dgcProdutos.DataSource is List<TransfProduto>))
                this.dgcProdutos.DataSource = new List<TransfProduto>();

            ((List<TransfProduto>)this.dgcProdutos.DataSource).Add(transfProduto);

            this.dgcProdutos.RefreshDataSource();
            this.dgvProdutos.BestFitColumns();
        }
        internal void RecarregarIndicadorConferencia()
        {
            // Replays the change handler for row handles 0 to RowCount-1, so the check mark is
            // recomputed after quantities were set outside the grid editor. The handler reads only
            // the row handle.
            for (int i = 0; i < this.dgvProdutos.RowCount; i++)
                dgvProdutos_CellValueChanged(this.dgvProdutos, new DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs(i, this.colQtdeRecebida, null));
        }

        #endregion

        #region Eventos

        // Evento Lançar Divergencia -------------------------------	
        // 1 - Habilita click duplo somente em transferência de 
        // recebimento e usuario com essa permissão.
        // 2 - Insere pergunta de justificativa ao lançar divergência.
        private void dgvProdutos_DoubleClick(object sender, EventArgs e)
        {
            // Each guard returns silently: no focused product, no transfer, status other than
            // ConferenciaPendente, or a failed permission check. The validated user comes back
            // through the out parameter for the log.
            if (!(this.dgvProdutos.GetRow(this.dgvProdutos.FocusedRowHandle) is TransfProduto transfProduto)) return;
            if (this._transf == null) return;
            if (this._transf.Status != eStatusTransfProduto.ConferenciaPendente) return;
            if ( !ConfigPermissao.Validar("FRMTRANSF", "JUST_DIVERGENCIA_RECEBIMENTO", out EvveTia.Classes.Geral.Usuario usuarioDivergenciaRecbto)) return;
            
            // The editor forces upper case, and a cancelled dialog yields null through the ?.
            // operator.
            string descrDiverg = XtraInputBox.Show(new XtraInputBoxArgs { Caption = "Divergência", Prompt = "Descreva a divergência", DefaultButtonIndex = 0, Editor = new TextEdit { Properties = { CharacterCasing = CharacterCasing.Upper } }, DefaultResponse = string.Empty })?.ToString();

            // The divergence flag is set whatever was typed. An empty description keeps the row
            // coloured by the format rule while QtdeRecebida differs from Qtde.
            transfProduto.PossuiDivergencia = true;
            transfProduto.DescricaoDivergencia = descrDiverg ?? string.Empty;

            LogSistema.GravaLog("JUST_DIVERGENCIA_RECEBIMENTO", usuarioDivergenciaRecbto.Login, "FRMTRANSF",
                $"CódProd = {transfProduto.CodProduto} Cód = {transfProduto.CodTransf} LO = {transfProduto.CodLojaOrigem} LD = {transfProduto.CodLojaDestino}");
        }

        private void ChecarEstoqueNegativoProduto(TransfProduto transfProduto, int quantidade)
        {
            // Reset so the message describes only this product.
            _strProdNegativos = string.Empty;

            // Reads the stock of the current store, GerenciadorStatico.NumeroLoja.
            int quantidadeAtual = ProdEstoque.Buscar(transfProduto.CodProduto, GerenciadorStatico.NumeroLoja).Quantidade;

            // With stock 0 the text is just the product name. With stock 5 and quantity 8 it reads
            // "NAME => ESTOQUE ATUAL = 5.". With stock 5 and quantity 5 it stays empty and the
            // edit passes.
            if (quantidadeAtual <= 0)
                _strProdNegativos += transfProduto.Produto.DescricaoProduto + "." + Environment.NewLine;
            else if (quantidadeAtual < quantidade)
                _strProdNegativos += $"{transfProduto.Produto.DescricaoProduto} => ESTOQUE ATUAL = {quantidadeAtual}.{ Environment.NewLine}";
        }

        private void dgvProdutos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!(this.dgvProdutos.GetRow(e.RowHandle) is TransfProduto transfProduto)) return;
            // Runs after any cell change on the row: Qtde 10 with QtdeRecebida 7 gives false, and
            // 10 with 10 gives true.
            transfProduto.IndicadorConferencia = transfProduto.QtdeRecebida == transfProduto.Qtde;
        }

        private void ActiveEditor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
            // Closing the editor posts its value, which fires ValidatingEditor. UpdateCurrentRow
            // then commits the row, and Handled stops Enter from going further.
            this.dgvProdutos.CloseEditor();
            this.dgvProdutos.UpdateCurrentRow();
            e.Handled = true;
        }

        private void dgvProdutos_ShownEditor(object sender, EventArgs e)
        {
            // Attaches the Enter handling to each editor as it is shown.
            this.dgvProdutos.ActiveEditor.KeyDown += this.ActiveEditor_KeyDown;
        }

        private void dgvProdutos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Uses the focused row, not a row taken from the event arguments.
            if (!(this.dgvProdutos.GetRow(this.dgvProdutos.FocusedRowHandle) is TransfProduto transfProduto)) return;

            if (this._criacaoTransferencia)
            {
                if (!this._bloqueiaTransfProdutosNegativos) return;

                this.ChecarEstoqueNegativoProduto(transfProduto, e.Value.ToInt32());

                // Se tem alguma coisa na variável, é porque atendeu uma das condições acima, sobre os produtos negativos
                if (this._strProdNegativos.Length > 0)
                {
                    Mbox.Show("O produto selecionado esta com o estoque menor ou igual a 0(zero) ou a quantidade da transferência é maior que o estoque atual, sua transferência foi bloqueada pela administração." + Environment.NewLine + Environment.NewLine + this._strProdNegativos) ;
                    // Setting Valid to false keeps the editor open, shows ErrorText and rejects
                    // the value.
                    e.Valid = false;
                    e.ErrorText = "ESTOQUE INVALIDO";
                    return;
                }
            }

            // Reached once the stock check passes or is skipped. For example, while receiving, the
            // key checked is ALTE_QTDE_TRANSF_RECEBIMENTO.
            if (!ConfigPermissao.Validar("FRMTRANSF", $"ALTE_QTDE_TRANSF_{(!this._criacaoTransferencia ? "RECEBIMENTO" : "CRIACAO")}", out EvveTia.Classes.Geral.Usuario usuarioValidar))
            {
                e.Valid = false;
                e.ErrorText = "USUÁRIO SEM PERMISSÃO PARA ALTERAÇÃO";
                return;
            }

            // QA records the row's Qtde and QN the value just entered, together with the user who
            // passed the permission check.
            LogSistema.GravaLog($"ALTE_QTDE_TRANSF_{(!this._criacaoTransferencia ? "RECEBIMENTO" : "CRIACAO")}", usuarioValidar.Login, "FRMTRANSF", $"CódProd = {transfProduto.CodProduto}  Cód = {transfProduto.CodTransf} LO = {transfProduto.CodLojaOrigem} LD = {transfProduto.CodLojaDestino} QA = {transfProduto.Qtde} QN = {e.Value}");
        }
        #endregion

        #region Form ComponentModel

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, which holds the BindingSource.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Códigos gerados pelo Windows Form Designer

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleExpression formatConditionRuleExpression1 = new DevExpress.XtraEditors.FormatConditionRuleExpression();
            this.colDescricaoDivergencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dgcProdutos = new DevExpress.XtraGrid.GridControl();
            this.transfProdutoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvProdutos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProduto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQtde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colQtdeRecebida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBarra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeFabricante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndicadorConferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoChkIndicadorConferencia = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transfProdutoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoChkIndicadorConferencia)).BeginInit();
            this.SuspendLayout();
            // 
            // colDescricaoDivergencia
            // 
            this.colDescricaoDivergencia.FieldName = "DescricaoDivergencia";
            this.colDescricaoDivergencia.Name = "colDescricaoDivergencia";
            // 
            // dgcProdutos
            // 
            this.dgcProdutos.DataSource = this.transfProdutoBindingSource;
            this.dgcProdutos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgcProdutos.Location = new System.Drawing.Point(0, 0);
            this.dgcProdutos.MainView = this.dgvProdutos;
            this.dgcProdutos.Name = "dgcProdutos";
            this.dgcProdutos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoChkIndicadorConferencia,
            this.repositoryItemSpinEdit1});
            this.dgcProdutos.Size = new System.Drawing.Size(1024, 700);
            this.dgcProdutos.TabIndex = 0;
            this.dgcProdutos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dgvProdutos});
            // 
            // transfProdutoBindingSource
            // 
            this.transfProdutoBindingSource.DataSource = typeof(EvveTia.Classes._Transferencia.TransfProduto);
            // 
            // dgvProdutos
            // 
            this.dgvProdutos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProduto,
            this.colProduto,
            this.colQtde,
            this.colQtdeRecebida,
            this.colCodBarra,
            this.colNomeFabricante,
            this.colIndicadorConferencia,
            this.colDescricaoDivergencia});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colDescricaoDivergencia;
            gridFormatRule1.ColumnApplyTo = this.colDescricaoDivergencia;
            gridFormatRule1.Name = "FormatoDivergente";
            formatConditionRuleExpression1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            formatConditionRuleExpression1.Appearance.Options.UseBackColor = true;
            formatConditionRuleExpression1.Expression = "[QtdeRecebida] <> [Qtde] And Len([DescricaoDivergencia]) <= 0";
            gridFormatRule1.Rule = formatConditionRuleExpression1;
            this.dgvProdutos.FormatRules.Add(gridFormatRule1);
            this.dgvProdutos.GridControl = this.dgcProdutos;
            this.dgvProdutos.Name = "dgvProdutos";
            this.dgvProdutos.OptionsCustomization.AllowSort = false;
            this.dgvProdutos.OptionsView.ShowGroupPanel = false;
            this.dgvProdutos.ViewCaption = "Click duas vezes sobre o produto para informar a divergência.";
            this.dgvProdutos.ShownEditor += new System.EventHandler(this.dgvProdutos_ShownEditor);
            this.dgvProdutos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.dgvProdutos_CellValueChanged);
            this.dgvProdutos.DoubleClick += new System.EventHandler(this.dgvProdutos_DoubleClick);
            this.dgvProdutos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.dgvProdutos_ValidatingEditor);
            // 
            // colCodProduto
            // 
            this.colCodProduto.Caption = "Código";
            this.colCodProduto.FieldName = "CodProduto";
            this.colCodProduto.MaxWidth = 100;
            this.colCodProduto.Name = "colCodProduto";
            this.colCodProduto.OptionsColumn.AllowEdit = false;
            this.colCodProduto.Visible = true;
            this.colCodProduto.VisibleIndex = 0;
            this.colCodProduto.Width = 85;
            // 
            // colProduto
            // 
            this.colProduto.Caption = "Descrição";
            this.colProduto.FieldName = "Produto.DescricaoProduto";
            this.colProduto.Name = "colProduto";
            this.colProduto.OptionsColumn.AllowEdit = false;
            this.colProduto.Visible = true;
            this.colProduto.VisibleIndex = 1;
            this.colProduto.Width = 411;
            // 
            // colQtde
            // 
            this.colQtde.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colQtde.FieldName = "Qtde";
            this.colQtde.MaxWidth = 100;
            this.colQtde.Name = "colQtde";
            this.colQtde.OptionsColumn.AllowEdit = false;
            this.colQtde.Visible = true;
            this.colQtde.VisibleIndex = 4;
            this.colQtde.Width = 100;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemSpinEdit1.Mask.EditMask = "f0";
            this.repositoryItemSpinEdit1.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // colQtdeRecebida
            // 
            this.colQtdeRecebida.FieldName = "QtdeRecebida";
            this.colQtdeRecebida.MaxWidth = 100;
            this.colQtdeRecebida.Name = "colQtdeRecebida";
            this.colQtdeRecebida.Width = 100;
            // 
            // colCodBarra
            // 
            this.colCodBarra.Caption = "Cód. Barras (EAN)";
            this.colCodBarra.FieldName = "Produto.CodBarra";
            this.colCodBarra.MaxWidth = 175;
            this.colCodBarra.Name = "colCodBarra";
            this.colCodBarra.OptionsColumn.AllowEdit = false;
            this.colCodBarra.Visible = true;
            this.colCodBarra.VisibleIndex = 2;
            this.colCodBarra.Width = 168;
            // 
            // colNomeFabricante
            // 
            this.colNomeFabricante.Caption = "Fabricante";
            this.colNomeFabricante.FieldName = "Produto.NomeFabricante";
            this.colNomeFabricante.Name = "colNomeFabricante";
            this.colNomeFabricante.OptionsColumn.AllowEdit = false;
            this.colNomeFabricante.Visible = true;
            this.colNomeFabricante.VisibleIndex = 3;
            this.colNomeFabricante.Width = 209;
            // 
            // colIndicadorConferencia
            // 
            this.colIndicadorConferencia.Caption = " ";
            this.colIndicadorConferencia.ColumnEdit = this.repoChkIndicadorConferencia;
            this.colIndicadorConferencia.FieldName = "IndicadorConferencia";
            this.colIndicadorConferencia.MaxWidth = 35;
            this.colIndicadorConferencia.MinWidth = 35;
            this.colIndicadorConferencia.Name = "colIndicadorConferencia";
            this.colIndicadorConferencia.OptionsColumn.ReadOnly = true;
            this.colIndicadorConferencia.Width = 35;
            // 
            // repoChkIndicadorConferencia
            // 
            this.repoChkIndicadorConferencia.AutoHeight = false;
            this.repoChkIndicadorConferencia.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.SvgCheckBox2;
            this.repoChkIndicadorConferencia.Name = "repoChkIndicadorConferencia";
            // 
            // UcGridTransfProduto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgcProdutos);
            this.Name = "UcGridTransfProduto";
            this.Size = new System.Drawing.Size(1024, 700);
            ((System.ComponentModel.ISupportInitialize)(this.dgcProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transfProdutoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvProdutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoChkIndicadorConferencia)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
