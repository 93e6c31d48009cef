/*
 * Shows and records purchase requests for one product in the current store. CarregarSolicitacao
 * stores the product, fetches its request with status 0 and binds it to the grid and title.
 * Pressing Enter in the quantity box, or clicking Confirmar, builds a request for the product
 * focused in the pre-sale product grid, asks before adding to an existing one, and inserts it.
 * Confirmar then reloads the view. Voltar hides this control and brings the pre-sale item grid
 * back. One shared instance is created lazily through Instancia and cleared by Fechar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using DevExpress.XtraPrinting;
using SelroVia._ClassesUtil;
using Balcao.Properties;

namespace Balcao
{
    public partial class UcSolicitacaoCompra : DevExpress.XtraEditors.XtraUserControl
    {
        private List<SolicitaCompra> _solicitaCompras = null;
        private Produto _produto;

        /// <summary>
        /// Instancia
        /// </summary>
        public static UcSolicitacaoCompra _instancia;

        /// <summary>
        /// Instancia de acesso sem dependencias ao contexto
        /// </summary>
        public static UcSolicitacaoCompra Instancia
        {
            // Built on first access; once Fechar clears the field, the next access creates a fresh
            // control.
            get { return _instancia ?? (_instancia = new UcSolicitacaoCompra()); }
        }
        public UcSolicitacaoCompra()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Fechar a tela de solicitação de compra
        /// </summary>
        public void Fechar()
        {
            // Cleared before disposing, so Instancia never returns the disposed control.
            _instancia = null;
            this.Dispose(true);
        }

        private void txtQuantidadeSolicitacao_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter acts; other keys return early. The confirm button reuses this path by
            // passing (char)Keys.Enter, so changing this check also changes what Confirmar does.
            if (Convert.ToInt32(e.KeyChar) != (int)Keys.Enter) return;

            // Text that does not parse as an int, such as an empty box, ends here with nothing
            // inserted.
            if (!int.TryParse(txtQuantidadeSolicitacao.Text, out _)) return;

            // The product is read from the row focused in the pre-sale product grid, not from
            // _produto. Status 0 is the value the Buscar lookups in this class search for.
            var solicitacao = new SolicitaCompra
            {
                CodEmpresa = Geral.Loja,
                CodProduto = ((ProdutoGeral)FrmPreVenda.Instancia._ucGridProdutos.dgvListaProduto.GetRow(FrmPreVenda.Instancia._ucGridProdutos.dgvListaProduto.FocusedRowHandle)).BProduto.CodProduto,
                Quantidade = Convert.ToInt32(txtQuantidadeSolicitacao.Value),
                Data = DateTime.Now,
                Status = 0
            };

            var listaBuscaStatus = SolicitaCompra.Buscar(solicitacao.CodEmpresa, solicitacao.CodProduto, solicitacao.Status);

            // A non-null result means a status-0 request for this store and product already
            // exists. Answering No skips the insert, but the box is still reset below.
            if (listaBuscaStatus != null)
            {
                if (Mbox.Show("Já existe uma solicitação de compra em andamento desse produto com a quantidade.: " + listaBuscaStatus.Quantidade + "\n Deseja continuar e somar a quantidade?", MboxBtn.SimNao) == DialogResult.Yes)
                    SolicitaCompra.Inserir(solicitacao, false);
            }
            else
            {
                SolicitaCompra.Inserir(solicitacao, false);
            }


            txtQuantidadeSolicitacao.Value = 0;
            dgvListaProduto.Focus();

        }

        public void CarregarSolicitacao(Produto produto)
        {
            _produto = produto;
            var listaBusca = SolicitaCompra.Buscar(Geral.Loja, produto.CodProduto, 0);

            // The grid always gets a one-element list holding whatever Buscar returned.
            _solicitaCompras = new List<SolicitaCompra>() { listaBusca };

            // The title total sums Quantidade over positive entries; a single request of 5 shows
            // 5.
            if (listaBusca != null && listaBusca.Quantidade > 0)
                lblTitulo.Text = string.Format("O Produto ({0} | {1}) teve {2} unidade(s) solicitada(s) para compra nesta loja", produto.CodProduto, produto.DescricaoProduto, _solicitaCompras.Where(o => o.Quantidade > 0).Sum(o => o.Quantidade));
            else
                lblTitulo.Text = string.Format("O Produto ({0} | {1}) não teve solicitações nesta loja.", produto.CodProduto, produto.DescricaoProduto);

            dgcListaProduto.DataSource = _solicitaCompras;
            dgcListaProduto.RefreshDataSource();
            dgvListaProduto.BestFitColumns();
        }

        private void btnCancelarSolicitacao_Click(object sender, EventArgs e)
        {
            Visible = false;
            txtQuantidadeSolicitacao.Value = 0;
            _solicitaCompras = null;
            FrmPreVenda.Instancia._ucGridItensPreVenda.Visible = true;
            FrmPreVenda.Instancia._ucGridItensPreVenda.BringToFront();
        }

        private void btnConfirmaSolicitacao_Click(object sender, EventArgs e)
        {
            try
            {
                // Reuses the Enter path. _produto is read on the next line, so CarregarSolicitacao
                // must have run first.
                txtQuantidadeSolicitacao_KeyPress(txtQuantidadeSolicitacao, new KeyPressEventArgs((char)Keys.Enter));
                lblInformacao.Text = "Sua solicitação do prodututo " + _produto.DescricaoProduto +
                                     " foi realizada";

                // Reloads so the title and grid show the request as it stands after the insert.
                CarregarSolicitacao(_produto);
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
