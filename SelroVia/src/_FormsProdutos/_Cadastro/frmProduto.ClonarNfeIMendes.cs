/*
 * Handles four jobs on the product registration form: cloning an existing product into a new
 * registration, starting a new product from an incoming invoice item that has no product
 * correlation, finding a product by code or description, and filling tax fields from an IMendes
 * lookup. The clone and search handlers share the `status` field, which decides whether the search
 * dialog lists deactivated products. The IMendes path needs `VerificarConsultoriaTributaria` to
 * run first, because it creates `_consultaIMendes` and sets `consultoriaTributaria`. The button
 * handler then builds a request, `ConsultarIMendes` confirms it and calls the service, and
 * `AtualizarFormularioIMendes` writes the response into the form. Fields filled from the response
 * turn green, and `AtualizeCorDoTextoDosControlesParaPadrao` turns them black again. The remaining
 * handlers recompute prices when Enter is pressed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraBars;
using EvveTia.Classes.Config;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SelroVia._ClassesUtil;
using DalviZa.Util;
using DalviZa;
using DevExpress.XtraLayout;
using DevExpress.XtraMap;
using Janus.Windows.GridEX;
using SelroVia._FormsNotas;
using EvveTia.Classes.Notas;
using SelroVia._FormsProdutos._Produtos;
using EvveTia.Classes.iMendes;
using EvveTia.Classes.iMendes.Envio;
using SelroVia._FormsProdutos._Produtos.IMendes;

namespace SelroVia._FormsProdutos._Cadastro
{
    public partial class frmProduto : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Clones the product picked in the search dialog. `CarregarDados` first fills the form
        /// with the source product, then every identifying or stock value is overwritten so that
        /// saving creates a separate product.
        /// </summary>
        private void btnClonarProduto_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Deactivated products are offered in the search unless the filter toggle is checked.
            status = true;

            if (btnChkFiltrarCancelados.Checked)
                status = false;

            try
            {
                frmPesquisaProduto _frm = new frmPesquisaProduto()
                {
                    Origem = 0,
                    ExibeDesativados = status
                };

                _frm.ShowDialog();

                Produto produtoOrigem = null;

                // A row is taken only when the grid has records and the dialog returned a positive
                // code. A null `Retorno` makes the lifted comparison false, so closing the dialog
                // without a choice skips this block.
                if (_frm.gridProduto.RecordCount > 0 && _frm.Retorno?.CodProduto > 0)
                {
                    // The grid row supplies only the code. `RetornaBuscaProduto` reloads the full
                    // record by that code.
                    produtoOrigem = (Produto)_frm.gridProduto.CurrentRow.DataRow;

                    if (produtoOrigem != null)
                        produtoOrigem = Produto.RetornaBuscaProduto(produtoOrigem.CodProduto.ToString());
                }

                // The dialog is disposed only after its grid has been read.
                _frm.Dispose();

                // A cancelled or empty search returns here and leaves the form as it was.
                if (produtoOrigem is null)
                    return;

                produtoOrigem.DataCadastro = DateTime.Now;

                CarregarDados(produtoOrigem);

                // The new code is the highest existing code plus one, so a maximum of 1520 gives
                // 1521. The barcode is cleared because it belongs to the source product.
                txtCodProduto.EditValue = (Produto.MaxCodigo()+1).ToString();
                txtCodBarra.EditValue = string.Empty;
                hlblTipoOperacaoCadastro.Caption = "NOVO CADASTRO";
                   

                btnIncluirItenLoja.Enabled     = true;
                btnRemoverItenLoja.Enabled     = true;
                btnEditarItenLoja.Enabled      = true;

                // The cast requires the binding source to hold a `List<ProdutoBase>`, filled by
                // `CarregarDados`; any other type throws and reaches the catch below. The first
                // store entry fills the store text boxes.
                ProdutoBase _produtoLoja = ((List<ProdutoBase>)produtoBaseBindingSource.DataSource).FirstOrDefault<ProdutoBase>();

                PreecherDadosTextBoxsLojas(_produtoLoja);

                // Both status combos are set back to their first entry for the new registration.
                cmbStatusLoja.ItemIndex = 0;
                cmbStatusProd.ItemIndex = 0;

                dgcProdutoLoja.RefreshDataSource();

                // The clone starts with no extra barcodes and no supplier correlations.
                bindingSourceCodBarra.DataSource = new List<ProdCodBarra>();
                gridProdCorrelacao.DataSource = new List<ProdCorrelCodBarra>();

                // Each store entry is pointed at the new code. Stock and revisions become fresh
                // objects with zero quantities, so no balance is carried over from the source.
                // Demand is reset to 0 and class to "C".
                foreach (ProdutoBase _itemprod in (List<ProdutoBase>)produtoBaseBindingSource.DataSource)
                {
                    _itemprod.BProdLoja.CodProduto                 = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProdEstoque                         = new ProdEstoque();
                    _itemprod.BProdEstoque.CodProduto              = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProdEstoque.Quantidade              = 0;
                    _itemprod.BProdEstoque.QuantEstVenc            = 0;
                    _itemprod.BProdEstoque.QuantLocFisica          = 0;
                    _itemprod.BProdEstoque.CodEmpresa              = _itemprod.BProdLoja.CodEmpresa;
                    _itemprod.BProduto.DataCadastro                = DateTime.Now;
                    _itemprod.BProdTributacao.CodProduto           = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProdRevisoes                        = new ProdRevisoes();
                    _itemprod.BProdRevisoes.CodEmpresa             = _itemprod.BProdLoja.CodEmpresa;
                    _itemprod.BProdRevisoes.CodProduto             = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProdPreco.CodProduto                = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProduto.CodProduto                  = txtCodProduto.EditValue.ToInt32();
                    _itemprod.BProdLoja.Demanda                    = 0.0F;
                    _itemprod.BProdLoja.Classe                     = "C";

                }

                AtualizeCorDoTextoDosControlesParaPadrao();

            }
            catch (Exception ex)
            {
                // Any failure while cloning is shown as a warning with the message in upper case
                // and is not rethrown.
                Mbox.Show("Rotina btnConsultar_Click - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }           
        }

        /// <summary>
        /// Starts a new product from an incoming invoice. The user picks a note, then one of its
        /// items, and the new-product handler clears the form before the item's values are copied
        /// in.
        /// </summary>
        private void btnCadastroNfe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmPesquisaNFEntrada f = new frmPesquisaNFEntrada(true) { Empresa = Geral.NumeroLoja, TipoConsulta = 1, WindowState = FormWindowState.Normal, StartPosition = FormStartPosition.CenterScreen };
            f.ShowDialog();

            // Closing the note search without a focused row gives null, and the method stops.
            NfEntradaCab notaEntrada = f.dgvNotas.GetRow(f.dgvNotas.FocusedRowHandle) as NfEntradaCab;
            if (notaEntrada == null)
                return;

            // Only items of the chosen note key that have no product correlation are listed.
            frmPesqNFeItensEntradaSaida frmCons = new frmPesqNFeItensEntradaSaida()
            {
                Text = "Consulta Itens Cadastro",
                TipoMov = "DEVOLUCAO CLIENTE",
                DataSource = NfEntradaItens.GetProdutosSemCorrelacao(notaEntrada.ChaveNFE)
            };
            frmCons.ShowDialog();
            // `UpdateData` commits any pending check-box edit, so the checked-row test below sees
            // the user's last click.
            frmCons.gridConsultaNota.UpdateData();

            if (frmCons.gridConsultaNota.GetCheckedRows().ToList().Count <= 0)
                return;


            // Only the first checked item is used, even when several are checked.
            NfEntradaItens PrdNota = (NfEntradaItens)frmCons.gridConsultaNota.GetCheckedRows()[0].DataRow;

            // This must run before the fields are filled, because the new-product handler resets
            // the form.
            btnNovoProduto_ItemClick(btnNovoProduto, null);

            txtDescricaoProduto.EditValue = PrdNota.DescrProdFornec;
            txtCodBarra.EditValue         = PrdNota.CodBarra;

            cmbCodNCM.Text    = PrdNota.CodNCM;
            cmbCodCEST.Text   = PrdNota.CEST;

            // Unit prices divide the item values by the quantity: a `ValorProd` of 120 over 12
            // units gives a factory price of 10. Cost uses `TotalItem`, the item total.
            txtPrecoFabrica.Value       = (PrdNota.ValorProd / PrdNota.Quantidade).ToDecimal();
            txtPrecoCusto.Value         = (PrdNota.TotalItem / PrdNota.Quantidade).ToDecimal();
            txtAliquotaIcms.Value       = PrdNota.AliquotaIcms.ToDecimal();
            // IPI and ICMS base reduction start at zero, because the invoice item does not fill
            // them here.
            txtAliquotaIpi.Value        = 0;
            txtPercentualReducaoBIcms.Value = 0;

            txtEmbCompraQtd.EditValue = "1";

            // Same CST to tax option mapping as the IMendes import: 60, 70, 10 and 30 select 1,
            // 40, 41, 50 and 51 select 2, and the rest 0. An empty CST counts as 0.
            if (Convert.ToInt32("0" + PrdNota.CST).IN(60, 70, 10, 30))
            {
                cmbTributacao.ItemIndex = 1;
            }
            else if (Convert.ToInt32("0" + PrdNota.CST).IN(40, 41, 50, 51))
            {
                cmbTributacao.ItemIndex = 2;
            }
            else
            {
                cmbTributacao.ItemIndex = 0;
            }

            // CST 20 is looked up as "00". `FindIndex` returns -1 when no entry in the list has
            // the CST.
            cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(l => l.Cst == (PrdNota.CST == "20" ? "00" : PrdNota.CST));

            cmbStatusLoja.ItemIndex = 0;
            cmbStatusProd.ItemIndex = 0;

            txtCodSecao.EditValue        = "0";
            // The recount date is set to one day after today.
            txtDataRecontagem.DateTime   = DateTime.Now.AddDays(1);

            AtualizeCorDoTextoDosControlesParaPadrao();

        }

        /// <summary>
        /// On Enter, numeric text is tried first as a product code. Non-numeric text, or a code
        /// that finds nothing, opens the search dialog with the text as the description filter.
        /// </summary>
        private void btnTxtPesquisarProduto_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                status = true;

                if (btnChkFiltrarCancelados.Checked)
                    status = false;

                if (e.KeyCode == Keys.Return)
                {
                    Produto produtoEncontrado = null;

                    if ((((ButtonEdit)sender).EditValue?.ToString() ?? "").IsNumeric())
                    {
                        produtoEncontrado = Produto.RetornaBuscaProduto(((ButtonEdit)sender).EditValue?.ToString());

                        if (produtoEncontrado != null)
                        {
                            // When the duplicate check returns nonzero, the list has loaded the
                            // product the user double-clicked, so nothing more is loaded here.
                            if (CarregarFormCodBarraDuplicados() == 0)
                            {
                                CarregarDados(produtoEncontrado);
                                ucProdutoDemostrativoComprasProduto1._codProduto = produtoEncontrado.CodProduto;
                                ucProdutoDemostrativoComprasProduto1.CarregarDataSource();
                                return;
                            }
                            return;
                        }
                    }

                    // Reached for non-numeric text or when the code lookup returned null.
                    if (produtoEncontrado is null)
                    {
                        var TelaPesquisaProduto = new frmPesquisaProduto()
                        {
                            Origem = 0,
                            _descricaoProduto = ((ButtonEdit)sender).EditValue?.ToString(),
                            ExibeDesativados = status
                        };

                        TelaPesquisaProduto.ShowDialog();

                        // A cancelled dialog or a non-positive code returns silently, with no "not
                        // found" message.
                        if (!(TelaPesquisaProduto.Retorno?.CodProduto > 0))
                            return;

                        produtoEncontrado = Produto.RetornaBuscaProduto(TelaPesquisaProduto.Retorno.CodProduto.ToString());

                    }

                    // This branch loads the product and its purchase summary, the same way as the
                    // code path above.
                    if (produtoEncontrado != null)
                    {
                        CarregarDados(produtoEncontrado);
                        ucProdutoDemostrativoComprasProduto1._codProduto = produtoEncontrado.CodProduto;
                        ucProdutoDemostrativoComprasProduto1.CarregarDataSource();
                    }
                    else
                    {
                        // For a missing product, the operation caption and the editor are cleared
                        // after the message.
                        hlblTipoOperacaoCadastro.Caption = string.Empty;
                        Mbox.Show("Produto não encontrado.", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        ((ButtonEdit)sender).EditValue = null;
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Rotina btnTxtPesquisarProduto_KeyDown - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// The setting gets a "0" prefix, so an empty value parses as 0. Only the IMendes value
        /// creates the client and shows the two buttons; any other value leaves them as they were.
        /// </summary>
        private void VerificarConsultoriaTributaria()
        {
            consultoriaTributaria = (EnumConsultoriaTributaria)Convert.ToInt32("0" + ConfiguracaoGeral.S_CONSULTORIATRIBUTARIA);

            if (consultoriaTributaria == EnumConsultoriaTributaria.IMendes)
            {
                _consultaIMendes = new ConsultaImendes();
                btnConsultaTributaria.Visibility = BarItemVisibility.Always;
                btnChkConsultarPeloCodigoIMendes.Visibility = BarItemVisibility.Always;
            }
        }

        /// <summary>
        /// Does nothing unless the IMendes option was set by `VerificarConsultoriaTributaria`. The
        /// request is built either from an IMendes code picked in a search dialog or from the
        /// barcode and description typed on the form.
        /// </summary>
        private void btnConsultaTributaria_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (consultoriaTributaria == EnumConsultoriaTributaria.IMendes)
            {
                produto produtoParaEnvio;

                try
                {
                    if (btnChkConsultarPeloCodigoIMendes.Checked)
                    {
                        FrmBuscarProdutoImendes frmBuscarProdutoImendes = new FrmBuscarProdutoImendes();
                        frmBuscarProdutoImendes.ShowDialog();
                        // If the search dialog returns no product, this gives null and the query
                        // below is skipped.
                        produtoParaEnvio = CrieProdutoParaEnviarParaIMendesPeloCodigoiMendes(frmBuscarProdutoImendes._produto);
                    }
                    else
                    {

                        // A barcode needs at least 8 characters and a description at least 3.
                        // Otherwise focus moves to the failing field and nothing is sent.
                        if (txtCodBarra.Text.Length < 8)
                        {
                            Mbox.Show("Antes de consultar, digite um código de barras válido."
                                , MboxImg.Informacao
                                , MboxTamanho.Pequena
                                , MboxRedimensionar.Nao);
                            txtCodBarra.Focus();
                            return;
                        }
                        if (txtDescricaoProduto.Text.Length < 3)
                        {
                            Mbox.Show("Antes de consultar, digite uma pequena descrição do produto."
                                , MboxImg.Informacao
                                , MboxTamanho.Pequena
                                , MboxRedimensionar.Nao);
                            txtDescricaoProduto.Focus();
                            return;
                        }
                        produtoParaEnvio = CrieProdutoParaEnviarParaIMendesPeloCodigoDeBarras();
                    }

                    if (produtoParaEnvio != null)
                        ConsultarIMendes(produtoParaEnvio);
                }
                catch (Exception ex)
                {
                    Mbox.Show(ex.Message
                        , MboxBtn.Ok
                        , MboxImg.Atencao
                        , MboxTamanho.Pequena
                        , MboxRedimensionar.Nao);
                }
            }
        }

        /// <summary>
        /// Asks for confirmation and calls the service. Any header message other than "OK", or an
        /// empty group list, is shown to the user and stops before the form is touched.
        /// </summary>
        private void ConsultarIMendes(produto produtoParaEnvio)
        {
            if (Mbox.Show("Deseja obter as informações tributárias deste produto na IMendes?", MboxImg.Pergunta, MboxTamanho.Pequena, MboxRedimensionar.Nao) == DialogResult.No)
                return;

            try
            {
                var ProdIMendes = _consultaIMendes.ConsultarIMendes(produtoParaEnvio);

                if (ProdIMendes.cabecalho.mensagem != "OK")
                {
                    Mbox.Show(ProdIMendes.cabecalho.mensagem, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

                if (ProdIMendes.grupo.Count == 0)
                {
                    Mbox.Show("Dados não encontrados", MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    return;
                }

                // Colors are reset before filling, so only the fields changed by this response end
                // up green.
                AtualizeCorDoTextoDosControlesParaPadrao();

                

                // The store-data tab is selected while the form is filled and the store item
                // editor is opened. The product tab is selected again after the confirmation
                // messages.
                xtcProduto.SelectedTabPage = xtpDadosLoja;

                AtualizarFormularioIMendes(ProdIMendes);

                btnEditarItenLoja_Click(btnEditarItenLoja,null);

                // Pending window messages are processed before the message boxes appear.
                Application.DoEvents();

                Mbox.Show("Retorno iMendes: " + ProdIMendes.cabecalho.mensagem, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                Mbox.Show("Informações tributárias atualizadas.", MboxImg.Sucesso, MboxTamanho.Pequena, MboxRedimensionar.Nao);

                xtcProduto.SelectedTabPage = xtpDadosProduto;
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message
                       , MboxImg.Atencao
                       , MboxTamanho.Pequena
                       , MboxRedimensionar.Nao);
            }
        }

        /// <summary>
        /// Builds a barcode-based request with an empty second field.
        /// </summary>
        private produto CrieProdutoParaEnviarParaIMendesPeloCodigoDeBarras()
        {
            return new produto(txtCodBarra.Text, "", txtDescricaoProduto.Text, EnumTipoDeCodigo.CodigoDeBarras);
        }

        /// <summary>
        /// Builds a request by IMendes id with an empty barcode. It returns null when the search
        /// gave no product.
        /// </summary>
        private produto CrieProdutoParaEnviarParaIMendesPeloCodigoiMendes(EvveTia.Classes.iMendes.Servicos.DescrProdutos.produto produto)
        {
            if (produto == null)
                return null;

            return new produto("", produto.id, produto.descricao, EnumTipoDeCodigo.CodigoiMendes);
        }

        /// <summary>
        /// Reads only the first group and its first rule. Most fields are written only when the
        /// response has a value, and each written field is marked green.
        /// </summary>
        private void AtualizarFormularioIMendes(EvveTia.Classes.iMendes.Retorno.Retorno ProdIMendes)
        {
            // Leading zeros are removed, so "0007891234567895" becomes "7891234567895".
            txtCodBarra.Text = ProdIMendes.grupo[0].produto?[0].TrimStart('0');

            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].cest))
            {
                // Dots are removed, so "28.038.00" becomes "2803800".
                cmbCodCEST.Text = ProdIMendes.grupo[0].cest.Replace(".", "");
                AtualizeCorDoTexto(cmbCodCEST);
            }

            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].ncm))
            {
                cmbCodNCM.Text = ProdIMendes.grupo[0].ncm.TrimStart('0');
                AtualizeCorDoTexto(cmbCodNCM);
            }

            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].lista))
            {
                // "U" selects entry 2, "N" selects entry 1, and any other value selects entry 0.
                cmbListaPosNeg.ItemIndex = ProdIMendes.grupo[0].lista == "U" ? 2 : ProdIMendes.grupo[0].lista == "N" ? 1 : 0;
                AtualizeCorDoTexto(cmbListaPosNeg);
            }

            //Aliquota IPI            
            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].ipi.aliqipi))
            {
                // The dot is replaced by a comma before `Convert.ToDecimal`, which parses with the
                // current culture. "12.5" becomes "12,5", which reads as 12.5 where the comma is
                // the decimal separator.
                txtAliquotaIpi.Value = Convert.ToDecimal(ProdIMendes.grupo[0].ipi.aliqipi.Replace(".", ","));
                AtualizeCorDoTexto(txtAliquotaIpi);
            }

            //Percentual de Redução Base ICMS            
            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].regra[0].reducaobcicms))
            {
                // Parsed the same way as the IPI rate: the dot becomes a comma before conversion.
                txtPercentualReducaoBIcms.Value = Convert.ToDecimal(ProdIMendes.grupo[0].regra[0].reducaobcicms.Replace(".", ","));
                AtualizeCorDoTexto(txtPercentualReducaoBIcms);
            }

            //CST PIS/COFINS            
            if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].piscofins.cstSai))
            {
                // The PIS CST is normalized to two digits, so "1" and "01" both become "01". It is
                // then passed through the Simples Nacional conversion.
                cmbCstPis.Text = Convert.ToInt32(ProdIMendes.grupo[0].piscofins.cstSai.TrimStart('0')).ToString("D2");
                cmbCstPis.Text = ConversorDeDadosImendes.ConvertaCSTPisDoSimplesNacional(cmbCstPis.Text);
                AtualizeCorDoTexto(cmbCstPis);
            }

            //Quantidade de Embalagem de Compra
            txtEmbCompraQtd.Text = "1";

            // The ICMS CST is stripped of leading zeros, and an empty value counts as 0. It
            // follows the same option mapping as the invoice path. When the CST matches neither
            // set, `simbPDV` decides instead: "F" selects 1, "I" selects 2, and anything else
            // selects 0.
            if (Convert.ToInt32(!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].regra[0].cst?.TrimStart('0')) ? ProdIMendes.grupo[0].regra[0].cst.TrimStart('0') : "0").IN(60, 70, 10, 30))
            {
                cmbTributacao.ItemIndex = 1;
                AtualizeCorDoTexto(cmbTributacao);
            }
            else if (Convert.ToInt32(!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].regra[0].cst?.TrimStart('0')) ? ProdIMendes.grupo[0].regra[0].cst.TrimStart('0') : "0").IN(40, 41, 50, 51))
            {
                cmbTributacao.ItemIndex = 2;
                AtualizeCorDoTexto(cmbTributacao);
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(ProdIMendes.grupo[0].regra[0].simbPDV))
                {
                    if (ProdIMendes.grupo[0].regra[0].simbPDV == "F")
                    {
                        cmbTributacao.ItemIndex = 1;
                    }
                    else if (ProdIMendes.grupo[0].regra[0].simbPDV == "I")
                    {
                        cmbTributacao.ItemIndex = 2;
                    }
                    else
                    {
                        cmbTributacao.ItemIndex = 0;
                    }
                }
                else
                    cmbTributacao.ItemIndex = 0;

                AtualizeCorDoTexto(cmbTributacao);
            }

            // A missing CST is derived from `simbPDV`: "F" gives "60", "I" gives "40", and
            // anything else gives "00". This ensures the lookup below always has a value.
            if (String.IsNullOrEmpty(ProdIMendes.grupo[0].regra[0].cst))
            {
                if (ProdIMendes.grupo[0].regra[0].simbPDV == "F")
                {
                    ProdIMendes.grupo[0].regra[0].cst = "60";
                }
                else if (ProdIMendes.grupo[0].regra[0].simbPDV == "I")
                {
                    ProdIMendes.grupo[0].regra[0].cst = "40";
                }
                else
                {
                    ProdIMendes.grupo[0].regra[0].cst = "00";
                }
            }


            // CST "20", or a CST of only zeros, is looked up as "00". Any other CST is looked up
            // without its leading zeros.
            cmbCstIcms.ItemIndex = ((List<ProdCstIcms>)cmbCstIcms.Properties.DataSource).FindIndex(l => l.Cst == (ProdIMendes.grupo[0].regra[0].cst.TrimStart('0') == "20" || ProdIMendes.grupo[0].regra[0].cst.TrimStart('0') == "" ? "00" : ProdIMendes.grupo[0].regra[0].cst.TrimStart('0')));

            if (!String.IsNullOrEmpty(ProdIMendes.grupo[0].regra[0].aliqicms))
            {
                // Uses the same dot-to-comma parsing as the IPI rate.
                txtAliquotaIcms.Value = Convert.ToDecimal(ProdIMendes.grupo[0].regra[0].aliqicms.Replace(".", ","));
                AtualizeCorDoTexto(txtAliquotaIcms);
            }

            AtualizeCorDoTexto(cmbCstIcms);

            // Both status combos, the section code and the recount date (tomorrow) are reset, as
            // in the invoice path.
            cmbStatusLoja.ItemIndex = 0;
            cmbStatusProd.ItemIndex = 0;

            txtCodSecao.Text = "0";
            txtDataRecontagem.DateTime = DateTime.Now.AddDays(1);
        }

        /// <summary>
        /// Green marks a value that came from IMendes. The reset method below turns it black again.
        /// </summary>
        private void AtualizeCorDoTexto(TextEdit controle)
        {
            controle.Properties.Appearance.ForeColor = Color.Green;
        }

        /// <summary>
        /// Resets the nine tax fields that the IMendes fill can mark green.
        /// </summary>
        private void AtualizeCorDoTextoDosControlesParaPadrao()
        {
            cmbCodCEST.Properties.Appearance.ForeColor = Color.Black;
            cmbCodNCM.Properties.Appearance.ForeColor = Color.Black;
            cmbListaPosNeg.Properties.Appearance.ForeColor = Color.Black;
            txtAliquotaIcms.Properties.Appearance.ForeColor = Color.Black;
            txtAliquotaIpi.Properties.Appearance.ForeColor = Color.Black;
            txtPercentualReducaoBIcms.Properties.Appearance.ForeColor = Color.Black;
            cmbCstPis.Properties.Appearance.ForeColor = Color.Black;
            cmbTributacao.Properties.Appearance.ForeColor = Color.Black;
            cmbCstIcms.Properties.Appearance.ForeColor = Color.Black;


        }

        /// <summary>
        /// On Enter, the sale price is the maximum price less the discount percentage: 10 on a
        /// maximum of 50.00 gives 45.00.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                decimal desconto = txtDesconto.Value / 100;
                decimal precoMaximo = txtPrecoMaximo.Value;
                txtPrecoVenda.Value = precoMaximo - (desconto * precoMaximo);
            }
        }

        private void cmbPrecificacao_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbPrecificacao_Click(object sender, EventArgs e)
        {
            // The flag stays true from the click until the combo loses focus.
            clickCombPrecificacao = true;
        }

        private void cmbPrecificacao_Leave(object sender, EventArgs e)
        {
            clickCombPrecificacao = false;
        }

        private void txtMulPromocao_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                txtPrecoPromocao.Focus();
        }

        private void txtQuantEmbFP_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                // The unit value is the package price divided by the package quantity: 24.00 over
                // 12 gives 2.00. A zero quantity is replaced by 0.001, giving 24000 instead of a
                // division by zero. A null price yields 0. Focus then moves to the value field.
                seValorFP.Value = (txtPrecoFP.EditValue?.ToDecimal() / (txtQuantEmbFP.EditValue.ToDecimal() == 0M ? 0.001M : txtQuantEmbFP.EditValue.ToDecimal())) ?? 0M;
                seValorFP.Focus();
            }
        }

        private void txtPrecoFP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same calculation as the package-quantity handler, without moving focus.
            if (e.KeyChar == Convert.ToChar(Keys.Return))
                seValorFP.Value = (txtPrecoFP.EditValue?.ToDecimal() / (txtQuantEmbFP.EditValue.ToDecimal() == 0M? 0.001M : txtQuantEmbFP.EditValue.ToDecimal())) ?? 0M;
        }
    }
}
