/*
 * Loads a product list when the form opens and filters it as the criterion text changes. Enter on
 * a product adds it to a second grid of selections, and Delete removes it from there. The caller
 * sets Origem, SoControlado, ExibeDesativados, _codProduto and _listaProdutosSelecionados before
 * showing the form. The selections are kept in the public list, which the handlers change in
 * place, so it must be set before Enter or closing runs.
 */
using DevExpress.XtraEditors;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using SelroVia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroVia.Properties;

namespace SelroVia._FormsProdutos._Produtos
{
    public partial class FrmPesquisaProdutos : XtraForm

    {
        private List<Produto> _listaProdutos;
        private List<Produto> produtosFiltrados;
        public List<Produto> _listaProdutosSelecionados;
        public int Origem { get; set; }
        public bool SoControlado { get; set; }
        public bool ExibeDesativados = false;
        public string _codProduto = null;

        public FrmPesquisaProdutos()
        {
            this.InitializeComponent();
        }


        private void FrmPesquisaProdutos_Load(object sender, EventArgs e)
        {
            _listaProdutos = Produto.GetListProdutoSimp(this.Origem, this.SoControlado, !ExibeDesativados);

            dgcProdutos.DataSource = _listaProdutos;

            // Setting Text raises TextChanged, so the grid opens already filtered by the preset
            // code.
            if (_codProduto != null){
                txtCriterio.Text = _codProduto;
            }

            if (_listaProdutosSelecionados != null && _listaProdutosSelecionados.Count > 0)
            {
                dgcProdutosSelecionados.DataSource = _listaProdutosSelecionados;
                dgvProdutosSelecionados.BestFitColumns();
            }

            ConfiguraColunas();

            base.ActiveControl = txtCriterio;

            txtCriterio.Focus();

        }

        /// <summary>
        /// Non-numeric text is matched as a prefix of the upper-cased description; numeric text as
        /// a prefix of the code or barcode. For example, "12" matches code 123 and barcode 1200.
        /// Matches are ordered by description, and blank text restores the full list.
        /// </summary>
        private void txtCriterio_TextChanged(object sender, EventArgs e)
        {
            if (txtCriterio.Text.Trim().Length > 0)
            {
                // Only the emptiness check trims, so leading or trailing spaces still take part in
                // the prefix match.
                string criterio = txtCriterio.Text.ToUpper();

                if (!Extension.IsNumeric(txtCriterio.Text)){
                    produtosFiltrados = (from o in _listaProdutos
                                         where o.DescricaoProduto.ToUpper().StartsWith(criterio)
                                         select o).ToList();
                }else{
                    produtosFiltrados = (from o in _listaProdutos
                                         where o.CodProduto.ToString().StartsWith(criterio)
                                         || o.CodBarra.ToString().StartsWith(criterio)
                                         select o).ToList();
                }


                dgcProdutos.DataSource = produtosFiltrados.OrderBy(o => o.DescricaoProduto);
            }
            else
            {
                dgcProdutos.DataSource = _listaProdutos;
            }

            ConfiguraColunas();
        }

        /// <summary>
        /// Contains stops a product already in the list from being added twice. Focus then returns
        /// to the criterion with its text selected, so the next typing replaces it.
        /// </summary>
        private void dgvProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Produto p = (Produto)dgvProdutos.GetFocusedRow();

                if (p != null && !_listaProdutosSelecionados.Contains(p))
                    _listaProdutosSelecionados.Add(p);

                AtualizaDataSource();

                ConfiguraColunas();

                base.ActiveControl = txtCriterio;

                txtCriterio.SelectAll();

                txtCriterio.Focus();
            }
        }


        private void ConfiguraColunas()
        {
            dgvProdutosSelecionados.BestFitColumns();
            dgvProdutos.BestFitColumns();
        }

        /// <summary>
        /// Clearing first makes the grid rebind, because the same list instance is assigned again.
        /// </summary>
        private void AtualizaDataSource()
        {
            dgcProdutosSelecionados.DataSource = null;
            dgcProdutosSelecionados.DataSource = _listaProdutosSelecionados;
        }

        /// <summary>
        /// EnterMoveNextControl is set on this editor, so the sent Enter moves focus out of the
        /// text box to the next control.
        /// </summary>
        private void txtCriterio_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down)
                SendKeys.SendWait("{Enter}");

        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// With no focused row, Remove gets null, nothing is removed, and the grid is rebound
        /// unchanged.
        /// </summary>
        private void dgvProdutosSelecionados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                Produto p = (Produto)dgvProdutosSelecionados.GetFocusedRow();

                _listaProdutosSelecionados.Remove(p);

                if (_listaProdutosSelecionados.Count == 0)
                    _listaProdutosSelecionados = new List<Produto>();

                AtualizaDataSource();
            }
        }

        /// <summary>
        /// An empty selection is swapped for a new empty list and rebound before the form closes.
        /// </summary>
        private void FrmPesquisaProdutos_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_listaProdutosSelecionados.Count == 0)
            {
                _listaProdutosSelecionados = new List<Produto>();
                AtualizaDataSource();
            }
        }
    }
}
