/*
 * Shows one product's stock per store in a read-only grid, loaded from a server query while a wait
 * form is on screen. One shared control is handed out through Instancia until Fechar clears it.
 * Escape hides the pre-sale form's stock control and brings its similar-products grid to the
 * front. A right-click with a focused row opens that form's transfer-request popup menu.
 */
using EvveTia.Classes.Produtos;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Balcao
{
    public partial class UcEstoqueLoja : XtraUserControl
    {
        #region Atributos

        List<ProdEstoque> _estoqueLojas;
        /// <summary>
        /// Backs Instancia; stays null until first access and is reset by Fechar.
        /// </summary>
        public static UcEstoqueLoja _instancia;

        #endregion Atributos

        #region Inicializadores

        public UcEstoqueLoja()
        {
            InitializeComponent();
        }

        public static UcEstoqueLoja Instancia
        {
            get
            {
                if (_instancia != null)
                    return _instancia;

                _instancia = new UcEstoqueLoja();
                return _instancia;
            }
        }

        #endregion Inicializadores

        #region Metodos

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                FrmPreVenda.Instancia._ucEstoqueLoja.Visible = false;
                FrmPreVenda.Instancia._ucGridProdutoSemelhante.Visible = true;
                FrmPreVenda.Instancia._ucGridProdutoSemelhante.BringToFront();
                // Returning true marks Escape as handled, so it does not go on to the base
                // handler.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        public void Fechar()
        {
            // Cleared before disposing so the next Instancia call builds a new control instead of
            // returning a disposed one.
            _instancia = null;
            Dispose(true);
        }

        public void CarregarEstoqueLojas(EvveTia.Classes.Produtos.Produto produto)
        {
            // Starts empty, so if the query throws, the caption and grid below still run and
            // report 0 units in 0 stores.
            _estoqueLojas = new List<ProdEstoque>();

            try
            {
                ssm.ShowWaitForm();
                ssm.SetWaitFormCaption("Aguarde");
                ssm.SetWaitFormDescription(
                    $"{Environment.NewLine}Consultando estoque das lojas no servidor de integração" +
                    $"...{Environment.NewLine}{Environment.NewLine}Caso a conexão esteja lenta, essa consulta pode " +
                    $"demorar alguns instantes.");

                _estoqueLojas = ProdEstoque.BuscarServ(produto.CodProduto);
                ssm.CloseWaitForm();
            }
            catch (Exception ex)
            {
                // The wait form is closed on failure too; otherwise it would stay over the screen
                // while the message box shows.
                ssm.CloseWaitForm();
                Log.GerarLog(ex, "frmListaPrecos", "estoqueLojasToolStripMenuItem_Click");
                Mbox.Show($"Não foi possível consultar o estoque das lojas.{Environment.NewLine}{Environment.NewLine}" +
                    $"Por favor, verifique a conexão entre as lojas!");
            }

            // Only positive quantities count, though every row is still listed: quantities 5, 0,
            // -2 and 3 give 8 units in 2 stores.
            dgvEstoqueLojas.ViewCaption = string.Format("O Produto ({0} | {1}) contem {2} unidade(s) em {3} Loja(s)",
                produto.CodProduto,
                produto.DescricaoProduto,
                _estoqueLojas.Where(o => o.Quantidade > 0).Sum(o => o.Quantidade),
                _estoqueLojas.Count(o => o.Quantidade > 0));

            dgcEstoqueLojas.DataSource = _estoqueLojas;
            dgcEstoqueLojas.RefreshDataSource();
            // Widths are fitted after binding so they match the loaded values.
            dgvEstoqueLojas.BestFitColumns();
        }
        #endregion Metodos

        #region Eventos

        private void dgcEstoqueLojas_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                int rowHandle = dgvEstoqueLojas.FocusedRowHandle;
                // Without a focused row the menu is not shown, since a transfer needs a selected
                // store.
                if (rowHandle == GridControl.InvalidRowHandle)
                {
                    return;
                }
                // MousePosition is in screen coordinates, which places the popup at the cursor.
                FrmPreVenda.Instancia.mnrSolicitacaoTransferencia.ShowPopup(new Point(MousePosition.X, MousePosition.Y));
            }
        }
   

        #endregion Eventos

    }
}
