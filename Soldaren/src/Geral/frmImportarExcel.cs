/*
 * Imports a spreadsheet of product prices and writes new prices to ProdPreco for the stores the
 * user checks. The user picks a file, reads its column headers, maps each sheet column to a target
 * field and presses IMPORTAR, which checks the values and chooses between a sale-price mode and a
 * base-price mode. SIMULAR ATUALIZAÇÃO reads the sheet again, fetches current prices from the
 * DETNEW database, derives the new values and shows only the rows that change. CONFIRMAR turns the
 * rows checked in that grid into one UPDATE each plus one change record per price written. The two
 * flag fields carry the chosen mode from the simulation to the confirmation.
 */
using ValdaRo;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DalviZa.Db;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.AcessoDados;
using System.Linq;

namespace Soldaren.Geral
{
    /// <summary>
    /// Window holding the whole flow on two tabs, IMPORTAÇÃO and CONFIRMAÇÃO. The confirmation tab
    /// starts disabled. It is enabled when IMPORTAR passes its checks or a simulation produces
    /// rows, and LimparVariaveis disables it again.
    /// </summary>
    public class FrmImportarExcel : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Path of the chosen spreadsheet, kept in step with txtDiretorio.EditValue by the button
        /// handler. Every read of the sheet uses this value, while the validation checks test the
        /// editor instead.
        /// </summary>
        string _diretorio;
        /// <summary>
        /// Companies shown in the store list. Index 0 holds the synthetic 'TODAS AS LOJAS' entry
        /// with CodEmpresa 0, added before the real companies.
        /// </summary>
        readonly List<EmpresaNf> _empresas = new List<EmpresaNf>();
        /// <summary>
        /// Table bound to the confirmation grid after a simulation. Its column order must match the
        /// schema builder that btnConfirmar_Click passes to
        /// CarregarProdutosSelecionadosParaImportacao, because selected rows are copied by
        /// position.
        /// </summary>
        DataTable _data;
        /// <summary>
        /// One entry per sheet column, filled by btnConsultar_Click and bound to
        /// gridRelacaoColunas. The lookup editor writes the chosen Categoria.Valor into each
        /// entry's Coluna. It stays null until the columns have been read, and ValidarImportacao
        /// checks for that.
        /// </summary>
        List<ColunasImportacao> _listaCampos = null;
        private Janus.Windows.Ribbon.RibbonContextMenu ribbonContextMenu1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarLargeButtonItem btnImportarArquivo;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private System.Windows.Forms.BindingSource colunasImportacaoBindingSource;
        private DevExpress.XtraTab.XtraTabControl tabControlPag1;
        private DevExpress.XtraTab.XtraTabPage TabPageImport;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.SimpleButton btnImportar;
        private DevExpress.XtraGrid.GridControl gridRelacaoColunas;
        /// <summary>
        /// Mapping grid view. Its Coluna column is given a lookup editor at run time in
        /// btnConsultar_Click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvColunas;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeCampo;
        private DevExpress.XtraGrid.Columns.GridColumn colColuna;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private SimpleButton btnConsultar;
        private LabelControl labelControl2;
        /// <summary>
        /// Hidden start-row editor, with value 1 and a range of 1 to 10000 in the designer. Its
        /// value is passed to the header read.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private LabelControl labelControl1;
        private ButtonEdit txtDiretorio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraTab.XtraTabPage TabPageConfirm;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraGrid.GridControl gridConfirmImport;
        /// <summary>
        /// Confirmation grid view with check-box row selection. Only its selected rows are written
        /// by btnConfirmar_Click.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvConfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        private System.Windows.Forms.BindingSource empresaNfBindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl4;
        /// <summary>
        /// Store list bound to _empresas. Its ItemCheck handler makes entry 0 check or clear every
        /// store.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListEmpresas;
        public DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.SimpleButton btnSimularAtualizacao;
        /// <summary>
        /// Chooses the full price-chain mode. The two CheckedChanged handlers keep it mutually
        /// exclusive with checkAtualizarPrecosBase, and it is disabled when the sheet carries sale
        /// prices.
        /// </summary>
        public DevExpress.XtraEditors.CheckEdit checkAtualizarCadeiaDePrecos;
        public DevExpress.XtraEditors.CheckEdit checkAtualizarPrecosBase;
        /// <summary>
        /// Target fields offered in the mapping lookup. Valor 0 to 4 identify CodBarra and the four
        /// prices, and the 'Selecione...' entry has a null Valor. Campo is also the key of the
        /// column-mapping dictionaries built later, so these names must match the TryGetValue keys.
        /// </summary>
        List<Categoria> Categories = new List<Categoria>();
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// True only while the confirmation grid holds a chain table from
        /// TabelaAlteracoesCadeiaDePrecos. btnConfirmar_Click checks it first to choose the
        /// six-price UPDATE.
        /// </summary>
        bool _flagAtualizarCadeiaDePrecos = false;
        /// <summary>
        /// Set by IMPORTAR when any sheet row has a positive sale price. It sends the simulation to
        /// the sale-price path, and when the chain flag is false it makes btnConfirmar_Click update
        /// only PrecoVenda.
        /// </summary>
        bool _flagAtualizarPrecoVenda = false;
        /// <summary>
        /// NOME_COLUNA_PRECO_CUSTO must equal EnumPrecoReferencia.PrecoCusto.ToString(), because
        /// both are compared with the PrecoReferencia and RefCalcPmaximo values read from the
        /// database.
        /// </summary>
        private const string NOME_COLUNA_PRECO_CUSTO = "PrecoCusto";
        private const string NOME_COLUNA_PRECO_VENDA = "PrecoVenda";

        public FrmImportarExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the two editor buttons by caption: 'Delete' clears the path and 'Pesquisa' opens
        /// the file dialog filtered to .xls and .xlsx. The dialog object is built before the
        /// caption test, but it is shown only for Pesquisa.
        /// </summary>
        private void txtDiretorio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var OpenFile = new System.Windows.Forms.OpenFileDialog
            {
                Filter = "Planilhas Excel| *.xls;*.xlsx;",
                Title = "Selecione o arquivo"
            };

            if (e.Button.Caption == "Delete")
            {
                txtDiretorio.EditValue = null;
                // After this line _diretorio is an empty string, not null, while EditValue is
                // null. The later checks test EditValue, so they still treat the path as missing.
                _diretorio = txtDiretorio.EditValue == null ? "" : txtDiretorio.EditValue.ToString();
            }

            try
            {
                if (e.Button.Caption == "Pesquisa")
                {
                    // A cancelled dialog or an empty file name leaves both the editor and
                    // _diretorio unchanged.
                    if (OpenFile.ShowDialog() == DialogResult.OK)
                    {
                        if (!string.IsNullOrEmpty(OpenFile.FileName))
                        {
                            txtDiretorio.EditValue = OpenFile.FileName;
                            _diretorio = (txtDiretorio.EditValue == null ? "" : txtDiretorio.EditValue.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("NÃO FOI POSSÍVEL CONCLUIR A TAREFA. " + Environment.NewLine +
                                    Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Fills the lookup targets and the store list once when the form loads. Both methods
        /// append to their lists, so a second call would repeat the entries.
        /// </summary>
        void FrmImportarExcel_Load(object sender, EventArgs e)
        {
            InicializaCategorias();
            
            CarregaEmpresas();
        }

        private void CarregaEmpresas()
        {
            // Entry 0 stands for all stores. checkedListEmpresas_ItemCheck relies on it sitting at
            // index 0.
            _empresas.Add(new EmpresaNf { CodEmpresa = 0, RazaoSocial = "TODAS AS LOJAS" });
            _empresas.AddRange(EmpresaNf.Buscar());
            checkedListEmpresas.DataSource = _empresas;
        }

        /// <summary>
        /// Valor is the number the lookup stores in ColunasImportacao.Coluna. The later Coluna
        /// &gt;= 0 filters keep only rows mapped to values 0 to 4.
        /// </summary>
        private void InicializaCategorias()
        {
            Categories.Add(new Categoria { Campo = "Selecione...", Valor = null });
            Categories.Add(new Categoria { Campo = "CodBarra", Valor = 0 });
            Categories.Add(new Categoria { Campo = NOME_COLUNA_PRECO_CUSTO, Valor = 1 });
            Categories.Add(new Categoria { Campo = "PrecoFabrica", Valor = 2 });
            Categories.Add(new Categoria { Campo = "PrecoMaximo", Valor = 3 });
            Categories.Add(new Categoria { Campo = NOME_COLUNA_PRECO_VENDA, Valor = 4 });
        }

        /// <summary>
        /// Reads the sheet's header row and lists every column so the user can map it. The new list
        /// replaces _listaCampos, so any earlier mapping is lost.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                
                var tabela = new DataTable();

                // Only the editor is tested here. _diretorio is what is passed to the reader.
                if (txtDiretorio.EditValue == null)
                {
                    Mbox.Show("É NECESSÁRIO ESCOLHER O DIRETÓRIO DO ARQUIVO.", MboxImg.Warning);
                    return;
                }

                // The second argument is the start row from the hidden spin editor, which stays 1
                // unless changed.
                tabela = _Excel.ImportarTabelaExcel(_diretorio, spinEdit1.Value.ToInt32());

                _listaCampos = new List<ColunasImportacao>();

                foreach (DataColumn dc in tabela.Columns)
                {
                    _listaCampos.Add(new ColunasImportacao { NomeCampo = dc.ColumnName });
                }

                gridRelacaoColunas.DataSource = _listaCampos;
                // The lookup displays Campo and stores Valor. Its Valor column is hidden after
                // PopulateColumns, and DropDownRows equals the list size, so all six entries show
                // without scrolling.
                var combo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
                combo.DataSource = Categories;
                combo.ValueMember = "Valor";
                combo.DisplayMember = "Campo";
                combo.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;          
                combo.DropDownRows = Categories.Count;
                combo.NullText = "Selecione...";
                combo.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                combo.AutoSearchColumnIndex = 1;
                combo.PopulateColumns();
                combo.Columns["Valor"].Visible = false;
                // Attaches the editor to the Coluna field of gvColunas, which the designer
                // declares as colColuna.
                gvColunas.Columns["Coluna"].ColumnEdit = combo;
                gvColunas.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("NÃO FOI POSSÍVEL CONCLUIR A TAREFA. " + ex.Message);
            }
        }

        /// <summary>
        /// Validates the mapping and the sheet's values and decides the update mode, without
        /// touching the database. The InfoImportacao list built here only feeds the checks at the
        /// end, because the simulation reads the sheet again.
        /// </summary>
        private void btnImportar_Click(object sender, EventArgs e)
        {            
            if (!ValidarImportacao())
                return;

            // The grid's data source is _listaCampos, set in btnConsultar_Click.
            var cb = (List<ColunasImportacao>)gridRelacaoColunas.DataSource;
            // Keeps only the rows mapped to a target field, whose Valor is 0 to 4.
            cb = cb.FindAll(o => o.Coluna >= 0);
            var campos = new List<string>();

            // Stops with a warning when a sheet column name appears twice among the mapped rows.
            foreach (var colunaSelecionada in cb)
            {
                if (!campos.Contains(colunaSelecionada.NomeCampo))
                    campos.Add(colunaSelecionada.NomeCampo);
                else
                {
                    Mbox.Show("RELACIONE APENAS UM CAMPO DE IMPORTAÇÃO PARA CADA COLUNA.", MboxImg.Warning);
                    return;
                }
            }

            if (campos.Count == 0)
            {
                Mbox.Show("É NECESSÁRIO RELACIONAR AS COLUNAS DA TABELA." );
                return;
            }

            // Reads only the mapped columns of the sheet.
            var tabela = _Excel.ImportarColunasTabela(_diretorio, campos);

            // The key is the target field name from Categories and the value is the sheet column
            // name, for example CodBarra mapped to a sheet column EAN and PrecoCusto mapped to
            // CUSTO.
            var mapeamentoColunas = new Dictionary<string, string>();

            try
            {
                foreach (var colunaSelecionada in cb)
                {
                    // When two sheet columns are mapped to the same target, Add throws
                    // ArgumentException. The catch below recognises that duplicate-key case by the
                    // text 'MESMA CHAVE' in the message.
                    var colunaMapeada = Categories.Find(o => o.Valor == colunaSelecionada.Coluna).Campo;

                    if (colunaMapeada != null)
                        mapeamentoColunas.Add(colunaMapeada, colunaSelecionada.NomeCampo);
                }
            }
            catch (Exception ex)
            {
                // Any other exception also ends the handler, without a message.
                if (ex.Message.ToUpper().Contains("MESMA CHAVE"))
                    Mbox.Show("DEVE-SE SELECIONAR APENAS UMA COLUNA PARA CADA CAMPO.", MboxImg.Warning);
                return;
            }

            // TryGetValue sets the out value to null when the key is missing, so the empty-string
            // initialisers never survive and an unmapped field is null. The != null tests below
            // depend on this.
            string ColCodBarra = "";
            mapeamentoColunas.TryGetValue("CodBarra", out ColCodBarra);

            string ColPrecoCusto = "";
            mapeamentoColunas.TryGetValue(NOME_COLUNA_PRECO_CUSTO, out ColPrecoCusto);

            string ColPrecoFabrica = "";
            mapeamentoColunas.TryGetValue("PrecoFabrica", out ColPrecoFabrica);

            string ColPrecoMaximo = "";
            mapeamentoColunas.TryGetValue("PrecoMaximo", out ColPrecoMaximo);

            string ColPrecoVenda = String.Empty;
            mapeamentoColunas.TryGetValue(NOME_COLUNA_PRECO_VENDA, out ColPrecoVenda);

            var listaInfo = new List<InfoImportacao>();
            // Builds one InfoImportacao per sheet row. CodProduto stays 0 because this pass does
            // no product lookup.
            foreach (DataRow dr in tabela.Rows)
            {
                var info = new InfoImportacao();

                try
                {

                    // Without a barcode mapping, this check fires on the first row and ends the
                    // handler. An empty sheet never reaches it.
                    if (ColCodBarra != null)
                    {
                        info.CodBarra = (dr[ColCodBarra ?? ""].ToString());
                    }
                    else
                    {
                        Mbox.Show("É NECESSÁRIO SELECIONAR UM CAMPO PARA COLUNA COD.BARRA." +
                                Environment.NewLine + Environment.NewLine + 
                                "VERIFIQUE AS COLUNAS RELACIONADAS.",
                                MboxImg.Warning);
                        return;
                    }

                    if (ColPrecoCusto != null)
                    {
                        // Empty cells become 0 here, unlike CarregarValor, which turns them into
                        // null. A value of 0 never counts as a price in the checks below.
                        info.NovoPrecoCusto = Convert.ToDecimal(dr[ColPrecoCusto ?? ""] == DBNull.Value ? 0 : dr[ColPrecoCusto ?? ""]);
                    }

                    if (ColPrecoFabrica != null)
                    {
                        info.NovoPrecoFabrica = Convert.ToDecimal(dr[ColPrecoFabrica ?? ""] == DBNull.Value ? 0 : dr[ColPrecoFabrica ?? ""]);
                    }

                    if (ColPrecoMaximo != null)
                    {
                        info.NovoPrecoMaximo = Convert.ToDecimal(dr[ColPrecoMaximo ?? ""] == DBNull.Value ? 0 : dr[ColPrecoMaximo ?? ""]);
                    }

                    if (ColPrecoVenda != null)
                    {
                        info.NovoPrecoVenda = Convert.ToDecimal(dr[ColPrecoVenda ?? ""] == DBNull.Value ? 0 : dr[ColPrecoVenda ?? ""]);
                    }
                }
                catch (Exception ex)
                {
                    // The message text decides the warning. Text containing 'CADEIA' or 'NÃO
                    // PERTENCE À TABELA' gives the data-type warning, and 'CONVERTIDO DE DBNULL'
                    // gives the null-value warning. Every branch returns, so one bad row ends the
                    // whole handler.
                    string texto = ex.Message;

                    if (texto.ToUpper().Contains("CADEIA") || texto.ToUpper().Contains("NÃO PERTENCE À TABELA"))
                    {
                        Mbox.Show("TIPO DE DADO SELECIONADO INVÁLIDO." + Environment.NewLine + Environment.NewLine +
                                  "VERIFIQUE O TIPO DAS COLUNAS RELACIONADAS.",
                                                           MboxImg.Warning);
                        return;
                    }
                    else if (texto.ToUpper().Contains("CONVERTIDO DE DBNULL"))
                    {
                        Mbox.Show("EXISTEM VALORES NULOS NA TABELA." + Environment.NewLine + Environment.NewLine +
                                  "VERIFIQUE OS DADOS NA TABELA EXCEL.",
                                                           MboxImg.Warning);
                        return;
                    }
                    return;
                }

                listaInfo.Add(info);
            }

            // Clears the confirmation grid's columns so that the next data source brings its own
            // set.
            gvConfirm.Columns.Clear();

            var listaEmpresas = checkedListEmpresas.CheckedItemsCount;


            // The checked count includes entry 0 when 'TODAS AS LOJAS' is checked.
            if (listaEmpresas == 0)
            {
                Mbox.Show("É NECESSÁRIO MARCAR UMA LOJA PARA ATUALIZAR OS PREÇOS.",
                                MboxImg.Warning);
                return;
            }
            // For example, a sheet with PrecoVenda 9.90 on one row and PrecoCusto 5.00 on another
            // is rejected, even though no single row holds both.
            if (!ValidarRelacionamentoDeColunas(listaInfo))
            {
                Mbox.Show("NÃO É POSSÍVEL ATUALIZAR OS PREÇOS BASE (PREÇO CUSTO, PREÇO MÁXIMO OU PREÇO DE FÁBRICA) " +
                    "JUNTO COM O PREÇO DE VENDA." + Environment.NewLine + Environment.NewLine +
                    "SUGESTÃO: PRIMEIRO ATUALIZE OS PREÇOS BASE E DEPOIS ATUALIZE O PREÇO DE VENDA.", MboxImg.Warning);
                return;
            }
            // Sets _flagAtualizarPrecoVenda from the list and locks or unlocks the mode
            // checkboxes. It runs before the confirmation tab opens, so the simulation sees the
            // chosen mode.
            DesabilitarControlesEmCasoDeAtualizacaoDePrecoDeVenda(listaInfo);

            // The tab opens with an empty grid. Rows appear only after SIMULAR ATUALIZAÇÃO.
            TabPageConfirm.PageEnabled = true;
            TabPageConfirm.Focus();
            tabControlPag1.SelectedTabPage = TabPageConfirm;
        }

        /// <summary>
        /// One positive sale price on any row is enough to switch to sale-price mode. In that
        /// branch the checkboxes are found through Controls.Find by name. These are the same
        /// controls the fields refer to, because InitializeComponent adds them to groupControl2
        /// under those names. Unchecking both boxes means ValidarSimulacao can then pass only
        /// through the sale flag.
        /// </summary>
        private void DesabilitarControlesEmCasoDeAtualizacaoDePrecoDeVenda(List<InfoImportacao> listaInfo)
        {
            if (listaInfo.Any(info => info.NovoPrecoVenda > 0))
            {

                _flagAtualizarPrecoVenda = true;
                // The second argument false limits the search to direct children, and [0] takes
                // the single control with that name.
                var groupControl2 = (GroupControl)TabPageConfirm.Controls.Find("groupControl2", false)[0];
                var checkAtualizarCadeiaDePrecos = (CheckEdit)groupControl2.Controls.Find("checkAtualizarCadeiaDePrecos", false)[0];
                checkAtualizarCadeiaDePrecos.Enabled = false;
                checkAtualizarCadeiaDePrecos.Checked = false;
                var checkAtualizarPrecosBase = (CheckEdit)groupControl2.Controls.Find("checkAtualizarPrecosBase", false)[0];
                checkAtualizarPrecosBase.Enabled = false;
                checkAtualizarPrecosBase.Checked = false;
            }
            else
            {

                // In the other case the checkboxes are re-enabled and _flagAtualizarPrecoVenda is
                // cleared, so a previous sale-price import no longer applies.
                _flagAtualizarPrecoVenda = false;
                checkAtualizarCadeiaDePrecos.Enabled = true;
                checkAtualizarCadeiaDePrecos.Checked = false;
                checkAtualizarPrecosBase.Enabled = true;
                checkAtualizarPrecosBase.Checked = false;
            }
        }


        private bool ValidarRelacionamentoDeColunas(List<InfoImportacao> infoImportacoes)
        {
            // True means allowed: the sheet does not have a positive sale price on any row together
            // with a positive base price on any row.
            return !(infoImportacoes.Any(info => info.NovoPrecoVenda > 0) &&
            infoImportacoes.Any(info => ValidarPrecosBase(info)));
        }

        /// <summary>
        /// A row counts as carrying base prices when any of the three is above zero. A null value
        /// compares as false, so an empty cell never counts.
        /// </summary>
        private bool ValidarPrecosBase(InfoImportacao infoImportacao)
        {
            return (infoImportacao.NovoPrecoCusto > 0)
                   || (infoImportacao.NovoPrecoMaximo > 0)
                   || (infoImportacao.NovoPrecoFabrica > 0);

        }


        /// <summary>
        /// Builds the base-price preview. For each checked store it runs a query returning every
        /// priced product of that store and pairs each row with the imported data by CodProduto.
        /// alteracoes keeps the table created first, while result is replaced by each query's
        /// table. Rows are copied across with ImportRow, which matches columns by name, so
        /// EmbCompraQtd is used for the calculation but left out of the output.
        /// </summary>
        private DataTable TabelaAlteracoesEmpresas(List<InfoImportacao> listaNovosPrecos, List<EmpresaNf> ListaEmpresas)
        {
            var result = new DataTable();
            result.Columns.Add("CodEmpresa", typeof(Int64));
            result.Columns.Add("CodProduto", typeof(Int64));
            result.Columns.Add("CodBarra", typeof(string));
            result.Columns.Add("DescricaoProduto", typeof(string));
            result.Columns.Add("Precificacao", typeof(string));
            result.Columns.Add(NOME_COLUNA_PRECO_CUSTO, typeof(double));
            result.Columns.Add("PrecoFabrica", typeof(double));
            result.Columns.Add("PrecoMaximo", typeof(double));
            var alteracoes = result;


            foreach (var Empresa in ListaEmpresas)
            {
                // One query runs per store. When 'TODAS AS LOJAS' is checked, a pass also runs for
                // CodEmpresa 0.
                var sql = string.Format(@" SELECT  
                                PP.CodEmpresa,
                                prod.CodProduto,
                                prod.CodBarra, 
                                prod.DescricaoProduto,
                                prodPrecificacao.DescricaoPrecificacao AS Precificacao,
                                prod.EmbCompraQtd,
                                PP.PrecoCusto,
                                PP.PrecoFabrica,
                                PP.PrecoMaximo

                                FROM DETNEW..Produto AS prod

                                INNER JOIN DETNEW..ProdLoja AS PLoja ON prod.CodProduto = PLoja.CodProduto
                                INNER JOIN DETNEW..ProdPreco AS PP ON prod.CodProduto = PP.CodProduto AND PLoja.CodEmpresa = PP.CodEmpresa
                                INNER JOIN DETNEW..ProdPrecificacao AS prodPrecificacao ON PLoja.CodPrecificacao = prodPrecificacao.CodPrecificacao

                                WHERE PP.CodEmpresa = {0}", Empresa.CodEmpresa);

                var Crud = new DbHelper();
                result = Crud.GetDataTable(CommandSql.Select(sql), false);

                // The three new-price columns are added to each query result, and on the first
                // pass also to alteracoes, which lacks them at creation. In alteracoes they end up
                // after PrecoMaximo, the same order AdicionarColunasPrecoBase uses.
                result.Columns.Add("NovoPC", typeof(double));
                result.Columns.Add("NovoPF", typeof(double));
                result.Columns.Add("NovoPM", typeof(double));

                if (!alteracoes.Columns.Contains("NovoPC")) alteracoes.Columns.Add("NovoPC", typeof(double));
                if (!alteracoes.Columns.Contains("NovoPF")) alteracoes.Columns.Add("NovoPF", typeof(double));
                if (!alteracoes.Columns.Contains("NovoPM")) alteracoes.Columns.Add("NovoPM", typeof(double));

                foreach (DataRow row in result.Rows)
                {
                    // Find returns the first match, so a product listed twice in the sheet takes
                    // its first row. Sheet rows whose barcode found no product keep CodProduto 0.
                    var info = listaNovosPrecos.Find(o => o.CodProduto == Convert.ToInt64(row["CodProduto"]));


                    if (info != null)
                    {
                        // The barcode comes from the InfoImportacao entry. When the product lookup
                        // succeeded, that entry holds the product's registered barcode.
                        row["CodBarra"] = info.CodBarra;
                        // A null imported price, meaning an empty cell or an unmapped column,
                        // keeps the current price. Otherwise the imported price is divided by the
                        // purchase pack size. For example, 120 for a pack with EmbCompraQtd 12
                        // gives NovoPC 10.
                        row["NovoPC"] = info.NovoPrecoCusto == null ?
                            Convert.ToDecimal(row["PrecoCusto"]) : CalcularPrecoFracionado(row, info.NovoPrecoCusto);

                        row["NovoPF"] = info.NovoPrecoFabrica == null ?
                            Convert.ToDecimal(row["PrecoFabrica"]) : CalcularPrecoFracionado(row, info.NovoPrecoFabrica);

                        row["NovoPM"] = info.NovoPrecoMaximo == null ?
                            Convert.ToDecimal(row["PrecoMaximo"]) : CalcularPrecoFracionado(row, info.NovoPrecoMaximo);
                    }
                    else
                    {
                        // Products missing from the sheet copy their current prices, so the '<>'
                        // filter in GerarModificacoesPrecosBase drops them.
                        row["NovoPC"] = Convert.ToDecimal(row["PrecoCusto"]);
                        row["NovoPF"] = Convert.ToDecimal(row["PrecoFabrica"]);
                        row["NovoPM"] = Convert.ToDecimal(row["PrecoMaximo"]);
                    }

                    alteracoes.ImportRow(row);
                }
            }

            return alteracoes;
        }

        /// <summary>
        /// Schema of the base-price preview, in the same column order TabelaAlteracoesEmpresas
        /// produces. btnConfirmar_Click uses it to rebuild selected rows from their ItemArray, so a
        /// column added or moved here without the same change there shifts values into the wrong
        /// columns.
        /// </summary>
        private void AdicionarColunasPrecoBase(DataTable result)
        {
            result.Columns.Add("CodEmpresa", typeof(Int64));
            result.Columns.Add("CodProduto", typeof(Int64));
            result.Columns.Add("CodBarra", typeof(string));
            result.Columns.Add("DescricaoProduto", typeof(string));
            result.Columns.Add("Precificacao", typeof(string));
            result.Columns.Add(NOME_COLUNA_PRECO_CUSTO, typeof(double));
            result.Columns.Add("PrecoFabrica", typeof(double));
            result.Columns.Add("PrecoMaximo", typeof(double));

            result.Columns.Add("NovoPC", typeof(double));
            result.Columns.Add("NovoPF", typeof(double));
            result.Columns.Add("NovoPM", typeof(double));
        }

        /// <summary>
        /// Turns a price per purchase pack into a unit price. For example, 48.00 with EmbCompraQtd
        /// 6 gives 8.00. With EmbCompraQtd 0 or less the price is returned unchanged, and a null
        /// price stays null.
        /// </summary>
        private decimal? CalcularPrecoFracionado(DataRow row, decimal? preco)
        {
            var embCompraQtd = row["EmbCompraQtd"].ToInt32();

            if (embCompraQtd > 0)
            {
                return preco / embCompraQtd;
            }
            return preco;
        }
        

        /// <summary>
        /// Builds the full chain preview for all checked stores in one query. Products and stores
        /// go into IN lists: products 15 and 27 with stores 1 and 3 give IN ('15','27') and IN
        /// (1,3). Only products with Status 'A' are returned. Base prices are derived as in
        /// TabelaAlteracoesEmpresas, then the maximum price may be recomputed from its reference,
        /// and the three sale prices follow the new base prices.
        /// </summary>
        private DataTable TabelaAlteracoesCadeiaDePrecos(List<InfoImportacao> listaNovosPrecos, List<EmpresaNf> listaEmpresas)
        {
            var result = new DataTable();
            AdicionarColunasCadeiaDePrecos(result);
            var alteracoes = result;

            // Sheet rows whose barcode matched no product add '0' to this list.
            string novosProdutos = "";

            listaNovosPrecos.ForEach(info => {
                novosProdutos += string.Format("'{0}',", info.CodProduto);
            });
            string listaIdsEmpresas = "";
            listaEmpresas.ForEach(Empresa =>
            {
                listaIdsEmpresas += string.Format("{0},", Empresa.CodEmpresa);
            });

            // TrimEnd removes the trailing comma left by each loop.
            listaIdsEmpresas = listaIdsEmpresas.TrimEnd(',');
            novosProdutos = novosProdutos.TrimEnd(',');

            var sql = "  DECLARE @Status varchar(1) = 'A';" +
                                    @"
                                    SELECT 
                                    ProdLoja.CodEmpresa, 
                                    Produto.CodProduto,
                                    Produto.DescricaoProduto,
                                    ProdPrecificacao.DescricaoPrecificacao as Precificacao,
                                    Produto.EmbCompraQtd,
                                    CodBarra, 
                                    PrecoReferencia, 
                                    MargemLucro, 
                                    PrecCalcPmaximo, 
                                    RefCalcPmaximo,
                                    PrecoMaximo,
                                    PrecoFabrica,
                                    PrecoCusto,
                                    PrecoVenda,
                                    PrecoVenda2,
                                    PrecoVenda3

                               FROM DETNEW..Produto

                               INNER JOIN DETNEW..ProdLoja ON Produto.CodProduto = ProdLoja.CodProduto
                               INNER JOIN DETNEW..ProdPrecificacao ON ProdLoja.CodPrecificacao = ProdPrecificacao.CodPrecificacao
                               INNER JOIN DETNEW..ProdPreco ON ProdLoja.CodProduto = ProdPreco.CodProduto AND ProdPreco.CodEmpresa = ProdLoja.CodEmpresa
                                WHERE Produto.Status = @Status AND Produto.CodProduto IN (" + novosProdutos + @")
                                AND ProdPreco.CodEmpresa IN (" + listaIdsEmpresas + @")
                                ORDER BY CodProduto";

            var Crud = new DbHelper();

            result = Crud.GetDataTable(CommandSql.Select(sql), false);

            // The query result needs these columns to hold the derived values before each row is
            // copied into alteracoes.
            result.Columns.Add("NovoPC", typeof(decimal));
            result.Columns.Add("NovoPF", typeof(decimal));
            result.Columns.Add("NovoPM", typeof(decimal)); 
            result.Columns.Add("NovoPV", typeof(decimal));
            result.Columns.Add("NovoPV2", typeof(decimal));
            result.Columns.Add("NovoPV3", typeof(decimal));
            result.Columns.Add("MargemPreco2", typeof(decimal));
            result.Columns.Add("MargemPreco3", typeof(decimal));

            // alteracoes already has these columns from AdicionarColunasCadeiaDePrecos, so these
            // lines add nothing. The schema therefore stays in that builder's order, which the
            // positional copy in btnConfirmar_Click relies on.
            if (!alteracoes.Columns.Contains("NovoPC")) alteracoes.Columns.Add("NovoPC", typeof(double));
            if (!alteracoes.Columns.Contains("NovoPF")) alteracoes.Columns.Add("NovoPF", typeof(double));
            if (!alteracoes.Columns.Contains("NovoPM")) alteracoes.Columns.Add("NovoPM", typeof(double));
            if (!alteracoes.Columns.Contains("NovoPV")) alteracoes.Columns.Add("NovoPV", typeof(double));
            if (!alteracoes.Columns.Contains("NovoPV2")) alteracoes.Columns.Add("NovoPV2", typeof(double));
            if (!alteracoes.Columns.Contains("NovoPV3")) alteracoes.Columns.Add("NovoPV3", typeof(double));
            if (!alteracoes.Columns.Contains("MargemPreco2")) alteracoes.Columns.Add("MargemPreco2", typeof(double));
            if (!alteracoes.Columns.Contains("MargemPreco3")) alteracoes.Columns.Add("MargemPreco3", typeof(double));


            var produtos = result.Rows;

            for (int i = 0; i < produtos.Count; i++)
            {
                // The query returns only codes taken from listaNovosPrecos, so Find matches. When
                // the sheet has duplicate rows for one product, the first row wins.
                var novoProduto = listaNovosPrecos.Find(p => p.CodProduto == Convert.ToInt64(produtos[i]["CodProduto"]));
              
                produtos[i]["CodBarra"] = novoProduto.CodBarra;

                // Same rule as the base preview: null keeps the current price, and otherwise the
                // imported pack price is divided by EmbCompraQtd.
                produtos[i]["NovoPC"] = novoProduto.NovoPrecoCusto == null ?
                    Convert.ToDecimal(produtos[i]["PrecoCusto"]) : CalcularPrecoFracionado(produtos[i], novoProduto.NovoPrecoCusto);

                produtos[i]["NovoPF"] = novoProduto.NovoPrecoFabrica == null ?
                    Convert.ToDecimal(produtos[i]["PrecoFabrica"]) : CalcularPrecoFracionado(produtos[i], novoProduto.NovoPrecoFabrica);

                produtos[i]["NovoPM"] = novoProduto.NovoPrecoMaximo == null ?
                    Convert.ToDecimal(produtos[i]["PrecoMaximo"]) : CalcularPrecoFracionado(produtos[i], novoProduto.NovoPrecoMaximo);


                // A maximum price tied to a reference, shown by a non-empty RefCalcPmaximo, is
                // recomputed only when the sheet gave no maximum price. An imported maximum always
                // takes precedence.
                if (produtos[i]["RefCalcPmaximo"].ToString() != "" && novoProduto.NovoPrecoMaximo == null)
                {
                    produtos[i]["NovoPM"] = CalcularNovoPrecoMaximo(produtos[i], novoProduto);
                }

                // Order matters here. NovoPC, NovoPF and NovoPM must already be set, because
                // CalcularNovoPrecoVenda reads whichever one PrecoReferencia names.
                produtos[i]["NovoPV"] = CalcularNovoPrecoVenda(produtos[i], novoProduto);

                // The margins are measured on the current prices, before the new values exist.
                // They are then applied to the new reference price inside CalcularNovoPrecoVenda2
                // and CalcularNovoPrecoVenda3.
                produtos[i]["MargemPreco2"] = CalcularMargemOutrosPrecos(produtos[i], "PrecoVenda2",
                    produtos[i]["PrecoReferencia"].ToString());
                produtos[i]["NovoPV2"] = CalcularNovoPrecoVenda2(produtos[i], novoProduto);

                produtos[i]["MargemPreco3"] = CalcularMargemOutrosPrecos(produtos[i], "PrecoVenda3",
                    produtos[i]["PrecoReferencia"].ToString());
                produtos[i]["NovoPV3"] = CalcularNovoPrecoVenda3(produtos[i], novoProduto);
                alteracoes.ImportRow(produtos[i]);
            }
            return alteracoes;
        }


        /// <summary>
        /// Schema of the chain preview, placing each current value next to its new one.
        /// TabelaAlteracoesCadeiaDePrecos starts from it and btnConfirmar_Click rebuilds selected
        /// rows with it by position, so both depend on this column order.
        /// </summary>
        private void AdicionarColunasCadeiaDePrecos(DataTable result)
        {
            result.Columns.Add("CodEmpresa", typeof(Int64));
            result.Columns.Add("CodProduto", typeof(Int64));
            result.Columns.Add("CodBarra", typeof(string));
            result.Columns.Add("DescricaoProduto", typeof(string));
            result.Columns.Add("Precificacao", typeof(string));
            result.Columns.Add(NOME_COLUNA_PRECO_CUSTO, typeof(double));
            result.Columns.Add("NovoPC", typeof(double));
            result.Columns.Add("PrecoFabrica", typeof(double));
            result.Columns.Add("NovoPF", typeof(double));
            result.Columns.Add("RefCalcPmaximo", typeof(string));
            result.Columns.Add("PrecCalcPmaximo", typeof(double));
            result.Columns.Add("PrecoMaximo", typeof(double));
            result.Columns.Add("NovoPM", typeof(double));
            result.Columns.Add("PrecoReferencia", typeof(string));
            result.Columns.Add("MargemLucro", typeof(double));
            result.Columns.Add(NOME_COLUNA_PRECO_VENDA, typeof(double));
            result.Columns.Add("NovoPV", typeof(double));
            result.Columns.Add("MargemPreco2", typeof(double));
            result.Columns.Add("PrecoVenda2", typeof(double));
            result.Columns.Add("NovoPV2", typeof(double));
            result.Columns.Add("MargemPreco3", typeof(double));
            result.Columns.Add("PrecoVenda3", typeof(double));
            result.Columns.Add("NovoPV3", typeof(double));
        }

        /// <summary>
        /// Builds the sale-price preview for all checked stores in one query, using the same IN
        /// lists as the chain preview and ordering by product description. Each row's NovoPV is the
        /// imported sale price, or the current PrecoVenda when the sheet value is 0, which is also
        /// what an empty cell becomes.
        /// </summary>
        private DataTable GerarAtualizacaoNovoPrecoVenda(List<InfoImportacao> listaNovosPrecos, List<EmpresaNf> listaEmpresas)
        {
            var result = new DataTable();
            AdicionarColunasPrecoVenda(result);
            var alteracoes = result;

            string novosProdutos = "";

            listaNovosPrecos.ForEach(info => {
                novosProdutos += string.Format("'{0}',", info.CodProduto);
            });
            string listaIdsEmpresas = "";
            listaEmpresas.ForEach(Empresa =>
            {
                listaIdsEmpresas += string.Format("{0},", Empresa.CodEmpresa);
            });

            listaIdsEmpresas = listaIdsEmpresas.TrimEnd(',');
            novosProdutos = novosProdutos.TrimEnd(',');

            var sql = "  DECLARE @Status varchar(1) = 'A';" +
                                    @"
                                    SELECT 
                                    ProdLoja.CodEmpresa, 
                                    Produto.CodProduto,
                                    Produto.DescricaoProduto,
                                    ProdPrecificacao.DescricaoPrecificacao AS Precificacao,
                                    CodBarra, 
                                    PrecoVenda

                               FROM DETNEW..Produto

                               INNER JOIN DETNEW..ProdLoja ON Produto.CodProduto = ProdLoja.CodProduto
                               INNER JOIN DETNEW..ProdPrecificacao ON ProdLoja.CodPrecificacao = ProdPrecificacao.CodPrecificacao
                               INNER JOIN DETNEW..ProdPreco ON ProdLoja.CodProduto = ProdPreco.CodProduto AND ProdPreco.CodEmpresa = ProdLoja.CodEmpresa
                                WHERE Produto.Status = @Status AND Produto.CodProduto IN (" + novosProdutos + @")
                                AND ProdPreco.CodEmpresa IN (" + listaIdsEmpresas + @")
                                ORDER BY DescricaoProduto";

            var crud = new DbHelper();

            result = crud.GetDataTable(CommandSql.Select(sql), false);

            result.Columns.Add("NovoPV", typeof(decimal));
            // alteracoes already has NovoPV from AdicionarColunasPrecoVenda, so only the query
            // result gains the column.
            if (!alteracoes.Columns.Contains("NovoPV")) alteracoes.Columns.Add("NovoPV", typeof(double));

                var produtos = result.Rows;

                for (int i = 0; i < produtos.Count; i++)
                {

                    // Every product code in the query result comes from listaNovosPrecos, so Find
                    // matches. For duplicate sheet rows, the first one wins.
                    var novoProduto = listaNovosPrecos
                        .Find(p => p.CodProduto == Convert.ToInt64(produtos[i]["CodProduto"].ToString()));
                    produtos[i]["CodBarra"] = novoProduto.CodBarra;
                    // An imported 0 with a current PrecoVenda of 12.90 keeps 12.90, while an
                    // imported 13.50 gives 13.50. Sale prices are not divided by the pack size,
                    // unlike the base prices.
                    produtos[i]["NovoPV"] = novoProduto.NovoPrecoVenda == 0
                        ? Convert.ToDecimal(produtos[i]["PrecoVenda"])
                        : novoProduto.NovoPrecoVenda;

                    alteracoes.ImportRow(produtos[i]);
                }
            return alteracoes;
        }

        /// <summary>
        /// Schema of the sale-price preview. Its order must match the table built in
        /// GerarAtualizacaoNovoPrecoVenda for the positional copy in btnConfirmar_Click.
        /// </summary>
        private void AdicionarColunasPrecoVenda(DataTable result)
        {
            result.Columns.Add("CodEmpresa", typeof(long));
            result.Columns.Add("CodProduto", typeof(long));
            result.Columns.Add("CodBarra", typeof(string));
            result.Columns.Add("DescricaoProduto", typeof(string));
            result.Columns.Add("Precificacao", typeof(string));
            result.Columns.Add(NOME_COLUNA_PRECO_VENDA, typeof(double));
            result.Columns.Add("NovoPV", typeof(double));
        }

        private decimal CalcularMargemOutrosPrecos(DataRow produto, string precoASerCalculado, string precoReferencia)
        {
            // The margin is a ratio, not a percentage: |other price − reference| / reference. For
            // example, PrecoVenda2 12 against PrecoCusto 10 gives 0.2. A reference price of zero,
            // or a reference that names no column, gives a margin of zero.
            if (!produto.Table.Columns.Contains(precoReferencia) || produto[precoReferencia].ToDecimal() == 0)
                return 0;

            var margem = (Math.Abs(produto[precoASerCalculado].ToDecimal() - produto[precoReferencia].ToDecimal()) / produto[precoReferencia].ToDecimal());

            return margem;
        }

        /// <summary>
        /// Derives the main sale price from the new value of the column named in PrecoReferencia.
        /// For a cost or factory reference, the new price is the new reference × (1 +
        /// MargemLucro/100), so NovoPC 10 with MargemLucro 30 gives 13. For a maximum reference it
        /// is NovoPM × (1 − MargemLucro/100), so 50 with 20 gives 40. When the sheet gave no value
        /// for the reference, the current PrecoVenda is kept. The result is written to NovoPV and
        /// also returned.
        /// </summary>
        private decimal CalcularNovoPrecoVenda(DataRow produto, InfoImportacao info)
        {
            // At most one of the three tests can match, because PrecoReferencia holds a single
            // name.
            if (produto["PrecoReferencia"].ToString().Equals(NOME_COLUNA_PRECO_CUSTO))
            {
                if (info.NovoPrecoCusto == null)
                {
                    produto["NovoPV"] = produto[NOME_COLUNA_PRECO_VENDA];
                    return produto[NOME_COLUNA_PRECO_VENDA].ToDecimal();
                }
                produto["NovoPV"] = CalcularNovoPreco(produto, produto["NovoPC"].ToDecimal(), "MargemLucro");
            }
            if (produto["PrecoReferencia"].ToString().Equals("PrecoFabrica"))
            {
                if (info.NovoPrecoFabrica == null)
                {
                    produto["NovoPV"] = produto[NOME_COLUNA_PRECO_VENDA];
                    return produto["NovoPV"].ToDecimal();
                }
                produto["NovoPV"] = CalcularNovoPreco(produto, produto["NovoPF"].ToDecimal(), "MargemLucro");
            }

            if (produto["PrecoReferencia"].ToString().Equals("PrecoMaximo"))
            {
                if (info.NovoPrecoMaximo == null)
                {
                    produto["NovoPV"] = produto[NOME_COLUNA_PRECO_VENDA];
                    return produto["NovoPV"].ToDecimal();
                }

                produto["NovoPV"] = CalcularNovoPrecoVendaBaseadoNoPrecoMaximo(produto,
                    produto["NovoPM"].ToDecimal(), "MargemLucro");
            }
            return produto["NovoPV"].ToDecimal();
        }

        /// <summary>
        /// Moves PrecoVenda2 along with its reference price and keeps its current relative
        /// distance. With a cost reference, PrecoCusto 10 and PrecoVenda2 12 give a margin of 0.2,
        /// so a new cost of 15 gives 15 × 1.2 = 18. With a maximum reference the distance is
        /// subtracted: PrecoMaximo 50 and PrecoVenda2 40 give 0.2, so a new maximum of 60 gives 60
        /// × 0.8 = 48.
        /// </summary>
        private decimal CalcularNovoPrecoVenda2(DataRow produto, InfoImportacao info)
        {
            decimal precoAtualVenda2 = produto["PrecoVenda2"].ToDecimal();
           
            // A product with no second price (0 or less) returns that value without writing
            // NovoPV2, and the caller stores the returned value.
            if(precoAtualVenda2 <= 0)return precoAtualVenda2;

            // The EnumPrecoReferencia names equal the column names, so ToString() yields
            // 'PrecoCusto', 'PrecoFabrica' or 'PrecoMaximo'.
            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoCusto.ToString()))
            {
                if (info.NovoPrecoCusto == null)
                {
                    produto["NovoPV2"] = produto["PrecoVenda2"];
                    return produto["NovoPV2"].ToDecimal();
                }

                // The margin compares PrecoVenda2 with the current cost, not the new one.
                var margemPreco2 = CalcularMargemOutrosPrecos(produto, "PrecoVenda2", EnumPrecoReferencia.PrecoCusto.ToString());
                produto["NovoPV2"] = produto["NovoPC"].ToDecimal() * (1 + margemPreco2);
            }
            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoFabrica.ToString()))
            {
                if (info.NovoPrecoFabrica == null)
                {
                    produto["NovoPV2"] = produto["PrecoVenda2"];
                    return produto["NovoPV2"].ToDecimal();
                }

                decimal margemPrecoFabrica = CalcularMargemOutrosPrecos(produto, "PrecoVenda2",
                          "PrecoFabrica");
                produto["NovoPV2"] = produto["NovoPF"].ToDecimal() * (1 + margemPrecoFabrica);
            }

            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoMaximo.ToString()))
            {
                if (info.NovoPrecoMaximo == null)
                {
                    produto["NovoPV2"] = produto["PrecoVenda2"];
                    return produto["NovoPV2"].ToDecimal();
                }

                decimal margemPrecoMaximo = CalcularMargemOutrosPrecos(produto, "PrecoVenda2",
                    EnumPrecoReferencia.PrecoMaximo.ToString());
                produto["NovoPV2"] = produto["NovoPM"].ToDecimal() * (1 - margemPrecoMaximo);
            }

            return produto["NovoPV2"].ToDecimal();
        }

        /// <summary>
        /// Applies the same rules as CalcularNovoPrecoVenda2 to PrecoVenda3 and NovoPV3.
        /// </summary>
        private decimal CalcularNovoPrecoVenda3(DataRow produto, InfoImportacao info)
        {
            decimal precoAtualVenda3 = produto["PrecoVenda3"].ToDecimal();
            // A third price of 0 or less is returned unchanged.
            if (precoAtualVenda3 <= 0) return precoAtualVenda3;

            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoCusto.ToString()))
            {
                if (info.NovoPrecoCusto == null)
                {
                    produto["NovoPV3"] = produto["PrecoVenda3"];
                    return produto["NovoPV3"].ToDecimal();
                }

                var margemPreco3 = CalcularMargemOutrosPrecos(produto, "PrecoVenda3", EnumPrecoReferencia.PrecoCusto.ToString());
                produto["NovoPV3"] = produto["NovoPC"].ToDecimal() * (1 + margemPreco3);
            }
            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoFabrica.ToString()))
            {
                if (info.NovoPrecoFabrica == null)
                {
                    produto["NovoPV3"] = produto["PrecoVenda3"];
                    return produto["NovoPV3"].ToDecimal();
                }

                decimal margemPrecoFabrica = CalcularMargemOutrosPrecos(produto, "PrecoVenda3",
                          EnumPrecoReferencia.PrecoFabrica.ToString());
                produto["NovoPV3"] = produto["NovoPF"].ToDecimal() * (1 + margemPrecoFabrica);
            }

            if (produto["PrecoReferencia"].ToString().Equals(EnumPrecoReferencia.PrecoMaximo.ToString()))
            {
                if (info.NovoPrecoMaximo == null)
                {
                    produto["NovoPV3"] = produto["PrecoVenda3"];
                    return produto["NovoPV3"].ToDecimal();
                }

                decimal margemPrecoMaximo = CalcularMargemOutrosPrecos(produto, "PrecoVenda3",
                    EnumPrecoReferencia.PrecoMaximo.ToString());
                produto["NovoPV3"] = produto["NovoPM"].ToDecimal() * (1 - margemPrecoMaximo);
            }

            return produto["NovoPV3"].ToDecimal();
        }

        /// <summary>
        /// Derives a new maximum price from the column named in RefCalcPmaximo, using
        /// PrecCalcPmaximo as a percentage markup; for example, NovoPC 20 with PrecCalcPmaximo 50
        /// gives 30. When the sheet gave no value for that reference, the current PrecoMaximo is
        /// kept.
        /// </summary>
        private decimal CalcularNovoPrecoMaximo(DataRow produto, InfoImportacao info)
        {
            if (produto["RefCalcPmaximo"].ToString().Equals(NOME_COLUNA_PRECO_CUSTO))
            {
                if (info.NovoPrecoCusto == null)
                {
                    produto["NovoPM"] = produto["PrecoMaximo"];
                    return produto["NovoPM"].ToDecimal();
                }

                produto["NovoPM"] = CalcularNovoPreco(produto, produto["NovoPC"].ToDecimal(), "PrecCalcPmaximo");
            }
            if (produto["RefCalcPmaximo"].ToString().Equals("PrecoFabrica"))
            {
                if (info.NovoPrecoFabrica == null)
                {
                    produto["NovoPM"] = produto["PrecoMaximo"];
                    return produto["NovoPM"].ToDecimal();
                }
                produto["NovoPM"] = CalcularNovoPreco(produto, produto["NovoPF"].ToDecimal(), "PrecCalcPmaximo");
            }

            // The only caller runs this method when no maximum price was imported, so this branch
            // returns the current PrecoMaximo.
            if (produto["RefCalcPmaximo"].ToString().Equals("PrecoMaximo"))
            {
                if (info.NovoPrecoMaximo == null)
                {
                    produto["NovoPM"] = produto["PrecoMaximo"];
                    return produto["NovoPM"].ToDecimal();
                }

                produto["NovoPM"] = CalcularNovoPreco(produto, produto["NovoPM"].ToDecimal(), "PrecCalcPmaximo");
            }
            return produto["NovoPM"].ToDecimal();
        }

        /// <summary>
        /// Applies a percentage markup: 80 with a margin column of 25 gives 80 × 1.25 = 100. A null
        /// reference gives null.
        /// </summary>
        private decimal? CalcularNovoPreco(DataRow row, decimal? valorPrecoReferencia, string nomeMargem)
        {
            return valorPrecoReferencia * (1 + (row[nomeMargem].ToDecimal() / 100));
        }

        /// <summary>
        /// Applies a percentage reduction: 50 with a margin column of 20 gives 50 × 0.8 = 40. A
        /// null reference gives null.
        /// </summary>
        private decimal? CalcularNovoPrecoVendaBaseadoNoPrecoMaximo(DataRow row, decimal? valorPrecoReferencia, string nomeMargem)
        {
            return valorPrecoReferencia * (1 - (row[nomeMargem].ToDecimal() / 100));
        }

        /// <summary>
        /// Formats the base-price columns of the confirmation grid. It must run after the data
        /// source is set, because the grid columns are created from it.
        /// </summary>
        private void ConfiguraColunas()
        {
            gvConfirm.BestFitColumns();

            var columns = gvConfirm.Columns[NOME_COLUNA_PRECO_CUSTO];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["PrecoFabrica"];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["PrecoMaximo"];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["NovoPC"];
            ConfigurarColunaDeNovoPreco(columns);

            columns = gvConfirm.Columns["NovoPF"];
            ConfigurarColunaDeNovoPreco(columns);

            columns = gvConfirm.Columns["NovoPM"];
            ConfigurarColunaDeNovoPreco(columns);
        }

        /// <summary>
        /// The chain layout adds the sale prices and the two margins to the base layout and pins
        /// the product identity columns to the left.
        /// </summary>
        private void ConfiguraColunasAtualizacaoCadeiaDePrecos()
        {
            ConfiguraColunas();
            FixarColunasAEsquerda();

            var columns = gvConfirm.Columns[NOME_COLUNA_PRECO_VENDA];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["PrecoVenda2"];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["PrecoVenda3"];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["NovoPV"];
            ConfigurarColunaDeNovoPreco(columns);

            columns = gvConfirm.Columns["NovoPV2"];
            ConfigurarColunaDeNovoPreco(columns);

            columns = gvConfirm.Columns["NovoPV3"];
            ConfigurarColunaDeNovoPreco(columns);

            // Margins are stored as ratios such as 0.2, and the 'P' format shows them as
            // percentages.
            columns = gvConfirm.Columns["MargemPreco2"];
            ConfigurarColunaDeValorPercentual(columns);

            columns = gvConfirm.Columns["MargemPreco3"];
            ConfigurarColunaDeValorPercentual(columns);
        }

        /// <summary>
        /// The sale-price layout has no base-price columns, so ConfiguraColunas is not called here.
        /// </summary>
        private void ConfigurarColunasAtualizacaoPrecoVenda()
        {
            FixarColunasAEsquerda();

            var columns = gvConfirm.Columns[NOME_COLUNA_PRECO_VENDA];
            ConfigurarColunaDePreco(columns);

            columns = gvConfirm.Columns["NovoPV"];
            ConfigurarColunaDeNovoPreco(columns);

        }

        /// <summary>
        /// Uses the numeric percent format in pt-BR culture, which multiplies the stored ratio by
        /// 100 for display.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ConfigurarColunaDeValorPercentual(DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            const string format = "P";

            coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            coluna.DisplayFormat.Format = new CultureInfo("pt-br");
            coluna.DisplayFormat.FormatString = format;

            return coluna;
        }

        /// <summary>
        /// Gives new-value columns a light green background, then applies the currency format.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ConfigurarColunaDeNovoPreco(DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            coluna.AppearanceCell.BackColor = Color.LightGreen;
            coluna = ConfigurarColunaDePreco(coluna);

            return coluna;
        }

        /// <summary>
        /// Shows currency with two decimals in pt-BR culture, so 12.5 appears as R$ 12,50.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn ConfigurarColunaDePreco(DevExpress.XtraGrid.Columns.GridColumn coluna)
        {
            const string format = "c2";

            coluna.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            coluna.DisplayFormat.Format = new CultureInfo("pt-br");
            coluna.DisplayFormat.FormatString = format;
            return coluna;
        }

        /// <summary>
        /// Keeps the company, product code and description in view while the wide grid scrolls
        /// sideways.
        /// </summary>
        private void FixarColunasAEsquerda()
        {
            var columnEmpresa = gvConfirm.Columns["CodEmpresa"];
            columnEmpresa.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            var columnCodProd = gvConfirm.Columns["CodProduto"];
            columnCodProd.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;

            var columnDescricaoProd = gvConfirm.Columns["DescricaoProduto"];
            columnDescricaoProd.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
        }

        /// <summary>
        /// Writes the previewed prices for the rows checked in the confirmation grid. After a count
        /// check, a yes/no question and a permission check, it copies the selected rows, builds one
        /// UPDATE per row and one change record per price written, saves the records and then runs
        /// the commands. The flags choose the mode: chain first, then sale price, otherwise base
        /// prices.
        /// </summary>
        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (gvConfirm.SelectedRowsCount == 0)
            {
                Mbox.Show("É necessário selecionar pelo menos um produto para importação", MboxBtn.OK, MboxImg.Warning);
                return;
            }

            if (!Mbox.Show(string.Format("Deseja alterar os {0} produtos selecionados?", gvConfirm.SelectedRowsCount), MboxBtn.YesNo, MboxImg.Question)
                .Equals(DialogResult.Yes))
                return;

            // Validar's result decides whether anything is written, and the Usuario it outputs
            // supplies the Login recorded as UsuarioAlt.
            Usuario usu;
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("IMPORTAR_GRADE_DE_PRECOS", "GRAVAR_ALTERACOES", out usu))
                return;

            // The wait form is shown directly here, not through MostrarSplashScreen, and both exit
            // paths below close it.
            splashScreenManager1.ShowWaitForm();
            splashScreenManager1.SetWaitFormCaption("ATUALIZAÇÃO DE PREÇOS");
            splashScreenManager1.SetWaitFormDescription("ATUALIZANDO LISTA DE PREÇOS...");

            try
            {
               var alteracoes = new List<AlteracoesProd>();
                var lstComandosSql = new List<IDbCommand>();

                if (_flagAtualizarCadeiaDePrecos)
                {
                    // This must be the schema builder whose column order matches the grid's table,
                    // because rows are copied by position.
                    DataTable tabelaAlteracoesParaAtualizacaoCadeiaDePrecosComPrecoBasee = CarregarProdutosSelecionadosParaImportacao(AdicionarColunasCadeiaDePrecos);


                    foreach (DataRow dr in tabelaAlteracoesParaAtualizacaoCadeiaDePrecosComPrecoBasee.Rows)
                    {
                        // Each number is written with two decimals and any comma is replaced by a
                        // dot, so a value shown as 12,5 in pt-BR becomes 12.50 in the SQL text.
                        // Each command updates one ProdPreco entry, identified by product and
                        // store.
                        StringBuilder sqlCommand = new StringBuilder();
                        sqlCommand.Append("UPDATE PP SET ");
                        sqlCommand.Append("PP.PrecoFabrica = " + Convert.ToDecimal(dr["NovoPF"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoCusto = " + Convert.ToDecimal(dr["NovoPC"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoMaximo = " + Convert.ToDecimal(dr["NovoPM"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoVenda = " + Convert.ToDecimal(dr["NovoPV"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoVenda2 = " + Convert.ToDecimal(dr["NovoPV2"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoVenda3 = " + Convert.ToDecimal(dr["NovoPV3"]).ToString("0.00").Replace(',', '.') + " ");
                        sqlCommand.Append("FROM DETNEW..ProdPreco AS PP ");
                        sqlCommand.Append(string.Format("WHERE PP.CodProduto = {0} ", dr["CodProduto"].ToInt64()));
                        sqlCommand.Append(string.Format("AND PP.CodEmpresa = {0}", dr["CodEmpresa"].ToInt64()));
                        lstComandosSql.Add(DbHelper.CriarComando(sqlCommand.ToString(), 120, CommandType.Text));
                        // Adds six change records per row, one for each price written, each
                        // holding the old and new value with two decimals.
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = NOME_COLUNA_PRECO_CUSTO,
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoCusto"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPC"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoFabrica",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoFabrica"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPF"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoMaximo",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoMaximo"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPM"]).ToString("0.00")
                        });

                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = NOME_COLUNA_PRECO_VENDA,
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr[NOME_COLUNA_PRECO_VENDA]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPV"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoVenda2",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoVenda2"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPV2"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoVenda3",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoVenda3"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPV3"]).ToString("0.00")
                        });
                    }
                }
                else if (_flagAtualizarPrecoVenda)
                {
                    // Sale mode writes only PrecoVenda and adds one change record per row.
                    DataTable tabelaAlteracoesParaAtualizacaoPrecoVenda = CarregarProdutosSelecionadosParaImportacao(AdicionarColunasPrecoVenda);

                    foreach (DataRow dr in tabelaAlteracoesParaAtualizacaoPrecoVenda.Rows)
                    {
                        StringBuilder sqlCommand = new StringBuilder();
                        sqlCommand.Append("UPDATE PP SET ");
                        sqlCommand.Append("PP.PrecoVenda = " + Convert.ToDecimal(dr["NovoPV"]).ToString("0.00").Replace(',', '.') + " ");
                        sqlCommand.Append("FROM DETNEW..ProdPreco AS PP ");
                        sqlCommand.Append(string.Format("WHERE PP.CodProduto = {0} ", dr["CodProduto"].ToInt64()));
                        sqlCommand.Append(string.Format("AND PP.CodEmpresa = {0}", dr["CodEmpresa"].ToInt64()));
                        lstComandosSql.Add(DbHelper.CriarComando(sqlCommand.ToString(), 120, CommandType.Text));
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = NOME_COLUNA_PRECO_VENDA,
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr[NOME_COLUNA_PRECO_VENDA]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPV"]).ToString("0.00")
                        });
                    }
                }
                else
                {
                    // Base mode writes the three base prices and adds three change records per
                    // row.
                    DataTable tabelaAlteracoesSomentePrecoBase = CarregarProdutosSelecionadosParaImportacao(AdicionarColunasPrecoBase);

                    foreach (DataRow dr in tabelaAlteracoesSomentePrecoBase.Rows)
                    {
                        StringBuilder sqlCommand = new StringBuilder();
                        sqlCommand.Append("UPDATE PP SET ");
                        sqlCommand.Append("PP.PrecoFabrica = " + Convert.ToDecimal(dr["NovoPF"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoCusto = " + Convert.ToDecimal(dr["NovoPC"]).ToString("0.00").Replace(',', '.') + ", ");
                        sqlCommand.Append("PP.PrecoMaximo = " + Convert.ToDecimal(dr["NovoPM"]).ToString("0.00").Replace(',', '.') + " ");
                        sqlCommand.Append("FROM DETNEW..ProdPreco AS PP ");
                        sqlCommand.Append(string.Format("WHERE PP.CodProduto = {0} ", dr["CodProduto"].ToInt64()));
                        sqlCommand.Append(string.Format("AND PP.CodEmpresa = {0}", dr["CodEmpresa"].ToInt64()));
                        lstComandosSql.Add(DbHelper.CriarComando(sqlCommand.ToString(), 120, CommandType.Text));
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = NOME_COLUNA_PRECO_CUSTO,
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr[NOME_COLUNA_PRECO_CUSTO]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPC"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoFabrica",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoFabrica"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPF"]).ToString("0.00")
                        });
                        alteracoes.Add(new AlteracoesProd()
                        {
                            CodEmpresa = dr["CodEmpresa"].ToInt32(),
                            CodProduto = Convert.ToInt64(dr["CodProduto"]),
                            DataAlt = System.DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                            DescCampo = "PrecoMaximo",
                            HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                            NumLanc = 1,
                            NumNF = "1",
                            Status = "F",
                            UsuarioAlt = usu.Login,
                            ValorAntigo = Convert.ToSingle(dr["PrecoMaximo"]).ToString("0.00"),
                            ValorNovo = Convert.ToSingle(dr["NovoPM"]).ToString("0.00")
                        });

                    }
                }

                // The change records are saved first, then the list of UPDATE commands is run.
                if (alteracoes.Count > 0)
                {
                    new DbHelper().ExecuteNonQueryLista(alteracoes, eTipoPersistencia.Salvar, eTipoReplicacao.Padrao, null, true);
                }

                new DbHelper().ExecuteNonQueryListaComandos(lstComandosSql, eTipoReplicacao.Padrao, null, true);

                splashScreenManager1.CloseWaitForm();

                Mbox.Show("PREÇOS ATUALIZADOS COM SUCESSO", MboxBtn.OK, MboxImg.Information);
                // The form is reset only after both writes return without an exception.
                LimparVariaveis();

            }
            catch (Exception exception)
            {
                // On failure the preview and flags are left in place, so the user can try the
                // confirmation again.
                splashScreenManager1.CloseWaitForm();

                Mbox.Show("NÃO FOI POSSÍVEL ATUALIZAR A LISTA DE PREÇOS." + exception.Message, MboxBtn.OK, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Builds a table with the given schema and adds each selected grid row through its
        /// ItemArray. Values are placed by position, so the schema must list its columns in the
        /// same order as the grid's data table. Rows the user did not check are left out.
        /// </summary>
        private DataTable CarregarProdutosSelecionadosParaImportacao(Action<DataTable> adicionarColunasNoDataTable)
        {
            var produtosSelecionados = new DataTable();

            adicionarColunasNoDataTable(produtosSelecionados);

            foreach (var linhaSelecionada in gvConfirm.GetSelectedRows())
            {
                // GetRow returns a DataRowView because the grid is bound to a DataTable.
                var linha = (DataRowView)gvConfirm.GetRow(linhaSelecionada);
                produtosSelecionados.Rows.Add(linha.Row.ItemArray);
            }

            return produtosSelecionados;
        }

        /// <summary>
        /// Clears the preview and both mode flags, re-enables the two mode checkboxes and returns
        /// to the import tab. The file path and column mapping are kept, so IMPORTAR can run again
        /// straight away, which also locks the checkboxes again for a sale-price sheet.
        /// </summary>
        void LimparVariaveis()
        {
            _data = null;
            _flagAtualizarCadeiaDePrecos = false;
            _flagAtualizarPrecoVenda = false;
            btnConfirmar.Enabled = false;
            gridConfirmImport.DataSource = null;
            gvConfirm.RefreshData();
            checkAtualizarCadeiaDePrecos.Checked = false;
            checkAtualizarPrecosBase.Checked = false;

            checkAtualizarCadeiaDePrecos.Enabled = true;
            checkAtualizarPrecosBase.Enabled = true;

            TabPageConfirm.PageEnabled = false;
            tabControlPag1.SelectedTabPage = TabPageImport;
        }

        void btnCancelar_Click(object sender, EventArgs e)
        {
            LimparVariaveis();
        }

        /// <summary>
        /// Entry 0 ('TODAS AS LOJAS') acts as a switch: checking it checks every store, and
        /// clearing it clears them all. Other entries change only themselves.
        /// </summary>
        private void checkedListEmpresas_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            if (e.Index == 0)
            {
                if (e.State == CheckState.Checked)
                    checkedListEmpresas.CheckAll();
                else
                    checkedListEmpresas.UnCheckAll();
            }
        }

        /// <summary>
        /// Checking one mode clears the other, so at most one of the two is checked.
        /// </summary>
        private void checkAtualizarPrecosBase_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAtualizarPrecosBase.Checked)
                checkAtualizarCadeiaDePrecos.Checked = false;
        }

        private void checkAtualizarCadeiaDePrecos_CheckedChanged(object sender, EventArgs e)
        {
            if (checkAtualizarCadeiaDePrecos.Checked)
                checkAtualizarPrecosBase.Checked = false;
        }

        /// <summary>
        /// Runs the preview for the chosen mode. The three tests run in sequence, and the sale flag
        /// test comes last, so its setting of the chain flag to false wins. With sale prices both
        /// checkboxes are unchecked and disabled, so only one generator runs. The confirm button is
        /// enabled only if the grid ends up with rows.
        /// </summary>
        private void btnSimularAtualizacao_Click(object sender, EventArgs e)
        {
            if (!ValidarSimulacao())
                return;

            // Clears the old columns so the new table brings its own.
            gvConfirm.Columns.Clear();

            // A generator may close the wait form early; FecharSplashScreen below then does
            // nothing.
            MostrarSplashScreen("GERANDO DADOS", "AGUARDE...");

            if (checkAtualizarPrecosBase.Checked)
            {
                _flagAtualizarCadeiaDePrecos = false;
                GerarModificacoesPrecosBase();
            }

            if (checkAtualizarCadeiaDePrecos.Checked)
            {
                _flagAtualizarCadeiaDePrecos = true;
                GerarModificacoesCadeiaDePrecos();
            }
            if (_flagAtualizarPrecoVenda)
            {
                _flagAtualizarCadeiaDePrecos = false;
                GerarModificacoesPrecoVenda();
            }
            FecharSplashScreen();

            if (gvConfirm.DataRowCount > 0)
                btnConfirmar.Enabled = true;
        }

        /// <summary>
        /// Sale-price simulation. It re-reads the mapped columns, looks up products by barcode,
        /// queries current sale prices for the checked stores and keeps the rows whose new price
        /// differs. It uses only the barcode and sale-price mappings, so other mapped columns are
        /// loaded but not read.
        /// </summary>
        private void GerarModificacoesPrecoVenda()
        {
            try
            {
                var campos = GerarListaDeColunasSelecionadas();
                if (campos == null || campos.Count == 0)
                {
                    Mbox.Show("É NECESSÁRIO RELACIONAR AS COLUNAS DA TABELA.");
                    return;
                }

                var tabela = _Excel.ImportarColunasTabela(_diretorio, campos);

                var mapeamentoColunas = new Dictionary<string, string>();

                // The mapping is rebuilt from the grid on each simulation, so the grid's current
                // state is what counts here.
                var cb = (List<ColunasImportacao>)gridRelacaoColunas.DataSource;
                cb = cb.FindAll(o => o.Coluna >= 0);


                try
                {
                    foreach (var colunaSelecionada in cb)
                    {
                        var colunaMapeada = Categories.Find(o => o.Valor == colunaSelecionada.Coluna).Campo;

                        if (colunaMapeada != null)
                            mapeamentoColunas.Add(colunaMapeada, colunaSelecionada.NomeCampo);
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToUpper().Contains("MESMA CHAVE"))
                    {
                        Mbox.Show("DEVE-SE SELECIONAR APENAS UMA COLUNA PARA CADA CAMPO.", MboxImg.Warning);
                        return;
                    }
                    // Unlike the other two generators, an unrelated exception is rethrown to the
                    // outer catch, which closes the wait form and shows the message.
                    throw ex;
                }

                string ColCodBarra = "";
                mapeamentoColunas.TryGetValue("CodBarra", out ColCodBarra);

                string ColPrecoVenda = String.Empty;
                mapeamentoColunas.TryGetValue(NOME_COLUNA_PRECO_VENDA, out ColPrecoVenda);

                var listaInfo = new List<InfoImportacao>();
                foreach (DataRow dr in tabela.Rows)
                {
                    var info = new InfoImportacao();

                    try
                    {
                        if (ColCodBarra != null)
                        {
                            info.CodBarra = (dr[ColCodBarra ?? ""].ToString());
                        }
                        else
                        {
                            Mbox.Show("É NECESSÁRIO SELECIONAR UM CAMPO PARA COLUNA COD.BARRA." +
                                    Environment.NewLine + Environment.NewLine +
                                    "VERIFIQUE AS COLUNAS RELACIONADAS.",
                                    MboxImg.Warning);
                            return;
                        }

                        if (ColPrecoVenda != null)
                        {
                            // Empty sale cells become 0, which GerarAtualizacaoNovoPrecoVenda
                            // treats as keeping the current price.
                            info.NovoPrecoVenda = Convert.ToDecimal(dr[ColPrecoVenda ?? ""] == DBNull.Value ? 0 : dr[ColPrecoVenda ?? ""]);
                        }
                    }
                    catch (Exception ex)
                    {
                        string texto = ex.Message;

                        if (texto.ToUpper().Contains("CADEIA") || texto.ToUpper().Contains("NÃO PERTENCE À TABELA"))
                        {
                            Mbox.Show("TIPO DE DADO SELECIONADO INVÁLIDO." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE O TIPO DAS COLUNAS RELACIONADAS.",
                                                               MboxImg.Warning);
                            return;
                        }
                        else if (texto.ToUpper().Contains("CONVERTIDO DE DBNULL"))
                        {
                            Mbox.Show("EXISTEM VALORES NULOS NA TABELA." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE OS DADOS NA TABELA EXCEL.",
                                                               MboxImg.Warning);
                            return;
                        }
                        return;
                    }

                    // Looks the product up by the sheet barcode. When nothing is found, CodProduto
                    // stays 0 and CodBarra keeps the sheet value.
                    var produto = ProdCodBarra.Buscar(dr[ColCodBarra ?? ""].ToString());

                    if (produto != null)
                    {
                        info.CodBarra = produto.CodBarra;
                        info.CodProduto = produto.CodProduto;
                    }

                    listaInfo.Add(info);
                }

                // CheckedItems includes entry 0 when 'TODAS AS LOJAS' is checked.
                var listaEmpresas = new List<EmpresaNf>();

                foreach (var marcado in checkedListEmpresas.CheckedItems)
                {
                    listaEmpresas.Add((EmpresaNf)marcado);
                }
                // This preset table is replaced by CopyToDataTable when changed rows are found.
                _data = new DataTable();
                _data.Columns.Add("CodProduto", typeof(long));
                _data.Columns.Add("CodBarra", typeof(long));
                _data.Columns.Add("DescricaoProduto", typeof(string));
                _data.Columns.Add("Precificacao", typeof(string));
                _data.Columns.Add(NOME_COLUNA_PRECO_VENDA, typeof(double));
                _data.Columns.Add("NovoPV", typeof(double));

                try
                {
                    // Keeps only the rows whose new sale price differs from the current one, so
                    // unchanged products are not offered for confirmation.
                    var teste = GerarAtualizacaoNovoPrecoVenda(listaInfo, listaEmpresas).Select("NovoPV <> PrecoVenda");
                    if (teste != null && teste.Count() > 0)
                    {
                        _data = teste.CopyToDataTable();
                        btnConfirmar.Enabled = true;
                    }
                    else
                    {
                        Mbox.Show("NÃO FOI POSSÍVEL ATUALIZAR OS PREÇOS. VERIFIQUE OS DADOS DA TABELA DE IMPORTAÇÃO.",
                          MboxImg.Warning);
                        btnConfirmar.Enabled = false;
                        return;
                    }
                }
                catch (Exception ex)

                {
                    string texto = ex.Message;
                    // A message containing 'DATAROWS' gets a column hint. Any exception here ends
                    // the method without binding the grid.
                    if (texto.ToUpper().Contains("DATAROWS"))
                        Mbox.Show("VERIFIQUE AS COLUNAS RELACIONADAS.",
                              MboxImg.Warning);
                    return;
                }

                // Binding, column formatting and the tab switch happen only after a non-empty
                // result.
                FinalizarGeracaoDeDados();
                ConfigurarColunasAtualizacaoPrecoVenda();
                tabControlPag1.SelectedTabPage = TabPageConfirm;
                FecharSplashScreen();
            }
            catch (Exception ex)
            {
                FecharSplashScreen();
                Mbox.Show(ex.Message, MboxBtn.OK, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Binds _data to the confirmation grid and enables its tab. Callers apply their column
        /// formats afterwards.
        /// </summary>
        private void FinalizarGeracaoDeDados()
        {
            gridConfirmImport.DataSource = _data;
            gvConfirm.BestFitColumns();
            TabPageConfirm.PageEnabled = true;
            TabPageConfirm.Focus();
        }


        /// <summary>
        /// Chain simulation. The sheet is read as in the base simulation, with empty cells kept as
        /// null so they mean no change, and the chain calculation then runs across all checked
        /// stores in one query.
        /// </summary>
        void GerarModificacoesCadeiaDePrecos()
        {

            try
            {
                var campos = GerarListaDeColunasSelecionadas();
                if (campos == null || campos.Count == 0)
                {
                    Mbox.Show("É NECESSÁRIO RELACIONAR AS COLUNAS DA TABELA.");
                    return;
                }

                var tabela = _Excel.ImportarColunasTabela(_diretorio, campos);

                var mapeamentoColunas = new Dictionary<string, string>();

                var cb = (List<ColunasImportacao>)gridRelacaoColunas.DataSource;
                cb = cb.FindAll(o => o.Coluna >= 0);


                try
                {
                    foreach (var colunaSelecionada in cb)
                    {
                        var colunaMapeada = Categories.Find(o => o.Valor == colunaSelecionada.Coluna).Campo;

                        if (colunaMapeada != null)
                            mapeamentoColunas.Add(colunaMapeada, colunaSelecionada.NomeCampo);
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToUpper().Contains("MESMA CHAVE"))
                        Mbox.Show("DEVE-SE SELECIONAR APENAS UMA COLUNA PARA CADA CAMPO.", MboxImg.Warning);
                    return;
                }

                string ColCodBarra = "";
                mapeamentoColunas.TryGetValue("CodBarra", out ColCodBarra);

                string ColPrecoCusto = "";
                mapeamentoColunas.TryGetValue(NOME_COLUNA_PRECO_CUSTO, out ColPrecoCusto);

                string ColPrecoFabrica = "";
                mapeamentoColunas.TryGetValue("PrecoFabrica", out ColPrecoFabrica);

                string ColPrecoMaximo = "";
                mapeamentoColunas.TryGetValue("PrecoMaximo", out ColPrecoMaximo);

                var listaInfo = new List<InfoImportacao>();
                foreach (DataRow dr in tabela.Rows)
                {
                    var info = new InfoImportacao();

                    try
                    {
                        if (ColCodBarra != null)
                        {
                            info.CodBarra = (dr[ColCodBarra ?? ""].ToString());
                        }
                        else
                        {
                            Mbox.Show("É NECESSÁRIO SELECIONAR UM CAMPO PARA COLUNA COD.BARRA." +
                                    Environment.NewLine + Environment.NewLine +
                                    "VERIFIQUE AS COLUNAS RELACIONADAS.",
                                    MboxImg.Warning);
                            return;
                        }

                        // CarregarValor returns null for an empty cell, so an unmapped price and
                        // an empty cell both leave the current price in place.
                        if (ColPrecoCusto != null)
                            info.NovoPrecoCusto = CarregarValor(ColPrecoCusto, dr);

                        if (ColPrecoFabrica != null)
                            info.NovoPrecoFabrica = CarregarValor(ColPrecoFabrica, dr);

                        if (ColPrecoMaximo != null)
                            info.NovoPrecoMaximo = CarregarValor(ColPrecoMaximo, dr);
                    }
                    catch (Exception ex)
                    {
                        string texto = ex.Message;

                        if (texto.ToUpper().Contains("CADEIA") || texto.ToUpper().Contains("NÃO PERTENCE À TABELA"))
                        {
                            Mbox.Show("TIPO DE DADO SELECIONADO INVÁLIDO." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE O TIPO DAS COLUNAS RELACIONADAS.",
                                                               MboxImg.Warning);
                            return;
                        }
                        else if (texto.ToUpper().Contains("CONVERTIDO DE DBNULL"))
                        {
                            Mbox.Show("EXISTEM VALORES NULOS NA TABELA." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE OS DADOS NA TABELA EXCEL.",
                                                               MboxImg.Warning);
                            return;
                        }
                        return;
                    }

                    var produto = ProdCodBarra.Buscar(dr[ColCodBarra ?? ""].ToString());

                    if (produto != null)
                    {
                        info.CodBarra = produto.CodBarra;
                        info.CodProduto = produto.CodProduto;
                    }

                    listaInfo.Add(info);
                }

                var listaEmpresas = new List<EmpresaNf>();

                foreach (var marcado in checkedListEmpresas.CheckedItems)
                {
                    listaEmpresas.Add((EmpresaNf)marcado);
                }
                _data = new DataTable();
                _data.Columns.Add("CodProduto", typeof(Int64));
                _data.Columns.Add("CodBarra", typeof(Int64));
                _data.Columns.Add("DescricaoProduto", typeof(string));
                _data.Columns.Add("Precificacao", typeof(string));
                _data.Columns.Add(NOME_COLUNA_PRECO_CUSTO, typeof(double));
                _data.Columns.Add("PrecoFabrica", typeof(double));
                _data.Columns.Add("PrecoMaximo", typeof(double));
                _data.Columns.Add("NovoPC", typeof(double));
                _data.Columns.Add("NovoPF", typeof(double));
                _data.Columns.Add("NovoPM", typeof(double));

                try
                {
                    // A row is offered only when one of the three base prices changes. The sale
                    // prices are shown but play no part in this filter.
                    var teste = TabelaAlteracoesCadeiaDePrecos(listaInfo, listaEmpresas).Select("NovoPC <> PrecoCusto OR NovoPF <> PrecoFabrica OR NovoPM <> PrecoMaximo");
                    if (teste != null && teste.Count() > 0)
                    {
                        _data = teste.CopyToDataTable();
                        btnConfirmar.Enabled = true;
                    }
                    else
                    {
                        Mbox.Show("NÃO FOI ENCONTRADO NENHUM PREÇO PARA ATUALIZAÇÃO, OS PREÇOS IMPORTADOS SÃO IGUAIS AOS PREÇOS NA BASE. " +
                            "VERIFIQUE OS DADOS DA TABELA DE IMPORTAÇÃO.",
                          MboxImg.Warning);
                        btnConfirmar.Enabled = false;
                        return;
                    }
                }
                catch (Exception ex)

                {
                    string texto = ex.Message;
                    if (texto.ToUpper().Contains("DATAROWS"))
                        Mbox.Show("VERIFIQUE AS COLUNAS RELACIONADAS.",
                              MboxImg.Warning);
                    return;
                }

                // BestFitColumns is not called here, because ConfiguraColunas, reached through the
                // chain layout, fits the columns.
                gridConfirmImport.DataSource = _data;
                TabPageConfirm.PageEnabled = true;
                TabPageConfirm.Focus();

                ConfiguraColunasAtualizacaoCadeiaDePrecos();
                tabControlPag1.SelectedTabPage = TabPageConfirm;
            }
            catch (Exception ex)
            {
                FecharSplashScreen();
                Mbox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Base-price simulation. It re-reads the mapped columns, looks up products by barcode and
        /// builds one preview row per checked store and product through TabelaAlteracoesEmpresas.
        /// Only rows where a base price changes are kept.
        /// </summary>
        private void GerarModificacoesPrecosBase()
        {
            try
            {
                var campos = GerarListaDeColunasSelecionadas();
                if (campos == null || campos.Count == 0)
                {
                    Mbox.Show("É NECESSÁRIO RELACIONAR AS COLUNAS DA TABELA.");
                    return;
                }

                var tabela = _Excel.ImportarColunasTabela(_diretorio, campos);

                var mapeamentoColunas = new Dictionary<string, string>();

                var cb = (List<ColunasImportacao>)gridRelacaoColunas.DataSource;
                cb = cb.FindAll(o => o.Coluna >= 0);


                try
                {
                    foreach (var colunaSelecionada in cb)
                    {
                        var colunaMapeada = Categories.Find(o => o.Valor == colunaSelecionada.Coluna).Campo;

                        if (colunaMapeada != null)
                            mapeamentoColunas.Add(colunaMapeada, colunaSelecionada.NomeCampo);
                    }
                }
                catch (Exception ex)
                {
                    if (ex.Message.ToUpper().Contains("MESMA CHAVE"))
                        Mbox.Show("DEVE-SE SELECIONAR APENAS UMA COLUNA PARA CADA CAMPO.", MboxImg.Warning);
                    return;
                }

                string ColCodBarra = "";
                mapeamentoColunas.TryGetValue("CodBarra", out ColCodBarra);

                string ColPrecoCusto = "";
                mapeamentoColunas.TryGetValue(NOME_COLUNA_PRECO_CUSTO, out ColPrecoCusto);

                string ColPrecoFabrica = "";
                mapeamentoColunas.TryGetValue("PrecoFabrica", out ColPrecoFabrica);

                string ColPrecoMaximo = "";
                mapeamentoColunas.TryGetValue("PrecoMaximo", out ColPrecoMaximo);

                var listaInfo = new List<InfoImportacao>();
                foreach (DataRow dr in tabela.Rows)
                {
                    var info = new InfoImportacao();

                    try
                    {
                        if (ColCodBarra != null)
                        {
                            info.CodBarra = (dr[ColCodBarra ?? ""].ToString());
                        }
                        else
                        {
                            Mbox.Show("É NECESSÁRIO SELECIONAR UM CAMPO PARA COLUNA COD.BARRA." +
                                    Environment.NewLine + Environment.NewLine +
                                    "VERIFIQUE AS COLUNAS RELACIONADAS.",
                                    MboxImg.Warning);
                            return;
                        }

                        if (ColPrecoCusto != null)
                            info.NovoPrecoCusto = CarregarValor(ColPrecoCusto, dr);

                        if (ColPrecoFabrica != null)
                            info.NovoPrecoFabrica = CarregarValor(ColPrecoFabrica, dr);

                        if (ColPrecoMaximo != null)
                            info.NovoPrecoMaximo = CarregarValor(ColPrecoMaximo, dr);
                    }
                    catch (Exception ex)
                    {
                        string texto = ex.Message;

                        if (texto.ToUpper().Contains("CADEIA") || texto.ToUpper().Contains("NÃO PERTENCE À TABELA"))
                        {
                            Mbox.Show("TIPO DE DADO SELECIONADO INVÁLIDO." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE O TIPO DAS COLUNAS RELACIONADAS.",
                                                               MboxImg.Warning);
                            return;
                        }
                        else if (texto.ToUpper().Contains("CONVERTIDO DE DBNULL"))
                        {
                            Mbox.Show("EXISTEM VALORES NULOS NA TABELA." + Environment.NewLine + Environment.NewLine +
                                      "VERIFIQUE OS DADOS NA TABELA EXCEL.",
                                                               MboxImg.Warning);
                            return;
                        }
                        return;
                    }

                    var produto = ProdCodBarra.Buscar(dr[ColCodBarra ?? ""].ToString());

                    if (produto != null)
                    {
                        info.CodBarra = produto.CodBarra;
                        info.CodProduto = produto.CodProduto;
                    }

                    listaInfo.Add(info);
                }

                var listaEmpresas = new List<EmpresaNf>();

                foreach (var marcado in checkedListEmpresas.CheckedItems)
                {
                    listaEmpresas.Add((EmpresaNf)marcado);
                }

                try
                {
                    // Rows whose three new prices equal the current ones are dropped. If none are
                    // left, the user is told and the confirm button stays disabled.
                    var teste = TabelaAlteracoesEmpresas(listaInfo, listaEmpresas).Select("NovoPC <> PrecoCusto OR NovoPF <> PrecoFabrica OR NovoPM <> PrecoMaximo");
                    if (teste != null && teste.Count() > 0)
                    {
                        _data = teste.CopyToDataTable();
                        btnConfirmar.Enabled = true;
                    }
                    else
                    {
                        Mbox.Show("NÃO FOI POSSÍVEL ATUALIZAR OS PREÇOS. VERIFIQUE OS DADOS DA TABELA DE IMPORTAÇÃO.",
                          MboxImg.Warning);
                        btnConfirmar.Enabled = false;
                        return;
                    }
                }
                catch (Exception ex)

                {
                    string texto = ex.Message;
                    if (texto.ToUpper().Contains("DATAROWS"))
                        Mbox.Show("VERIFIQUE AS COLUNAS RELACIONADAS.",
                              MboxImg.Warning);
                    return;
                }

                gridConfirmImport.DataSource = _data;
                // The confirmation tab is not enabled here, because IMPORTAR enabled it before
                // this button, which sits on that tab, could be reached.
                TabPageConfirm.Focus();

                ConfiguraColunas();
                tabControlPag1.SelectedTabPage = TabPageConfirm;
            }
            catch (Exception ex)
            {
                FecharSplashScreen();
                // The message is shown after the splash is closed.
                Mbox.Show(ex.Message, MboxBtn.OK, MboxImg.Warning);
            }
        }

        /// <summary>
        /// Reads one cell as a decimal and returns null for an empty cell, so callers can tell a
        /// missing value from zero. Text that does not convert throws, and the caller's catch turns
        /// that into a warning.
        /// </summary>
        private static decimal? CarregarValor(string valor, DataRow row)
        {
            if (row[valor ?? ""] == DBNull.Value)
            {
                return null;
            }

            return Convert.ToDecimal(row[valor ?? ""]);
        }

        /// <summary>
        /// Requires a chosen file and a completed column read. Both IMPORTAR and the simulation go
        /// through this check.
        /// </summary>
        bool ValidarImportacao()
        {
            if (txtDiretorio.EditValue == null)
            {
                Mbox.Show("É NECESSÁRIO ESCOLHER O DIRETÓRIO DO ARQUIVO.", MboxImg.Warning);
                return false;
            }

            else if (_listaCampos == null)
            {
                Mbox.Show("É NECESSÁRIO CONSULTAR AS COLUNAS DA TABELA.", MboxImg.Warning);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Also requires an update mode: either the sale flag set by IMPORTAR or one of the two
        /// checkboxes.
        /// </summary>
        bool ValidarSimulacao()
        {

            if (!ValidarImportacao()) return false;

            if (!_flagAtualizarPrecoVenda && !checkAtualizarCadeiaDePrecos.Checked && !checkAtualizarPrecosBase.Checked)
            {
                Mbox.Show("É NECESSÁRIO SELECIONAR UM TIPO DE ATUALIZAÇÃO.", MboxImg.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Shows the wait form only when it is not already visible, so a nested call leaves the
        /// first caption in place.
        /// </summary>
        private void MostrarSplashScreen(string titulo, string mensagem)
        {
            if (!splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.ShowWaitForm();
                splashScreenManager1.SetWaitFormCaption(titulo);
                splashScreenManager1.SetWaitFormDescription(mensagem);
            }
        }

        /// <summary>
        /// Closing is skipped when nothing is shown, so repeated calls after an early close do
        /// nothing.
        /// </summary>
        private void FecharSplashScreen()
        {
            if (splashScreenManager1.IsSplashFormVisible)
            {
                splashScreenManager1.CloseWaitForm();
            }
        }

        /// <summary>
        /// Returns the names of the sheet columns mapped to a target field. If one sheet column is
        /// mapped twice, it warns and returns null; callers treat null and an empty list alike.
        /// </summary>
        private List<string> GerarListaDeColunasSelecionadas()
        {
            var cb = (List<ColunasImportacao>)gridRelacaoColunas.DataSource;
            cb = cb.FindAll(o => o.Coluna >= 0);
            var campos = new List<string>();

            foreach (var colunaSelecionada in cb)
            {
                if (!campos.Contains(colunaSelecionada.NomeCampo))
                    campos.Add(colunaSelecionada.NomeCampo);
                else
                {
                    Mbox.Show("RELACIONE APENAS UM CAMPO DE IMPORTAÇÃO PARA CADA COLUNA.", MboxImg.Warning);
                    return null;
                }
            }
            return campos;
        }

        /// <summary>
        /// Disposes the designer container and its components before the base form.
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
        /// Designer layout. Several settings matter to the logic. The two txtDiretorio buttons
        /// carry the captions 'Pesquisa' and 'Delete' that txtDiretorio_ButtonClick matches.
        /// TabPageConfirm and btnConfirmar start disabled. gvConfirm uses check-box row selection,
        /// which btnConfirmar_Click reads. checkedListEmpresas displays EmpresaFull with CodEmpresa
        /// as its value. The start-row editor and its label are hidden, with value 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonContextMenu1 = new Janus.Windows.Ribbon.RibbonContextMenu(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnImportarArquivo = new DevExpress.XtraBars.BarLargeButtonItem();
            this.colunasImportacaoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.tabControlPag1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabPageConfirm = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnSimularAtualizacao = new DevExpress.XtraEditors.SimpleButton();
            this.checkAtualizarCadeiaDePrecos = new DevExpress.XtraEditors.CheckEdit();
            this.checkAtualizarPrecosBase = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.gridConfirmImport = new DevExpress.XtraGrid.GridControl();
            this.gvConfirm = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.TabPageImport = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkedListEmpresas = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.empresaNfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
            this.gridRelacaoColunas = new DevExpress.XtraGrid.GridControl();
            this.gvColunas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNomeCampo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColuna = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDiretorio = new DevExpress.XtraEditors.ButtonEdit();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SelroVia._FormsUtil.WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colunasImportacaoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPag1)).BeginInit();
            this.tabControlPag1.SuspendLayout();
            this.TabPageConfirm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkAtualizarCadeiaDePrecos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAtualizarPrecosBase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfirmImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfirm)).BeginInit();
            this.TabPageImport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkedListEmpresas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacaoColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColunas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonContextMenu1
            // 
            this.ribbonContextMenu1.Name = "ribbonContextMenu1";
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnImportarArquivo});
            this.barManager1.MaxItemId = 1;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager1;
            this.barDockControlTop.Size = new System.Drawing.Size(925, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 604);
            this.barDockControlBottom.Manager = this.barManager1;
            this.barDockControlBottom.Size = new System.Drawing.Size(925, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManager1;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 604);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(925, 0);
            this.barDockControlRight.Manager = this.barManager1;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 604);
            // 
            // btnImportarArquivo
            // 
            this.btnImportarArquivo.Caption = "IMPORTAR ARQUIVO";
            this.btnImportarArquivo.Id = 0;
            this.btnImportarArquivo.Name = "btnImportarArquivo";
            // 
            // colunasImportacaoBindingSource
            // 
            this.colunasImportacaoBindingSource.DataSource = typeof(ColunasImportacao);
            // 
            // gridView1
            // 
            this.gridView1.Name = "gridView1";
            // 
            // tabControlPag1
            // 
            this.tabControlPag1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlPag1.Location = new System.Drawing.Point(12, 12);
            this.tabControlPag1.Name = "tabControlPag1";
            this.tabControlPag1.SelectedTabPage = this.TabPageConfirm;
            this.tabControlPag1.Size = new System.Drawing.Size(906, 586);
            this.tabControlPag1.TabIndex = 0;
            this.tabControlPag1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabPageImport,
            this.TabPageConfirm});
            // 
            // TabPageConfirm
            // 
            this.TabPageConfirm.Controls.Add(this.groupControl2);
            this.TabPageConfirm.Name = "TabPageConfirm";
            this.TabPageConfirm.PageEnabled = false;
            this.TabPageConfirm.Size = new System.Drawing.Size(900, 558);
            this.TabPageConfirm.Text = "CONFIRMAÇÃO";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.btnSimularAtualizacao);
            this.groupControl2.Controls.Add(this.checkAtualizarCadeiaDePrecos);
            this.groupControl2.Controls.Add(this.checkAtualizarPrecosBase);
            this.groupControl2.Controls.Add(this.btnCancelar);
            this.groupControl2.Controls.Add(this.btnConfirmar);
            this.groupControl2.Controls.Add(this.gridConfirmImport);
            this.groupControl2.Location = new System.Drawing.Point(3, 3);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(894, 552);
            this.groupControl2.TabIndex = 0;
            this.groupControl2.Text = "DADOS PARA ATUALIZAÇÃO";
            // 
            // btnSimularAtualizacao
            // 
            this.btnSimularAtualizacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSimularAtualizacao.Location = new System.Drawing.Point(754, 21);
            this.btnSimularAtualizacao.Name = "btnSimularAtualizacao";
            this.btnSimularAtualizacao.Size = new System.Drawing.Size(135, 23);
            this.btnSimularAtualizacao.TabIndex = 5;
            this.btnSimularAtualizacao.Text = "SIMULAR ATUALIZAÇÃO";
            this.btnSimularAtualizacao.Click += new System.EventHandler(this.btnSimularAtualizacao_Click);
            // 
            // checkAtualizarCadeiaDePrecos
            // 
            this.checkAtualizarCadeiaDePrecos.Location = new System.Drawing.Point(143, 23);
            this.checkAtualizarCadeiaDePrecos.MenuManager = this.barManager1;
            this.checkAtualizarCadeiaDePrecos.Name = "checkAtualizarCadeiaDePrecos";
            this.checkAtualizarCadeiaDePrecos.Properties.Caption = "Atualizar Cadeia de Preços";
            this.checkAtualizarCadeiaDePrecos.Size = new System.Drawing.Size(161, 19);
            this.checkAtualizarCadeiaDePrecos.TabIndex = 4;
            this.checkAtualizarCadeiaDePrecos.ToolTip = "Atualiza a cadeia de preços \r\na partir dos preços importados\r\n";
            this.checkAtualizarCadeiaDePrecos.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkAtualizarCadeiaDePrecos.CheckedChanged += new System.EventHandler(this.checkAtualizarCadeiaDePrecos_CheckedChanged);
            // 
            // checkAtualizarPrecosBase
            // 
            this.checkAtualizarPrecosBase.Location = new System.Drawing.Point(5, 23);
            this.checkAtualizarPrecosBase.MenuManager = this.barManager1;
            this.checkAtualizarPrecosBase.Name = "checkAtualizarPrecosBase";
            this.checkAtualizarPrecosBase.Properties.Caption = "Atualizar Preços Base";
            this.checkAtualizarPrecosBase.Size = new System.Drawing.Size(132, 19);
            this.checkAtualizarPrecosBase.TabIndex = 3;
            this.checkAtualizarPrecosBase.ToolTip = "Atualiza o Preço Máximo, Preço de Fábrica e Preço de Custo.";
            this.checkAtualizarPrecosBase.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.checkAtualizarPrecosBase.CheckedChanged += new System.EventHandler(this.checkAtualizarPrecosBase_CheckedChanged);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Location = new System.Drawing.Point(793, 524);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(96, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Enabled = false;
            this.btnConfirmar.Location = new System.Drawing.Point(691, 524);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(96, 23);
            this.btnConfirmar.TabIndex = 1;
            this.btnConfirmar.Text = "CONFIRMAR";
            this.btnConfirmar.ToolTip = "Confirmar atualização de Preços";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // gridConfirmImport
            // 
            this.gridConfirmImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridConfirmImport.Location = new System.Drawing.Point(5, 48);
            this.gridConfirmImport.MainView = this.gvConfirm;
            this.gridConfirmImport.MenuManager = this.barManager1;
            this.gridConfirmImport.Name = "gridConfirmImport";
            this.gridConfirmImport.Size = new System.Drawing.Size(884, 470);
            this.gridConfirmImport.TabIndex = 0;
            this.gridConfirmImport.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvConfirm});
            // 
            // gvConfirm
            // 
            this.gvConfirm.GridControl = this.gridConfirmImport;
            this.gvConfirm.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gvConfirm.Name = "gvConfirm";
            this.gvConfirm.OptionsBehavior.Editable = false;
            this.gvConfirm.OptionsSelection.MultiSelect = true;
            this.gvConfirm.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gvConfirm.OptionsView.ColumnAutoWidth = false;
            this.gvConfirm.OptionsView.ShowGroupPanel = false;
            // 
            // TabPageImport
            // 
            this.TabPageImport.Controls.Add(this.groupControl4);
            this.TabPageImport.Controls.Add(this.groupControl3);
            this.TabPageImport.Controls.Add(this.groupControl1);
            this.TabPageImport.Name = "TabPageImport";
            this.TabPageImport.Size = new System.Drawing.Size(900, 558);
            this.TabPageImport.Text = "IMPORTAÇÃO";
            // 
            // groupControl4
            // 
            this.groupControl4.Controls.Add(this.checkedListEmpresas);
            this.groupControl4.Location = new System.Drawing.Point(500, 3);
            this.groupControl4.Name = "groupControl4";
            this.groupControl4.Size = new System.Drawing.Size(391, 109);
            this.groupControl4.TabIndex = 3;
            this.groupControl4.Text = "LOJAS";
            // 
            // checkedListEmpresas
            // 
            this.checkedListEmpresas.CheckOnClick = true;
            this.checkedListEmpresas.DataSource = this.empresaNfBindingSource;
            this.checkedListEmpresas.DisplayMember = "EmpresaFull";
            this.checkedListEmpresas.Location = new System.Drawing.Point(5, 23);
            this.checkedListEmpresas.Name = "checkedListEmpresas";
            this.checkedListEmpresas.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.checkedListEmpresas.Size = new System.Drawing.Size(381, 78);
            this.checkedListEmpresas.TabIndex = 1;
            this.checkedListEmpresas.ToolTip = "Selecione as lojas para atualizar os preços";
            this.checkedListEmpresas.ValueMember = "CodEmpresa";
            this.checkedListEmpresas.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.checkedListEmpresas_ItemCheck);
            // 
            // empresaNfBindingSource
            // 
            this.empresaNfBindingSource.DataSource = typeof(EmpresaNf);
            // 
            // groupControl3
            // 
            this.groupControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl3.Controls.Add(this.btnImportar);
            this.groupControl3.Controls.Add(this.gridRelacaoColunas);
            this.groupControl3.Location = new System.Drawing.Point(3, 118);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(889, 434);
            this.groupControl3.TabIndex = 1;
            this.groupControl3.Text = "DADOS DA TABELA";
            // 
            // btnImportar
            // 
            this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportar.Location = new System.Drawing.Point(787, 404);
            this.btnImportar.Name = "btnImportar";
            this.btnImportar.Size = new System.Drawing.Size(97, 23);
            this.btnImportar.TabIndex = 1;
            this.btnImportar.Text = "IMPORTAR";
            this.btnImportar.ToolTip = "Importar dados";
            this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
            // 
            // gridRelacaoColunas
            // 
            this.gridRelacaoColunas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRelacaoColunas.DataSource = this.colunasImportacaoBindingSource;
            this.gridRelacaoColunas.Location = new System.Drawing.Point(6, 24);
            this.gridRelacaoColunas.MainView = this.gvColunas;
            this.gridRelacaoColunas.MenuManager = this.barManager1;
            this.gridRelacaoColunas.Name = "gridRelacaoColunas";
            this.gridRelacaoColunas.Size = new System.Drawing.Size(878, 374);
            this.gridRelacaoColunas.TabIndex = 0;
            this.gridRelacaoColunas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvColunas});
            // 
            // gvColunas
            // 
            this.gvColunas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNomeCampo,
            this.colColuna});
            this.gvColunas.GridControl = this.gridRelacaoColunas;
            this.gvColunas.Name = "gvColunas";
            this.gvColunas.OptionsView.ShowGroupPanel = false;
            // 
            // colNomeCampo
            // 
            this.colNomeCampo.FieldName = "NomeCampo";
            this.colNomeCampo.Name = "colNomeCampo";
            this.colNomeCampo.OptionsColumn.AllowEdit = false;
            this.colNomeCampo.Visible = true;
            this.colNomeCampo.VisibleIndex = 0;
            // 
            // colColuna
            // 
            this.colColuna.Caption = "Coluna";
            this.colColuna.FieldName = "Coluna";
            this.colColuna.Name = "colColuna";
            this.colColuna.Visible = true;
            this.colColuna.VisibleIndex = 1;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.btnConsultar);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.spinEdit1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.txtDiretorio);
            this.groupControl1.Location = new System.Drawing.Point(3, 3);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(491, 109);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "INFORMAÇÕES";
            // 
            // btnConsultar
            // 
            this.btnConsultar.Location = new System.Drawing.Point(387, 78);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(97, 23);
            this.btnConsultar.TabIndex = 2;
            this.btnConsultar.Text = "CONSULTAR\r\n";
            this.btnConsultar.ToolTip = "Consultar as colunas da tabela";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 81);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(124, 13);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "Começar a partir da linha:";
            this.labelControl2.Visible = false;
            // 
            // spinEdit1
            // 
            this.spinEdit1.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Location = new System.Drawing.Point(135, 78);
            this.spinEdit1.MenuManager = this.barManager1;
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = "N00";
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.Size = new System.Drawing.Size(53, 20);
            this.spinEdit1.TabIndex = 4;
            this.spinEdit1.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Diretório do arquivo";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.Location = new System.Drawing.Point(5, 45);
            this.txtDiretorio.MenuManager = this.barManager1;
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiretorio.Properties.Appearance.Options.UseFont = true;
            this.txtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "Pesquisa", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete, "Delete", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtDiretorio.Size = new System.Drawing.Size(479, 22);
            this.txtDiretorio.TabIndex = 3;
            this.txtDiretorio.ToolTip = "Diretório do arquivo para  importação";
            this.txtDiretorio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorio_ButtonClick);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // FrmImportarExcel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(925, 604);
            this.Controls.Add(this.tabControlPag1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmImportarExcel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "IMPORTAR PLANILHA DE PREÇOS";
            this.Load += new System.EventHandler(this.FrmImportarExcel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colunasImportacaoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlPag1)).EndInit();
            this.tabControlPag1.ResumeLayout(false);
            this.TabPageConfirm.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkAtualizarCadeiaDePrecos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkAtualizarPrecosBase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfirmImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvConfirm)).EndInit();
            this.TabPageImport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkedListEmpresas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRelacaoColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvColunas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The member names equal the price column names, so ToString() can be compared with
        /// PrecoReferencia. Renaming a member changes that comparison.
        /// </summary>
        private enum EnumPrecoReferencia
        {
            PrecoCusto, PrecoFabrica, PrecoMaximo
        }

        /// <summary>
        /// One sheet row after conversion. The base prices are nullable so that an empty cell can
        /// mean keep the current price. NovoPrecoVenda is not nullable and uses 0 for that meaning.
        /// CodProduto stays 0 until a barcode lookup fills it.
        /// </summary>
        private class InfoImportacao
        {
            public Int64 CodProduto { get; set; }
            public string CodBarra { get; set; }
            public decimal? NovoPrecoCusto { get; set; }
            public decimal? NovoPrecoFabrica { get; set; }
            public decimal? NovoPrecoMaximo { get; set; }
            public decimal NovoPrecoVenda { get; set; }
        }

        /// <summary>
        /// Lookup entry: Campo is displayed and used as the mapping key, and Valor is stored in the
        /// mapped row's Coluna.
        /// </summary>
        private class Categoria
        {
            public string Campo { get; set; }
            public int? Valor { get; set; }
        }
    }
}
