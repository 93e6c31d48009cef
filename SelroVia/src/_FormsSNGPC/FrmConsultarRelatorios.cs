/*
 * Builds and previews the SNGPC reports picked on this form's tabs: RelatorioBalanceteTrimestral,
 * RelatorioBalanceteMensal, errors and movements for a period, the controlled stock balance and
 * the per-product stock card (FrmRelFichaEstoque). Each button handler checks its own inputs and
 * shows the wait form through MostrarSplashScreen. It then builds either a parameter object that a
 * report class fills with ConsultarDados, or a data table from RelatoriosDao, closes the wait form
 * and passes the report to VisualizarReport for a modal preview. The splash manager
 * ssmConsultarRelatorios is shared by every path and has to be closed before the modal preview
 * opens. The product lookup stores the chosen code in _codProduto, which the stock card button
 * requires and then clears.
 */
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Sngpc;
using EvveTia.Classes.Sngpc.Relatorios;
using EvveTia.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraReports.UI;
using BraviMex.Dao;
using SelroVia._ClassesUtil;
using SelroVia._Relatorios.SNGPC;
using System;
using System.ComponentModel;

namespace SelroVia._FormsSNGPC {
    public partial class FrmConsultarRelatorios : DevExpress.XtraEditors.XtraForm {
        private DevExpress.XtraEditors.TextEdit txtResponsavelTecnico;
        private DevExpress.XtraEditors.DateEdit dtFinalMensal;
        private DevExpress.XtraEditors.DateEdit dtInicialMensal;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraSplashScreen.SplashScreenManager ssmConsultarRelatorios;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem21;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.DateEdit txtInicialBalanceteMensal;
        private DevExpress.XtraEditors.DateEdit txtFinalBalanceteMensal;
        private DevExpress.XtraEditors.TextEdit txtFarmaceutico;
        private DevExpress.XtraEditors.TextEdit txtMesMensal;
        private DevExpress.XtraEditors.TextEdit txtExercicioMensal;
        private DevExpress.XtraEditors.TextEdit txtNumeroLicencaMensal;
        private DevExpress.XtraEditors.RadioGroup radioListasMensal;
        private DevExpress.XtraEditors.SimpleButton btnConsultarBalanceteMensal;
        private DevExpress.XtraEditors.DateEdit txtInicialBalanceteTrimestral;
        private DevExpress.XtraEditors.DateEdit txtFinalBalanceteTrimestral;
        private DevExpress.XtraEditors.TextEdit txtExercicio;
        private DevExpress.XtraEditors.TextEdit txtMes;
        private DevExpress.XtraEditors.CheckEdit chkListaA;
        private DevExpress.XtraEditors.CheckEdit chkListaB2;
        private DevExpress.XtraEditors.CheckEdit chkListaC4;
        private DevExpress.XtraEditors.TextEdit txtNumeroLicencaTrimestral;
        private DevExpress.XtraEditors.SimpleButton btnConsultarRelatorio;
        private DevExpress.XtraEditors.SimpleButton btnConsultarErrosPeriodo;
        private DevExpress.XtraEditors.DateEdit txtInicialErrosPeriodo;
        private DevExpress.XtraEditors.DateEdit txtFinalErrosPeriodo;
        private DevExpress.XtraEditors.DateEdit dtInicialMovPeriodo;
        private DevExpress.XtraEditors.DateEdit dtFinalMovPeriodo;
        private DevExpress.XtraEditors.SimpleButton btnConsultarMovPeriodo;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem15;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem txtMesMensal1;
        private DevExpress.XtraLayout.LayoutControlItem txtExercicioMensal1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem12;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem16;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem22;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem17;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem18;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem24;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraEditors.ToggleSwitch tsEstoquezerado;
        private DevExpress.XtraEditors.ToggleSwitch tsEstoqueLote;
        private DevExpress.XtraEditors.ToggleSwitch tsControlado;
        private DevExpress.XtraEditors.ToggleSwitch tsAntimicrobiano;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem23;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem26;
        private DevExpress.XtraLayout.SimpleLabelItem simpleLabelItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraEditors.SimpleButton btnGerarRelatorio;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem27;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraEditors.ButtonEdit txtProduto;
        private DevExpress.XtraEditors.DateEdit dataFinal;
        private DevExpress.XtraEditors.DateEdit dataInicial;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraEditors.SimpleButton btnFichaEstoqueGerar;
        private DevExpress.XtraEditors.ToggleSwitch tsEntradas;
        private DevExpress.XtraEditors.ToggleSwitch tsOutrasSaidas;
        private DevExpress.XtraEditors.ToggleSwitch tsReceitas;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraEditors.CheckEdit chkListaC1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        /// <summary>
        /// Code of the product loaded by CarregarProduto; 0 means no product is selected.
        /// btnFichaEstoqueGerar refuses to run while it is 0 and sets it back to 0 in its finally
        /// block, so each stock card needs a fresh product lookup.
        /// </summary>
        long _codProduto = 0;
        /// <summary>
        /// Container for designer components, released in Dispose only when it is not null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Only builds the controls; the default dates are set later in
        /// FrmConsultarRelatorios_Load.
        /// </summary>
        public FrmConsultarRelatorios() {
            InitializeComponent();
        }
        

        /// <summary>
        /// Inputs are checked in a fixed order: exercise, month, then licence number, each only for
        /// a null EditValue. The first missing field gets a message and focus, and the handler ends
        /// without showing the wait form. The two DateEdit values are not checked here.
        /// </summary>
        private void btnConsultarRelatorio_Click(object sender, EventArgs e) {
            if (txtExercicio.EditValue == null) {
                Mbox.Show("O exercício deve preenchido.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtExercicio.Focus();
            }
            else if (txtMes.EditValue == null) {
                Mbox.Show("O mês deve preenchido.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtMes.Focus();
            }
            else if (txtNumeroLicencaTrimestral.EditValue == null) {
                Mbox.Show("O número da licensa deve preenchido.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtNumeroLicencaTrimestral.Focus();
            }
            else {
                // The wait form is opened before the parameter object is built, so a failing
                // conversion or data query below is covered by the catch that closes it.
                MostrarSplashScreen();
                try {
                    // Convert.ToUInt32 throws for text that is not a number or is negative, for
                    // example "-1". The catch below then closes the wait form and rethrows.
                    var relatorioBalanceteTrimestral = new RelatorioBalanceteTrimestral {
                        DataInicial = txtInicialBalanceteTrimestral.DateTime,
                        DataFinal = txtFinalBalanceteTrimestral.DateTime,
                        NumeroExercicio = Convert.ToUInt32(txtExercicio.EditValue),
                        Mes = Convert.ToUInt32(txtMes.EditValue),
                        Listas = FiltrarListas(),
                        NumeroDaLoja = Geral.NumeroLoja,
                        NumeroLicenca = txtNumeroLicencaTrimestral.EditValue.ToString()
                    };
                    // An empty Listas means that no list checkbox is ticked. The wait form is
                    // certainly open at this point, so it is closed directly before the message
                    // box appears.
                    if (string.IsNullOrEmpty(relatorioBalanceteTrimestral.Listas)) {
                        ssmConsultarRelatorios.CloseWaitForm();
                        Mbox.Show("SELECIONE PELO MENOS UM TIPO DE LISTA.", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        return;
                    }
                    // The report loads its data here, while the wait form is still visible.
                    var report = GerarReport(relatorioBalanceteTrimestral);
                    // The wait form must be closed before VisualizarReport, because ShowDialog
                    // blocks; if it were left open, it would sit over the preview until the
                    // preview closed.
                    if (ssmConsultarRelatorios.IsSplashFormVisible)
                        ssmConsultarRelatorios.CloseWaitForm();
                    VisualizarReport(report);

                } catch (Exception) {
                    // On any failure the wait form is closed first, and then the exception is
                    // rethrown unchanged with `throw;`, so the stack trace is kept.
                    if (ssmConsultarRelatorios.IsSplashFormVisible)
                        ssmConsultarRelatorios.CloseWaitForm();
                    throw;
                }
            }
        }

        /// <summary>
        /// Every caller must close the wait form with CloseWaitForm on each exit path; this method
        /// only opens it and sets its caption and description text.
        /// </summary>
        private void MostrarSplashScreen() {
            ssmConsultarRelatorios.ShowWaitForm();
            ssmConsultarRelatorios.SetWaitFormCaption("Aguarde...");
            ssmConsultarRelatorios.SetWaitFormDescription("Emitindo relatório");
        }

        /// <summary>
        /// Creates the report with its parameter object and calls ConsultarDados before returning
        /// it. VisualizarReport only displays the report, so the data has to be loaded here first.
        /// </summary>
        private XtraReport GerarReport(RelatorioBalanceteTrimestral relatorioBalanceteTrimestral) {
            ReportBalanceteTrimestral report = new ReportBalanceteTrimestral(relatorioBalanceteTrimestral);
            report.ConsultarDados();
            return report;
        }

        /// <summary>
        /// Same pattern as GerarReport: construct FrmRelErrosPeriodo with its parameters, then load
        /// the data with ConsultarDados.
        /// </summary>
        private XtraReport GerarReportErrosPeriodo(RelatorioErrosPeriodo relatorioErrosPeriodo) {
            FrmRelErrosPeriodo report = new FrmRelErrosPeriodo(relatorioErrosPeriodo);
            report.ConsultarDados();
            return report;
        }
        /// <summary>
        /// Same construct-then-ConsultarDados pattern for FrmRelBalanceteMensal.
        /// </summary>
        private XtraReport GerarReportBalanceteMensal(RelatorioBalanceteMensal relatorioBalanceteMensal) {
            FrmRelBalanceteMensal report = new FrmRelBalanceteMensal(relatorioBalanceteMensal);
            report.ConsultarDados();
            return report;
        }
        /// <summary>
        /// Same construct-then-ConsultarDados pattern for FrmRelMovPeriodo, which takes a
        /// RelatorioMovMensal.
        /// </summary>
        private XtraReport GerarReportMovPeriodo(RelatorioMovMensal relatorioMovMensal) {
            FrmRelMovPeriodo report = new FrmRelMovPeriodo(relatorioMovMensal);
            report.ConsultarDados();
            return report;
        }

        /// <summary>
        /// Opens the report in frmRptPrint as a modal dialog; the using block disposes the preview
        /// form once it closes. The window title set here is the same fixed string for every report
        /// passed in.
        /// </summary>
        private void VisualizarReport(DevExpress.XtraReports.UI.XtraReport report) {
            using (var MyRpt = new SelroVia._FormsReport.frmRptPrint(report)) {
                MyRpt.Text = "Relatório Balancete Trimestral";
                MyRpt.ShowDialog();
            }
        }

        /// <summary>
        /// Builds the list filter for the quarterly report as single-quoted codes separated by
        /// commas, from the ticked checkboxes. For example, with A and C4 ticked the string grows
        /// to "'A1','A2','A3','C4'," and the trailing comma is then removed. With nothing ticked it
        /// returns "", which the caller treats as an error.
        /// </summary>
        private string FiltrarListas() {
            string listas = "";
            if (chkListaA.Checked)
                listas += "'A1','A2','A3',";
            if (chkListaB2.Checked)
                listas += "'B2',";
            if (chkListaC1.Checked)
                listas += "'C1',";
            if (chkListaC4.Checked)
                listas += "'C4',";
            // Removes the trailing comma that every appended group ends with. The length check
            // keeps Remove from being called with index -1 on an empty string.
            if (listas.Length > 0)
                listas = listas.Remove(listas.Length - 1, 1);
            return listas;
        }

        /// <summary>
        /// Sets the default dates when the form loads. The errors-period start date comes from
        /// ArquivoSngpc.UltimoEnvio for the current store, and the balance sheet ranges start and
        /// end today. The movement-period and stock card dates are not set here.
        /// </summary>
        private void FrmConsultarRelatorios_Load(object sender, EventArgs e) {
            txtInicialErrosPeriodo.DateTime = ArquivoSngpc.UltimoEnvio(Geral.NumeroLoja);
            txtFinalErrosPeriodo.DateTime = DateTime.Now;
            txtInicialBalanceteMensal.DateTime = DateTime.Now;
            txtFinalBalanceteMensal.DateTime = DateTime.Now;
            txtInicialBalanceteTrimestral.DateTime = DateTime.Now;
            txtFinalBalanceteTrimestral.DateTime = DateTime.Now;

        }

        /// <summary>
        /// Inputs are checked in this order: exercise, licence number, month, then pharmacist name,
        /// each only for a null EditValue. The first missing one gets a message and focus, and
        /// nothing else runs.
        /// </summary>
        private void btnConsultarBalanceteMensal_Click(object sender, EventArgs e) {
            if (txtExercicioMensal.EditValue == null) {
                Mbox.Show("O exercício mensal deve ser escolhido", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtExercicioMensal.Focus();
            }
            else if (txtNumeroLicencaMensal.EditValue == null) {
                Mbox.Show("O exercício mensal deve ser escolhido", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtNumeroLicencaMensal.Focus();
            }
            else if (txtMesMensal.EditValue == null) {
                Mbox.Show("O exercício mensal deve ser escolhido", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtMesMensal.Focus();
            }
            else if (txtFarmaceutico.EditValue == null) {
                Mbox.Show("As informações do farmaceutico deve ser preenchida.", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                txtFarmaceutico.Focus();
            }
            else {
                MostrarSplashScreen();
                try {
                    // Same fields as the quarterly report, plus NomeFarmaceutico. Listas here
                    // comes from the radio group instead of the checkboxes.
                    var relatorioBalanceteMensal = new RelatorioBalanceteMensal {
                        DataInicial = txtInicialBalanceteMensal.DateTime,
                        DataFinal = txtFinalBalanceteMensal.DateTime,
                        NumeroExercicio = Convert.ToUInt32(txtExercicioMensal.EditValue),
                        Mes = Convert.ToUInt32(txtMesMensal.EditValue),
                        Listas = FiltrarListasRadioButton(),
                        NumeroDaLoja = Geral.NumeroLoja,
                        NumeroLicenca = txtNumeroLicencaMensal.EditValue.ToString(),
                        NomeFarmaceutico = txtFarmaceutico.EditValue.ToString()

                    };
                    // Listas is empty only when the radio group's SelectedIndex is outside 0 to 2,
                    // for example -1 when no option is selected.
                    if (string.IsNullOrEmpty(relatorioBalanceteMensal.Listas)) {
                        ssmConsultarRelatorios.CloseWaitForm();
                        Mbox.Show("SELECIONE PELO MENOS UM TIPO DE LISTA.", MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                        return;
                    }
                    // The data load runs before the wait form is closed, following the same order
                    // as the quarterly handler.
                    var report = GerarReportBalanceteMensal(relatorioBalanceteMensal);
                    if (ssmConsultarRelatorios.IsSplashFormVisible)
                        ssmConsultarRelatorios.CloseWaitForm();
                    VisualizarReport(report);

                } catch (Exception) {
                    if (ssmConsultarRelatorios.IsSplashFormVisible)
                        ssmConsultarRelatorios.CloseWaitForm();
                    throw;
                }
            }
        }

        /// <summary>
        /// Single-choice version of FiltrarListas: index 0 gives "'A1','A2','A3'", 1 gives "'B2'"
        /// and 2 gives "'C1'", and any other index gives "". Only one branch can match, and no
        /// trailing comma is added, so no trimming is needed.
        /// </summary>
        private string FiltrarListasRadioButton() {
            string listas = "";
            if (radioListasMensal.SelectedIndex == 0)
                listas += "'A1','A2','A3'";
            if (radioListasMensal.SelectedIndex == 1)
                listas += "'B2'";
            if (radioListasMensal.SelectedIndex == 2)
                listas += "'C1'";
            return listas;
        }

        /// <summary>
        /// Errors-period report. The dates are not validated; Convert.ToDateTime on a null
        /// EditValue returns DateTime.MinValue, so an empty field becomes the earliest possible
        /// date.
        /// </summary>
        private void simpleButton2_Click(object sender, EventArgs e) {
            MostrarSplashScreen();
            try {
                var relatorioErrosPeriodo = new RelatorioErrosPeriodo();
                relatorioErrosPeriodo.DataInicial = Convert.ToDateTime(txtInicialErrosPeriodo.EditValue);
                relatorioErrosPeriodo.DataFinal = Convert.ToDateTime(txtFinalErrosPeriodo.EditValue);
                relatorioErrosPeriodo.NumeroDaLoja = Geral.NumeroLoja;
                var report = GerarReportErrosPeriodo(relatorioErrosPeriodo);
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
                VisualizarReport(report);


            }
            catch (Exception ex) {
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
                Mbox.Show("Error: " + ex.Message, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                throw;
            }
        }

        /// <summary>
        /// Movement-period report. Unlike the other handlers, it opens no wait form, so none needs
        /// closing. Null dates become DateTime.MinValue through Convert.ToDateTime.
        /// </summary>
        private void btnConsultarMovPeriodo_Click(object sender, EventArgs e) {
            try {
                var relatorioMovMensal = new RelatorioMovMensal();
                relatorioMovMensal.DataInicial = Convert.ToDateTime(dtInicialMovPeriodo.EditValue);
                relatorioMovMensal.DataFinal = Convert.ToDateTime(dtFinalMovPeriodo.EditValue);
                relatorioMovMensal.NumeroDaLoja = Geral.NumeroLoja;
                var report = GerarReportMovPeriodo(relatorioMovMensal);
                VisualizarReport(report);

            }
            catch (Exception) {

                throw;
            }
        }

        /// <summary>
        /// Keeps the antimicrobial and controlled switches mutually exclusive: turning this one on
        /// switches the other off. Setting IsOn raises the other switch's Toggled event, but its
        /// condition is then false, so the handlers do not loop. Both switches may be off together.
        /// </summary>
        private void tsControlado_Toggled(object sender, EventArgs e) {
            if (tsAntimicrobiano.IsOn && tsControlado.IsOn) {
                tsAntimicrobiano.IsOn = false;
            }
        }

        /// <summary>
        /// Mirror of tsControlado_Toggled: turning this switch on switches off tsControlado.
        /// </summary>
        private void tsAntimicrobiano_Toggled(object sender, EventArgs e) {
            if (tsControlado.IsOn && tsAntimicrobiano.IsOn) {
                tsControlado.IsOn = false;
            }
        }

        /// <summary>
        /// Controlled stock balance report. The zero-stock, antimicrobial and controlled switches
        /// go to the query, while tsEstoqueLote is only passed to the report, FrmRelSaldoEstoque.
        /// </summary>
        private void btnGerarRelatorio_Click(object sender, EventArgs e) {
            try {
                MostrarSplashScreen();
                var relatoriosDao = new RelatoriosDao();
                var dt = relatoriosDao.RelatorioEstoquecontrolado(Geral.NumeroLoja, tsEstoquezerado.IsOn, tsAntimicrobiano.IsOn, tsControlado.IsOn);
                var report = new FrmRelSaldoEstoque(dt, tsEstoqueLote.IsOn);
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
                VisualizarReport(report);
            }
            catch (Exception) {
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
            }
        }

        /// <summary>
        /// Reuses the Enter-key lookup path by sending a KeyPressEventArgs with char 13, which
        /// equals the value of Keys.Enter that txtProduto_KeyPress compares against.
        /// </summary>
        private void txtProduto_ButtonClick(object sender, ButtonPressedEventArgs e) => txtProduto_KeyPress(txtProduto, new System.Windows.Forms.KeyPressEventArgs((char)13));

        /// <summary>
        /// Product lookup. Numeric text is first tried as a direct code lookup. If the text is not
        /// numeric or nothing is found, frmPesquisaProduto opens with SoControlado set and the
        /// typed text as the starting description. A product that is found is loaded by
        /// CarregarProduto.
        /// </summary>
        private void txtProduto_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
            if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter) {
                try {
                    Produto produto = null;
                    // The null checks turn a null EditValue into "" before IsNumeric is called.
                    if (((txtProduto.EditValue ?? "")?.ToString() ?? "").IsNumeric()) {
                        // Reads the text from sender, which is txtProduto both for a key press and
                        // for the ButtonClick path above.
                        produto = Produto.RetornaBuscaProduto(((DevExpress.XtraEditors.ButtonEdit)sender).EditValue?.ToString());
                    }

                    if (produto is null) {
                        var pesquisa = new frmPesquisaProduto {
                            Origem = 1,
                            SoControlado = true,
                            _descricaoProduto = txtProduto.EditValue?.ToString()
                        };
                        pesquisa.ShowDialog();
                        // If Retorno is null, the lifted comparison gives false, so the handler
                        // returns. A CodProduto of 0 or less also returns. In both cases the typed
                        // text stays unchanged.
                        if (!(pesquisa.Retorno?.CodProduto > 0))
                            return;
                        // The product is fetched again by the code chosen in the dialog, passed as
                        // a string to the same lookup used for typed codes.
                        produto = Produto.RetornaBuscaProduto(pesquisa.Retorno.CodProduto.ToString());
                    }

                    if (produto != null) {
                        CarregarProduto(produto); return;
                    }
                    // Reached only when a code was chosen in the dialog but RetornaBuscaProduto
                    // returns null for it; the text box is then cleared.
                    Mbox.Show("Produto não encontrado.", MboxBtn.Ok, MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                    txtProduto.EditValue = null;
                }
                catch (Exception ex) {
                    Mbox.Show("Rotina txtPesquisaProduto_KeyPress - Descrição Erro " + ex.Message.ToUpper(), MboxBtn.Ok, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                }
            }
        }

        /// <summary>
        /// Stores the code for the stock card and shows the code padded with zeros to six digits,
        /// followed by the description and the barcode. For example, code 42 shows as "000042 ...";
        /// codes with more than six digits are left as they are.
        /// </summary>
        private void CarregarProduto(Produto produto) {
            _codProduto = produto.CodProduto;
            txtProduto.EditValue = $"{produto.CodProduto.ToString().PadLeft(6, '0')} {produto.DescricaoProduto} {produto.CodBarra}";
        }

        /// <summary>
        /// Stock card report. It requires a product from the lookup and a start date no later than
        /// the end date, and each failed check ends the handler before the wait form opens.
        /// </summary>
        private void btnFichaEstoqueGerar_Click(object sender, EventArgs e) {
            if (_codProduto == 0) {
                Mbox.Show("E NECESSÁRIO CONSULTAR O PRODUTO PARA GERAR O RELATÓRIO", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
            if (dataInicial.EditValue.ToDateTime() > dataFinal.EditValue.ToDateTime()) {
                Mbox.Show("DATA INICIAL NÃO PODE SER MAIOR QUE A DATA FINAL", MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
            // The flag order is entries, prescriptions, other outputs. It must stay in step with
            // the order RelatorioFichaEstoque expects for its tiposMovSngpc argument.
            var tiposMovSngpc = new bool[3] { tsEntradas.IsOn, tsReceitas.IsOn, tsOutrasSaidas.IsOn };
            try {
                
                MostrarSplashScreen();
                var relatoriosDao = new RelatoriosDao();
                var dt = relatoriosDao.RelatorioFichaEstoque(Geral.NumeroLoja, dataInicial.EditValue.ToDateTime(), dataFinal.EditValue.ToDateTime(), _codProduto, tiposMovSngpc);
                var report = new FrmRelFichaEstoque(dt);
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
                VisualizarReport(report);
            }
            catch (Exception) {
                if (ssmConsultarRelatorios.IsSplashFormVisible)
                    ssmConsultarRelatorios.CloseWaitForm();
            }
            finally {
                txtProduto.Text = "";
                _codProduto = 0;
                dataInicial.EditValue = DateTime.Now;
                dataFinal.EditValue = DateTime.Now;
            }
        }

        /// <summary>
        /// Standard form disposal: releases the designer components when disposing, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
