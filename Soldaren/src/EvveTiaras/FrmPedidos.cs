/*
 * Shows the orders stored in detnew..pedidoretornos and lets the user edit, delete, reassign and
 * send their items. CarregarPedidos fills dgPedidos with one row per company, order number, person
 * and send date. Double-clicking a row runs CarregarPedido, which rebuilds the shared Produtos
 * list that backs dgSugestao and the totals labels. Every later item action takes its database key
 * from the ProdSugestao bound to a dgSugestao row, so an order must be loaded first. The
 * distributor panel (pnTransm) starts hidden, and cmbDist changes are ignored until the Transmitir
 * button shows it.
 */
using Dist_Comp;
using System.Windows.Forms;
using System;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Compras;
using EvveTia.Classes.Produtos;
using static EvveTia.Geral;
using EvveTia.Classes.Notas;
using Janus.Windows.GridEX;
using System.Collections.Generic;
using Balcao.Notas;
using Message = EvveTia.Geral.Message;
using TipoMensagem = EvveTia.TipoMensagem;
using Mensagem = EvveTia.Mensagem;
using ButoesMensagem = EvveTia.ButoesMensagem;
using Properties = Soldaren.Properties;
using Soldaren.Geral;

namespace EvveTiaras
{
    public partial class FrmPedidos : DevComponents.DotNetBar.OfficeForm
    {
        /// <summary>
        /// Items of the order last loaded by CarregarPedido and the list bound to dgSugestao; all
        /// totals are summed from it, and the Delete key removes entries from it.
        /// </summary>
        List<ProdSugestao> Produtos;
        ProdSugestao Prd;
        /// <summary>
        /// Builds the designer controls first, then runs Inicializar to set the window icon.
        /// </summary>
        public FrmPedidos()
        {
            InitializeComponent();
            Inicializar();
        }

        /// <summary>
        /// Reads the lines of the order that is current in dgPedidos. The row's columns are stored
        /// in ProdSugestao fields that later UPDATE and DELETE statements read back as the key:
        /// QuantFaturada goes to Sugestao, QuantAtual to QuantPend, CodProdDist to CodSecao,
        /// DataEnvio to DataRecon, CodPessoa to CodLinha and numpedido to CodComissao.
        /// </summary>
        void CarregarPedido()
        {

            // Any failure while querying or reading is swallowed; the rows read before it stay in
            // Produtos and are still totalled below.
            try
            {
                // With no current order the method returns before Produtos is replaced, so the
                // previous items and totals stay on screen.
                if (dgPedidos.CurrentRow == null)
                    return;
                Produtos = new List<ProdSugestao>();
                // DataEnvio is compared as text, and SET DATEFORMAT DMY makes the server read that
                // text day first.
                IDataReader DR = DAL.GetDataReader(CommandSql.Select("SET DATEFORMAT DMY;" +
                    "select distinct codempresa, PedidoRetornos.CodProduto,Produto.DescricaoProduto,Preco,Desconto,CodProdDist,QuantFaturada,QuantAtual,DataEnvio,CodPessoa,numpedido from detnew..pedidoretornos " +
                    "inner join DETNEW..Produto on Produto.CodProduto = PedidoRetornos.CodProduto  where CodPessoa ="
                    + dgPedidos.CurrentRow.Cells["CodPessoa"].Value + " and DataEnvio ='" + dgPedidos.CurrentRow.Cells["DataEnvio"].Value
                    + "'  and NumPedido =" + dgPedidos.CurrentRow.Cells["NumPedido"].Value + " and CodEmpresa =" + dgPedidos.CurrentRow.Cells["CodEmpresa"].Value + " ORDER by Produto.DescricaoProduto"));
                // The reader is disposed once the loop finishes or throws.
                using (DR)
                while (DR.Read())
                    Produtos.Add(new ProdSugestao()
                    {
                        CodEmpresa = Convert.ToInt32(DR.GetValue(0)),
                        CodProduto = Convert.ToInt32(DR.GetValue(1)),
                        BProduto = new Produto() { DescricaoProduto = Convert.ToString(DR.GetValue(2)) },
                        BProdPreco = new ProdPreco() { PrecoCusto = Convert.ToSingle(DR.GetValue(3)), PercDesconto = Convert.ToSingle(DR.GetValue(4)) },
                        CodSecao = Convert.ToString(DR.GetValue(5)),
                        Sugestao = Convert.ToInt32(DR.GetValue(6)),
                        QuantPend = Convert.ToInt32(DR.GetValue(7)),
                        DataRecon = Convert.ToDateTime(DR.GetValue(8)),
                        CodLinha = Convert.ToInt32(DR.GetValue(9)),
                        CodComissao = Convert.ToInt32(DR.GetValue(10)),
                    });

                // The source is cleared first so the old rows go away; an order with no lines
                // leaves the grid with no source instead of an empty list.
                dgSugestao.DataSource = null;

                if (Produtos.Count > 0)
                    dgSugestao.DataSource = Produtos;

            }
            catch
            {
                
            }

            // Guards the totals when the exception path left the list uncreated.
            if (Produtos == null) return;
            // Items total is the sum of the quantities, and value is quantity times cost. For
            // example, 3 units at 2.5 and 2 units at 10 give Itens 5 and Valor 27.5.
            lblTotItens.Text = Produtos.Sum(i => i.Sugestao).ToString();
            lblTotValor.Text = Produtos.Sum(i => i.Sugestao * i.BProdPreco.PrecoCusto).ToString();
            // Only forces a garbage collection.
            AtualizarSources();
        }

        /// <summary>
        /// The inner query counts each order's lines (QtdItens) and the lines whose quantatual is 0
        /// (QtdBaixada). The outer query sets Status to F when both counts are equal, A when
        /// QtdBaixada is 0, and P otherwise. For example, 4 lines with 1 at zero gives P. Newest
        /// send date comes first.
        /// </summary>
        void CarregarPedidos()
        {
            // Clearing the source before assigning the new table makes the grid rebind even when
            // the same query result comes back.
            dgPedidos.DataSource = null;

            dgPedidos.DataSource = DAL.GetDataTable(CommandSql.Select("select distinct codempresa,numpedido,codpessoa,Nome,dataEnvio,CASE WHEN QtdItens = QtdBaixada THEN 'F' ELSE CASE WHEN QtdBaixada =0 THEN 'A' ELSE 'P' END END as Status from (" +
                                                                      " select  codempresa,numpedido,pedidoretornos.codpessoa,Nome,dataEnvio,count(*) as QtdItens,count(CASE WHEN quantatual =0 THEN 1 ELSE null END) as QtdBaixada " +
                                                                      " from DETNEW..pedidoretornos  inner join detnew..pessoa on pessoa.CodPessoa = PedidoRetornos.CodPessoa group by codempresa,numpedido,pedidoretornos.codpessoa,Nome,dataEnvio ) as res  ORDER BY dataEnvio Desc,NumPedido desc,CodEmpresa"));


        }

        /// <summary>
        /// Holds no data refresh; it only calls GC.Collect.
        /// </summary>
        private void AtualizarSources()
        {

            GC.Collect();
        }

        private void FrmSugestao_Load(object sender, EventArgs e)
        {
            CarregarPedidos();
            // Binding cmbDist can raise SelectedIndexChanged, but that handler returns at once
            // while pnTransm is still hidden.
            CarregarDists();

        }

        /// <summary>
        /// Items come from Distribuidores.Listar. Later code casts SelectedItem to Distribuidores
        /// and reads Codigo and CodPessoa from it.
        /// </summary>
        private void CarregarDists()
        {
            cmbDist.DisplayMember = "Nome";
            cmbDist.ValueMember = "Codigo";
            cmbDist.DataSource = Distribuidores.Listar();
        }
        void Inicializar()
        {
            Icon = Properties.Resources.CaixaExclico;
        }
        private void FrmSugestao_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Removes this screen's entry from Controle, using the key Telas.Compras.FrmSugestao.
            Controle.RemoveDictTela("Telas.Compras.FrmSugestao");
        }

        /// <summary>
        /// Writes an edited cell straight to pedidoretornos. Columns with index below 6 are treated
        /// as a quantity, and any other column as the distributor product code. The WHERE key is
        /// rebuilt from the bound item, with the date sent as dd/MM/yyyy to match the DMY setting
        /// used elsewhere.
        /// </summary>
        private void dgSugestao_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            ProdSugestao Prd = (ProdSugestao)dgSugestao.CurrentRow.DataRow;
            if (e.Column.Index < 6)
            {
                // The same number is written to both QuantAtual and QuantFaturada; a value that
                // cannot convert to an integer throws here.
                int quantidade = Convert.ToInt32(dgSugestao.CurrentRow.Cells[e.Column.Index].Value);
                DAL.ExecuteNonQuery(CommandSql.Select("UPDATE detnew..pedidoretornos SET QuantAtual =" + quantidade +
                                                      ",QuantFaturada =" + quantidade +
                                                      " where CodPessoa =" + Prd.CodLinha + " and DataEnvio ='" + Prd.DataRecon.ToString("dd/MM/yyyy") + "' and NumPedido =" + Prd.CodComissao + " and CodEmpresa =" + Prd.CodEmpresa
                                                      + " and CodProduto = " + Prd.CodProduto));
                // Totals are summed from the bound ProdSugestao objects, so they change only when
                // the edited column is bound to Sugestao.
                lblTotItens.Text = Produtos.Sum(i => i.Sugestao).ToString();
                lblTotValor.Text = Produtos.Sum(i => i.Sugestao * i.BProdPreco.PrecoCusto).ToString();

            }
            else
            {
                // Single quotes in the typed code are doubled so the text stays one SQL string
                // literal.
                DAL.ExecuteNonQuery(CommandSql.Select("UPDATE detnew..pedidoretornos SET CodProdDist ='" + Convert.ToString(dgSugestao.CurrentRow.Cells[e.Column.Index].Value).Replace("'", "''") + "'" +
                                                      " where CodPessoa =" + Prd.CodLinha + " and DataEnvio ='" + Prd.DataRecon.ToString("dd/MM/yyyy") + "' and NumPedido =" + Prd.CodComissao + " and CodEmpresa =" + Prd.CodEmpresa
                                                     + " and CodProduto = " + Prd.CodProduto));


                // Links the product to the typed supplier code for the order's person (CodLinha),
                // which the third mapping query in cmbDist_SelectedIndexChanged joins on.
                ProdCorrelCodBarra Bcode = new ProdCorrelCodBarra()
                                            {
                                                CodBarra = "",
                                                CodProdForn = Convert.ToString(dgSugestao.CurrentRow.Cells[e.Column.Index].Value),
                                                CodProduto = Prd.CodProduto,
                                                QtdEmbCompra = 0,
                                                CodPessoa = Prd.CodLinha
                                            };
                // The code "1" is the value the distributor mapping writes when a product has no
                // match, so typing it deletes the link instead of adding one.
                if (Bcode.CodProdForn != "1")
                {
                    ProdCorrelCodBarra.AddNew(Bcode);
                }
                else
                {
                    ProdCorrelCodBarra.Delete(Bcode);
                }

            }
        }

        private void tolImprimir_Click(object sender, EventArgs e)
        {
            // Prints the items grid under the title "Pedido ".
            printJanus.ImprimirJanus(dgSugestao, "Pedido ");
 
        }

        /// <summary>
        /// Deletes the database line for every selected item row, then reloads the items and the
        /// order list so the order's status and counts reflect the deletion.
        /// </summary>
        private void TolExcluir_Click(object sender, EventArgs e)
        {
            ProdSugestao Prd = null;


            int itens = dgSugestao.SelectedItems.Count;
            if (itens <= 0)
            {
                Message.Show("Selecione um pedido");
                return;
            }
            if (Message.Show("Deseja realmente excluir estes " + itens.ToString() + " pedidos??", TipoMensagem.Question, Mensagem.YesNo) == Convert.ToByte(ButoesMensagem.Yes))
            {

                // Selected entries with no data object behind them are skipped, because their
                // DataRow cannot be cast to ProdSugestao.
                List<GridEXSelectedItem> selectItens = dgSugestao.SelectedItems.OfType<GridEXSelectedItem>().ToList().Where(l => l.GetRow().DataRow != null).ToList();

                foreach (GridEXSelectedItem af in selectItens)
                {
                    Prd = (ProdSugestao)af.GetRow().DataRow;
                    DAL.ExecuteNonQuery(CommandSql.Select("DELETE  from detnew..pedidoretornos where CodPessoa =" + Prd.CodLinha + " and DataEnvio ='" + Prd.DataRecon.ToString("dd/MM/yyyy") + "' and NumPedido =" + Prd.CodComissao + " and CodEmpresa =" + Prd.CodEmpresa
                        + " and CodProduto = " + Prd.CodProduto));

                }
                CarregarPedido();
                CarregarPedidos();
            }

        }

        private void TolSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The Delete key removes only the current row, from the grid, the table and Produtos.
        /// </summary>
        private void dgSugestao_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                
                // The bound item is captured before the grid row is deleted, because its fields
                // supply the key of the DELETE that follows.
                ProdSugestao Prd = (ProdSugestao)dgSugestao.CurrentRow.DataRow;
                dgSugestao.CurrentRow.Delete();
                 

                DAL.ExecuteNonQuery(CommandSql.Select("DELETE  from detnew..pedidoretornos where CodPessoa =" + Prd.CodLinha + " and DataEnvio ='" + Prd.DataRecon.ToString("dd/MM/yyyy") + "' and NumPedido =" +  Prd.CodComissao + " and CodEmpresa =" + Prd.CodEmpresa
                    + " and CodProduto = " + Prd.CodProduto));
                // Matches on product code only, so every entry in the loaded order with that code
                // is removed from the list.
                Produtos.RemoveAll(i => i.CodProduto == Prd.CodProduto);
                lblTotItens.Text = Produtos.Sum(i => i.Sugestao).ToString();
                lblTotValor.Text = Produtos.Sum(i => i.Sugestao * i.BProdPreco.PrecoCusto).ToString();
            }

        }

        /// <summary>
        /// Shows rows whose Marcacao equals 1 in red bold.
        /// </summary>
        private void dgSugestao_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (((ProdSugestao)e.Row.DataRow).Marcacao == 1)
            {
                GridEXFormatStyle Estilo = new GridEXFormatStyle();
                Estilo.ForeColor = Color.Red;
                Estilo.FontBold = Janus.Windows.GridEX.TriState.True;
                e.Row.RowStyle = Estilo;
            }
        }

        /// <summary>
        /// Wired by the designer to the label's Click event; it does nothing.
        /// </summary>
        private void lblTotValor_Click(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

         
       

        /// <summary>
        /// Double-clicking an order loads its items into dgSugestao.
        /// </summary>
        private void dgPedidos_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            CarregarPedido();
        }

        /// <summary>
        /// Moves the lines of the selected order that also appear in an entry invoice to that
        /// invoice's supplier.
        /// </summary>
        private void TolProcNFE_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgPedidos.CurrentRow == null)
                {
                    Message.Show("Nenhum pedido selecionado", TipoMensagem.Erro);
                    return;
                }
                // The search form is shown modally; its grid is read after it closes, and the
                // current row is taken as the chosen invoice.
                frmPesquisaNFEntrada Pesquis = new frmPesquisaNFEntrada();
                Pesquis.ShowDialog();
                if (Pesquis.gridConsultaNota.RecordCount > 0)
                {
                    NfEntradaCab DadosNota = Pesquis.gridConsultaNota.CurrentRow.DataRow as NfEntradaCab;

                    // A missing key becomes empty text, and quotes are doubled for the literal.
                    string ChaveNFe = (DadosNota.ChaveNFE ?? "").Replace("'", "''");
                    // The order is matched on NumPedido and CodEmpresa only, and products are
                    // matched on company and product code. The "0" prefix lets a null scalar
                    // convert to 0 ("0"), while a count of 12 becomes "012", which is 12.
                    int itens = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select("select COUNT(*) from DETNEW..pedidoretornos inner join DETNEW..nfentradaitens on nfentradaitens.CodEmpresa = pedidoretornos.codempresa and nfentradaitens.CodProduto = pedidoretornos.CodProduto where nfentradaitens.chavenfe ='" + ChaveNFe + "' and pedidoretornos.NumPedido =" + dgPedidos.CurrentRow.Cells["NumPedido"].Value + " and pedidoretornos.CodEmpresa =" + dgPedidos.CurrentRow.Cells["CodEmpresa"].Value)));
                    if (itens > 0)
                    {
                        if(Message.Show("Deseja separar " + itens + " itens desse pedido, criando um novo pedido para o fornecedor do xml?", TipoMensagem.Question, Mensagem.YesNo) == Convert.ToByte(ButoesMensagem.Yes))
                        {
                            // CarregarPedidos groups by codpessoa, so the lines given the
                            // invoice's CodPessoa show up as a separate order row.
                            DAL.ExecuteNonQuery(CommandSql.Select("UPDATE pedidoretornos set CodPessoa = nfentradacab.CodPessoa " +
                                                                " FROM " +
                                                                " DETNEW..pedidoretornos inner join DETNEW..nfentradaitens on nfentradaitens.CodEmpresa = pedidoretornos.codempresa and nfentradaitens.CodProduto = pedidoretornos.CodProduto " +
                                                                "  inner join DETNEW..nfentradacab on nfentradaitens.CodEmpresa = nfentradacab.codempresa and nfentradaitens.ChaveNfe = nfentradacab.ChaveNfe  where nfentradaitens.chavenfe ='" + ChaveNFe + "' and pedidoretornos.NumPedido =" + dgPedidos.CurrentRow.Cells["NumPedido"].Value + " and pedidoretornos.CodEmpresa =" + dgPedidos.CurrentRow.Cells["CodEmpresa"].Value));
                            CarregarPedidos();
                        }
                    }
                }

                
                // Reached only when nothing above threw.
                Pesquis.Dispose();

            }
            catch (Exception ay)
            {
                // Any error is reported with the routine name and the exception message.
                EvveTia.Geral.Message.Show("Rotina TolProcNFE_Click - Descrição Erro " + ay.Message, TipoMensagem.Erro);

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The panel and the CodProdDist column of the items grid are shown or hidden together.
            pnTransm.Visible = !pnTransm.Visible;
            dgSugestao.Tables[0].Columns["CodProdDist"].Visible = pnTransm.Visible;
        }

        /// <summary>
        /// Assigns the loaded order to the chosen distributor and fills CodProdDist for each
        /// unbilled line, in three ordered updates.
        /// </summary>
        private void cmbDist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also keeps the event raised while the combo is being bound from running any updates.
            if (!pnTransm.Visible) return;
            
            if (cmbDist.SelectedValue != null)
            {
                ProdSugestao Prd = null;
                try
                { 
                    // A missing current row makes this throw; the empty catch leaves Prd null,
                    // which is handled below.
                    Prd = (ProdSugestao)dgSugestao.CurrentRow.DataRow;
                }
                catch
                {
                }
                if (Prd == null)
                {
                    Message.Show("Selecione um pedido");
                    return;
                }

                // The first update touches lines with Faturado null or 0 that still belong to the
                // order's person. It marks them '1', records the distributor code, and moves them
                // to the distributor's CodPessoa. The next two updates filter on that new person,
                // so this one must run first.
                DAL.ExecuteNonQuerySR(CommandSql.Select("UPDATE DETNEW..PedidoRetornos Set CodProdDist ='1',Distribuidora =" + ((Distribuidores)cmbDist.SelectedItem).Codigo
                                                                + ",CodPessoa =" + ((Distribuidores)cmbDist.SelectedItem).CodPessoa
                                                                + "  where PedidoRetornos.CodEmpresa = " + Prd.CodEmpresa
                                                               + " and NumPedido = " + Prd.CodComissao
                                                               + " AND CodPessoa = " + Prd.CodLinha
                                                               + " and COALESCE(Faturado,0) =0 "));


                // Second pass: maps lines by barcode. A product's main and extra barcodes,
                // excluding blank and zero ones, are joined to the distributor's ItensDist rows.
                // The CodDist filter drops rows where the left join found nothing, so unmatched
                // lines keep the '1' from the first update.
                string SQL = " UPDATE PedidoRetornos Set CodProdDist = COALESCE( ItensDist.CodProduto,'1') " +
                             " FROM detnew..pedidoretornos " +
                             " left join( " +
                             "		select codproduto,codbarra from detnew..produto " +
                             "		where Codbarra not in('','0','0000000000000') " +
                             "		union all " +
                             "		select codproduto,codbarra from detnew..ProdCodBarra " +
                             "		where Codbarra not in('','0','0000000000000') " +
                             "		) as Barras on PedidoRetornos.CodProduto = Barras.CodProduto " +
                             " left join detnew..ItensDist on ItensDist.CodBarra = Barras.CodBarra" +
                             " where PedidoRetornos.CodEmpresa = " + Prd.CodEmpresa
                             + " and NumPedido = " + Prd.CodComissao
                             + " AND PedidoRetornos.CodPessoa = " + ((Distribuidores)cmbDist.SelectedItem).CodPessoa
                             + " and COALESCE(Faturado,0) =0 "
                              + " AND ITENSDIST.CodDist =" + ((Distribuidores)cmbDist.SelectedItem).Codigo;
                DAL.ExecuteNonQuerySR(CommandSql.Select(SQL));

                // Third pass: only lines still marked '1' are tried again, through the supplier
                // code linked in prodCorrelCodBarra for the same person.
                SQL = " UPDATE PedidoRetornos Set CodProdDist = COALESCE( ItensDist.CodProduto,'1') " +
                      " FROM detnew..pedidoretornos " +
                      " left join detnew..prodCorrelCodBarra as Barras on PedidoRetornos.CodProduto = Barras.CodProduto  and Barras.CodPessoa = PedidoRetornos.CodPessoa" +
                      " left join detnew..ItensDist on ItensDist.CodProduto = Barras.CodProdForn"
                      + " where PedidoRetornos.CodEmpresa = " + Prd.CodEmpresa
                      + " and NumPedido = " + Prd.CodComissao
                      + " AND PedidoRetornos.CodPessoa = " + ((Distribuidores)cmbDist.SelectedItem).CodPessoa
                      + " and COALESCE(Faturado,0) =0 "
                      + " AND pedidoretornos.CodProdDist ='1'"
                      + " AND ITENSDIST.CodDist =" + ((Distribuidores)cmbDist.SelectedItem).Codigo;

                DAL.ExecuteNonQuerySR(CommandSql.Select(SQL));

                // Filters the order grid to this company and order number, using columns 0 and 1
                // for them.
                GridEXFilterCondition fc = new GridEXFilterCondition();
                fc.AddCondition(new GridEXFilterCondition(dgPedidos.Tables[0].Columns[0], ConditionOperator.Equal, Prd.CodEmpresa));
                fc.AddCondition(new GridEXFilterCondition(dgPedidos.Tables[0].Columns[1], ConditionOperator.Equal, Prd.CodComissao));
                dgPedidos.FilterRow.Table.ApplyFilter(fc);
                CarregarPedidos();
                // Makes the first filtered row current so CarregarPedido reloads the order just
                // updated.
                dgPedidos.Row = 0;
                CarregarPedido();
            }

        }

        /// <summary>
        /// Generates the distributor file for the order of the current item, using that item's
        /// company and order number.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            ProdSugestao Prd = null;
            try
            {
                Prd = (ProdSugestao)dgSugestao.CurrentRow.DataRow;
            }
            catch
            {
            }
            if (Prd == null)
            {
                Message.Show("Selecione um pedido");
                return;
            }

        

            // The startup folder is stored in Dist_Comp.Geral.DiretAtual, and Upload, Download and
            // Download\BKP are created under it when missing.
            Dist_Comp.Geral.DiretAtual = System.Windows.Forms.Application.StartupPath;
            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Upload"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Upload");
            }

            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Download"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Download");
            }

            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Download\\BKP"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Download\\BKP");
            }


            // The distributor comes from the combo's selected Codigo value; when RetornaDist
            // returns null, nothing is generated.
            Distribuidora dist = _Distribuidoras.RetornaDist(Convert.ToInt32(cmbDist.SelectedValue));

            if (dist != null)
            {
                dist.GerarArquivo(Prd.CodEmpresa, Prd.CodComissao.ToString(), 0, 1, 0, false);
            }

        }

        /// <summary>
        /// Drops the company and order filter set after a distributor mapping, then reloads the
        /// orders.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            dgPedidos.FilterRow.Table.RemoveFilter();
            CarregarPedidos();
        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The items grid is loaded only when it is being shown; hiding it keeps the last data.
        /// </summary>
        private void chkExibItensDist_CheckedChanged(object sender, EventArgs e)
        {
            dgItensDist.Visible = chkExibItensDist.Checked;
            if (dgItensDist.Visible) CarregarItensDist();
        }

        /// <summary>
        /// Lists the ItensDist products of the distributor selected in cmbDist, sorted by
        /// description.
        /// </summary>
        private void CarregarItensDist()
        {
            dgItensDist.DataSource = null;
            dgItensDist.DataSource = DAL.GetDataTable(CommandSql.Select("select CodProduto as Codigo,DescricaoProduto,Laboratorio from itensdist " +
                                                                        " where CodDist = " + ((Distribuidores)cmbDist.SelectedItem).Codigo + " ORDER BY DESCRICAOPRODUTO"));
        }

        /// <summary>
        /// Runs the same checks and folder setup as button1_Click. It differs only in the fifth
        /// argument passed to GerarArquivo: 1 instead of 0.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            ProdSugestao Prd = null;
            try
            {
                Prd = (ProdSugestao)dgSugestao.CurrentRow.DataRow;
            }
            catch
            {
            }
            if (Prd == null)
            {
                Message.Show("Selecione um pedido");
                return;           
            }



            Dist_Comp.Geral.DiretAtual = System.Windows.Forms.Application.StartupPath;
            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Upload"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Upload");
            }

            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Download"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Download");
            }

            if (!Directory.Exists(Dist_Comp.Geral.DiretAtual + "\\Download\\BKP"))
            {
                Directory.CreateDirectory(Dist_Comp.Geral.DiretAtual + "\\Download\\BKP");
            }

            Distribuidora dist = _Distribuidoras.RetornaDist(Convert.ToInt32(cmbDist.SelectedValue));

            if (dist != null)
            {
                dist.GerarArquivo(Prd.CodEmpresa, Prd.CodComissao.ToString(), 0, 1, 1, false);
            }
        }

    }
}
