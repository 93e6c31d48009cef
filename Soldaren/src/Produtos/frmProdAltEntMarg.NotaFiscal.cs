/*
 * Loads an incoming invoice by its access key, checks each of its items against the linked
 * purchase order, and shows the result in the price grid. It also turns selected grid rows into
 * return-invoice items for the invoice form. Entering a key fills the shared fields nfe and
 * ItensNota, picks the price zone, and runs both checks before binding the grid. PreencherCritica
 * reads ItensNota, so it needs that load to come first. Return generation reloads nfe per row, and
 * the invoice-form text is built from whichever nfe the last row left behind.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DalviZa.Db;
using DalviZa.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Geral = EvveTia.Classes.Geral.Geral;
using Balcao.Notas;
using EvveTia.Classes.Config;
using SelroVia._FormsNotas;
using SelroVia._ClassesUtil;

namespace Soldaren.Produtos
{
	public partial class frmProdAltEntMarg : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Builds one return item per selected grid row, all from a single invoice, and hands the
        /// list to the invoice form. Tax figures are prorated from the original invoice line by the
        /// ratio of returned quantity to invoiced quantity.
        /// </summary>
        private void GerarNfe()
        {
            List<NFSaidaItens> notaItens = new List<NFSaidaItens>();
            NfEntradaItens itemNota = new NfEntradaItens();
            List<DataRowView> LinhasSelecionadas = new List<DataRowView>();
            List<string> NfeSelecionada = new List<string>();

            // Distinct access keys are collected to enforce the one-invoice rule below. Every
            // selected row is kept, even when several rows share a key.
            foreach (int linha in dgv.GetSelectedRows())
            {
                DataRowView row = dgv.GetRow(linha) as DataRowView;
                if (row == null)
                    continue;

                if (!NfeSelecionada.Contains(Convert.ToString(row["ChaveNFE"])))
                {
                    NfeSelecionada.Add(Convert.ToString(row["ChaveNFE"]));
                }
                LinhasSelecionadas.Add(row);
            }

            if (NfeSelecionada.Count == 0)
            {
                Mbox.Show("Selecione algum item para devolver!");
                return;
            }
            else if (NfeSelecionada.Count > 1)
            {
                Mbox.Show("So e possivel devolver uma nota por vez!");
                return;
            }
            // Running sequence number shared by SeqItem and IdItem, so the items come out numbered
            // 1, 2, 3 in selection order.
            int item = 0;
            List<ProdNCM> ListNcm = ProdNCM.Buscar();

            foreach (DataRowView row in LinhasSelecionadas)
            {
                // Every row has the same key at this point, so each pass reloads the same invoice.
                // These loads also overwrite the form's shared nfe and ItensNota fields.
                nfe = NfEntradaCab.GetFindNFe(Convert.ToString(row["ChaveNFE"]));
                ItensNota = NfEntradaItens.GetItensNfe(nfe.NumLanc, nfe.CodEmpresa);
                EvveTia.Classes.Geral.Pessoa fornecedor = EvveTia.Classes.Geral.Pessoa.Buscar(nfe.CodPessoa);
                // Points both global store settings at the invoice's company, so later lookups in
                // this session use that store.
                EvveTia.Classes.Geral.Geral.NumeroLoja = nfe.CodEmpresa;
                Balcao.Geral.Loja = nfe.CodEmpresa;
                ProdutoGeral pg = ProdutoGeral.Buscar(nfe.CodEmpresa, Convert.ToInt64(row["CodProduto"]));
                EmpresaNf emp = EmpresaNf.GetFindEmpresa(Convert.ToInt32(row["CodEmpresa"]));
                itemNota = ItensNota.Find(i=> i.CodProduto == pg.BProduto.CodProduto);
                itemNota.Quantidade = Convert.ToInt32(row["Quantidade"]);

                // Prorates the line total by returned quantity: TotalItem 100, QtdComer 10,
                // Quantidade 3 gives 100 / 10 * 3 = 30.
                float PreTotal = Extension.RoundFloat(itemNota.TotalItem / itemNota.QtdComer * itemNota.Quantidade, 2);
                // Unit price is the prorated total divided by the returned quantity. A quantity of
                // zero in the row gives an infinite unit price.
                float PreUnit = Extension.RoundFloat(PreTotal / itemNota.Quantidade, 2);
                float BaseIcms = 0;
                float ValorIcms = 0;

                if (itemNota.AliquotaIcms == 0)
                {
                    ValorIcms = 0;
                    BaseIcms = 0;
                }
                else
                {
                    // CST 20 with no stored reduction: the percentage is derived from the
                    // invoice's own base. For example, ValorBCIcms 60 on ValorProd 100 gives (0.6
                    // - 1) * 100 * -1 = 40. The result is written back onto itemNota and carried
                    // into the new item.
                    if (itemNota.CST == "20" && itemNota.PercRedBCIcms == 0)
                    {
                        itemNota.PercRedBCIcms = Extension.RoundFloat((itemNota.ValorBCIcms / itemNota.ValorProd - 1) * 100 * -1, 2);
                    }

                    if (itemNota.PercRedBCIcms == 0)
                    {
                        BaseIcms = PreTotal;
                        ValorIcms = Extension.RoundFloat(PreTotal * (itemNota.AliquotaIcms / 100), 2);
                    }
                    else
                    {
                        // With a 40% reduction and PreTotal 30, the base is 30 - 12 = 18. At an
                        // 18% rate, that gives 3.24 of ICMS.
                        BaseIcms = Extension.RoundFloat(PreTotal - PreTotal * (itemNota.PercRedBCIcms / 100), 2);
                        ValorIcms = Extension.RoundFloat(BaseIcms * (itemNota.AliquotaIcms / 100), 2);
                    }
                }
                item++;
                // CFOP depends on whether the issuing company and the supplier are in the same
                // state. Companies with RegimeTrib 1 always get CST 900. PIS and COFINS are taxed
                // at 1.65% and 7.6% on the prorated total, with CST 01, only when the line's
                // PisCofins flag is "S"; otherwise the rates are zero and CST is 04.
                NFSaidaItens nsitem = new NFSaidaItens
                {
                    SeqItem = item,
                    IdItem = item,
                    AliquotaIcms = itemNota.AliquotaIcms,
                    AliquotaIcmsSubstTrib = 0,
                    CFOP = emp.UF == fornecedor.UF ? "5202" : "6202",
                    ChaveNFE = string.Empty,
                    CodEmpresa = 0,
                    CodProduto = itemNota.CodProduto,
                    CodBarra = itemNota.CodBarra,
                    CodNCM = itemNota.CodNCM,
                    CEST = itemNota.CEST,
                    CofinsAliquota = itemNota.PisCofins == "S" ? 7.60f : 0.00f,
                    CofinsBaseCalculo = itemNota.PisCofins == "S" ? PreTotal : 0.00f,
                    CofinsCST = itemNota.PisCofins == "S" ? "01" : "04",
                    CofinsValor = itemNota.PisCofins == "S" ? Extension.RoundFloat(PreTotal * 0.076f, 2) : 0.00f,
                    CST = emp.RegimeTrib == 1 ? "900" :itemNota.CST,
                    DescricaoProduto = itemNota.DescricaoProduto,
                    DescrProdFornec = itemNota.DescricaoProduto,
                    IpiAliquota = 0.00f,
                    IpiBaseCalculo = 0.00f,
                    IpiCST = "0",
                    IpiValor = 0.00f,
                    NumLanc = 0,
                    NumNF = "0",
                    PercRedBCIcms = itemNota.PercRedBCIcms,
                    PisAliquota = itemNota.PisCofins == "S" ? 1.65f : 0.00f,
                    PisBaseCalculo = itemNota.PisCofins == "S" ? PreTotal : 0.00f,
                    PisCST = itemNota.PisCofins == "S" ? "01" : "04",
                    PisValor = itemNota.PisCofins == "S" ? Extension.RoundFloat(PreTotal * 0.0165f, 2) : 0.00f,
                    Quantidade = itemNota.Quantidade,
                    TotalItem = PreTotal,
                    ValorProd = PreTotal,
                    ValorBCIcms = BaseIcms,
                    ValorBCSubstTrib = 0,
                    ValorDesconto = 0,
                    ValorIcms = ValorIcms,
                    ValorIcmsSubstTrib = 0,
                    ValorOutro = 0,
                    UniComer = itemNota.UniComer,
                    ValorUnitario = PreUnit
                };

                // These overwrite the initializer's ST, added-value, product, ICMS base and ICMS
                // figures with the original line's amounts, prorated by the same quantity ratio as
                // PreTotal.
                nsitem.ValorBCSubstTrib = Extension.RoundFloat(itemNota.ValorBCSubstTrib / itemNota.QtdComer * itemNota.Quantidade, 2);
                nsitem.ValorIcmsSubstTrib = Extension.RoundFloat(itemNota.ValorIcmsSubstTrib / itemNota.QtdComer * itemNota.Quantidade, 2);
                nsitem.AliquotaIcmsSubstTrib = itemNota.AliquotaIcmsSubstTrib;
                nsitem.ValorAcrescimo = Extension.RoundFloat(itemNota.ValorAcrescimo / itemNota.QtdComer * itemNota.Quantidade, 2);
                nsitem.ValorProd = Extension.RoundFloat(itemNota.ValorProd / itemNota.QtdComer * itemNota.Quantidade, 2);
                nsitem.ValorBCIcms = Extension.RoundFloat(itemNota.ValorBCIcms / itemNota.QtdComer * itemNota.Quantidade, 2);
                nsitem.ValorIcms = Extension.RoundFloat(itemNota.ValorIcms / itemNota.QtdComer * itemNota.Quantidade, 2);

                // The barcode is trimmed and converted to a number before validation, and is
                // cleared when validation fails.
                if (!Extension.ValidadeCodeEan(nsitem.CodBarra.Trim().ToInt64().ToString()))
                {
                    nsitem.CodBarra = string.Empty;
                }

                // An NCM code that is not in the registered NCM list is replaced by a fixed
                // default. A blank CEST gets a fixed default too.
                if (ListNcm.FindIndex(l=> l.CodNCM == nsitem.CodNCM) == -1)
                {
                    nsitem.CodNCM = "30049019";
                }
                
                if (string.IsNullOrEmpty(nsitem.CEST))
                {
                    nsitem.CEST = "1300100";
                }

                notaItens.Add(nsitem);
            }

            // A null _instancia means no invoice form is open yet. It is then created as an MDI
            // child of this form's parent; otherwise the open one is brought forward. Both paths
            // set the same observation text, reference key and items.
            if (frmNFe._instancia == null)
            {
                frmNFe.Instancia.MdiParent = MdiParent;
                frmNFe.Instancia.Show();
                frmNFe.Instancia.txtObservacoes.Text = "DEVOLUCAO REFERENTE A NOTA FISCAL: " + nfe.NumNF + " - CHAVE NFe: " + nfe.ChaveNFE;
                frmNFe.Instancia.txtDevDocRef.Text = nfe.ChaveNFE;
                frmNFe.Instancia.SetarItensNota(4,notaItens);
            }
            else
            {
                frmNFe.Instancia.BringToFront();
                frmNFe.Instancia.txtObservacoes.Text = "DEVOLUCAO REFERENTE A NOTA FISCAL: " + nfe.NumNF + " - CHAVE NFe: " + nfe.ChaveNFE;
                frmNFe.Instancia.txtDevDocRef.Text = nfe.ChaveNFE;
                frmNFe.Instancia.SetarItensNota(4, notaItens);
            }
        }

        /// <summary>
        /// Sets each row's TipoDiv by comparing invoice items with the order data. Checks run in
        /// sequence and later ones overwrite earlier ones, so the priority is 3 (nothing ordered),
        /// then 1 (price off), then 2 (quantity differs), with 0 meaning no divergence.
        /// </summary>
        private void PreencherCritica(ref DataTable Source)
        {
            foreach (DataRow dr in Source.Rows)
            {
                int TipoDiv = 0;

                // Matches on product, access key and company together. Rows with no matching item
                // keep their values untouched.
                NfEntradaItens item = ItensNota.Find(i => i.CodProduto == Convert.ToInt64(dr["CodProduto"])
                && i.ChaveNFE == Convert.ToString(dr["ChaveNFE"]) && i.CodEmpresa == Convert.ToInt32(dr["CodEmpresa"]));

                if (item == null)
                    continue;

                // When the invoice item has no positive value, the row's compared value becomes
                // CustoNF and the item's value becomes its promotional price. The change is made
                // on the shared ItensNota entry itself.
                if (item.ValorProd <= 0)
                {
                    dr["PercDesconto"] = dr["CustoNF"];
                    item.ValorProd = item.PrecoPromocao;
                }

                item.ValorDesconto = Convert.ToSingle(dr["PercDesconto"]);

                if (item.QuantPedido != item.Quantidade)
                {
                    TipoDiv = 2;
                }

                // Prices count as equal within plus or minus 0.05: a value of 10.00 against 10.04
                // passes, but against 10.06 it is flagged as 1.
                if (!(item.ValorProd >= item.ValorDesconto - 0.05 & item.ValorProd <= item.ValorDesconto + 0.05))
                {
                    TipoDiv = 1;
                }

                // A zero ordered quantity also differs from any non-zero invoiced quantity, and
                // this check overrides both earlier flags.
                if (item.QuantPedido == 0)
                {
                    TipoDiv = 3;
                }

                dr["NomeForn"] = item.NomePessoa;
                dr["NumNF"] = item.NumNF;
                dr["DescPedido"] = item.ValorProd;
                dr["QtdPedido"] = item.QuantPedido;
                dr["TipoDiv"] = TipoDiv;
            }
        }

        /// <summary>
        /// The text always comes from dgv's focused row. It lists the cost parts in currency
        /// format: unit price times commercial quantity, minus discount, plus added value, ST and
        /// IPI, over the fraction quantity shown without decimals.
        /// </summary>
        private string RetornaToolTipPrecoCusto()
        {
            DataRowView row = dgv.GetRow(dgv.FocusedRowHandle) as DataRowView;
            if (row == null) return string.Empty;
            return " -=Composição do preço de custo=- " + Environment.NewLine +
                   " ------------------------------------------ " + Environment.NewLine +
                   string.Format(" Valor total do(s) iten(s) = {0:C} {1} ", (Extension.ToDecimal(row["ValorUnitComer"]) * Extension.ToDecimal(row["QtdComer"])), Environment.NewLine) +
                   string.Format("-Desconto = {0:C} {1} ", Extension.ToDecimal(row["ValorDesconto"]), Environment.NewLine) +
                   string.Format("+Valor Acrescimo = {0:C} {1} ", Extension.ToDecimal(row["ValorAcrescimo"]), Environment.NewLine) +
                   string.Format("+Valor Sub. Trib. = {0:C} {1} ", Extension.ToDecimal(row["ValorIcmsSubstTrib"]), Environment.NewLine) +
                   string.Format("+Valor IPI. = {0:C} {1} ", Extension.ToDecimal(row["IpiValor"]), Environment.NewLine) +
                   string.Format("/Quantidade Total da Fração. = {0:F0} {1} ", row["Quantidade"], Environment.NewLine);
        }

        /// <summary>
        /// Shows the cost breakdown only over PrecoCusto cells of dgc, and only when no other
        /// tooltip has been set. The id includes the hovered row handle, so each cell gets its own
        /// tooltip.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
            if (e.Info == null && e.SelectedControl == dgc)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = dgc.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
                if (info.InRowCell)
                {
                    if (info.Column.FieldName == "PrecoCusto")
                    {
                        string id = info.RowHandle.ToString() + " - " + info.Column?.ToString();
                        e.Info = new ToolTipControlInfo(id, RetornaToolTipPrecoCusto());
                    }
                }
            }
        }
       
        /// <summary>
        /// Opens the invoice search modally and reads the focused row after it closes. A chosen
        /// invoice is stored in Tag, and then loaded by simulating Return in the key field.
        /// </summary>
        private void txtChaveNFe_ButtonCustomClick(object sender, EventArgs e)
		{
			try
			{
                SelroVia._FormsNotas.frmPesquisaNFEntrada frm = new SelroVia._FormsNotas.frmPesquisaNFEntrada(Balcao.Geral.AcessoADM);
                frm.ShowDialog();

                var NFe = frm.dgvNotas.GetRow(frm.dgvNotas.FocusedRowHandle) as NfEntradaCab;
                if (NFe != null)
                {
                    txtChaveNFe.Tag = NFe;
                    txtChaveNFe.Text = NFe.ChaveNFE;
                    txtChaveNFe_KeyPress(txtChaveNFe, new KeyPressEventArgs(Convert.ToChar(Keys.Return)));
                }

                frm.Dispose();
			}
			catch (Exception ex)
			{
                Mbox.Show("Rotina txtChaveNFe_ButtonCustomClick - Descrição Erro " + ex.Message, MboxBtn.OK, MboxImg.Erro);
			}
		}

        /// <summary>
        /// Loads the invoice for the key typed in the field, but only on Return. Both item lists
        /// are cleared first, so data from a previously loaded invoice is never mixed in.
        /// </summary>
        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar != Convert.ToChar(Keys.Return))
					return;

                ItensPed = new List<ProdSugestao>();
                ItensNota = new List<NfEntradaItens>();

                nfe = NfEntradaCab.GetFindNFe(txtChaveNFe.Text);
                string[] FornDestaque;
                DataTable Source = ProdutoBase.GetAltPrecosEntNF(nfe.CodEmpresa, txtChaveNFe.Text, out FornDestaque);
                ItensNota = NfEntradaItens.GetItensNfe(nfe.NumLanc, nfe.CodEmpresa);

                // Invoices with status "A" go through the generic order search. Any other status
                // looks up the order linked to this exact invoice and company entry in
                // NfEntradaPedido.
                if (nfe.Status == "A")
                {
                    BuscarPedido();
                }
                else
                {
                    var cmdPedido = DbHelper.CriarComando("SELECT NumPedido FROM DETNEW..NfEntradaPedido where CodEmpresa =" + nfe.CodEmpresa + " AND ChaveNfe=@ChaveNfe and NumLanc =" + nfe.NumLanc, 120, CommandType.Text);
                    IDbDataParameter parChave = cmdPedido.CreateParameter();
                    parChave.ParameterName = "@ChaveNfe";
                    parChave.Value = nfe.ChaveNFE ?? string.Empty;
                    cmdPedido.Parameters.Add(parChave);
                    BuscarPedidoNota(Convert.ToInt32(new DbHelper().ExecuteScalar(cmdPedido, false)));
                }

                // Company and price zone are kept in fields for use elsewhere on the form. The
                // zone comes from the company's CodZona.
                _codEmpresa = nfe.CodEmpresa;
                ZonaPreco zonaPreco = ZonaPreco.BuscaZonaById(EmpresaNf.GetFindEmpresa(_codEmpresa).CodZona);

                _zonaPreco = zonaPreco;

                dgv.ViewCaption = string.Format("Lista de preços. NFe: {0} Valor: {1} Zona de Preço: {2} | {3}",
                    nfe.NumNF, nfe.TotalNF, zonaPreco.CodZona, zonaPreco.Descricao);

                // FazerCritica runs before PreencherCritica, and the grid is bound only after the
                // rows are fully filled, so the divergence columns are populated when first shown.
                FazerCritica();
                PreencherCritica(ref Source);

				dgc.DataSource = Source;
				dgv.BestFitColumns();
                dgv.ClearGrouping();
				colNome.Visible = false;
			}
			catch (Exception ex)
			{
                // Any failure in the load is logged with the form and method names, and the user
                // only sees a generic message.
                Log.GerarLog(ex, "frmProdAltEntMarg", "txtChaveNFe_KeyPress");
                Mbox.Show("Não foi possível carregar a nota fiscal.");
			}
		}

        /// <summary>
        /// Only reveals the extra zone selector and its label. Nothing is loaded here.
        /// </summary>
        private void btnMaisZonas_Click(object sender, EventArgs e)
        {
            cmbMaisZonas.Visible = true;
            lblZonas.Visible = true;
        }

        /// <summary>
        /// Standard designer disposal: the components container is released only on an explicit
        /// dispose, then the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
