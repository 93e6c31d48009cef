/*
 * Builds a list of products and label counts in the dgBalanco grid, then turns the checked grid
 * rows into one table row per physical label, which is either written to a file or opened in a
 * report viewer. Items come in three ways: one product at a time with a typed quantity, all
 * stocked products of a chosen line, pricing or group, or products whose sale price changed within
 * a date range. A search-mode radio group decides how Enter in txtProduto resolves the text (the
 * PesquisarPor methods), and each resolved entity is kept in a field that the matching
 * AddProdutoPor method reads later. So a search must come before an add, and switching mode clears
 * every resolved entity. All of these paths write to lstAdd, the list the grid is bound to.
 */
using EvveTia;
using EvveTia.Classes.Geral;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Balcao.Notas
{
    public partial class FrmEtiqAvulsa : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The four resolved search results, one per search mode. Each is set by its PesquisarPor
        /// method, read by its AddProdutoPor method, and reset to null by rbProduto_CheckedChanged.
        /// </summary>
        EvveTia.Classes.Produtos.Produto _produto;
        EvveTia.Classes.Produtos.ProdLinha _prodLinha;
        EvveTia.Classes.Produtos.ProdGrupo _prodGrupo;
        EvveTia.Classes.Produtos.ProdPrecificacao _prodPrecificacao;
        EvveTia.Classes.Geral.Transferencia PrdAt = new EvveTia.Classes.Geral.Transferencia();
        /// <summary>
        /// The list bound to dgBalanco. Product adds and btnGerar append to it, while line, pricing
        /// and group adds replace it with a new list.
        /// </summary>
        List<EvveTia.Classes.Geral.Transferencia> lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
        /// <summary>
        /// When true, btnConfAdd offers only reports whose name contains "ETIQUETA GONDOLA" and
        /// sends one row per product instead of one row per label.
        /// </summary>
        public bool Gondola = false;

        public FrmEtiqAvulsa()
        {
            InitializeComponent();
            this.Icon = Properties.Resources.Beltavik_BALCAO_Azul;
        }

        /// <summary>
        /// Runs the add method for the checked search mode. The four radios share panelEx2, so
        /// WinForms lets at most one of them be checked at a time.
        /// </summary>
        private void btnOrcamentoIncluir_Click(object sender, EventArgs e)
        {
            if (rbProduto.Checked)
                AddProdutoPorProduto();
            if (rbLinha.Checked)
                AddProdutoPorLinha();
            if (rbPrecificacao.Checked)
                AddProdutoPorPrecificacao();
            if (rbGrupo.Checked)
                AddProdutoPorGrupo();
        }

        /// <summary>
        /// Resets the entry area for the next item: clears the search box and description, sets the
        /// quantity back to 1 and returns focus to the search box. The resolved entity fields are
        /// left as they are.
        /// </summary>
        private void LimparProd()
        {
            this.txtProduto.EditValue = null;
            this.lblDescricao.Text = string.Empty;
            this.txtQuant.Text = "1";
            this.txtProduto.Focus();
        }
        /// <summary>
        /// Removes the grid's current row from the bound list and then redraws the grid.
        /// </summary>
        private void btnExcAdd_Click(object sender, EventArgs e)
        {
            dgBalanco.CurrentRow.Delete();
            this.dgBalanco.Refresh();
            LimparProd();
        }

        private void btnCanAdd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnConfAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Putting "0" in front lets an empty or missing setting parse as 0; for example ""
                // becomes "0" and gives 0, while "1" becomes "01" and gives 1.
                int ModoImpressao = Convert.ToInt32("0" + EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_MODOIMPETIQUETA"));
                int TipoPrecificacao = Convert.ToInt32("0" + EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_TIPOPRCETQ"));
                int TamEtiteque = Convert.ToInt32("0" + EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_TAMETIQUETA"));
                // A label length of 0, whether unset or stored as zero, falls back to 30
                // characters for the description.
                if (TamEtiteque == 0)
                    TamEtiteque = 30;

                string titulo = "Relatório Etiquetas Entrada";
                // Holds one row per label to print. The column names are the fields the report or
                // label file reads.
                System.Data.DataTable EnderecoTable = new System.Data.DataTable();
                EnderecoTable.Columns.Add("CodProduto", typeof(Int64));
                EnderecoTable.Columns.Add("Descricao", typeof(String));
                EnderecoTable.Columns.Add("PMaximo", typeof(Single));
                EnderecoTable.Columns.Add("PVenda", typeof(Single));
                EnderecoTable.Columns.Add("CodBarra", typeof(String));

                Single precoBaseVenda = 0;
                Single precoBaseOferta = 0;

                // Only rows ticked with the grid's row checkboxes are printed, not every entry in
                // lstAdd. Each grid row's DataRow is the Transferencia object it is bound to.
                Janus.Windows.GridEX.GridEXRow[] selectRows = dgBalanco.GetCheckedRows();
                List<Transferencia> _Transferencia = new List<Transferencia>();
                foreach (Janus.Windows.GridEX.GridEXRow item in selectRows)
                {
                    _Transferencia.Add((EvveTia.Classes.Geral.Transferencia)item.DataRow);
                }

                foreach (Transferencia item in _Transferencia)
                {
                    // Reads the product again for the current store to get up-to-date prices and
                    // the barcode. Items whose product record comes back without BProduto are
                    // skipped.
                    EvveTia.Classes.Produtos.ProdutoGeral produto = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja, item.CodProduto);
                    if (produto.BProduto == null)
                        continue;
                    precoBaseVenda = (Single)produto.BProdPreco.PrecoVenda;
                    precoBaseOferta = (Single)produto.BProdPreco.PrecoPromocao;
                    // Adds one table row per unit of quantity. For example, a quantity of 3 gives
                    // three identical rows, and a quantity of 0 or less gives none.
                    for (int i = 0; i < item.Quantidade; i++)
                    {
                        DataRow Linha = EnderecoTable.NewRow();
                        Linha["CodProduto"] = item.CodProduto;
                        // Cuts the description to the label length. With the default of 30, a
                        // 40-character description keeps its first 30 characters.
                        Linha["Descricao"] = item.DescricaoProduto.Length > TamEtiteque ? item.DescricaoProduto.Substring(0, TamEtiteque) : item.DescricaoProduto;
                        Linha["PMaximo"] = produto.BProdPreco.PrecoMaximo;
                        // A promotional price above zero wins over the sale price. For example, a
                        // sale price of 10 with a promo of 8 prints 8, and with a promo of 0 it
                        // prints 10.
                        Single aux = precoBaseOferta > 0 ? precoBaseOferta : precoBaseVenda;
                        Linha["PVenda"] = aux;
                        Linha["CodBarra"] = produto.BProduto.CodBarra;
                        // Pricing type 1 always prints the regular sale price, even when a
                        // promotion exists.
                        if (TipoPrecificacao == 1)
                        {
                            Linha["PVenda"] = precoBaseVenda;
                        }
                        EnderecoTable.Rows.Add(Linha);
                    }
                }
                if (EnderecoTable.Rows.Count > 0)
                {
                    // Print mode 1 hands the table to the label-file generator and never opens the
                    // report viewer.
                    if (ModoImpressao == 1)
                    {
                        Etiquetas.GerarArquivo(EnderecoTable);
                        return;
                    }
                    // The viewer lists gondola reports when Gondola is set, and otherwise only the
                    // report numbered 2.
                    SelroVia._FormsReport.frmViewReport _Relatorio = new SelroVia._FormsReport.frmViewReport
                    {
                        gridRelatorio = { DataSource = Gondola ? SelroVia._ClassesUtil.ReportView.ListaReportView().Where(l => l.NomeRelatorio.Contains("ETIQUETA GONDOLA")).ToList() : SelroVia._ClassesUtil.ReportView.ListaReportView().Where(l => l.NumRelatorio == 2).ToList() },
                        Text = titulo
                    };
                    if (Gondola)
                    {
                        // The distinct flag over all five columns merges identical rows. The
                        // repeated copies made by the quantity loop therefore become one row per
                        // product.
                        DataTable Produtos = EnderecoTable.DefaultView.ToTable(true, new string[] { "CodProduto", "Descricao", "PMaximo", "PVenda", "CodBarra" });
                        _Relatorio.DgcConsulta.DataSource = Produtos;
                        _Relatorio.ShowDialog();
                        return;
                    }
                    _Relatorio.DgcConsulta.DataSource = EnderecoTable;
                    _Relatorio.ShowDialog();
                    return;

                }
                SelroVia._ClassesUtil.Mbox.Show("Não há dados para gerar etiqueta!!!", SelroVia._ClassesUtil.MboxBtn.Default, SelroVia._ClassesUtil.MboxImg.Info);
            }
            catch (Exception ex)
            {
                // Any failure while building or showing labels is reported in a message box, and
                // the form stays open.
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnEtiqueta_Click - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.Default, SelroVia._ClassesUtil.MboxImg.Info);
            }
        }

        /// <summary>
        /// Enter in the quantity box acts as the add button. Because of the "0" prefix, an empty
        /// box parses as 0 and is replaced by 1 before the add, as is any other value that is not
        /// positive.
        /// </summary>
        private void txtQuant_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                if (!(System.Convert.ToInt32("0" + this.txtQuant.Text) > 0))
                {
                    txtQuant.Text = "1";
                }
                // The handler ignores its EventArgs, so passing null is enough here.
                btnOrcamentoIncluir_Click(btnOrcamentoIncluir, null);
                this.txtProduto.Focus();
            }
        }

        /// <summary>
        /// Loads every product whose PrecoVenda change is logged between the two dates, joined to
        /// this store's stock and price and limited to positive stock. Each product's quantity is
        /// its stock, so one label is produced per unit on hand.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            string sql = "select distinct AlteracoesProd.CodProduto,Produto.DescricaoProduto,ProdPreco.PrecoVenda,ProdEstoque.Quantidade " +
                       "from Historico..AlteracoesProd " +
                       "inner join DETNEW..Produto  on Produto.CodProduto = AlteracoesProd.CodProduto " +
                       "inner join DETNEW..ProdEstoque on ProdEstoque.CodProduto = Produto.CodProduto and ProdEstoque.CodEmpresa = " + EvveTia.Classes.Geral.Geral.NumeroLoja + " " +
                       "inner join DETNEW..ProdPreco on ProdPreco.CodProduto = Produto.CodProduto and ProdPreco.CodEmpresa = ProdEstoque.CodEmpresa " +
                       "where DescCampo ='PrecoVenda' and CAST( DataAlt as date) between '" + dtAltIni.Value.ToString("dd/MM/yyyy") + "' and '" + dtAltFim.Value.ToString("dd/MM/yyyy") + "' and ProdEstoque.Quantidade >0";
            IDataReader dr = EvveTia.Classes.AcessoDados.DAL.GetDataReader(EvveTia.Classes.AcessoDados.CommandSql.Select(sql));
            while (dr.Read())
            {
                // New entries are added to the existing lstAdd rather than replacing it.
                lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                {
                    CodProduto = Convert.ToInt64(dr.GetValue(0)),
                    DescricaoProduto = Convert.ToString(dr.GetValue(1)),
                    Quantidade = Convert.ToInt32(dr.GetValue(3)),
                    Data = System.DateTime.Now,
                    DataUltMov = System.DateTime.Now
                });
            }
            // Clearing DataSource before assigning the same list object makes the grid bind again
            // to its current contents. The same pattern appears after every add.
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstAdd;
            LimparProd();
        }

        /// <summary>
        /// Shared by the Avulsa and Alteracao radios. It shows either the date-range panel or the
        /// product search panel, never both.
        /// </summary>
        private void rbAlteracao_CheckedChanged(object sender, EventArgs e)
        {
            pnAlteracao.Visible = rbAlteracao.Checked;
            panelEx2.Visible = !pnAlteracao.Visible;
        }

        /// <summary>
        /// The editor's button runs the same search as pressing Enter in the box.
        /// </summary>
        private void txtProduto_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            txtProduto_KeyPress(txtProduto, new System.Windows.Forms.KeyPressEventArgs((char)System.Windows.Forms.Keys.Enter));
        }

        /// <summary>
        /// First tries a direct lookup with the typed text. If that finds nothing, it opens the
        /// product search dialog pre-filled with the text. Closing the dialog without a positive
        /// product code returns without a message and leaves _produto null.
        /// </summary>
        private void PesquisarPorProduto()
        {

            try
            {
                _produto = EvveTia.Classes.Produtos.Produto.RetornaBuscaProduto(this.txtProduto.EditValue?.ToString());

                if (_produto == null)
                {
                    EvveTia.Forms.frmPesquisaProduto _PesqProduto = new EvveTia.Forms.frmPesquisaProduto
                    {
                        Origem = 1,
                        _descricaoProduto = this.txtProduto.EditValue?.ToString()
                    };
                    _PesqProduto.ShowDialog();
                    if (!(_PesqProduto.Retorno?.CodProduto > 0))
                        return;
                    _produto = EvveTia.Classes.Produtos.Produto.RetornaBuscaProduto(_PesqProduto.Retorno.CodProduto.ToString());
                }
                if (_produto == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Produto não encontrado.", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                    this.txtProduto.EditValue = null;
                    return;
                }

                // Shows the product as "code - description - barcode" and moves focus to the
                // quantity, ready for Enter to add.
                this.txtProduto.EditValue = string.Format("{0} - {1} - {2}", this._produto.CodProduto, this._produto.DescricaoProduto, this._produto.CodBarra);
                txtQuant.Focus();
                txtQuant.Text = "1";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Numeric text is looked up directly as a line code. If no line has that code, a pick list
        /// of all lines opens, and the chosen row becomes a ProdLinha built only from its code and
        /// description. Non-numeric text goes straight to the pick list. A line that is still
        /// unresolved clears the box with a message. On success, focus moves to the add button so
        /// the next Enter adds the whole line.
        /// </summary>
        private void PesquisarPorLinha()
        {
            try
            {
                if (Int64.TryParse(this.txtProduto.EditValue?.ToString(), out long codLinha))
                {
                    _prodLinha = EvveTia.Classes.Produtos.ProdLinha.Buscar(codLinha.ToInt32());
                    if (_prodLinha == null)
                    {
                        EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                        {
                            SqlSource = @" SELECT CODLINHA, DESCRICAO FROM DETNEW..PRODLINHA ORDER BY DESCRICAO",
                            SourceMember = "DESCRICAO",
                        };
                        _formLinhas.ShowDialog();
                        if (_formLinhas.Retorno != null)
                        {
                            System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                            _prodLinha = new EvveTia.Classes.Produtos.ProdLinha()
                            {
                                CodLinha = ret["CODLINHA"].ToInt32(),
                                Descricao = ret["DESCRICAO"].ToString()
                            };
                            this.txtProduto.EditValue = $"{this._prodLinha.CodLinha} - {this._prodLinha.Descricao}";
                        }
                    }
                }
                else
                {
                    EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                    {
                        SqlSource = @" SELECT CODLINHA, DESCRICAO FROM DETNEW..PRODLINHA ORDER BY DESCRICAO",
                        SourceMember = "DESCRICAO",
                    };
                    _formLinhas.ShowDialog();
                    if (_formLinhas.Retorno != null)
                    {
                        System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                        // Here the line code is taken from the pick-list row and the line is read
                        // again from the database.
                        _prodLinha = EvveTia.Classes.Produtos.ProdLinha.Buscar(ret["CODLINHA"].ToInt32());
                        this.txtProduto.EditValue = $"{this._prodLinha.CodLinha} - {this._prodLinha.Descricao}";
                    }
                }
                if (_prodLinha == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Linha não encontrada.", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                    this.txtProduto.EditValue = null;
                    return;
                }
                this.btnOrcamentoIncluir.Focus();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Follows the same flow as PesquisarPorLinha, but against pricing codes and
        /// PRODPRECIFICACAO, and stores the result in _prodPrecificacao.
        /// </summary>
        private void PesquisarPorPrecificacao()
        {
            try
            {
                if (Int64.TryParse(this.txtProduto.EditValue?.ToString(), out long codLinha))
                {
                    _prodPrecificacao = EvveTia.Classes.Produtos.ProdPrecificacao.Buscar(codLinha.ToInt32());
                    if (_prodPrecificacao == null)
                    {
                        EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                        {
                            SqlSource = @" SELECT CODPRECIFICACAO, DESCRICAOPRECIFICACAO FROM DETNEW..PRODPRECIFICACAO ORDER BY DESCRICAOPRECIFICACAO",
                            SourceMember = "DESCRICAOPRECIFICACAO",
                        };
                        _formLinhas.ShowDialog();
                        if (_formLinhas.Retorno != null)
                        {
                            System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                            _prodPrecificacao = new EvveTia.Classes.Produtos.ProdPrecificacao()
                            {
                                CodPrecificacao = ret["CODPRECIFICACAO"].ToInt32(),
                                DescricaoPrecificacao = ret["DESCRICAOPRECIFICACAO"].ToString()
                            };
                            this.txtProduto.EditValue = $"{this._prodPrecificacao.CodPrecificacao} - {this._prodPrecificacao.DescricaoPrecificacao}";
                        }
                    }
                }
                else
                {
                    EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                    {
                        SqlSource = @" SELECT CODPRECIFICACAO, DESCRICAOPRECIFICACAO FROM DETNEW..PRODPRECIFICACAO ORDER BY DESCRICAOPRECIFICACAO",
                        SourceMember = "DESCRICAOPRECIFICACAO",
                    };
                    _formLinhas.ShowDialog();
                    if (_formLinhas.Retorno != null)
                    {
                        System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                        _prodPrecificacao = EvveTia.Classes.Produtos.ProdPrecificacao.Buscar(ret["CODPRECIFICACAO"].ToInt32());
                        this.txtProduto.EditValue = $"{this._prodPrecificacao.CodPrecificacao} - {this._prodPrecificacao.DescricaoPrecificacao}";
                    }
                }
                if (_prodPrecificacao == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Precificação não encontrada.", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                    this.txtProduto.EditValue = null;
                    return;
                }
                this.btnOrcamentoIncluir.Focus();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Follows the same flow as PesquisarPorLinha, but against group codes and PRODGRUPO, and
        /// stores the result in _prodGrupo.
        /// </summary>
        private void PesquisarPorGrupo()
        {
            try
            {
                if (Int64.TryParse(this.txtProduto.EditValue?.ToString(), out long codLinha))
                {
                    _prodGrupo = EvveTia.Classes.Produtos.ProdGrupo.Buscar(codLinha.ToInt32());
                    if (_prodGrupo == null)
                    {
                        EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                        {
                            SqlSource = @" SELECT CODGRUPO, DESCRICAO FROM DETNEW..PRODGRUPO ORDER BY DESCRICAO",
                            SourceMember = "DESCRICAO",
                        };
                        _formLinhas.ShowDialog();
                        if (_formLinhas.Retorno != null)
                        {
                            System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                            _prodGrupo = new EvveTia.Classes.Produtos.ProdGrupo()
                            {
                                CodGrupo = ret["CODGRUPO"].ToInt32(),
                                Descricao = ret["DESCRICAO"].ToString()
                            };
                            this.txtProduto.EditValue = $"{this._prodGrupo.CodGrupo} - {this._prodGrupo.Descricao}";
                        }
                    }
                }
                else
                {
                    EvveTia.Forms.FrmConsultaSql _formLinhas = new EvveTia.Forms.FrmConsultaSql
                    {
                        SqlSource = @" SELECT CODGRUPO, DESCRICAO FROM DETNEW..PRODGRUPO ORDER BY DESCRICAO",
                        SourceMember = "DESCRICAO",
                    };
                    _formLinhas.ShowDialog();
                    if (_formLinhas.Retorno != null)
                    {
                        System.Data.DataRowView ret = (System.Data.DataRowView)_formLinhas.Retorno;
                        _prodGrupo = EvveTia.Classes.Produtos.ProdGrupo.Buscar(ret["CODGRUPO"].ToInt32());
                        this.txtProduto.EditValue = $"{this._prodGrupo.CodGrupo} - {this._prodGrupo.Descricao}";
                    }
                }
                if (_prodGrupo == null)
                {
                    SelroVia._ClassesUtil.Mbox.Show("Grupo não encontrado.", SelroVia._ClassesUtil.MboxBtn.Ok, SelroVia._ClassesUtil.MboxImg.Info);
                    this.txtProduto.EditValue = null;
                    return;
                }
                this.btnOrcamentoIncluir.Focus();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Replaces the whole list, including any products added one by one, with every product of
        /// the chosen line that has EstAnt above zero. Each one's quantity is set to its EstAnt, so
        /// it gets one label per unit.
        /// </summary>
        private void AddProdutoPorLinha()
        {
            try
            {
                // When no line is resolved, _prodLinha is null and the filter throws while the
                // store's products are listed. The exception is caught below before lstAdd is
                // replaced, so the grid keeps its current contents.
                List<EvveTia.Classes.Produtos.ProdutoGeral> buscas = EvveTia.Classes.Produtos.ProdutoGeral.Listar(Geral.Loja)
                    .Where(o => o.BProduto.CodLinha == _prodLinha.CodLinha && o.EstAnt > 0 )
                    .ToList();
                lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
                foreach (EvveTia.Classes.Produtos.ProdutoGeral item in buscas)
                {
                    lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                    {
                        CodProduto = item.BProduto.CodProduto,
                        DescricaoProduto = item.BProduto.DescricaoProduto,
                        Quantidade = item.EstAnt.ToInt32(),
                        Data = System.DateTime.Now,
                        DataUltMov = System.DateTime.Now
                    });
                }
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = lstAdd;
                LimparProd();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works like AddProdutoPorLinha, but matches products on the store-level CodPrecificacao
        /// in BProdLoja instead of the product's line.
        /// </summary>
        private void AddProdutoPorPrecificacao()
        {
            try
            {
                List<EvveTia.Classes.Produtos.ProdutoGeral> buscas = EvveTia.Classes.Produtos.ProdutoGeral.Listar(Geral.Loja)
                    .Where(o => o.BProdLoja.CodPrecificacao == _prodPrecificacao.CodPrecificacao && o.EstAnt > 0)
                    .ToList();
                lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
                foreach (EvveTia.Classes.Produtos.ProdutoGeral item in buscas)
                {
                    lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                    {
                        CodProduto = item.BProduto.CodProduto,
                        DescricaoProduto = item.BProduto.DescricaoProduto,
                        Quantidade = item.EstAnt.ToInt32(),
                        Data = System.DateTime.Now,
                        DataUltMov = System.DateTime.Now
                    });
                }
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = lstAdd;
                LimparProd();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Works like AddProdutoPorLinha, but matches products on the product's CodGrupo.
        /// </summary>
        private void AddProdutoPorGrupo()
        {
            try
            {
                List<EvveTia.Classes.Produtos.ProdutoGeral> buscas = EvveTia.Classes.Produtos.ProdutoGeral.Listar(Geral.Loja)
                    .Where(o => o.BProduto.CodGrupo == _prodGrupo.CodGrupo && o.EstAnt > 0)
                    .ToList();
                lstAdd = new List<EvveTia.Classes.Geral.Transferencia>();
                foreach (EvveTia.Classes.Produtos.ProdutoGeral item in buscas)
                {
                    lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                    {
                        CodProduto = item.BProduto.CodProduto,
                        DescricaoProduto = item.BProduto.DescricaoProduto,
                        Quantidade = item.EstAnt.ToInt32(),
                        Data = System.DateTime.Now,
                        DataUltMov = System.DateTime.Now
                    });
                }
                dgBalanco.DataSource = null;
                dgBalanco.DataSource = lstAdd;
                LimparProd();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Does nothing until PesquisarPorProduto has resolved _produto. The quantity comes from
        /// txtQuant, which is only enabled in product mode.
        /// </summary>
        private void AddProdutoPorProduto()
        {
            if (this._produto == null)
                return;
            // A product already in the list has its quantity increased rather than being listed
            // twice. For example, an existing 2 plus a typed 3 gives 5.
            int index = lstAdd.FindIndex(i => i.CodProduto == this._produto.CodProduto);
            if (index >= 0)
            {
                Transferencia tr = lstAdd[index];
                tr.Quantidade = tr.Quantidade + System.Convert.ToInt32(this.txtQuant.Text);
                // Writes the updated item back into the list at the same position.
                lstAdd[index] = tr;
            }
            else
            {
                lstAdd.Add(new EvveTia.Classes.Geral.Transferencia()
                {
                    CodProduto = this._produto.CodProduto,
                    DescricaoProduto = this._produto.DescricaoProduto,
                    Quantidade = System.Convert.ToInt32(this.txtQuant.Text),
                    Data = System.DateTime.Now,
                    DataUltMov = System.DateTime.Now
                });
            }
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstAdd;
            LimparProd();
        }

        /// <summary>
        /// Enter resolves the typed text with the search method for the checked mode. The add
        /// itself happens later, through the add button or Enter in the quantity box.
        /// </summary>
        private void txtProduto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
            {
                if (rbProduto.Checked)
                    this.PesquisarPorProduto();
                if (rbLinha.Checked)
                    this.PesquisarPorLinha();
                if (rbPrecificacao.Checked)
                    this.PesquisarPorPrecificacao();
                if (rbGrupo.Checked)
                    this.PesquisarPorGrupo();
            }
        }

        /// <summary>
        /// Shared by all four search-mode radios. The label takes the sender's text, and every
        /// resolved entity is cleared so an add cannot use a pick made in another mode. Quantity
        /// can only be typed in product mode because the other modes take it from stock.
        /// </summary>
        private void rbProduto_CheckedChanged(object sender, EventArgs e)
        {
            lblDescricaoPesquisa.Text = ((System.Windows.Forms.RadioButton)sender).Text;
            _prodLinha = null;
            _prodGrupo = null;
            _produto = null;
            _prodPrecificacao = null;
            txtQuant.Enabled = rbProduto.Checked;
        }
    }
}
