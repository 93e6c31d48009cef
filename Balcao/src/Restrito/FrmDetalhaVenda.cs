/*
 * Shows one sale's items and payments in two read-only grids, both filled once in the constructor.
 * The two queries share one set of values (store, coupon number, ECF). They match the ECF through
 * COALESCE, so a sale stored with a NULL ECF is found when ecf is empty or null.
 */
using System;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace Balcao.Restrito
{
    /// <summary>
    /// Os itens e os pagamentos de uma venda (cupom e ECF da loja), aberta pela troca de forma de
    /// pagamento do fechamento de caixa.
    /// </summary>
    public class FrmDetalhaVenda : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView dgItens = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private readonly DataGridView dgPagamentos = new DataGridView { Dock = DockStyle.Bottom, Height = 120, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public FrmDetalhaVenda(int loja, string cupom, DateTime data, string ecf)
        {
            Text = string.Format("VENDA {0} DE {1:dd/MM/yyyy HH:mm}", cupom, data);
            StartPosition = FormStartPosition.CenterScreen;
            Width = 760;
            Height = 420;
            // The Fill grid is added before the Bottom grid because WinForms lays out docking from
            // the end of the collection, so the payments strip takes its place first and the items
            // fill what is left.
            Controls.Add(dgItens);
            Controls.Add(dgPagamentos);
            // cupom must be numeric text, since Convert.ToInt32 throws before any query runs
            // otherwise. A null ecf becomes "" to match the COALESCE in both queries.
            object[] valores = { "@Loja", loja, "@Cupom", Convert.ToInt32(cupom), "@Ecf", ecf ?? "" };
            // The LEFT JOIN keeps items that have no product row, leaving Descricao empty.
            var itens = CommandSql.Select("SELECT C.Sequencia_cf AS Seq, C.CodProduto_cf AS Produto, P.DescricaoProduto AS Descricao, C.Quantidade_cf AS Quantidade, C.PrecoUnitario_cf AS Unitario, C.Desconto_cf AS Desconto, C.PrecoTotal_cf AS Total, C.Status_cf AS Status" +
                " FROM CAIXA..CupomFiscal C LEFT JOIN DETNEW..Produto P ON P.CodProduto = C.CodProduto_cf WHERE C.CodEmpresa_cf = @Loja AND C.NroCupom_cf = @Cupom AND COALESCE(C.NroEcf_cf, '') = @Ecf ORDER BY C.Sequencia_cf");
            itens.Parameters.AddRange(CommandSql.CreateCommandParams(valores));
            dgItens.DataSource = DAL.GetDataTable(itens);
            var pagamentos = CommandSql.Select("SELECT F.Descricao_fp AS Forma, P.Valor_cfp AS Valor, P.DataHora_cfp AS Data, P.Nsu_cfp AS Nsu FROM CAIXA..CupomFormaPagto P LEFT JOIN CAIXA..FormaPagto F ON F.Codigo_fp = P.CodFPagto_cfp" +
                " WHERE P.CodEmpresa_cfp = @Loja AND P.NroCupom_cfp = @Cupom AND COALESCE(P.NroEcf_cfp, '') = @Ecf");
            pagamentos.Parameters.AddRange(CommandSql.CreateCommandParams(valores));
            dgPagamentos.DataSource = DAL.GetDataTable(pagamentos);
        }
    }
}
