/*
 * Fills the distributor lookup and the store product grid on load, and shows the selected
 * distributor's products in the right grid. Clicking a distributor product moves the focus to its
 * linked store product, and double-clicking a store product links it to the focused distributor
 * product and saves the link. The automatic button deletes the distributor's existing links and
 * saves a newly generated set. The radio group filters the distributor grid on Correlacionado.
 */
using DevExpress.XtraEditors;
using EvveTia.Classes.Config;
using EvveTia.Classes.Produtos;
using BRINOFEN.PedidoEletronicoModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraSplashScreen;
using DevExpress.Data.Filtering;

namespace BRINOFEN.PedidoEletronicoView
{
    public partial class FrmCorrecao : DevExpress.XtraEditors.XtraForm
    {


        public FrmCorrecao()
        {
            InitializeComponent();

        }

        private void CarregarCbbDistribuidora()
        {
            Distribuidora objDist = new Distribuidora();
            distribuidoraBindingSource.DataSource = objDist.GetAll(null);

        }

        private void FrmCorrecao_Load(object sender, EventArgs e)
        {
            CarregarCbbDistribuidora();
            CarregarProdutoLoja();
            // Index 1 means not correlated, so the first view shows unlinked products; the filter
            // is applied through rgFiltros_SelectedIndexChanged when the index changes.
            rgFiltros.SelectedIndex = 1;
        }
        private void CarregarProdutoLoja()
        {
            produtoBindingSource.DataSource = Produto.GetListProdutoSimp(0, false, true);
            dgvProdLoja.BestFitColumns();
        }

        private void CarregarListaProdutoDistribuidora()
        {
            DistribuidoraProduto dist = new DistribuidoraProduto();
            // The predicate keeps products whose CodDistribuidora equals the code of the row
            // currently selected in the lookup.
            distribuidoraProdutoBindingSource.DataSource = dist.GetAll(produto => produto.CodDistribuidora == ((Distribuidora)cbbDistribuidoras.GetSelectedDataRow()).CodDistribuidora);
            dgvProdDist.BestFitColumns();
        }
        private void cbbDistribuidoras_EditValueChanged(object sender, EventArgs e)
        {
            CarregarListaProdutoDistribuidora();
            // The grid's active filter survives the reload; forcing index 1 puts the view back to
            // unlinked products for the new distributor.
            rgFiltros.SelectedIndex = 1;
        }

        private void dgcProdDist_Click(object sender, EventArgs e)
        {
            DistribuidoraProduto item = (DistribuidoraProduto)dgvProdDist.GetRow(dgvProdDist.FocusedRowHandle);
            if (item != null)
            {
                if (item.Correlacionado)
                {
                    // LocateByValue returns int.MinValue when no store row has that code, and the
                    // focus is then left unchanged.
                    var idx = dgvProdLoja.LocateByValue(colCodProdutoLoja.FieldName, item.CorrelacaoProduto.CodProdutoLoja);
                    if (idx != int.MinValue)
                        dgvProdLoja.FocusedRowHandle = idx;

                }
            }

        }

        private void dgvProdLoja_DoubleClick(object sender, EventArgs e)
        {
            DistribuidoraProduto itenDist = (DistribuidoraProduto)dgvProdDist.GetRow(dgvProdDist.FocusedRowHandle);
            if (itenDist != null)
            {
                Produto itemLoja = (Produto)dgvProdLoja.GetRow(dgvProdLoja.FocusedRowHandle);
                if (itemLoja != null)
                {
                    // A manual link always pairs one distributor product with one store product,
                    // with QuantidadeRelativa set to 1.
                    CorrelacaoProdutoDistribudoraLoja obj = new CorrelacaoProdutoDistribudoraLoja
                    {
                        CodDistribuidora = itenDist.CodDistribuidora,
                        CodProduto = itenDist.CodProduto,
                        CodProdutoLoja = itemLoja.CodProduto,
                        QuantidadeRelativa = 1
                    };
                    obj.SalvarCorrelacao(obj);
                    // The row is updated in memory so the grid need not be reloaded;
                    // RefreshDataSource redraws it so the format rules and the active filter are
                    // evaluated again.
                    itenDist.CorrelacaoProduto = obj;
                    dgcProdDist.RefreshDataSource();

                }
            }
        }

        private void btnCorrelacionarAutomatica_Click(object sender, EventArgs e)
        {
            if(dgvProdDist.RowCount>0)
            {
                if(((Distribuidora)cbbDistribuidoras.GetSelectedDataRow()).CodDistribuidora>0)
                {
                    // Links are counted on the bound list, so filtered-out rows count too; the
                    // confirmation is asked only when at least one link would be lost.
                    var listaCorrelacao = ((List<DistribuidoraProduto>)distribuidoraProdutoBindingSource.DataSource).FindAll(o => o.Correlacionado == true);
                    if(listaCorrelacao.Count>0)
                        if(SelroVia._ClassesUtil.Mbox.Show("A correlação automática apaga todos as correlações existentes e as refaz novamente. Atenção correlação manuais não são refeitas sendo necessário fazê-las novamente!!! Deseja fazer a correlação automática?", SelroVia._ClassesUtil.MboxBtn.YesNo) != DialogResult.Yes)
                            return;


                    ssm.ShowWaitForm();
                    ssm.SetWaitFormCaption("AGUARDE!!!");
                    ssm.SetWaitFormDescription("CORRELACIONANDO PRODUTOS.");
                    try
                    {

                        CorrelacaoProdutoDistribudoraLoja objCorrelacao = new CorrelacaoProdutoDistribudoraLoja();
                        

                        // The new links are built before the old ones are deleted, and are then
                        // saved in that order.
                        var  lstCor = objCorrelacao.CorrelaciarProdDistribuidora(produto => produto.CodDistribuidora == ((Distribuidora)cbbDistribuidoras.GetSelectedDataRow()).CodDistribuidora);

                        objCorrelacao.DeletarCorrelacaoDistribuidora(Extension.ToInt32(((Distribuidora)cbbDistribuidoras.GetSelectedDataRow()).CodDistribuidora));
                        objCorrelacao.SalvarListaCorrelacoes(lstCor);

                        // Reloading shows the links as saved rather than the in-memory list.
                        CarregarListaProdutoDistribuidora();

                        // If anything above throws, the catch block closes the wait form instead.
                        ssm.CloseWaitForm();
                    }
                    catch (Exception ex)
                    {
                        // Any failure is reported to the user; the wait form is closed so the screen
                        // does not stay blocked.
                        ssm.CloseWaitForm();
                        XtraMessageBox.Show(ex.Message);
                    }
                }
            }

        }

        private void rgFiltros_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 shows linked products, 1 unlinked products and 2 all of them;
            // CriteriaOperator.Or with one operand gives that operand alone.
            if(rgFiltros.SelectedIndex ==0)
            {
                dgvProdDist.ActiveFilter.Clear();
                BinaryOperator op1 = new BinaryOperator(colCorrelacionado.FieldName, "True");
                dgvProdDist.ActiveFilterCriteria = CriteriaOperator.Or(op1);
            }
            else if (rgFiltros.SelectedIndex == 1)
            {
                dgvProdDist.ActiveFilter.Clear();
                BinaryOperator op2 = new BinaryOperator(colCorrelacionado.FieldName, "False");
                dgvProdDist.ActiveFilterCriteria = CriteriaOperator.Or(op2);
            }
            else
            {
                dgvProdDist.ActiveFilter.Clear();
            }
        }
    }
}
