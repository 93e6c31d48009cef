/*
 * Shows a grid of products for one person and lets the user mark which ones to record as
 * continuous use. The caller sets CodPessoa, passes the products to SetProdutos, then shows the
 * form. On load, records already saved for that person are matched by product code and
 * pre-checked. Confirming saves each checked row and sets Retorno to true; cancelling only sets
 * Retorno to false.
 */
using EvveTia.Classes.Geral;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Balcao.ApiWsPbmBalcao;

namespace Balcao.Balcao
{
    public partial class FrmUsoContinuo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set this before SetProdutos, which copies it into every row, and before the form loads,
        /// when saved records are looked up by it.
        /// </summary>
        public int CodPessoa { get; set; }
        public bool Retorno { get; set; }
        public FrmUsoContinuo()
        {
            InitializeComponent();
        }

        private void FrmUsoContinuo_Load(object sender, EventArgs e)
        {
            SetarCadastros();
        }

        private void SetarCadastros()
        {
            var cadastrados = PesUsoContinuo.Buscar(this.CodPessoa);

            foreach (var cadastrado in cadastrados)
            {
                for (int i = 0; i < this.dgUsoContinuo.RowCount; i++)
                {
                    // Setting Row makes CurrentRow the row being compared; column 0 holds the
                    // product code, column 3 receives QtdCxMes and column 4 the check state.
                    this.dgUsoContinuo.Row = i;
                    if (Convert.ToInt64(this.dgUsoContinuo.CurrentRow.Cells[0].Value) == cadastrado.CodProduto)
                    {
                        dgUsoContinuo.CurrentRow.Cells[3].Value = cadastrado.QtdCxMes;
                        dgUsoContinuo.CurrentRow.Cells[4].Value = true;
                        // Only the first grid row with a matching code is marked, so a code listed
                        // twice gets one check.
                        break;
                    }
                }
            }
        }

        public void SetProdutos(List<ProdAutorizacao> Produtos)
        {
            var produtos = new List<PesUsoContinuo>();

            foreach (var prod in Produtos)
            {
                produtos.Add(new PesUsoContinuo()
                {
                    CodPessoa = this.CodPessoa,
                    CodProduto = Convert.ToInt64(prod.Codigo),
                    DescricaoProduto = prod.Descricao,
                    QtdUltCompra = Convert.ToInt32(prod.Quantidade),
                    DataUltCompra = DateTime.Now,
                    CodEmpresa = Geral.Loja,
                    NumUltPrevenda = 0
                });
            }

            // Clearing first makes the grid rebind to the new list, which also drops any checks
            // set at load, so call this before the form is shown.
            this.dgUsoContinuo.DataSource = null;
            this.dgUsoContinuo.DataSource = produtos;
        }

        private void btnConfirm_Click(object sender, EventArgs e)
        {
            var selecionados = this.dgUsoContinuo.GetCheckedRows();

            foreach (var objSel in selecionados)
            {
                // The cast holds because the grid rows are the PesUsoContinuo objects bound in
                // SetProdutos.
                PesUsoContinuo.Gravar((PesUsoContinuo)objSel.DataRow);
            }

            this.Retorno = true;
            this.Close();
        }

        private void btnCancela_Click(object sender, EventArgs e)
        {
            this.Retorno = false;
            this.Close();
        }
    }
}
