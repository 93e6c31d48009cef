using System;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Geral;

namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>
    /// Pedido avulso: escolhida a loja (cbbLojas), a grade dos produtos da loja mostra, para a linha
    /// em foco, as ofertas das distribuidoras; um duplo clique na oferta a põe no pedido da
    /// distribuidora, cujos itens aparecem em pnMaster.
    /// </summary>
    public class FrmPedidoAvulso : Form
    {
        public static FrmPedidoAvulso _instancia;
        public static FrmPedidoAvulso Instancia
        {
            get
            {
                if (_instancia == null || _instancia.IsDisposed) _instancia = new FrmPedidoAvulso();
                return _instancia;
            }
        }

        public int _CodEmpresa;
        public ComboBox cbbLojas = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "EmpresaFull", ValueMember = "CodEmpresa" };
        public Panel pnMaster = new Panel { Dock = DockStyle.Right, Width = 520 };
        private readonly Panel pnDistribuidora = new Panel { Dock = DockStyle.Bottom, Height = 260 };

        public FrmPedidoAvulso()
        {
            Text = "PEDIDO AVULSO";
            Width = 1280;
            Height = 800;
            UcGridProdutosLoja.Instancia.Dock = DockStyle.Fill;
            Controls.Add(UcGridProdutosLoja.Instancia);
            Controls.Add(pnDistribuidora);
            Controls.Add(pnMaster);
            Controls.Add(cbbLojas);
            cbbLojas.DataSource = EmpresaNf.Buscar().OrderBy(e => e.CodEmpresa).ToList();
            cbbLojas.SelectedIndexChanged += cbbLojas_SelectedIndexChanged;
            // UcGridProdutosLoja enables the combo once the products arrive: the store shown loads then.
            cbbLojas.EnabledChanged += cbbLojas_SelectedIndexChanged;
        }

        private void cbbLojas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!(cbbLojas.SelectedItem is EmpresaNf loja)) return;
            _CodEmpresa = loja.CodEmpresa;
            UcGridProdutosLoja.Instancia.CarregarProdutosPorLoja(_CodEmpresa);
        }

        public void CarregarGridProdutosDistribuidora()
        {
            UcGridProdutoDistribuidora.Instancia.Dock = DockStyle.Fill;
            pnDistribuidora.Controls.Add(UcGridProdutoDistribuidora.Instancia);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            _instancia = null;
            UcGridProdutosLoja.Instancia.Fechar();
            if (UcGridProdutoDistribuidora._instancia != null) UcGridProdutoDistribuidora.Instancia.Fechar();
            UcPedidoAvulsoInfoDistribuidora._instancia = null;
            base.OnFormClosed(e);
        }
    }
}
