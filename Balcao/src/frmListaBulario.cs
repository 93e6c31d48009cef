/*
 * Implements a searchable drug-leaflet browser with three tabs: leaflet lookup, a
 * scientific-section grid and an anatomical atlas. On load it starts a background thread that
 * fetches eight BEP lists into local variables. Only after every query succeeds does it swap them
 * into the form's fields and set AtualizacaoConcluida. timerAtualizarListaPrecos then polls that
 * flag and re-runs cmbMenuOpcoes_SelectedIndexChanged, which binds the main list to the list for
 * the chosen mode. Selecting a main-list item either filters products into the detail list by code
 * or, in product mode, shows the leaflet RTF and fills the three detail tabs. Double-clicking a
 * detail item switches mode and reselects that item by name.
 */
using DevExpress.XtraEditors;
using ImagensBulario;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EvveTia.Classes.Cadastros;
using EvveTia.Classes.Config;
using EvveTia;

namespace Balcao
{
    public partial class frmListaBulario : DevComponents.DotNetBar.OfficeForm
    {
        public frmListaBulario()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Time the current background load started; timerContadorRegressivo_Tick subtracts it from
        /// now to show elapsed time.
        /// </summary>
        DateTime dataHoraAbertura;
        TimeSpan diferencaDataHora;
        /// <summary>
        /// Master and link lists filled by AtualizarListaPrecos. Each field is replaced with a new
        /// list when a load completes, never modified in place, so any binding must be redone after
        /// a load.
        /// </summary>
        List<BEP> lstFabricantes = new List<BEP>();
        List<BEP> lstNomesQuimicos = new List<BEP>();
        public List<BEP> lstProdutosNomesQuimicos = new List<BEP>();
        List<BEP> lstGruposFarmacologicos = new List<BEP>();
        List<BEP> lstProdutosGruposFarmacologicos = new List<BEP>();
        List<BEP> lstIndicacoesTerapeuticas = new List<BEP>();
        List<BEP> lstProdutosIndicacaoTerapeutica = new List<BEP>();
        List<BEP> lstProdutos = new List<BEP>();

        /// <summary>
        /// When true, Load shows a WaitForm and later stops it; the same flag guards both calls, so
        /// they stay paired.
        /// </summary>
        public bool bularioIndividual = false;
        /// <summary>
        /// True while no background load is running. It is cleared in the first Invoke of
        /// AtualizarListaPrecos and set again on success or failure; F12 and the poll timer both
        /// wait for it.
        /// </summary>
        private bool AtualizacaoConcluida = true;

        private void frmConsultaBep_Load(object sender, EventArgs e)
        {
            try
            {
                // Pumps pending window messages so the form is painted before the blocking setup
                // below runs.
                Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;

                WaitForm waitForm = new WaitForm();
                // Disables the form while combo, grid and lookup data are bound.
                this.Enabled = false;
                if (bularioIndividual == true)
                {
                    waitForm.WaitStart();
                    waitForm.Title = "Aguarde carregando dados...";

                }
                foreach (DevComponents.Editors.ComboItem item in cmbMenuOpcoes.Items)
                {
                    item.BackColor = painelMenuPrincipalOpcoesConsulta.Style.BackColor1.Color;
                }
                // Setting the index raises cmbMenuOpcoes_SelectedIndexChanged synchronously. The
                // handler binds lstIndicacoesTerapeuticas, which is still empty here, and
                // re-enables the form at its end. Real data appears once the poll timer re-runs
                // the handler.
                cmbMenuOpcoes.SelectedIndex = 3;
                // Reuses the product-mode combo item's image (index 4) as the detail panel's
                // header background.
                painelMenuDetalhesProdutos.Style.BackgroundImage = ((DevComponents.Editors.ComboItem)cmbMenuOpcoes.Items[4]).Image;
                painelMenuDetalhesProdutos.Text = "        Seleção por Produtos";
                // Scientific sections are loaded on the UI thread, unlike the eight leaflet lists.
                gridCientificos.DataSource = BEP.GetLstSecaoCientifica();

                // Body parts are sorted by ParteCorpo before binding, so the atlas lookup lists
                // them alphabetically.
                cmbParteCorpoHumano.Properties.DataSource = CorpoHumano.GetListPartesCorpoHumano().OrderBy(l => l.ParteCorpo).ToList();
                cmbParteCorpoHumano.Properties.SortColumnIndex = 0;

                // Returns as soon as the background thread starts; the leaflet lists are filled
                // later.
                CarregarDadosIniciais();

                this.Cursor = Cursors.Default;
                this.Enabled = true;
                if (bularioIndividual == true)
                {
                    waitForm.WaitStop();
                    waitForm = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        /// <summary>
        /// Thin wrapper that starts the background load and reports a failure to start it in a
        /// message box.
        /// </summary>
        private void CarregarDadosIniciais()
        {
            try
            {
                ThreadAtualizarListaPrecos();
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Rebinds the main list for the selected search mode. Besides the combo, it is called by
        /// the poll timer after each load and by the double-click handlers to switch mode.
        /// </summary>
        private void cmbMenuOpcoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The selected combo item's image and text become the header of the main-list
                // panel.
                painelMenuPrincipalOpcoesConsulta.Style.BackgroundImage = ((DevComponents.Editors.ComboItem)cmbMenuOpcoes.Items[cmbMenuOpcoes.SelectedIndex]).Image;
                painelMenuPrincipalOpcoesConsulta.Text = "        " + cmbMenuOpcoes.Text;

                List<BEP> lstView = new List<BEP>();
                // Binds an empty list first so the main list is cleared before the mode's list and
                // DisplayMember are swapped in.
                lstboxMenuPrincipal.DataSource = lstView;

                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                // Mode index matches combo item order: 0 manufacturer, 1 chemical name, 2
                // pharmacological group, 3 therapeutic indication, 4 product. Any other index
                // leaves lstView empty.
                switch (cmbMenuOpcoes.SelectedIndex)
                {
                    case 0:
                        lstView = lstFabricantes;
                        lstboxMenuPrincipal.DisplayMember = "FabrFantasia";
                        break;
                    case 1:
                        lstView = lstNomesQuimicos;
                        lstboxMenuPrincipal.DisplayMember = "NomeQuimico";
                        break;
                    case 2:
                        lstView = lstGruposFarmacologicos;
                        lstboxMenuPrincipal.DisplayMember = "Grupo";
                        break;
                    case 3:
                        lstView = lstIndicacoesTerapeuticas;
                        lstboxMenuPrincipal.DisplayMember = "Indicacao";
                        break;
                    case 4:
                        lstView = lstProdutos;
                        lstboxMenuPrincipal.DisplayMember = "NomeProd";
                        break;
                    default:
                        break;
                }
                // In product mode the tab control, placed at the same location as the detail
                // panel, becomes visible and covers it. Tab index 3 is the Terapêuticas tab by the
                // order tabs were added.
                if (cmbMenuOpcoes.SelectedIndex == 4)
                {
                    tabControlMenuDetalheProdutos.Visible = true;
                    tabControlMenuDetalheProdutos.SelectedTabIndex = 3;
                }
                else
                {
                    tabControlMenuDetalheProdutos.Visible = false;
                }

                // Binds whichever list object the field holds right now, so a later load is only
                // shown after this method runs again.
                lstboxMenuPrincipal.DataSource = lstView;
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                this.Focus();

            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void txtPesquisaMenuPrincipal_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Handles main-list selection. For modes 0 to 3, the selected item's code filters the
        /// matching product-link list into the detail list. For mode 4, the product's leaflet is
        /// shown and its code fills the three detail tabs.
        /// </summary>
        private void lstboxMenuPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {


            try
            {
                if (lstboxMenuPrincipal.SelectedIndex != -1)
                {
                    // Detail rows always show NomeProd, whichever link list they come from.
                    lstboxMenuDetalhesProdutos.DisplayMember = "NomeProd";

                    switch (cmbMenuOpcoes.SelectedIndex)
                    {
                        case 0:
                            {
                                int codFabric = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodFabric;
                                // An empty source list skips rebinding, so the detail list keeps
                                // whatever it showed before.
                                if (lstProdutos.Count > 0)
                                {
                                    // Example: selecting a manufacturer with CodFabric 12 binds
                                    // only products whose CodFabric is 12.
                                    lstboxMenuDetalhesProdutos.DataSource = lstProdutos.Where(l => l.CodFabric == codFabric).ToList();

                                }
                            }
                            break;
                        case 1:
                            {
                                int codQuimico = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodQuimico;
                                if (lstProdutosNomesQuimicos.Count > 0)
                                {
                                    lstboxMenuDetalhesProdutos.DataSource = lstProdutosNomesQuimicos.Where(l => l.CodQuimico == codQuimico).ToList();
                                }
                            }
                            break;
                        case 2:
                            {
                                int codGrupos = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodGrupos;
                                if (lstProdutosGruposFarmacologicos.Count > 0)
                                {
                                    lstboxMenuDetalhesProdutos.DataSource = lstProdutosGruposFarmacologicos.Where(l => l.CodGrupos == codGrupos).ToList();
                                }
                            }
                            break;
                        case 3:
                            {
                                int codIndicacao = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodIndicacao;
                                if (lstProdutosIndicacaoTerapeutica.Count > 0)
                                {
                                    lstboxMenuDetalhesProdutos.DataSource = lstProdutosIndicacaoTerapeutica.Where(l => l.CodIndicacao == codIndicacao).ToList();

                                }
                            }
                            break;
                        case 4:


                            if (lstboxMenuPrincipal.SelectedIndex != -1)
                            {
                                // DescProd is assigned as RTF, so it must hold RTF markup for the
                                // leaflet to display.
                                richTextBula.Rtf = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).DescProd;
                            }
                            else
                            {
                                richTextBula.Rtf = "";

                            }

                            // CodProd is the key shared by the three link lists; each tab below
                            // shows only the link rows for this product.
                            int CodProd = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodProd;

                            //Terapeutico
                            lstMenuDetalheTerapeuticas.DisplayMember = "Indicacao";
                            lstMenuDetalheTerapeuticas.DataSource = lstProdutosIndicacaoTerapeutica.Where(l => l.CodProd == CodProd).ToList();

                            //Farmacologico
                            lstMenuDetalheFarmacologicos.DisplayMember = "Grupo";
                            lstMenuDetalheFarmacologicos.DataSource = lstProdutosGruposFarmacologicos.Where(l => l.CodProd == CodProd).ToList();

                            //Quimico
                            lstMenuDetalheQuimicos.DisplayMember = "NomeQuimico";
                            lstMenuDetalheQuimicos.DataSource = lstProdutosNomesQuimicos.Where(l => l.CodProd == CodProd).ToList();

                            //Fabricante
                            int codFabricante = ((BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodFabric;

                            break;
                        default:
                            break;
                    }
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }

        /// <summary>
        /// Shows the selected detail product's leaflet RTF, or clears the leaflet when nothing is
        /// selected.
        /// </summary>
        private void lstboxMenuDetalhesProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstboxMenuDetalhesProdutos.SelectedIndex != -1)
                {

                    richTextBula.Rtf = ((BEP)lstboxMenuDetalhesProdutos.GetItem(lstboxMenuDetalhesProdutos.SelectedIndex)).DescProd;

                }
                else
                {
                    richTextBula.Rtf = "";

                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void txtPesquisaMenuDetalhes_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Jumps from a filtered product to product mode. Setting the combo index rebinds the main
        /// list synchronously, so FindString then searches the product list, not the previous
        /// mode's list.
        /// </summary>
        private void lstboxMenuDetalhesProdutos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstboxMenuDetalhesProdutos.SelectedIndex != -1)
                {
                    string text = ((BEP)lstboxMenuDetalhesProdutos.GetItem(lstboxMenuDetalhesProdutos.SelectedIndex)).NomeProd;

                    cmbMenuOpcoes.SelectedIndex = 4;
                    // FindString returns the first item whose display text starts with the given
                    // text. Two products sharing the same leading name resolve to the first one.
                    int selectIndex = lstboxMenuPrincipal.FindString(text);

                    // With no match, the main list keeps its selection from the rebind.
                    if (selectIndex != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = selectIndex;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }


        }

        /// <summary>
        /// Same jump as for products, but by chemical name into mode 1.
        /// </summary>
        private void lstMenuDetalheQuimicos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstMenuDetalheQuimicos.SelectedIndex != -1)
                {
                    string text = ((BEP)lstMenuDetalheQuimicos.GetItem(lstMenuDetalheQuimicos.SelectedIndex)).NomeQuimico;

                    cmbMenuOpcoes.SelectedIndex = 1;
                    int selectIndex = lstboxMenuPrincipal.FindString(text);

                    if (selectIndex != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = selectIndex;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same jump by group name into mode 2.
        /// </summary>
        private void lstMenuDetalheFarmacologicos_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstMenuDetalheFarmacologicos.SelectedIndex != -1)
                {
                    string text = ((BEP)lstMenuDetalheFarmacologicos.GetItem(lstMenuDetalheFarmacologicos.SelectedIndex)).Grupo;

                    cmbMenuOpcoes.SelectedIndex = 2;
                    int selectIndex = lstboxMenuPrincipal.FindString(text);

                    if (selectIndex != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = selectIndex;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same jump by indication name into mode 3.
        /// </summary>
        private void lstMenuDetalheTerapeuticas_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lstMenuDetalheTerapeuticas.SelectedIndex != -1)
                {
                    string text = ((BEP)lstMenuDetalheTerapeuticas.GetItem(lstMenuDetalheTerapeuticas.SelectedIndex)).Indicacao;

                    cmbMenuOpcoes.SelectedIndex = 3;
                    int selectIndex = lstboxMenuPrincipal.FindString(text);

                    if (selectIndex != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = selectIndex;
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Loads the scientific text for the current grid row from a file named after its
        /// CientificoId.
        /// </summary>
        private void gridCientificos_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridCientificos.RecordCount > 0)
                {
                    BEP bepApresentarSecaoCientifica = (BEP)gridCientificos.CurrentRow.DataRow;

                    // The path is built from the process's current directory, not the executable's
                    // folder. Example: CientificoId 7 reads Cientificos\7.txt under that
                    // directory.
                    string file = System.IO.Directory.GetCurrentDirectory() + "\\Cientificos\\" + bepApresentarSecaoCientifica.CientificoId.ToString() + ".txt";

                    // ToStringFile reads the file's contents, which are assigned as RTF.
                    richTextCientifico.Rtf = file.ToStringFile();
                }

            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        private void btnPesquisarTextoBula_Click(object sender, EventArgs e)
        {
            try
            {
                // The search term is trimmed before searching.
                string s = txtPesquisaBula.Text.Trim();
                PesquisaTextoBulaMedicamento(s);
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

        }
        /// <summary>
        /// Shared by all ten keyword menu items; each item's own caption, such as a leaflet section
        /// heading, is used as the search text.
        /// </summary>
        private void mnuPesquisaChaveTextoBula_Click(object sender, EventArgs e)
        {
            try
            {
                DevComponents.DotNetBar.ButtonItem btnPesquisaChave = (DevComponents.DotNetBar.ButtonItem)sender;
                PesquisaTextoBulaMedicamento(btnPesquisaChave.Text);
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Searches the whole leaflet from its start. Repeated searches for the same text therefore
        /// always land on the first occurrence.
        /// </summary>
        private void PesquisaTextoBulaMedicamento(string textoPesquisar)
        {
            try
            {
                // Find returns the start index of the match, or -1 when the text is absent; in
                // that case nothing is selected.
                int selectStart = richTextBula.Find(textoPesquisar);

                if (selectStart >= 0)
                {
                    // Selection length uses the trimmed text. Example: a match at 120 for
                    // "Posologia" selects characters 120 through 128.
                    richTextBula.Select(selectStart, textoPesquisar.Trim().Length);
                    richTextBula.Focus();
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Shows the atlas image for the chosen body part, looked up by its ImageName.
        /// </summary>
        private void cmbParteCorpoHumano_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CorpoHumano corpoHumano = new CorpoHumano();
                // With no row selected the cast yields null, and reading ImageName throws; the
                // catch reports it.
                corpoHumano = (CorpoHumano)cmbParteCorpoHumano.GetSelectedDataRow();
                imageBoxAtlas.Image = Images.GetImage(corpoHumano.ImageName);
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Selecting the first body part raises EditValueChanged, so an image is shown as soon as
        /// the Atlas tab is clicked.
        /// </summary>
        private void superTabAtlas_Click(object sender, EventArgs e)
        {
            try
            {
                cmbParteCorpoHumano.ItemIndex = 0;
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs AtualizarListaPrecos off the UI thread.
        /// </summary>
        private void ThreadAtualizarListaPrecos()
        {
            try
            {
                System.Threading.Thread threadAtualizar = new System.Threading.Thread(AtualizarListaPrecos);
                // As a background thread, it does not keep the process alive after the form and
                // application close.
                threadAtualizar.IsBackground = true;
                threadAtualizar.Start();

            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Runs on the worker thread. All control access goes through Invoke; the queries run
        /// between those calls.
        /// </summary>
        private void AtualizarListaPrecos()
        {

            try
            {
                DateTime dataHoraInicio = DateTime.Now;
                // Shows the status label, records the start time, and calls the tick once so the
                // counter shows 00:00:00 immediately. It then starts the spinner, enables the poll
                // timer and clears AtualizacaoConcluida. Poll ticks during the load see false and
                // do nothing.
                this.Invoke((MethodInvoker)delegate { lblAtualizarListaPrecos.Visible = true; timerContadorRegressivo.Enabled = true; timerContadorRegressivo.Start(); dataHoraAbertura = DateTime.Now; timerContadorRegressivo_Tick(null, null); circularProgressAtualizar.IsRunning = true; timerAtualizarListaPrecos.Enabled = true; AtualizacaoConcluida = false; });


                List<BEP> lstFabricantesTmp = new List<BEP>();
                List<BEP> lstNomesQuimicosTem = new List<BEP>();
                List<BEP> lstProdutosNomesQuimicosTmp = new List<BEP>();
                List<BEP> lstGruposFarmacologicosTmp = new List<BEP>();
                List<BEP> lstProdutosGruposFarmacologicosTmp = new List<BEP>();
                List<BEP> lstIndicacoesTerapeuticasTmp = new List<BEP>();
                List<BEP> lstProdutosIndicacaoTerapeuticaTmp = new List<BEP>();
                List<BEP> lstProdutoTmp = new List<BEP>();
                string textDialog = string.Empty;

                // Fetched into locals so that, if any query throws, the catch runs and the form's
                // fields keep their previous lists.
                lstFabricantesTmp = BEP.GetLstFabricantes();
                lstNomesQuimicosTem = BEP.GetLstNomesQuimicos();
                lstProdutosNomesQuimicosTmp = BEP.GetLstProdutosNomesQuimicos();
                lstGruposFarmacologicosTmp = BEP.GetLstGruposFarmacologicos();
                lstProdutosGruposFarmacologicosTmp = BEP.GetLstProdutosGruposFarmacologicos();
                lstIndicacoesTerapeuticasTmp = BEP.GetLstIndicacoesTerapeuticas();
                lstProdutosIndicacaoTerapeuticaTmp = BEP.GetLstProdutosIndicacaoTerapeutica();
                // Passes "%" as the argument to the product query.
                lstProdutoTmp = BEP.GetLstCadastroProdutos("%");

                // Stops the spinner and hides the status label once all queries have returned.
                this.Invoke((MethodInvoker)delegate { circularProgressAtualizar.IsRunning = false; lblAtualizarListaPrecos.Visible = false; timerContadorRegressivo.Enabled = true; timerContadorRegressivo.Stop(); this.Enabled = true; this.Focus(); });

                // Swaps all eight fields only after every query succeeded, so the lists always
                // come from the same load.
                lstFabricantes = lstFabricantesTmp;
                lstNomesQuimicos = lstNomesQuimicosTem;
                lstProdutosNomesQuimicos = lstProdutosNomesQuimicosTmp;
                lstGruposFarmacologicos = lstGruposFarmacologicosTmp;
                lstProdutosGruposFarmacologicos = lstProdutosGruposFarmacologicosTmp;
                lstIndicacoesTerapeuticas = lstIndicacoesTerapeuticasTmp;
                lstProdutosIndicacaoTerapeutica = lstProdutosIndicacaoTerapeuticaTmp;
                lstProdutos = lstProdutoTmp;

                // Marks the load done and restarts the poll timer; within about a second its tick
                // rebinds the main list with the new data.
                this.Invoke((MethodInvoker)delegate { this.Enabled = true; this.Focus(); timerAtualizarListaPrecos.Enabled = true; timerAtualizarListaPrecos.Start(); AtualizacaoConcluida = true; });

                DateTime dataHoraFim = DateTime.Now;
                TimeSpan result = dataHoraFim.Subtract(dataHoraInicio);
            }
            catch (Exception)
            {
                try
                {
                    // On failure, resets the status UI, re-enables polling and sets
                    // AtualizacaoConcluida. A later F12 can then start a new load, while the old
                    // lists stay in place.
                    this.Invoke((MethodInvoker)delegate { lblAtualizarListaPrecos.Visible = false; lblAtualizarListaPrecos.Text = string.Empty; timerContadorRegressivo.Enabled = false; timerContadorRegressivo.Stop(); circularProgressAtualizar.IsRunning = false; timerAtualizarListaPrecos.Enabled = true; AtualizacaoConcluida = true; });
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }

        /// <summary>
        /// Fires every second while enabled. After a load finishes, it disables itself and re-runs
        /// the combo handler for the current mode, so the rebind happens once per load.
        /// </summary>
        private void timerAtualizarListaPrecos_Tick(object sender, EventArgs e)
        {
            try
            {
                if (AtualizacaoConcluida == true)
                {
                    timerAtualizarListaPrecos.Enabled = false;
                    cmbMenuOpcoes_SelectedIndexChanged(cmbMenuOpcoes, null);
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Shows elapsed load time as hh:mm:ss. Example: 75 seconds gives 00:01:15. The hour field
        /// is the TimeSpan hour component, so it wraps after 23.
        /// </summary>
        private void timerContadorRegressivo_Tick(object sender, EventArgs e)
        {
            try
            {

                diferencaDataHora = DateTime.Now.Subtract(dataHoraAbertura);
                lblAtualizarListaPrecos.Text = "Aguarde Atualizando... " + diferencaDataHora.Hours.ToString("00") + ":" + diferencaDataHora.Minutes.ToString("00") + ":" + diferencaDataHora.Seconds.ToString("00");
                // Refresh repaints the label at once rather than waiting for the next paint
                // message.
                lblAtualizarListaPrecos.Refresh();
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// KeyPreview is on, so F12 reaches this handler even when a child control has focus. It
        /// starts a new load only if none is running, and any exception is ignored.
        /// </summary>
        private void frmConsultaBep_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                try
                {
                    if (AtualizacaoConcluida == true)
                    {
                        ThreadAtualizarListaPrecos();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Public entry point for setting the main search text. Setting Text raises TextChanged,
        /// which then selects the first matching item.
        /// </summary>
        public void AlterartxtPesquisa(string texto)
        {
            this.txtPesquisaMenuPrincipal.Text = texto;
        }

        /// <summary>
        /// Incremental search. Each keystroke selects the first main-list item whose text starts
        /// with the box's text; with no match the current selection stays.
        /// </summary>
        private void txtPesquisaMenuPrincipal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int selectIndex = lstboxMenuPrincipal.FindString(txtPesquisaMenuPrincipal.Text);

                if (selectIndex != -1)
                {
                    lstboxMenuPrincipal.SelectedIndex = selectIndex;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// Same incremental search for the detail product list.
        /// </summary>
        private void txtPesquisaMenuDetalhes_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int selectIndex = lstboxMenuDetalhesProdutos.FindString(txtPesquisaMenuDetalhes.Text);

                if (selectIndex != -1)
                {
                    lstboxMenuDetalhesProdutos.SelectedIndex = selectIndex;
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }


    }
}
