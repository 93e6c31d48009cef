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
using System.Globalization;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Entry invoice of controlled products in the SNGPC book (SNGPC..Notas and its type 1
    /// movements): a note is loaded by its control number or read by its access key, its lots,
    /// quantities and registrations are edited in the grid and saved.
    /// </summary>
    public class UcMovimentacaoEntradaNFeSngpc : XtraUserControl
    {
        public static UcMovimentacaoEntradaNFeSngpc _instancia;
        public static UcMovimentacaoEntradaNFeSngpc Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcMovimentacaoEntradaNFeSngpc();
                return _instancia;
            }
        }

        private NotaModel _nota;
        private List<InfoMovimentacoesModel> _itens = new List<InfoMovimentacoesModel>();

        private IContainer components = null;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarLargeButtonItem btnSalvar;
        private BarLargeButtonItem btnSair;
        private LabelControl lblChave;
        private TextEdit txtChave;
        private LabelControl lblNota;
        private TextEdit txtNota;
        private DevExpress.XtraGrid.GridControl dgcItens;
        private GridView dgvItens;

        public UcMovimentacaoEntradaNFeSngpc()
        {
            InitializeComponent();
        }

        /// <summary>Loads the note saved under this control number, whether or not it has a key.</summary>
        public void CarregarNotaPorFora(int idNota)
        {
            Carregar(NotasDao.BuscarInfoNota(Geral.Loja, idNota.ToString(), TipoConsultaEntrada.PorIdNotaExterno));
        }

        private void Carregar(Tuple<NotaModel, List<InfoMovimentacoesModel>> nota)
        {
            if (nota == null)
            {
                Mbox.Show("NOTA NÃO ENCONTRADA", MboxImg.Aviso, MboxTamanho.Pequeno);
                return;
            }
            _nota = nota.Item1;
            _itens = nota.Item2;
            txtChave.Text = _nota.Chave;
            txtNota.Text = $"{_nota.Numero} - {_nota.NomeForn} - {_nota.Data:dd/MM/yyyy}";
            dgcItens.DataSource = _itens;
            dgvItens.BestFitColumns();
        }

        private void txtChave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
                Carregar(NotasDao.BuscarInfoNota(Geral.Loja, txtChave.Text, TipoConsultaEntrada.PorChaveNota));
        }

        /// <summary>
        /// Saves the note, then each line as an entry movement of the note; a line dated in a
        /// period already sent is refused by the movement and stops the save.
        /// </summary>
        private void btnSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_nota == null) return;
            dgvItens.CloseEditor();
            bool novaNota = _nota.Id <= 0;
            NotasDao.Gravar(Geral.Loja, _nota);
            MovimentacoesDao movDao = new MovimentacoesDao();
            foreach (InfoMovimentacoesModel item in _itens)
            {
                MovimentacoesModel mov = new MovimentacoesModel
                {
                    Id = item.Id,
                    Tipo = (int)TipoMov.Entrada,
                    Data = DateTime.ParseExact(item.DataMov, "dd/MM/yyyy", CultureInfo.InvariantCulture),
                    NumDocumento = _nota.Id.ToString(),
                    CodProduto = item.CodProduto,
                    Lote = item.Lote ?? "",
                    Quantidade = Convert.ToInt32(item.Quantidade),
                    Aconfirmar = (byte)item.Aconfirmar,
                    NumRegistroMs = item.NumRegistroMs
                };
                if (!movDao.Gravar(Geral.Loja, mov, out string mensagem))
                {
                    Mbox.Show(mensagem, MboxImg.Erro, MboxTamanho.Pequeno);
                    return;
                }
            }
            if (novaNota)
                movDao.VerificaAconfirmarNota(Geral.Loja, _nota);
            Mbox.Show("NOTA GRAVADA. CONTROLE: " + _nota.Id, MboxImg.Informacao, MboxTamanho.Pequeno);
            CarregarNotaPorFora(_nota.Id);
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
            lblChave = new LabelControl();
            txtChave = new TextEdit();
            lblNota = new LabelControl();
            txtNota = new TextEdit();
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
            lblChave.Location = new Point(8, 70);
            lblChave.Name = "lblChave";
            lblChave.Text = "CHAVE DA NOTA";
            txtChave.Location = new Point(8, 88);
            txtChave.Name = "txtChave";
            txtChave.Properties.MaxLength = 44;
            txtChave.Size = new Size(360, 20);
            txtChave.KeyPress += new KeyPressEventHandler(txtChave_KeyPress);
            lblNota.Location = new Point(380, 70);
            lblNota.Name = "lblNota";
            lblNota.Text = "NOTA - FORNECEDOR - EMISSÃO";
            txtNota.Location = new Point(380, 88);
            txtNota.Name = "txtNota";
            txtNota.Properties.ReadOnly = true;
            txtNota.Size = new Size(500, 20);
            dgcItens.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgcItens.Location = new Point(8, 118);
            dgcItens.MainView = dgvItens;
            dgcItens.Name = "dgcItens";
            dgcItens.Size = new Size(1140, 460);
            dgcItens.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { dgvItens });
            dgvItens.Columns.AddRange(new GridColumn[] {
                Coluna("CodProduto", "Código", false, 0), Coluna("NomeProduto", "Produto", false, 1),
                Coluna("Lote", "Lote", true, 2), Coluna("Quantidade", "Quantidade", true, 3),
                Coluna("NumRegistroMs", "Registro MS", true, 4), Coluna("DataMov", "Data", false, 5) });
            dgvItens.GridControl = dgcItens;
            dgvItens.Name = "dgvItens";
            dgvItens.OptionsBehavior.AutoPopulateColumns = false;
            dgvItens.OptionsView.ShowGroupPanel = false;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(dgcItens);
            Controls.Add(txtNota);
            Controls.Add(lblNota);
            Controls.Add(txtChave);
            Controls.Add(lblChave);
            Controls.Add(barDockControlTop);
            Name = "UcMovimentacaoEntradaNFeSngpc";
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
