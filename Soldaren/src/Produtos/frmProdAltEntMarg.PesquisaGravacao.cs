/*
 * Handles searching and saving for a form that reviews the prices and margins of products arriving
 * on inbound invoices. A search by date range loads the grid from ProdutoBase.GetAltPrecosEntNF.
 * For each invoice key it loads the header into the nfe field, the items into ItensNota and the
 * linked order lines into ItensPed, then calls FazerCritica; the gathered items then go to
 * PreencherCritica before the table is bound. The search also stores _codEmpresa and _zonaPreco,
 * which the save handler uses to check the user's zone and choose where prices are written. Grid
 * layouts are listed and deleted through FuncoesExtras.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.Odbc;
using EvveTia;
using System.Collections.Generic;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Config;
using EvveTia.Classes.Notas;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using System.Linq;
using System.Reflection;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using EvveTia.Forms;
using Soldaren.Properties;
using System.Drawing.Imaging;
using DevExpress.XtraBars.Docking;
using DalviZa.Util;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Menu;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using SelroVia._FormsUtil;

namespace Soldaren.Produtos
{
    using Geral = EvveTia.Classes.Geral.Geral;
    using Controle = Soldaren.Geral.Controle;

    public partial class frmProdAltEntMarg : DevExpress.XtraEditors.XtraForm
    {
        #region Events

        private void btnGData_Click(object sender, EventArgs e)
        {
            // A store must be chosen first, because both the query and the price zone shown in the
            // caption come from Geral.NumeroLoja.
            if (Geral.NumeroLoja <= 0)
            {
                Mbox.Show("Selecione uma loja antes de fazer a pesquisar.");
            }
            else
            {
                // Holds the items of every invoice in the period. ItensNota itself is rebuilt for
                // each invoice inside the loop.
                var retItensnota = new List<NfEntradaItens>();
                try
                {
                    ItensNota = new List<NfEntradaItens>();
                    DataTable dt;
                    string[] ListChaveNFe;

                    // Fills the grid table and returns, through ListChaveNFe, the keys of the
                    // invoices found between the two dates. Both dates are sent as dd/MM/yyyy
                    // text.
                    dt = ProdutoBase.GetAltPrecosEntNF(Geral.NumeroLoja, string.Empty, out ListChaveNFe,
                       DtDataIni.Value.ToString("dd/MM/yyyy"), DtDataFim.Value.ToString("dd/MM/yyyy"));
                    foreach (var key in ListChaveNFe)
                    {
                        // Overwrites the nfe field, which BuscarPedidoNota reads for NumLanc,
                        // CodEmpresa and ChaveNFE, so it must be set before that call.
                        nfe = NfEntradaCab.GetFindNFe(key);
                        ItensNota = NfEntradaItens.GetItensNfe(nfe.NumLanc, nfe.CodEmpresa);
                        // ItensPed is reset for each invoice, so the order lines of one note never
                        // mix with those of the next.
                        ItensPed = new List<ProdSugestao>();
                        // Takes one order number linked to this invoice in NfEntradaPedido,
                        // matched by company, key and NumLanc. Single quotes in the key are
                        // doubled so they stay inside the SQL literal.
                        int pPedido = System.Convert.ToInt32(new DbHelper().ExecuteScalar(DbHelper.CriarComando("SELECT top 1 NumPedido FROM DETNEW..NfEntradaPedido where CodEmpresa =" + nfe.CodEmpresa + " AND ChaveNfe='" + (nfe.ChaveNFE ?? string.Empty).Replace("'", "''") + "' and NumLanc =" + nfe.NumLanc), false));

                        BuscarPedidoNota(pPedido);
                        // Runs only after ItensNota and ItensPed both hold this invoice's data.
                        FazerCritica();
                        retItensnota.AddRange(ItensNota);
                    }
                    // With no items in any invoice, PreencherCritica is skipped and the table is
                    // bound as the query returned it.
                    if (retItensnota.Count > 0)
                    {
                        ItensNota = retItensnota;
                        PreencherCritica(ref dt);
                    }

                    // These two fields outlive the search: the save handler checks _codEmpresa for
                    // a store and compares _zonaPreco with the user's zone.
                    _codEmpresa = Geral.NumeroLoja;
                    var zonaPreco = ZonaPreco.BuscaZonaById(EmpresaNf.GetFindEmpresa(_codEmpresa).CodZona);
                    _zonaPreco = zonaPreco;
                    // Example: three items worth 10, 20 and 5 give "Total de Itens selecionados: 3
                    // Valor:" followed by 35 in currency format, then the zone code and
                    // description.
                    dgv.ViewCaption =
                        string.Format("Lista de preços. Total de Itens selecionados: {0} Valor: {1:C2} Zona de Preço: {2} | {3}",
                            retItensnota.Count, retItensnota.Sum(o => o.ValorProd), zonaPreco.CodZona, zonaPreco.Descricao);
                    dgc.DataSource = dt;

                    dgv.BestFitColumns();
                    colNome.Visible = true;

                    // Cleared once the grid is bound, so ItensNota holds no data between searches.
                    ItensNota = new List<NfEntradaItens>();
                }
                catch (Exception ex)
                {
                    Log.GerarLog(ex, GetType().Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                    Mbox.Show("Não foi possível carregar as entradas pelo período consultado.");
                }
            }

        }

        private void btnGerarDevolucao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GerarNfe();
        }

        private void btnGravarAlteracoes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Save works on selected rows only; this check runs before any state is changed.
            if (dgv.SelectedRowsCount <= 0)
            {
                Mbox.Show(
                    "Nenhum produto foi selecionado. Um ou mais produtos devem ser selecionados para realizar a alteração.");
                return;
            }

            // Zero means no store was chosen, so the save reaches every company. It needs
            // confirmation, the GRAVAR_ENT_MARGEM_GERAL admin permission and a system log entry.
            if (_codEmpresa <= 0)
            {
                if (
                    Mbox.Show(
                        "Nenhuma empresa foi selecionada, as alterações feitas sem selecionar uma empresa afetaram todas as empresa da rede. Deseja continuar ?",
                        MboxBtn.YesNo) != DialogResult.Yes)
                    return;

                Usuario usuario;
                if (!ConfigPermADM.Validar("GRAVAR_ENT_MARGEM_GERAL", Controle.DepartAtual, out usuario))
                    return;
                LogSistema.GravaLog("GRAVAR_ENT_MARGEM_GERAL", usuario.Login, "ENTRADA MARGEM NFE", "", 0);
            }

            Controle.EmProcessamento = true;
            var empresa = _codEmpresa;
            // NumeroLoja is set to 0 for the whole save and put back from the local copy; every
            // exit below puts it back and clears EmProcessamento.
            Geral.NumeroLoja = 0;
            // Only selected rows whose Alterado column is non-null and true are saved; rows hidden
            // by a filter or unchanged rows are left out.
            var dados = dgv.GetSelectedRows().Select(i => dgv.GetRow(i) as DataRowView)
                .Where(r => r != null && r["Alterado"] != DBNull.Value)
                .Where(r => Convert.ToBoolean(r["Alterado"])).ToList();
            // If the user agrees, each row whose maximum price is below its sale price gets the
            // sale price as its maximum; refusing ends the save.
            if (dados.Any(l => l[colPrecoMaximo.FieldName].ToDouble() < l[colPrecoVenda.FieldName].ToDouble()))
            {
                if (Mbox.Show("Alguns produtos estão com o preço de venda maior que o preço máximo." +
                              Environment.NewLine + Environment.NewLine +
                              "Gostaria de editar o preço máximo desses produtos para igualar ao preço de venda?".ToUpper(),
                      MboxBtn.YesNo) == DialogResult.Yes)
                {
                    foreach (var l in
                        dados.Where(
                            l => l[colPrecoMaximo.FieldName].ToDouble() < l[colPrecoVenda.FieldName].ToDouble()))
                    {
                        l[colPrecoMaximo.FieldName] = l[colPrecoVenda.FieldName];
                    }

                    dgc.RefreshDataSource();
                }
                else
                {
                    Controle.EmProcessamento = false;
                    Geral.NumeroLoja = empresa;
                    return;
                }
            }

            try
            {
                if (dgv.SelectedRowsCount == 0)
                {
                    Mbox.Show("Selecione no Grid abaixo os itens que deseja Gravar Alteração de Preço!!!");
                    return;
                }

                if (dados.Count == 0)
                {
                    Mbox.Show("Itens selecionados não contem alterações!!!");
                    return;
                }

                // Any negative factory, sale or promotional price stops the save before anything
                // is written.
                if (dados.ToList().Where(l => Convert.ToDouble(l["PrecoFabrica"]) < 0 ||
                                              Convert.ToDouble(l["PrecoVenda"]) < 0 ||
                                              Convert.ToDouble(l["PrecoPromocao"]) < 0).ToList().Count > 0)
                {
                    Mbox.Show("Há preços que estão com valor Negativo!!!");
                    return;
                }

                //PREÇO DE CUSTO NÃO PODE ESTAR ZERADO
                if (dados.ToList().Where(l => Convert.ToDouble(l["PrecoCusto"]) <= 0).ToList().Count > 0)
                {
                    Mbox.Show("Preço de Custo está com valor zerado!!!");
                    return;
                }

                // After equalizing, this branch returns without writing, so the user has to
                // confirm the save again.
                if (dados.ToList().Where(l => Convert.ToDouble(l["PrecoMaximo"]) < Convert.ToDouble(l["PrecoVenda"])).ToList().Count > 0)
                {
                    if (Mbox.Show("Há produto com o preço máximo menor que o preço de venda. deseja igualar o preço máximo ao preço de venda", MboxBtn.YesNo) != DialogResult.Yes)
                        return;

                    dados.ToList().Where(l => Convert.ToDecimal(l["PrecoVenda"]) > Convert.ToDecimal(l["PrecoMaximo"])).ToList().ForEach(l =>
                    {
                        l["PrecoMaximo"] = Convert.ToDecimal(l["PrecoVenda"]).RoundDecimal();
                    });
                    return;
                }

                // Example: a sale price of 10.00 above its maximum sets the maximum to 12.00, a
                // 20% markup passed through RoundDecimal.
                dados.ToList().Where(l => Convert.ToDecimal(l["PrecoVenda"]) > Convert.ToDecimal(l["PrecoMaximo"])).ToList().ForEach(l =>
                {
                    l["PrecoMaximo"] = (Convert.ToDecimal(l["PrecoVenda"]) * 1.2m).RoundDecimal();
                });

                if (Mbox.Show(@"Confirma a alteração de preço desse(s) " + dados.Count + @" itens?", MboxBtn.YesNo, MboxImg.Question) != DialogResult.Yes)
                {
                    Controle.EmProcessamento = false;
                    Geral.NumeroLoja = empresa;
                    return;
                }
                Usuario usuarioAlt = new Usuario();
                // When _controlaAlteracao is 1, the user needs PROD_ALT_PRECO_ZONA/GRAVAR
                // permission and must belong to the searched zone. A CodZonaPreco of -1 lets the
                // user change any zone.
                if (_controlaAlteracao == 1)
                {
                    Usuario usuario;

                    if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PROD_ALT_PRECO_ZONA", "GRAVAR", out usuario)) return;

                    if (_zonaPreco?.CodZona != usuario.CodZonaPreco && usuario.CodZonaPreco != -1)
                    {
                        Mbox.Show("As alterações só podem ser feitas por usuarios que estão registrados na mesma zona de preço que foi selecionada", MboxImg.Error);
                        return;
                    }

                    usuarioAlt = usuario;
                }

                // Disables the form and shows a wait cursor while writing; both are restored on
                // success and in the catch.
                Cursor = Cursors.WaitCursor;
                Enabled = false;
                Refresh();



                // Extra zones come from the checked list. A null or empty list writes only the
                // searched zone for the current store.
                var vals = cmbMaisZonas.Properties.Items.GetCheckedValues();
                if (vals == null)
                {
                    ProdPreco.GravarAlteracaoPrecosMargens(dados, new List<ProdPreco>(),
                           Controle.LoginAtual, _zonaPreco.CodZona, true, empresa);
                }
                else if (vals.Count <= 0)
                {
                    ProdPreco.GravarAlteracaoPrecosMargens(dados, new List<ProdPreco>(),
                        Controle.LoginAtual, _zonaPreco.CodZona, true, empresa);
                }
                else
                {
                    // Each checked zone above zero is written with company 0. A zone with no
                    // companies, whether the lookup gives null or an empty list, only shows a
                    // message and is skipped.
                    foreach (var v in vals)
                    {
                        if (Convert.ToInt32(v) > 0)
                        {
                            int zonainterna = Convert.ToInt32(v);
                            List<int> empZona = ZonaPreco.BuscaEmpZona(zonainterna);
                            if (empZona == null)
                            {
                                ZonaPreco zon = ZonaPreco.BuscaZonaById(zonainterna);
                                Mbox.Show("A ZONA SELECIONADA: " + zon.Descricao + " PARA ALTERAÇÃO NÃO CONTÉM EMPRESAS, PORTANTO O SISTEMA IRÁ CONTINUAR PARA PRÓXIMA ZONA! ");
                            }
                            else if (empZona.Count <= 0)
                            {
                                ZonaPreco zon = ZonaPreco.BuscaZonaById(zonainterna);
                                Mbox.Show("A ZONA SELECIONADA: " + zon.Descricao + " PARA ALTERAÇÃO NÃO CONTÉM EMPRESAS, PORTANTO O SISTEMA IRÁ CONTINUAR PARA PRÓXIMA ZONA! ");
                            }
                            else
                            {
                                ProdPreco.GravarAlteracaoPrecosMargens(dados, new List<ProdPreco>(),
                       Controle.LoginAtual, zonainterna, true, 0);

                            }
                        }
                    }
                }
                // NumeroLoja is 0 from here on, so the admin log below receives 0 as the store.
                Geral.NumeroLoja = 0;

                // Records each saved product with its invoice key as modified.
                var nfeModificadas = dados.Select(r => new NfeModificada()
                {
                    CodProduto = r["CodProduto"].ToInt64(),
                    Chave = r["ChaveNFE"].ToString(),
                    Modificado = true
                }).ToList();
                NfeModificada.Inserir(nfeModificadas);

                //CRIA O LOG DE FIM DO PROCEDIMENTO DE ALTERAÇÃO DE ZONAS
                if (_controlaAlteracao == 1) LogSistema.GravaLogAdm("ALTERAÇÃO PREÇOS PRODUTOS", Geral.NumeroLoja, usuarioAlt.Login, "PROD_ALT_PRECO_MARGEM", string.Format("Data: {0} Hora: {1} ZONA: {2}", DateTime.Now.ToShortDateString(), DateTime.Now.ToLongTimeString(), _zonaPreco.CodZona));
                Mbox.Show("Alterações gravadas com sucesso.", MboxImg.Information);

                Cursor = Cursors.Default;
                Enabled = true;
                Refresh();


                // Unbinds the grid after a successful save, so the user must search again before
                // further edits.
                dgc.DataSource = null;
                dgv.BestFitColumns();
                Controle.EmProcessamento = false;
                Geral.NumeroLoja = empresa;
            }
            catch (Exception ex)
            {
                // Restores the cursor and form state that the success path would have reset; the
                // finally block puts back NumeroLoja and the processing flag.
                Controle.EmProcessamento = false;
                Cursor = Cursors.Default;
                Enabled = true;
                Mbox.Show(
                    "Houve erros na gravação das alterações. Refaça o processo, caso persistir o erro entre em contado com o Suporte da Beltavik Sistemas. " +
                    ex.Message, MboxBtn.OK, MboxImg.Error);
            }
            finally
            {
                Controle.EmProcessamento = false;
                Geral.NumeroLoja = empresa;
            }
        }

        private void btnGrupoDePreco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Works on the focused row rather than the selection.
            var row = dgv.GetRow(dgv.FocusedRowHandle) as DataRowView;
            if (row == null)
                return;
            // Prefixing "0" turns an empty or null value into 0. For example "5" becomes "05",
            // which is 5. Only groups above 1 are treated as linked.
            if (Convert.ToInt32("0" + row["CodGrupoPreco"]?.ToString()) > 1)
            {
                // The invoice is found by the key in txtChaveNFe. A CodEmpresa of 0 falls back to
                // the current store when listing the group's products.
                NfEntradaCab nfe = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                EvveTia.Forms.FrmConsulta<ProdPreco> frmConsulta = new EvveTia.Forms.FrmConsulta<ProdPreco>
                {
                    SourceMember = "DescricaoProduto",
                    DataSource = ProdPreco.GetItensGrupoPreco(nfe.CodEmpresa == 0 ? Geral.NumeroLoja : nfe.CodEmpresa, Convert.ToInt32("0" + row["CodGrupoPreco"]?.ToString()))
                };
                frmConsulta.ShowDialog();
            }
            else
            {
                Mbox.Show("Produto não tem grupo de preço vinculado!");
            }
        }

        private void btnLegenda_Click(object sender, EventArgs e)
        {
            pnLegenda.Visible = true;
        }

        private void btnSalvarLayout_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FrmSalvaLayoutGrid frm = new FrmSalvaLayoutGrid();
            frm._Grid = dgv;
            frm._telaLayout = Name;
            frm.ShowDialog();
            // Reloads the list so a layout saved in the dialog shows up at once.
            CarregarLayout();
        }

        private void btnSelecinarRows_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            try
            {
                // The caption shows which state the button is in. FILTRAR shows only rows with
                // Alterado true and selects them all; the other state clears the filter and the
                // selection.
                if (btnSelecinarRows.Caption.Contains("FILTRAR"))
                {
                    DevExpress.Data.Filtering.BinaryOperator op1 = new DevExpress.Data.Filtering.BinaryOperator("Alterado", "true");

                    dgv.ActiveFilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Or(op1);
                    btnSelecinarRows.ImageOptions.LargeImage = Resources.remove_filtro_48;
                    btnSelecinarRows.Caption = "REMOVER FILTRO";
                    Refresh();
                    dgv.BestFitColumns();
                    dgv.SelectAll();
                }
                else
                {
                    dgv.ClearColumnsFilter();
                    btnSelecinarRows.ImageOptions.LargeImage = Resources.filtro_48;
                    btnSelecinarRows.Caption = "FILTRAR ALTERAÇÃO";
                    dgv.BestFitColumns();
                    dgv.ClearSelection();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnSelecinarRows_ItemClick - Descrição Erro " + ex.Message);
            }
        }
        #endregion

        #region Functions
        /// <summary>
        /// Guesses the supplier order behind the current invoice. It searches PedidoRetornos for
        /// orders sent by the invoice's company during the seven days up to the emission date that
        /// contain any product on the invoice. Candidates are ordered by item count, highest first.
        /// </summary>
        private void BuscarPedido()
        {
            StringBuilder sbSql = new StringBuilder();
            bool buscConsFornecedor = false;
            if (ItensNota.Count <= 0)
                return;

            //CRIA A LISTAGEM DO PEDIDO PARA BUSCAR O ÚLTIMO PEDIDO E PEGAR O QUE MAIS FOI BAIXADO PARA O FORNECEDOR
            List<String2D> pedidosCandidatos = new List<String2D>();
            string vsql = "select CodPessoa,NumPedido from ( select CodEmpresa,NumPedido,CodPessoa,DataEnvio,COUNT(*) as itens from DETNEW..PedidoRetornos  where CodEmpresa = " +
                           nfe.CodEmpresa.ToString() +
                           " and CAST(DataEnvio as Date) between '" + nfe.DataEmissao.AddDays(-7).ToString("dd/MM/yyyy") + "' and '" +
                           nfe.DataEmissao.ToString("dd/MM/yyyy") + "' and CodProduto in" +
                           "(select NfEntradaItens.CodProduto from DETNEW..NfEntradaItens where NumLanc =" + nfe.NumLanc +
                           " and CodEmpresa = " + nfe.CodEmpresa +
                           ") group by CodEmpresa,NumPedido,CodPessoa,DataEnvio )as Res group by numpedido,codpessoa,dataenvio,itens order by itens desc";

            var drPedidos = DAL.GetDataReader(CommandSql.Select(vsql));

            while (drPedidos.Read())
            {
                pedidosCandidatos.Add(new String2D()
                {
                    Chave = drPedidos[0],
                    Valor1 = drPedidos[1]
                });
            }

            // Prefers the candidate whose supplier matches the invoice's CodPessoa. Otherwise it
            // takes the first one, the order with the most items.
            if (pedidosCandidatos.Count > 0)
            {
                //BUSCA O FORNECEDOR DA NOTA ATUAL
                var indexCodForn = pedidosCandidatos.FindIndex(i => Convert.ToInt32(i.Chave) == nfe.CodPessoa);

                if (indexCodForn >= 0)
                {
                    NumPedido = Convert.ToInt32(pedidosCandidatos[indexCodForn].Valor1);
                    buscConsFornecedor = true;
                }
                else
                {
                    NumPedido = Convert.ToInt32(pedidosCandidatos[0].Valor1);
                }

            }

            // NumPedido is only assigned when there are candidates; otherwise its earlier value
            // decides whether the lookup goes on.
            if (NumPedido <= 0)
                return;
            //CRIA A BUSCA PARA O PEDIDO ENCONTRADO
            sbSql.Append(
                "select PedidoRetornos.CodProduto,COALESCE(PedidoRetornos.QuantFaturada,0) as Qtd,COALESCE(PedidoRetornos.Desconto,0) as Desco,COALESCE(PedidoRetornos.ItemLiberado,0) as ItLib,COALESCE(PedidoRetornos.Preco,0) as Preco from DETNEW..PedidoRetornos ");
            // The supplier filter is added only when the chosen order came from the invoice's own
            // supplier.
            sbSql.Append(
                "	WHERE PedidoRetornos.CodEmpresa =" + nfe.CodEmpresa +
                " AND PedidoRetornos.NumPedido = " + NumPedido + (buscConsFornecedor ? " AND PedidoRetornos.CodPessoa = " + nfe.CodPessoa : string.Empty));

            var dr = DAL.GetDataReader(CommandSql.Select(sbSql.ToString()));

            // Null quantity, discount, release flag and price come back as 0 through COALESCE, so
            // the conversions get numbers. The lines are appended to ItensPed.
            while (dr.Read())
            {
                ItensPed.Add(new ProdSugestao
                {
                    CodProduto = Convert.ToInt32(dr[0]),
                    QuantPend = Convert.ToInt32(dr[1]),
                    Demanda = Convert.ToSingle(dr[2]),
                    TipoPed = Convert.ToInt32(dr[3]),
                    BProdPreco = new ProdPreco
                    {
                        PrecoCusto = Convert.ToSingle(dr[4])
                    }
                });
            }
        }

        /// <summary>
        /// Loads the lines of the given order that are linked to the current invoice through
        /// NfEntradaPedido. It relies on nfe being set and appends to ItensPed.
        /// </summary>
        private void BuscarPedidoNota(int NumPed)
        {
            StringBuilder sbSql = new StringBuilder();

            // The fourth column is the constant 0, so TipoPed is always 0 for lines loaded here.
            sbSql.Append("select CodProduto,COALESCE(Quantidade,0) as Qtd,COALESCE(Desconto,0) as Desconto,0,COALESCE(Preco,0) as Preco from detnew..NfEntradaPedido where NumLanc = " + nfe.NumLanc + " and CodEmpresa = " + nfe.CodEmpresa + " and ChaveNfe ='" + (nfe.ChaveNFE ?? string.Empty).Replace("'", "''") + "' and NumPedido = " + NumPed);

            var dr = DAL.GetDataReader(CommandSql.Select(sbSql.ToString()));

            while (dr.Read())
            {
                ItensPed.Add(new ProdSugestao
                {
                    CodProduto = Convert.ToInt32(dr[0]),
                    QuantPend = Convert.ToInt32(dr[1]),
                    Demanda = Convert.ToSingle(dr[2]),
                    TipoPed = Convert.ToInt32(dr[3]),
                    BProdPreco = new ProdPreco
                    {
                        PrecoCusto = Convert.ToSingle(dr[4])
                    }
                });
            }
        }

        /// <summary>
        /// Rebuilds the layout combo: a blank entry, then PADRÃO, then each saved layout for this
        /// form. _dtLayout is kept for the delete lookup.
        /// </summary>
        private void CarregarLayout()
        {
            cbbLayout.Items.Clear();
            barEditItemLayout.EditValue = null;
            cbbLayout.Items.Add(string.Empty);
            cbbLayout.Items.Add("PADRÃO");
            _dtLayout = FuncoesExtras.RetornaLayout(Name);
            foreach (DataRow row in _dtLayout.Rows)
            {
                cbbLayout.Items.Add(row["Descricao"].ToString());
            }

        }

        private void cbbLayout_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the DELETE button acts, and only on a chosen layout whose name does not contain
            // PADRÃO.
            if (e.Button.Caption == "DELETE")
            {
                var obj = barEditItemLayout.EditValue;
                if (obj == null)
                    return;
                if (!(barEditItemLayout.EditValue).ToString().Contains("PADRÃO"))
                {
                    if (Mbox.Show("DELEJA DELETAR O LAYOUT ATUAL", MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        // Quotes are doubled so names with apostrophes still match in the
                        // DataTable filter.
                        DataRow[] sRow = _dtLayout.Select(string.Format("Descricao ='{0}' ", barEditItemLayout.EditValue.ToString().Replace("'", "''")));

                        // Deletes using the first matching row's columns 1, 3 and 0. With no match
                        // nothing is deleted, but the list is still reloaded.
                        if (sRow.Length > 0)
                            FuncoesExtras.DeletarLayoutGrid(sRow[0][1].ToString(), sRow[0][3].ToString(), sRow[0][0].ToString());
                        CarregarLayout();
                        cbbLayout.Items.IndexOf(0);
                    }
                }

            }

        }
        #endregion


    }
}
