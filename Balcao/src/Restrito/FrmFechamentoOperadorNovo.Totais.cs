/*
 * Computes and shows the operator's cash-closing totals, saves the operator-entered values for the
 * chosen date, and reloads saved values. It also fills the operator list and handles several grid
 * and button events. CalcularTotais reads two sources: the closing entries returned by
 * GetCamposFechamentoCaixa (system Total and operator Valor per Codigo) and the _movTemp movement
 * list (Tipo 1 counted as entries, Tipo 0 as exits). It writes the results into form fields and
 * label texts. GravaFechamento and SetarValorFechamento both key Historico..FechaCaixa by store,
 * operator and the date in barItemDataFechamento, so that date has to be set before either is
 * called.
 */
#region

using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Caixa;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DalviZa.Db;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using ComboBox = System.Windows.Forms.ComboBox;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

#endregion

namespace Balcao.Restrito
{
    public partial class FrmFechamentoOperadorNovo : DevExpress.XtraEditors.XtraForm
    {

        #region Métodos

        /// <summary>
        /// Rebuilds every total from the closing entries and _movTemp, then writes each total into
        /// its label. It keeps no running state, so it can be called again after any edit.
        /// </summary>
        private void CalcularTotais()
        {
            #region Variavies

            // Resetting first means a total whose source is empty shows 0 instead of the value
            // from the previous call.
            totalDinheiro = 0;
            totalEntradaAvista = 0;
            totalEntradaAprazo = 0;
            totalEntrada = 0;
            totalSistema = 0;
            totalOperador = 0;
            diferenca = 0;
            totalSangria = 0;
            totalSaida = 0;
            totalSaidaAvista = 0;
            totalSaidaAprazo = 0;
            totalDesconto = 0;
            totalCheque = 0;
            totalRecebimentoConvenio = 0;
            totalRecebimentoConvenioAvista = 0;
            totalRecebimentoConvenioAprazo = 0;
            totalRecebimentoConvenioDesconto = 0;
            totalRecebimentoConvenioDescontoAvista = 0;
            totalRecebimentoConvenioDescontoAprazo = 0;
            totalRecarga = 0;
            totalCartao = 0;

            #endregion

            #region Total Sistema

            if (dgvPrincipal.RowCount > 0)
            {
                // Entries with Codigo 1 feed totalDinheiro. Each Sum runs over a fresh call to
                // GetCamposFechamentoCaixa.
                totalDinheiro = GetCamposFechamentoCaixa().Where(o => o.Codigo == 1).Sum(o => o.Total);
                totalSistema = GetCamposFechamentoCaixa().Sum(o => o.Total);
                totalOperador = GetCamposFechamentoCaixa().Sum(o => o.Valor);
                // Positive when the operator declared more than the system recorded. For example,
                // operator 105.00 against system 100.00 gives +5.00, which is painted blue further
                // down.
                diferenca = totalOperador - totalSistema;
                // Cheque and card totals match case-sensitive substrings of Descricao, so a
                // description must contain "CHEQU" or "CART" in upper case to be counted.
                totalCheque = GetCamposFechamentoCaixa().Where(o => o.Descricao.Contains("CHEQU")).Sum(o => o.Total);
                totalCartao = GetCamposFechamentoCaixa().Where(o => o.Descricao.Contains("CART")).Sum(o => o.Total);
            }

            // Tipo 1 movements are the entries. IsPos false goes to the à vista total and IsPos
            // true to the a prazo total, and the two parts add up to totalEntrada.
            if (_movTemp.FindAll(x => x.Tipo == 1).Count > 0)
            {
                var m = _movTemp.FindAll(x => x.Tipo == 1);

                totalEntradaAvista = m.Where(o => o.IsPos == false).Sum(o => o.Valor).ToDecimal();
                totalEntradaAprazo = m.Where(o => o.IsPos == true).Sum(o => o.Valor).ToDecimal();
                totalEntrada = totalEntradaAprazo + totalEntradaAvista;
                totalRecarga = m.Where(i => i.Tipo == 1 && i.Descricao.Contains("RECARGA")).Sum(b => b.Valor).ToDecimal();
                totalRecebimentoConvenio = m.Where(i => i.Tipo == 1 && i.Descricao.Contains("CONVENIO")).Sum(b => b.Valor).ToDecimal();
                totalRecebimentoConvenioAvista = m.Where(o => o.Tipo == 1 && o.Descricao.Contains("CONVENIO") && o.IsPos == false).Sum(b => b.Valor).ToDecimal();
                totalRecebimentoConvenioAprazo = m.Where(o => o.Tipo == 1 && o.Descricao.Contains("CONVENIO") && o.IsPos == true).Sum(b => b.Valor).ToDecimal();

                // Adds a prazo cheque entries to the cheque total already taken from the grid. À
                // vista cheque entries are not added here.
                totalCheque += m.Where(o => o.Tipo == 1 && o.Descricao.Contains("CHEQU") && o.IsPos == true).Sum(b => b.Valor).ToDecimal();

                // The agreement discount totals come from Tipo 0 movements, but they are only
                // computed inside this Tipo 1 branch. With no Tipo 1 movement they stay at the 0
                // set by the reset.
                if (_movTemp.FindAll(x => x.Tipo == 0).Count > 0)
                {
                    var mDesc = _movTemp.FindAll(x => x.Tipo == 0);

                    // Discount rows are matched by exact equality with "DESC. CONVENIO", not by
                    // substring as the other filters are.
                    totalRecebimentoConvenioDescontoAvista = mDesc.Where(o => o.Descricao == "DESC. CONVENIO" && o.IsPos == false).Sum(o => o.Valor).ToDecimal();
                    totalRecebimentoConvenioDescontoAprazo = mDesc.Where(o => o.Descricao == "DESC. CONVENIO" && o.IsPos == true).Sum(o => o.Valor).ToDecimal();
                    totalRecebimentoConvenioDesconto = totalRecebimentoConvenioDescontoAprazo + totalRecebimentoConvenioDescontoAvista;
                }
            }

            if (_movTemp.FindAll(x => x.Tipo == 0).Count > 0)
            {
                var m = _movTemp.FindAll(x => x.Tipo == 0);

                // totalSaida includes the Codigo 1 rows, while the à vista and a prazo exit totals
                // exclude them. So sangria 50, à vista 20 and a prazo 30 give totalSaida 100.
                totalSaida = m.Sum(o => o.Valor).ToDecimal();

                totalSangria = m.Where(o => o.Codigo == 1).Sum(o => o.Valor).ToDecimal();
                totalSaidaAvista = m.Where(o => o.Codigo != 1 && o.IsPos == false).Sum(o => o.Valor).ToDecimal();
                totalSaidaAprazo = m.Where(o => o.Codigo != 1 && o.IsPos == true).Sum(o => o.Valor).ToDecimal();
            }

            // The discount total is read through FechamentoCaixaPDV for the store, operator and
            // shift opening date, not from the grid or _movTemp.
            totalDesconto = FechamentoCaixaPDV.GetTotalDesconto(Geral.Loja, Operador, _abertFechamentoCaixa.DataAbertura).ToDecimal();

            #endregion

            #region Atribuir os Valores

            // Each label keeps its caption in AccessibleDescription and gets the value appended
            // with two decimals. For example, a caption "TOTAL" and 1234.5 give "TOTAL 1,234.50",
            // with separators following the current culture.
            lblTotalSistema.Text = string.Format("{0} {1:N2}", lblTotalSistema.AccessibleDescription, totalSistema);
            lblTotalRecebimento.Text = string.Format("{0} {1:N2}", lblTotalRecebimento.AccessibleDescription, totalEntrada);
            lblTotalRecebimentoAvista.Text = string.Format("{0} {1:N2}", lblTotalRecebimentoAvista.AccessibleDescription, totalEntradaAvista);
            lblTotalRecebimentoAprazo.Text = string.Format("{0} {1:N2}", lblTotalRecebimentoAprazo.AccessibleDescription, totalEntradaAprazo);
            lblTotalOperador.Text = string.Format("{0} {1:N2}", lblTotalOperador.AccessibleDescription, totalOperador);
            lblDiferencas.Text = string.Format("{0} {1:N2}", lblDiferencas.AccessibleDescription, diferenca);

            lblTotalSaidas.Text = string.Format("{0} {1:N2}", lblTotalSaidas.AccessibleDescription, totalSaida);
            lblTotalSangria.Text = string.Format("{0} {1:N2}", lblTotalSangria.AccessibleDescription, totalSangria);
            lblSaidasAvista.Text = string.Format("{0} {1:N2}", lblSaidasAvista.AccessibleDescription, totalSaidaAvista);
            lblSaidasAprazo.Text = string.Format("{0} {1:N2}", lblSaidasAprazo.AccessibleDescription, totalSaidaAprazo);
            // The cash figure adds cash from the closing entries to à vista entry movements. For
            // example, 300.00 + 45.00 gives 345.00.
            lblTotalEspecie.Text = string.Format("{0} {1:N2}", lblTotalEspecie.AccessibleDescription, (totalDinheiro + totalEntradaAvista));
            lblTotalDescontos.Text = string.Format("{0} {1:N2}", lblTotalDescontos.AccessibleDescription, totalDesconto);
            lblTotalDinheiroCupons.Text = string.Format("{0} {1:N2}", lblTotalDinheiroCupons.AccessibleDescription, totalDinheiro);
            lblTotalRecargas.Text = string.Format("{0} {1:N2}", lblTotalRecargas.AccessibleDescription, totalRecarga);


            lblTotalRecebimentoConvenio.Text = string.Format("{0} {1:N2}", lblTotalRecebimentoConvenio.AccessibleDescription, totalRecebimentoConvenio);
            lblRecebimentoConvenioAprazo.Text = string.Format("{0} {1:N2}", lblRecebimentoConvenioAprazo.AccessibleDescription, totalRecebimentoConvenioAprazo);
            lblRecebimentoConvenioAvista.Text = string.Format("{0} {1:N2}", lblRecebimentoConvenioAvista.AccessibleDescription, totalRecebimentoConvenioAvista);

            lblTotalDescontoRecebimentoConvenio.Text = string.Format("{0} {1:N2}", lblTotalDescontoRecebimentoConvenio.AccessibleDescription, totalRecebimentoConvenioDesconto);
            lblTotalDescontoRecebimentoConvenioAvista.Text = string.Format("{0} {1:N2}", lblTotalDescontoRecebimentoConvenioAvista.AccessibleDescription, totalRecebimentoConvenioDescontoAvista);
            lblTotalDescontoRecebimentoConvenioAprazo.Text = string.Format("{0} {1:N2}", lblTotalDescontoRecebimentoConvenioAprazo.AccessibleDescription, totalRecebimentoConvenioDescontoAprazo);

            // Net a prazo agreement receipts are receipts minus their discounts. For example,
            // 200.00 - 15.00 gives 185.00.
            lblTotalLiquidoRecebimentoConvenioAprazo.Text = string.Format("{0} {1:N2}", lblTotalLiquidoRecebimentoConvenioAprazo.AccessibleDescription, totalRecebimentoConvenioAprazo - totalRecebimentoConvenioDescontoAprazo);
            lblTotalLiquidoRecebimentoConvenioAvista.Text = string.Format("{0} {1:N2}", lblTotalLiquidoRecebimentoConvenioAvista.AccessibleDescription, totalRecebimentoConvenioAvista - totalRecebimentoConvenioDescontoAvista);
            lblTotalLiquidoConvenio.Text = string.Format("{0} {1:N2}", lblTotalLiquidoConvenio.AccessibleDescription, totalRecebimentoConvenio - (totalRecebimentoConvenioDescontoAvista + totalRecebimentoConvenioDescontoAprazo));
            lblTotalCheque.Text = string.Format("{0} {1:N2}", lblTotalCheque.AccessibleDescription, totalCheque);
            lblTotalCartao.Text = string.Format("{0} {1:N2}", lblTotalCartao.AccessibleDescription, totalCartao);

            // The difference label is blue for a surplus, red for a shortfall and dark green when
            // the totals match exactly.
            if (diferenca > 0)
                lblDiferencas.BackColor = Color.Blue;
            else if (diferenca < 0)
                lblDiferencas.BackColor = Color.Red;
            else
                lblDiferencas.BackColor = Color.DarkGreen;

            lblDiferencas.ForeColor = Color.White;

            #endregion
        }

        /// <summary>
        /// Replaces the saved closing rows for the store, operator and chosen date with one row per
        /// closing entry, storing the operator's Valor and the given manager name.
        /// </summary>
        private void GravaFechamento(string Gerente)
        {
            StringBuilder valores = new StringBuilder();
            var codigoSeq = 0;

            // With no closing entries the method shows a message and writes nothing, so existing
            // saved rows are left in place.
            if (GetCamposFechamentoCaixa().Count <= 0)
            {
                Mbox.Show("NÃO A DADOS PARA GERAR O FECHAMENO DO OPERADOR.");
                return;
            }

            // Every tuple starts with a comma, and its first column is codigoSeq, which holds 0.
            // Quotes in the manager name are doubled so the name stays inside its SQL literal, and
            // a null name becomes an empty literal.
            foreach (var i in GetCamposFechamentoCaixa())
                valores.Append(string.Format(",({0}, {1}, '{2:dd/MM/yyyy}', {3}, '{4}', '{5}', '{6}')", codigoSeq, Operador, Convert.ToDateTime(barItemDataFechamento.EditValue), i.Codigo, EvveTia.Classes.Geral.Geral.FormatarPrecoSQL(Convert.ToDouble(i.Valor)), Geral.Loja, Gerente?.Replace("'", "''")));


            if (valores.Length > 0)
            {
                //LIMPA OS DADOS DE FECHAMENTOS DO DIA (PARA GERAR O FECHAMENTO NOVAMENTE, QUANDO FOR PARA REPROCESSAR O FECHAMENTO),
                //NO CASO DE NÃO EXISTIR NEH UM REGISTRO É RETORNADO 0 E NÃO OCASSIONA EM UM ERRO.
                DAL.ExecuteNonQuery(CommandSql.Select(string.Format("DELETE FROM Historico..FechaCaixa where operador={0} and data='{1:dd/MM/yyyy}' and CodEmpresa ='{2}'", Operador, Convert.ToDateTime(barItemDataFechamento.EditValue), Geral.Loja)));

                // Drops the leading comma of the first tuple, turning ",(..),(..)" into
                // "(..),(..)".
                valores.Remove(0, 1);

                // All rows go in one INSERT with no column list, so the tuple order has to match
                // the table's column order.
                DAL.ExecuteNonQuery(CommandSql.Select(string.Format("INSERT INTO Historico..FechaCaixa VALUES {0}", valores)));
            }
        }

        /// <summary>
        /// Public way to reload the form. It runs the same handler as the refresh button, passing
        /// null event args.
        /// </summary>
        public void Atualizar()
        {
            btnAtualizarDados_ItemClick(btnAtualizarDados, null);
        }

        private void SetarValorFechamento()
        {
            // Each row read is applied to the entry whose Codigo matches its CentroCust.
            // With several saved rows for the same type, the last row read wins.
            var dr = DAL.GetDataReader(CommandSql.Select(string.Format("SELECT CentroCust,ValorLanc,Gerente from Historico..FechaCaixa Where CodEmpresa= {0} AND  Operador ={1} AND Data ='{2:dd/MM/yyyy}'", Geral.Loja, Operador, Convert.ToDateTime(barItemDataFechamento.EditValue))));
            while (dr.Read())
            {
                // CentroCust is matched against Codigo and ValorLanc replaces Valor. Entries with
                // no saved row keep their current Valor.
                int cdTipo = Convert.ToInt32(dr.GetValue(0));
                decimal valor = Convert.ToDecimal(dr.GetValue(1));
                foreach (CamposFechamentoCaixa i in GetCamposFechamentoCaixa())
                {
                    if (i.Codigo == cdTipo)
                    {
                        i.Valor = valor;
                    }
                }
            }

            // A simulated Enter key press pushes the reloaded value through the same
            // path as typed input, so totals are recalculated.
            txtValorEspecieOperador_KeyPress(txtValorEspecieOperador, new KeyPressEventArgs((char)Keys.Enter));
        }

        #endregion

        #region Eventos

        #region Form

        /// <summary>
        /// Resets the title every time the form is activated, so it always shows the current
        /// Geral.Loja.
        /// </summary>
        private void FrmFechamentoOperador_Activated(object sender, EventArgs e)
        {
            lblTitulo.Text = string.Format("FECHAMENTO DE OPERADOR LOJA.: {0}", Geral.Loja);
        }

        #endregion

        #region Carregar

        #region Operador

        private void CarregarOperador()
        {
            //limpa o combo operador caso seja selecionado uma nova data, antes de recarregar para que não aja problemas com os wheres do datasource
            cbbOperador.DataSource = null;
            var dt = db.GetDataTable(DbHelper.CriarComando($@"Select case when Operador = 0 then 'Todos' else coalesce(nome_usr, 'SEM NOME') END AS nome_usr, Operador, DataAbertura
                                                                 from(
                                                              SELECT 0 as Operador, '{Convert.ToDateTime(barItemDataFechamento.EditValue).ToString("dd/MM/yyyy")}' as DataAbertura
                                                              UNION ALL
                                                              SELECT Operador, DataAbertura FROM CAIXA..AbertFechamento where cast(DataAbertura as date) = '{Convert.ToDateTime(barItemDataFechamento.EditValue).ToString("dd/MM/yyyy")}'
                                                              AND CodEmpresa = {Geral.Loja}
                                                              ) as Res
                                                              left join CAIXA..usuarios on usuarios.Codigo_usr = Res.Operador ", 120, CommandType.Text), false);
            cbbOperador.DataSource = dt;
        }

        #endregion

        #endregion

        private void dOCLVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If the permission check fails, the handler returns before changing
            // Strutura.OclVendFI or reloading.
            if (!ConfigPermissao.Validar("FECHAMENTOCAIXA", "ENTRAR", out _, null))
                return;

            Strutura.OclVendFI = false;

            // Reloads through the same handler as the refresh button, after the flag has been
            // changed.
            btnAtualizarDados_ItemClick(btnAtualizarDados, null);
        }

        private void btnHistoricoPagamentoConvenio_Click(object sender, EventArgs e)
        {
            // The history form is modal and is disposed when it closes. It gets the operator,
            // store and the current shift's opening-to-closing range.
            using (var frm = new FrmHistoricoPagamentosConvenio())
            {
                frm._dataOperador = Convert.ToDateTime(barItemDataFechamento.EditValue);
                frm._origem = 2;
                frm._idConveniado = Operador;
                frm.dataInicial = _abertFechamentoCaixa.DataAbertura;
                // While the shift is still open, the history runs up to the current time.
                frm.dataFinal = _abertFechamentoCaixa.DataFechamento ?? DateTime.Now;
                // Because the full opening and closing timestamps are passed, the history range
                // can span more than one calendar day.
                frm.caixaVinteQuatroHoras = true;
                frm._idEmpresa = Geral.Loja;
                frm.WindowState = FormWindowState.Maximized;
                frm.ShowDialog();
            }
        }

        private void dgvEntrada_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            var grid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Both unboxing casts expect every row to hold a non-null bool IsPos and an int
            // Completa. A null or differently typed value throws while the grid paints.
            bool isPos = (bool)grid.GetRowCellValue(e.RowHandle, "IsPos");
            int isCompleta = (int)grid.GetRowCellValue(e.RowHandle, "Completa");


            // Valor cells are orange for IsPos rows and green otherwise, each paired with white as
            // the second colour.
            if (e.Column.FieldName == "Valor")
            {
                if (isPos)
                {
                    e.Appearance.BackColor = System.Drawing.Color.DarkOrange;
                    e.Appearance.BackColor2 = System.Drawing.Color.White;
                }
                else
                {
                    e.Appearance.BackColor = System.Drawing.Color.ForestGreen;
                    e.Appearance.BackColor2 = System.Drawing.Color.White;
                }
            }

            if (e.Column.FieldName == "Descricao")
            {
                // Descricao cells use aquamarine when Completa is above zero and indian red
                // otherwise, with white as the first colour.
                if (isCompleta > 0)
                {

                    e.Appearance.BackColor2 = System.Drawing.Color.Aquamarine;
                    e.Appearance.BackColor = System.Drawing.Color.White;
                }
                else
                {
                    e.Appearance.BackColor2 = System.Drawing.Color.IndianRed;
                    e.Appearance.BackColor = System.Drawing.Color.White;
                }
            }
        }

        private void btnAddMovimentacaoEntrada_Click(object sender, EventArgs e)
        {
            // The entry and exit buttons both open the same movements dialog.
            AbriMovimentacoes();
        }

        private void btnAddMovimentacaoSaida_Click(object sender, EventArgs e)
        {
            AbriMovimentacoes();
        }
        #endregion
    }
}
