/*
 * Links each invoice item that has no product code to a product in the catalog. Load fetches the
 * catalog into lstProdutos, and Shown binds the caller's ItensSemCorrelacao to the upper grid.
 * Typing in the search box filters the catalog into the lower grid. Space or double-click on a
 * result writes its CodProduto onto the focused item in place and moves focus to the next item.
 * Other buttons delete the whole invoice or open a product registration form from a separate
 * executable, prefilled from the focused item. On close, a permission check sets Permitido for the
 * caller to read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.IO;
using SelroVia._ClassesUtil;
using EvveTia;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Notas;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Notas
{
    public partial class frmNFCorrelacProd : DevExpress.XtraEditors.XtraForm
    {
        #region Variáveis

        /// <summary>
        /// Whole catalog, loaded once in Load. Every search filters this list in memory. If loading
        /// failed it stays null, and each search then lands in FiltrarDados' error message.
        /// </summary>
        List<Produto> lstProdutos;

        #endregion

        #region Propriedades

        /// <summary>
        /// Written only in FormClosing: true unless the "GRAVARCORRELACAO" permission check fails.
        /// Callers should read it after the dialog has closed.
        /// </summary>
        public Boolean Permitido { get; set; }

        /// <summary>
        /// Used only when a product is registered from this form, as the second argument of
        /// SetCorrelacionarProdNF.
        /// </summary>
        public int CodPessoa { get; set; }

        /// <summary>
        /// Must be set before the form is shown, because Shown binds it to the grid. Correlations
        /// change these same objects in place, so the caller sees the assigned codes through its
        /// own references.
        /// </summary>
        public List<NfEntradaItens> ItensSemCorrelacao { get; set; }

        #endregion

        #region Construtor

        public frmNFCorrelacProd()
        {
            InitializeComponent();
        }

        #endregion

        #region Métodos

        #region Correlacionar Produtos

        /// <summary>
        /// Double-click goes through the same path as the Space key in
        /// gridPesquisaProdutos_KeyDown.
        /// </summary>
        private void gridPesquisaProdutos_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                AtualizarCorrelacao(e.Row);
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina gridPesquisaProdutos_RowDoubleClick - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Assigns the chosen catalog row's code to the focused invoice item unless another item
        /// already uses it. Example: with three items all at code 0, choosing product 123 sets the
        /// first to 123 and moves to the second. Choosing 123 again is refused.
        /// </summary>
        private void AtualizarCorrelacao(Janus.Windows.GridEX.GridEXRow row)
        {
            try
            {
                // A row with no cells skips the assignment, but ItensSemCorrelacao is still
                // reassigned below.
                if (row.Cells.Count > 0)
                {
                    Produto produto = row.DataRow as Produto;
                    // The duplicate search covers every item, including the focused one. Picking
                    // the same product again for an already linked item is therefore also refused.
                    var lstItens = this.gdcProdSemCorrelacao.DataSource as List<NfEntradaItens>;
                    if (lstItens.Where(l => l.CodProduto == produto.CodProduto).ToList().Count > 0)
                    {
                        Mbox.Show("Já existe um produto correlacionado a esse código.", MboxBtn.OK, MboxImg.Stop);
                        gridPesquisaProdutos.Focus();
                    }
                    else
                    {
                        int handle = this.gdvProdSemCorrelacao.FocusedRowHandle;
                        var item = (NfEntradaItens)this.gdvProdSemCorrelacao.GetRow(handle);
                        // The code comes from the grid cell named "CodProduto", not from the
                        // produto object cast above.
                        item.CodProduto = row.Cells["CodProduto"].Value.ToInt64();
                        this.gdvProdSemCorrelacao.RefreshRow(handle);
                        // Advancing focus lets repeated Space presses link consecutive items
                        // without clicking the upper grid.
                        this.gdvProdSemCorrelacao.MoveNext();
                    }
                }
                // The view's DataSource is the list bound in Shown, so this reassigns the same
                // list object.
                this.ItensSemCorrelacao = this.gdvProdSemCorrelacao.DataSource as List<NfEntradaItens>;
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina AtualizarCorrelacao - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        #endregion

        /// <summary>
        /// Runs on every TextChanged. Non-numeric text: if it contains '%', match descriptions
        /// containing the text with every '%' removed, otherwise descriptions starting with it,
        /// sorted by description. Numeric text of 8 or more characters: barcode prefix, with a
        /// barcode-table fallback. Shorter numeric text: code prefix, ordered by code. Example:
        /// "7891" lists products whose code starts with 7891.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                List<Produto> filtro = new List<Produto>();
                // Descriptions are upper-cased as well before comparison, so description matching
                // ignores case.
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                // Empty or whitespace-only text leaves the previous results in the grid.
                if (txtPesquisaDados.Text.Trim().Length > 0)
                {
                    if (!txtPesquisaDados.Text.IsNumeric())
                    {
                        // Both "%PARAF" and "PA%RAF" become a contains-match on "PARAF".
                        if (strCriterio.Contains("%"))
                        {
                            filtro = lstProdutos.Where(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", ""))).ToList();
                        }
                        else
                        {
                            filtro = lstProdutos.Where(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio)).ToList();
                        }
                        filtro = filtro.OrderBy(l => l.DescricaoProduto).ToList();
                    }
                    else
                    {
                        // The length is measured on the untrimmed text.
                        if (txtPesquisaDados.Text.Length >= 8)
                        {
                            filtro = lstProdutos.Where(l => l.CodBarra.StartsWith(strCriterio)).ToList();
                            if (filtro.Count <= 0)
                            {
                                // Used only when no catalog barcode starts with the typed digits.
                                // The lookup is by the full text, and only a positive CodProduto
                                // from it selects a product.
                                ProdCodBarra cb = ProdCodBarra.Buscar(txtPesquisaDados.Text);
                                if (cb.CodProduto > 0)
                                {
                                    filtro = lstProdutos.Where(l => l.CodProduto == cb.CodProduto).ToList();
                                }

                            }
                        }
                        else
                        {
                            filtro = lstProdutos.Where(l => l.CodProduto.ToString().StartsWith(strCriterio)).OrderBy(l => l.CodProduto).ToList();
                        }
                    }
                    // Sort keys are cleared so the grid keeps the order built above instead of
                    // re-sorting the new list.
                    gridPesquisaProdutos.RootTable.SortKeys.Clear();
                    gridPesquisaProdutos.DataSource = filtro;
                }
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina FiltrarDados - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Takes the invoice from the focused item, asks for confirmation, then checks the
        /// "EXCLUIRNOTA" permission. It loads the header by ChaveNFE and deletes header, items,
        /// boleto items, boleto header and lots, in that order. It then logs the deletion and
        /// closes the form, which also runs FormClosing.
        /// </summary>
        private void ExcluirNota()
        {
            var item = (NfEntradaItens)this.gdvProdSemCorrelacao.GetFocusedRow();
            int numNota = Convert.ToInt32(item.NumNF);
            if (Mbox.Show("Confirma a exclusão da nota nº " + numNota + "?", MboxBtn.YesNo, MboxImg.Question) == DialogResult.Yes)
            {
                if (ConfigPermissao.Validar("NFENTRADA", "EXCLUIRNOTA", out string strPermissao))
                {
                    NfEntradaCab nf = NfEntradaCab.GetFindNFe(item.ChaveNFE);
                    NfEntradaCab.DeleteNF(nf);
                    NfEntradaItens.DeleteItensNF(nf);
                    NfEntradaBoletoItens.DeleteBoletosNF(nf);
                    NfEntradaBoletoCab.DeleteCabBoletoNF(nf);
                    NfEntradaProdLotes.DeleteLotesProdNF(nf);
                    LogSistema.GravaLog("EXCNOTA", strPermissao, "frmNFCorrelacProd", "Chave: " + nf.ChaveNFE, 0f);
                    Mbox.Show("Nota excluída com sucesso.", MboxBtn.OK, MboxImg.Information);
                    this.Close();
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Runs before Shown, so the catalog is loaded before the invoice items are bound.
        /// </summary>
        private void frmNFCorrelacProd_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts in the search box so typing begins filtering at once.
                ActiveControl = txtPesquisaDados;
                txtPesquisaDados.Focus();
                this.gridPesquisaProdutos.ApplicationVisualStyles();
                // Carregar Produtos na lista de produtos
                lstProdutos = Produto.GetListProduto(true);
                // The new-product button is shown only for admin access or when Geral.SoldarenFacil is
                // set.
                this.btnCadastroProduto.Visible = Geral.AcessoADM || Geral.SoldarenFacil;                
            }
            catch (Exception err)
            {
                Mbox.Show("Rotina frmNFCorrelacProd_Load - Descrição Erro " + err.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Binds the caller's list, so a null ItensSemCorrelacao leaves the upper grid empty.
        /// </summary>
        private void frmNFCorrelacProd_Shown(object sender, EventArgs e)
        {
            //Carregar produtos do item da nota
            this.gdcProdSemCorrelacao.DataSource = this.ItensSemCorrelacao;
        }

        /// <summary>
        /// Space links the current result row. Return clears the search box and returns focus to
        /// it; clearing fires FiltrarDados with empty text, which keeps the last results visible.
        /// Exceptions here are swallowed.
        /// </summary>
        private void gridPesquisaProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space)
                    AtualizarCorrelacao(this.gridPesquisaProdutos.CurrentRow);
                if (e.KeyCode == Keys.Return)
                {
                    txtPesquisaDados.Focus();
                    txtPesquisaDados.Text = string.Empty;
                }
            }
            catch { }
        }

        /// <summary>
        /// Enter in the search box hands focus to the results, where Space or double-click picks a
        /// product.
        /// </summary>
        private void txtDescricaoProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Enter)
                {
                    this.gridPesquisaProdutos.Focus();
                }
            }
            catch { }
        }

        /// <summary>
        /// KeyPreview is enabled, so Escape closes the form from any control.
        /// </summary>
        private void frmCorrelacionarProdutosNfe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
            }
            catch { }
        }

        /// <summary>
        /// Runs on every close, including Escape and after deleting an invoice. It never cancels
        /// the close. When the permission passes, it logs the focused item's invoice number, or 0
        /// if there are no rows or reading it fails.
        /// </summary>
        private void frmNFCorrelacProd_FormClosing(object sender, FormClosingEventArgs e)
        {
            string strPermissao;
            Permitido = true;
            if (!ConfigPermissao.Validar("NFENTRADA", "GRAVARCORRELACAO", out strPermissao))
            {
                Permitido = false;
            }
            else
            {
                Int32 numNota = 0;

                try
                {
                    if (gdvProdSemCorrelacao.RowCount > 0)
                    {
                        var item = (NfEntradaItens)this.gdvProdSemCorrelacao.GetFocusedRow();
                        numNota = Convert.ToInt32(item.NumNF);
                    }
                }
                catch { }
                LogSistema.GravaLog("GRAVARCORRELACAO", strPermissao, "NFENTRADA", " GRAVOU AS CORRELAÇÕES", Convert.ToSingle(numNota));
            }
        }

        /// <summary>
        /// Triggers the invoice deletion for the focused item.
        /// </summary>
        private void btnAltQuantEmb_Click(object sender, EventArgs e)
        {
            ExcluirNota();
        }

        /// <summary>
        /// Numbers rows from 1 in the indicator column: handle 0 shows "   1". Negative handles,
        /// such as header rows, keep the default drawing.
        /// </summary>
        private void gdvProdSemCorrelacao_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;

            e.Info.ImageIndex = -1;
            e.Info.DisplayText = "   " + (e.RowHandle + 1);
        }

        /// <summary>
        /// Only items still without a product (CodProduto 0) open the registration form; others
        /// return silently.
        /// </summary>
        private void btnCadastroProduto_Click(object sender, EventArgs e)
        {
            try
            {
                var nfItem = (NfEntradaItens)this.gdvProdSemCorrelacao.GetFocusedRow();

                if (nfItem.CodProduto != 0)
                    return;

                // The path is resolved against the process's current directory, not this
                // assembly's folder.
                var executableLocation = System.IO.Path.Combine(System.Environment.CurrentDirectory, "Soldaren.exe");
                if(!File.Exists(executableLocation))
                {
                    Mbox.Show("Sistema Maximus - Módulo Administrativo " + executableLocation + " não encontrado.", MboxBtn.OK, MboxImg.Error);
                    return;
                }

                // The product form is loaded from Soldaren.exe into a separate AppDomain, which is
                // unloaded only after the modal dialog returns. Every interaction with the form
                // below goes through control names and reflection on its private members. If a
                // control in that form is renamed, the lookup returns null and the resulting
                // exception ends up in the catch below.
                AppDomain tempDomain = AppDomain.CreateDomain("Temp");
                System.Reflection.AssemblyName assName = System.Reflection.AssemblyName.GetAssemblyName(executableLocation);
                var asm = tempDomain.Load(assName);
                // Assembly.CreateInstance returns null for an unknown type name, so the next line
                // then throws and the catch reports it.
                Form frm = (Form)asm.CreateInstance("Soldaren.Produtos.frmProduto");
                frm.MinimizeBox = false;
                frm.MaximizeBox = false;
                frm.StartPosition = FormStartPosition.CenterScreen;
                
                // Desabilitar campos não utilizados na tela de cadastro
                CadastroProdutoDesabilitarCampos(frm);

                // Eventos para tela de cadastro
                CadastroProdutoEventosControles(frm, nfItem);

                // ShowDialog blocks until the registration form closes, and only then is the
                // temporary domain unloaded.
                frm.ShowDialog();
                AppDomain.Unload(tempDomain);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnCadastroProduto_Click - Descrição Erro: " + ex.Message, MboxBtn.OK, MboxImg.Error);
            }
        }

        /// <summary>
        /// Hides every popup item on "bar2" except "btnGravarCadastro", plus all of its text and
        /// label items. It also hides tabs 3 and 4 and "expandablePanel1". The tab indexing
        /// requires at least five tabs.
        /// </summary>
        private void CadastroProdutoDesabilitarCampos(Form frm)
        {
            var bar = frm.Controls.Find("bar2", true).FirstOrDefault() as DevComponents.DotNetBar.Bar;
            bar.Items.OfType<DevComponents.DotNetBar.PopupItem>().ToList().Where(l => l.Name != "btnGravarCadastro").ToList().ForEach(l => l.Visible = false);
            bar.Items.OfType<DevComponents.DotNetBar.TextBoxItem>().ToList().ForEach(l => l.Visible = false);
            bar.Items.OfType<DevComponents.DotNetBar.LabelItem>().ToList().ForEach(l => l.Visible = false);
            var tabcCad = frm.Controls.Find("tabControlCadProd", true).FirstOrDefault() as DevComponents.DotNetBar.SuperTabControl;
            tabcCad.Tabs[3].Visible = false;
            tabcCad.Tabs[4].Visible = false;
            frm.Controls.Find("expandablePanel1", true).FirstOrDefault().Visible = false;
            // Reaches the private "bindingSourceCodBarra" field by reflection and replaces its
            // data with an empty barcode list.
            var bsCodBarra = frm.GetType().GetField("bindingSourceCodBarra", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm) as BindingSource;
            bsCodBarra.DataSource = new List<ProdCodBarra>();
        }

        /// <summary>
        /// Fills the form on its Shown event and hooks its save button. After a save that reports
        /// GravacaoComSucesso, the new CodigoProduto goes on the focused row. Focus then advances,
        /// the correlation is saved for this item with CodPessoa, and the form closes.
        /// </summary>
        private void CadastroProdutoEventosControles(Form frm, NfEntradaItens nfItem)
        {
            frm.Shown += (obj, evento) =>
            {
                CadastroProdutoCarregarDados(frm, nfItem);
            };

            var bar = frm.Controls.Find("bar2", true).FirstOrDefault() as DevComponents.DotNetBar.Bar;
            var btnGravar = bar.Items.OfType<DevComponents.DotNetBar.PopupItem>().FirstOrDefault(l => l.Name == "btnGravarCadastro");
            btnGravar.Click += (obj, evento) =>
            {
                var gravacaoSucesso = (bool)frm.GetType().GetProperty("GravacaoComSucesso").GetValue(frm, null);
                if (gravacaoSucesso)
                {
                    var codigoProduto = (long)frm.GetType().GetProperty("CodigoProduto").GetValue(frm, null);
                    int handle = this.gdvProdSemCorrelacao.FocusedRowHandle;
                    var item = (NfEntradaItens)this.gdvProdSemCorrelacao.GetRow(handle);
                    item.CodProduto = codigoProduto;
                    this.gdvProdSemCorrelacao.RefreshRow(handle);
                    this.gdvProdSemCorrelacao.MoveNext();

                    // nfItem is the object captured when the button was clicked; it is the one
                    // handed to SetCorrelacionarProdNF.
                    nfItem.CodProduto = codigoProduto;
                    ProdCorrelCodBarra.SetCorrelacionarProdNF(new List<NfEntradaItens>() { nfItem }, CodPessoa);
                    frm.Close();
                }
            };
        }

        /// <summary>
        /// Copies the invoice item into the registration fields. Unit prices divide by quantity:
        /// ValorProd 120 and Quantidade 10 give a factory price of "12.00", and the cost price uses
        /// TotalItem the same way.
        /// </summary>
        private void CadastroProdutoCarregarDados(Form frm, NfEntradaItens nfItem)
        {
            frm.Controls.Find("txtDescricaoProduto", true).FirstOrDefault().Text = nfItem.DescrProdFornec;
            frm.Controls.Find("txtCodBarra", true).FirstOrDefault().Text = nfItem.CodBarra;
            frm.Controls.Find("cmbCodNCM", true).FirstOrDefault().Text = nfItem.CodNCM;
            frm.Controls.Find("cmbCodCEST", true).FirstOrDefault().Text = nfItem.CEST;
            frm.Controls.Find("txtPrecoFabrica", true).FirstOrDefault().Text = (nfItem.ValorProd / nfItem.Quantidade).ToString("0.00");
            frm.Controls.Find("txtPrecoCusto", true).FirstOrDefault().Text = (nfItem.TotalItem / nfItem.Quantidade).ToString("0.00");
            frm.Controls.Find("txtAliquotaIcms", true).FirstOrDefault().Text = nfItem.AliquotaIcms.ToString("0.00");
            frm.Controls.Find("txtAliquotaIpi", true).FirstOrDefault().Text = "0.00";
            frm.Controls.Find("txtPercentualReducaoBIcms", true).FirstOrDefault().Text = "0.00";
            frm.Controls.Find("txtEmbCompraQtd", true).FirstOrDefault().Text = "1";
            var cmbTributacao = (DevExpress.XtraEditors.LookUpEdit)frm.Controls.Find("cmbTributacao", true).FirstOrDefault();
            // Chooses the taxation entry from the numeric CST: 60, 70, 10 or 30 gives entry 1; 40,
            // 41, 50 or 51 gives entry 2; anything else gives entry 0.
            if (Convert.ToInt32(nfItem.CST).IN(60, 70, 10, 30))
            {
                cmbTributacao.ItemIndex = 1;
            }
            else if (Convert.ToInt32(nfItem.CST).IN(40, 41, 50, 51))
            {
                cmbTributacao.ItemIndex = 2;
            }
            else
            {
                cmbTributacao.ItemIndex = 0;
            }
            var cmbCstIcms = (DevExpress.XtraEditors.LookUpEdit)frm.Controls.Find("cmbCstIcms", true).FirstOrDefault();
            // CST "20" is looked up as "00". If no entry matches, FindIndex yields -1.
            cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(l => l.Cst == (nfItem.CST == "20" ? "00" : nfItem.CST));
            frm.Controls.Find("txtStatusLoja", true).FirstOrDefault().Text = "A";
            frm.Controls.Find("txtStatusProd", true).FirstOrDefault().Text = "A";
            frm.Controls.Find("txtCodSecao", true).FirstOrDefault().Text = "0";
            var txtDataRecontagem = (DevExpress.XtraEditors.DateEdit)frm.Controls.Find("txtDataRecontagem", true).FirstOrDefault();
            // The recount date is set to one day after now.
            txtDataRecontagem.DateTime = DateTime.Now.AddDays(1);
            var txtPrecoMaximo = (DevExpress.XtraEditors.TextEdit)frm.Controls.Find("txtPrecoMaximo", true).FirstOrDefault();
            // Calls the form's private KeyPress handler for txtPrecoMaximo with an Enter key, so
            // its Enter logic runs as if the user had pressed it there.
            var txtPrecoMaximo_KeyPress_method = frm.GetType().GetMethod("txtPrecoMaximo_KeyPress", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            object[] parameters = new object[] { txtPrecoMaximo, new KeyPressEventArgs((char)Keys.Enter) };
            txtPrecoMaximo_KeyPress_method.Invoke(frm, parameters);
        }

        #endregion
    }
}
