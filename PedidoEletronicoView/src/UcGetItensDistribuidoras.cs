/*
 * Fetches a distributor's product and price list off the UI thread, binds it to the grid, and
 * shows in the label either the distributor's last update time or the error text. One shared
 * instance comes from Instancia, which builds a new one once the old one is disposed.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using BRINOFEN.PedidoEletronicoModel;

namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>
    /// Busca na distribuidora a sua lista de produtos e preços (que o modelo grava no lugar da
    /// anterior) e a mostra, com a data da última atualização ou a mensagem de erro.
    /// </summary>
    public class UcGetItensDistribuidoras : XtraUserControl
    {
        public static UcGetItensDistribuidoras _instancia;
        public static UcGetItensDistribuidoras Instancia
        {
            get
            {
                if (_instancia == null || _instancia.IsDisposed) _instancia = new UcGetItensDistribuidoras();
                return _instancia;
            }
        }

        private readonly LabelControl lblInfo = new LabelControl { Dock = DockStyle.Top, Height = 24 };
        private readonly GridControl dgcProdutos = new GridControl { Dock = DockStyle.Fill };
        private readonly GridView dgvProdutos = new GridView();

        /// <summary>
        /// The grid is added before the label so that, under WinForms docking, the top label takes
        /// its strip first and the grid fills the rest; columns get VisibleIndex 0 to 7 in array
        /// order.
        /// </summary>
        public UcGetItensDistribuidoras()
        {
            dgcProdutos.MainView = dgvProdutos;
            dgcProdutos.ViewCollection.AddRange(new BaseView[] { dgvProdutos });
            dgvProdutos.GridControl = dgcProdutos;
            int i = 0;
            foreach (var (campo, titulo) in new[] { ("CodProduto", "CÓD. PRODUTO"), ("CodBarra", "CÓD. BARRA"), ("DescricaoProduto", "DESCRIÇÃO"), ("Industria", "INDÚSTRIA"), ("PrecoFabrica", "PREÇO FÁBRICA"), ("PrecoVenda", "PREÇO VENDA"), ("PrecoPromocao", "PREÇO PROMOÇÃO"), ("Estoque", "ESTOQUE") })
                dgvProdutos.Columns.Add(new GridColumn { FieldName = campo, Caption = titulo, Visible = true, VisibleIndex = i++ });
            Controls.Add(dgcProdutos);
            Controls.Add(lblInfo);
        }

        public void CarregarInfoDistribuidora(eDistribuidora distribuidora)
        {
            // Looks up the stored distributor by the enum's number; when none exists the label
            // shows number and name, e.g. "2 | ProcFit".
            var dist = new Distribuidora().GetAll(d => d.CodDistribuidora == (long)distribuidora).FirstOrDefault();
            lblInfo.Text = dist == null ? ((long)distribuidora) + " | " + distribuidora : dist.DistribuidoraFull + " - ÚLTIMA ATUALIZAÇÃO: " + dist.DataUltimoUpdateProdutos.ToString("dd/MM/yyyy HH:mm");
        }

        public async Task CarregarProdutosAsync(eDistribuidora distribuidora)
        {
            lblInfo.Text = "BUSCANDO PRODUTOS NA DISTRIBUIDORA ...";
            // Only ProcFit picks the ProcFit client; every other value, DistrAfjFarma included
            // since it equals AlnoNix, uses AlnoNix. The await resumes on the UI thread before the
            // grid is touched.
            Distribuidora lista = distribuidora == eDistribuidora.ProcFit
                ? await Task.Run(() => (Distribuidora)new ProcFit().BuscaListaProdutoDistribuidora())
                : await Task.Run(() => (Distribuidora)new AlnoNix().BuscaListaProdutoDistribuidora());
            // The grid is bound even after a failure; only MsnErro "OK" refreshes the header,
            // otherwise the label shows the message or a fixed text when it is null.
            dgcProdutos.DataSource = lista.Produtos;
            if (lista.MsnErro == "OK") CarregarInfoDistribuidora(distribuidora);
            else lblInfo.Text = lista.MsnErro ?? "DISTRIBUIDORA NÃO RESPONDEU";
        }
    }
}
