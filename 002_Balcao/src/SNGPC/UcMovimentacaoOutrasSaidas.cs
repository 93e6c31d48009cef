using BraviMex.Dao;
using BraviMex.Models;
using BraviMex.Models.Enuns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Other exits of controlled products (losses, returns) in the SNGPC book: the exit in
    /// SNGPC..OutrasSaidas with its reason, and its lines as type 3 movements, whose lots and
    /// quantities are edited against the lot stock and saved.
    /// </summary>
    public class UcMovimentacaoOutrasSaidas : XtraUserControl
    {
        public static UcMovimentacaoOutrasSaidas _instancia;
        public static UcMovimentacaoOutrasSaidas Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcMovimentacaoOutrasSaidas();
                return _instancia;
            }
        }

        private OutrasSaidasModel _saida;
        private List<MovimentacoesModel> _itens = new List<MovimentacoesModel>();

        private IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarLargeButtonItem btnSalvar;
        private BarLargeButtonItem btnSair;
        private LabelControl lblNumero;
        private TextEdit txtNumero;
        private LabelControl lblData;
        private DateEdit dtData;
        private LabelControl lblTipo;
        private LookUpEdit loeTipo;
        private DevExpress.XtraGrid.GridControl dgcItens;
        private GridView dgvItens;

        public UcMovimentacaoOutrasSaidas()
        {
            InitializeComponent();
            loeTipo.Properties.DisplayMember = "Descricao";
            loeTipo.Properties.ValueMember = "CodEnum";
            loeTipo.Properties.DataSource = EvveTia.Classes.Geral.Enumeradores.Buscar(4);
        }

        public void CarregarOutrasSaidaPorFora(int idOutrasSaida)
        {
            _saida = OutrasSaidasDao.BuscarOutrasSaida(Geral.Loja, idOutrasSaida);
            if (_saida.Id <= 0)
            {
                Mbox.Show("SAÍDA NÃO ENCONTRADA", MboxImg.Aviso, MboxTamanho.Pequeno);
                return;
            }
            txtNumero.Text = _saida.NumeroNot.ToString();
            dtData.DateTime = _saida.DataSaida;
            loeTipo.EditValue = _saida.Tipo.ToString();
            _itens = new MovimentacoesDao().Buscar(Geral.Loja, (int)TipoMov.Inventario, _saida.Id);
            dgcItens.DataSource = _itens;
            dgvItens.BestFitColumns();
        }

        /// <summary>
        /// Every line is checked against its lot's stock before anything is written; then the
        /// exit and its lines are saved, and a line dated in a period already sent stops the save.
        /// </summary>
        private void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_saida == null) return;
            dgvItens.CloseEditor();
            ProdutoDao prodDao = new ProdutoDao();
            foreach (MovimentacoesModel item in _itens)
            {
                if (!prodDao.ValidaVenda(Geral.Loja, item.CodProduto, item.Lote, item.Quantidade, item.Id, out string mensagem, item.NumRegistroMs))
                {
                    Mbox.Show(mensagem, MboxImg.Erro, MboxTamanho.Pequeno);
                    return;
                }
            }
            NotaModel nota = new NotaModel { Id = _saida.Id, Numero = Convert.ToInt64(txtNumero.Text), Data = dtData.DateTime, TipoOper = Convert.ToInt32(loeTipo.EditValue) };
            OutrasSaidasDao.Gravar(Geral.Loja, nota);
            MovimentacoesDao movDao = new MovimentacoesDao();
            foreach (MovimentacoesModel item in _itens)
            {
                if (!movDao.Gravar(Geral.Loja, item, out string mensagem))
                {
                    Mbox.Show(mensagem, MboxImg.Erro, MboxTamanho.Pequeno);
                    return;
                }
            }
            Mbox.Show("SAÍDA GRAVADA. CONTROLE: " + nota.Id, MboxImg.Informacao, MboxTamanho.Pequeno);
            CarregarOutrasSaidaPorFora(nota.Id);
        }

        private void btnSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            _instancia = null;
            Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            barDockControlTop = new BarDockControl();
            btnSalvar = new BarLargeButtonItem();
            btnSair = new BarLargeButtonItem();
            lblNumero = new LabelControl();
            txtNumero = new TextEdit();
            lblData = new LabelControl();
            dtData = new DateEdit();
            lblTipo = new LabelControl();
            loeTipo = new LookUpEdit();
            dgcItens = new DevExpress.XtraGrid.GridControl();
            dgvItens = new GridView();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)dgcItens).BeginInit();
            ((ISupportInitialize)dgvItens).BeginInit();
            SuspendLayout();
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { btnSalvar, btnSair });
            bar1.BarName = "Tools";
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnSalvar, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnSair, BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            btnSalvar.Caption = "SALVAR (F2)";
            btnSalvar.Id = 0;
            btnSalvar.ImageOptions.LargeImage = global::Balcao.Properties.Resources.SaveVST;
            btnSalvar.ItemShortcut = new BarShortcut(Keys.F2);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.ItemClick += new ItemClickEventHandler(btnSalvar_ItemClick);
            btnSair.Caption = "SAIR (F12)";
            btnSair.Id = 1;
            btnSair.ImageOptions.LargeImage = global::Balcao.Properties.Resources.Log_Off;
            btnSair.ItemShortcut = new BarShortcut(Keys.F12);
            btnSair.Name = "btnSair";
            btnSair.ItemClick += new ItemClickEventHandler(btnSair_ItemClick);
            lblNumero.Location = new Point(8, 70);
            lblNumero.Name = "lblNumero";
            lblNumero.Text = "NÚMERO DA NOTA";
            txtNumero.Location = new Point(8, 88);
            txtNumero.Name = "txtNumero";
            txtNumero.Size = new Size(140, 20);
            lblData.Location = new Point(160, 70);
            lblData.Name = "lblData";
            lblData.Text = "DATA";
            dtData.Location = new Point(160, 88);
            dtData.Name = "dtData";
            dtData.Size = new Size(120, 20);
            lblTipo.Location = new Point(292, 70);
            lblTipo.Name = "lblTipo";
            lblTipo.Text = "MOTIVO DA SAÍDA";
            loeTipo.Location = new Point(292, 88);
            loeTipo.Name = "loeTipo";
            loeTipo.Size = new Size(300, 20);
            dgcItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgcItens.Location = new Point(8, 118);
            dgcItens.MainView = dgvItens;
            dgcItens.Name = "dgcItens";
            dgcItens.Size = new Size(1140, 460);
            dgcItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvItens });
            dgvItens.Columns.AddRange(new GridColumn[] {
                Coluna("CodProduto", "Código", false, 0), Coluna("Descricao", "Produto", false, 1),
                Coluna("Lote", "Lote", true, 2), Coluna("Quantidade", "Quantidade", true, 3),
                Coluna("NumRegistroMs", "Registro MS", true, 4), Coluna("Obs", "Observação", true, 5) });
            dgvItens.GridControl = dgcItens;
            dgvItens.Name = "dgvItens";
            dgvItens.OptionsBehavior.AutoPopulateColumns = false;
            dgvItens.OptionsView.ShowGroupPanel = false;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgcItens);
            Controls.Add(loeTipo);
            Controls.Add(lblTipo);
            Controls.Add(dtData);
            Controls.Add(lblData);
            Controls.Add(txtNumero);
            Controls.Add(lblNumero);
            Controls.Add(barDockControlTop);
            Name = "UcMovimentacaoOutrasSaidas";
            Size = new Size(1158, 587);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)dgcItens).EndInit();
            ((ISupportInitialize)dgvItens).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private static GridColumn Coluna(string campo, string titulo, bool editavel, int indice)
        {
            GridColumn coluna = new GridColumn { Caption = titulo, FieldName = campo, Name = "col" + campo, Visible = true, VisibleIndex = indice };
            coluna.OptionsColumn.AllowEdit = editavel;
            return coluna;
        }
    }
}
