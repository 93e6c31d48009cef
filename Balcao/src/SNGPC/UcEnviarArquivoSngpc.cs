/*
 * Lets the user validate and send a store's SNGPC file for a date range, and track the files
 * already sent. A single shared instance builds the screen, fills the start date from the last
 * file sent and caps the end date at yesterday. The Validar button gathers pending-item warnings,
 * a validation result and per-period errors, then sets the valido flag; the Enviar button
 * revalidates and sends only when that flag is true. A hyperlink lets a permitted user log an
 * override and send despite period errors. The third tab lists sent files: their status can be
 * confirmed, denied or rechecked through the web service, with rows coloured by status.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using BraviMex.Dao;
using BraviMex.Models;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Balcao.SNGPC
{
    public class UcEnviarArquivoSngpc : XtraUserControl
    {
        /// <summary>
        /// Backing field for Instancia; Fechar sets it back to null so the next access builds a new
        /// control.
        /// </summary>
        public static UcEnviarArquivoSngpc _instancia;
        private IContainer components = null;
        /// <summary>
        /// Written only by btnValidarArquivo_ItemClick and read by btnEnviar_ItemClick; it reflects
        /// the last validation run.
        /// </summary>
        private bool valido;
        private BarManager barManager1;
        private Bar bar1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarLargeButtonItem btnValidarArquivo;
        private BarLargeButtonItem btnEnviar;
        private BarLargeButtonItem btnSair;
        private BarLargeButtonItem barLargeButtonItem4;
        private XtraTabPage xtpRetorno;
        private XtraTabPage xtpErrosPeriodo;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private DateEdit txtDataFinal;
        private DateEdit txtDataInicial;
        private MemoEdit txtRetornoEnvio;
        private DevExpress.XtraGrid.GridControl dgcErrosPeriodo;
        private GridView dgvErrosPeriodo;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private HyperlinkLabelControl hlblAvisoErrosPeriodo;
        private XtraTabPage xtpRetornoValidacaoAnvisa;
        private DevExpress.XtraGrid.GridControl dgcRetornoValidacaoAnvisa;
        private GridView dgvRetornoValidacaoAnvisa;
        private GridColumn colDataIni;
        private GridColumn colDataFim;
        private GridColumn colStatus;
        private GridColumn colHash;
        private GridColumn colRetorno;
        private GridColumn colAceito;
        private GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnNegarRetornoArquivo;
        private GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnConfirmarRetornoArquivo;
        private BarLargeButtonItem btnBuscarRetorno;
        private MemoEdit txtArquivosGeradosRetorno;
        public XtraTabControl xtraTabControl1;
        private BindingSource bindingSource1;
        /// <summary>
        /// Creates the control on first access and returns that same instance until Fechar clears
        /// it.
        /// </summary>
        public static UcEnviarArquivoSngpc Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new UcEnviarArquivoSngpc();
                return _instancia;
            }
        }
        public UcEnviarArquivoSngpc()
        {
            InitializeComponent();
            // The start date comes from the last sent file, and its editor is disabled at design
            // time, so the user only picks the end date.
            txtDataInicial.DateTime = ArquivoSnDao.ObterDataUltimoArquivoEnviado(Geral.Loja);
            // The end date may be at most yesterday, and it defaults to that. For example, a
            // screen opened on the 10th gets the 9th as both the limit and the initial value.
            txtDataFinal.Properties.MaxValue = DateTime.Now.AddDays(-1);
            txtDataFinal.DateTime = txtDataFinal.Properties.MaxValue;
            // This replaces the design-time bindingSource1, so the grid's source becomes the list
            // returned here, which btnBuscarRetorno_ItemClick later casts back.
            dgcRetornoValidacaoAnvisa.DataSource = ArquivoSnDao.ListarArquivosEnviados(Geral.Loja);
            dgvRetornoValidacaoAnvisa.BestFitColumns();
        }

        public void Fechar()
        {
            // The static field is cleared before disposing, so Instancia never hands out a
            // disposed control.
            _instancia = null;
            Dispose();
        }

        private void btnSair_ItemClick(object sender, ItemClickEventArgs e)
        {
            Fechar();
        }

        private void btnValidarArquivo_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The memo is cleared first because every later check appends to it, and valido
            // depends on its final length.
            txtRetornoEnvio.Text = string.Empty;

            if (ArquivoSnDao.BuscarPrimMov(Geral.Loja).Rows.Count > 0)
                txtRetornoEnvio.Text += $" Existem item na tela 'Movimentação - Primeira Mov' sem comfirmação, favor realizar a confirmação dos itens. {Environment.NewLine}";

            string result = ArquivoSnDao.Validacoes(Geral.Loja, txtDataFinal.DateTime);
            if (result.Length > 0)
                txtRetornoEnvio.Text += $"{result}{Environment.NewLine}";

            // Loads the per-period errors that the grid's double-click handler uses to open the
            // matching record.
            DataTable dt = ArquivoSnDao.ObterErrosPeriodo(Geral.Loja, txtDataInicial.DateTime, txtDataFinal.DateTime);
            dgcErrosPeriodo.DataSource = dt;
            dgvErrosPeriodo.BestFitColumns();
            hlblAvisoErrosPeriodo.Visible = (dt.Rows.Count > 0);
            // Index 1 is the "Erros do periodo" tab and index 0 is "Resultados validação",
            // following the page order set in InitializeComponent.
            xtraTabControl1.SelectedTabPageIndex = dt.Rows.Count > 0 ? 1 : 0;
            // The file is valid only when both hold: no period errors and no text at all in the
            // memo. A pending Primeira Mov item or a non-empty Validacoes result is enough to
            // block sending.
            valido = dt.Rows.Count <= 0;
            valido = valido && txtRetornoEnvio.Text.Length <= 0;
        }

        private void btnEnviar_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validation is rerun on every send so that valido matches the current dates. Passing
            // null is fine because the handler never reads its arguments.
            btnValidarArquivo_ItemClick(btnValidarArquivo, null);
            if (!valido) return;
            Enviar();
        }

        public void Enviar()
        {
            // Only the date parts are compared, so times of day do not matter. A start on the 1st
            // and an end on the 8th gives 7 days and passes; an end on the 9th gives 8 days and is
            // rejected.
            if (((txtDataFinal.DateTime.Date - txtDataInicial.DateTime.Date).TotalDays) > 7)
            {
                Mbox.Show("O periodo não deve ser maior que 7 dias", MboxTamanho.Pequeno);
                return;
            }

            txtRetornoEnvio.Text = string.Empty;
            // On success the service message goes into the memo. On failure it appears only in the
            // message box, and the memo stays empty because it was cleared just above.
            if (Geral.WsSn.EnviaArquivoSngpcNovo(Geral.Loja, txtDataFinal.DateTime, out string mensagem))
            {
                txtRetornoEnvio.Text = mensagem;
                Mbox.Show("ARQUIVO ENVIADO COM SUCESSO", MboxImg.Informacao, MboxTamanho.Pequeno);
            }
            else
            {
                Mbox.Show(mensagem, MboxImg.Erro, MboxTamanho.Pequeno);
            }
        }

        private void hlblAvisoErrosPeriodo_Click(object sender, EventArgs e)
        {
            // Returns silently unless the user holds the ENVIAR_ARQ_SEM_VALIDACAO permission. The
            // authorizing user's login is then written to the log before sending.
            if (!ConfigPermissao.Validar("SNGPC", "ENVIAR_ARQ_SEM_VALIDACAO", out EvveTia.Classes.Geral.Usuario usuarioPermissao)) return;
            //SALVAR LOG
            EvveTia.LogSistema.GravaLog("ENVIAR_ARQ_SEM_VALIDACAO", usuarioPermissao.Login, "SNGPC_DESK", $"LOJA.:{Geral.Loja} DATA.: {DateTime.Now}");
            // Skips the valido check but still goes through Enviar's 7-day limit.
            Enviar();
        }

        private void btnBuscarRetorno_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Sends each Status 1 row to VerificarArquivoSngp. Count walks the whole sequence, so
            // every such row is queried even after one returns true. The grid is reloaded only if
            // at least one call returned true.
            if(
                ((List<ArquivoSnModel>)dgcRetornoValidacaoAnvisa.DataSource)
                .FindAll(i=> i.Status == 1)
                .Select(arquivoSngpc => new
                    {
                        arquivoSngpc,
                        wsSngpc = new WsSngpc.WsSNGPC()
                    })
                .Select(b => 
                    Geral.WsSn.VerificarArquivoSngp(Geral.Loja, 
                        new WsSngpc.ArquivosSN() {
                            Aceito = b.arquivoSngpc.Aceito, 
                            DataFim = b.arquivoSngpc.DataFim, 
                            DataIni = b.arquivoSngpc.DataIni, 
                            Hash = b.arquivoSngpc.Hash, 
                            Retorno = b.arquivoSngpc.Retorno,
                            Status = b.arquivoSngpc.Status
                        })
                    ).Count(verificarArquivo => verificarArquivo) > 0)
            {
                // Setting the source to null before assigning the fresh list makes the grid rebind
                // instead of keeping the old rows.
                dgcRetornoValidacaoAnvisa.DataSource = null;
                dgcRetornoValidacaoAnvisa.DataSource = ArquivoSnDao.ListarArquivosEnviados(Geral.Loja);
                dgvRetornoValidacaoAnvisa.BestFitColumns();
            }
            else
            {
                txtRetornoEnvio.Text = string.Empty;
                txtRetornoEnvio.Text = "Nenhum Arquivo para envio";
            }
        }

        private void dgvRetornoValidacaoAnvisa_RowStyle(object sender, RowStyleEventArgs e)
        {
            object row = dgvRetornoValidacaoAnvisa.GetRow(e.RowHandle);

            if (!(row is ArquivoSnModel rowArquivoModel)) return;

            // Status 2 rows are shown in green and Status 0 rows in red. Status 1 and any other
            // value keep the default look.
            switch (rowArquivoModel.Status)
            {
                case 2:
                    e.Appearance.BackColor = Color.GreenYellow;
                    break;
                case 0:
                    e.Appearance.BackColor = Color.IndianRed;
                    break;
                default:
                    break;
            }
        }

        private void btnConfirmarRetornoArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(dgvRetornoValidacaoAnvisa.GetRow(dgvRetornoValidacaoAnvisa.FocusedRowHandle) is ArquivoSnModel rowArquivoModel)) return;
            // Unlike the deny button, this one checks no status, so any row can be set to 2.
            ArquivoSnDao.AlterarStatus(Geral.Loja, rowArquivoModel, 2);
        }

        private void btnNegarRetornoArquivo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (!(dgvRetornoValidacaoAnvisa.GetRow(dgvRetornoValidacaoAnvisa.FocusedRowHandle) is ArquivoSnModel rowArquivoModel)) return;
            // Only rows with Status 1 can be denied, which sets them to 0.
            if (rowArquivoModel.Status != 1) return;
            ArquivoSnDao.AlterarStatus(Geral.Loja, rowArquivoModel, 0);
        }

        private void dgvRetornoValidacaoAnvisa_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The memo is cleared first, so focusing a row that is not an ArquivoSnModel leaves it
            // blank.
            txtArquivosGeradosRetorno.Text = string.Empty;

            if (!(dgvRetornoValidacaoAnvisa.GetRow(dgvRetornoValidacaoAnvisa.FocusedRowHandle) is ArquivoSnModel rowArquivoModel)) return;

            txtArquivosGeradosRetorno.Text = FormatXml(rowArquivoModel.Retorno);
        }

        /// <summary>
        /// Returns indented XML when the text parses. Otherwise it returns the input unchanged; for
        /// null input, the parse exception is caught and null is returned.
        /// </summary>
        private string FormatXml(string xml)
        {
            try
            {
                XDocument document = XDocument.Parse(xml);
                return document.ToString();
            }
            catch (Exception)
            {
                return xml;
            }
        }

        private void dgvErrosPeriodo_DoubleClick(object sender, EventArgs e)
        {
            DXMouseEventArgs args = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            if (view == null) return;
            GridHitInfo info = view.CalcHitInfo(args.Location);
            // Ignores double-clicks on headers or empty space, so only clicks on a data row open a
            // record.
            if (!info.InRow && !info.InRowCell) return;
            try
            {
                DataRow row = dgvErrosPeriodo.GetDataRow(dgvErrosPeriodo.FocusedRowHandle);
                if (row == null) return;
                // Both sides are upper-cased, so matching the Tp value ignores case.
                if (row["Tp"].ToString().ToUpper().Equals("RECEITA".ToUpper()))
                {
                    using (var f = new FrmCadastroReceita())
                    { 
                        f._origem = Convert.ToInt32(row["NumDocumento_Mov"]);
                        f.ShowDialog();
                    }
                }
                else if (row["Tp"].ToString().ToUpper().Equals("PRODUTOS".ToUpper()))
                {
                    // The product id is read from the text after the first colon in DescErro. For
                    // example, "PRODUTO X:123" gives split[1] = "123". If there is no colon,
                    // split[1] does not exist and the exception ends in the empty catch.
                    string[] split = row["DescErro"].ToString().ToUpper().Split(':');
                    // The product screen is loaded through the host first, and then the static id
                    // is set right before CarregarProdutoPorFora is called.
                    FrmHostUserControler.Instancia.CarregarCadastroProdutos();
                    UcCadastroProdutoSngpc._idProduto = Convert.ToInt32(split[1]);
                    UcCadastroProdutoSngpc.Instancia.CarregarProdutoPorFora();
                }
                else if (row["Tp"].ToString().ToUpper().Equals("ENTRADA".ToUpper()))
                {
                    FrmHostUserControler.Instancia.CarregarNotaEntrada();
                    UcMovimentacaoEntradaNFeSngpc.Instancia.CarregarNotaPorFora(Convert.ToInt32(row["NumDocumento_Mov"]));
                }
                else if (row["Tp"].ToString().ToUpper().Equals("OUTRAS SAIDAS".ToUpper()))
                {
                    FrmHostUserControler.Instancia.CarregarOutrasSaida();
                    UcMovimentacaoOutrasSaidas.Instancia.CarregarOutrasSaidaPorFora(Convert.ToInt32(row["NumDocumento_Mov"]));
                }
                else
                {
                    Mbox.Show("TIPO DE OPERAÇÃO DECONHECIDA", MboxImg.Aviso, MboxTamanho.Pequeno);
                }
            }
            catch { }
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every handler. The tab pages are added in the order
        /// Resultados, Erros and Arquivos gerados, and SelectedTabPageIndex in
        /// btnValidarArquivo_ItemClick relies on those indexes.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject5 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject6 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject7 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject8 = new SerializableAppearanceObject();
            colStatus = new GridColumn();
            barManager1 = new BarManager(components);
            bar1 = new Bar();
            btnValidarArquivo = new BarLargeButtonItem();
            btnEnviar = new BarLargeButtonItem();
            btnBuscarRetorno = new BarLargeButtonItem();
            btnSair = new BarLargeButtonItem();
            barDockControlTop = new BarDockControl();
            barDockControlBottom = new BarDockControl();
            barDockControlLeft = new BarDockControl();
            barDockControlRight = new BarDockControl();
            barLargeButtonItem4 = new BarLargeButtonItem();
            txtDataInicial = new DateEdit();
            txtDataFinal = new DateEdit();
            labelControl1 = new LabelControl();
            labelControl2 = new LabelControl();
            xtraTabControl1 = new XtraTabControl();
            xtpRetorno = new XtraTabPage();
            txtRetornoEnvio = new MemoEdit();
            xtpErrosPeriodo = new XtraTabPage();
            dgcErrosPeriodo = new DevExpress.XtraGrid.GridControl();
            dgvErrosPeriodo = new GridView();
            gridColumn1 = new GridColumn();
            gridColumn2 = new GridColumn();
            gridColumn3 = new GridColumn();
            gridColumn4 = new GridColumn();
            gridColumn5 = new GridColumn();
            xtpRetornoValidacaoAnvisa = new XtraTabPage();
            txtArquivosGeradosRetorno = new MemoEdit();
            dgcRetornoValidacaoAnvisa = new DevExpress.XtraGrid.GridControl();
            bindingSource1 = new BindingSource(components);
            dgvRetornoValidacaoAnvisa = new GridView();
            colDataIni = new GridColumn();
            colDataFim = new GridColumn();
            colHash = new GridColumn();
            colRetorno = new GridColumn();
            colAceito = new GridColumn();
            gridColumn6 = new GridColumn();
            btnNegarRetornoArquivo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridColumn7 = new GridColumn();
            btnConfirmarRetornoArquivo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            hlblAvisoErrosPeriodo = new HyperlinkLabelControl();
            ((ISupportInitialize)barManager1).BeginInit();
            ((ISupportInitialize)txtDataInicial.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)txtDataInicial.Properties).BeginInit();
            ((ISupportInitialize)txtDataFinal.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)txtDataFinal.Properties).BeginInit();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtpRetorno.SuspendLayout();
            ((ISupportInitialize)txtRetornoEnvio.Properties).BeginInit();
            xtpErrosPeriodo.SuspendLayout();
            ((ISupportInitialize)dgcErrosPeriodo).BeginInit();
            ((ISupportInitialize)dgvErrosPeriodo).BeginInit();
            xtpRetornoValidacaoAnvisa.SuspendLayout();
            ((ISupportInitialize)txtArquivosGeradosRetorno.Properties).BeginInit();
            ((ISupportInitialize)dgcRetornoValidacaoAnvisa).BeginInit();
            ((ISupportInitialize)bindingSource1).BeginInit();
            ((ISupportInitialize)dgvRetornoValidacaoAnvisa).BeginInit();
            ((ISupportInitialize)btnNegarRetornoArquivo).BeginInit();
            ((ISupportInitialize)btnConfirmarRetornoArquivo).BeginInit();
            SuspendLayout();
            // 
            // colStatus
            // 
            colStatus.Caption = "Status";
            colStatus.FieldName = "Status";
            colStatus.MinWidth = 21;
            colStatus.Name = "colStatus";
            colStatus.OptionsColumn.AllowEdit = false;
            colStatus.Visible = true;
            colStatus.VisibleIndex = 2;
            colStatus.Width = 81;
            // 
            // barManager1
            // 
            barManager1.AllowCustomization = false;
            barManager1.AllowMoveBarOnToolbar = false;
            barManager1.AllowQuickCustomization = false;
            barManager1.AllowShowToolbarsPopup = false;
            barManager1.Bars.AddRange(new Bar[] { bar1 });
            barManager1.DockControls.Add(barDockControlTop);
            barManager1.DockControls.Add(barDockControlBottom);
            barManager1.DockControls.Add(barDockControlLeft);
            barManager1.DockControls.Add(barDockControlRight);
            barManager1.Form = this;
            barManager1.Items.AddRange(new BarItem[] { btnValidarArquivo, btnEnviar, btnSair, barLargeButtonItem4, btnBuscarRetorno });
            barManager1.MaxItemId = 5;
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.CanDockStyle = BarCanDockStyle.Top;
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new LinkPersistInfo[] {
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnValidarArquivo, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnEnviar, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnBuscarRetorno, BarItemPaintStyle.CaptionGlyph),
                new LinkPersistInfo(BarLinkUserDefines.PaintStyle, btnSair, BarItemPaintStyle.CaptionGlyph) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DisableClose = true;
            bar1.OptionsBar.DisableCustomization = true;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // btnValidarArquivo
            // 
            btnValidarArquivo.Caption = "Validar arquivo";
            btnValidarArquivo.Id = 0;
            btnValidarArquivo.ImageOptions.Image = global::Balcao.Properties.Resources.forcetesting_32x32;
            btnValidarArquivo.Name = "btnValidarArquivo";
            btnValidarArquivo.ItemClick += new ItemClickEventHandler(btnValidarArquivo_ItemClick);
            // 
            // btnEnviar
            // 
            btnEnviar.Caption = "Enviar arquivo";
            btnEnviar.Id = 1;
            btnEnviar.ImageOptions.Image = global::Balcao.Properties.Resources.hyperlink_32x32;
            btnEnviar.Name = "btnEnviar";
            btnEnviar.ItemClick += new ItemClickEventHandler(btnEnviar_ItemClick);
            // 
            // btnBuscarRetorno
            // 
            btnBuscarRetorno.Caption = "Buscar retorno";
            btnBuscarRetorno.Id = 4;
            btnBuscarRetorno.ImageOptions.Image = global::Balcao.Properties.Resources.find_32x32;
            btnBuscarRetorno.Name = "btnBuscarRetorno";
            btnBuscarRetorno.ItemClick += new ItemClickEventHandler(btnBuscarRetorno_ItemClick);
            // 
            // btnSair
            // 
            btnSair.Caption = "Sair";
            btnSair.Id = 2;
            btnSair.ImageOptions.Image = global::Balcao.Properties.Resources.close_32x321;
            btnSair.Name = "btnSair";
            btnSair.ItemClick += new ItemClickEventHandler(btnSair_ItemClick);
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new Point(0, 0);
            barDockControlTop.Manager = barManager1;
            barDockControlTop.Size = new Size(1158, 63);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new Point(0, 587);
            barDockControlBottom.Manager = barManager1;
            barDockControlBottom.Size = new Size(1158, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new Point(0, 63);
            barDockControlLeft.Manager = barManager1;
            barDockControlLeft.Size = new Size(0, 524);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new Point(1158, 63);
            barDockControlRight.Manager = barManager1;
            barDockControlRight.Size = new Size(0, 524);
            // 
            // barLargeButtonItem4
            // 
            barLargeButtonItem4.Caption = "barLargeButtonItem4";
            barLargeButtonItem4.Id = 3;
            barLargeButtonItem4.Name = "barLargeButtonItem4";
            // 
            // txtDataInicial
            // 
            txtDataInicial.EditValue = null;
            txtDataInicial.Enabled = false;
            txtDataInicial.Location = new Point(4, 88);
            txtDataInicial.MenuManager = barManager1;
            txtDataInicial.Name = "txtDataInicial";
            txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataInicial.Size = new Size(221, 20);
            txtDataInicial.TabIndex = 5;
            // 
            // txtDataFinal
            // 
            txtDataFinal.EditValue = null;
            txtDataFinal.Location = new Point(231, 88);
            txtDataFinal.MenuManager = barManager1;
            txtDataFinal.Name = "txtDataFinal";
            txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            txtDataFinal.Size = new Size(221, 20);
            txtDataFinal.TabIndex = 6;
            // 
            // labelControl1
            // 
            labelControl1.Location = new Point(4, 69);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new Size(102, 13);
            labelControl1.TabIndex = 7;
            labelControl1.Text = "DATA ULTIMO ENVIO";
            // 
            // labelControl2
            // 
            labelControl2.Location = new Point(231, 69);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new Size(96, 13);
            labelControl2.TabIndex = 7;
            labelControl2.Text = "PERIODO DE ENVIO";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new Point(3, 133);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtpRetorno;
            xtraTabControl1.Size = new Size(1152, 451);
            xtraTabControl1.TabIndex = 3;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[] { xtpRetorno, xtpErrosPeriodo, xtpRetornoValidacaoAnvisa });
            // 
            // xtpRetorno
            // 
            xtpRetorno.Controls.Add(txtRetornoEnvio);
            xtpRetorno.ImageOptions.Image = global::Balcao.Properties.Resources.boreport2_16x16;
            xtpRetorno.Name = "xtpRetorno";
            xtpRetorno.Size = new Size(1146, 420);
            xtpRetorno.Text = "Resultados validação";
            // 
            // txtRetornoEnvio
            // 
            txtRetornoEnvio.Dock = DockStyle.Fill;
            txtRetornoEnvio.Location = new Point(0, 0);
            txtRetornoEnvio.MenuManager = barManager1;
            txtRetornoEnvio.Name = "txtRetornoEnvio";
            txtRetornoEnvio.Size = new Size(1146, 420);
            txtRetornoEnvio.TabIndex = 0;
            // 
            // xtpErrosPeriodo
            // 
            xtpErrosPeriodo.Controls.Add(dgcErrosPeriodo);
            xtpErrosPeriodo.ImageOptions.Image = global::Balcao.Properties.Resources.forcetesting_16x16;
            xtpErrosPeriodo.Name = "xtpErrosPeriodo";
            xtpErrosPeriodo.Size = new Size(1146, 420);
            xtpErrosPeriodo.Text = "Erros do periodo";
            // 
            // dgcErrosPeriodo
            // 
            dgcErrosPeriodo.Dock = DockStyle.Fill;
            dgcErrosPeriodo.Location = new Point(0, 0);
            dgcErrosPeriodo.MainView = dgvErrosPeriodo;
            dgcErrosPeriodo.MenuManager = barManager1;
            dgcErrosPeriodo.Name = "dgcErrosPeriodo";
            dgcErrosPeriodo.Size = new Size(1146, 420);
            dgcErrosPeriodo.TabIndex = 0;
            dgcErrosPeriodo.ViewCollection.AddRange(new BaseView[] { dgvErrosPeriodo });
            // 
            // dgvErrosPeriodo
            // 
            dgvErrosPeriodo.Columns.AddRange(new GridColumn[] { gridColumn1, gridColumn2, gridColumn3, gridColumn4, gridColumn5 });
            dgvErrosPeriodo.GridControl = dgcErrosPeriodo;
            dgvErrosPeriodo.Name = "dgvErrosPeriodo";
            dgvErrosPeriodo.OptionsBehavior.Editable = false;
            dgvErrosPeriodo.OptionsView.ShowGroupPanel = false;
            dgvErrosPeriodo.DoubleClick += new EventHandler(dgvErrosPeriodo_DoubleClick);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Descrição do erro";
            gridColumn1.FieldName = "DescErro";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Loja";
            gridColumn2.FieldName = "Loja_Mov";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Numero do documento";
            gridColumn3.FieldName = "NumDocumento_Mov";
            gridColumn3.Name = "gridColumn3";
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Data";
            gridColumn4.FieldName = "Data_Mov";
            gridColumn4.Name = "gridColumn4";
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Tipo";
            gridColumn5.FieldName = "Tp";
            gridColumn5.Name = "gridColumn5";
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 4;
            // 
            // xtpRetornoValidacaoAnvisa
            // 
            xtpRetornoValidacaoAnvisa.Controls.Add(txtArquivosGeradosRetorno);
            xtpRetornoValidacaoAnvisa.Controls.Add(dgcRetornoValidacaoAnvisa);
            xtpRetornoValidacaoAnvisa.ImageOptions.Image = global::Balcao.Properties.Resources.Alert16x16;
            xtpRetornoValidacaoAnvisa.Margin = new Padding(3, 2, 3, 2);
            xtpRetornoValidacaoAnvisa.Name = "xtpRetornoValidacaoAnvisa";
            xtpRetornoValidacaoAnvisa.Size = new Size(1146, 420);
            xtpRetornoValidacaoAnvisa.Text = "Arquivos gerados";
            // 
            // txtArquivosGeradosRetorno
            // 
            txtArquivosGeradosRetorno.Dock = DockStyle.Top;
            txtArquivosGeradosRetorno.Location = new Point(0, 189);
            txtArquivosGeradosRetorno.Margin = new Padding(3, 2, 3, 2);
            txtArquivosGeradosRetorno.MenuManager = barManager1;
            txtArquivosGeradosRetorno.Name = "txtArquivosGeradosRetorno";
            txtArquivosGeradosRetorno.Properties.ReadOnly = true;
            txtArquivosGeradosRetorno.Size = new Size(917, 146);
            txtArquivosGeradosRetorno.TabIndex = 1;
            // 
            // dgcRetornoValidacaoAnvisa
            // 
            dgcRetornoValidacaoAnvisa.DataSource = bindingSource1;
            dgcRetornoValidacaoAnvisa.Dock = DockStyle.Top;
            dgcRetornoValidacaoAnvisa.EmbeddedNavigator.Margin = new Padding(3, 2, 3, 2);
            dgcRetornoValidacaoAnvisa.Location = new Point(0, 0);
            dgcRetornoValidacaoAnvisa.MainView = dgvRetornoValidacaoAnvisa;
            dgcRetornoValidacaoAnvisa.Margin = new Padding(3, 2, 3, 2);
            dgcRetornoValidacaoAnvisa.MenuManager = barManager1;
            dgcRetornoValidacaoAnvisa.Name = "dgcRetornoValidacaoAnvisa";
            dgcRetornoValidacaoAnvisa.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { btnConfirmarRetornoArquivo, btnNegarRetornoArquivo });
            dgcRetornoValidacaoAnvisa.Size = new Size(917, 236);
            dgcRetornoValidacaoAnvisa.TabIndex = 0;
            dgcRetornoValidacaoAnvisa.ViewCollection.AddRange(new BaseView[] { dgvRetornoValidacaoAnvisa });
            // 
            // bindingSource1
            // 
            bindingSource1.DataSource = typeof(ArquivoSnModel);
            // 
            // dgvRetornoValidacaoAnvisa
            // 
            dgvRetornoValidacaoAnvisa.Columns.AddRange(new GridColumn[] { colDataIni, colDataFim, colStatus, colHash, colRetorno, colAceito, gridColumn6, gridColumn7 });
            dgvRetornoValidacaoAnvisa.DetailHeight = 284;
            dgvRetornoValidacaoAnvisa.GridControl = dgcRetornoValidacaoAnvisa;
            dgvRetornoValidacaoAnvisa.Name = "dgvRetornoValidacaoAnvisa";
            dgvRetornoValidacaoAnvisa.OptionsView.ShowGroupPanel = false;
            dgvRetornoValidacaoAnvisa.RowStyle += new RowStyleEventHandler(dgvRetornoValidacaoAnvisa_RowStyle);
            dgvRetornoValidacaoAnvisa.FocusedRowChanged += new FocusedRowChangedEventHandler(dgvRetornoValidacaoAnvisa_FocusedRowChanged);
            // 
            // colDataIni
            // 
            colDataIni.Caption = "Data inicial";
            colDataIni.FieldName = "DataIni";
            colDataIni.MinWidth = 21;
            colDataIni.Name = "colDataIni";
            colDataIni.OptionsColumn.AllowEdit = false;
            colDataIni.Visible = true;
            colDataIni.VisibleIndex = 0;
            colDataIni.Width = 81;
            // 
            // colDataFim
            // 
            colDataFim.Caption = "Data final";
            colDataFim.FieldName = "DataFim";
            colDataFim.MinWidth = 21;
            colDataFim.Name = "colDataFim";
            colDataFim.OptionsColumn.AllowEdit = false;
            colDataFim.Visible = true;
            colDataFim.VisibleIndex = 1;
            colDataFim.Width = 81;
            // 
            // colHash
            // 
            colHash.Caption = "Hash calculado";
            colHash.FieldName = "Hash";
            colHash.MinWidth = 21;
            colHash.Name = "colHash";
            colHash.OptionsColumn.AllowEdit = false;
            colHash.Visible = true;
            colHash.VisibleIndex = 3;
            colHash.Width = 81;
            // 
            // colRetorno
            // 
            colRetorno.Caption = "Retorno";
            colRetorno.FieldName = "Retorno";
            colRetorno.MaxWidth = 429;
            colRetorno.MinWidth = 21;
            colRetorno.Name = "colRetorno";
            colRetorno.OptionsColumn.AllowEdit = false;
            colRetorno.Visible = true;
            colRetorno.VisibleIndex = 4;
            colRetorno.Width = 81;
            // 
            // colAceito
            // 
            colAceito.Caption = "Aceito";
            colAceito.FieldName = "Aceito";
            colAceito.MinWidth = 21;
            colAceito.Name = "colAceito";
            colAceito.OptionsColumn.AllowEdit = false;
            colAceito.Visible = true;
            colAceito.VisibleIndex = 5;
            colAceito.Width = 81;
            // 
            // gridColumn6
            // 
            gridColumn6.ColumnEdit = btnNegarRetornoArquivo;
            gridColumn6.MaxWidth = 43;
            gridColumn6.MinWidth = 21;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 6;
            gridColumn6.Width = 43;
            // 
            // btnNegarRetornoArquivo
            // 
            btnNegarRetornoArquivo.AutoHeight = false;
            editorButtonImageOptions1.Image = global::Balcao.Properties.Resources.cancel_16x16;
            btnNegarRetornoArquivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, ToolTipAnchor.Default) });
            btnNegarRetornoArquivo.Name = "btnNegarRetornoArquivo";
            btnNegarRetornoArquivo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnNegarRetornoArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnNegarRetornoArquivo_ButtonClick);
            // 
            // gridColumn7
            // 
            gridColumn7.ColumnEdit = btnConfirmarRetornoArquivo;
            gridColumn7.MaxWidth = 43;
            gridColumn7.MinWidth = 21;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Visible = true;
            gridColumn7.VisibleIndex = 7;
            gridColumn7.Width = 43;
            // 
            // btnConfirmarRetornoArquivo
            // 
            btnConfirmarRetornoArquivo.AutoHeight = false;
            editorButtonImageOptions2.Image = global::Balcao.Properties.Resources.apply_16x16;
            btnConfirmarRetornoArquivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, ToolTipAnchor.Default) });
            btnConfirmarRetornoArquivo.Name = "btnConfirmarRetornoArquivo";
            btnConfirmarRetornoArquivo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            btnConfirmarRetornoArquivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(btnConfirmarRetornoArquivo_ButtonClick);
            // 
            // hlblAvisoErrosPeriodo
            // 
            hlblAvisoErrosPeriodo.Appearance.Options.UseTextOptions = true;
            hlblAvisoErrosPeriodo.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            hlblAvisoErrosPeriodo.Location = new Point(4, 114);
            hlblAvisoErrosPeriodo.Name = "hlblAvisoErrosPeriodo";
            hlblAvisoErrosPeriodo.Size = new Size(696, 13);
            hlblAvisoErrosPeriodo.TabIndex = 9;
            hlblAvisoErrosPeriodo.Text = "FORAM DETECTADOS ERROS DE VALIDAÇÃO NO ARQUIVO DO PERÍODO SELECIONADO\r\nPARA IGNORAR E ENVIAR ASSIM MESMO CLIQUE AQUI";
            hlblAvisoErrosPeriodo.Visible = false;
            hlblAvisoErrosPeriodo.Click += new EventHandler(hlblAvisoErrosPeriodo_Click);
            // 
            // UcEnviarArquivoSngpc
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(hlblAvisoErrosPeriodo);
            Controls.Add(xtraTabControl1);
            Controls.Add(labelControl2);
            Controls.Add(labelControl1);
            Controls.Add(txtDataFinal);
            Controls.Add(txtDataInicial);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "UcEnviarArquivoSngpc";
            Size = new Size(1158, 587);
            ((ISupportInitialize)barManager1).EndInit();
            ((ISupportInitialize)txtDataInicial.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)txtDataInicial.Properties).EndInit();
            ((ISupportInitialize)txtDataFinal.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)txtDataFinal.Properties).EndInit();
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtpRetorno.ResumeLayout(false);
            ((ISupportInitialize)txtRetornoEnvio.Properties).EndInit();
            xtpErrosPeriodo.ResumeLayout(false);
            ((ISupportInitialize)dgcErrosPeriodo).EndInit();
            ((ISupportInitialize)dgvErrosPeriodo).EndInit();
            xtpRetornoValidacaoAnvisa.ResumeLayout(false);
            ((ISupportInitialize)txtArquivosGeradosRetorno.Properties).EndInit();
            ((ISupportInitialize)dgcRetornoValidacaoAnvisa).EndInit();
            ((ISupportInitialize)bindingSource1).EndInit();
            ((ISupportInitialize)dgvRetornoValidacaoAnvisa).EndInit();
            ((ISupportInitialize)btnNegarRetornoArquivo).EndInit();
            ((ISupportInitialize)btnConfirmarRetornoArquivo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
