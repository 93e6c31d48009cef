/*
 * Searches incoming notes (NfEntradaCab) by date range, note number, supplier text, open status
 * and receipt-confirmation flag, and lists them in the notes grid. TipoConsulta, set in Load,
 * decides which query runs and what selecting a row does: in mode 1 selecting closes the form, in
 * mode 2 it opens the note in frmNFEntrada. Mode 2 also shows a panel where entering an NF-e key
 * marks that note as received, and the focused note's boletos load into a second grid.
 * ConsultarNotas and PesquisarFatura share the grid's List<NfEntradaCab> data source, which the
 * latter edits in place.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using DevExpress.XtraGrid.Views.Grid;
using EvveTia.Classes.Config;
using SelroVia._ClassesUtil;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraGrid;
using System.Collections.Generic;
using EvveTia.Classes.Geral;
using DevExpress.XtraBars;
using DevExpress.Data.Filtering;

namespace SelroVia._FormsNotas
{
    public partial class frmPesquisaNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Company code passed to every search; the constructor fills it from Geral.NumeroLoja, and
        /// it stays public so a caller can change it before searching.
        /// </summary>
        public int Empresa { get; set; }
        #region Inicializacao

        /// <summary>
        /// 1 means pick-and-close mode; Load switches it to 2 under the administrative MDI parent,
        /// which changes the query method, the row-selection action and the visibility of the
        /// fatura panel.
        /// </summary>
        public int TipoConsulta = 1;
        /// <summary>
        /// Only forwarded to each frmNFEntrada opened from this search.
        /// </summary>
        private bool _acessoAdm;
        public frmPesquisaNFEntrada(bool acessoAdm)
        {
            _acessoAdm = acessoAdm;
            InitializeComponent();
            Empresa = Geral.NumeroLoja;
            // Selects the first date type, "LANÇAMENTO", so ConsultarNotas starts with tipo 0 and
            // cbbData.EditValue already holds a value when it is read.
            var item = repoCbbData.Items[0];
            cbbData.EditValue = item;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Runs the search on F8 with null event args, which the handler ignores; the key is
            // still passed to the base class afterwards.
            if (keyData == Keys.F8)
            {
                btnConsultarNotas_ItemClick(btnConsultarNotas, null);
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void frmPesquisaNotaEntrada_Load(object sender, EventArgs e)
        {
            try
            {
                // When the form is not an MDI child, nothing below runs, including the column
                // remapping at the end.
                if (MdiParent == null) return;

                if (MdiParent.Name == "FrmAdministrativo")
                {
                    pnFatura.Visible = true;
                    TipoConsulta = 2;
                    // Index 0 is "TODAS", which ConsultarNotas turns into "%", so the confirmation
                    // filter starts out open.
                    cbbConferida.SelectedIndex = 0;

                    // Per-group footers show the note count and the summed total whenever the user
                    // groups the grid.
                    dgvNotas.OptionsView.GroupFooterShowMode = GroupFooterShowMode.VisibleAlways;
                    var groupFooterSummaryItemList = new List<GridGroupSummaryItem>();
                    groupFooterSummaryItemList.Add(new GridGroupSummaryItem()
                    {
                        FieldName = colFornecedor.FieldName,
                        DisplayFormat = " Numero de notas: {0}",
                        SummaryType = DevExpress.Data.SummaryItemType.Count
                    });
                    groupFooterSummaryItemList.Add(new GridGroupSummaryItem()
                    {
                        FieldName = colTotalNF.FieldName,
                        SummaryType = DevExpress.Data.SummaryItemType.Sum,
                        DisplayFormat = "Valor das notas: {0:C2}",
                        ShowInGroupColumnFooter = this.dgvNotas.Columns[colTotalNF.AbsoluteIndex]
                    });
                    foreach (var groupSummaryItem in groupFooterSummaryItemList)
                        this.dgvNotas.GroupSummary.Add(groupSummaryItem);
                }

              
                // With store number 0 the "Chave NF-e" column is rebound to NomeEmpresa; any other
                // store shows the key itself.
                dgvNotas.Columns[colChaveNFe.AbsoluteIndex].FieldName = Geral.NumeroLoja == 0 ? "NomeEmpresa" : "ChaveNFE";

            }
            catch (Exception a)
            {
                Mbox.Show("Rotina frmPesquisaNotaEntrada_Load - Descrição Erro " + a.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        #endregion

        #region Funcoes

        /// <summary>
        /// Builds every search argument from the toolbar and calls one of two query methods, then
        /// binds the result to the notes grid; errors go to a message box and leave the old rows in
        /// place.
        /// </summary>
        private void ConsultarNotas()
        {
            int tipo = 0;
            // tipo is 0 for "LANÇAMENTO" and 1 for any other choice, such as "GRAVAÇÃO".
            if (cbbData.EditValue.ToString() != "LANÇAMENTO")
                tipo = 1;

            try
            {
                List<EvveTia.Classes.Notas.NfEntradaCab> nfeList;
                if (TipoConsulta == 2)
                {
                    // Blank start date: today when no note number is typed, otherwise a fixed
                    // early date so a number search reaches older notes. Blank end date: today.
                    // Text filters become "%" when empty, or the text plus "%", so "123" is sent
                    // as "123%". The confirmation argument is "%" while the panel is hidden, so
                    // Substring is not evaluated; otherwise "TODAS" gives "%", "SIM" gives "S" and
                    // "NÃO" gives "N".
                    nfeList =
                         EvveTia.Classes.Notas.NfEntradaCab.GetPesquisaNF2
                         (
                             !((dtpDataInicial.EditValue?.ToString() ?? "").IsDate())
                                 ? (
                                     (txtNumNota.EditValue?.ToString() ?? "") == ""
                                         ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime()
                                         : Convert.ToDateTime("01/01/2014"))
                                 : (dtpDataInicial.EditValue?.ToString() ?? "").ToDateTime(),
                             !((dtpDataFinal.EditValue?.ToString() ?? "").IsDate())
                                 ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime()
                                 : (dtpDataFinal.EditValue?.ToString() ?? "").ToDateTime(),
                             (txtNumNota.EditValue?.ToString() ?? "") == string.Empty ? "%" : ((txtNumNota.EditValue?.ToString() ?? "") + "%"),
                             (txtNomeFonecedor.EditValue?.ToString() ?? "") == string.Empty ? "%" : ((txtNomeFonecedor.EditValue?.ToString() ?? "") + "%"),
unchecked ((btnAbertas.Checked ? "A" : "%")),
                             Empresa,
                             !pnFatura.Visible ? "%" :
cbbConferida.Text.Substring(0, 1) == "T" ? "%" : cbbConferida.Text.Substring(0, 1), tipo);
                    dgvNotas.Columns[colChaveNFe.AbsoluteIndex].FieldName = Geral.NumeroLoja == 0 ? "NomeEmpresa" : "ChaveNFE";
                }
                else
                {
                    nfeList =
                        EvveTia.Classes.Notas.NfEntradaCab.GetPesquisaNF
                        (
                            !((dtpDataInicial.EditValue?.ToString() ?? "").IsDate())
                                ? (
                                    (txtNumNota.EditValue?.ToString() ?? "") == ""
                                        ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime()
                                        : Convert.ToDateTime("01/01/2014"))
                                : (dtpDataInicial.EditValue?.ToString() ?? "").ToDateTime(),
                            !((dtpDataFinal.EditValue?.ToString() ?? "").IsDate())
                                ? DateTime.Now.ToString("dd/MM/yyyy").ToDateTime()
                                : (dtpDataFinal.EditValue?.ToString() ?? "").ToDateTime(),
                            (txtNumNota.EditValue?.ToString() ?? "") == string.Empty ? "%" : ((txtNumNota.EditValue?.ToString() ?? "") + "%"),
                            (txtNomeFonecedor.EditValue?.ToString() ?? "") == string.Empty ? "%" : ((txtNomeFonecedor.EditValue?.ToString() ?? "") + "%"),
unchecked ((btnAbertas.Checked ? "A" : "%")),
                            Empresa,
                            !pnFatura.Visible ? "%" :
                            cbbConferida.Text.Substring(0, 1) == "T" ? "%" : cbbConferida.Text.Substring(0, 1), tipo);
                }
                // PesquisarFatura relies on this being a List<NfEntradaCab> so it can add rows and
                // mark them in place.
                dgcNotas.DataSource = nfeList;
                dgvNotas.BestFitColumns();

            }
            catch (Exception e)
            {
                Mbox.Show("Rotina ConsultarNotas() - Descrição Erro!!! " + e.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        #endregion

        #region Eventos

        private void btnConsultarNotas_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConsultarNotas();
        }

        /// <summary>
        /// Looks up the note whose key was typed. NumLanc above 0 means it was found, and only
        /// status "F" notes are accepted. A stored "N" confirmation is updated in the database, and
        /// the grid row is then shown as "S".
        /// </summary>
        private void PesquisarFatura()
        {
            try
            {
                EvveTia.Classes.Notas.NfEntradaCab nf = EvveTia.Classes.Notas.NfEntradaCab.GetFindNFe(txtChaveNf.EditValue?.ToString() ?? "");
                if (nf.NumLanc > 0)
                {
                    if (nf.Status == "F")
                    {
                        if (nf.ConfRecNF == "N")
                        {
                            EvveTia.Classes.Notas.NfEntradaCab.UpdateConfirmacaoRecNF(txtChaveNf.EditValue?.ToString() ?? "");
                        }

                        // With an empty grid the single found note becomes the whole data source;
                        // otherwise it is located by ChaveNFE, appended if absent, and marked "S"
                        // in place before the grid refreshes.
                        if (dgvNotas.RowCount == 0)
                        {
                            nf.ConfRecNF = "S";

                            dgcNotas.DataSource = new List<EvveTia.Classes.Notas.NfEntradaCab> { nf };
                        }
                        else
                        {
                            List<EvveTia.Classes.Notas.NfEntradaCab> lista = dgcNotas.DataSource as List<EvveTia.Classes.Notas.NfEntradaCab>;
                            var index = lista?.FindIndex(l => l.ChaveNFE == nf.ChaveNFE) ?? -1;
                            if (index < 0)
                            {
                                ((List<EvveTia.Classes.Notas.NfEntradaCab>)dgcNotas.DataSource).Add(nf);
                            }

                            index = lista.FindIndex(l => l.ChaveNFE == nf.ChaveNFE);
                            lista[index].ConfRecNF = "S";
                            dgcNotas.RefreshDataSource();
                        }

                        // Clearing and refocusing the key box lets the next key be entered at
                        // once.
                        txtChaveNf.EditValue = string.Empty;
                        txtChaveNf.Focus();
                    }
                    else
                    {
                        Mbox.Show("Processo de Entrada da Nota Fiscal não foi concluído pois a mesma está com Status de aberto !!!", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        txtChaveNf.Focus();
                    }
                }
                else
                {
                    Mbox.Show("Não existe Nota Fiscal com essa Chave no Banco de Dados!!!", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtChaveNf.Focus();
                }

            }
            catch (Exception a)
            {
                Mbox.Show("Rotina txtChaveNFE_KeyPress - Descrição Erro " + a.Message, MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void txtChaveNf_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                PesquisarFatura();
            }
        }

        private void dgvNotas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Boletos are loaded only in mode 2, where the fatura panel is visible.
            if (!pnFatura.Visible) return;

            var nf = dgvNotas.GetRow(dgvNotas.FocusedRowHandle) as EvveTia.Classes.Notas.NfEntradaCab;
            if (nf == null) return;

            // Boletos are looked up by both lançamento number and company code of the focused
            // note.
            dgcFatura.DataSource = EvveTia.Classes.Notas.NfEntradaBoletoItens.GetBoletosNF(nf.NumLanc, nf.CodEmpresa);
            dgvFatura.BestFitColumns();
        }

        private void dgcNotas_Click(object sender, EventArgs e)
        {
            // A click on the already focused row raises no FocusedRowChanged, so the boletos are
            // reloaded here directly.
            dgvNotas_FocusedRowChanged(dgvNotas, null);
        }

        private void SelecionarNota()
        {
            try
            {
                // In mode 1 the form closes and leaves the grid's focused row as the selection.
                if (TipoConsulta == 1)
                {
                    Close();
                }
                else
                {
                    var nfCab = dgvNotas.GetRow(dgvNotas.FocusedRowHandle) as EvveTia.Classes.Notas.NfEntradaCab;
                    if (nfCab == null) return;
                    // Only status "F" notes open in the entry form; other rows are ignored.
                    if (nfCab.Status != "F") return;

                    var frmNotasEntrada = new frmNFEntrada(_acessoAdm) { MdiParent = MdiParent };
                    // The entry form is shown before its key box is filled and LeituraChaveNFe
                    // reads the note from that key.
                    frmNotasEntrada.Show();
                    frmNotasEntrada.txtChaveNFe.Text = nfCab.ChaveNFE;
                    frmNotasEntrada.LeituraChaveNFe();
                }
            }
            catch
            {
                // ignored
            }
        }


        private void dgvNotas_DoubleClick(object sender, EventArgs e)
        {
            SelecionarNota();
        }

        private void dgcNotas_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter) SelecionarNota();
        }

        private void dgvNotas_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == colStatus.FieldName)
            {
                // "F" shows as FINALIZADA, and any other value, null included, shows as ABERTA;
                // the designer's colour rule highlights "A" rows.
                e.DisplayText = (string)e.Value == "F" ? "FINALIZADA" : "ABERTA";
            }

            if (e.Column.FieldName == colConfRecNF.FieldName)
            {
                // Only "N" shows as NÃO; every other value shows as SIM.
                e.DisplayText = (string)e.Value == "N" ? "NÃO" : "SIM";
            }
        }

        private void btnAbertas_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (btnAbertas.Checked)
            {
                // Filters only the rows already loaded, keeping status "A"; the next search also
                // sends "A" while the switch is on.
                var groupCriteria = new BinaryOperator(colStatus.FieldName, "A");
                dgvNotas.ActiveFilterCriteria = CriteriaOperator.Or(groupCriteria);
            }
            else
            {
                // Clears the whole active filter, including any the user built in the grid.
                dgvNotas.ActiveFilter.Clear();
            }
        }



        #endregion

        /// <summary>
        /// The administrative program's menu opens the screen with administrator access.
        /// </summary>
        public frmPesquisaNFEntrada() : this(true)
        {
        }
    }
}
