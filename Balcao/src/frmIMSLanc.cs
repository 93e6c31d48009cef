/*
 * Lets a user build, save, look up and delete a prescription record: a header holding the
 * prescriber, dates and vendor, plus a list of product items. The record is stored through
 * RecImsCab. Items reach gridItensIMS in two ways: typed in through the product fields, or pushed
 * in by the two AdicionarItensPV overloads, where the second one routes them through the gdSelecao
 * check panel first. The List<RecImsItens> bound to gridItensIMS is the shared working state,
 * which every add, merge, delete and save reads and rebinds. Saving numbers the items, persists
 * them and resets the form through btnNovoIMS_Click. Consultar loads a stored record read-only and
 * leaves its header in txtNumLancIms.Tag for the delete button.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SelroVia;
using SelroVia._ClassesUtil;
using EvveTia;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using Balcao.Properties;
using Balcao.WSPBM;
using EvveTia.Classes;
using System.Linq;
using DevExpress.XtraEditors;
using EvveTia.Classes.Config;

namespace Balcao
{
    public partial class frmIMSLanc : DevExpress.XtraEditors.XtraForm
    {
        #region Variaveis
        /// <summary>
        /// Records which AdicionarItensPV overload filled the screen: 0 for the plain import, 1 for
        /// the import with a vendor. After a save, 1 makes the form reopen the pre-sale screen.
        /// btnNovoIMS_Click does not reset this value.
        /// </summary>
        private int Tela = 0;
        /// <summary>
        /// Products handed over by the first AdicionarItensPV overload. After a save, a non-empty
        /// list triggers the offer to reuse them in a pre-sale. The second overload and
        /// btnNovoIMS_Click both replace it with an empty list.
        /// </summary>
        private System.Collections.Generic.List<ProdAutorizacao> ItensImportados = new System.Collections.Generic.List<ProdAutorizacao>();
        #endregion

        #region Construtores
        public frmIMSLanc()
        {
            InitializeComponent();
            // The LostFocus handlers are wired here in code rather than in the designer. They
            // resolve the prescriber name and the product description whenever the user leaves
            // these fields.
            txtRegPrescIms.LostFocus += new EventHandler(txtRegPrescIms_LostFocus);
            txtCodigoProduto.LostFocus += new EventHandler(txtCodigoProduto_LostFocus);
        }

        /// <summary>
        /// Appends externally supplied products to the grid's current list without the selection
        /// step, and keeps them in ItensImportados for the post-save pre-sale offer. A null list
        /// leaves the form untouched. The grid must already hold a list, which frmLancIMS_Load sets
        /// up.
        /// </summary>
        public void AdicionarItensPV(List<ProdAutorizacao> Codigos)
        {
            if (Codigos == null)
                return;
            
            Tela = 0;

            List<RecImsItens> NovosProdutos = new List<RecImsItens>();
            RecImsItens recItem;

            // This variable now refers to the list the grid is bound to, so the Add calls below
            // change that bound list in place. The empty list created on the line above is
            // discarded.
            NovosProdutos = (List<RecImsItens>)gridItensIMS.DataSource;
            this.ItensImportados = Codigos;

            for (int x = 0; x < Codigos.Count; x++)
            {
                // Each item starts with NumLanc and SeqItem at 0; btnGravarIMS_Click fills both in
                // at save time. The unit price is rounded to two decimals, and the total is
                // quantity times the unrounded ValorLiq, rounded afterwards.
                recItem = new RecImsItens()
                {
                    CodEmpresa = Geral.Loja,
                    CodProduto = Convert.ToInt64(Codigos[x].Codigo),
                    DescricaoProduto = Codigos[x].Descricao,
                    SeqItem = 0,
                    NumLanc = 0,
                    Quantidade = Convert.ToInt32(Codigos[x].Quantidade),
                    ValorUnitario = Codigos[x].ValorLiq.ToFloat().RoundFloat(2),
                    TotalItem = (Convert.ToInt32(Codigos[x].Quantidade) * Codigos[x].ValorLiq).ToFloat().RoundFloat(2),
                    TipoProd = "M"
                };
                // A product code already in the list asks whether to add the quantities together.
                // On Yes, every matching line gets the new quantity added and its total recomputed
                // from the stored unit price. For example, a line holding 2 units at 10.50 that
                // receives 3 more becomes 5 units with a total of 52.50. On No, a second, separate
                // line is added for the same product.
                if (NovosProdutos.Where(l => l.CodProduto == recItem.CodProduto).ToList().Count > 0)
                {
                    string msg = "Já existe um produto lançado com esse Código. Confirmar somar ???";
                    if (Mbox.Show(msg, SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        NovosProdutos.Where(l => l.CodProduto == recItem.CodProduto).ToList().ForEach(l =>
                        {
                            l.Quantidade = l.Quantidade + recItem.Quantidade;
                            l.TotalItem = (l.Quantidade * l.ValorUnitario).RoundFloat(2);
                        });
                    }
                    else
                    {
                        NovosProdutos.Add(recItem);
                    }
                }
                else
                {
                    NovosProdutos.Add(recItem);
                }
            }

            // A new list instance is assigned so the grid rebinds and shows the appended or merged
            // rows.
            this.gridItensIMS.DataSource = NovosProdutos.ToList();
        }

        /// <summary>
        /// Imports products together with a vendor code. The items are not added straight to the
        /// grid: they are shown in the gdSelecao panel, and the user checks which ones to keep.
        /// Sets Tela to 1 so that saving returns the user to the pre-sale screen.
        /// </summary>
        public void AdicionarItensPV(List<ProdAutorizacao> Codigos, int CodVendedor)
        {
            if (Codigos == null)
                return;

            Tela = 1;
            try
            {
                // FindIndex returns -1 when no vendor has that code, which leaves the combo with
                // no selection. The catch covers a combo whose data source is not a
                // List<Vendedor>, and it still lets the import continue.
                this.cmbVendedor.ItemIndex = (this.cmbVendedor.Properties.DataSource as List<Vendedor>).FindIndex(b => b.CodVendedor == CodVendedor);
            }
            catch
            {
                Mbox.Show("Vendedor Inválido!");
            }

            List<RecImsItens> RouPro = new List<RecImsItens>();
            RecImsItens recItem;

            // The selection grid receives the items already in gridItensIMS plus the imported
            // ones, because this list is the grid's own bound list with the new items appended.
            RouPro = (List<RecImsItens>)gridItensIMS.DataSource;
            // Cleared so that the pre-sale offer after saving does not appear for imports that
            // come in through this path.
            ItensImportados = new List<ProdAutorizacao>();

            for (int x = 0; x < Codigos.Count; x++)
            {
                recItem = new RecImsItens()
                {
                    CodEmpresa = Geral.Loja,
                    CodProduto = Convert.ToInt64(Codigos[x].Codigo),
                    DescricaoProduto = Codigos[x].Descricao,
                    SeqItem = 0,
                    NumLanc = 0,
                    Quantidade = Convert.ToInt32(Codigos[x].Quantidade),
                    ValorUnitario = Codigos[x].ValorLiq.ToFloat().RoundFloat(2),
                    TotalItem = (Convert.ToInt32(Codigos[x].Quantidade) * Codigos[x].ValorLiq).ToFloat().RoundFloat(2),
                    TipoProd = "M"
                };
                RouPro.Add(recItem);
            }

            // Confirming in btnConfEntr_Click replaces the main grid's list with only the checked
            // rows, so anything left unchecked, including items that were already there, is
            // dropped.
            gdSelecao.DataSource = RouPro.ToList();
            gbSelecao.Visible = true;
        }
        #endregion

        #region Eventos

        #region Forms
        /// <summary>
        /// Prepares the lookups and the empty item list that every other handler relies on. The
        /// item grid must hold a List&lt;RecImsItens&gt; before anything is added or merged.
        /// </summary>
        private void frmLancIMS_Load(object sender, System.EventArgs e)
        {
            gridItensIMS.ApplicationVisualStyles();
            gridItensIMS.DataSource = new List<RecImsItens>();

            // The launch date comes from the server clock, not the local machine. Saving compares
            // the prescription date against this text.
            txtDataLancIms.Text = Parametrizacao.DataAtualServidor().ToString("dd/MM/yyyy");
            cmbUFPresc.Properties.DataSource = DadosGerais.GetUFEstados();
            cmbUFPresc.Properties.DisplayMember = "Descricao";
            // Preselects the default state from Geral.UfPadrao. If it is not in the list,
            // FindIndex gives -1 and no state is selected.
            cmbUFPresc.ItemIndex = ((List<DadosGerais>)cmbUFPresc.Properties.DataSource).ToList().FindIndex(l => l.Descricao == EvveTia.Classes.Geral.Geral.UfPadrao);
            cmbConsPresc.Properties.DataSource = Prescritores.ListaConselhoPrescritor();
            cmbConsPresc.Text = "CRM";
            this.cmbVendedor.Properties.DataSource = Vendedor.Buscar(Geral.Loja);
            // Selects the last vendor returned by Vendedor.Buscar. An empty list gives index -1,
            // meaning no selection, and saving then stops at the vendor check. btnNovoIMS_Click
            // selects index 0 instead.
            this.cmbVendedor.ItemIndex = (this.cmbVendedor.Properties.DataSource as List<Vendedor>).Count - 1;

            // The three options map the stored codes M, S and G to readable descriptions. Items
            // created on this form always start with code M.
            List<ProdLinha> Tipo = new List<ProdLinha>(); 
            Tipo.Add(new ProdLinha() { Descricao = "Prescrito", Comprador = "M" });
            Tipo.Add(new ProdLinha() { Descricao = "Substituido", Comprador = "S" });
            Tipo.Add(new ProdLinha() { Descricao = "Generico", Comprador = "G" });

            // Turns the column at index 5 of the resource-loaded layout into a drop-down of those
            // options. Its values are stored as the code and shown as the description, and it
            // compares and groups by the displayed text.
            Janus.Windows.GridEX.GridEXColumn col = gridItensIMS.RootTable.Columns[5];
            col.HasValueList = true;
            Janus.Windows.GridEX.GridEXValueListItemCollection items = col.ValueList;
            items.PopulateValueList(Tipo, "Comprador", "Descricao");
            col.EditType = Janus.Windows.GridEX.EditType.DropDownList;
            col.CompareTarget = Janus.Windows.GridEX.ColumnCompareTarget.Text;
            col.DefaultGroupInterval = Janus.Windows.GridEX.GroupInterval.Text;
            this.ActiveControl = this.cmbVendedor;
        }
        #endregion Forms
        #region CampoTexto

        /// <summary>
        /// Fills in the product description as soon as a code is entered. The value "0" means empty
        /// and is not looked up.
        /// </summary>
        private void txtCodigoProduto_LostFocus(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtCodigoProduto.Text != "0")
                {
                    Produto Prod = Produto.GetFindProduto(this.txtCodigoProduto.Text.ToInt64());
                    if (Prod != null)
                    {
                        // Writes back the code the lookup returned, so the field holds the
                        // product's stored code and not whatever was typed.
                        this.txtCodigoProduto.Text = Prod.CodProduto.ToString();
                        this.txtDescricaoProduto.Text = Prod.DescricaoProduto;
                    }
                    else
                    {
                        // An unknown code resets the field to "0" and clears the description. Any
                        // exception is swallowed and leaves both fields as they were.
                        this.txtCodigoProduto.Text = "0";
                        this.txtDescricaoProduto.Text = string.Empty;
                    }
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Resolves the prescriber's name from the registration number combined with the selected
        /// state and council. Changing either combo after leaving this field is not rechecked until
        /// the save.
        /// </summary>
        private void txtRegPrescIms_LostFocus(object sender, System.EventArgs e)
        {
            try
            {
                if (this.txtRegPrescIms.Text != "0")
                {
                    string NomePresc = Prescritores.FindPrescritor(this.txtRegPrescIms.Text, cmbUFPresc.Text, cmbConsPresc.Text);

                    // An empty name means no match. The registration resets to "0" and the name is
                    // cleared, so the save check fails until a valid prescriber is entered.
                    if (NomePresc.Length > 0)
                    {
                        this.txtNomePrescIms.Text = NomePresc;
                    }
                    else
                    {
                        this.txtNomePrescIms.Text = string.Empty;
                        this.txtRegPrescIms.Text = "0";

                    }
                }
            }
            catch
            {
            }

        }
        #endregion
        #region Consultas

        /// <summary>
        /// Opens the prescriber search modally and copies the cell at index 1 of the chosen row
        /// into the registration field. If several rows are returned, the last one wins. The name
        /// is filled in later, when the field loses focus.
        /// </summary>
        private void txtRegPrescIms_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmCons frm = new FrmCons();
            frm.DataSource = Prescritores.Buscar();

            frm.ShowDialog();

            if (frm.RowsSelecionadas != null)
            {
                foreach (Janus.Windows.GridEX.GridEXRow item in frm.RowsSelecionadas)
                {
                    this.txtRegPrescIms.Text = Convert.ToString(item.Cells[1].Value);                    
                }
            }

        }

        #endregion
        #region ComboBox
        private void cmbVendedor_EditValueChanged(object sender, EventArgs e)
        {

        }
        #endregion
        #region Botoes
        /// <summary>
        /// Resets the form to an empty new record and re-enables every field that a lookup through
        /// Consultar had locked. Save, delete and import flows also call it to clear the form
        /// afterwards.
        /// </summary>
        private void btnNovoIMS_Click(object sender, System.EventArgs e)
        {
            try
            {
                this.gridItensIMS.DataSource = new List<RecImsItens>();

                this.txtDataLancIms.Text = Parametrizacao.DataAtualServidor().ToString("dd/MM/yyyy");
                this.txtQuantidadeProduto.Text = "1";

                this.txtRegPrescIms.Text = "0";
                this.txtNomePrescIms.Text = string.Empty;
                this.txtNumLancIms.Text = "0";

                // Clearing the Tag removes the loaded record header, so the delete button no
                // longer has a record to act on.
                this.txtNumLancIms.Tag = null;
                this.txtDataPrescIms.Text = "";

                cmbUFPresc.ItemIndex = ((List<DadosGerais>)cmbUFPresc.Properties.DataSource).ToList().FindIndex(l => l.Descricao == EvveTia.Classes.Geral.Geral.UfPadrao);

                this.cmbConsPresc.Text = "CRM";

                // Unlike the load handler, which picks the last vendor, a new record starts with
                // the first vendor in the list.
                this.cmbVendedor.ItemIndex = 0;

                this.cmbConsPresc.Enabled = true;
                this.cmbConsPresc.BackColor = System.Drawing.Color.White;

                this.cmbUFPresc.Enabled = true;
                this.cmbUFPresc.BackColor = System.Drawing.Color.White;

                this.txtDataPrescIms.Enabled = true;
                this.txtDataPrescIms.BackColor = System.Drawing.Color.White;

                this.txtRegPrescIms.Enabled = true;
                this.txtRegPrescIms.BackColor = System.Drawing.Color.White;

                this.btnIncluirItemIMS.Enabled = true;

                this.btnExcluirItemIMS.Enabled = true;

                this.txtQuantidadeProduto.Enabled = true;
                this.txtQuantidadeProduto.BackColor = System.Drawing.Color.White;

                this.txtCodigoProduto.Enabled = true;
                this.txtCodigoProduto.BackColor = System.Drawing.Color.White;

                this.cmbVendedor.Enabled = true;
                this.cmbVendedor.BackColor = System.Drawing.Color.White;

                this.btnExcluirLancIms.Enabled = false;
                this.btnGravarIMS.Enabled = true;

                this.txtDataPrescIms.Focus();

                // Discards any pending imported items so the post-save pre-sale offer does not
                // appear for a manually entered record.
                ItensImportados = new System.Collections.Generic.List<ProdAutorizacao>();

            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure, putting focus on the
        /// offending field: at least one item, a vendor, a prescriber known for the registration,
        /// state and council, a parsable prescription date, and a prescription date no later than
        /// the launch date. Only then does it ask for confirmation and persist.
        /// </summary>
        private void btnGravarIMS_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gridItensIMS.RecordCount == 0)
                {
                    Mbox.Show("Não há itens para Gravar !!!");
                    this.txtQuantidadeProduto.Focus();
                }
                else if (this.cmbVendedor.Text == string.Empty)
                {
                    Mbox.Show("Vendedor inválido !!!");
                    this.cmbVendedor.Focus();
                }
                else if (Prescritores.FindPrescritor(this.txtRegPrescIms.Text, cmbUFPresc.Text, cmbConsPresc.Text).Length == 0)
                {
                    Mbox.Show("Prescritor não cadastrado !!! ");
                    this.txtRegPrescIms.Focus();
                }
                else if (!this.txtDataPrescIms.Text.IsDate())
                {
                    Mbox.Show("Data Prescrição inválida!!!");
                    this.txtDataPrescIms.Focus();
                }
                else if (this.txtDataPrescIms.Text.ToDateTime() > this.txtDataLancIms.Text.ToDateTime())
                {
                    Mbox.Show("Data Prescrição não pode ser maior que data atual!!!");
                    this.txtDataPrescIms.Focus();
                }
                else
                {
                    string msg = "Confirma Gravar essa Receita prescritor " + this.txtNomePrescIms.Text.ToUpper() + " ???";

                    if (Mbox.Show(msg, SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        // Once the vendor text check has passed, the selected row is taken as a
                        // Vendedor for its code.
                        Vendedor _vend = this.cmbVendedor.GetSelectedDataRow() as Vendedor;

                        // A single server timestamp feeds both dates. Formatting it through
                        // strings drops the time for DataLanc and the fractional seconds for
                        // HoraLanc before ToDateTime parses the text back. For example,
                        // 14:05:33.782 is stored as 14:05:33.
                        DateTime DtMomento = Parametrizacao.DataAtualServidor();

                        RecImsCab rec = new RecImsCab()
                        {
                            CodEmpresa = Geral.Loja,
                            DataLanc = DtMomento.ToString("dd/MM/yyyy").ToDateTime(),
                            DataPresc = txtDataPrescIms.Text.ToDateTime(),
                            RegistroPresc = this.txtRegPrescIms.Text,
                            NumLanc = EvveTia.Classes.Geral.RecImsCab.ProxNumLanc(Geral.Loja),
                            HoraLanc = DtMomento.ToString("dd/MM/yyyy HH:mm:ss").ToDateTime(),
                            RegEnviado = "N",
                            ConselhoPresc = cmbConsPresc.Text,
                            UfPresc = cmbUFPresc.Text,
                            CodVendedor = _vend.CodVendedor
                        };

                        // The items are renumbered 1, 2, 3 and so on in the grid's current order,
                        // and stamped with the header's store and launch number, so they link to
                        // the header written in the same GravarLanc call.
                        List<RecImsItens> _listItens = this.gridItensIMS.DataSource as List<RecImsItens>;

                        int cnt = 0;

                        _listItens.ForEach(l =>
                        {

                            l.SeqItem = ++cnt;
                            l.CodEmpresa = rec.CodEmpresa;
                            l.NumLanc = rec.NumLanc;
                        });

                        EvveTia.Classes.Geral.RecImsCab.GravarLanc(rec, _listItens);

                        Mbox.Show("Lançamento Gravado com Sucesso!!! Número Lançamento " + rec.NumLanc);

                        // Products imported through the first overload can be passed to the
                        // pre-sale screen. AbrirForm returns the form or null; when it is not
                        // null, this screen is reset and the pre-sale form is shown under the same
                        // MDI parent. The form is then fetched from Geral.TelasAbertas by the same
                        // key to call DetalharCliAtu and AdicionarItensPV on it.
                        if (this.ItensImportados.Count > 0)
                        {
                            if (Mbox.Show("Deseja utilizar os itens importados em uma prevenda?", SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                            {
                                Form Frm = Geral.AbrirForm("Balcao.FrmPreVenda");
                                if (Frm != null)
                                {
                                    this.btnNovoIMS_Click(sender, e);
                                    Frm.MdiParent = this.MdiParent;
                                    Frm.Show();
                                }

                                ((FrmPreVenda)Geral.TelasAbertas[("Balcao.FrmPreVenda")]).DetalharCliAtu();

                                ((FrmPreVenda)Geral.TelasAbertas[("Balcao.FrmPreVenda")]).AdicionarItensPV(this.ItensImportados);

                                return;
                            }
                        }

                        // A screen filled by the vendor overload sends the user back to the
                        // pre-sale form after saving. If AbrirForm returns null, the code falls
                        // through to the plain reset below.
                        if (this.Tela == 1)
                        {
                            this.btnNovoIMS_Click(sender, e);
                            Form Frm = Geral.AbrirForm("Balcao.FrmPreVenda");
                            if (Frm != null)
                            {
                                Frm.MdiParent = this.MdiParent;
                                Frm.Show();
                                return;
                            }
                        }

                        this.btnNovoIMS_Click(sender, e);

                        this.txtRegPrescIms.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Opens the search dialog and, if a header row is current when it closes, loads that
        /// record into the form read-only. The dialog is disposed here because it was shown modally
        /// and then read after it closed.
        /// </summary>
        private void btnConsultarLancIms_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmImsPesquisa frm = new frmImsPesquisa();

                frm.TipoConsulta = 1;

                frm.WindowState = FormWindowState.Normal;
                frm.StartPosition = FormStartPosition.CenterScreen;

                frm.ShowDialog();

                if (frm.gridImsCab.RecordCount > 0)
                {
                    if (frm.gridImsCab.CurrentRow.DataRow != null)
                    {
                        RecImsCab _recImsCab = frm.gridImsCab.CurrentRow.DataRow as RecImsCab;

                        List<RecImsItens> _listItens = new List<RecImsItens>();
                        // Uses the items the dialog already shows when there are any. Otherwise
                        // the items are loaded by store, launch number and launch type.
                        if (frm.gridImsItens.RecordCount > 0)
                            _listItens = frm.gridImsItens.DataSource as List<RecImsItens>;
                        else
                            _listItens = EvveTia.Classes.Geral.RecImsItens.ListaItensIms(Geral.Loja, _recImsCab.NumLanc, _recImsCab.TipoLanc);

                        this.cmbConsPresc.Text = _recImsCab.ConselhoPresc;
                        cmbUFPresc.ItemIndex = ((List<DadosGerais>)cmbUFPresc.Properties.DataSource).ToList().FindIndex(l => l.Descricao == _recImsCab.UfPresc);
                        this.txtDataLancIms.Text = _recImsCab.DataLanc.ToString("dd/MM/yyyy");
                        this.txtDataPrescIms.Text = _recImsCab.DataPresc.ToString("dd/MM/yyyy");
                        this.txtRegPrescIms.Text = _recImsCab.RegistroPresc;
                        this.txtNomePrescIms.Text = _recImsCab.NomePresc;
                        this.txtNumLancIms.Text = _recImsCab.NumLanc.ToString();
                        // Keeps the loaded header for btnExcluirLancIms_Click, which deletes only
                        // the record found here.
                        this.txtNumLancIms.Tag = _recImsCab;
                        this.cmbVendedor.ItemIndex = (this.cmbVendedor.Properties.DataSource as List<Vendedor>).FindIndex(l => l.CodVendedor == _recImsCab.CodVendedor);

                        this.gridItensIMS.DataSource = _listItens;

                        // Deleting is allowed only for a record not yet sent (RegEnviado "N")
                        // whose TipoLanc is 2. Every other record stays view-only.
                        if (_recImsCab.RegEnviado == "N" && _recImsCab.TipoLanc == 2)
                            this.btnExcluirLancIms.Enabled = true;
                        else
                            this.btnExcluirLancIms.Enabled = false;

                        // Locks all header and item inputs and the save button. A loaded record
                        // can only be viewed or deleted, and btnNovoIMS_Click is the way back to
                        // editing.
                        this.cmbConsPresc.Enabled = false;
                        this.cmbConsPresc.BackColor = System.Drawing.Color.Transparent;

                        this.cmbUFPresc.Enabled = false;
                        this.cmbUFPresc.BackColor = System.Drawing.Color.Transparent;

                        this.txtDataPrescIms.Enabled = false;
                        this.txtDataPrescIms.BackColor = System.Drawing.Color.Transparent;

                        this.txtRegPrescIms.Enabled = false;
                        this.txtRegPrescIms.BackColor = System.Drawing.Color.Transparent;

                        this.cmbVendedor.Enabled = false;
                        this.cmbVendedor.BackColor = System.Drawing.Color.Transparent;

                        this.btnIncluirItemIMS.Enabled = false;
                        this.btnExcluirItemIMS.Enabled = false;

                        this.txtQuantidadeProduto.Enabled = false;
                        this.txtQuantidadeProduto.BackColor = System.Drawing.Color.Transparent;

                        this.txtCodigoProduto.Enabled = false;
                        this.txtCodigoProduto.BackColor = System.Drawing.Color.Transparent;

                        this.btnGravarIMS.Enabled = false;
                    }
                }

                frm.Dispose();

            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Deletes the record that Consultar loaded, by store and launch number. Without a loaded
        /// header in the Tag, it only reports that there is nothing to delete. After deleting, the
        /// form resets through btnNovoIMS_Click.
        /// </summary>
        private void btnExcluirLancIms_Click(object sender, System.EventArgs e)
        {
            try
            {
                RecImsCab _recImsCab = this.txtNumLancIms.Tag as RecImsCab;

                if (_recImsCab != null)
                {
                    string msg = "Confirma Excluir essa Receita prescritor " + this.txtNomePrescIms.Text.ToUpper() + " ???";

                    if (Mbox.Show(msg, SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                    {
                        EvveTia.Classes.Geral.RecImsCab.ExcluirLanc(_recImsCab.CodEmpresa, _recImsCab.NumLanc);

                        this.btnNovoIMS_Click(sender, e);
                    }
                }
                else
                {
                    Mbox.Show("Não há dados para Excluir!!!");
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Adds the typed product to the item list. The quantity check runs before the product
        /// check, and a product whose code comes back as 0 counts as not found.
        /// </summary>
        private void btnIncluirItemIMS_Click(object sender, System.EventArgs e)
        {
            try
            {
                ProdutoGeral2 Produto;

                Produto = ProdutoGeral2.Buscar(this.txtCodigoProduto.Text.ToInt64(), Geral.Loja);

                if (this.txtQuantidadeProduto.Text.ToInt32() <= 0)
                {
                    Mbox.Show("Quantidade inválida!!!");
                    this.txtQuantidadeProduto.Focus();
                }
                else if (Produto.CodProduto == 0)
                {
                    Mbox.Show("Código Produto inválido!!!");
                    this.txtCodigoProduto.Focus();
                }
                else
                {
                    // Here the unit price is PrecoVenda unrounded and only the total is rounded.
                    // For example, 3 units at 12.25 give a total of 36.75.
                    RecImsItens rec = new RecImsItens()
                    {
                        CodEmpresa = Geral.Loja,
                        CodProduto = Produto.CodProduto,
                        DescricaoProduto = Produto.DescricaoProduto,
                        SeqItem = 0,
                        NumLanc = 0,
                        Quantidade = this.txtQuantidadeProduto.Text.ToInt32(),
                        ValorUnitario = Produto.PrecoVenda.ToFloat(),
                        TotalItem = (this.txtQuantidadeProduto.Text.ToInt32() * Produto.PrecoVenda).ToFloat().RoundFloat(2),
                        TipoProd = "M"
                    };

                    List<RecImsItens> _ListaItens = new List<RecImsItens>();

                    _ListaItens = (List<RecImsItens>)this.gridItensIMS.DataSource;

                    // For a duplicate code, Yes adds the typed quantity to every matching line and
                    // recomputes each total. No adds nothing and only returns focus to the
                    // quantity field. Either way, the grid rebinds and the input fields reset
                    // below.
                    if (_ListaItens.Where(l => l.CodProduto == Produto.CodProduto).ToList().Count > 0)
                    {
                        string msg = "Já existe um produto lançado com esse Código. Confirmar somar ???";
                        if (Mbox.Show(msg, SelroVia._ClassesUtil.MboxBtn.YesNo) == DialogResult.Yes)
                        {
                            _ListaItens.Where(l => l.CodProduto == Produto.CodProduto).ToList().ForEach(l =>
                            {
                                l.Quantidade = l.Quantidade + this.txtQuantidadeProduto.Text.ToInt32();
                                l.TotalItem = (l.Quantidade * l.ValorUnitario).RoundFloat(2);
                            });
                        }
                        else
                        {
                            this.txtQuantidadeProduto.Focus();
                        }
                    }
                    else
                    {
                        _ListaItens.Add(rec);
                    }
                    this.gridItensIMS.DataSource = _ListaItens.ToList();
                    this.txtQuantidadeProduto.Text = "1";
                    this.txtCodigoProduto.Text = "0";
                    this.txtDescricaoProduto.Text = string.Empty;
                    this.txtCodigoProduto.Focus();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// Removes the current row from the grid, then refetches and commits so the deletion
        /// reaches the bound list that the save reads. Nothing happens when the grid is empty.
        /// </summary>
        private void btnExcluirItemIMS_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.gridItensIMS.RecordCount > 0)
                {
                    this.gridItensIMS.CurrentRow.Delete();
                    this.gridItensIMS.Refetch();
                    this.gridItensIMS.UpdateData();
                }
            }
            catch (Exception ex)
            {
                Mbox.Show("Erro " + ex.Message + "!!!");
            }
        }

        /// <summary>
        /// The IMC and Close-UP menu items only delegate to RecImsCab's FTP send routines; this
        /// form passes no data to them.
        /// </summary>
        private void btnIMC_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.RecImsCab.EnviarDadosImsFtp();
        }

        private void btnCloseUp_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.RecImsCab.EnviarDadosClosUpFtp();
        }
        #endregion
        #region GridEx/Selecao
        private void gdSelecao_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
        }
        /// <summary>
        /// Hides the selection panel without changing the main grid.
        /// </summary>
        private void btnCanEntr_Click(object sender, EventArgs e)
        {
            this.gbSelecao.Visible = false;
        }

        /// <summary>
        /// Collects the rows ticked in the selection grid and makes them the entire item list of
        /// the main grid. With nothing checked, the main grid ends up empty.
        /// </summary>
        private void btnConfEntr_Click(object sender, EventArgs e)
        {
            List<RecImsItens> Selecionados = new List<RecImsItens>();
            Janus.Windows.GridEX.GridEXRow[] Linhas = this.gdSelecao.GetCheckedRows();

            foreach (Janus.Windows.GridEX.GridEXRow Row in Linhas)
            {
                Selecionados.Add((RecImsItens)Row.DataRow);
            }
            this.gridItensIMS.DataSource = Selecionados;
            this.gbSelecao.Visible = false;
        }
        #endregion
        #endregion

        /// <summary>
        /// Releases the designer components container before the base form disposes itself. This
        /// runs only when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
