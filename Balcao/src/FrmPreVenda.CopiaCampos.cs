/*
 * Holds the state that the pre-sale form's handlers share: the product being edited (PrdAtual),
 * the list of items (Produtos), the loaded authorization (PreVendaAtu), the current seller with
 * the sales groups it may sell, and the return and point-exchange mode flags. It also holds the
 * discount credit recorded for each product. The search handler, the quantity handler and the
 * return button all read and write these fields in turn.
 */
using System.Collections.Generic;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;

namespace Balcao
{
    public partial class FrmPreVenda : DevExpress.XtraEditors.XtraForm
    {
        #region Campos
        private bool _isDevolucao;
        /// <summary>
        /// Set to the product code of the last item added from the search box.
        /// </summary>
        private long _ultimoProdutoSelecionado;
        public ApiWsPbmBalcao.ProdAutorizacao PrdAtual;
        /// <summary>
        /// EditaGrid is reset to false whenever a new product is searched; LimiteDes turns on the
        /// discount credit adjustment when a quantity changes.
        /// </summary>
        private bool EditaGrid, LimiteDes;
        public UcGridProdutos _ucGridProdutos;
        public UcGridItensPreVenda _ucGridItensPreVenda;
        public UcGridProdutoSemelhante _ucGridProdutoSemelhante;
        #endregion
        #region Controles
        private System.Windows.Forms.PictureBox pcbLoja;
        private DevExpress.XtraBars.BarLargeButtonItem btnReceitas;
        private DevExpress.XtraEditors.TextEdit txtNumPrevenda;
        private DevExpress.XtraEditors.LabelControl lblValorLiquido;
        private DevExpress.XtraEditors.ComboBoxEdit txtDetalhePrecoPromocao;
        public DevExpress.XtraEditors.TextEdit txtPesquisaProduto;
        public DevExpress.XtraEditors.TextEdit txtQuantidade;
        private DevExpress.XtraEditors.SpinEdit txtValorLiquido;
        private DevExpress.XtraEditors.LabelControl lblIndicadorAtalhoDescontoTotal;
        private DevExpress.XtraBars.BarLargeButtonItem btnTrocarPontos;
        #endregion
        /// <summary>
        /// Representa o número da pré-venda original quando esta em modo de devolução.
        /// </summary>
        private long _numPrevendaOriginalDevolucao;

        /// <summary>
        /// Representa se o balcão está no modo de troca de pontos.
        /// </summary>
        private bool _isTrocaDePonto;
        public List<ApiWsPbmBalcao.ProdAutorizacao> Produtos;
        public ApiWsPbmBalcao.Autorizacao PreVendaAtu;
        private readonly List<GrupoVenda> GrupVendLib;
        private Vendedor VendedorAtu;
        private ApiWsPbmBalcao.DadosDevolucao DevolucaoAtual;
        private readonly ProdPrecificacaoLmtDes Pld;
        /// <summary>
        /// Keyed by product code; the value is the discount credit for the whole line, so dividing
        /// it by the line quantity gives the share for one unit.
        /// </summary>
        private Dictionary<long, decimal> ValoresDesc;
        /// <summary>
        /// Set to -1 when a new product is searched, so no grid row is being edited.
        /// </summary>
        public int LinhaAtual;
    }
}
