/*
 * Shows promotional offers per product and store in a grid grouped by zone and store, and lets the
 * user add, edit, delete and print them. btnConsultar_ItemClick loads the grid by replacing
 * dgc.DataSource with the list from ProdGerenciadorOferta.GetOfertas. Most handlers cast that
 * source back to List<ProdGerenciadorOferta>, and it is replaced again after every successful
 * save, add or delete. Edits in the grid cells and the bulk date edits from the column menu only
 * set the Modificado flag on a row. Saving then sends just the flagged rows to GravarOfertar.
 * Adding builds one new offer for each store of the selected zones. _controlaAlteracao, read once
 * from configuration, chooses which permission is checked and whether the user's price zone must
 * match.
 */
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using EvveTia;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using DalviZa;
using DalviZa.Util;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsProdutos._Produtos
{
    public partial class FrmGerenciamentoPromocoes : XtraForm
    {



        #region Variáveis

        /// <summary>
        /// Produto selecionado para gerenciamento de oferta
        /// </summary>
        Produto _produto;

        /// <summary>
        /// Codigo do produto pesquisado
        /// </summary>
        long _codProduto = 0;

        /// <summary>
        /// Informa que a rotina de alteração de promocao por zona está ativa
        /// </summary>
        readonly int _controlaAlteracao;
        #endregion

        #region Construtor

        /// <summary>
        /// Construtor padrão usado para desenvolvimento do formulário
        /// </summary>
        public FrmGerenciamentoPromocoes()
        {
            // Controls must exist before the form reads configuration or any handler touches them.
            InitializeComponent();

            // Prefixing "0" turns an empty or null setting into "0", so zone control is off. A
            // setting of "1" becomes "01", read as 1, which switches save and add to the
            // PROD_ALT_PROMOCAO_ZONA permission and the zone-match check.
            _controlaAlteracao = ("0" + ConfiguracaoGeral.CONTROLE_PROD_ALT_PROMOCAO_ZONA).ToInt32();
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Recebe o Usuário logado no sistema
        /// </summary>
        /// <value>
        /// Recebe o Usuário logado no sistema
        /// </value>
        public Usuario Usuario { get; set; }
        #endregion

        #region Eventos

        /// <summary>
        /// Processa os atalhos passados no keypress
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Each shortcut calls the same handler as its toolbar button, matching the key shown
            // in the caption. The event args are passed as null, so these handlers must not read
            // e. Returning true consumes the key so the focused control does not also handle it.
            if (keyData == (Keys.F2))
            {
                btnNovo_ItemClick(btnNovo, null);
                return true;
            }
            // The comparison is exact, so Ctrl+P matches but Ctrl+Shift+P does not.
            if (keyData == (Keys.P | Keys.Control))
            {
                btnExportar_ItemClick(btnExportar, null);
                return true;
            }
            if (keyData == (Keys.F4))
            {
                btnFiltrarAlteracao_ItemClick(btnFiltrarAlteracao, null);
                return true;
            }
            if (keyData == (Keys.F3))
            {
                btnRemoverPromocao_ItemClick(btnRemoverPromocao, null);
                return true;
            }
            if (keyData == (Keys.F6))
            {
                btnSalvar_ItemClick(btnSalvar, null);
                return true;
            }
            if (keyData == (Keys.F5))
            {
                btnConsultar_ItemClick(btnConsultar, null);
                return true;
            }



            // Any other key goes through normal processing.
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Carrega os dados no formulário
        /// </summary>
        /// <param name="sender">objeto</param>
        /// <param name="e">
        /// Informações sobre o evento</param>
        private void FrmGerenciamentoPromocoes_Load(object sender, EventArgs e)
        {
            // The combo's EditValue holds CodZona. dgv_FocusedRowChanged assigns a zone code to
            // it, and the save check reads the selected zone back from it.
            gcbbZonaPreco.Properties.ValueMember = "CodZona";
            gcbbZonaPreco.Properties.DisplayMember = "Descricao";

            List<ZonaPreco> lista = ZonaPreco.Buscar();
            // Sorting by CodZona lists the zones in the popup in ascending code order.
            gcbbZonaPreco.Properties.DataSource = lista.OrderBy(O => O.CodZona).ToList();

            // The validity field starts as tomorrow.
            dtDataValidade.EditValue = DateTime.Now.AddDays(1);

            // Loads the grid at once, so the column-menu handler below always finds a data source
            // already assigned.
            btnConsultar_ItemClick(btnConsultar, null);
            dgv.ExpandAllGroups();

            // Replaces the designer's toolbar images with the 32px resources.
            CarregarImagensBtns();

            // Subscribed once at load. It adds the two bulk-edit entries to the column header menu
            // only for editable date columns, and only when the grid has rows.
            dgv.PopupMenuShowing += (object d, PopupMenuShowingEventArgs args) =>
            {
                // Row, group and footer menus are left unchanged.
                if (args.MenuType != GridMenuType.Column) return;

                var menu = args.Menu as GridViewColumnMenu;
                if (menu == null) return;
                if (menu.Column == null) return;
                // Read-only columns such as zone, store and product never get the bulk entries.
                if (menu.Column.OptionsColumn.AllowEdit == false) return;

                // Only the validity and start-date columns qualify, since EditValorLinhasPorColuna
                // only knows how to write those two properties.
                if (menu.Column.FieldName != colDataValPromocao.FieldName && menu.Column.FieldName != colDataInicioPromocao.FieldName) return;

                // This assumes the source is the List assigned by btnConsultar_ItemClick. The flag
                // is true when the list has at least one row; an empty list adds no entries.
                var maxCount = (((List<ProdGerenciadorOferta>)dgc.DataSource).Count > 0);

                if (!maxCount) return;

                // The first entry limits the change to rows whose Selecionado flag is set by the
                // grid's checkbox column. The second changes every row in the source list.
                menu.Items.Add(CreateCheckItem($"Alterar Selecionados...", menu.Column, null, true));
                menu.Items.Add(CreateCheckItem($"Alterar Todos...", menu.Column, null, false));
            };
        }
        /// <summary>
        /// Wraps a grid column so a menu item can carry, in its Tag, the column it was created for.
        /// </summary>
        public class MenuColumnInfo
        {
            public GridColumn Column;
            public MenuColumnInfo(GridColumn column)
            {
                Column = column;
            }
        }
        /// <summary>
        /// Processa a rotina principal de alterações em massa utiliazndo o click do botão direito
        /// </summary>
        /// <param name="caption">Titulo utilizdo no sub menu apresentado</param>
        /// <param name="column">Coluna do grid que será selecionda</param>
        /// <param name="image">Imagem apresentada no submenu</param>
        /// <param name="selectedOnly">Condição para alterar apenas os selecionados ou não</param>
        /// <returns></returns>
        DXMenuCheckItem CreateCheckItem(string caption, GridColumn column, Image image, bool selectedOnly)
        {
            // The checked state mirrors the negation of the column's AllowMove. The click lambda
            // captures column and selectedOnly, so each item edits its own column with its own
            // scope.
            DXMenuCheckItem item = new DXMenuCheckItem(caption, !column.OptionsColumn.AllowMove, image, (sender, args) =>
            {
                EditValorLinhasPorColuna(column, selectedOnly);

            }); item.Tag = new MenuColumnInfo(column);

            return item;
        }

        /// <summary>
        /// Gives the input box the same icon as this form.
        /// </summary>
        private void Args_Showing(object sender, XtraMessageShowingArgs e)
        {
            e.Form.Icon = this.Icon;
        }

        /// <summary>
        /// Edita a coluna de acordo com os parametros detectados pela propriedade column
        /// </summary>
        /// <param name="column">Coluna de destino da alteraração</param>
        /// <param name="selectedOnly">Se true irá alterar apenas as colunas dos registros então selecionados</param>
        void EditValorLinhasPorColuna(GridColumn column, bool selectedOnly)
        {

            // Builds a modal input box. The default editor is replaced by a DateEdit when the
            // target is one of the two date columns.
            var args = new XtraInputBoxArgs();

            args.Caption = "Alteração da coluna '" + column.Caption + "'";
            args.Prompt = "Entre com o novo valor da coluna '" + column.Caption + "'";
            args.DefaultButtonIndex = 0;

            args.Showing += Args_Showing;

            if (column.FieldName.IN(new object[]
            {
                           colDataValPromocao.FieldName
            }))
            {
                var editor = new DateEdit { DateTime = DateTime.Now };
                editor.Properties.Mask.EditMask = "d";
                editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                editor.Properties.DisplayFormat.FormatString = "d";
                // This EditValue overrides the DateTime set in the initializer, so the box opens a
                // week ahead. For example, used on the 10th, it proposes the 17th.
                editor.EditValue = DateTime.Now.AddDays(7);
                args.Editor = editor;
            }

            if (column.FieldName.IN(new object[]
            {
                           colDataInicioPromocao.FieldName
            }))
            {
                var editor = new DateEdit { DateTime = DateTime.Now };
                editor.Properties.Mask.EditMask = "d";
                editor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
                editor.Properties.DisplayFormat.FormatString = "d";
                editor.EditValue = DateTime.Now.AddDays(7);
                args.Editor = editor;
            }


            // The result is the editor's value, or null when the box is cancelled.
            var result = XtraInputBox.Show(args);

            // On cancel nothing is changed and the grid is not refreshed.
            if (result == null) return;


            // Selected rows are read from the Selecionado property of the list items, not from the
            // grid view's selection.
            if (selectedOnly)
            {
                foreach (var p in ((List<ProdGerenciadorOferta>)dgc.DataSource).Where(preco => preco.Selecionado == true))
                {
                    if (column.FieldName.IN(new object[]
                        {
                        colDataValPromocao.FieldName

                        }))
                    {
                        // The property is looked up by name on the runtime type of
                        // PromocaoMultipla. If the property is missing, continue skips the rest of
                        // this row, including the start-date branch.
                        System.Reflection.PropertyInfo dtVP = p.PromocaoMultipla.GetType().GetProperty("DataValPromocao");

                        if (dtVP == null) continue;

                        dtVP.SetValue(p.PromocaoMultipla, result);

                        // Flagging the row includes it in the next save and triggers the grid rule
                        // that paints modified rows yellow-green and bold.
                        p.Modificado = true;
                    }
                    if (column.FieldName.IN(new object[]
                        {
                        colDataInicioPromocao.FieldName
                        }))
                    {
                        System.Reflection.PropertyInfo dtIP = p.PromocaoMultipla.GetType().GetProperty("DataInicioPromocao");

                        if (dtIP == null) continue;

                        dtIP.SetValue(p.PromocaoMultipla, result);

                        p.Modificado = true;
                    }
                }
            }
            else
            {
                // This loop walks the whole source list, so rows hidden by an active grid filter
                // are changed and flagged too.
                foreach (var p in (List<ProdGerenciadorOferta>)dgc.DataSource)
                {
                    if (column.FieldName.IN(new object[]
                            {
                         colDataValPromocao.FieldName
                            }))
                    {
                        System.Reflection.PropertyInfo dtVP = p.PromocaoMultipla.GetType().GetProperty("DataValPromocao");

                        if (dtVP == null) continue;

                        dtVP.SetValue(p.PromocaoMultipla, result);

                        p.Modificado = true;
                    }
                    if (column.FieldName.IN(new object[]
                            {
                         colDataInicioPromocao.FieldName
                            }))
                    {
                        System.Reflection.PropertyInfo dtIP = p.PromocaoMultipla.GetType().GetProperty("DataInicioPromocao");

                        if (dtIP == null) continue;

                        dtIP.SetValue(p.PromocaoMultipla, result);

                        p.Modificado = true;
                    }
                }
            }

            // Repaints the grid so the new dates and the format rules keyed on Modificado show up.
            dgc.RefreshDataSource();
        }


        /// <summary>
        /// Large toolbar icons, called once from the Load handler.
        /// </summary>
        void CarregarImagensBtns()
        {
            btnConsultar.ImageOptions.Image = Properties.Resources.procurar_search_32px;
            btnSalvar.ImageOptions.Image = Properties.Resources.save_disquete_32px;
            btnNovo.ImageOptions.Image = Properties.Resources.add_32x32;
            btnExportar.ImageOptions.Image = Properties.Resources.printer_32x32;
            btnRemoverPromocao.ImageOptions.Image = Properties.Resources.deletelist_32x32;
            btnFiltrarAlteracao.ImageOptions.Image = Properties.Resources.pageinfo_32x32;
        }

        /// <summary>
        /// Seleciona o produto informado quando está no modal de busca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProduto_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The info label is cleared on every keystroke, so it only describes a product
            // confirmed with Enter.
            lblInfoPrecoProduto.Text = string.Empty;
            // Confere se o enter foi acionado e se o campo codigo do produto esta preenchido
            if (e.KeyChar != (char)Keys.Enter) return;
            // Returns when the field has no text, so Enter on an empty field does nothing.
            if ((string.IsNullOrEmpty(txtProduto.Text)) && (string.IsNullOrWhiteSpace(txtProduto.Text))) return;
            // Tries a direct lookup with the typed text before falling back to the search dialog.
            _produto = Produto.RetornaBuscaProduto(txtProduto.EditValue.ToString());
            // Se o produto nao existe, ou o campo estoja em branco, abre a janela e faz a busca na mesma
            if (_produto == null)
            {
                // Opens the search dialog pre-filled with the typed text so the user can pick a
                // match.
                var formPesquisa = new frmPesquisaProduto
                {
                    Origem = 0,
                    _descricaoProduto = txtProduto.EditValue.ToString()
                };
                formPesquisa.ShowDialog();
                // A null Retorno makes the comparison null, which counts as false, so the handler
                // returns. A code of zero or less also returns without a message.
                if (!(formPesquisa.Retorno?.CodProduto > 0)) return;
                _produto = Produto.RetornaBuscaProduto(formPesquisa.Retorno.CodProduto.ToString());
            }


            // Reached when the lookup by the code chosen in the dialog also finds nothing.
            if (_produto == null)
            {
                // Mostra mensagem de erro
                Mbox.Show("Produto não encontrado.", MboxBtn.Ok, MboxImg.Informacao);
                txtProduto.EditValue = null;
                return;
            }
            // Replaces the field text with a readable summary. The product itself is kept in
            // _produto for GetOferta.
            txtProduto.Text = $@"Código: {_produto.CodProduto} | Descrição: {_produto.DescricaoProduto} | Código de Barra (EAN): {_produto.CodBarra}";

            // Counts loaded rows with the same product code to say whether a promotion already
            // exists. If the grid source is null, the count is null, null > 0 is false, and the
            // "no promotion" text is shown.
            lblInfoPrecoProduto.Text = ((List<ProdGerenciadorOferta>)dgc.DataSource)?.Count(o => o.Preco.CodProduto == _produto.CodProduto) > 0 ?
                                        $@"Você selecionou o produto {_produto.CodProduto} | {_produto.DescricaoProduto} que já contem promoção registrada." :
                                        $@"Você está adicionando promoção ao produto {_produto.CodProduto} | {_produto.DescricaoProduto} que não contém promoção registrada";

            // Moves focus to quantity, the first field of the entry row.
            txtQuantidade.Focus();
        }

        /// <summary>
        /// Busca o produto através do modal de busca
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtProduto_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Carrega o form de pesquisa
            var pesquisa = new frmPesquisaProduto { Origem = 1 };
            // Origem is 1 here and 0 in the Enter path.
            pesquisa.ShowDialog();
            // Se houver retorno preenche os campos com os dados do produto
            if (!(pesquisa.Retorno?.CodProduto > 0)) return;
            // Keeps the code in _codProduto, which btnAdicionar_Click uses to look the product up
            // again if _produto is null.
            txtProduto.EditValue = pesquisa.Retorno.CodProduto.ToString();
            _codProduto = Convert.ToInt64(txtProduto.EditValue);
            // Simulates Enter so the same lookup and info-label logic runs for the chosen code.
            txtProduto_KeyPress(txtProduto, new KeyPressEventArgs((char)Keys.Enter));
        }

        /// <summary>
        /// Faz a gravação dos dados de promoção
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSalvar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // GravarOfertar appends problems to retorno by ref; an empty string afterwards means
            // success.
            var retorno = string.Empty;
            // Only rows flagged Modificado are sent. Unchanged rows are never written.
            var listaModificados = ((List<ProdGerenciadorOferta>)dgc.DataSource).FindAll(o => o.Modificado == true);
            if (listaModificados.Count == 0)
            {
                Mbox.Show("As promoções não tiveram modificações.", MboxBtn.Ok, MboxImg.Informacao);
                return;
            }

            Usuario user;
            // Zone-controlled mode needs PROD_ALT_PROMOCAO_ZONA/GRAVAR and a zone match. The
            // normal mode only needs GENRENCIAMENTO_OFERTA/SALVAR.
            if (_controlaAlteracao == 1)
            {
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PROD_ALT_PROMOCAO_ZONA", "GRAVAR", out user)) return;
                // Compares the zone chosen in the combo, not the zones of the modified rows, with
                // the user's zone. A user zone of -1 passes for any zone. For example, user zone 3
                // with combo zone 3 saves; with combo zone 5, or nothing selected (null), the save
                // is refused.
                if (((ZonaPreco)gcbbZonaPreco.GetSelectedDataRow())?.CodZona == user.CodZonaPreco || user.CodZonaPreco == -1)
                {
                    ProdGerenciadorOferta.GravarOfertar(listaModificados, user, ref retorno);
                }
                else
                {
                    Mbox.Show("As alterações só podem ser feitas por usuarios que estão registrados na mesma zona de preço que foi selecionada", MboxImg.Atencao);
                    return;
                }
            }
            else
            {
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("GENRENCIAMENTO_OFERTA", "SALVAR", out user)) return;
                ProdGerenciadorOferta.GravarOfertar(listaModificados, user, ref retorno);
            }



            // After success the list is reloaded from storage, which replaces the in-memory rows
            // and their Modificado flags.
            if (retorno.Length == 0)
            {
                Mbox.Show("Modificações efetivadas com sucesso", MboxImg.Sucesso);
                LogSistema.GravaLog($@"GENRENCIAMENTO_OFERTA_SALVAR", user.Login, "GENRENCIAMENTO_OFERTA");
                // Zone mode also writes an administrative log entry with the date, the time and
                // the zone selected in the combo.
                if (_controlaAlteracao == 1) LogSistema.GravaLogAdm("CONTROLE_PROD_ALT_PROMOCAO_ZONA", GerenciadorStatico.NumeroLoja, user.Login, "CONTROLE_PROD_ALT_PROMOCAO_ZONA", $"Data: {DateTime.Now.ToShortDateString()} Hora: {DateTime.Now.ToLongTimeString()} ZONA: {((ZonaPreco)gcbbZonaPreco.GetSelectedDataRow())?.CodZona}");
                btnConsultar_ItemClick(btnConsultar, null);
            }
            else
            {
                // On failure the list is not reloaded, so the flags stay set and the user can
                // correct the rows and save again.
                Mbox.Show($@"Inconsistencias encontradas no(s) cadastros a seguir: {Environment.NewLine}{retorno}", MboxTamanho.Grande);
            }
        }

        /// <summary>
        /// Consulta os preços 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnConsultar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Replacing the source discards any unsaved edits and flags. Every cast of
                // dgc.DataSource in this form depends on GetOfertas returning a
                // List<ProdGerenciadorOferta>.
                dgc.DataSource = ProdGerenciadorOferta.GetOfertas();
                // Column widths are refit and groups expanded on each reload, because the view
                // groups by zone and store.
                dgv.BestFitColumns();
                dgv.ExpandAllGroups();
            }
            catch (Exception ex)
            {

                // On error the grid keeps its previous source and only the message is shown.
                Mbox.Show($@"Rotina btnConsultar_Click - Descrição Erro {ex.Message}");
            }
        }

        /// <summary>
        /// Ao alterar qualquer um dos campos, verifica se a modificação não pode ser mantida com o valor igual ao valor antigo
        /// caso seja igual, desmarca a coluna para que o usuário não se confunda e pense que houve alteração
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Rows that are not offers, such as group rows, give null and are ignored.
            var preco = dgv.GetRow(e.RowHandle) as ProdGerenciadorOferta;
            if (preco == null) return;

            // Columns are identified by AbsoluteIndex. A value equal to the editor's old value
            // leaves the row unflagged; for example, retyping 9.90 over 9.90 changes nothing. A
            // matching branch returns from the whole method, so the refresh at the end is skipped
            // too.
            if (e.Column.AbsoluteIndex == colDataValPromocao.AbsoluteIndex)
            {
                if (Convert.ToDateTime(e.Value) == Convert.ToDateTime(dgv.ActiveEditor.OldEditValue)) return;

                preco.Modificado = true;
            }
            if (e.Column.AbsoluteIndex == colDataInicioPromocao.AbsoluteIndex)
            {
                if (Convert.ToDateTime(e.Value) == Convert.ToDateTime(dgv.ActiveEditor.OldEditValue)) return;

                preco.Modificado = true;
            }
            // Quantity is compared as integers. It also sets Editado, which
            // btnRemoverPromocao_ItemClick treats like Modificado when it excludes rows from
            // deletion.
            if (e.Column.AbsoluteIndex == colPPromMultiplo.AbsoluteIndex)
            {
                if (e.Value.ToInt32() == dgv.ActiveEditor.OldEditValue.ToInt32()) return;

                preco.Editado = true;
                preco.Modificado = true;
            }

            if (e.Column.AbsoluteIndex == colPrecoPromocao.AbsoluteIndex)
            {
                // Price is compared as decimals, so 9.9 and 9.90 count as the same value.
                if (e.Value.ToDecimal() == dgv.ActiveEditor.OldEditValue.ToDecimal()) return;

                preco.Modificado = true;
            }

            // Refreshing makes the Modificado row rule and the validity highlight repaint at once.
            dgc.RefreshDataSource();
        }

        /// <summary>
        /// Ajusta as cores de acordo com as condições de cada linha.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            var preco = dgv.GetRow(e.RowHandle) as ProdGerenciadorOferta;

            if (preco == null) return;
            // Only the validity cell is styled here. The other highlights come from the grid
            // format rules.
            if (e.Column != colDataValPromocao) return;

            // Orange marks a modified row whose validity is today or earlier, or earlier than its
            // start date. For example, with today the 10th: validity the 10th is orange; validity
            // the 12th with start the 15th is orange; validity the 12th with start the 11th is
            // normal. Unmodified rows are never orange, even if expired.
            if (preco.Modificado && (preco.PromocaoMultipla.DataValPromocao <= DateTime.Now.ToDate() || preco.PromocaoMultipla.DataValPromocao < preco.PromocaoMultipla.DataInicioPromocao))
            {
                e.Appearance.BackColor = Color.Orange;
                e.Appearance.ForeColor = Color.Black;
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
            else
            {
                // Otherwise the cell gets default colors and regular weight.
                e.Appearance.BackColor = Color.Empty;
                e.Appearance.ForeColor = Color.Empty;
                e.Appearance.FontStyleDelta = FontStyle.Regular;
            }

        }

        /// <summary>
        /// Formata a coluna de desconto colocando o simbolo de porcentagem (Somente visual, o valor de fato é preservado)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            // Only the percentage discount column is reformatted.
            if (e.Column.AbsoluteIndex != colDescontoOferecidoUnidadePercentual.AbsoluteIndex) return;

            // Only the shown text changes. For example, 12.5 displays as "12.500%" (the separator
            // follows the current culture), while sorting and filtering still use the number.
            e.DisplayText = $@"{e.Value:N3}%";

        }

        /// <summary>
        /// Cria um novo produto com os campos do form preenchidos (Preenche os campos exigidos pela lista como vazios, pois
        /// eles nao estão visíveis)
        /// </summary>
        /// <returns></returns>
        ProdGerenciadorOferta GetOferta()
        {
            // Requires _produto to be set. The old-date fields get a fixed 1990-01-01. Preco and
            // PromocaoMultipla receive the same product, price, quantity and dates from the entry
            // fields. CodEmpresa is left for the caller to fill per store.
            return new ProdGerenciadorOferta
            {
                DataPromocionalAntiga = Convert.ToDateTime("1990-01-01"),
                DataInicioPromocionalAntiga = Convert.ToDateTime("1990-01-01"),
                Produto = new Produto
                {
                    CodProduto = _produto.CodProduto.ToInt32(),
                    DescricaoProduto = _produto.DescricaoProduto
                },
                Preco = new ProdPreco
                {
                    CodProduto = _produto.CodProduto.ToInt32(),
                    PrecoPromocao = txtValor.Value.ToFloat(),
                    PPromMultiplo = txtQuantidade.Value.ToInt32(),
                    DataValPromocao = dtDataValidade.DateTime.ToDate(),
                    DataInicioPromocao = dtInicioPromocao.DateTime.ToDateTime()
                },
                PromocaoMultipla = new ProdPromocaoMult
                {
                    CodProduto = _produto.CodProduto.ToInt32(),
                    PrecoPromocao=txtValor.Value.ToFloat(),
                    PPromMultiplo=txtQuantidade.Value.ToInt32(),
                    DataValPromocao = dtDataValidade.DateTime.ToDate(),
                    DataInicioPromocao = dtInicioPromocao.DateTime.ToDateTime()
                }
            };

        }

        /// <summary>
        /// Monta a Promoção de acordo com a (s) zonas selecionadas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Zones are taken from the checkbox selection in the combo's popup view, not from the
            // combo's single EditValue.
            int[] registros = dgvZonas.GetSelectedRows();

            if (registros.Length == 0)
            {
                Mbox.Show("Selecione uma ou mais Zonas de Preço.");
                return;
            }
            // If the Enter lookup never ran, the code saved by the search button is used to load
            // the product.
            if (_produto == null)
            {
                if (_codProduto == 0)
                {
                    Mbox.Show("Selecione um produto.", MboxBtn.Ok, MboxImg.Informacao);
                    txtProduto.EditValue = null;
                    txtProduto.Focus();
                    return;
                }
                _produto = Produto.RetornaBuscaProduto(_codProduto.ToString());
            }

            // Gathers the store codes of every selected zone without removing duplicates, so a
            // store returned for two zones gets two offers.
            var listaEmp = new List<int>();
            foreach (var item in registros)
            {
                listaEmp.AddRange(ZonaPreco.BuscaEmpZona(((ZonaPreco)dgvZonas.GetRow(item)).CodZona));
            }

            // Selected zones that have no stores end up here with the same message as having no
            // zones selected.
            if (listaEmp.Count <= 0)
            {
                Mbox.Show("Selecione uma ou mais Zonas de Preço.");
                return;
            }

            var listaOfertas = new List<ProdGerenciadorOferta>();
            // Builds one flagged offer per store code. For example, two zones with 3 and 4 stores
            // produce 7 offers.
            foreach (var codEmp in listaEmp)
            {
                var oferta = GetOferta();
                oferta.Preco.CodEmpresa = codEmp;

                oferta.PromocaoMultipla.CodEmpresa = codEmp;

                oferta.Modificado = true;
                listaOfertas.Add(oferta);
            }

            // Permission is checked only after the list is built; nothing has been written yet if
            // it fails.
            Usuario user;
            if (_controlaAlteracao == 1)
            {
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("PROD_ALT_PROMOCAO_ZONA", "GRAVAR", out user)) return;
                // If any selected zone differs from the user's zone, the whole add is refused,
                // unless the user's zone is -1.
                if (user.CodZonaPreco != -1 && registros.Any(item => ((ZonaPreco)dgvZonas.GetRow(item)).CodZona != user.CodZonaPreco))
                {
                    Mbox.Show("As alterações só podem ser feitas por usuarios que estão registrados na mesma zona de preço que foi selecionada", MboxImg.Atencao);
                    return;
                }
            }
            else
            {
                if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("GENRENCIAMENTO_OFERTA", "SALVAR", out user)) return;
            }
            var retorno = string.Empty;
            // The new offers are written directly. The grid is reloaded only on success; on
            // failure the messages in retorno are shown.
            ProdGerenciadorOferta.GravarOfertar(listaOfertas, user, ref retorno);
            if (retorno.Length == 0)
            {
                Mbox.Show("Modificações efetivadas com sucesso", MboxImg.Sucesso);
                btnConsultar_ItemClick(btnConsultar, null);
            }
            else
            {
                Mbox.Show($@"Inconsistências encontradas no(s) cadastro(s) a seguir: {Environment.NewLine}{retorno}", MboxTamanho.Grande);
            }
        }

        /// <summary>
        /// Monta a os itens a serem deletados na promoção de acordo com os produtos selecionados
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemoverPromocao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the view's checkbox-selected rows and casts each one to an offer.
            var registros = dgv.GetSelectedRows();
            List<ProdGerenciadorOferta> listaDelete = registros.Select(i => (ProdGerenciadorOferta)dgv.GetRow(i)).ToList();
            if (listaDelete.Count <= 0) return;

            // The delete permission is checked before the modified-rows warning.
            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("GENRENCIAMENTO_OFERTA", "DELETAR", out Usuario user)) return;

            // Rows with Editado or Modificado set are never deleted. Yes drops them from the batch
            // and deletes the rest; any other answer cancels.
            if (listaDelete.Count(o => o.Editado == true || o.Modificado == true) > 0)
            {
                if (Mbox.Show($@"há Produtos modificados entre os selecionados para serem deletados.{Environment.NewLine}Não é possível deletar produtos que estão modificados. Consulte a lista de produtos e não modifique os produtos antes de deletar. Caso haja muitos produtos modificados, primeiro salve as modificações e depois delete os produtos desejados. Ou Clique em (Sim) para remover os produtos modificados e prosseguir com a deleção dos demais.", MboxBtn.YesNo, MboxTamanho.Normal) != DialogResult.Yes) return;


                listaDelete.RemoveAll(o => o.Editado == true || o.Modificado == true);
            }

            // Reached when every selected row was modified, or when nothing was selected.
            if (listaDelete.Count <= 0)
            {
                Mbox.Show("Nenhum produto selecionado ou que possa ser deletado foi encontrado na lista.");
                return;
            }
            // The log is written before the delete, and the grid is reloaded afterward.
            LogSistema.GravaLog($@"GENRENCIAMENTO_OFERTA_DELETAR", user.Login, "GENRENCIAMENTO_OFERTA");
            ProdGerenciadorOferta.DeletarOfertas(listaDelete);

            btnConsultar_ItemClick(btnConsultar, null);
        }

        /// <summary>
        /// Abre o diálogo de impressão da grade mantendo a formatação do formulário
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Prints the grid on A4 landscape with zero margins from a print dialog. Columns
            // marked not printable, such as manufacturer, line and total without promotion, are
            // left out.
            var printingSystem1 = new PrintingSystem();
            var printableComponentLink1 = new PrintableComponentLink(printingSystem1)
            {
                Component = dgc,
                Landscape = true,
                Margins = new Margins(0, 0, 0, 0),
                PaperKind = PaperKind.A4
            };
            printableComponentLink1.PrintDlg();
        }

        /// <summary>
        /// Cancela o processo em andamento
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Leaves the form with _produto null, the fields reset, and every entry field disabled
            // by HabilitarCampos(false), which runs last.
            _produto = new Produto();
            txtProduto.EditValue = null;
            _produto = null;
            txtProduto.Enabled = true;
            txtValor.EditValue = 0;
            txtQuantidade.EditValue = 0;
            dtDataValidade.DateTime = DateTime.Now.AddDays(1);

            HabilitarCampos(false);
        }

        /// <summary>
        /// Remove o (s) produto (s) da grid
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRemover_Click(object sender, EventArgs e)
        {
            // Deletes the focused row's offer from storage, not just from the grid, after a
            // confirmation and the delete permission check.
            var prod = (ProdGerenciadorOferta)dgv.GetRow(dgv.FocusedRowHandle);

            if (prod == null) return;

            // The confirmation comes before the permission prompt, so refusing here skips the
            // permission check entirely.
            if (Mbox.Show($"Deseja remover o produto {prod.ProdutoFull}?", MboxBtn.YesNo, MboxTamanho.Pequena) != System.Windows.Forms.DialogResult.Yes) return;

            if (!SelroVia._ClassesUtil.ConfigPermissao.Validar("GENRENCIAMENTO_OFERTA", "DELETAR", out Usuario user)) return;

            var lista = new List<ProdGerenciadorOferta>()
            {
                prod
            };

            LogSistema.GravaLog($@"GENRENCIAMENTO_OFERTA_DELETAR", user.Login, "GENRENCIAMENTO_OFERTA");
            ProdGerenciadorOferta.DeletarOfertas(lista);

            btnConsultar_ItemClick(btnConsultar, null);
        }

        /// <summary>
        /// The default of true enables the entry panel. The remove and cancel buttons are not
        /// affected either way.
        /// </summary>
        void HabilitarCampos(bool status = true)
        {
            gcbbZonaPreco.Enabled = status;
            txtProduto.Enabled = status;
            txtQuantidade.Enabled = status;
            txtValor.Enabled = status;
            btnAdicionar.Enabled = status;
            dtDataValidade.Enabled = status;

            dtInicioPromocao.Enabled = status;
        }

        /// <summary>
        /// Resets the product state so btnAdicionar_Click cannot reuse a product from a previously
        /// focused row.
        /// </summary>
        private void btnNovo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _produto = null;
            _codProduto = 0;
            // Enabling the panel here is the only path, besides cancel, that changes the fields'
            // enabled state after a row was focused.
            HabilitarCampos();

            LimparCampos();

            gcbbZonaPreco.Focus();
        }

        void LimparCampos()
        {
            // Quantity goes to 1 and price to 0.01. Dates and zone keep their current values.
            txtProduto.EditValue = string.Empty;
            txtQuantidade.Value = 1;
            txtValor.Value = Convert.ToDecimal(0.01);
        }

        private void txtQuantidade_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reuses the focus handler so clicking the already focused row reloads the entry fields.
        /// Its null args are never read.
        /// </summary>
        private void dgv_Click(object sender, EventArgs e)
        {
            dgv_FocusedRowChanged(dgv, null);
        }

        private void dgv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // A group row or an empty grid gives null, and the fields stay as they are.
            var preco = (ProdGerenciadorOferta)dgv.GetRow(dgv.FocusedRowHandle);

            if (preco == null) return;

            // The entry fields are disabled so the row is only displayed; changes are made in the
            // grid itself.
            HabilitarCampos(false);

            txtProduto.EditValue = preco.Produto.CodProduto;
            // The simulated Enter loads _produto for this row's product and updates the info
            // label.
            txtProduto_KeyPress(txtProduto, new KeyPressEventArgs((char)Keys.Enter));
            txtQuantidade.EditValue = preco.Preco.PPromMultiplo;
            txtValor.EditValue = preco.Preco.PrecoPromocao;

            dtDataValidade.EditValue = preco.PromocaoMultipla.DataValPromocao;

            dtInicioPromocao.EditValue = preco.PromocaoMultipla.DataInicioPromocao;

            // Matched against CodZona, the combo's ValueMember. This selected zone is what the
            // zone check in btnSalvar_ItemClick compares with the user's zone.
            gcbbZonaPreco.EditValue = preco.Preco.CodZonaPreco;
        }

        private void btnFiltrarAlteracao_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Acts as a toggle: any active filter, including one the user built, is cleared;
            // otherwise only rows with Modificado true are shown.
            if (dgv.ActiveFilterString.Length > 0)
            {
                dgv.ActiveFilter.Clear();
            }
            else
            {
                CriteriaOperator modificado = new BinaryOperator(colModificado.FieldName, "True");


                dgv.ActiveFilterCriteria = CriteriaOperator.Or(modificado);
            }
        }

        #endregion
    }
}
