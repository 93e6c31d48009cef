/*
 * Runs an inventory-count screen where each row pairs a product's previous quantity (QuantAnt)
 * with its counted quantity (QuantAtual). A count is either created from a product filter built by
 * MontarCondicional or picked from a lookup dialog. Its rows are then loaded into the shared
 * BalAtual list and bound to the grid by Descarregar. Quantities are entered by scanning barcodes
 * (each Enter adds one unit), by editing the quantity column, or by importing a text file whose
 * lines are summed per product in SQL. Most actions need BalAtual to hold at least one row,
 * because its first row supplies the company and balance number. buttonX2_Click reloads from the
 * database and is reused before printing and after imports.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Balcao.Restrito
{
    public partial class FrmBalanco : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Rows of the balance currently shown, one per product. It is null until a balance is
        /// created, looked up, or a scan or refresh replaces it with an empty list. The grid is
        /// bound directly to this list, and element 0 stands for the whole balance whenever a
        /// CodEmpresa and NumBalanco are needed.
        /// </summary>
        List<EvveTia.Classes.Produtos.Balanco> BalAtual;

        public FrmBalanco()
        {
            InitializeComponent();
        }

        private void FrmBalanco_Load(object sender, EventArgs e)
        {
            // The order of these entries matters. btnPesq_Click and
            // cmbCampoAlterar_EditValueChanged switch on ItemIndex, where 0, 1, 3 and 5 are the
            // fields with a lookup dialog. MontarCondicional reads the hidden Campo value, while
            // the list shows Descricao. For example, index 2 (CodSecao) has no lookup, so codes
            // are typed by hand.
            cmbCampoAlterar.Properties.DataSource = new[] {
                new { Campo = "CodFabricante", Descricao = "Cód.Fabricante" },
                new { Campo = "CodGrupo", Descricao = "Cód.Grupo" },
                new { Campo = "CodSecao", Descricao = "Seção" },
                new { Campo = "CodLinha", Descricao = "Cód.Linha" },
                new { Campo = "TODOS", Descricao = "TODOS" },
                new { Campo = "CodPrecificacao", Descricao = "Cód.Precificação" },
                new { Campo = "DescricaoProduto", Descricao = "Descrição" },
                new { Campo = "Amostragem", Descricao = "Amostragem" },
            }.ToList();
            this.cmbCampoAlterar.Properties.DisplayMember = "Descricao";
        }
        void CarregarDados()
        {
        }
        string MontarCondicional()
        {
            if (cmbCampoAlterar.ItemIndex >= 0 && cmbCampoAlterar.Properties.GetDataSourceValue("Campo", cmbCampoAlterar.ItemIndex).ToString() != "TODOS")
            {
                System.Text.StringBuilder condicionais = new System.Text.StringBuilder();
                if (cmbCampoAlterar.Properties.GetDataSourceValue("Campo", cmbCampoAlterar.ItemIndex).ToString() == "Amostragem")
                {
                    // Prefixing "0" turns an empty box into "0" instead of failing: "" gives 0,
                    // then the default of 10, and "25" gives "025", which is 25. Non-numeric text
                    // still makes Convert.ToInt32 throw a FormatException.
                    int quant = Convert.ToInt32("0" + txtValorCampoAlterar.Text);
                    if (quant == 0) quant = 10;

                    int ProdQuant = EvveTia.Classes.Produtos.ProdutoGeral.lstGeral.Count;
                    if (ProdQuant == 0)
                    {
                        // The product cache is filled only when it is empty, so later samples
                        // reuse the list already loaded in ProdutoGeral.lstGeral.
                        EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, 1L);
                        ProdQuant = EvveTia.Classes.Produtos.ProdutoGeral.lstGeral.Count;
                    }

                    Random random = new Random();
                    for (int i = 0; i < quant; i++)
                    {
                        // Random.Next excludes its upper bound, so the drawn index runs from 1 to
                        // ProdQuant − 1. The same index can be drawn twice, which only repeats a
                        // code inside the IN list.
                        int indexProd = random.Next(1, ProdQuant);
                        if (EvveTia.Classes.Produtos.ProdutoGeral.lstGeral[indexProd].BProduto.Status == "C")
                        {
                            // Products with status "C" do not count toward the sample.
                            // Decrementing i repeats this iteration, so exactly quant codes are
                            // appended. For example, with quant 3 and one "C" hit, the loop runs
                            // four times.
                            i--;
                        }
                        else
                        {
                            condicionais.Append("," + EvveTia.Classes.Produtos.ProdutoGeral.lstGeral[indexProd].BProduto.CodProduto);
                        }
                    }
                    if (condicionais.Length > 0)
                    {
                        // Drops the leading comma left by the ",code" appends, so ",12,45" becomes
                        // "PRODUTO.CODPRODUTO IN(12,45)".
                        condicionais.Remove(0, 1);
                        return "PRODUTO.CODPRODUTO IN(" + condicionais + ")";
                    }
                }
                else
                {
                    if (cmbCampoAlterar.Properties.GetDataSourceValue("Campo", cmbCampoAlterar.ItemIndex).ToString() == "DescricaoProduto")
                    {
                        // Doubling apostrophes keeps a typed value such as D'AGUA inside the SQL
                        // string literal. The trailing % makes this a prefix match on the
                        // description.
                        condicionais.Append(cmbCampoAlterar.Properties.GetDataSourceValue("Campo", cmbCampoAlterar.ItemIndex) + " LIKE'" + txtValorCampoAlterar.Text.Replace("'", "''") + "%'");
                    }
                    else
                    {
                        condicionais.Append(cmbCampoAlterar.Properties.GetDataSourceValue("Campo", cmbCampoAlterar.ItemIndex) + " IN(" + MontarListaIn(txtValorCampoAlterar.Text) + ")");
                    }
                    if (chkAnd.Checked)
                    {
                        condicionais.Append(" AND DescricaoProduto LIKE'" + txtDescricaoFiltro2.Text.Replace("'", "''") + "%'");
                    }
                }
                return condicionais.ToString();
            }
            return "";
        }

        /// <summary>
        /// Turns a comma-separated entry into the body of an SQL IN list. For example, "1,
        /// 007,abc,'x',O'N" gives "1,7,'abc','x','O''N'". Blank parts are skipped, so an empty
        /// input returns an empty string.
        /// </summary>
        private static string MontarListaIn(string valores)
        {
            System.Text.StringBuilder lista = new System.Text.StringBuilder();
            foreach (string parte in valores.Split(','))
            {
                string valor = parte.Trim();
                if (valor.Length == 0) continue;
                long numero;
                string item;
                // Integer-looking parts are re-emitted from the parsed long with the invariant
                // culture, which normalises them (for example, " 007" becomes 7). Anything that
                // does not parse is treated as text.
                if (long.TryParse(valor, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out numero))
                {
                    item = numero.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                else
                {
                    // A value the user already wrapped in quotes is unwrapped and un-doubled
                    // first. This way, 'x' and x both end up as the single literal 'x' instead of
                    // being quoted twice.
                    if (valor.Length >= 2 && valor[0] == '\'' && valor[valor.Length - 1] == '\'')
                        valor = valor.Substring(1, valor.Length - 2).Replace("''", "'");
                    item = "'" + valor.Replace("'", "''") + "'";
                }
                if (lista.Length > 0) lista.Append(",");
                lista.Append(item);
            }
            return lista.ToString();
        }

        private void btnNovoLanc_Click(object sender, EventArgs e)
        {
            pnNovo.Visible = true;
        }

        private void cmdcancelar_Click(object sender, EventArgs e)
        {
            pnNovo.Visible = false;
        }

        /// <summary>
        /// Deletes the loaded balance through its first row, and only after the BALANCO/EXCLUIR
        /// permission check passes. Nothing happens when no balance is loaded.
        /// </summary>
        private void btnExcluirNota_Click(object sender, EventArgs e)
        {
            if (BalAtual != null && BalAtual.Count > 0)
            {
                if (SelroVia._ClassesUtil.ConfigPermissao.Validar("BALANCO", "EXCLUIR"))
                {
                    EvveTia.Classes.Produtos.Balanco.Deletar(BalAtual[0]);
                }
            }
        }
        /// <summary>
        /// Opens a lookup dialog matching the selected field (fabricante, grupo, linha or
        /// precificação) and appends each returned code to the filter box. For example, an empty
        /// box plus picks 4 and 9 gives ",4,9", which is trimmed to "4,9". If the box already held
        /// "2", the result is "2,4,9".
        /// </summary>
        private void btnPesq_Click(object sender, EventArgs e)
        {
            switch (cmbCampoAlterar.ItemIndex)
            {
                case 0:
                    EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdFabricante> consFabricante = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdFabricante>() { DataSource = EvveTia.Classes.Produtos.ProdFabricante.Buscar(), SourceMember = "RazaoSocial" };
                    consFabricante.ShowDialog();
                    if (consFabricante.Retorno != null)
                    {
                        foreach (EvveTia.Classes.Produtos.ProdFabricante item in consFabricante.Retorno)
                        {
                            txtValorCampoAlterar.Text += "," + item.CodFabricante;
                        }
                        // Removes only the comma the first append adds when the box started empty.
                        // When existing text is present, the commas already separate values
                        // correctly.
                        if (txtValorCampoAlterar.Text.Substring(0, 1) == ",") txtValorCampoAlterar.Text = txtValorCampoAlterar.Text.Substring(1);
                    }
                    break;
                case 1:
                    EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdGrupo> consGrupo = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdGrupo>() { DataSource = EvveTia.Classes.Produtos.ProdGrupo.Buscar(), SourceMember = "Descricao" };
                    consGrupo.ShowDialog();
                    if (consGrupo.Retorno != null)
                    {
                        foreach (EvveTia.Classes.Produtos.ProdGrupo item in consGrupo.Retorno)
                        {
                            txtValorCampoAlterar.Text += "," + item.CodGrupo;
                        }
                        if (txtValorCampoAlterar.Text.Substring(0, 1) == ",") txtValorCampoAlterar.Text = txtValorCampoAlterar.Text.Substring(1);
                    }
                    break;
                case 3:
                    EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdLinha> consLinha = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdLinha>() { DataSource = EvveTia.Classes.Produtos.ProdLinha.Buscar(), SourceMember = "Descricao" };
                    consLinha.ShowDialog();
                    if (consLinha.Retorno != null)
                    {
                        foreach (EvveTia.Classes.Produtos.ProdLinha item in consLinha.Retorno)
                        {
                            txtValorCampoAlterar.Text += "," + item.CodLinha;
                        }
                        if (txtValorCampoAlterar.Text.Substring(0, 1) == ",") txtValorCampoAlterar.Text = txtValorCampoAlterar.Text.Substring(1);
                    }
                    break;
                case 5:
                    EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdPrecificacao> consPrecificacao = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.ProdPrecificacao>() { DataSource = EvveTia.Classes.Produtos.ProdPrecificacao.Buscar(), SourceMember = "DescricaoPrecificacao" };
                    consPrecificacao.ShowDialog();
                    if (consPrecificacao.Retorno != null)
                    {
                        foreach (EvveTia.Classes.Produtos.ProdPrecificacao item in consPrecificacao.Retorno)
                        {
                            txtValorCampoAlterar.Text += "," + item.CodPrecificacao;
                        }
                        if (txtValorCampoAlterar.Text.Substring(0, 1) == ",") txtValorCampoAlterar.Text = txtValorCampoAlterar.Text.Substring(1);
                    }
                    break;
                default:
                    break;
            }
        }
        private void cmdGerar_Click(object sender, EventArgs e)
        {
            // Balanco.Inserir receives b by ref, so after the call b's CodEmpresa and NumBalanco
            // identify the new balance used in the reload. The reload passes false for the flag
            // that the refresh button takes from chkExibirMov.
            MontarCondicional();
            EvveTia.Classes.Produtos.Balanco b = new EvveTia.Classes.Produtos.Balanco() { CodEmpresa = Geral.Loja, Nome = txtNome.Text };
            EvveTia.Classes.Produtos.Balanco.Inserir(ref b, MontarCondicional());
            BalAtual = EvveTia.Classes.Produtos.Balanco.Buscar(b.CodEmpresa, b.NumBalanco, false);
            Descarregar();
            pnNovo.Visible = false;
        }

        /// <summary>
        /// Barcode scanning: each Enter looks up the code, adds one unit to that product's row both
        /// in memory and through AdicionarQuant, and clears the box for the next scan. Codes that
        /// are unknown or not part of this balance trigger a beep and a message.
        /// </summary>
        private void txtCodigoBarra_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                int QuantRow = -1;
                EvveTia.Classes.Produtos.ProdCodBarra cod = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtCodigoBarra.Text);

                // This guarantees FindIndex has a list to search. With no balance loaded, every
                // scan ends in the not-found branch.
                if (BalAtual == null) BalAtual = new List<EvveTia.Classes.Produtos.Balanco>();
                if (cod != null)
                {
                    QuantRow = BalAtual.FindIndex(i => i.CodProduto == cod.CodProduto);
                }
                if (QuantRow >= 0)
                {
                    EvveTia.Classes.Produtos.Balanco p = BalAtual[QuantRow];
                    p.QuantAtual++; lblQuantAtu.Text = p.QuantAtual.ToString();
                    // Writing p back keeps the list entry in step with the incremented value
                    // whether Balanco is a class or a struct.
                    BalAtual[QuantRow] = p;
                    EvveTia.Classes.Produtos.Balanco.AdicionarQuant(p, 1);
                    // The grid is bound to BalAtual by Descarregar, so this index selects the
                    // scanned product's row. Refetch then redraws it with the new count.
                    dgBalanco.Row = QuantRow;
                    dgBalanco.Refetch();
                    txtCodigoBarra.Text = "";
                    txtCodigoBarra.Focus();
                }
                else
                {
                    System.Media.SystemSounds.Beep.Play();
                    SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado");
                    txtCodigoBarra.Text = "";
                    txtCodigoBarra.Focus();
                }
            }
        }
        /// <summary>
        /// Shows the balance header and rebinds the grid. It needs BalAtual to be non-null, and an
        /// empty list leaves the screen unchanged. Clearing DataSource first forces the grid to
        /// rebind even when the new list is the same object. Column 3 is shown only while
        /// chkExibirMov is ticked.
        /// </summary>
        void Descarregar()
        {
            if (BalAtual.Count > 0)
            {
                txtDescricao.Text = BalAtual[0].Nome;
                DtBal.Value = BalAtual[0].Data;
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = BalAtual;
                dgBalanco.Tables[0].Columns[3].Visible = chkExibirMov.Checked;
            }
        }
        private void btnConsultarLanc_Click(object sender, EventArgs e)
        {
            // Lists every balance of the current store. Only the first selected entry is used, and
            // its full row set is reloaded from the database.
            EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.Balanco> cons = new EvveTia.Forms.FrmConsulta<EvveTia.Classes.Produtos.Balanco> { DataSource = EvveTia.Classes.Produtos.Balanco.Buscar(Geral.Loja), SourceMember = "Nome" };
            cons.ShowDialog();
            if (cons.Retorno != null)
            {
                EvveTia.Classes.Produtos.Balanco Bal = cons.Retorno[0];
                BalAtual = EvveTia.Classes.Produtos.Balanco.Buscar(Bal.CodEmpresa, Bal.NumBalanco, false);
                Descarregar();
            }
        }
        /// <summary>
        /// Column 5 holds the editable counted quantity. With chkDigitacao ticked, AlterarQuantSM
        /// is called and the in-memory QuantAtual is always overwritten. Otherwise QuantAtual
        /// changes only when AlterarQuant returns true.
        /// </summary>
        private void dgBalanco_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            if (e.Column.Index == 5)
            {
                EvveTia.Classes.Produtos.Balanco Aux = (EvveTia.Classes.Produtos.Balanco)dgBalanco.CurrentRow.DataRow; // dados da linha
                if (chkDigitacao.Checked)
                {
                    EvveTia.Classes.Produtos.Balanco.AlterarQuantSM(Aux, Convert.ToInt32(dgBalanco.CurrentRow.Cells[e.Column].Value));
                    Aux.QuantAtual = Convert.ToInt32(dgBalanco.CurrentRow.Cells[e.Column].Value);
                }
                else
                {
                    if (EvveTia.Classes.Produtos.Balanco.AlterarQuant(Aux, Convert.ToInt32(dgBalanco.CurrentRow.Cells[e.Column].Value)))
                    {
                        Aux.QuantAtual = Convert.ToInt32(dgBalanco.CurrentRow.Cells[e.Column].Value);
                    }
                }
            }
        }
        private void cmbCampoAlterar_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The lookup button is shown only for the four indexes that btnPesq_Click handles.
                // Any exception while reading ItemIndex is swallowed and leaves the button as it
                // was.
                btnPesq.Visible = EvveTia.Extension.IN(cmbCampoAlterar.ItemIndex, new int[] { 0, 1, 3, 5 });
            }
            catch { }
        }
        private void btnGravarLanc_Click(object sender, EventArgs e)
        {
            string log;
            // Validar both checks the BALANCO/GRAVAR permission and supplies the log text that
            // Aplicar receives. Nothing is applied when no balance is loaded or permission is
            // refused.
            if (BalAtual != null && BalAtual.Count > 0 && SelroVia._ClassesUtil.ConfigPermissao.Validar("BALANCO", "GRAVAR", out log))
            {
                EvveTia.Classes.Produtos.Balanco.Aplicar(BalAtual[0], log);
            }


        }
        /// <summary>
        /// Refresh: reloads the current balance from the database and passes chkExibirMov as the
        /// flag. The print handlers call this before building reports, and so does the import after
        /// updating quantities. With nothing loaded, BalAtual becomes an empty list and the method
        /// returns.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            if (BalAtual == null) BalAtual = new List<EvveTia.Classes.Produtos.Balanco>();
            if (BalAtual.Count == 0) return;
            BalAtual = EvveTia.Classes.Produtos.Balanco.Buscar(BalAtual[0].CodEmpresa, BalAtual[0].NumBalanco, chkExibirMov.Checked);
            Descarregar();
        }
        private void btnHistProd_Click(object sender, EventArgs e)
        {
            // Column 0 of the selected grid row supplies the product code for the movement-history
            // dialog.
            global::Balcao.Balcao.FrmMovProduto movprod = new global::Balcao.Balcao.FrmMovProduto(Convert.ToInt64(dgBalanco.CurrentRow.Cells[0].Value), false);
            movprod.ShowDialog();
        }
        private void Todos1_Click(object sender, EventArgs e)
        {
            buttonX2_Click(btnAtualizar, null);
            // Lets pending window messages, such as the grid repaint after the reload, run before
            // the modal report opens.
            System.Windows.Forms.Application.DoEvents();
            Imprimir(BalAtual, "Balanco Total");
        }
        private void Faltas_Click(object sender, EventArgs e)
        {
            buttonX2_Click(btnAtualizar, null);
            System.Windows.Forms.Application.DoEvents();
            // Shortfalls are rows counted below the previous quantity, for example QuantAnt 10
            // with QuantAtual 7. Rows with equal values appear only in the full report.
            Imprimir(BalAtual.FindAll(i => i.QuantAtual < i.QuantAnt).ToList(), "Balanco Faltas");
        }
        private void Excessos_Click(object sender, EventArgs e)
        {
            buttonX2_Click(btnAtualizar, null);
            System.Windows.Forms.Application.DoEvents();
            // Excesses are rows counted above the previous quantity, for example QuantAnt 10 with
            // QuantAtual 12.
            Imprimir(BalAtual.FindAll(i => i.QuantAtual > i.QuantAnt).ToList(), "Balanco Excessos");
        }
        /// <summary>
        /// Copies the chosen rows into a DataTable whose column names the report layout reads. The
        /// company name is looked up once and repeated on every row. The data goes to DgcConsulta,
        /// while gridRelatorio lists the report definitions named BALANCO, compared
        /// case-insensitively through ToUpper.
        /// </summary>
        void Imprimir(List<EvveTia.Classes.Produtos.Balanco> Itens, string nomeRelatorio)
        {
            System.Data.DataTable dtItens = new System.Data.DataTable();
            dtItens.Columns.Add("CodEmpresa", typeof(int));
            dtItens.Columns.Add("RazaoSocial", typeof(string));
            dtItens.Columns.Add("NumBalanco", typeof(int));
            dtItens.Columns.Add("Data", typeof(DateTime));
            dtItens.Columns.Add("CodProduto", typeof(long));
            dtItens.Columns.Add("DescricaoProduto", typeof(string));
            dtItens.Columns.Add("QuantAnt", typeof(int));
            dtItens.Columns.Add("QuantAtual", typeof(int));
            dtItens.Columns.Add("Movi", typeof(int));
            string nomeEmpresa = EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(Geral.Loja).RazaoSocial;

            foreach (EvveTia.Classes.Produtos.Balanco item in Itens)
            {
                var dtRow = dtItens.NewRow();
                dtRow["CodEmpresa"] = item.CodEmpresa;
                dtRow["RazaoSocial"] = nomeEmpresa;
                dtRow["NumBalanco"] = item.NumBalanco;
                dtRow["Data"] = item.Data;
                dtRow["CodProduto"] = item.CodProduto;
                dtRow["DescricaoProduto"] = item.DescricaoProduto;
                dtRow["QuantAnt"] = item.QuantAnt;
                dtRow["QuantAtual"] = item.QuantAtual;
                dtRow["Movi"] = item.Mov;
                dtItens.Rows.Add(dtRow);
            }
            SelroVia._FormsReport.frmViewReport Rel = new SelroVia._FormsReport.frmViewReport();
            Rel.gridRelatorio.DataSource = null;
            Rel.DgcConsulta.DataSource = dtItens;
            Rel.Text = nomeRelatorio;
            Rel.gridRelatorio.DataSource = SelroVia._ClassesUtil.ReportView.ListaReportView().Where(l => l.NomeRelatorio.ToUpper() == "BALANCO").ToList();
            Rel.ShowDialog();
        }

        private void chkDigitacao_CheckedChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Imports counts from a ';'-separated text file into the current balance. TipoLayout 0
        /// matches the first field against barcodes, and 1 matches it against product codes. The
        /// file is staged in DETNEW..Temp, resolved to product codes, summed per product, and
        /// written over QuantAtual, replacing earlier counts rather than adding to them.
        /// </summary>
        private void ImportarArq(int TipoLayout)
        {
            System.Windows.Forms.OpenFileDialog filedialog = new System.Windows.Forms.OpenFileDialog();
            int Contador = 0;
            System.Text.StringBuilder strSubQuery = new System.Text.StringBuilder();
            filedialog.Filter = "(*.txt)|*.txt";
            filedialog.FileName = "*.txt";
            if (filedialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The staging table is emptied first, so only rows from this file take part in the
                // join and the sums below.
                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select(@"DELETE FROM DETNEW..TEMP"));
                using (System.IO.StreamReader fileLinhas = new System.IO.StreamReader(filedialog.FileName))
                {
                    string s;
                    while ((s = fileLinhas.ReadLine()) != null)
                    {
                        string[] List = s.Split(';');
                        // Lines with fewer than two fields are skipped. The first field goes to
                        // Chave2 and the second (the quantity) to Chave3, with apostrophes
                        // doubled.
                        if (List.Length > 1)
                        {
                            strSubQuery.Append(",('" + List[0].Replace("'", "''") + "','" + List[1].Replace("'", "''") + "')");
                            Contador++;
                            // Rows are sent in batches of 500 per INSERT. For example, 1200 valid
                            // lines produce inserts of 500 and 500 here, and the remaining 200 are
                            // sent after the loop.
                            if (Contador == 500)
                            {
                                EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select("insert into DETNEW..Temp(Chave2,Chave3) VALUES " + strSubQuery.Remove(0, 1)));
                                strSubQuery = new System.Text.StringBuilder();
                                Contador = 0;
                            }
                        }
                    }
                    if (strSubQuery.Length > 0)
                    {
                        EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select("insert into DETNEW..Temp(Chave2,Chave3) VALUES " + strSubQuery.Remove(0, 1)));
                        strSubQuery = new System.Text.StringBuilder();
                        Contador = 0;
                    }

                    // Chave receives the CodProduto of any primary or extra barcode (or any
                    // product code, for layout 1) equal to Chave2. Lines that match nothing keep a
                    // null Chave.
                    if (TipoLayout == 0)
                    {
                        EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select(
                       "  UPDATE DETNEW..Temp Set Chave = Prods.CodProduto from DETNEW..Temp INNER JOIN (" +
                       "Select CodProduto,CodBarra from DETNEW..Produto UNION ALL " +
                       "Select CodProduto,CodBarra from DETNEW..ProdCodbarra) as Prods  ON Prods.CodBarra = Chave2 "));
                    }
                    else
                    {
                        EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select(
                       "  UPDATE DETNEW..Temp Set Chave = Prods.CodProduto from DETNEW..Temp INNER JOIN (" +
                       "Select CodProduto,CodBarra from DETNEW..Produto UNION ALL " +
                       "Select CodProduto,CodBarra from DETNEW..ProdCodbarra) as Prods  ON Prods.CodProduto = Chave2 "));
                    }

                    // Quantities are summed per product before being assigned. For example, lines
                    // "789;2" and "789;3" for the same product set QuantAtual to 5. Only rows of
                    // the loaded balance are touched.
                    EvveTia.Classes.AcessoDados.DAL.ExecuteNonQuerySR(EvveTia.Classes.AcessoDados.CommandSql.Select(
                        "update HISTORICO..Balanco set QuantAtual = Total from HISTORICO..Balanco inner join(" +
                        " Select Chave,SUM(cast(chave3 as numeric(18,0)))as Total from DETNEW..Temp where Chave is not null" +
                        " group by Chave" +
                        " ) as Contagem" +
                        " on Contagem.Chave = Balanco.CodProduto " +
                      " where Balanco.CodEmpresa = " + BalAtual[0].CodEmpresa + " and Balanco.NumBalanco =" + BalAtual[0].NumBalanco));


                    // Unmatched staging rows are rebuilt as "code;quantity" lines and listed to
                    // the user, so they can be corrected and imported again.
                    System.Data.DataTable dt = EvveTia.Classes.AcessoDados.DAL.GetDataTable(EvveTia.Classes.AcessoDados.CommandSql.Select(@"SELECT chave2 +';'+chave3 FROM DETNEW..TEmp Where Chave is null"));
                    strSubQuery = new System.Text.StringBuilder();
                    if (dt.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            strSubQuery.Append((dt.Rows[i].ItemArray.GetValue(0)) + "\n");
                        }

                        SelroVia._ClassesUtil.Mbox.Show(string.Format("Os seguintes itens não foram encontrados no banco.: \n {0}", strSubQuery));
                        buttonX2_Click(btnAtualizar, null);
                    }
                    SelroVia._ClassesUtil.Mbox.Show("Arquivo importado com sucesso!", SelroVia._ClassesUtil.MboxImg.Informacao);
                    buttonX2_Click(btnAtualizar, null);


                }
            }
        }

        private void btnEtiqueta_Click(object sender, EventArgs e)
        {
            // Toggles the drop-down so that clicking the parent item reveals the two import
            // layouts.
            btnEtiqueta.Expanded = !btnEtiqueta.Expanded;
        }
        private void BtnExportar_Click(object sender, EventArgs e)
        {
            // Any earlier export is deleted first, so the file holds only this balance's lines.
            if (System.IO.File.Exists(@"C:\SOLDAREN\PRODUTOSBALANCO.txt")) System.IO.File.Delete(@"C:\SOLDAREN\PRODUTOSBALANCO.txt");
            System.IO.StreamWriter sw = new System.IO.StreamWriter(@"C:\SOLDAREN\PRODUTOSBALANCO.txt");
            // Writes one "barcode;code;description;QuantAnt" line for every barcode of each active
            // product in the loaded balance. This covers both the main code and the ProdCodbarra
            // entries, and an empty barcode is written as 0. The UNION removes duplicate
            // product/barcode pairs, and BalAtual[0] must exist.
            System.Data.IDataReader reader = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select(@"select CASE WHEN Produtos.Codbarra ='' THEN '0' ELSE Produtos.CodBarra END +';' + cast( Produtos.CodProduto as varchar) +';'+ Produto.DescricaoProduto +';' + cast(coalesce(QuantAnt,0) as Varchar) from( select codproduto,CodBarra from produto where status ='A' union   select prodcodbarra.codproduto,prodcodbarra.CodBarra from prodcodbarra inner join produto on produto.codproduto = prodcodbarra.CodProduto Where Produto.Status ='A' )as Produtos inner join Produto On Produto.CodProduto = Produtos.CodProduto inner join Historico..Balanco on Balanco.CodProduto = Produto.CodProduto And Balanco.CodEmpresa = " + BalAtual[0].CodEmpresa + " And Balanco.NumBalanco = " + BalAtual[0].NumBalanco));
            while (reader.Read())
            {
                sw.WriteLine(reader.GetValue(0));
            }
            sw.Close();
            SelroVia._ClassesUtil.Mbox.Show(@"Arquivo exportado com sucesso! Nome do Arquivo PRODUTOSBALANCO, no diretorio C:\SOLDAREN");
        }
        /// <summary>
        /// Both import buttons refuse to run without a loaded balance, because ImportarArq reads
        /// BalAtual[0] for the company and balance number. This one uses layout 0, which treats the
        /// first field as a barcode.
        /// </summary>
        private void btnArqBema_Click(object sender, EventArgs e)
        {
            if (BalAtual == null)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um balanço para que sejam lançados os itens do arquivo!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert);
            }
            else if (BalAtual.Count <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um balanço para que sejam lançados os itens do arquivo!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert);
            }
            else ImportarArq(0);
        }
        /// <summary>
        /// Uses layout 1, in which the first field of each line is compared against product codes
        /// instead of barcodes.
        /// </summary>
        private void btnArqOutros_Click(object sender, EventArgs e)
        {
            if (BalAtual == null)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um balanço para que sejam lançados os itens do arquivo!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert);
            }
            else if (BalAtual.Count <= 0)
            {
                SelroVia._ClassesUtil.Mbox.Show("Selecione um balanço para que sejam lançados os itens do arquivo!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Alert);
            }
            else ImportarArq(1);
        }
    }
    
}
