/*
 * Lets the user link purchase-invoice items that have no product code to registered products. The
 * caller sets ItensSemCorrelacao (and CodPessoa) before showing the form. Load reads the full
 * product list into memory, and Shown binds the items to the top grid. Typing in the search box
 * filters that list into the lower grid. Space or a double-click there writes the chosen product's
 * code into the focused item and advances to the next item. Other paths delete the whole invoice
 * or open an external product-registration form, prefilled from the item, whose save also
 * correlates the item.
 */
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas;
using EvveTia.Classes.Produtos;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Janus.Windows.GridEX;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace SelroVia._FormsProdutos._Produtos
{
    public partial class frmNFCorrelacProd : XtraForm
    {
        /// <summary>
        /// Full product list read once in Load; every search in FiltrarDados runs against this
        /// in-memory copy, so products registered after the form opens are not found.
        /// </summary>
        private List<Produto> lstProdutos;
        /// <summary>
        /// Decides only whether btnCadastroProduto is visible.
        /// </summary>
        bool _acessoAdm;
        public frmNFCorrelacProd(bool acessoAdm)
        {
            _acessoAdm = acessoAdm;
            InitializeComponent();
        }

        /// <summary>
        /// Set when the form closes: true unless the GRAVARCORRELACAO permission check fails. The
        /// close itself is never cancelled, so this flag is the only record of the result.
        /// </summary>
        public bool Permitido { get; set; }
        /// <summary>
        /// Passed to SetCorrelacionarProdNF when a product is registered through the external form.
        /// </summary>
        public int CodPessoa { get; set; }
        /// <summary>
        /// Bound to the item grid in Shown, so it must be assigned before the form is shown.
        /// Correlation edits the NfEntradaItens objects in place.
        /// </summary>
        public List<NfEntradaItens> ItensSemCorrelacao { get; set; }

        private void gridPesquisaProdutos_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            try
            {
                AtualizarCorrelacao(e.Row);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina gridPesquisaProdutos_RowDoubleClick - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// The duplicate check scans every item in the grid, not just the focused one. If item A
        /// already holds code 123, choosing 123 for item B only shows a message and returns focus
        /// to the product grid. Otherwise the code goes into the focused item and focus moves to
        /// the next row, so repeated Space presses correlate items one after another.
        /// </summary>
        private void AtualizarCorrelacao(GridEXRow row)
        {
            try
            {
                if (row.Cells.Count > 0)
                {
                    Produto selected = row.DataRow as Produto;
                    List<NfEntradaItens> lstItens = gdcProdSemCorrelacao.DataSource as List<NfEntradaItens>;
                    if (lstItens.Where(l => l.CodProduto == selected.CodProduto).ToList().Count > 0)
                    {
                        Mbox.Show("Já existe um produto correlacionado a esse código.", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        gridPesquisaProdutos.Focus();
                    }
                    else
                    {
                        Usuario usuario;
                        // Permission is checked on every correlation. A refusal returns before any
                        // item changes and skips the reassignment of ItensSemCorrelacao below.
                        if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("FRMNFCORRELACPROD", "CORRELACIONAR", out usuario))
                            return;

                        // The handle is captured before MoveNext so that the log line still reads
                        // the item that was just changed.
                        var rowSel = gdvProdSemCorrelacao.FocusedRowHandle;
                        (gdvProdSemCorrelacao.GetRow(rowSel) as NfEntradaItens).CodProduto = row.Cells["CodProduto"].Value.ToInt64();
                        gdvProdSemCorrelacao.RefreshRow(rowSel);
                        gdvProdSemCorrelacao.MoveNext();
                        LogSistema.GravaLog("CORRELACIONAR", usuario.Login, "FRMNFCORRELACPROD", string.Format(" Produto = {0} ChaveNfe = {1}", row.Cells["CodProduto"].Value.ToInt64(), (gdvProdSemCorrelacao.GetRow(rowSel) as NfEntradaItens).ChaveNFE), 0);
                    }
                }

                // Reassigns the same list bound in Shown; the items were already modified in
                // place.
                ItensSemCorrelacao = (List<NfEntradaItens>)gdvProdSemCorrelacao.DataSource;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina AtualizarCorrelacao - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao,
                    MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Three search modes. Non-numeric text matches descriptions by prefix; with a "%" it
        /// matches by substring after every "%" is removed, so "%DIPIRONA" finds any description
        /// containing DIPIRONA. Numeric text of 8 or more characters is treated as a barcode.
        /// Shorter numeric text matches the start of the product code, so "12" finds 12, 120 and
        /// 1234.
        /// </summary>
        private void FiltrarDados(object sender, EventArgs e)
        {
            try
            {
                List<Produto> lstFiltrada = new List<Produto>();
                string strCriterio = txtPesquisaDados.Text.ToUpper();
                // Blank text returns early and leaves the previous results in the grid. This
                // includes the clearing done by Return in gridPesquisaProdutos_KeyDown.
                if (txtPesquisaDados.Text.Trim().Length <= 0) return;

                if (!txtPesquisaDados.Text.IsNumeric())
                {
                    lstFiltrada = strCriterio.Contains("%")
                        ? lstProdutos.Where(l => l.DescricaoProduto.ToUpper().Contains(strCriterio.Replace("%", ""))).ToList()
                        : lstProdutos.Where(l => l.DescricaoProduto.ToUpper().StartsWith(strCriterio)).ToList();

                    lstFiltrada = lstFiltrada.OrderBy(l => l.DescricaoProduto).ToList();
                }                
                else if (txtPesquisaDados.Text.Length >= 8)
                {
                    lstFiltrada = lstProdutos.Where(l => l.CodBarra.StartsWith(strCriterio)).ToList();
                    // When no main barcode matches, ProdCodBarra.Buscar is asked for the full
                    // text, and a positive CodProduto selects that single product.
                    if (lstFiltrada.Count <= 0)
                    {
                        var prodCom = ProdCodBarra.Buscar(txtPesquisaDados.Text);
                        if (prodCom.CodProduto > 0)
                        {
                            lstFiltrada = lstProdutos.Where(l => l.CodProduto == prodCom.CodProduto).ToList();
                        }
                    }
                }
                else
                {
                    lstFiltrada = lstProdutos.Where(l => l.CodProduto.ToString().StartsWith(strCriterio)).OrderBy(l => l.CodProduto).ToList();                    
                }
                
                // Clearing sort keys keeps the grid from re-sorting, so the order built above is
                // what the user sees.
                gridPesquisaProdutos.RootTable.SortKeys.Clear();
                gridPesquisaProdutos.DataSource = lstFiltrada;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina FiltrarDados - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena,
                    MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Confirmation shows the focused item's NumNF. After permission passes, the header is
        /// found by ChaveNFE and the header, items, boleto items, boleto header and lots are
        /// deleted, all keyed by that header. Closing afterwards still runs FormClosing, which asks
        /// for GRAVARCORRELACAO permission.
        /// </summary>
        private void ExcluirNota()
        {
            NfEntradaItens itemNF = (NfEntradaItens)gdvProdSemCorrelacao.GetFocusedRow();
            int num = Convert.ToInt32(itemNF.NumNF);
            if (Mbox.Show("Confirma a exclusão da nota nº " + num + "?", MboxBtn.YesNo, MboxImg.Pergunta, MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.Yes)
            {
                Usuario usuario;
                if (SelroVia._ClassesUtil.ConfigPermissao.Validar("NFENTRADA", "EXCLUIRNOTA", out usuario))
                {
                    NfEntradaCab cab = NfEntradaCab.GetFindNFe(itemNF.ChaveNFE);
                    NfEntradaCab.DeleteNF(cab);
                    NfEntradaItens.DeleteItensNF(cab);
                    NfEntradaBoletoItens.DeleteBoletosNF(cab);
                    NfEntradaBoletoCab.DeleteCabBoletoNF(cab);
                    NfEntradaProdLotes.DeleteLotesProdNF(cab);
                    LogSistema.GravaLog("EXCNOTA", usuario.Login, "frmNFCorrelacProd", "Chave: " + cab.ChaveNFE, 0);
                    Mbox.Show("Nota excluída com sucesso.", MboxBtn.Ok, MboxImg.Sucesso, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    this.Close();
                }
            }
        }

        /// <summary>
        /// Any exception here is only shown, which leaves lstProdutos null; searches then fail
        /// inside FiltrarDados and show its error message.
        /// </summary>
        private void frmNFCorrelacProd_Load(object sender, EventArgs e)
        {
            try
            {
                ActiveControl = txtPesquisaDados;
                txtPesquisaDados.Focus();
                gridPesquisaProdutos.ApplicationVisualStyles();
                lstProdutos = Produto.GetListProduto(true);
                btnCadastroProduto.Visible = _acessoAdm;
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina frmNFCorrelacProd_Load - Descrição Erro " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Binding in Shown rather than the constructor picks up ItensSemCorrelacao when it is
        /// assigned after construction but before the form is shown.
        /// </summary>
        private void frmNFCorrelacProd_Shown(object sender, EventArgs e)
        {
            gdcProdSemCorrelacao.DataSource = ItensSemCorrelacao;
        }

        /// <summary>
        /// Space correlates the product in the current row. Return sends focus back to the search
        /// box and clears it, and the grid keeps its last results.
        /// </summary>
        private void gridPesquisaProdutos_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Space) AtualizarCorrelacao(gridPesquisaProdutos.CurrentRow);
                if (e.KeyCode == Keys.Return)
                {
                    txtPesquisaDados.Focus();
                    txtPesquisaDados.Text = string.Empty;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter in the search box moves focus to the results so Space can be used straight away.
        /// </summary>
        private void txtDescricaoProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == (char)Keys.Return)
                {
                    gridPesquisaProdutos.Focus();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so Escape closes it from any control, and the close goes
        /// through FormClosing.
        /// </summary>
        private void frmCorrelacionarProdutosNfe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                    return;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// num is the focused item's NumNF, or 0 when the grid is empty or the conversion throws.
        /// It is logged as a float.
        /// </summary>
        private void frmNFCorrelacProd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Permitido = true;
            Usuario usuario;
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("NFENTRADA", "GRAVARCORRELACAO", out usuario))
            {
                Permitido = false;
                return;
            }
            int num = 0;
            try
            {
                if (gdvProdSemCorrelacao.RowCount > 0)
                {
                    NfEntradaItens itemNF = (NfEntradaItens)gdvProdSemCorrelacao.GetFocusedRow();
                    num = Convert.ToInt32(itemNF.NumNF);
                }
            }
            catch
            {
            }
            
            LogSistema.GravaLog("GRAVARCORRELACAO", usuario.Login, "NFENTRADA", " GRAVOU AS CORRELAÇÕES", Convert.ToSingle(num));
        }

        private void btnAltQuantEmb_Click(object sender, EventArgs e)
        {
            ExcluirNota();
        }

        /// <summary>
        /// Negative handles are skipped. Data rows get a 1-based number, so handle 0 shows "   1".
        /// </summary>
        private void gdvProdSemCorrelacao_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0) return;
            e.Info.ImageIndex = -1;
            e.Info.DisplayText = "   " + (e.RowHandle + 1).ToString();
        }

        /// <summary>
        /// Works only for an item still without a product code (CodProduto 0). The executable is
        /// looked up in the current working directory, not in this assembly's folder.
        /// </summary>
        private void btnCadastroProduto_Click(object sender, EventArgs e)
        {
            try
            {
                NfEntradaItens row = (NfEntradaItens)gdvProdSemCorrelacao.GetFocusedRow();

                if (row.CodProduto != 0) return;

                string path = Path.Combine(Environment.CurrentDirectory, "Soldaren.exe");
                if (!File.Exists(path))
                {
                    Mbox.Show("Sistema Maximus - Módulo Administrativo " + path + " não encontrado.", MboxBtn.Ok,
                        MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

                // The registration form is loaded from Soldaren.exe into a separate AppDomain, which is
                // unloaded after the modal dialog closes. Unload is skipped when an exception is
                // thrown first, because it is not in a finally block.
                var appDomain = AppDomain.CreateDomain("Temp");
                Assembly reflectionTest = appDomain.Load(AssemblyName.GetAssemblyName(path));

                // CreateInstance returns null when the type is not in the assembly; in that case
                // no dialog is shown and the domain is unloaded.
                var form = (Form)reflectionTest.CreateInstance("Soldaren.Produtos.frmProduto");
                if (form != null)
                {
                    form.MinimizeBox = false;
                    form.MaximizeBox = false;
                    form.StartPosition = FormStartPosition.CenterScreen;
                    CadastroProdutoDesabilitarCampos(form);
                    CadastroProdutoEventosControles(form, row);

                    form.ShowDialog();
                }

                AppDomain.Unload(appDomain);
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnCadastroProduto_Click - Descrição Erro: " + ex.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }
        /// <summary>
        /// Depends on control and field names inside the external form. If a Find or GetField
        /// returns null, the NullReferenceException is caught by btnCadastroProduto_Click. Every
        /// popup item except the save button is hidden, along with the text-box and label items.
        /// The fourth and fifth tabs (indexes 3 and 4) are hidden, and the private barcode binding
        /// source is emptied.
        /// </summary>
        private void CadastroProdutoDesabilitarCampos(Form frm)
        {
            #region Busca Bar2
            Bar toolbar2 = frm.Controls.Find("bar2", true).FirstOrDefault() as Bar;
            toolbar2.Items.OfType<PopupItem>().ToList().Where(l => l.Name != "btnGravarCadastro").ToList().ForEach(l => l.Visible = false);
            toolbar2.Items.OfType<TextBoxItem>().ToList().ForEach(l => l.Visible = false);
            toolbar2.Items.OfType<LabelItem>().ToList().ForEach(l => l.Visible = false);
            #endregion

            #region Busca tabcadprod
            SuperTabControl tabControlCadProd = frm.Controls.Find("tabControlCadProd", true).FirstOrDefault() as SuperTabControl;

            tabControlCadProd.Tabs[3].Visible = false;
            tabControlCadProd.Tabs[4].Visible = false;
            #endregion

            System.Windows.Forms.BindingSource bindingSourceCodBarra = (BindingSource)frm.GetType().GetField("bindingSourceCodBarra",
                                BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
            bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();
        }

        private void CadastroProdutoEventosControles(Form frm, NfEntradaItens nfItem)
        {
            // Prefilling waits for Shown so that it runs after the external form's own loading has
            // finished.
            frm.Shown += (obj, evento) =>
            {
                this.CadastroProdutoCarregarDados(frm, nfItem);
            };

            #region Btn Salvar
            Bar toolbar2 = frm.Controls.Find("bar2", true).FirstOrDefault() as Bar;
            PopupItem btnSalvarCadastro = toolbar2.Items.OfType<PopupItem>().FirstOrDefault(l => l.Name == "btnGravarCadastro");
            // Delegates run in subscription order. This handler therefore runs after any Click
            // handler the form attached while being constructed, which lets it read
            // GravacaoComSucesso after that save attempt.
            btnSalvarCadastro.Click += (obj, evento) =>
             {
                 // The unboxing casts require these properties to be exactly bool and long.
                 bool sucesso = (bool)frm.GetType().GetProperty("GravacaoComSucesso").GetValue(frm, null);
                 if (sucesso)
                 {
                     var codProduto = (long)frm.GetType().GetProperty("CodigoProduto").GetValue(frm, null);

                     //Atualiza Grid
                     var rowSel = gdvProdSemCorrelacao.FocusedRowHandle;
                     (gdvProdSemCorrelacao.GetRow(rowSel) as NfEntradaItens).CodProduto = codProduto;
                     gdvProdSemCorrelacao.RefreshRow(rowSel);
                     gdvProdSemCorrelacao.MoveNext();

                     //Tenta Correlacionar
                     nfItem.CodProduto = codProduto;

                     // The correlation is persisted immediately for this single item, unlike grid
                     // correlations, which only change the in-memory items.
                     ProdCorrelCodBarra.SetCorrelacionarProdNF(new List<NfEntradaItens>() { nfItem }, CodPessoa);

                     frm.Close();
                 }
             };
            #endregion
        }

        /// <summary>
        /// Copies invoice data into the external form, converting totals to unit prices. For
        /// example, ValorProd 100 with Quantidade 4 gives "25.00". The "0.00" format uses the
        /// current culture's decimal separator. PrecoMaximo is copied only when positive.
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
            if (nfItem.PrecoMaximo > 0) frm.Controls.Find("txtPrecoMaximo", true).FirstOrDefault().Text = (nfItem.PrecoMaximo / nfItem.Quantidade).ToString("0.00");

            frm.Controls.Find("txtAliquotaIpi", true).FirstOrDefault().Text = "0.00";
            frm.Controls.Find("txtPercentualReducaoBIcms", true).FirstOrDefault().Text = "0.00";
            frm.Controls.Find("txtEmbCompraQtd", true).FirstOrDefault().Text = "1";

            LookUpEdit cmbTributacaoItem = (LookUpEdit)frm.Controls.Find("cmbTributacao", true).FirstOrDefault();
            // The tax combo index is chosen from the CST. CST 60, 70, 10 or 30 selects index 1;
            // 40, 41, 50 or 51 selects index 2; anything else selects index 0. A non-numeric CST
            // throws in Convert.ToInt32.
            if (Convert.ToInt32(nfItem.CST).IN(new int[] { 60, 70, 10, 30 }))
            {
                cmbTributacaoItem.ItemIndex = 1;
            }
            else if (Convert.ToInt32(nfItem.CST).IN(new int[] { 40, 41, 50, 51 }))
            {
                cmbTributacaoItem.ItemIndex = 2;
            }
            else
            {
                cmbTributacaoItem.ItemIndex = 0;
            }

            LookUpEdit cmbCstIcms = (LookUpEdit)frm.Controls.Find("cmbCstIcms", true).FirstOrDefault();

            // CST "20" is looked up as "00". When no entry matches, FindIndex returns -1 and that
            // index is assigned.
            cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(l => l.Cst == (nfItem.CST == "20" ? "00" : nfItem.CST));

            frm.Controls.Find("txtStatusLoja", true).FirstOrDefault().Text = "A";
            frm.Controls.Find("txtStatusProd", true).FirstOrDefault().Text = "A";

            frm.Controls.Find("txtCodSecao", true).FirstOrDefault().Text = "0";
            ((DevExpress.XtraEditors.DateEdit)frm.Controls.Find("txtDataRecontagem", true).FirstOrDefault()).DateTime = DateTime.Now.AddDays(1);

            // Calls the external form's private txtPrecoMaximo_KeyPress with Enter, so that its
            // Enter handling runs once the price fields are filled.
            var txt = (TextEdit)frm.Controls.Find("txtPrecoMaximo", true).FirstOrDefault();
            MethodInfo theMethod = frm.GetType().GetMethod("txtPrecoMaximo_KeyPress", BindingFlags.Instance | BindingFlags.NonPublic);
            object[] parametersArray = { txt, new KeyPressEventArgs((char)Keys.Enter) };
            theMethod.Invoke(frm, parametersArray);
        }
    }
}
