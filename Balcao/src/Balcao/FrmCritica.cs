/*
 * Compares an incoming invoice, found by its key, with the returned items of a purchase order, and
 * colours each invoice item by the result. Pressing Enter in the key field, clicking the Confirm
 * button, or opening the form with a key runs BuscarDadosNota, BuscarPedido and FazerCritica in
 * that order. These three share _nfe, _itensNota, _itensPed and _numPedido. The order is either
 * guessed from order returns near the invoice date or picked in the selection box, which stores a
 * "company|order" key in _chavePedido and sets _pedSetado. On close, the invoice number is
 * appended to the matched order's NotasPed field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using Balcao.Properties;
using DevExpress.XtraEditors;

namespace Balcao.Balcao
{
    public class FrmCritica : XtraForm
    {
        /// <summary>
        /// Holds the current invoice header. BuscarDadosNota replaces it on each search, and the
        /// order queries and the closing update read it.
        /// </summary>
        private NfEntradaCab _nfe = new NfEntradaCab();
        /// <summary>
        /// Holds the matched order's items, one ProdSugestao per return row. QuantPend carries the
        /// billed quantity, Demanda the discount, TipoPed the released flag and
        /// BProdPreco.PrecoCusto the price. The list is readonly, so it is cleared and refilled
        /// rather than replaced.
        /// </summary>
        private readonly List<ProdSugestao> _itensPed = new List<ProdSugestao>();
        /// <summary>
        /// Holds the invoice items. FazerCritica changes them in place and binds them to the grid.
        /// </summary>
        private List<NfEntradaItens> _itensNota = new List<NfEntradaItens>();
        /// <summary>
        /// Holds the order number found by BuscarPedido. Nothing resets it between searches, so a
        /// search that finds no order keeps the earlier value. Any value above zero makes the form
        /// write to NotasPed on close.
        /// </summary>
        private int _numPedido = 0;
        /// <summary>
        /// Confirming the selection box sets this flag and cancelling clears it. It chooses between
        /// the manual key and the date-based guess.
        /// </summary>
        private bool _pedSetado;
        /// <summary>
        /// Becomes true once an order was matched by the invoice's supplier, and the closing update
        /// then also filters by CodPessoa. Only Load resets it to false.
        /// </summary>
        private bool _pessoaLoc;
        /// <summary>
        /// Holds the "company|order" key from the selection box. The code reads it only while
        /// _pedSetado is true.
        /// </summary>
        private string _chavePedido;

        /// <summary>
        /// Leaves the key field empty, so Load runs no search.
        /// </summary>
        public FrmCritica()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the key in the field before Load runs, so the full check runs as soon as the form
        /// opens.
        /// </summary>
        public FrmCritica(string chave)
        {
            InitializeComponent();
            TxtChaveNfe.EditValue = chave;
        }

        private void FrmCritica_Load(object sender, EventArgs e)
        {
            // _pessoaLoc starts false each time the form loads.
            _pessoaLoc = false;
            // Columns come only from the designer, and each one is bound by DataPropertyName to an
            // NfEntradaItens property.
            dgCritica.AutoGenerateColumns = false;
            // When the form is opened with a key, it runs the same load as pressing Enter in the
            // key field.
            if (!String.IsNullOrEmpty(Convert.ToString(TxtChaveNfe.EditValue)))
            {
                TxtChaveNfe_KeyPress(TxtChaveNfe, new KeyPressEventArgs((char)Keys.Enter));
            }
        }

        /// <summary>
        /// Loads the invoice header by its key, then shows its fields on the labels. Items are
        /// fetched only when a matching invoice with a key is found; otherwise _itensNota keeps its
        /// previous contents.
        /// </summary>
        private void BuscarDadosNota()
        {
            // An empty ChaveNFE on the returned header is how the code below detects that no
            // invoice matched.
            _nfe = NfEntradaCab.GetFindNFe(TxtChaveNfe.EditValue.ToString());
            if (!String.IsNullOrEmpty(_nfe.ChaveNFE))
            {
                _itensNota = NfEntradaItens.GetItensNfe(_nfe.NumLanc, _nfe.CodEmpresa);
            }
            lblDist.Text = _nfe.NomePessoa;
            lblEmissao.Text = _nfe.DataEmissao.ToString("dd/MM/yyyy");
            lblNota.Text = _nfe.NumNF;
            lblValIcm.Text = _nfe.ValorIcms.ToString();
            lblValor.Text = _nfe.TotalNF.ToString();
            lblValDesc.Text = _nfe.ValorDesconto.ToString();
            // BuscarPedido later parses this label's text to compute the total difference, so it
            // must hold a number.
            lblTotProd.Text = _nfe.ValorProd.ToString();
            lblLoja.Text = _nfe.CodEmpresa + " - " + _nfe.NomeEmpresa;
        }

        /// <summary>
        /// Finds the order that belongs to the invoice and loads its items into _itensPed. This
        /// method does nothing when the invoice has no items. It also stops before loading anything
        /// when no order number has been found.
        /// </summary>
        private void BuscarPedido()
        {
            var sql = new StringBuilder();
            // Adds a CodPessoa condition to the item query. It is set only when the order is tied
            // to the invoice's supplier.
            var filterPesso = false;
            if (_itensNota.Count <= 0) return;
            // Each String2D holds one candidate, with CodPessoa in Chave and NumPedido in Valor1.
            var compPed = new List<String2D>();
            IDataReader dr;
            if (!_pedSetado)
            {
                // Without a chosen order, candidates come from order returns of the same company
                // sent up to 7 days before the invoice was issued. A candidate must share at least
                // one product with the invoice. Candidates are ranked by their count of matching
                // products, highest first.
                dr =
                    DAL.GetDataReader(
                        CommandSql.Select("select CodPessoa,NumPedido from ( select CodEmpresa,NumPedido,CodPessoa,DataEnvio,COUNT(*) as itens from DETNEW..PedidoRetornos  where CodEmpresa = " +
                                          _nfe.CodEmpresa + " and CAST(DataEnvio as Date) between '" +
                                          _nfe.DataEmissao.AddDays(-7).ToString("dd/MM/yyyy") + "' and '" +
                                          _nfe.DataEmissao.ToString("dd/MM/yyyy") +
                                          "' and CodProduto in(select NfEntradaItens.CodProduto from DETNEW..NfEntradaItens where NumLanc =" +
                                          _nfe.NumLanc + " and CodEmpresa = " + _nfe.CodEmpresa +
                                          ") group by CodEmpresa,NumPedido,CodPessoa,DataEnvio )as Res group by numpedido,codpessoa,dataenvio,itens order by itens desc"));
                while (dr.Read())
                {
                    compPed.Add(new String2D() { Chave = dr[0], Valor1 = dr[1] });
                }
                // With no candidates, _numPedido keeps its earlier value, and the check further
                // down decides whether to go on.
                if (compPed.Count > 0)
                {
                    // An order from the invoice's own supplier is preferred. Otherwise the
                    // top-ranked candidate is used, and the supplier filter stays off.
                    var pessoIn = compPed.FindIndex(i =>Convert.ToInt32(i.Chave) == _nfe.CodPessoa);

                    if (pessoIn >= 0)
                    {
                        _numPedido = Convert.ToInt32(compPed[pessoIn].Valor1);
                        filterPesso = true;
                        _pessoaLoc = true;
                    }
                    else
                    {
                        _numPedido = Convert.ToInt32(compPed[0].Valor1);
                    }


                }
            }
            else
            {
                // The "0" prefix turns a null scalar into 0 instead of throwing. The count only
                // decides whether to filter the items by supplier.
                var result = Convert.ToInt32("0" +
                                            DAL.ExecuteScalar(
                                                CommandSql.Select(
                                                    "SELECT COUNT(*) FROM PedidoRetornos where CAST(PedidoRetornos.CodEmpresa as Varchar) +'|'+ CAST(PedidoRetornos.NumPedido as Varchar)  IN('" +
                                                    _chavePedido.Replace("'", "''") + "') and CodPessoa =" + _nfe.CodPessoa)));
                if (result > 0)
                    filterPesso = true;

            }
            // When an order is chosen manually, _numPedido is taken from the chosen key.
            if (_pedSetado)
                _numPedido = Convert.ToInt32("0" + _chavePedido.Split('|')[1]);
            // A key of "5|1234" gives 1234 above, because "01234" parses to 1234. If the order
            // number is not above zero, the method returns here and leaves _itensPed and the
            // totals from any earlier search.
            if (_numPedido <= 0) return;
            // label3 shows the "Nº Pedido" value on screen.
            label3.Text = _numPedido.ToString();
            // The loop below reads the columns by position: 0 is the product, 1 the billed
            // quantity, 2 the discount, 3 the released flag and 4 the price. COALESCE turns nulls
            // into 0, so no conversion meets DBNull.
            sql.Append("select PedidoRetornos.CodProduto,COALESCE(PedidoRetornos.QuantFaturada,0) as Qtd,COALESCE(PedidoRetornos.Desconto,0) as Desco,COALESCE(PedidoRetornos.ItemLiberado,0) as ItLib,COALESCE(PedidoRetornos.Preco,0) as Preco from PedidoRetornos ");
            if (_pedSetado)
            {
                // The manual path matches the "company|order" key built in
                // BtnConfirmaBuscaPedido_Click, with any quotes in the key doubled.
                sql.Append(" WHERE CAST(PedidoRetornos.CodEmpresa as Varchar) +'|'+ CAST(PedidoRetornos.NumPedido as Varchar)  IN('" + _chavePedido.Replace("'", "''") + "') " + (filterPesso ? " and CodPessoa =" + _nfe.CodPessoa : ""));
            }
            else
            {
                // The guessed path filters by the invoice's company and the chosen order number.
                sql.Append("	WHERE PedidoRetornos.CodEmpresa =" + _nfe.CodEmpresa +
                           " AND PedidoRetornos.NumPedido = " + _numPedido + (filterPesso ? " AND PedidoRetornos.CodPessoa = " + _nfe.CodPessoa : ""));
            }

            dr = DAL.GetDataReader(CommandSql.Select(sql.ToString()));
            // Clearing first keeps a new search from mixing in items from an earlier order.
            _itensPed.Clear();
            while (dr.Read())
            {
                // Quantity goes through Convert.ToInt32, so a fractional QuantFaturada is rounded
                // to a whole number.
                _itensPed.Add(new ProdSugestao()
                {
                    CodProduto = Convert.ToInt32(dr[0]),
                    QuantPend = Convert.ToInt32(dr[1]),
                    Demanda = Convert.ToSingle(dr[2]),
                    TipoPed = Convert.ToInt32(dr[3]),
                    BProdPreco = new ProdPreco() { PrecoCusto = Convert.ToSingle(dr[4]) }
                });
            }
            if (!ChbCotacao.Checked)
            {
                // The expected total is quantity times cost less the discount percentage. Example:
                // 10 × (20 − 20 × 5/100) = 190. The difference is the expected total minus the
                // invoice's product total, and it is parsed back from the label texts.
                lblTotE.Text = _itensPed.Sum(i => i.QuantPend * (i.BProdPreco.PrecoCusto - (i.BProdPreco.PrecoCusto * (i.Demanda / 100)))).ToString();
                // Example: an expected total of 190 and a product total of 185.5 give "4.50". A
                // positive value means the order expected more than the invoice charged.
                lblDifT.Text =
                    Convert.ToDouble(Convert.ToDouble(lblTotE.Text) - Convert.ToDouble(lblTotProd.Text)).ToString("F");
            }
            else
            {
                // In quotation mode, the expected total multiplies the quantity by the Desconto
                // column directly.
                lblTotE.Text = _itensPed.Sum(i => i.QuantPend * i.Demanda).ToString();
                lblDifT.Text =
                    Convert.ToDouble(Convert.ToDouble(lblTotE.Text) - Convert.ToDouble(lblTotProd.Text)).ToString("F");
            }
        }

        /// <summary>
        /// Marks each invoice item against _itensPed using SeqItem. 0 means it matches, 1 means the
        /// discount differs, 2 means the quantity differs, and 3 means it was not ordered. Items
        /// whose ordered discount is negative keep their values unchanged. This method must run
        /// after BuscarPedido has filled _itensPed.
        /// </summary>
        private void FazerCritica()
        {
            // With no invoice items, the grid keeps its current data source.
            if (_itensNota.Count <= 0) return;
            var cont = 0;
            for (; cont < _itensNota.Count; cont++)
            {
                NfEntradaItens nota = _itensNota[cont];
                // Converts the invoice's absolute discount into a percentage of the product value,
                // rounded to two decimals through the "F" format. Example: a discount of 12.5 on a
                // product value of 250 becomes 5.00. A product value of zero yields infinity or
                // NaN.
                nota.ValorDesconto =
                    Convert.ToSingle(
                        Convert.ToDouble(nota.ValorDesconto / nota.ValorProd * 100).ToString("F"));
                // Items are matched by product code only. If the order holds the same product
                // twice, List.Find returns the first one.
                var ped = _itensPed.Find(i => i.CodProduto == _itensNota[cont].CodProduto);
                if (ped != null)
                {
                    // An order item with a negative discount keeps the percentage converted above
                    // and its earlier SeqItem, so its colour comes from whatever code SeqItem
                    // already held.
                    if (ped.Demanda >= 0)
                    {
                        // IpiValor is reused to carry the order's ItemLiberado flag.
                        // dgCritica_CellFormatting paints a row light blue when this value is 1.
                        nota.IpiValor = ped.TipoPed;
                        // When the item is released (TipoPed 1), the invoice discount is replaced
                        // with the unit value before the comparison below.
                        if (ped.TipoPed == 1)
                            nota.ValorDesconto = nota.ValorUnitario;
                        // From this point ValorProd no longer holds the product value; it holds
                        // the ordered discount percentage shown in the "DESC. PED." column.
                        // Running FazerCritica again on the same list would divide by this value
                        // at the top of the loop, so the data must be reloaded first.
                        nota.ValorProd = Convert.ToSingle(ped.Demanda);
                        // QuantPedido is the ordered quantity in the "QTDE. PEDIDO" column, and
                        // Quantidade is the billed one in "QTDE. FAT.".
                        nota.QuantPedido = ped.QuantPend;
                        // The item starts as a match, and the two checks below may replace the
                        // code.
                        nota.SeqItem = 0;
                        if (nota.QuantPedido != nota.Quantidade)
                        {
                            // Example: 12 ordered against 10 billed gives code 2.
                            nota.SeqItem = 2;
                        }
                        // Discounts within 0.05 of each other count as equal. Here ValorProd holds
                        // the ordered discount and ValorDesconto the invoice discount, both as
                        // percentages. This check runs after the quantity check, so a discount
                        // mismatch (1) overwrites a quantity mismatch (2).
                        if (!(nota.ValorProd >= nota.ValorDesconto - 0.05 && nota.ValorProd <= nota.ValorDesconto + 0.05))
                        {
                            // Example: an ordered 5.00 against an invoice 5.10 lies outside the
                            // 0.05 band and gives code 1. Against 5.04 the code stays as set
                            // above.
                            nota.SeqItem = 1;
                        }
                        // Shown in the DIFERENÇA column. It is the invoice discount minus the
                        // ordered discount, in percentage points.
                        nota.ValorOutro = nota.ValorDesconto - nota.ValorProd;
                        _itensNota[cont] = nota;
                    }
                }
                else
                {
                    // A product that was not ordered gets code 3, which PintarLinhas shows in
                    // blue.
                    nota.ValorProd = 0;
                    // ValorProd and QuantPedido are set to zero, so the ordered columns show 0
                    // while the discount column keeps the converted invoice percentage.
                    nota.QuantPedido = 0;
                    nota.SeqItem = 3;
                    _itensNota[cont] = nota;
                }
            }
            // The grid is bound to the list object itself, which lets the filter checkbox switch
            // between it and a filtered copy.
            dgCritica.DataSource = _itensNota;
            // Colours are applied after binding, because PintarLinhas reads SeqItem back from the
            // grid cells.
            PintarLinhas();
        }

        /// <summary>
        /// Sets each row's text colour from its SeqItem code, and codes outside 0 to 3 keep the
        /// default colour. It runs again after every rebinding, because new rows start with the
        /// default style.
        /// </summary>
        private void PintarLinhas()
        {
            for (int i = 0; i < dgCritica.Rows.Count; i++)
            {
                // Column 7 is the hidden INfErro column bound to SeqItem. The colours match the
                // legend labels: green for a match, red for a discount difference, orange for a
                // quantity difference, and blue for a product that was not ordered.
                switch (Convert.ToByte(dgCritica.Rows[i].Cells[7].Value))
                {
                    case 0:
                        dgCritica.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        break;
                    case 1:
                        dgCritica.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        break;
                    case 2:
                        dgCritica.Rows[i].DefaultCellStyle.ForeColor = Color.Orange;
                        break;
                    case 3:
                        dgCritica.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        break;
                }
            }
        }

        /// <summary>
        /// Runs for each cell as it is formatted and sets the background on top of the text colour
        /// from PintarLinhas.
        /// </summary>
        private void dgCritica_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Skips formatting while the grid has no rows. Every data source used here holds
            // NfEntradaItens, so the cast below matches the bound items.
            if (dgCritica.Rows.Count <= 0) return;
            // Rows whose order item is released (IpiValor 1) get a light blue background.
            if (((NfEntradaItens)dgCritica.Rows[e.RowIndex].DataBoundItem).IpiValor == 1)
            {
                e.CellStyle.BackColor = Color.LightSkyBlue;
            }
        }

        /// <summary>
        /// Fills the store lookup with only the current invoice's company. Choosing that store
        /// raises loeLoja_EditValueChanged, which loads the order list.
        /// </summary>
        private void CarregarLoja()
        {

            loeLoja.Properties.DisplayMember = "RazaoSocial";
            loeLoja.Properties.ValueMember = "CodEmpresa";
            // Reads _nfe.CodEmpresa. Before any search, _nfe is the empty header created with the
            // form.
            empresaNfBindingSource.DataSource = EmpresaNf.GetFindEmpresa(_nfe.CodEmpresa);
            loeLoja.Properties.DataSource = empresaNfBindingSource;

        }

        /// <summary>
        /// Fills the order lookup with distinct order numbers from PedidoCabecalho, filtered by the
        /// store in Geral.Loja.
        /// </summary>
        private void CarregarPedidos(string loja)
        {
            loePedido.Properties.DisplayMember = "NumPedido";
            loePedido.Properties.DataSource =
                DAL.GetDataTable(CommandSql.Select("SELECT Distinct NumPedido FROM PedidoCabecalho Where CodEmpresa=" +
                                                   Geral.Loja ?? ""));

        }

        /// <summary>
        /// Fills the date lookup with the chosen order's suggestion dates, which SQL Server style 5
        /// formats as dd-mm-yy.
        /// </summary>
        private void CarregarData(string loja)
        {
            loeData.Properties.DisplayMember = "Data";
            loeData.Properties.DataSource =
                DAL.GetDataTable(CommandSql.Select("SELECT Distinct CONVERT(Varchar,DataSugestao,5) as Data FROM PedidoCabecalho Where CodEmpresa=" +
                                                   Geral.Loja + " AND NumPedido =" + loePedido.GetColumnValue("NumPedido") ??
                                 ""));
        }


        /// <summary>
        /// Appends the invoice number, wrapped as ";number;", to the order's NotasPed field. The
        /// NOT LIKE check skips rows that already contain it, so closing the form again adds no
        /// duplicate. The supplier filter applies only when the order was matched by supplier.
        /// </summary>
        private void FrmCritica_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is written while _numPedido is still 0. The store in the WHERE clause comes
            // from Geral.Loja, not from the invoice's company.
            if (_numPedido > 0)
                DAL.ExecuteNonQuery(
                    CommandSql.Select("UPDATE DETNEW..PedidoRetornos set NotasPed =( COALESCE(NotasPed,'') + ';" + lblNota.Text.Replace("'", "''") + ";') WHERE CodEmpresa = " + Geral.Loja +
                                      " AND NumPedido =" + _numPedido + (_pessoaLoc ? " AND CodPessoa = " + _nfe.CodPessoa : " ") + " AND COALESCE(NotasPed,'') not LIKE'%;" + lblNota.Text.Replace("'", "''") + ";%'"));
        }

        /// <summary>
        /// Only the Enter key (character 13) triggers the check. The three steps must run in this
        /// order, because each one reads the state the previous one sets.
        /// </summary>
        private void TxtChaveNfe_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                BuscarDadosNota();
                BuscarPedido();
                FazerCritica();
            }
        }

        /// <summary>
        /// Runs the same three steps as pressing Enter in the key field, using whatever key the
        /// field holds.
        /// </summary>
        private void BtnBuscarPedido_Click(object sender, EventArgs e)
        {
            BuscarDadosNota();
            BuscarPedido();
            FazerCritica();
        }

        /// <summary>
        /// Shows the order selection box over the grid and fills its store lookup.
        /// </summary>
        private void BtnBuscar_Click(object sender, EventArgs e)
        {
            GboxSelecaoPedido.Visible = true;
            CarregarLoja();
        }

        private void ChbFiltarDescontoAbaixo_CheckedChanged(object sender, EventArgs e)
        {
            // Shows only the rows with a discount mismatch where the invoice discount is below the
            // unit value. Unchecking the box restores the full list.
            dgCritica.DataSource = ChbFiltarDescontoAbaixo.Checked
                ? (_itensNota.FindAll(i => i.ValorDesconto < i.ValorUnitario && i.SeqItem == 1))
                : _itensNota;
            // Repaints, because setting a new data source rebuilds the rows with the default
            // style.
            PintarLinhas();
        }

        /// <summary>
        /// Lists every item of the current order in a separate query window. Each row shows the
        /// returned quantity, discount and price when a return row exists, and otherwise the
        /// order's pending quantity and list price.
        /// </summary>
        private void BtnVisualizaPedido_Click(object sender, EventArgs e)
        {
            FrmConsultaSql cons = new FrmConsultaSql();
            cons._DataSource =
                DAL.GetDataTable(
                    CommandSql.Select("select PedidoItens.CodProduto,Produto.DescricaoProduto,COALESCE(PedidoRetornos.QuantFaturada,pedidoitens.quantPend) as Qtd,COALESCE(PedidoRetornos.Desconto,0) as Desco,COALESCE(PedidoRetornos.preco,pedidoitens.plista) as Preco from PedidoItens inner join Produto on Produto.CodProduto = PedidoItens.CodProduto  left join PedidoRetornos on PedidoRetornos.CodEmpresa = PedidoItens.CodEmpresa and PedidoRetornos.NumPedido = PedidoItens.NumPedido and PedidoRetornos.CodProduto = PedidoItens.CodProduto where PedidoItens.CodEmpresa = " + Geral.Loja + " and PedidoItens.NumPedido = " + _numPedido));
            cons.SourceMember = "DescricaoProduto";
            cons.Show();
        }

        private void BtnConfirmaBuscaPedido_Click(object sender, EventArgs e)
        {
            // The key is built as "company|order", which is the same form the queries in
            // BuscarPedido compare against. Confirming only stores the choice; the check runs on
            // the next search.
            _chavePedido = Geral.Loja + "|" + loePedido.GetColumnValue("NumPedido");
            _pedSetado = true;
            GboxSelecaoPedido.Visible = false;
        }

        /// <summary>
        /// After cancelling, the next search goes back to guessing the order from dates.
        /// </summary>
        private void BtnCancelaBuscaPedido_Click(object sender, EventArgs e)
        {
            GboxSelecaoPedido.Visible = false;
            _pedSetado = false;
        }

        /// <summary>
        /// Reloads the order list whenever the store changes.
        /// </summary>
        private void loeLoja_EditValueChanged(object sender, EventArgs e)
        {
            CarregarPedidos(loeLoja.GetColumnValue("CodEmpresa").ToString());
        }

        /// <summary>
        /// Reloads the date list whenever the order changes, using the order number read from
        /// loePedido.
        /// </summary>
        private void loePedido_EditValueChanged(object sender, EventArgs e)
        {
            CarregarData(loeLoja.GetColumnValue("CodEmpresa").ToString());
        }

        /// <summary>
        /// Designer container that is disposed together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, binds each grid column to an NfEntradaItens property by name, and
        /// wires the event handlers above. INfErro is the eighth column added, which gives it index
        /// 7, the index PintarLinhas reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDifT = new System.Windows.Forms.Label();
            this.lblTotE = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.GboxSelecaoPedido = new System.Windows.Forms.GroupBox();
            this.loeData = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.loePedido = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.loeLoja = new DevExpress.XtraEditors.LookUpEdit();
            this.BtnCancelaBuscaPedido = new DevExpress.XtraEditors.SimpleButton();
            this.BtnConfirmaBuscaPedido = new DevExpress.XtraEditors.SimpleButton();
            this.label16 = new System.Windows.Forms.Label();
            this.lblTotProd = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lblValIcm = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblValDesc = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblValor = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dgCritica = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Laboratorio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QuantFat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescPed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DescNot = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.INfErro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Dif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblLoja = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblNota = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDist = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.flXml = new System.Windows.Forms.OpenFileDialog();
            this.TxtChaveNfe = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ChbFiltarDescontoAbaixo = new DevExpress.XtraEditors.CheckEdit();
            this.ChbCotacao = new DevExpress.XtraEditors.CheckEdit();
            this.BtnVisualizaPedido = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.BtnBuscarPedido = new DevExpress.XtraEditors.SimpleButton();
            this.empresaNfBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.GboxSelecaoPedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loePedido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeLoja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCritica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtChaveNfe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChbFiltarDescontoAbaixo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChbCotacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblDifT);
            this.panel1.Controls.Add(this.lblTotE);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.GboxSelecaoPedido);
            this.panel1.Controls.Add(this.lblTotProd);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lblValIcm);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lblValDesc);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lblValor);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.dgCritica);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.lblLoja);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.lblEmissao);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.lblNota);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lblDist);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(3, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1059, 421);
            this.panel1.TabIndex = 3;
            // 
            // lblDifT
            // 
            this.lblDifT.AutoSize = true;
            this.lblDifT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifT.Location = new System.Drawing.Point(703, 371);
            this.lblDifT.Name = "lblDifT";
            this.lblDifT.Size = new System.Drawing.Size(0, 16);
            this.lblDifT.TabIndex = 31;
            // 
            // lblTotE
            // 
            this.lblTotE.AutoSize = true;
            this.lblTotE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotE.ForeColor = System.Drawing.Color.Blue;
            this.lblTotE.Location = new System.Drawing.Point(491, 371);
            this.lblTotE.Name = "lblTotE";
            this.lblTotE.Size = new System.Drawing.Size(0, 16);
            this.lblTotE.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(609, 371);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(94, 16);
            this.label19.TabIndex = 29;
            this.label19.Text = "Diferença total";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(388, 371);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(101, 16);
            this.label18.TabIndex = 28;
            this.label18.Text = "Total esperado";
            // 
            // GboxSelecaoPedido
            // 
            this.GboxSelecaoPedido.Controls.Add(this.loeData);
            this.GboxSelecaoPedido.Controls.Add(this.labelControl4);
            this.GboxSelecaoPedido.Controls.Add(this.loePedido);
            this.GboxSelecaoPedido.Controls.Add(this.labelControl3);
            this.GboxSelecaoPedido.Controls.Add(this.labelControl2);
            this.GboxSelecaoPedido.Controls.Add(this.loeLoja);
            this.GboxSelecaoPedido.Controls.Add(this.BtnCancelaBuscaPedido);
            this.GboxSelecaoPedido.Controls.Add(this.BtnConfirmaBuscaPedido);
            this.GboxSelecaoPedido.Controls.Add(this.label16);
            this.GboxSelecaoPedido.Location = new System.Drawing.Point(239, 128);
            this.GboxSelecaoPedido.Name = "GboxSelecaoPedido";
            this.GboxSelecaoPedido.Size = new System.Drawing.Size(422, 109);
            this.GboxSelecaoPedido.TabIndex = 26;
            this.GboxSelecaoPedido.TabStop = false;
            this.GboxSelecaoPedido.Visible = false;
            // 
            // loeData
            // 
            this.loeData.Location = new System.Drawing.Point(255, 44);
            this.loeData.Name = "loeData";
            this.loeData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeData.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Data", "Data")});
            this.loeData.Properties.DisplayMember = "Data";
            this.loeData.Properties.NullText = "";
            this.loeData.Size = new System.Drawing.Size(154, 20);
            this.loeData.TabIndex = 42;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(225, 47);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(27, 13);
            this.labelControl4.TabIndex = 41;
            this.labelControl4.Text = "Data:";
            this.labelControl4.ToolTip = "Chava da nota fiscal eletronica contendo 44 caractéres.";
            // 
            // loePedido
            // 
            this.loePedido.Location = new System.Drawing.Point(53, 44);
            this.loePedido.Name = "loePedido";
            this.loePedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loePedido.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NumPedido", "N° Pedido")});
            this.loePedido.Properties.DisplayMember = "NumPedido";
            this.loePedido.Properties.NullText = "";
            this.loePedido.Size = new System.Drawing.Size(154, 20);
            this.loePedido.TabIndex = 40;
            this.loePedido.EditValueChanged += new System.EventHandler(this.loePedido_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(11, 47);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(36, 13);
            this.labelControl3.TabIndex = 39;
            this.labelControl3.Text = "Pedido:";
            this.labelControl3.ToolTip = "Chava da nota fiscal eletronica contendo 44 caractéres.";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(23, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(24, 13);
            this.labelControl2.TabIndex = 38;
            this.labelControl2.Text = "Loja:";
            this.labelControl2.ToolTip = "Chava da nota fiscal eletronica contendo 44 caractéres.";
            // 
            // loeLoja
            // 
            this.loeLoja.Location = new System.Drawing.Point(53, 13);
            this.loeLoja.Name = "loeLoja";
            this.loeLoja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.loeLoja.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código", 70, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RazaoSocial", "Loja", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.loeLoja.Properties.DataSource = this.empresaNfBindingSource;
            this.loeLoja.Properties.DisplayMember = "RazaoSocial";
            this.loeLoja.Properties.NullText = "";
            this.loeLoja.Properties.ValueMember = "CodEmpresa";
            this.loeLoja.Size = new System.Drawing.Size(356, 20);
            this.loeLoja.TabIndex = 37;
            this.loeLoja.EditValueChanged += new System.EventHandler(this.loeLoja_EditValueChanged);
            // 
            // BtnCancelaBuscaPedido
            // 
            this.BtnCancelaBuscaPedido.ImageOptions.Image = Resources.find_16x16;
            this.BtnCancelaBuscaPedido.Location = new System.Drawing.Point(255, 78);
            this.BtnCancelaBuscaPedido.Name = "BtnCancelaBuscaPedido";
            this.BtnCancelaBuscaPedido.Size = new System.Drawing.Size(75, 23);
            this.BtnCancelaBuscaPedido.TabIndex = 36;
            this.BtnCancelaBuscaPedido.Text = "Cancelar";
            this.BtnCancelaBuscaPedido.Click += new System.EventHandler(this.BtnCancelaBuscaPedido_Click);
            // 
            // BtnConfirmaBuscaPedido
            // 
            this.BtnConfirmaBuscaPedido.ImageOptions.Image = Resources.apply_16x16;
            this.BtnConfirmaBuscaPedido.Location = new System.Drawing.Point(334, 78);
            this.BtnConfirmaBuscaPedido.Name = "BtnConfirmaBuscaPedido";
            this.BtnConfirmaBuscaPedido.Size = new System.Drawing.Size(75, 23);
            this.BtnConfirmaBuscaPedido.TabIndex = 35;
            this.BtnConfirmaBuscaPedido.Text = "Confirmar";
            this.BtnConfirmaBuscaPedido.Click += new System.EventHandler(this.BtnConfirmaBuscaPedido_Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(177, 47);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "Data";
            // 
            // lblTotProd
            // 
            this.lblTotProd.AutoSize = true;
            this.lblTotProd.ForeColor = System.Drawing.Color.Blue;
            this.lblTotProd.Location = new System.Drawing.Point(722, 69);
            this.lblTotProd.Name = "lblTotProd";
            this.lblTotProd.Size = new System.Drawing.Size(13, 13);
            this.lblTotProd.TabIndex = 24;
            this.lblTotProd.Text = "a";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(664, 69);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(52, 13);
            this.label17.TabIndex = 23;
            this.label17.Text = "Tot. Prod";
            // 
            // lblValIcm
            // 
            this.lblValIcm.AutoSize = true;
            this.lblValIcm.ForeColor = System.Drawing.Color.Blue;
            this.lblValIcm.Location = new System.Drawing.Point(420, 69);
            this.lblValIcm.Name = "lblValIcm";
            this.lblValIcm.Size = new System.Drawing.Size(13, 13);
            this.lblValIcm.TabIndex = 22;
            this.lblValIcm.Text = "a";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(362, 69);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(53, 13);
            this.label15.TabIndex = 21;
            this.label15.Text = "Val. ICMS";
            // 
            // lblValDesc
            // 
            this.lblValDesc.AutoSize = true;
            this.lblValDesc.ForeColor = System.Drawing.Color.Blue;
            this.lblValDesc.Location = new System.Drawing.Point(80, 69);
            this.lblValDesc.Name = "lblValDesc";
            this.lblValDesc.Size = new System.Drawing.Size(13, 13);
            this.lblValDesc.TabIndex = 20;
            this.lblValDesc.Text = "a";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 13);
            this.label13.TabIndex = 19;
            this.label13.Text = "Val. Desc";
            // 
            // lblValor
            // 
            this.lblValor.AutoSize = true;
            this.lblValor.ForeColor = System.Drawing.Color.Blue;
            this.lblValor.Location = new System.Drawing.Point(722, 41);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(13, 13);
            this.lblValor.TabIndex = 18;
            this.lblValor.Text = "a";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(664, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 13);
            this.label11.TabIndex = 17;
            this.label11.Text = "Val. Total";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(9, 388);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(116, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Produto não foi pedido";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Orange;
            this.label9.Location = new System.Drawing.Point(9, 361);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(242, 13);
            this.label9.TabIndex = 15;
            this.label9.Text = "Diferença entre quantidade do retorno e da nota";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(9, 339);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(134, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Diferença entre descontos";
            // 
            // dgCritica
            // 
            this.dgCritica.AllowUserToAddRows = false;
            this.dgCritica.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgCritica.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCritica.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCritica.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Descricao,
            this.Laboratorio,
            this.QuantPed,
            this.QuantFat,
            this.DescPed,
            this.DescNot,
            this.INfErro,
            this.Dif});
            this.dgCritica.Location = new System.Drawing.Point(3, 100);
            this.dgCritica.Name = "dgCritica";
            this.dgCritica.Size = new System.Drawing.Size(1053, 236);
            this.dgCritica.TabIndex = 13;
            this.dgCritica.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgCritica_CellFormatting);
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "CodProduto";
            this.Codigo.HeaderText = "CÓDIGO";
            this.Codigo.Name = "Codigo";
            this.Codigo.ReadOnly = true;
            this.Codigo.Width = 70;
            // 
            // Descricao
            // 
            this.Descricao.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Descricao.DataPropertyName = "DescricaoProduto";
            this.Descricao.HeaderText = "DESCRIÇÃO";
            this.Descricao.Name = "Descricao";
            this.Descricao.ReadOnly = true;
            // 
            // Laboratorio
            // 
            this.Laboratorio.HeaderText = "LABORATORIO";
            this.Laboratorio.Name = "Laboratorio";
            this.Laboratorio.ReadOnly = true;
            // 
            // QuantPed
            // 
            this.QuantPed.DataPropertyName = "QuantPedido";
            this.QuantPed.HeaderText = "QTDE. PEDIDO";
            this.QuantPed.Name = "QuantPed";
            this.QuantPed.ReadOnly = true;
            // 
            // QuantFat
            // 
            this.QuantFat.DataPropertyName = "Quantidade";
            this.QuantFat.HeaderText = "QTDE. FAT.";
            this.QuantFat.Name = "QuantFat";
            this.QuantFat.ReadOnly = true;
            this.QuantFat.Width = 80;
            // 
            // DescPed
            // 
            this.DescPed.DataPropertyName = "ValorProd";
            this.DescPed.HeaderText = "DESC. PED.";
            this.DescPed.Name = "DescPed";
            this.DescPed.ReadOnly = true;
            this.DescPed.Width = 80;
            // 
            // DescNot
            // 
            this.DescNot.DataPropertyName = "ValorDesconto";
            this.DescNot.HeaderText = "DESC. NOT.";
            this.DescNot.Name = "DescNot";
            this.DescNot.ReadOnly = true;
            this.DescNot.Width = 80;
            // 
            // INfErro
            // 
            this.INfErro.DataPropertyName = "SeqItem";
            this.INfErro.HeaderText = "";
            this.INfErro.Name = "INfErro";
            this.INfErro.ReadOnly = true;
            this.INfErro.Visible = false;
            this.INfErro.Width = 5;
            // 
            // Dif
            // 
            this.Dif.DataPropertyName = "ValorOutro";
            this.Dif.HeaderText = "DIFERENÇA";
            this.Dif.Name = "Dif";
            this.Dif.ReadOnly = true;
            this.Dif.Width = 70;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(420, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 13);
            this.label3.TabIndex = 12;
            this.label3.Text = "a";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(360, 41);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(54, 13);
            this.label7.TabIndex = 11;
            this.label7.Text = "Nº Pedido";
            // 
            // lblLoja
            // 
            this.lblLoja.AutoSize = true;
            this.lblLoja.ForeColor = System.Drawing.Color.Blue;
            this.lblLoja.Location = new System.Drawing.Point(80, 41);
            this.lblLoja.Name = "lblLoja";
            this.lblLoja.Size = new System.Drawing.Size(13, 13);
            this.lblLoja.TabIndex = 10;
            this.lblLoja.Text = "a";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(47, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(27, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Loja";
            // 
            // lblEmissao
            // 
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.ForeColor = System.Drawing.Color.Blue;
            this.lblEmissao.Location = new System.Drawing.Point(722, 11);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(13, 13);
            this.lblEmissao.TabIndex = 8;
            this.lblEmissao.Text = "a";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(671, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Emissão";
            // 
            // lblNota
            // 
            this.lblNota.AutoSize = true;
            this.lblNota.ForeColor = System.Drawing.Color.Blue;
            this.lblNota.Location = new System.Drawing.Point(420, 11);
            this.lblNota.Name = "lblNota";
            this.lblNota.Size = new System.Drawing.Size(13, 13);
            this.lblNota.TabIndex = 6;
            this.lblNota.Text = "a";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(370, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Nº Nota";
            // 
            // lblDist
            // 
            this.lblDist.AutoSize = true;
            this.lblDist.ForeColor = System.Drawing.Color.Blue;
            this.lblDist.Location = new System.Drawing.Point(80, 11);
            this.lblDist.Name = "lblDist";
            this.lblDist.Size = new System.Drawing.Size(13, 13);
            this.lblDist.TabIndex = 4;
            this.lblDist.Text = "a";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Distribuidora";
            // 
            // flXml
            // 
            this.flXml.FileName = "*.xml";
            this.flXml.Filter = "xml|*.xml";
            // 
            // TxtChaveNfe
            // 
            this.TxtChaveNfe.Location = new System.Drawing.Point(101, 18);
            this.TxtChaveNfe.Name = "TxtChaveNfe";
            this.TxtChaveNfe.Properties.ReadOnly = true;
            this.TxtChaveNfe.Size = new System.Drawing.Size(348, 20);
            this.TxtChaveNfe.TabIndex = 33;
            this.TxtChaveNfe.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxtChaveNfe_KeyPress);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 21);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(83, 13);
            this.labelControl1.TabIndex = 35;
            this.labelControl1.Text = "Informe a DANFE";
            this.labelControl1.ToolTip = "Chava da nota fiscal eletronica contendo 44 caractéres.";
            // 
            // ChbFiltarDescontoAbaixo
            // 
            this.ChbFiltarDescontoAbaixo.Location = new System.Drawing.Point(536, 19);
            this.ChbFiltarDescontoAbaixo.Name = "ChbFiltarDescontoAbaixo";
            this.ChbFiltarDescontoAbaixo.Properties.Caption = "Filtra desconto abaixo";
            this.ChbFiltarDescontoAbaixo.Size = new System.Drawing.Size(128, 19);
            this.ChbFiltarDescontoAbaixo.TabIndex = 36;
            this.ChbFiltarDescontoAbaixo.CheckedChanged += new System.EventHandler(this.ChbFiltarDescontoAbaixo_CheckedChanged);
            // 
            // ChbCotacao
            // 
            this.ChbCotacao.Location = new System.Drawing.Point(670, 19);
            this.ChbCotacao.Name = "ChbCotacao";
            this.ChbCotacao.Properties.Caption = "Cotação";
            this.ChbCotacao.Size = new System.Drawing.Size(66, 19);
            this.ChbCotacao.TabIndex = 37;
            // 
            // BtnVisualizaPedido
            // 
            this.BtnVisualizaPedido.ImageOptions.Image = Resources.listbox_16x16;
            this.BtnVisualizaPedido.Location = new System.Drawing.Point(823, 16);
            this.BtnVisualizaPedido.Name = "BtnVisualizaPedido";
            this.BtnVisualizaPedido.Size = new System.Drawing.Size(85, 23);
            this.BtnVisualizaPedido.TabIndex = 36;
            this.BtnVisualizaPedido.Text = "Vis. Pedido";
            this.BtnVisualizaPedido.ToolTip = "Visualiza o pedido atual.";
            this.BtnVisualizaPedido.Click += new System.EventHandler(this.BtnVisualizaPedido_Click);
            // 
            // BtnBuscar
            // 
            this.BtnBuscar.ImageOptions.Image = Resources.find_16x16;
            this.BtnBuscar.Location = new System.Drawing.Point(742, 16);
            this.BtnBuscar.Name = "BtnBuscar";
            this.BtnBuscar.Size = new System.Drawing.Size(75, 23);
            this.BtnBuscar.TabIndex = 35;
            this.BtnBuscar.Text = "Buscar";
            this.BtnBuscar.Click += new System.EventHandler(this.BtnBuscar_Click);
            // 
            // BtnBuscarPedido
            // 
            this.BtnBuscarPedido.ImageOptions.Image = Resources.apply_16x16;
            this.BtnBuscarPedido.Location = new System.Drawing.Point(455, 16);
            this.BtnBuscarPedido.Name = "BtnBuscarPedido";
            this.BtnBuscarPedido.Size = new System.Drawing.Size(75, 23);
            this.BtnBuscarPedido.TabIndex = 34;
            this.BtnBuscarPedido.Text = "Confirmar";
            this.BtnBuscarPedido.Click += new System.EventHandler(this.BtnBuscarPedido_Click);
            // 
            // empresaNfBindingSource
            // 
            this.empresaNfBindingSource.DataSource = typeof(EmpresaNf);
            // 
            // FrmCritica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1074, 485);
            this.Controls.Add(this.BtnVisualizaPedido);
            this.Controls.Add(this.BtnBuscar);
            this.Controls.Add(this.ChbCotacao);
            this.Controls.Add(this.ChbFiltarDescontoAbaixo);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.BtnBuscarPedido);
            this.Controls.Add(this.TxtChaveNfe);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmCritica";
            this.Text = "Crítica Pedido Compra";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmCritica_FormClosing);
            this.Load += new System.EventHandler(this.FrmCritica_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.GboxSelecaoPedido.ResumeLayout(false);
            this.GboxSelecaoPedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loeData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loePedido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loeLoja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgCritica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtChaveNfe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChbFiltarDescontoAbaixo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChbCotacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.empresaNfBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Its rows are bound to NfEntradaItens objects, taken from _itensNota or from a filtered
        /// copy of it.
        /// </summary>
        private System.Windows.Forms.DataGridView dgCritica;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblLoja;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblEmissao;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblNota;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblDist;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lblTotProd;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lblValIcm;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblValDesc;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox GboxSelecaoPedido;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.OpenFileDialog flXml;
        private System.Windows.Forms.Label lblDifT;
        private System.Windows.Forms.Label lblTotE;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        /// <summary>
        /// Holds the invoice key, which the key constructor can set. Pressing Enter here runs the
        /// check.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit TxtChaveNfe;
        private DevExpress.XtraEditors.SimpleButton BtnBuscarPedido;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CheckEdit ChbFiltarDescontoAbaixo;
        /// <summary>
        /// When checked, BuscarPedido computes the expected total as quantity times Desconto
        /// instead of price less the discount.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit ChbCotacao;
        private DevExpress.XtraEditors.SimpleButton BtnBuscar;
        private DevExpress.XtraEditors.SimpleButton BtnVisualizaPedido;
        private DevExpress.XtraEditors.SimpleButton BtnConfirmaBuscaPedido;
        private DevExpress.XtraEditors.SimpleButton BtnCancelaBuscaPedido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LookUpEdit loeLoja;
        private DevExpress.XtraEditors.LookUpEdit loePedido;
        private DevExpress.XtraEditors.LookUpEdit loeData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Laboratorio;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuantPed;
        private System.Windows.Forms.DataGridViewTextBoxColumn QuantFat;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescPed;
        private System.Windows.Forms.DataGridViewTextBoxColumn DescNot;
        /// <summary>
        /// Hidden column bound to SeqItem. It exists only so that PintarLinhas can read each row's
        /// code.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn INfErro;
        private System.Windows.Forms.DataGridViewTextBoxColumn Dif;
        /// <summary>
        /// The designer types it as EmpresaNf, and CarregarLoja replaces its data with the
        /// invoice's company.
        /// </summary>
        private System.Windows.Forms.BindingSource empresaNfBindingSource;
    }
}
