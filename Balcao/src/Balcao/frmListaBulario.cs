/*
 * Browses drug leaflet data from eight cached lists of BEP records. A background thread loads the
 * lists into locals and then swaps them into the form's fields. A one-second timer waits for
 * AtualizacaoConcluida and then rebinds the main list for the current combo mode. Selecting a
 * main-list entry filters the related products into the detail list or, in product mode, shows
 * that product's leaflet RTF and fills three relation tabs. Double-clicking a detail entry
 * switches the combo mode and jumps to the matching main-list item. Two other tabs show a
 * scientific-section grid, whose RTF text is read from disk per row, and an anatomy atlas image
 * chosen from a lookup.
 */
using EvveTia;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevExpress.Export.Xl;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using ImagensBulario;
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Balcao.Balcao
{
    public partial class frmListaBulario : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Start time of the refresh in progress, set on the UI thread;
        /// timerContadorRegressivo_Tick subtracts it from the current time to show the elapsed
        /// time.
        /// </summary>
        DateTime dataHoraAbertura;
        TimeSpan diferencaDataHora;
        /// <summary>
        /// The eight caches start empty. AtualizarListaPrecos replaces each one with a new list
        /// rather than changing it, so any control bound earlier keeps the old list until
        /// cmbMenuOpcoes_SelectedIndexChanged binds it again.
        /// </summary>
        List<EvveTia.Classes.Cadastros.BEP> lstFabricantes = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstNomesQuimicos = new List<EvveTia.Classes.Cadastros.BEP>();
        public List<EvveTia.Classes.Cadastros.BEP> lstProdutosNomesQuimicos = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstGruposFarmacologicos = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstProdutosGruposFarmacologicos = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstIndicacoesTerapeuticas = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstProdutosIndicacaoTerapeutica = new List<EvveTia.Classes.Cadastros.BEP>();
        List<EvveTia.Classes.Cadastros.BEP> lstProdutos = new List<EvveTia.Classes.Cadastros.BEP>();
        /// <summary>
        /// When true, Load shows the WaitForm while it sets up; other code can set this public
        /// field before the form is shown.
        /// </summary>
        public bool bularioIndividual = false;
        /// <summary>
        /// True while no refresh is running. AtualizarListaPrecos sets it to false at the start and
        /// back to true on success or failure. The F12 handler and the refresh timer both check it.
        /// </summary>
        bool AtualizacaoConcluida = true;

        #region Construtor
        public frmListaBulario()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos Formulario

        /// <summary>
        /// Setting cmbMenuOpcoes.SelectedIndex raises its handler at once, which binds the still
        /// empty indications list. Real data arrives later through the refresh timer, because
        /// CarregarDadosIniciais only starts the thread and returns. The form is enabled again
        /// before the lists are loaded.
        /// </summary>
        private void frmConsultaBep_Load(object sender, EventArgs e)
        {
            try
            {
                // Handles pending window messages before the cursor changes and the form is
                // disabled.
                System.Windows.Forms.Application.DoEvents();
                this.Cursor = Cursors.WaitCursor;
                EvveTia.Classes.Config.WaitForm wait = new EvveTia.Classes.Config.WaitForm();
                this.Enabled = false;

                if (bularioIndividual)
                {
                    wait.WaitStart();
                    wait.Title = "Aguarde carregando dados...";
                }

                // Gives every combo entry the background colour of the panel behind it, so the
                // drop-down matches the panel.
                foreach (ComboItem m in cmbMenuOpcoes.Items)
                {
                    m.BackColor = painelMenuPrincipalOpcoesConsulta.Style.BackColor1.Color;
                }
                cmbMenuOpcoes.SelectedIndex = 3;
                // Item 4 is the "Procurar por Produtos" entry, so the detail header uses the
                // product icon.
                painelMenuDetalhesProdutos.Style.BackgroundImage = ((ComboItem)cmbMenuOpcoes.Items[4]).Image;
                painelMenuDetalhesProdutos.Text = "        Seleção por Produtos";
                // The scientific grid and the body-part lookup are bound here on the UI thread,
                // not by the background refresh, so F12 does not reload them.
                gridCientificos.DataSource = EvveTia.Classes.Cadastros.BEP.GetLstSecaoCientifica();
                // Sorted by ParteCorpo, so index 0 (used by superTabAtlas_Click) is the part whose
                // name comes first alphabetically.
                cmbParteCorpoHumano.Properties.DataSource = CorpoHumano.GetListPartesCorpoHumano().OrderBy(l => l.ParteCorpo).ToList();
                cmbParteCorpoHumano.Properties.SortColumnIndex = 0;
                CarregarDadosIniciais();

                this.Cursor = Cursors.Default;
                this.Enabled = true;

                if (bularioIndividual)
                {
                    wait.WaitStop();
                    wait = null;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only starts the background load; exceptions raised inside the thread are handled in
        /// AtualizarListaPrecos, not here.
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

        #endregion

        #region Eventos Menu Principal

        /// <summary>
        /// Switches the main list between the five cached lists. Index 0 shows FabrFantasia from
        /// lstFabricantes, 1 NomeQuimico, 2 Grupo, 3 Indicacao, and 4 NomeProd from lstProdutos.
        /// The timer and the double-click handlers also call this method to rebind after the lists
        /// have changed.
        /// </summary>
        private void cmbMenuOpcoes_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                painelMenuPrincipalOpcoesConsulta.Style.BackgroundImage = ((ComboItem)cmbMenuOpcoes.Items[cmbMenuOpcoes.SelectedIndex]).Image;
                painelMenuPrincipalOpcoesConsulta.Text = "        " + cmbMenuOpcoes.Text;
                // Binds an empty list first, so the previous mode's items are removed before
                // DisplayMember changes to the new mode's property.
                List<EvveTia.Classes.Cadastros.BEP> lstDados = new List<EvveTia.Classes.Cadastros.BEP>();
                lstboxMenuPrincipal.DataSource = lstDados;

                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;

                switch (cmbMenuOpcoes.SelectedIndex)
                {
                    case 0:
                        lstDados = lstFabricantes;
                        lstboxMenuPrincipal.DisplayMember = "FabrFantasia";
                        break;
                    case 1:
                        lstDados = lstNomesQuimicos;
                        lstboxMenuPrincipal.DisplayMember = "NomeQuimico";
                        break;
                    case 2:
                        lstDados = lstGruposFarmacologicos;
                        lstboxMenuPrincipal.DisplayMember = "Grupo";
                        break;
                    case 3:
                        lstDados = lstIndicacoesTerapeuticas;
                        lstboxMenuPrincipal.DisplayMember = "Indicacao";
                        break;
                    case 4:
                        lstDados = lstProdutos;
                        lstboxMenuPrincipal.DisplayMember = "NomeProd";
                        break;
                }
                // The product-details tab control lies over the detail header, search box and
                // detail list. Product mode shows it with tab index 3, which is the "Terapêuticas"
                // tab. Every other mode hides it so the plain detail list is visible again.
                if (cmbMenuOpcoes.SelectedIndex == 4)
                {
                    tabControlMenuDetalheProdutos.Visible = true;
                    tabControlMenuDetalheProdutos.SelectedTabIndex = 3;
                }
                else
                {
                    tabControlMenuDetalheProdutos.Visible = false;
                }
                // Binds the list object the field holds at this moment. After a refresh swaps the
                // field, this line must run again or the list keeps showing the old data.
                lstboxMenuPrincipal.DataSource = lstDados;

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
        /// Turns the main selection into detail content. In modes 0 to 3 the selected record's key
        /// filters the matching product list. For example, a maker with CodFabric 12 lists every
        /// lstProdutos entry with CodFabric 12. In mode 4 the product's leaflet and its three
        /// relation lists are shown instead.
        /// </summary>
        private void lstboxMenuPrincipal_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {

                if (lstboxMenuPrincipal.SelectedIndex != -1)
                {
                    lstboxMenuDetalhesProdutos.DisplayMember = "NomeProd";
                    switch (cmbMenuOpcoes.SelectedIndex)
                    {
                        case 0:
                            int codFabric = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodFabric;
                            // When the source list is still empty, as before the first load
                            // finishes, the detail list keeps whatever it showed before.
                            if (lstProdutos.Count > 0)
                            {
                                lstboxMenuDetalhesProdutos.DataSource = lstProdutos.Where(l => l.CodFabric == codFabric).ToList();
                            }
                            break;
                        case 1:
                            int codQuimico = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodQuimico;
                            if (lstProdutosNomesQuimicos.Count > 0)
                            {
                                lstboxMenuDetalhesProdutos.DataSource = lstProdutosNomesQuimicos.Where(l => l.CodQuimico == codQuimico).ToList();
                            }
                            break;
                        case 2:
                            int codGrupos = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodGrupos;
                            if (lstProdutosGruposFarmacologicos.Count > 0)
                            {
                                lstboxMenuDetalhesProdutos.DataSource = lstProdutosGruposFarmacologicos.Where(l => l.CodGrupos == codGrupos).ToList();
                            }
                            break;
                        case 3:
                            int codIndicacao = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodIndicacao;
                            if (lstProdutosIndicacaoTerapeutica.Count > 0)
                            {
                                lstboxMenuDetalhesProdutos.DataSource = lstProdutosIndicacaoTerapeutica.Where(l => l.CodIndicacao == codIndicacao).ToList();
                            }
                            break;
                        case 4:
                            if (lstboxMenuPrincipal.SelectedIndex != -1)
                            {
                                // DescProd is assigned to Rtf, so it must hold RTF text. Text that
                                // is not valid RTF makes the setter throw, and the catch below
                                // shows the error.
                                richTextBula.Rtf = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).DescProd;
                            }
                            else
                            {
                                richTextBula.Rtf = "";
                            }

                            // Each relation list is filtered by this CodProd into its own tab:
                            // indications, pharmacological groups and chemical names of the
                            // selected product.
                            int CodProd = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodProd;
                            lstMenuDetalheTerapeuticas.DisplayMember = "Indicacao";
                            lstMenuDetalheTerapeuticas.DataSource = lstProdutosIndicacaoTerapeutica.Where(l => l.CodProd == CodProd).ToList();
                            lstMenuDetalheFarmacologicos.DisplayMember = "Grupo";
                            lstMenuDetalheFarmacologicos.DataSource = lstProdutosGruposFarmacologicos.Where(l => l.CodProd == CodProd).ToList();
                            lstMenuDetalheQuimicos.DisplayMember = "NomeQuimico";
                            lstMenuDetalheQuimicos.DataSource = lstProdutosNomesQuimicos.Where(l => l.CodProd == CodProd).ToList();
                            codFabric = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuPrincipal.GetItem(lstboxMenuPrincipal.SelectedIndex)).CodFabric;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Eventos Menu Detalhes

        /// <summary>
        /// Shows the leaflet of the product picked in the detail list; with no selection the
        /// leaflet box is cleared.
        /// </summary>
        private void lstboxMenuDetalhesProdutos_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (lstboxMenuDetalhesProdutos.SelectedIndex != -1)
                {
                    richTextBula.Rtf = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuDetalhesProdutos.GetItem(lstboxMenuDetalhesProdutos.SelectedIndex)).DescProd;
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

        #endregion

        #region Eventos Bula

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
        /// Setting SelectedIndex to 4 rebinds the main list to all products through
        /// cmbMenuOpcoes_SelectedIndexChanged. FindString then finds the first product whose text
        /// starts with the name. Selecting it raises lstboxMenuPrincipal_SelectedIndexChanged,
        /// which loads the leaflet and the three tabs.
        /// </summary>
        private void lstboxMenuDetalhesProdutos_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (lstboxMenuDetalhesProdutos.SelectedIndex != -1)
                {
                    string nomeproduto = ((EvveTia.Classes.Cadastros.BEP)lstboxMenuDetalhesProdutos.GetItem(lstboxMenuDetalhesProdutos.SelectedIndex)).NomeProd;

                    cmbMenuOpcoes.SelectedIndex = 4;
                    int idx = lstboxMenuPrincipal.FindString(nomeproduto);
                    if (idx != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = idx;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same jump as the product double-click, but into mode 1 (chemical names), searching for
        /// the NomeQuimico that was clicked.
        /// </summary>
        private void lstMenuDetalheQuimicos_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (lstMenuDetalheQuimicos.SelectedIndex != -1)
                {
                    string info = ((EvveTia.Classes.Cadastros.BEP)lstMenuDetalheQuimicos.GetItem(lstMenuDetalheQuimicos.SelectedIndex)).NomeQuimico;

                    cmbMenuOpcoes.SelectedIndex = 1;
                    int idx = lstboxMenuPrincipal.FindString(info);
                    if (idx != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = idx;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Jumps into mode 2 (pharmacological groups) and selects the first entry that starts with
        /// the clicked Grupo.
        /// </summary>
        private void lstMenuDetalheFarmacologicos_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (lstMenuDetalheFarmacologicos.SelectedIndex != -1)
                {
                    string info = ((EvveTia.Classes.Cadastros.BEP)lstMenuDetalheFarmacologicos.GetItem(lstMenuDetalheFarmacologicos.SelectedIndex)).Grupo;

                    cmbMenuOpcoes.SelectedIndex = 2;
                    int idx = lstboxMenuPrincipal.FindString(info);
                    if (idx != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = idx;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Jumps into mode 3 (therapeutic indications) and selects the first entry that starts with
        /// the clicked Indicacao.
        /// </summary>
        private void lstMenuDetalheTerapeuticas_DoubleClick(object sender, EventArgs e)
        {
            try
            {

                if (lstMenuDetalheTerapeuticas.SelectedIndex != -1)
                {
                    string info = ((EvveTia.Classes.Cadastros.BEP)lstMenuDetalheTerapeuticas.GetItem(lstMenuDetalheTerapeuticas.SelectedIndex)).Indicacao;

                    cmbMenuOpcoes.SelectedIndex = 3;
                    int idx = lstboxMenuPrincipal.FindString(info);
                    if (idx != -1)
                    {
                        lstboxMenuPrincipal.SelectedIndex = idx;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the RTF text for the current grid row from a file named after its CientificoId.
        /// For CientificoId 42 the path is "&lt;current directory&gt;\Cientificos\42.txt". The path
        /// depends on the process's current directory, which is not necessarily the executable's
        /// folder.
        /// </summary>
        private void gridCientificos_Click(object sender, EventArgs e)
        {
            try
            {
                if (gridCientificos.RecordCount > 0)
                {
                    EvveTia.Classes.Cadastros.BEP retBEP = (EvveTia.Classes.Cadastros.BEP)gridCientificos.CurrentRow.DataRow;
                    string caminho = Directory.GetCurrentDirectory() + @"\Cientificos\" + retBEP.CientificoId + ".txt";
                    richTextCientifico.Rtf = Extension.ToStringFile(caminho);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Eventos Gerais

        /// <summary>
        /// Searches the leaflet for the trimmed free text typed in the drop-down text box.
        /// </summary>
        private void btnPesquisarTextoBula_Click(object sender, EventArgs e)
        {
            try
            {
                PesquisaTextoBulaMedicamento(txtPesquisaBula.Text.Trim());
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// All ten keyword menu items share this handler and search for their own caption, such as
        /// "Posologia" or "Efeitos Colaterais".
        /// </summary>
        private void mnuPesquisaChaveTextoBula_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonItem btn = (ButtonItem)sender;
                PesquisaTextoBulaMedicamento(btn.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// RichTextBox.Find starts at the beginning of the text and returns -1 when nothing is
        /// found. Repeating the same search therefore selects the same first match each time. When
        /// nothing matches, the selection is left as it was.
        /// </summary>
        private void PesquisaTextoBulaMedicamento(string textoPesquisar)
        {
            try
            {
                int pos = richTextBula.Find(textoPesquisar);
                if (pos >= 0)
                {
                    richTextBula.Select(pos, textoPesquisar.Trim().Length);
                    richTextBula.Focus();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// GetSelectedDataRow returns the CorpoHumano record behind the lookup's selected value.
        /// Its ImageName is used to load the picture shown in the atlas image box.
        /// </summary>
        private void cmbParteCorpoHumano_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                CorpoHumano retorno = new CorpoHumano();
                retorno = (CorpoHumano)cmbParteCorpoHumano.GetSelectedDataRow();
                imageBoxAtlas.Image = Images.GetImage(retorno.ImageName);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Selecting index 0 fires EditValueChanged, so opening the atlas tab shows the image of
        /// the alphabetically first body part.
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

        #region Threads
        /// <summary>
        /// A background thread does not keep the process running after the form and the application
        /// close.
        /// </summary>
        private void ThreadAtualizarListaPrecos()
        {
            try
            {
                Thread thread = new Thread(new ThreadStart(AtualizarListaPrecos));
                thread.IsBackground = true;
                thread.Start();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs in three steps around one slow load. First, on the UI thread, it shows the label
        /// and spinner, starts the elapsed timer and clears AtualizacaoConcluida. Next, on this
        /// thread, it fetches all eight lists into locals, so the form can still be used with the
        /// old data. Last, it swaps the fields and sets the flag again; the refresh timer then
        /// rebinds the main list.
        /// </summary>
        private void AtualizarListaPrecos()
        {
            try
            {
                DateTime timeInicio = DateTime.Now;
                this.Invoke(new MethodInvoker(delegate
                {
                    lblAtualizarListaPrecos.Visible = true;
                    timerContadorRegressivo.Enabled = true;
                    timerContadorRegressivo.Start();
                    dataHoraAbertura = DateTime.Now;
                    // Calling the tick handler directly shows "00:00:00" at once instead of
                    // leaving the label blank for the first second.
                    timerContadorRegressivo_Tick(null, null);
                    circularProgressAtualizar.IsRunning = true;
                    // The refresh timer starts ticking now but does nothing until
                    // AtualizacaoConcluida returns to true.
                    timerAtualizarListaPrecos.Enabled = true;
                    AtualizacaoConcluida = false;
                }));
                List<EvveTia.Classes.Cadastros.BEP> lstFabricantes2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstNomesQuimicos2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstProdutosNomesQuimicos2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstGruposFarmacologicos2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstProdutosGruposFarmacologicos2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstIndicacoesTerapeuticas2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstProdutosIndicacaoTerapeutica2 = new List<EvveTia.Classes.Cadastros.BEP>();
                List<EvveTia.Classes.Cadastros.BEP> lstProdutos2 = new List<EvveTia.Classes.Cadastros.BEP>();
                string listaPrecosAtualizacao = string.Empty;

                lstFabricantes2 = EvveTia.Classes.Cadastros.BEP.GetLstFabricantes();
                lstNomesQuimicos2 = EvveTia.Classes.Cadastros.BEP.GetLstNomesQuimicos();
                lstProdutosNomesQuimicos2 = EvveTia.Classes.Cadastros.BEP.GetLstProdutosNomesQuimicos();
                lstGruposFarmacologicos2 = EvveTia.Classes.Cadastros.BEP.GetLstGruposFarmacologicos();
                lstProdutosGruposFarmacologicos2 = EvveTia.Classes.Cadastros.BEP.GetLstProdutosGruposFarmacologicos();
                lstIndicacoesTerapeuticas2 = EvveTia.Classes.Cadastros.BEP.GetLstIndicacoesTerapeuticas();
                lstProdutosIndicacaoTerapeutica2 = EvveTia.Classes.Cadastros.BEP.GetLstProdutosIndicacaoTerapeutica();
                lstProdutos2 = EvveTia.Classes.Cadastros.BEP.GetLstCadastroProdutos("%");

                this.Invoke(new MethodInvoker(delegate {
                    circularProgressAtualizar.IsRunning = false;
                    lblAtualizarListaPrecos.Visible = false;
                    timerContadorRegressivo.Enabled = true;
                    timerContadorRegressivo.Stop();
                    this.Enabled = true; this.Focus(); }));

                // The swaps run on the worker thread before the flag is set back to true. Because
                // of that order, the timer's rebind always finds the new lists.
                lstFabricantes = lstFabricantes2;
                lstNomesQuimicos = lstNomesQuimicos2;
                lstProdutosNomesQuimicos = lstProdutosNomesQuimicos2;
                lstGruposFarmacologicos = lstGruposFarmacologicos2;
                lstProdutosGruposFarmacologicos = lstProdutosGruposFarmacologicos2;
                lstIndicacoesTerapeuticas = lstIndicacoesTerapeuticas2;
                lstProdutosIndicacaoTerapeutica = lstProdutosIndicacaoTerapeutica2;
                lstProdutos = lstProdutos2;

                this.Invoke(new MethodInvoker(delegate
                {
                    this.Enabled = true; this.Focus();
                    // Starts polling again. The next tick sees AtualizacaoConcluida true, turns
                    // the timer off and calls cmbMenuOpcoes_SelectedIndexChanged to rebind the
                    // current mode.
                    timerAtualizarListaPrecos.Enabled = true;
                    timerAtualizarListaPrecos.Start();
                    AtualizacaoConcluida = true;
                }));

                DateTime end = DateTime.Now;
                TimeSpan diference = end.Subtract(timeInicio);
            }
            catch (Exception)
            {
                // On any load failure the cached lists are left as they were and the progress UI
                // is reset. The flag is set to true so F12 can try again. If the form was closed
                // meanwhile, Invoke throws ObjectDisposedException or InvalidOperationException;
                // both are ignored so the thread ends quietly.
                try
                {
                    this.Invoke(new MethodInvoker(delegate {
                        lblAtualizarListaPrecos.Visible = false;
                        lblAtualizarListaPrecos.Text = string.Empty;
                        timerContadorRegressivo.Enabled = false;
                        timerContadorRegressivo.Stop();
                        circularProgressAtualizar.IsRunning = false;
                        timerAtualizarListaPrecos.Enabled = true;
                        AtualizacaoConcluida = true;
                    }));
                }
                catch (ObjectDisposedException)
                {
                }
                catch (InvalidOperationException)
                {
                }
            }
        }
        #endregion

        #region Timers
        /// <summary>
        /// Ticks every 1000 ms. While a load runs it does nothing. When the load is done it turns
        /// itself off and rebinds the main list, for example with the new lstGruposFarmacologicos
        /// if mode 2 is selected.
        /// </summary>
        private void timerAtualizarListaPrecos_Tick(object sender, EventArgs e)
        {
            try
            {
                if (AtualizacaoConcluida)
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
        /// Formats the elapsed time as hh:mm:ss; 75 seconds shows as "00:01:15". TimeSpan.Hours
        /// runs from 0 to 23, so whole days are not shown. Refresh repaints the label right away.
        /// </summary>
        private void timerContadorRegressivo_Tick(object sender, EventArgs e)
        {
            try
            {
                diferencaDataHora = DateTime.Now.Subtract(dataHoraAbertura);
                lblAtualizarListaPrecos.Text = "Aguarde Atualizando... " + diferencaDataHora.Hours.ToString("00") + ":" + diferencaDataHora.Minutes.ToString("00") + ":" + diferencaDataHora.Seconds.ToString("00");
                lblAtualizarListaPrecos.Refresh();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        /// <summary>
        /// F12 starts a new background load only when no load is running; exceptions while starting
        /// it are ignored.
        /// </summary>
        private void frmConsultaBep_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F12)
            {
                try
                {
                    if (AtualizacaoConcluida)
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
        /// Public entry for other code to fill the main search box. The assignment raises
        /// TextChanged, which selects the first matching main-list item.
        /// </summary>
        public void AlterartxtPesquisa(string texto)
        {
            txtPesquisaMenuPrincipal.Text = texto;
        }

        /// <summary>
        /// Incremental search: each change selects the first main-list item whose text starts with
        /// the typed text. With no match the current selection is left alone.
        /// </summary>
        private void txtPesquisaMenuPrincipal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int index = lstboxMenuPrincipal.FindString(txtPesquisaMenuPrincipal.Text);
                if (index != -1)
                {
                    lstboxMenuPrincipal.SelectedIndex = index;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same prefix search for the detail product list. A match changes the selection, which
        /// loads that product's leaflet.
        /// </summary>
        private void txtPesquisaMenuDetalhes_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int index = lstboxMenuDetalhesProdutos.FindString(txtPesquisaMenuDetalhes.Text);
                if (index != -1)
                {
                    lstboxMenuDetalhesProdutos.SelectedIndex = index;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro " + ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
