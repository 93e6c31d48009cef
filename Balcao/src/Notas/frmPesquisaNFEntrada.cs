/*
 * Searches incoming invoice headers (NfEntradaCab) and shows them in gridConsultaNota. The search
 * filters on a date range, a note number prefix, a person name prefix, open status and CodEmpresa.
 * Load picks one of two modes and stores it in TipoConsulta, which every handler then reads. In
 * mode 1 the form acts as a picker: Enter or a double-click closes it. In mode 2 (an MDI child of
 * "frmMdiPrincipal") a confirmation panel appears. Finished notes then open in frmNFEntrada, a
 * scanned key marks receipt as confirmed, and selecting a row loads its boletos into gridFatura.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Janus.Windows.GridEX;

namespace Balcao.Notas
{
    public partial class frmPesquisaNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Company code passed to both search queries. The constructor fills it from Geral.Loja,
        /// and a caller can change it before the first search.
        /// </summary>
        public int CodEmpresa { get; set; }
        /// <summary>
        /// 1 means picker mode and 2 means confirmation mode; Load switches to 2. The handlers test
        /// it differently: the search treats anything but 2 as mode 1, while Enter and double-click
        /// treat anything but 1 as mode 2.
        /// </summary>
        public int TipoConsulta = 1;

        public frmPesquisaNFEntrada()
        {
            InitializeComponent();

            CodEmpresa = Geral.Loja;
        }

        private void frmPesquisaNotaEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                this.ActiveControl = txtDataInicial;

                EvveTia.Extension.ApplicationVisualStyles(gridConsultaNota);

                txtDataInicial.Focus();

                // Only MDI children can switch mode or rebind the column; a form opened as a
                // dialog stays in mode 1.
                if (this.MdiParent != null)
                {

                    if (MdiParent.Name == "frmMdiPrincipal")
                    {
                        // Panel visibility is the switch that the search's confirmation filter and
                        // the boleto loading in SelectionChanged both check.
                        panelConfRecNF.Visible = true;
                        TipoConsulta = 2;
                        cmbConferida.SelectedIndex = 0;
                    }

                    // For Loja 0 the column keyed "ChaveNfe" shows the company name instead of the
                    // key. Mode-2 searches repeat this binding.
                    gridConsultaNota.Tables[0].Columns["ChaveNfe"].DataMember = Geral.Loja == 0 ? "NomeEmpresa" : "ChaveNfe";
                }
            }
            catch (Exception ex)
            {
                // Errors are reported in a message box and not rethrown.
                SelroVia._ClassesUtil.Mbox.Show("Rotina frmPesquisaNotaEntrada_Load - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void gridConsultaNota_KeyDown(object sender, KeyEventArgs e)
        {
            GridEXRow gRow;
            EvveTia.Classes.Notas.NfEntradaCab NotaCab;
            frmNFEntrada frmNFEntrada;

            try
            {
                // Only Return acts; every other key passes through untouched.
                if (e.KeyCode == Keys.Return)
                {
                    if (TipoConsulta == 1)
                    {
                        // Picker mode just closes the form, leaving the selected row in the public
                        // grid.
                        this.Close();
                    }
                    else
                    {
                        gRow = gridConsultaNota.CurrentRow;

                        if (gRow != null)
                        {
                            NotaCab = (EvveTia.Classes.Notas.NfEntradaCab)gRow.DataRow;

                            // Only notes with status "F" open; any other status is ignored without
                            // a message.
                            if (NotaCab.Status == "F")
                            {
                                frmNFEntrada = new frmNFEntrada();

                                frmNFEntrada.MdiParent = this.MdiParent;

                                frmNFEntrada.Show();
                                frmNFEntrada.txtChaveNFe.Text = NotaCab.ChaveNFE;
                                frmNFEntrada.LeituraChaveNFe();
                            }
                        }

                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Same flow as Return in gridConsultaNota_KeyDown, triggered without a key check.
        /// Exceptions, such as a failed cast of DataRow, are swallowed.
        /// </summary>
        private void gridConsultaNota_DoubleClick(object sender, EventArgs e)
        {
            GridEXRow gRow;
            EvveTia.Classes.Notas.NfEntradaCab NotaCab;
            frmNFEntrada frmNFEntrada;

            try
            {
                if (TipoConsulta == 1)
                {
                    this.Close();
                }
                else
                {
                    gRow = gridConsultaNota.CurrentRow;

                    if (gRow != null)
                    {
                        NotaCab = (EvveTia.Classes.Notas.NfEntradaCab)gRow.DataRow;

                        if (NotaCab.Status == "F")
                        {
                            frmNFEntrada = new frmNFEntrada();

                            frmNFEntrada.MdiParent = this.MdiParent;

                            frmNFEntrada.Show();
                            frmNFEntrada.txtChaveNFe.Text = NotaCab.ChaveNFE;
                            frmNFEntrada.LeituraChaveNFe();
                        }
                    }

                }
            }
            catch (Exception)
            {
            }
        }

        private void btnConsultarNota_Click(object sender, EventArgs e)
        {
            List<EvveTia.Classes.Notas.NfEntradaCab> lstNFBaseCab;

            try
            {
                // Disabling the button and showing the wait cursor blocks repeated clicks. Both
                // the success path and the catch path restore them.
                btnConsultarNota.Enabled = false;
                this.Cursor = Cursors.WaitCursor;

                if (TipoConsulta == 2)
                {
                    lstNFBaseCab = EvveTia.Classes.Notas.NfEntradaCab.GetPesquisaNF2(

                        !EvveTia.Extension.IsDate(txtDataInicial.Text) ? (String.IsNullOrEmpty(txtNumeroNota.Text) ? EvveTia.Extension.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")) : Convert.ToDateTime("01/01/2014")) : EvveTia.Extension.ToDateTime(txtDataInicial.Text),

                        !EvveTia.Extension.IsDate(txtDataFinal.Text) ? EvveTia.Extension.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")) : EvveTia.Extension.ToDateTime(txtDataFinal.Text),

                        txtNumeroNota.Text == String.Empty ? "%" : txtNumeroNota.Text + "%",

                        txtNomePessoa.Text == String.Empty ? "%" : txtNomePessoa.Text + "%",

                        chkAberto.Checked ? "A" : "%",

                        CodEmpresa,

                        !panelConfRecNF.Visible ? "%" : cmbConferida.Text.Substring(0, 1) == "T" ? "%" : cmbConferida.Text.Substring(0, 1));

                    if (Geral.Loja == 0)
                    {
                        gridConsultaNota.Tables[0].Columns["ChaveNfe"].DataMember = "NomeEmpresa";
                    }
                    else
                    {
                        gridConsultaNota.Tables[0].Columns["ChaveNfe"].DataMember = "ChaveNfe";
                    }
                }
                else
                {
                    // Same argument rules as the mode-2 call, sent to GetPesquisaNF instead.
                    lstNFBaseCab = EvveTia.Classes.Notas.NfEntradaCab.GetPesquisaNF(

                        !EvveTia.Extension.IsDate(txtDataInicial.Text) ? (String.IsNullOrEmpty(txtNumeroNota.Text) ? EvveTia.Extension.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")) : Convert.ToDateTime("01/01/2014")) : EvveTia.Extension.ToDateTime(txtDataInicial.Text),

                        !EvveTia.Extension.IsDate(txtDataFinal.Text) ? EvveTia.Extension.ToDateTime(System.DateTime.Now.ToString("dd/MM/yyyy")) : EvveTia.Extension.ToDateTime(txtDataFinal.Text),

                        txtNumeroNota.Text == String.Empty ? "%" : txtNumeroNota.Text + "%",

                        txtNomePessoa.Text == String.Empty ? "%" : txtNomePessoa.Text + "%",

                        chkAberto.Checked ? "A" : "%",

                        CodEmpresa,

                        !panelConfRecNF.Visible ? "%" : cmbConferida.Text.Substring(0, 1) == "T" ? "%" : cmbConferida.Text.Substring(0, 1));
                }

                // Clearing the sort keys means the new rows appear in the order the query returned
                // them.
                gridConsultaNota.RootTable.SortKeys.Clear();

                // The data source must stay a List<NfEntradaCab>, because txtChaveNFe_KeyPress
                // casts it back to that type to add and mark rows.
                gridConsultaNota.DataSource = lstNFBaseCab;

                btnConsultarNota.Enabled = true;
                this.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                btnConsultarNota.Enabled = true;
                this.Cursor = Cursors.Default;
                SelroVia._ClassesUtil.Mbox.Show("Rotina btnConsultarNota_Click - Descrição Erro!!! " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void txtChaveNFe_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter submits the scanned or typed key; any other character is left to the mask.
                if (e.KeyChar == '\r')
                {
                    EvveTia.Classes.Notas.NfEntradaCab nfCab = EvveTia.Classes.Notas.NfEntradaCab.GetFindNFe(txtChaveNFe.Text);

                    // A NumLanc of zero or less is treated as "no note with this key".
                    if (nfCab.NumLanc > 0)
                    {
                        //Se a nota não estiver aberta permite confirmar..
                        if (nfCab.Status == "F")
                        {
                            // The database is written only when the flag is "N"; a note already
                            // confirmed still gets its row added and highlighted below.
                            if (nfCab.ConfRecNF == "N")
                            {
                                EvveTia.Classes.Notas.NfEntradaCab.UpdateConfirmacaoRecNF(txtChaveNFe.Text);
                            }
                            
                            //Caso o grid esteja vazio então adiciona nova linha
                            if (gridConsultaNota.RecordCount == 0)
                            {
                                // With an empty grid, the flag is set to "S" in memory to match
                                // the database, and a one-item list becomes the data source.
                                nfCab.ConfRecNF = "S";
                                gridConsultaNota.DataSource = new List<EvveTia.Classes.Notas.NfEntradaCab> { nfCab };
                            }
                            else
                            {
                                var lstNFe = gridConsultaNota.DataSource as List<EvveTia.Classes.Notas.NfEntradaCab>;

                                //Valida adicionar o objeto novo na lista caso ele não exista...
                                var index = lstNFe.FindIndex(x => x.ChaveNFE == nfCab.ChaveNFE);

                                // Adds the note only if its key is not already listed, so scanning
                                // the same key twice never duplicates a row.
                                if (index < 0)
                                {
                                    (gridConsultaNota.DataSource as List<EvveTia.Classes.Notas.NfEntradaCab>).Add(nfCab);
                                }

                                //Localiza o objeto na lista que está no grid...
                                index = lstNFe.FindIndex(x => x.ChaveNFE == nfCab.ChaveNFE);

                                // The index is looked up again because the note may have just been
                                // appended at the end.
                                lstNFe[index].ConfRecNF = "S";

                                //Posiciona na linha grid do objeto encontrado...
                                gridConsultaNota.Row = index;

                                //Atualiza o Grid...
                                gridConsultaNota.Update();
                                // Refetch re-reads the bound list, so an added row and the changed
                                // flag appear in the grid.
                                gridConsultaNota.Refetch();
                            }

                            // Clearing and refocusing readies the field for the next scan.
                            txtChaveNFe.Text = String.Empty;
                            txtChaveNFe.Focus();
                        }
                        else
                        {
                            // For a note that is still open, the key is left in the field so the
                            // user can see it.
                            SelroVia._ClassesUtil.Mbox.Show("Processo de Entrada da Nota Fiscal não foi concluído pois a mesma está com Status de aberto !!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                            txtChaveNFe.Focus();
                        }
                    }
                    else
                    {
                        SelroVia._ClassesUtil.Mbox.Show("Não existe Nota Fiscal com essa Chave no Banco de Dados!!!", SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
                        txtChaveNFe.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                SelroVia._ClassesUtil.Mbox.Show("Rotina txtChaveNFE_KeyPress - Descrição Erro " + ex.Message, SelroVia._ClassesUtil.MboxBtn.OK, SelroVia._ClassesUtil.MboxImg.Erro);
            }
        }

        private void gridConsultaNota_SelectionChanged(object sender, EventArgs e)
        {
            // Boletos load only in confirmation mode, when a current row exists.
            if (panelConfRecNF.Visible && gridConsultaNota.CurrentRow != null)
            {
                var nota = (EvveTia.Classes.Notas.NfEntradaCab)gridConsultaNota.CurrentRow.DataRow;

                if (nota != null)
                {
                    // Boletos are fetched by the note's NumLanc together with its own CodEmpresa,
                    // not the form's CodEmpresa.
                    gridFatura.DataSource = EvveTia.Classes.Notas.NfEntradaBoletoItens.GetBoletosNF(nota.NumLanc, nota.CodEmpresa);
                }
            }
        }
    }
}
