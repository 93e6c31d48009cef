/*
 * Buttons drive four independent actions for the distributor eDistribuidora.DistrAfjFarma and the
 * product grid. Fetching opens a FrmHost around the shared UcGetItensDistribuidoras instance, then
 * loads distributor info and products. Deleting computes that distributor's correlations, deletes
 * them, then saves the same list. Loading binds every DistribuidoraProduto returned by GetAll into
 * the grid, and a fourth button opens FrmCorrecao.
 */
using DevExpress.XtraGrid.Views.Grid;
using BRINOFEN.PedidoEletronicoModel;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace BRINOFEN.PedidoEletronicoView
{
    public partial class FrmListaProduto : Form
    {
        public FrmListaProduto()
        {
            this.InitializeComponent();
        }

        static async Task CarregarGridAsync()
        {
            FrmHost host = new FrmHost();
            // The control is a single shared instance, so adding it to a new host's panel moves it
            // out of any earlier parent.
            UcGetItensDistribuidoras.Instancia.Dock = DockStyle.Fill;
            host.pn.Controls.Add(UcGetItensDistribuidoras.Instancia);
            host.Show();
            // Info is loaded synchronously before the product load is awaited.
            UcGetItensDistribuidoras.Instancia.CarregarInfoDistribuidora(eDistribuidora.DistrAfjFarma);
            await UcGetItensDistribuidoras.Instancia.CarregarProdutosAsync(eDistribuidora.DistrAfjFarma);
        }

        private async void btnBuscarInfo_Click(object sender, EventArgs e)
        {
            await CarregarGridAsync();
        }

        private void btnDeletarInfo_Click(object sender, EventArgs e)
        {
            CorrelacaoProdutoDistribudoraLoja itens = new CorrelacaoProdutoDistribudoraLoja();
            var listaItens = itens.CorrelaciarProdDistribuidora(x => x.CodDistribuidora == (long)eDistribuidora.DistrAfjFarma);

            itens.DeletarListaCorrelacoes(listaItens);
            itens.SalvarListaCorrelacoes(listaItens);
        }

        private void btnCarregarListaProduto_Click(object sender, EventArgs e)
        {
            DistribuidoraProduto distLista = new DistribuidoraProduto();
            // Replacing the binding source's DataSource refreshes the grid; best-fit runs
            // afterwards so widths reflect the loaded rows.
            distribuidoraProdutoBindingSource.DataSource = distLista.GetAll(null);
            dgv.BestFitColumns();
        }

        private void btnCorrecao_Click(object sender, EventArgs e)
        {
            FrmCorrecao frmCorrecao = new FrmCorrecao();
            frmCorrecao.Show();
        }
    }
}
