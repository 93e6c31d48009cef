/*
 * Lets the user fill a transfer's product list (creation mode) or count received items against it
 * (conference mode, when `conferencia` is true). Each constructor sets the mode, the column layout
 * and the permission flags. Typed or scanned text goes through `txtPesquisarProduto_KeyPress`,
 * which calls `AdicionarProduto` or `ConferenciaProduto`. Every handler casts the grid's
 * `DataSource` to `List<TransfProduto>`, changes that list in place and then refreshes the grid.
 * `btnConfirmar_Click` saves the header and the products, deletes the saved last-transfer JSON and
 * closes the dialog with OK.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using EvveTia;
using EvveTia.Classes._Transferencia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using Janus.Windows.GridEX;
using DalviZa;
using DalviZa.Db;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EventArgs = System.EventArgs;
using ConfigPermissao = SelroVia._ClassesUtil.ConfigPermissao;

namespace Balcao.Balcao._Transferencia
{
    public partial class FrmAdicionarProdutosTransf : XtraForm
    {
        /// <summary>
        /// Hosted in `pnGrid`. Its `dgcProdutos.DataSource` must stay a
        /// `List&lt;TransfProduto&gt;`, because every handler casts it to that type.
        /// </summary>
        private readonly UcGridTransfProduto _ucGridTransfProduto = new UcGridTransfProduto
        {
            Dock = DockStyle.Fill
        };
        /// <summary>
        /// When null, the label shows a warning and `btnAdicionarProduto_Click` refuses to add new
        /// rows, though it still increments rows already in the list.
        /// </summary>
        private readonly EmpresaNf _lojaOrigemDestino;
        private bool _bloqueiaTransfProdutosNegativos;
        private bool _checkInTransfProduto;
        private bool _checkInTransfProdutoEditavel;
        private bool _checkOutTransfProduto;
        /// <summary>
        /// Product found by the last search. `AdicionarProduto` sets it, and
        /// `btnAdicionarProduto_Click` uses it and then resets it to null, so clicking Adicionar
        /// without a new search shows "Produto não informado corretamente."
        /// </summary>
        private Produto _produto;
        /// <summary>
        /// Makes repeated Confirmar clicks on one form instance insert the header only once, for
        /// example when saving the products fails after the header was inserted.
        /// </summary>
        private bool _cabecalhoInserido;
        private readonly bool _conferencia;
        /// <summary>
        /// Replaced by the value that `Transf.Salva` returns, so later saves and logs use the
        /// persisted record.
        /// </summary>
        private Transf _transf;

        /// <summary>
        /// Set by the caller before confirming. In conference mode it chooses the new status:
        /// Conferencia if set, otherwise Conferido, unless `_conferenciaDevolucao` forces
        /// DevConferido.
        /// </summary>
        public bool _conferenciaDespache;
        public bool _conferenciaDevolucao = false;

        /// <summary>
        /// Cria um formulário de transferência de produtos com os paremetros default das transferencias.
        /// </summary>
        /// <param name="lojaOrigemDestino">Loja que o usuário da matriz está criando a transferencia</param>
        /// <param name="conferencia">Verifica se estão sendo conferidos produtos para a transferência.</param>
        public FrmAdicionarProdutosTransf(Transf transf, EmpresaNf lojaOrigemDestino, bool bloqueiaTransfProdutosNegativos = false,
            bool checkInTransfProduto = false, bool checkOutTransfProduto = false, bool checkInTransfProdutoEditavel = false, bool conferencia = false)
        {
            // Controls must exist before `CarregarIcones` replaces the button images set in the
            // designer.
            InitializeComponent();

            CarregarIcones();

            _conferencia = conferencia;
            _bloqueiaTransfProdutosNegativos = bloqueiaTransfProdutosNegativos;
            _checkInTransfProduto = checkInTransfProduto;
            _checkOutTransfProduto = checkOutTransfProduto;
            _lojaOrigemDestino = lojaOrigemDestino;
            // Marks the grid control as being in creation mode; the conference constructor does
            // not set this.
            _ucGridTransfProduto._criacaoTransferencia = true;
            _transf = transf;
            _checkInTransfProdutoEditavel = checkInTransfProdutoEditavel;

            pnGrid.Controls.Add(_ucGridTransfProduto);

            // An empty list is set first so that the casts in the handlers work when the transfer
            // has no products yet.
            _ucGridTransfProduto.dgcProdutos.DataSource = new List<TransfProduto>();

            // `transf` must not be null here. When it already has items, the grid binds to the
            // transfer's own list, so adds and removes change `transf.TransfProdutos` directly.
            if (transf.TransfProdutos.Count > 0)
                _ucGridTransfProduto.dgcProdutos.DataSource = transf.TransfProdutos;

            // Both quantity columns are editable only when `checkInTransfProdutoEditavel` is true.
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtdeRecebida.FieldName].OptionsColumn.AllowEdit = checkInTransfProdutoEditavel;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtde.FieldName].OptionsColumn.AllowEdit = checkInTransfProdutoEditavel;

            lblInfoTransfenrecia.Text = lojaOrigemDestino == null ? "Loja não informada não é possivel adicionar produtos." : "Transferindo para loja (" + lojaOrigemDestino.EmpresaFull + ")";

            // Received quantity and the conference indicator have no meaning while a transfer is
            // being created, so they are hidden.
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtdeRecebida.FieldName].Visible = false;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colIndicadorConferencia.FieldName].Visible = false;

            _ucGridTransfProduto._transf = _transf;

            if (_transf != null)
            {
                // The view caption is shown only while the transfer is in Conferencia status.
                _ucGridTransfProduto.dgvProdutos.OptionsView.ShowViewCaption = _transf.Status == eStatusTransfProduto.Conferencia;
            }
                
            lblInfoPesquisa.Text = _checkOutTransfProduto ? "Pesquisar produto(Pesquisa por descrição foi desabilitada pela administração)" : "Pesquisar produto";
        }

        /// <summary>
        /// Conference or receiving variant. It takes no blocking or check-out flags, so those
        /// fields stay false, and it loads the products from `TransfProduto.GetTransfProdutos`
        /// rather than from `transf.TransfProdutos`.
        /// </summary>
        public FrmAdicionarProdutosTransf(Transf transf, EmpresaNf lojaOrigemDestino,
            bool checkInTransfProduto = false,
            bool checkInTransfProdutoEditavel = false, bool conferencia = false)
        {
            InitializeComponent();

            CarregarIcones();

            _conferencia = conferencia;
            _checkInTransfProduto = checkInTransfProduto;
            _lojaOrigemDestino = lojaOrigemDestino;
            _checkInTransfProdutoEditavel = checkInTransfProdutoEditavel;
            _transf = transf;

            pnGrid.Controls.Add(_ucGridTransfProduto);

            _ucGridTransfProduto.dgcProdutos.DataSource = new List<TransfProduto>();
            _ucGridTransfProduto.dgcProdutos.DataSource = TransfProduto.GetTransfProdutos(transf);

            lblInfoTransfenrecia.Text = lojaOrigemDestino == null ? "Loja não informada não é possivel receber produtos." : "Conferindo transferência da loja (" + lojaOrigemDestino.EmpresaFull + ")";

            // The sent quantity is hidden so the count is blind. Only F11, with permission, can
            // show it.
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtde.FieldName].Visible = false;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtdeRecebida.FieldName].Visible = true;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtdeRecebida.FieldName].OptionsColumn.AllowEdit = checkInTransfProdutoEditavel;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtde.FieldName].OptionsColumn.AllowEdit = checkInTransfProdutoEditavel;
            _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colIndicadorConferencia.FieldName].Visible = true;

            _ucGridTransfProduto._transf = _transf;

            if (_transf != null)
            {
                _ucGridTransfProduto.dgvProdutos.OptionsView.ShowViewCaption = _transf.Status == eStatusTransfProduto.Conferencia;
            }

            lblInfoPesquisa.Text = checkInTransfProduto ? "Pesquisar produto(Pesquisa por descrição foi desabilitada pela administração)" : "Pesquisar produto";
            // In conference mode rows are neither added nor removed by hand; each scan only
            // increments `QtdeRecebida`.
            btnAdicionarProduto.Visible = !conferencia;
            btnRemoverProduto.Visible = !conferencia;
        }

        /// <summary>
        /// F11 toggles the sent-quantity column. It works only when `_checkInTransfProduto` is set
        /// and the `MOSTRAR_QUANTIDADE` permission passes, and each toggle is logged with the
        /// user's login. Returning false leaves the key unhandled without passing it to the base.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F11)
            {
                if(!_checkInTransfProduto)
                    return false;

                Usuario usuario;

                if (!ConfigPermissao.Validar("FRMTRANSF", "MOSTRAR_QUANTIDADE", out usuario))
                    return false;

                _ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtde.FieldName].Visible = !_ucGridTransfProduto.dgvProdutos.Columns[_ucGridTransfProduto.colQtde.FieldName].Visible;

                // `_transf` must not be null here, because its codes go into the log text.
                LogSistema.GravaLog("MOSTRAR_QUANTIDADE", usuario.Login, "FRMTRANSF", $"Cód = {_transf.CodTransf} LO = {_transf.CodLojaOrigem} LD = {_transf.CodLojaDestino}");

                // True marks F11 as consumed so it goes no further.
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Looks up the typed text. On a miss, and only when description search is allowed
        /// (`_checkOutTransfProduto` false), it opens `frmPesquisaProduto` prefilled with the text
        /// and then looks up again by the chosen code. On success it calls
        /// `btnAdicionarProduto_Click` directly, so the add happens without a separate click.
        /// </summary>
        private void AdicionarProduto()
        {
            var pesquisa = txtPesquisarProduto.EditValue?.ToString() ?? string.Empty;
            
            _produto = Produto.RetornaBuscaProduto(pesquisa);

            if (_produto == null)
            {
                if (!_checkOutTransfProduto)
                {
                    var pesq = new frmPesquisaProduto
                    {
                        Origem = 1,
                        _descricaoProduto = pesquisa
                    };

                    pesq.ShowDialog();

                    // The lifted comparison gives false when `Retorno` is null, so cancelling the
                    // dialog or choosing a code of 0 returns silently and keeps the typed text.
                    if (!(pesq.Retorno?.CodProduto > 0))
                        return;

                    _produto = Produto.RetornaBuscaProduto(pesq.Retorno.CodProduto.ToString());
                }

                if (_produto == null)
                {
                    Mbox.Show("Produto não encontrado.");
                    txtPesquisarProduto.EditValue = string.Empty;

                    return;
                }
            }

            if (_produto == null)
            {
                Mbox.Show("Produto não encontrado.");
                txtPesquisarProduto.EditValue = string.Empty;
            }
            else
            {
                // Shows which product was resolved before the add handler clears the field.
                txtPesquisarProduto.EditValue = $"{_produto.CodProduto} - {_produto.DescricaoProduto} - {_produto.CodBarra}";
                btnAdicionarProduto_Click(btnAdicionarProduto, null);
            }
        }

        /// <summary>
        /// Returns true when one more unit may be added, comparing stock at the current store with
        /// the quantity already in the list. The row is matched by `_produto.CodProduto`, which
        /// equals `codProduto` for its only caller. For example, with stock 5: no row gives true; a
        /// row with Qtde 4 gives true (the add makes it 5); a row with Qtde 5 gives false.
        /// </summary>
        private bool ChecarEstoqueNegativoProduto(long codProduto)
        {
            var estoque = ProdEstoque.Buscar(codProduto, GerenciadorStatico.NumeroLoja);
            var produto = ((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Find(o => o.CodProduto == _produto.CodProduto);

            if (produto == null)
                return estoque.Quantidade > 0;

            if (estoque.Quantidade <= produto.Qtde)
                return false;

            return estoque.Quantidade > 0;
        }

        private void btnAdicionarProduto_Click(object sender, EventArgs e)
        {
            if (_produto == null)
            {
                Mbox.Show("Produto não informado corretamente.");

                return;
            }

            // The stock check applies only when the constructor received
            // `bloqueiaTransfProdutosNegativos`.
            if (_bloqueiaTransfProdutosNegativos)
            {
                if (!ChecarEstoqueNegativoProduto(_produto.CodProduto))
                {
                    Mbox.Show("O produto selecionado esta com o estoque menor ou igual a 0(zero) ou a quantidade da transferência é maior que o estoque atual, sua transferência foi bloqueada pela administração.");
                    txtPesquisarProduto.EditValue = string.Empty;

                    return;
                }
            }

            // The list keeps one row per product code, so adding a product already present adds 1
            // to `Qtde` instead of creating a row.
            var transfDuplicado = ((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Find(o => o.CodProduto == _produto.CodProduto);

            if (transfDuplicado == null)
            {
                if (_lojaOrigemDestino == null)
                {
                    Mbox.Show("Loja não informada não é possivel adicionar produtos.");
                    return;
                }

                // A new row is built for the product and the store's `CodEmpresa`.
                var transfProdInc = TransfProduto.ConverteProdutoToTransfProduto(_produto.CodProduto, _lojaOrigemDestino.CodEmpresa);

                ((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Add(transfProdInc);
            }
            else
            {
                transfDuplicado.Qtde += 1;
            }
            
            _ucGridTransfProduto.dgcProdutos.RefreshDataSource();
            txtPesquisarProduto.EditValue = string.Empty;
            // Cleared so a later click without a new search is rejected.
            _produto = null;

            // This is the same object as `_transf`, so its `TransfProdutos` is pointed at the grid
            // list. The whole transfer is then written as the last-transfer JSON after every add,
            // and that JSON is deleted on confirm.
            var atualizarTransfUltima = _transf;
            atualizarTransfUltima.TransfProdutos = (List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource;
            Transf.SalvaUltimaTransfJson(atualizarTransfUltima);
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            try
            {
                // Creation branch: an empty list is rejected, the header is inserted once, the
                // products are saved against the returned record, and the JSON is discarded.
                if (!_conferencia)
                {
                    if (((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Count <= 0)
                    {
                        Mbox.Show("Não é possivel criar uma transferência sem produtos.");

                        return;
                    }

                    if (!_cabecalhoInserido)
                    {
                        _transf = Transf.Salva(_transf, eTipoPersistencia.Inserir, _transf.CodLojaDestino);
                        _cabecalhoInserido = true;
                    }
                    var dataSource = (List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource;

                    TransfProduto.Salvar(_transf, dataSource);

                    Transf.DeleteUltimaTransfJson();
                    // Setting `DialogResult` closes the modal form and reports success to the
                    // caller.
                    DialogResult = DialogResult.OK;
                }
                else
                {
                    var dataSource = (List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource;

                    if (dataSource.Count <= 0)
                    {
                        Mbox.Show("Não é possivel receber uma transferência sem produtos.");

                        return;
                    }

                    // Only while the status is Conferencia, every row whose sent and received
                    // quantities differ needs a non-empty `DescricaoDivergencia`. For example,
                    // Qtde 10 with `QtdeRecebida` 8 and an empty description blocks the confirm.
                    if (dataSource.Any(o => o.Qtde != o.QtdeRecebida && !(o.DescricaoDivergencia.Length > 0)) && _transf.Status == eStatusTransfProduto.Conferencia)
                    {
                        Mbox.Show("Todos os Produtos que estão divergentes devem ter o conteudo da divergência descrito.");
                        return;
                    }

                    // Even with every divergence described, receiving still needs a Yes answer and
                    // the `IGNORAR_CONF_TRANSF` permission, and the override is logged with a
                    // timestamp.
                    if (dataSource.Find(o => o.QtdeRecebida != o.Qtde) != null && _transf.Status == eStatusTransfProduto.Conferencia)
                    {
                        if (Mbox.Show("A transferência possui produto(s) que possui alguma divergencia.\n\nDeseja receber a transferência assim mesmo?", MboxBtn.YesNo) != DialogResult.Yes)
                            return;

                        Usuario usuario;

                        if (!ConfigPermissao.Validar("FRMTRANSF", "IGNORAR_CONF_TRANSF", out usuario))
                            return;

                        LogSistema.GravaLog("IGNORAR_CONF_TRANSF", usuario.Login, "FRMTRANSF", DateTime.Now + $" Cód = {_transf.CodTransf} LO = {_transf.CodLojaOrigem} LD = {_transf.CodLojaDestino}");
                    }

                    // Status mapping: a return (devolução) always ends in DevConferido; otherwise
                    // `_conferenciaDespache` chooses Conferencia or Conferido.
                    if(!_conferenciaDevolucao)
                        _transf.Status = _conferenciaDespache ? eStatusTransfProduto.Conferencia : eStatusTransfProduto.Conferido;
                    else
                        _transf.Status = eStatusTransfProduto.DevConferido;

                    // The header is updated with the new status before the product rows are saved.
                    _transf = Transf.Salva(_transf, eTipoPersistencia.Atualizar, _transf.CodLojaDestino);

                    TransfProduto.Salvar(_transf, dataSource);

                    
                    Transf.DeleteUltimaTransfJson();
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // The log label depends on the mode. `DialogResult` is not set, so the form stays
                // open for a retry.
                Log.GerarLog(ex, Name, $"btnConfirmar({(!_conferencia ? "CRIAÇÃO TRANSFERÊNCIA" : "RECEBIMENTO TRANSFERÊNCIA")}))");
                Mbox.Show("Não foi possivel realizar a criação da transferência. Tente novamente.", img: MboxImg.Erro);
            }
        }

        private void btnRemoverProduto_Click(object sender, EventArgs e)
        {
            // Removes the focused row. `GetRow` gives null when no row is focused, and the method
            // then does nothing.
            var transfProdRemover = _ucGridTransfProduto.dgvProdutos.GetRow(_ucGridTransfProduto.dgvProdutos.FocusedRowHandle) as TransfProduto;

            if (transfProdRemover == null)
                return;

            ((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Remove(transfProdRemover);
            _ucGridTransfProduto.dgcProdutos.RefreshDataSource();
            // Column widths are refitted after the row set changes.
            _ucGridTransfProduto.dgvProdutos.BestFitColumns();
        }

        private void CarregarIcones()
        {
            // These images replace the placeholder images set in the designer.
            btnAdicionarProduto.ImageOptions.Image = ValdaNix.Properties.Resources.add_16px;
            btnConfirmar.ImageOptions.Image = ValdaNix.Properties.Resources.accept_button_16px;
            btnRemoverProduto.ImageOptions.Image = ValdaNix.Properties.Resources.cell_delete_16px;
        }

        /// <summary>
        /// Each successful scan adds 1 to `QtdeRecebida` of the matching row; a row with Qtde 3
        /// needs three scans to match. Unlike creation mode there is no search dialog fallback, and
        /// a product missing from the list is rejected.
        /// </summary>
        private void ConferenciaProduto()
        {
            var pesquisa = txtPesquisarProduto.EditValue?.ToString() ?? string.Empty;

            _produto = Produto.RetornaBuscaProduto(pesquisa);

            if (_produto == null)
            {
                Mbox.Show("Produto não encontrado na loja. Não é possivel fazer a conferência.");
                return;
            }

            if (((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Find(o => o.CodProduto == _produto.CodProduto) == null)
            {
                Mbox.Show("Produto não encontrado na transferência.");
                return;
            }

            var transfProd = ((List<TransfProduto>)_ucGridTransfProduto.dgcProdutos.DataSource).Find(o => o.CodProduto == _produto.CodProduto);

            transfProd.QtdeRecebida += 1;

            // The indicator is recomputed before the refresh so the grid shows the new state.
            _ucGridTransfProduto.RecarregarIndicadorConferencia();

            _ucGridTransfProduto.dgcProdutos.RefreshDataSource();
            txtPesquisarProduto.EditValue = string.Empty;
            _produto = null;
        }

        private void txtPesquisarProduto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's button acts like pressing Enter in the field.
            txtPesquisarProduto_KeyPress(txtPesquisarProduto, new KeyPressEventArgs('\r'));
        }

        private void txtPesquisarProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter triggers a lookup; other keys are typed normally.
            if (e.KeyChar != '\r') return;

            if (!_conferencia)
                AdicionarProduto();
            else
                ConferenciaProduto();
        }
    }
}
