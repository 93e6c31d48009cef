/*
 * Builds a stock rebalancing screen. Given an origin store, product lines, A/B/C curve values and
 * checked destination stores, it loads each store's product needs and offers the origin's surplus
 * to the destinations. The chosen quantities then become transfer requests. BtnGerar_Click drives
 * the flow: it reads the inputs into fields, fetches records through
 * RemanejamentoEstoque.Movimentacoes, rebuilds the DataTable with one "L"-prefixed column per
 * destination, fills it and unlocks those columns. Grid focus and click handlers share _codEmpresa
 * and _codProduto to show the focused destination's stock and demand in the history boxes. Cell
 * edits keep each row's store quantities within its Excesso, and the transfer button turns
 * positive quantities of selected rows into requests shown in a modal form.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using EvveTia.Classes;
using _Transferencia = EvveTia.Classes._Transferencia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TelaPrincipal.Forms;
using TelaPrincipal.Modelos;
using static TelaPrincipal.Modelos.RemanejamentoEstoque;
using TelaPrincipal.Persistencia;


namespace TelaPrincipal.DashBoard.DashBoardEstoque
{
    public partial class UcRemanejamentoEstoque : XtraUserControl
    {
        #region Variaveis
        /// <summary>
        /// Column names of the destination store columns ("L" plus the store code), rebuilt by
        /// CriarDataTable and used by PopularTable to add up what a row has already distributed.
        /// </summary>
        private List<String> _listLoja;
        /// <summary>
        /// Holds the origin store code while a table is built, but the grid focus handlers
        /// overwrite it with the focused destination's code, so AtualizarDadosConsulta must reload
        /// it before each generation.
        /// </summary>
        private long _codEmpresa = 0;
        private long _codLinha = 0;
        /// <summary>
        /// Comma-separated codes of the checked product lines, passed to the query.
        /// </summary>
        private String _codLinhas = "";
        /// <summary>
        /// Comma-separated codes of the checked destination stores; it decides which store columns
        /// the table gets.
        /// </summary>
        private String _CodEmpresaDestino = "";
        /// <summary>
        /// Quantity in the focused cell, reset to 0 when a value can't be read from the focused
        /// cell.
        /// </summary>
        private int _quantTransf = 0;
        private int _statusExtra = 0;
        private int _resto = 0; /*Indica o resto disponível para remanejamento de um determinado produto*/
        private int _sobras = 0; /*Indica o que já foi remanejado do saldo de remanejamento de um dterminado produto*/
        /// <summary>
        /// Product code of the focused row, read from column index 2, which is "Cód. Produto" in
        /// the order CriarDataTable adds columns.
        /// </summary>
        private int _codProduto = 0;
        DataTable _dt = new DataTable();
        /// <summary>
        /// Store codes that get a column; CriarDataTable refills it from the checked destinations,
        /// and its order fixes the order in which the surplus is split.
        /// </summary>
        private List<int> _outrasLojas = new List<int>();
        private List<int> _todasLojas = new List<int>();
        /// <summary>
        /// Records from the last generation for every store, origin and destinations alike;
        /// PopularTable and EstMov both search it.
        /// </summary>
        List<ProdRemanejamentoEstoque> _listaTemp = new List<ProdRemanejamentoEstoque>();
        /// <summary>
        /// Product lines loaded at start, each with its A/B/C curve values.
        /// </summary>
        List<Linha> _listaLinhas = new List<Linha>();

        /// <summary>
        /// Requests gathered by CapturarProdutos, emptied after the transfer form closes.
        /// </summary>
        List<TransferenciaRemanejamento> _listaProdutosTransf = new List<TransferenciaRemanejamento>();
        public static UcRemanejamentoEstoque _instancia;
        /// <summary>
        /// Returns one shared instance, created on the first read.
        /// </summary>
        public static UcRemanejamentoEstoque Instancia
        {
            get
            {
                if (_instancia is null)
                {
                    _instancia = new UcRemanejamentoEstoque();
                }

                return _instancia;
            }
        }

        #endregion



        #region Construtor
        public UcRemanejamentoEstoque()
        {
            InitializeComponent();
        }
        #endregion

        #region Events

        private void UcRemanejamentoEstoque_Load(object sender, EventArgs e)
        {
            // Both pickers must be filled before the user can choose an origin, destinations or
            // lines.
            CarregarInformacoes();
        }

        private void CarregarInformacoes()
        {
            List<EmpresaLinha> lista = new List<EmpresaLinha>();

            #region SQL EMPRESAS
            string sql = @"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";

            DataTable res = Conexao.ExecutarConsulta(CommandType.Text, sql);

            foreach (DataRow item in res.Rows)
            {
                int codLoja = Convert.ToInt32(item["CodEmpresa"]);
                // Codes above 90 are left out of both pickers and of _outrasLojas.
                if (codLoja > 90)
                    continue;

                EmpresaLinha el = new EmpresaLinha()
                {
                    CodEmpresa = codLoja,
                    Razao = item["RazaoSocial"].ToString()
                };

                lista.Add(el);
                _outrasLojas.Add(codLoja);
            }
            // The origin lookup and the destination checklist get separate sorted copies of the
            // same stores, so checking destinations leaves the origin list untouched.
            luEmpresa.Properties.DataSource = lista.OrderBy(o => o.CodEmpresa).ToList();
            checkedListEmpresa.DataSource = lista.OrderBy(t => t.CodEmpresa).ToList();
            #endregion

            #region SQL LINHAS
            // Lines and their curve values are read for the store in Geral.NumeroLoja, not for the
            // chosen origin.
            sql =
            " SELECT " +
            "     Prodlinha.CodLinha, ProdLinha.Descricao AS NomeLinha, ProdLinhaSoldaren.RevisaoA, ProdLinhaSoldaren.RevisaoB, ProdLinhaSoldaren.RevisaoC " +
            " FROM DETNEW..ProdLinhaSoldaren " +
            "     Inner join DETNEW..ProdLinha On Prodlinha.CodLinha = ProdLinhaSoldaren.CodLinha " +
            $" WHERE ProdLinhaSoldaren.codEmpresa  = {Geral.NumeroLoja} " +
            " ORDER BY CodLinha ASC ";



            res = Conexao.ExecutarConsulta(CommandType.Text, sql);

            foreach (DataRow item in res.Rows)
            {
                Linha l = new Linha()
                {
                    CodLinha = Convert.ToInt32(item["CodLinha"]),
                    Descricao = Convert.ToString(item["NomeLinha"]),
                    RevisaoA = Convert.ToInt32(item["RevisaoA"]),
                    RevisaoB = Convert.ToInt32(item["RevisaoB"]),
                    RevisaoC = Convert.ToInt32(item["RevisaoC"])
                };

                _listaLinhas.Add(l);
            }

            checkedListLinha.DataSource = _listaLinhas.OrderBy(o => o.Descricao).ToList();

            #endregion
        }

        /// <summary>
        /// Refreshes _outrasLojas with the same filter as at load without touching the pickers;
        /// CriarDataTable later replaces the list with the checked destinations.
        /// </summary>
        private void CarregarEmpresas()
        {
            #region SQL EMPRESAS
            string sql = @"SELECT CodEmpresa, RazaoSocial FROM SoldarenNew..EmpresaNf ORDER BY CodEmpresa ASC";

            DataTable res = Conexao.ExecutarConsulta(CommandType.Text, sql);
            _outrasLojas.Clear();
            foreach (DataRow item in res.Rows)
            {
                int codLoja = Convert.ToInt32(item["CodEmpresa"]);
                if (codLoja > 90)
                    continue;

                _outrasLojas.Add(codLoja);
            }

            #endregion
        }

        private void BtnGerar_Click(object sender, EventArgs e)
        {

            // With all lines checked the user must confirm first, and answering No stops before
            // any validation.
            if (checkedSelecionarTodasAsLinhas.Checked == true)
            {
                if (Mbox.Show("A opção de gerar o remanejamento para todas as linhas está marcada." + Environment.NewLine + "Essa consulta pode se tornar demorada." + Environment.NewLine + Environment.NewLine + "DESEJA CONTINUAR?", MboxBtn.YesNo, MboxImg.Question).Equals(DialogResult.No))
                {
                    return;
                }
            }
            if (!VerificaCampos())
            {
                return;
            }

            var splashHandle = SplashScreenManager.ShowOverlayForm(this, customPainter: new CustomFormOverlayPainter() { _drawString = "AGUARDE! CARREGANDO DADOS." });


            try
            {
                // The typed destination order goes to the query as written, minus trailing commas,
                // while the grid columns come from the checked boxes, so the two lists are read
                // from different controls.
                string CodigoEmpresasParaFiltrar = txt_OrdemDest.Text.TrimEnd(',');

                // Order matters: inputs are read into fields before the query, the schema is built
                // before rows are added, and columns are made editable only after PopularTable has
                // let the grid regenerate them.
                AtualizarDadosConsulta();
                CarregarEmpresas();
                // Curve boxes are converted here, after VerificaCampos has made sure none of them
                // is empty.
                _listaTemp = RemanejamentoEstoque.Movimentacoes(Convert.ToInt32(_codEmpresa), CodigoEmpresasParaFiltrar, _codLinhas, Convert.ToInt32(tECurva_O_A.Text), Convert.ToInt32(tECurva_O_B.Text), Convert.ToInt32(tECurva_O_C.Text), Convert.ToInt32(tECurva_D_A.Text), Convert.ToInt32(tECurva_D_B.Text), Convert.ToInt32(tECurva_D_C.Text));

                CriarDataTable();
                PopularTable();
                TornarColunasEditaveis();

                gridViewRemanejamento.BestFitColumns();

                LimparHistorico();

                splashHandle.Close();
            }
            catch (Exception)
            {
                // The overlay is closed on failure too before the exception is rethrown, so the
                // screen is not left covered.
                splashHandle.Close();
                throw;
            }
        }

        /// <summary>
        /// Torna as colunas das empresas para ser editaveis
        /// </summary>
        private void TornarColunasEditaveis()
        {
            // Only store columns start with "L"; no fixed column name does, so the prefix alone
            // tells them apart.
            foreach (GridColumn item in gridViewRemanejamento.Columns)
            {
                if (item.FieldName.StartsWith("L"))
                {
                    item.OptionsColumn.AllowEdit = true;
                    item.OptionsColumn.ReadOnly = false;
                }
                else
                {
                    item.OptionsColumn.ReadOnly = true;
                }
            }
            gridRemanejamento.Refresh();
        }
        private void InsereDadosTabelaRemanejamento()
        {
            #region SQL
            string sql = @"
            declare @DataIni date  = CAST('1/' + CAST(Datepart(MONTH,getdate() - 180) AS VARCHAR) + '/' + CAST(Datepart(year,getdate() - 180) AS VARCHAR) AS date) 
            declare @DataFim date = getdate() 


            truncate table caixa..TMPcupomfiscalSAG;

            insert into caixa..TMPcupomfiscalSAG(CodEmpresa_cf, Cliente_cf, NroVendedor_Cf, CodProduto_Cf, Quantidade_Cf, PrecoUnitario_Cf, PrecoTotal_Cf, DataHora_Cf, Status_Cf, PrecoCad_cf, PreVenda_cf) 

            select origem.*
            from(

            select codempresa_cf, Cliente_cf, nrovendedor_cf, codproduto_cf, Quantidade_Cf, PrecoUnitario_Cf, (CASE WHEN PrecoTotal_cf = (Quantidade_cf * 0.01) THEN(Quantidade_Cf * PrecoUnitario_Cf) ELSE PrecoTotal_cf END) as PrecoTotal_cf 
            ,DataHora_Cf,Status_Cf,PrecoCad_cf,COALESCE(Prevenda_cf, 0) as Prevenda_cf 
            from caixa..cupomfiscal 
            where Status_cf IN('F', 'N') and CAST(DataHora_Cf as date) between @DataIni and @DataFim 
            UNION ALL 
            select prevenda.codempresa,CodPessoa,prevenda.NumVendedor,CodProduto,QuantSol,Preco * -1,(QuantSol * Pliquido) * -1,Data,'F',PrecoCad,PRevenda.NumPrevenda 
            from DETNEW..PreVenda 
            inner join DETNEW..PreVendaProd on PreVendaProd.NumPrevenda = PreVenda.NumPrevenda and PrevendaProd.CodEmpresa = Prevenda.CodEmpresa 
            where Status = 'D' and cast(Data as date) between @DataIni and @DataFim 

            union all 

            SELECT 
            CODEMPRESA_LC,
            cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col5_Lc)) as Numeric(18, 0)),
            cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col1_Lc)) as int),
            cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col2_Lc)) as VARCHAR),
            cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int),
            (cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) / cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int)),
            (CASE WHEN cast(convert(varchar(20),
            DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) = (cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int) * 0.01) 
            THEN(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc)) as int) *
            (cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) / cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col3_Lc))
            as int))) 
            ELSE cast(convert(varchar(20),DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col4_Lc)) as Numeric(18, 2)) END),
            DATAHORA_LC, 'N' as STATUS_CF,cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col8_Lc)) as Numeric(18, 2)),COALESCE(cast(convert(varchar(20), DECRYPTBYPASSPHRASE('PASSPHRASE_PLACEHOLDER', Col7_Lc)) as Numeric(18, 0)), 0)
            
            FROM CAIXA..LOGCAIXA 
                        
            WHERE CAST(DATAHORA_LC AS DATE) BETWEEN @DATAINI AND @DataFim 

            ) as origem";

            #endregion
            Conexao.ExecutarComando(CommandType.Text, sql);
        }

        /// <summary>
        /// Builds an empty table with ten fixed columns plus one column per destination store and
        /// keeps it in _dt for PopularTable to fill.
        /// </summary>
        private void CriarDataTable()
        {
            _listLoja = new List<string>();
            _listLoja.Clear();
            DataTable dt = new DataTable();
            dt.Columns.Clear();
            _dt.Columns.Clear();

            dt.Columns.Add("Cód. Empresa", typeof(int));
            dt.Columns.Add("Cód. Barra", typeof(string));
            dt.Columns.Add("Cód. Produto", typeof(string));
            dt.Columns.Add("Descrição Produto", typeof(string));
            dt.Columns.Add("Preço Custo", typeof(decimal));
            dt.Columns.Add("Classe", typeof(string));
            dt.Columns.Add("Demanda", typeof(int));
            dt.Columns.Add("Estoque", typeof(int));
            dt.Columns.Add("Excesso", typeof(int));
            dt.Columns.Add("Sobra", typeof(int));

            _outrasLojas.Clear();
            // Destination columns come from the comma list built out of the checked stores, and
            // their order sets the column order and the order of the greedy split. An empty list
            // adds no store columns.
            var arrayEmpresas = _CodEmpresaDestino.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var empresa in arrayEmpresas)
            {
                // The destinations are the other stores: a checked origin gets no column, so no
                // request goes from a store to itself.
                if (Convert.ToInt32(empresa) != _codEmpresa)
                    _outrasLojas.Add(Convert.ToInt32(empresa));
            }

            for (int i = 0; i < _outrasLojas.Count; i++)
            {
                dt.Columns.Add("L" + _outrasLojas[i].ToString());
                _listLoja.Add("L" + _outrasLojas[i].ToString());
            }
            _dt = dt;
        }

        /// <summary>
        /// Adds one row per origin product with surplus (negative Necessidade) and more than one
        /// unit in stock, then splits the surplus across destinations in _outrasLojas order, each
        /// getting up to its own positive need. Example: surplus 10, store 2 needs 4 and store 5
        /// needs 8 gives L2 = 4 (rest 6), then L5 = 6 (rest 0), and Sobra 0. A store without need
        /// keeps an empty cell, while a needy store reached after the surplus ran out gets 0.
        /// </summary>
        public void PopularTable()
        {
            foreach (ProdRemanejamentoEstoque Mv in _listaTemp.FindAll(i => i.CodEmpresa == _codEmpresa && i.Necessidade < 0 && i.Estoque > 1))
            {
                DataRow row = _dt.NewRow();
                row["Cód. Empresa"] = Mv.CodEmpresa;
                row["Cód. Barra"] = Mv.CodBarra;
                row["Cód. Produto"] = Mv.CodProduto;
                row["Preço Custo"] = Mv.PrecoCusto;
                row["Descrição Produto"] = Mv.DescricaoProduto;
                row["Classe"] = Mv.Classe;
                row["Demanda"] = Mv.Demanda;
                row["Estoque"] = Mv.Estoque;
                row["Excesso"] = Mv.Necessidade * -1;
                // _resto carries the undistributed surplus from store to store within this one
                // row.
                _resto = Mv.Necessidade * -1;

                for (int i = 0; i < _outrasLojas.Count; i++)
                {
                    ProdRemanejamentoEstoque outraLoja = _listaTemp.Find(b => b.CodEmpresa == _outrasLojas[i] && b.CodProduto == Mv.CodProduto && b.Necessidade > 0);

                    if (outraLoja != null)
                    {
                        if (_resto <= outraLoja.Necessidade)
                        {
                            row["L" + _outrasLojas[i].ToString()] = _resto;
                            _resto = 0;
                        }
                        else
                        {
                            row["L" + _outrasLojas[i].ToString()] = outraLoja.Necessidade;
                            _resto -= outraLoja.Necessidade;
                        }
                    }
                }

                // Sums only store columns; empty cells count as 0.
                _sobras = 0;

                foreach (DataColumn coluna in row.Table.Columns)
                {
                    if (_listLoja.Contains(coluna.ColumnName))
                    {
                        _sobras += row[coluna.ColumnName] == DBNull.Value ? 0 : Convert.ToInt32(row[coluna.ColumnName]);
                    }
                }

                int sobra = Convert.ToInt32(row["Excesso"]) - _sobras;
                // Sobra is kept at 0 or above here.
                row["Sobra"] = sobra > 0 ? sobra : 0;

                _dt.Rows.Add(row);
            }
            // Clearing the columns lets the grid build fresh ones from the new table, including
            // the current store columns.
            gridViewRemanejamento.Columns.Clear();
            gridRemanejamento.DataSource = _dt;
        }

        private void PreencherDadosLinhas()
        {
            var linha = _listaLinhas.Find(l => l.CodLinha == _codLinha);
            tECurva_O_A.Text = Convert.ToString(linha.RevisaoA);
            tECurva_O_B.Text = Convert.ToString(linha.RevisaoB);
            tECurva_O_C.Text = Convert.ToString(linha.RevisaoC);
            tECurva_D_A.Text = tECurva_O_A.Text;
            tECurva_D_B.Text = tECurva_O_B.Text;
            tECurva_D_C.Text = tECurva_O_C.Text;
        }

        private void AtualizarDadosConsulta()
        {
            // VerificaCampos has already made sure an origin store is picked.
            _codEmpresa = ((EmpresaLinha)luEmpresa.GetSelectedDataRow()).CodEmpresa;

            _codLinhas = GetCodigosLinha();
            _CodEmpresaDestino = GetCodigosEmpresa();
        }
        /// <summary>
        /// Joins the checked line codes with commas; with nothing checked it returns an empty
        /// string.
        /// </summary>
        private string GetCodigosLinha()
        {
            string linhas = "";

            foreach (var linha in checkedListLinha.CheckedItems)
            {
                linhas += string.Format("{0},", ((Linha)linha).CodLinha);
            }
            linhas = linhas.TrimEnd(',');
            return linhas;
        }

        /// <summary>
        /// Same format for the checked destination stores, so stores 2 and 5 give "2,5".
        /// </summary>
        private string GetCodigosEmpresa()
        {
            string empresa = "";

            foreach (var emp in checkedListEmpresa.CheckedItems)
            {
                empresa += string.Format("{0},", ((EmpresaLinha)emp).CodEmpresa);
            }
            empresa = empresa.TrimEnd(',');
            return empresa;
        }

        /// <summary>
        /// Fills the history boxes from the first record of the given store and _codProduto whose
        /// Demanda is above 0; without such a record every box is cleared. The Mov box shows
        /// Demanda.
        /// </summary>
        private void EstMov(int codEmpresaConsulta)
        {
            var linhaDestino = _listaTemp.Where(b => b.CodEmpresa == codEmpresaConsulta && b.CodProduto == _codProduto).Select(b => new { b.CodEmpresa, Descricao = b.DescricaoProduto, Estoque = b.Estoque, Mov = b.Demanda, TrasnfPed = b.TransfPend }).FirstOrDefault(b => b.Mov > 0);
            txtQtdEstoque.Text = linhaDestino == null ? string.Empty : Convert.ToString(linhaDestino.Estoque);
            txtMov.Text = linhaDestino == null ? string.Empty : Convert.ToString(linhaDestino.Mov);
            TxtProduto.Text = linhaDestino == null ? string.Empty : Convert.ToString(linhaDestino.Descricao);
            txtDestino.Text = linhaDestino == null ? string.Empty : Convert.ToString(linhaDestino.CodEmpresa);
            txtPed.Text = linhaDestino == null ? string.Empty : Convert.ToString(linhaDestino.TrasnfPed);
        }

        private void gridViewRemanejamento_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {

            // Editing is switched on only while a store column is focused, so fixed columns stay
            // read-only after a row change.
            if (gridViewRemanejamento.FocusedColumn.FieldName.StartsWith("L"))
            { gridViewRemanejamento.OptionsBehavior.Editable = true; gridViewRemanejamento.OptionsBehavior.EditingMode = GridEditingMode.Default; }
            else gridViewRemanejamento.OptionsBehavior.Editable = false;

            VerificaMudanca(sender, null, e);
        }

        /// <summary>
        /// Clears the destination, stock and demand boxes; product and pending-transfer boxes keep
        /// their text.
        /// </summary>
        private void LimparHistorico()
        {
            txtDestino.EditValue = (null);
            txtQtdEstoque.EditValue = (null);
            txtMov.EditValue = (null);
        }
        #endregion

        private void txtDestino_KeyPress(object sender, KeyPressEventArgs e)
        {
            BloqueiaDigitacao(sender, e);

        }


        /// <summary>
        /// A double-click on a store cell shows that store's history for the product in
        /// _codProduto, which the focus handlers set before the click arrives.
        /// </summary>
        private void gridViewRemanejamento_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                var me = e as DXMouseEventArgs;
                var view = sender as GridView;
                var info = view.CalcHitInfo(me.Location);

                if (info.InRow || info.InRowCell)
                {
                    if (info.Column == null)
                    {
                        return;
                    }

                    // The store code is read from everything after "L". Any exception is
                    // swallowed by the empty catch.
                    int pontoDest = Convert.ToInt32(info.Column.FieldName.TrimStart('L'));/*Retorna o ponto de destino para a necessidade do remanejamento*/

                    EstMov(pontoDest);
                    txtDestino.Text = Convert.ToString(pontoDest);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Attaches a RowCellStyle handler that paints 0 cells of store columns red, meaning a
        /// store with need that got none of the surplus, and sets each store column's tooltip to
        /// its store. It is called on every data source change.
        /// </summary>
        private void IdentificaEstoque()
        {
            gridViewRemanejamento.RowCellStyle += (sender, e) =>
            {
                GridView view = sender as GridView;

                for (int i = 0; i < _outrasLojas.Count; i++)
                {
                    string txtToolTip = $"Loja {_outrasLojas[i]}";

                    if (e.Column.FieldName == $"L{_outrasLojas[i]}")
                    {
                        // An empty cell becomes -1, so only a real 0 is painted.
                        int CelVal = e.CellValue == DBNull.Value ? -1 : Convert.ToInt32(e.CellValue);


                        if (CelVal == 0)
                        {
                            e.Appearance.ForeColor = System.Drawing.Color.Red;
                        }
                        e.Column.ToolTip = txtToolTip;
                    }
                }
            };
        }

        private void gridViewRemanejamento_DataSourceChanged(object sender, EventArgs e)
        {
            IdentificaEstoque();
        }

        /// <summary>
        /// Shows a hand-icon tooltip over store-column cells whose displayed value is 0; every
        /// other position keeps the default tooltip.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                if (e.SelectedControl != gridRemanejamento) return;

                ToolTipControlInfo info = null;

                GridView view = gridRemanejamento.GetViewAt(e.ControlMousePosition) as GridView;

                if (view == null) return;

                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                if (hitInfo.HitTest == GridHitTest.RowCell)
                {
                    string vlrConLojas = gridViewRemanejamento.GetRowCellDisplayText(hitInfo.RowHandle, hitInfo.Column);

                    // An empty cell becomes -1 so it never matches the zero case.
                    int CelVal = vlrConLojas == "" ? -1 : Convert.ToInt32(vlrConLojas);

                    if (CelVal == 0)
                    {
                        for (int i = 0; i < _outrasLojas.Count; i++)
                        {
                            if (hitInfo.Column.FieldName == $"L{_outrasLojas[i]}")
                            {
                                object o = hitInfo.HitTest.ToString(); string text = "Produto com Demanda, mas sem estoque suficiente.";
                                info = new ToolTipControlInfo(o, text);
                                info.IconType = DevExpress.Utils.ToolTipIconType.Hand;
                            }
                        }

                    }
                }

                if (info != null) e.Info = info;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Checks in order the origin store, each origin curve box and each destination curve box,
        /// focusing the first empty one and returning false. The message shows the box's Tag, which
        /// holds its curve letter.
        /// </summary>
        private bool VerificaCampos()
        {
            if (luEmpresa.GetSelectedDataRow() == null)
            {
                Mbox.Show("É NECESSÁRIO ESCOLHER UMA EMPRESA DE ORIGEM.", MboxImg.Warning);
                luEmpresa.Focus();
                return false;
            }

            foreach (var item in gCParametros.Controls)
            {
                if (item.GetType() == typeof(ComboBoxEdit))
                {
                    var combo = (ComboBoxEdit)item;
                    if (combo.EditValue == null)
                    {
                        Mbox.Show($"É NECESSÁRIO ESCOLHER UMA {((Control)item).Tag}.", MboxImg.Warning);
                        ((Control)item).Focus();
                        return false;
                    }
                }
            }

            foreach (var item in gCOrigem.Controls)
            {
                // The exact type test picks the TextEdit boxes and skips the labels in the same
                // group.
                if (item.GetType() == typeof(TextEdit))
                {
                    if (((Control)item).Text == "")
                    {
                        Mbox.Show($"É NECESSÁRIO ESCOLHER UM VALOR PARA A CURVA {((Control)item).Tag}.", MboxImg.Warning);
                        ((Control)item).Focus();
                        return false;
                    }
                }
            }

            foreach (var item in gCDestino.Controls)
            {
                if (item.GetType() == typeof(TextEdit))
                {
                    if (((Control)item).Text == "")
                    {
                        Mbox.Show($"É NECESSÁRIO ESCOLHER UM VALOR PARA A CURVA {((Control)item).Tag}.", MboxImg.Warning);
                        ((Control)item).Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        private void gridViewRemanejamento_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            VerificaMudanca(sender, e, null);
        }
        /// <summary>
        /// Called with one of the two event args set; both branches read the destination store,
        /// product and quantity, taking the row from a different place. Afterwards the destination
        /// box and history show the focused store.
        /// </summary>
        private void VerificaMudanca(object sender, FocusedColumnChangedEventArgs eColumn, FocusedRowChangedEventArgs eRow)
        {
            try
            {
                if (eColumn != null)
                {
                    GridView view = sender as GridView;
                    // The same read after "L" sets _codEmpresa from the focused column.
                    // Leaving a non-store column throws and falls into the catch, which clears the
                    // history boxes.
                    _codEmpresa = Convert.ToInt32(view.FocusedColumn.FieldName.TrimStart('L'));
                    _codProduto = Convert.ToInt32((view.GetFocusedRow() as DataRowView).Row[2]);
                    _quantTransf = Convert.ToInt32(view.GetFocusedValue());
                }
                if (eRow != null)
                {
                    GridView view = sender as GridView;
                    _codEmpresa = Convert.ToInt32(view.FocusedColumn.FieldName.TrimStart('L'));
                    // The new row comes from the event's row handle rather than the view's focused
                    // row.
                    _codProduto = Convert.ToInt32((gridViewRemanejamento.GetRow(eRow.FocusedRowHandle) as DataRowView).Row[2]);
                    _quantTransf = Convert.ToInt32(view.GetFocusedValue());
                }

                txtDestino.Text = _codEmpresa.ToString();
                EstMov(Convert.ToInt32(_codEmpresa));
            }
            catch (Exception)
            {
                // Clears the boxes and the quantity whenever a value can't be read, such as when a
                // fixed column is focused.
                txtDestino.Text = null;
                txtMov.Text = txtDestino.Text;
                txtQtdEstoque.Text = txtDestino.Text;
                TxtProduto.Text = txtDestino.Text;
                _quantTransf = 0;
            }
        }

        /// <summary>
        /// Clicking a store cell in the row whose product matches _codProduto refreshes the history
        /// for that store; clicking a cell in any other row clears the boxes. Exceptions are
        /// swallowed.
        /// </summary>
        private void gridViewRemanejamento_Click(object sender, EventArgs e)
        {
            try
            {
                var me = e as DXMouseEventArgs;
                var view = sender as GridView;
                var info = view.CalcHitInfo(me.Location);

                if (info.InRow || info.InRowCell)
                {
                    if (info.Column == null)
                    {
                        return;
                    }

                    var codProd = Convert.ToInt32((gridViewRemanejamento.GetRow(info.RowHandle) as DataRowView).Row[2]);
                    if (this._codProduto == codProd)
                    {

                        int pontoDest = Convert.ToInt32(info.Column.FieldName.TrimStart('L'));/*Retorna o ponto de destino para a necessidade do remanejamento*/

                        EstMov(pontoDest);
                        txtDestino.Text = pontoDest.ToString();
                    }
                    else
                    {

                        txtDestino.Text = null;
                        txtMov.Text = txtDestino.Text;
                        txtQtdEstoque.Text = txtDestino.Text;
                        TxtProduto.Text = txtDestino.Text;
                    }
                }
            }
            catch
            {
            }

        }

        private void TxtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            BloqueiaDigitacao(sender, e);

        }

        /// <summary>
        /// Both tests set Handled; the second tests the backspace literal rather than the pressed
        /// key, so it holds every time and these history boxes take no typing.
        /// </summary>
        private void BloqueiaDigitacao(object sender, KeyPressEventArgs e)
        {
            if (char.IsLetterOrDigit(e.KeyChar)
                || char.IsWhiteSpace(e.KeyChar))
                e.Handled = true;

            if (char.IsControl('\b'))
                e.Handled = true;
        }

        private void txtQtdEstoque_KeyPress(object sender, KeyPressEventArgs e)
        {
            BloqueiaDigitacao(sender, e);

        }

        private void txtMov_KeyPress(object sender, KeyPressEventArgs e)
        {
            BloqueiaDigitacao(sender, e);

        }

        #region enviar para outra loja
        /// <summary>
        /// Gathered requests are shown in the modal transfer form and then cleared so the next
        /// click starts fresh; with none, CapturarProdutos has already warned.
        /// </summary>
        private void btnTransferir_Click(object sender, EventArgs e)
        {

            CapturarProdutos();

            if (_listaProdutosTransf.Count > 0)
            {
                using (FrmTransf frmTransf = new FrmTransf(_listaProdutosTransf))
                {
                    frmTransf.ShowDialog();
                }
                _listaProdutosTransf.Clear();
            }

        }

        /// <summary>
        /// Walks every store column and, for each selected row, turns a positive quantity into a
        /// request from the chosen origin to that column's store. Example: products 7 and 9
        /// selected, L2 holding 3 and 0, L5 holding 1 and 2, gives three requests numbered 0, 1 and
        /// 2 in CodProdTransferencia.
        /// </summary>
        private void CapturarProdutos()
        {
            ColumnView view = gridRemanejamento.MainView as ColumnView;
            var c = 0L;
            GridColumn columnCodProduto = view.Columns["Cód. Produto"];
            GridColumn columnDesProduto = view.Columns["Descrição Produto"];

            foreach (GridColumn item in view.Columns)
            {
                if (item.FieldName.StartsWith("L"))
                {
                    
                    // Without the product column no request can be built, so the method stops.
                    if (columnCodProduto == null || item == null)
                        return;

                    var selecionados = view.GetSelectedRows();

                    // With no row selected every column is skipped and the warning below follows.
                    if (selecionados.Length == 0)
                        continue;

                    // Focuses the first selected row and copies the selection to the clipboard.
                    view.FocusedRowHandle = selecionados[0];
                    view.CopyToClipboard();

                    for (int i = 0; i < selecionados.Length; i++)
                    {
                        // An empty cell counts as 0 and is skipped.
                        var qtdInserida = view.GetRowCellDisplayText(selecionados[i], item).Equals("") ? 0 : Convert.ToInt32(view.GetRowCellDisplayText(selecionados[i], item));
                        if (qtdInserida > 0)
                        {
                            Transferencia t = new Transferencia();
                            TransferenciaRemanejamento trRemanej = new TransferenciaRemanejamento()
                            {
                                CodTransfSolicitacao = 0,
                                CodLojaOrigem = Convert.ToInt32(((EmpresaLinha)luEmpresa.GetSelectedDataRow()).CodEmpresa),
                                CodLojaDestino = Convert.ToInt32(item.FieldName.TrimStart('L')),
                                CodProduto = Convert.ToInt64(view.GetRowCellDisplayText(selecionados[i], columnCodProduto)),
                                Qtde = Convert.ToInt32(view.GetRowCellDisplayText(selecionados[i], item)),
                                DescricaoProduto = view.GetRowCellDisplayText(selecionados[i], columnDesProduto),
                                DataSolicitacao = DateTime.Now,
                                StatusTransfSolicitacao = _Transferencia.eStatusTransfSolicitacao.Enviada,
                                TipoTransfSolicitacao = _Transferencia.eTipoTransfSolicitacao.Remanejamento,
                                CodProdTransferencia = c
                            };

                            // The counter runs across all columns and rows, giving each request
                            // its own number in this batch.
                            c++;
                            _listaProdutosTransf.Add(trRemanej);
                        }
                    }

                }
            }

            if (_listaProdutosTransf != null && _listaProdutosTransf.Count == 0)
            {
                Mbox.Show("SELECIONE OS PRODUTOS PARA TRANSFERÊNCIA.", MboxBtn.Ok, MboxImg.Forbidden);
            }
        }
        #endregion

        private void checkedSelecionarTodasAsLinhas_CheckedChanged(object sender, EventArgs e)
        {
            if (checkedSelecionarTodasAsLinhas.Checked == true)
            {
                checkedListLinha.CheckAll();
            }
            else { checkedListLinha.UnCheckAll(); }
        }

        #region LimparFiltro
        /// <summary>
        /// Each click appends the clicked store code and a comma, so the order box follows click
        /// order and a store clicked twice, even to uncheck it, appears twice.
        /// </summary>
        private void checkedListEmpresa_Click(object sender, EventArgs e)
        {
            txt_OrdemDest.Text += Convert.ToString(checkedListEmpresa.SelectedValue) + ",";

        }

        /// <summary>
        /// Resets the checks and the typed order together.
        /// </summary>
        private void btn_LimparOrdEmp_Click(object sender, EventArgs e)
        {
            checkedListEmpresa.UnCheckAll();
            txt_OrdemDest.Text = "";
        }
        #endregion

        /// <summary>
        /// Opens the grid's print preview.
        /// </summary>
        private void btnExportar_Click(object sender, EventArgs e)
        {

            gridRemanejamento.ShowPrintPreview();
        }

        /// <summary>
        /// Removes rows where nothing was distributed, that is where Sobra equals Excesso. It walks
        /// backwards so removing a row doesn't shift the ones still to check, and reassigning the
        /// data source refreshes the grid.
        /// </summary>
        private void btnFiltrarZerados_Click(object sender, EventArgs e)
        {
            var dt = gridRemanejamento.DataSource as DataTable;
            if (dt == null) return;

            var rows = dt.Rows;

            for (int i = rows.Count - 1; i >= 0; i--)
            {
                var sobra = rows[i]["Sobra"].ToInt32();
                var excesso = rows[i]["Excesso"].ToInt32();

                if (sobra == excesso)
                {
                    //get the row at index i and remove it
                    dt.Rows.Remove(rows[i]);
                }
            }
            gridRemanejamento.DataSource = dt;

            gridViewRemanejamento.BestFitColumns();
        }

        /// <summary>
        /// Non-numeric input becomes 0. For a store column, a total above Excesso resets the edited
        /// cell to 0, and Sobra is then recomputed. Example: Excesso 10 with L2 = 4 and L5 = 6;
        /// typing 7 in L2 gives 13, so L2 goes back to 0 and Sobra becomes 10 - 6 = 4.
        /// </summary>
        private void gridViewRemanejamento_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var dt = gridRemanejamento.DataSource as DataTable;
            var linhaEditada = gridViewRemanejamento.GetDataRow(e.RowHandle);

            if (!e.Value.IsNumeric()){
                linhaEditada[e.Column.FieldName] = 0;
            }
            else
            {
                if (e.Column.FieldName.StartsWith("L"))
                {
                    if (!VerificarTotalRemanejado(linhaEditada))
                    {
                        linhaEditada[e.Column.FieldName] = 0;
                    }

                    //Subtrai o saldo da sobra
                    var st = RetornarQuantidadeTotalRemanejada(linhaEditada);
                    linhaEditada["Sobra"] = linhaEditada["Excesso"].ToInt32() - st;

                }
                gridRemanejamento.DataSource = dt;
            }

        }

        /// <summary>
        /// Warns and returns false when the row's store quantities add up to more than its Excesso;
        /// equal is allowed.
        /// </summary>
        private bool VerificarTotalRemanejado(DataRow row)
        {
            var excesso = row["Excesso"].ToInt32();  /*Excesso é a quantidade que está disponível por inteiro para remenejamento*/
            var totalRemanejado = RetornarQuantidadeTotalRemanejada(row);


            if (totalRemanejado > excesso)
            {
                Mbox.Show($"O quantidade remanejada é maior que a quantidade de excesso deste produto.{Environment.NewLine}Quant. Excesso: {excesso}{Environment.NewLine}Quant. Remanejada:{totalRemanejado}", MboxBtn.Ok, MboxImg.Forbidden);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds up the row's quantities over the destination columns listed in _outrasLojas.
        /// </summary>
        private int RetornarQuantidadeTotalRemanejada(DataRow row)
        {
            var totalRemanejado = 0;

            foreach (var item in _outrasLojas)
            {
                totalRemanejado += row[$"L{item}"].ToInt32();
            }
            return totalRemanejado;

        }
    }
}
