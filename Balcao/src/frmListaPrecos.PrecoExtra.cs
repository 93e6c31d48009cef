/*
 * Event handlers for a price list form. They reset the product filter, stop the form's timers on
 * close, and pass the budget grid's items to the "Balcao.frmIMSLanc" form. They also restore price
 * detail fields from their Tag values, add a budget item from the second price field, highlight
 * stock rows and map the Delete key to item removal. Handlers that edit prices run only when
 * Custom001 is set, and the third and fourth prices also need the PREVENDA/DESCONTOAMAIS
 * permission.
 */
#region Using
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using EvveTia;
using EvveTia.Classes.Produtos;
using DevComponents.Editors;
using Balcao.WSPBM;
#endregion

namespace Balcao
{
    public partial class frmListaPrecos : OfficeForm
    {
        void btnFilTodos_Click(object sender, EventArgs e)
        {
            FiltroAtivo = false;
            // Points the copy back at the full list and empties the filtered list, so the grid
            // shows every product again.
            SourceCopia = lstListaPrecos;
            lstFiltroCopia = new List<ProdutoGeral>();
            gridListaPrecos.DataSource = SourceCopia;
            // Forces a garbage collection after the filtered list is dropped.
            GC.Collect();
        }
        void frmListaPrecos_FormClosing(object sender, FormClosingEventArgs e)
        {
            //Desativa timers
            timerContadorRegressivo.Enabled = false;
            // Both timers are disabled and stopped so their ticks do not run against a form that
            // is closing.
            timerContadorRegressivo.Stop();
            this.timerAtualizarListaPrecos.Enabled = false;
            this.timerAtualizarListaPrecos.Stop();
            // Clears the shared reference in Geral that points at this form.
            Geral.frmLista = null;
        }
        void btnLancPresc_Click(object sender, EventArgs e)
        {
           Form frmNovosPedidosItens = Geral.AbrirForm("Balcao.frmIMSLanc"); 
            if (frmNovosPedidosItens != null)
            {
                frmNovosPedidosItens.MdiParent = this.MdiParent;
                frmNovosPedidosItens.Show();
            }
           ((frmIMSLanc)Geral.TelasAbertas["Balcao.frmIMSLanc"]).AdicionarItensPV((List<ProdAutorizacao>)gridOrcamento.DataSource);
            ItensOrc = new List<ProdAutorizacao>();
            ValoresDesc = new Dictionary<long, double>();
            gridOrcamento.DataSource = null; 
           }

        void btnLblPV2_DoubleClick(object sender, EventArgs e)
        {
            // Unlike the third and fourth prices, this restore needs no permission check.
            if (Custom001)
                txtDetalhePrecoVenda2.Text = Convert.ToString(txtDetalhePrecoVenda2.Tag);
        }
        void btnLblPV3_DoubleClick(object sender, EventArgs e)
        {
            if (Custom001)
            {
                string strError = "";
                if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", ref strError))
                {
                    txtDetalhePrecoVenda3.Text = Convert.ToString(txtDetalhePrecoVenda3.Tag);
                }
            }
        }
        void txtDetalhePrecoVenda2_DoubleClick(object sender, EventArgs e)
        {
            if (Custom001)
            {
                // Empty or non-numeric text is rejected along with zero and negative prices.
                float preco;
                if (!float.TryParse(txtDetalhePrecoVenda2.Text, out preco) || preco <= 0)
                {
                    Geral.Messa.Show("Valor Inválido", TipoMensagem.WARNING);
                    return;
                }
                // Passes 1 when the edited text differs from the base price text and -1 when it
                // matches. For example, "10,50" against a base of "10,50" gives -1.
                AdicionarItemOrcamento(preco, txtDetalhePrecoVenda2.Text != txtDetalhePrecoVenda.Text ? 1 : -1);
            }
        }
       void txtDetalhePrecoVenda3_DoubleClick(object sender, EventArgs e)
        {
        }
       void txtDetalhePrecoVenda4_DoubleClick(object sender, EventArgs e)
       {

       }
        void btnLblPV4_DoubleClick(object sender, EventArgs e)
        {
            if (Custom001)
            {
                string strError = "";
                if (ConfigPermissao.Validar("PREVENDA", "DESCONTOAMAIS", ref strError))
                {
                    txtDetalhePrecoVenda4.Text = Convert.ToString(txtDetalhePrecoVenda4.Tag);
                }
            }

        }
       void gdEstLoja_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Assumes each row's DataRow is a ProdEstoque. Rows with QuantEstVenc above zero get
            // an aqua background.
            if (((ProdEstoque)e.Row.DataRow).QuantEstVenc > 0)
            {
                Janus.Windows.GridEX.GridEXFormatStyle style = new Janus.Windows.GridEX.GridEXFormatStyle();
                style.BackColor = Color.Aqua;
                e.Row.RowStyle = style;
            }
        }
        void gridOrcamento_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                // The handler is called with null EventArgs, so it must not read its e argument.
                // SuppressKeyPress keeps the grid from also handling the key.
                this.btnOrcamentoExcluir_Click(this.btnOrcamentoExcluir, null);
                e.SuppressKeyPress = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
