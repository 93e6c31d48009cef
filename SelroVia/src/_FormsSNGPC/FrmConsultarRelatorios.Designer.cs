#region Inclusão de bibliotecas
using DevExpress.Printing.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using Janus.Windows.Common;
using DalviZa;
using ValdaNix;
using BraviMex;
using Microsoft.Win32;
using SelroVia._FormsUtil;
using System;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace SelroVia._FormsSNGPC {
    public partial class FrmConsultarRelatorios : XtraForm {
        /// <summary>
        /// Builds the six report tabs. Editors sit inside BeginInit/EndInit with layout suspended,
        /// so sizes apply once. The form opens on Balancete Trimestral.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmConsultarRelatorios));
            this.txtResponsavelTecnico = new DevExpress.XtraEditors.TextEdit();
            this.dtFinalMensal = new DevExpress.XtraEditors.DateEdit();
            this.dtInicialMensal = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ssmConsultarRelatorios = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(WaitForm1), true, true);
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem20 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem21 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.chkListaC1 = new DevExpress.XtraEditors.CheckEdit();
            this.btnFichaEstoqueGerar = new DevExpress.XtraEditors.SimpleButton();
            this.tsEntradas = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsOutrasSaidas = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsReceitas = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.dataFinal = new DevExpress.XtraEditors.DateEdit();
            this.dataInicial = new DevExpress.XtraEditors.DateEdit();
            this.btnGerarRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.tsEstoquezerado = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsEstoqueLote = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsControlado = new DevExpress.XtraEditors.ToggleSwitch();
            this.tsAntimicrobiano = new DevExpress.XtraEditors.ToggleSwitch();
            this.txtInicialBalanceteMensal = new DevExpress.XtraEditors.DateEdit();
            this.txtFinalBalanceteMensal = new DevExpress.XtraEditors.DateEdit();
            this.txtFarmaceutico = new DevExpress.XtraEditors.TextEdit();
            this.txtMesMensal = new DevExpress.XtraEditors.TextEdit();
            this.txtExercicioMensal = new DevExpress.XtraEditors.TextEdit();
            this.txtNumeroLicencaMensal = new DevExpress.XtraEditors.TextEdit();
            this.radioListasMensal = new DevExpress.XtraEditors.RadioGroup();
            this.btnConsultarBalanceteMensal = new DevExpress.XtraEditors.SimpleButton();
            this.txtInicialBalanceteTrimestral = new DevExpress.XtraEditors.DateEdit();
            this.txtFinalBalanceteTrimestral = new DevExpress.XtraEditors.DateEdit();
            this.txtExercicio = new DevExpress.XtraEditors.TextEdit();
            this.txtMes = new DevExpress.XtraEditors.TextEdit();
            this.chkListaA = new DevExpress.XtraEditors.CheckEdit();
            this.chkListaB2 = new DevExpress.XtraEditors.CheckEdit();
            this.chkListaC4 = new DevExpress.XtraEditors.CheckEdit();
            this.txtNumeroLicencaTrimestral = new DevExpress.XtraEditors.TextEdit();
            this.btnConsultarRelatorio = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultarErrosPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.txtInicialErrosPeriodo = new DevExpress.XtraEditors.DateEdit();
            this.txtFinalErrosPeriodo = new DevExpress.XtraEditors.DateEdit();
            this.dtInicialMovPeriodo = new DevExpress.XtraEditors.DateEdit();
            this.dtFinalMovPeriodo = new DevExpress.XtraEditors.DateEdit();
            this.btnConsultarMovPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtMesMensal1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.txtExercicioMensal1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem24 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem25 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem25 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem23 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem32 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem33 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem26 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleLabelItem2 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutControlItem34 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem35 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem27 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem36 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem28 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem37 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem38 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem29 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem39 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem30 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem43 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem31 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem42 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem40 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem41 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem15 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem44 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem12 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem16 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem22 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem17 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem19 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem23 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem27 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem28 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem29 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem30 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem31 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem18 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem24 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((ISupportInitialize)(this.txtResponsavelTecnico.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFinalMensal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtFinalMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtInicialMensal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtInicialMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem20)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem21)).BeginInit();
            ((ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.chkListaC1.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsEntradas.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsOutrasSaidas.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsReceitas.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtProduto.Properties)).BeginInit();
            ((ISupportInitialize)(this.dataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dataFinal.Properties)).BeginInit();
            ((ISupportInitialize)(this.dataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dataInicial.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsEstoquezerado.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsEstoqueLote.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsControlado.Properties)).BeginInit();
            ((ISupportInitialize)(this.tsAntimicrobiano.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialBalanceteMensal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialBalanceteMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalBalanceteMensal.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalBalanceteMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFarmaceutico.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMesMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtExercicioMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNumeroLicencaMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.radioListasMensal.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialBalanceteTrimestral.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialBalanceteTrimestral.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalBalanceteTrimestral.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalBalanceteTrimestral.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtExercicio.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtMes.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkListaA.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkListaB2.Properties)).BeginInit();
            ((ISupportInitialize)(this.chkListaC4.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtNumeroLicencaTrimestral.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialErrosPeriodo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtInicialErrosPeriodo.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalErrosPeriodo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.txtFinalErrosPeriodo.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtInicialMovPeriodo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtInicialMovPeriodo.Properties)).BeginInit();
            ((ISupportInitialize)(this.dtFinalMovPeriodo.Properties.CalendarTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.dtFinalMovPeriodo.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((ISupportInitialize)(this.txtMesMensal1)).BeginInit();
            ((ISupportInitialize)(this.txtExercicioMensal1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem25)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem23)).BeginInit();
            ((ISupportInitialize)(this.simpleLabelItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem26)).BeginInit();
            ((ISupportInitialize)(this.simpleLabelItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem27)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem28)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem29)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem30)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem31)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem15)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem12)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem22)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem17)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem19)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem18)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem24)).BeginInit();
            ((ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // txtResponsavelTecnico
            // 
            this.txtResponsavelTecnico.Location = new System.Drawing.Point(12, 68);
            this.txtResponsavelTecnico.Name = "txtResponsavelTecnico";
            this.txtResponsavelTecnico.Size = new System.Drawing.Size(813, 20);
            this.txtResponsavelTecnico.TabIndex = 8;
            // 
            // dtFinalMensal
            // 
            this.dtFinalMensal.EditValue = null;
            this.dtFinalMensal.Location = new System.Drawing.Point(214, 28);
            this.dtFinalMensal.Name = "dtFinalMensal";
            this.dtFinalMensal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFinalMensal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFinalMensal.Size = new System.Drawing.Size(173, 20);
            this.dtFinalMensal.TabIndex = 5;
            // 
            // dtInicialMensal
            // 
            this.dtInicialMensal.EditValue = null;
            this.dtInicialMensal.Location = new System.Drawing.Point(12, 28);
            this.dtInicialMensal.Name = "dtInicialMensal";
            this.dtInicialMensal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtInicialMensal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtInicialMensal.Size = new System.Drawing.Size(198, 20);
            this.dtInicialMensal.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem15,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "Root";
            this.layoutControlGroup2.Size = new System.Drawing.Size(837, 130);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.dtInicialMensal;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(207, 55);
            this.layoutControlItem11.Text = "Data Inicial";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(50, 20);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.txtResponsavelTecnico;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 55);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(837, 55);
            this.layoutControlItem15.Text = "Responsável Técnico / CRF";
            this.layoutControlItem15.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem15.TextSize = new System.Drawing.Size(50, 20);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(207, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(630, 55);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(837, 10);
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(837, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ssmConsultarRelatorios
            // 
            this.ssmConsultarRelatorios.ClosingDelay = 500;
            // 
            // dateEdit1
            // 
            this.dateEdit1.EditValue = null;
            this.dateEdit1.EnterMoveNextControl = true;
            this.dateEdit1.Location = new System.Drawing.Point(12, 535);
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit1.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEdit1.Size = new System.Drawing.Size(136, 20);
            this.dateEdit1.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.Location = new System.Drawing.Point(24, 126);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(136, 38);
            this.simpleButton1.TabIndex = 8;
            this.simpleButton1.Text = "Consultar Relatório";
            // 
            // dateEdit2
            // 
            this.dateEdit2.EditValue = null;
            this.dateEdit2.EnterMoveNextControl = true;
            this.dateEdit2.Location = new System.Drawing.Point(152, 535);
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit2.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dateEdit2.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dateEdit2.Size = new System.Drawing.Size(133, 20);
            this.dateEdit2.TabIndex = 1;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.dateEdit1;
            this.layoutControlItem10.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem10.CustomizationFormText = "Data Inicial";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 507);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(140, 40);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(140, 40);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(140, 40);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Data Inicial";
            this.layoutControlItem10.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(133, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dateEdit2;
            this.layoutControlItem12.CustomizationFormText = "Data Final";
            this.layoutControlItem12.Location = new System.Drawing.Point(140, 507);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(137, 40);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(137, 40);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(789, 40);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Data Final";
            this.layoutControlItem12.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem12.TextSize = new System.Drawing.Size(133, 13);
            // 
            // emptySpaceItem20
            // 
            this.emptySpaceItem20.AllowHotTrack = false;
            this.emptySpaceItem20.Location = new System.Drawing.Point(505, 169);
            this.emptySpaceItem20.Name = "emptySpaceItem20";
            this.emptySpaceItem20.Size = new System.Drawing.Size(281, 322);
            this.emptySpaceItem20.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem21
            // 
            this.emptySpaceItem21.AllowHotTrack = false;
            this.emptySpaceItem21.Location = new System.Drawing.Point(505, 0);
            this.emptySpaceItem21.Name = "emptySpaceItem21";
            this.emptySpaceItem21.Size = new System.Drawing.Size(281, 169);
            this.emptySpaceItem21.TextSize = new System.Drawing.Size(0, 0);
            // 
            // checkEdit6
            // 
            this.checkEdit6.Location = new System.Drawing.Point(36, 273);
            this.checkEdit6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "Filtrar Receitas Confirmadas";
            this.checkEdit6.Size = new System.Drawing.Size(184, 20);
            this.checkEdit6.StyleController = this.layoutControl1;
            this.checkEdit6.TabIndex = 17;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.chkListaC1);
            this.layoutControl1.Controls.Add(this.btnFichaEstoqueGerar);
            this.layoutControl1.Controls.Add(this.tsEntradas);
            this.layoutControl1.Controls.Add(this.tsOutrasSaidas);
            this.layoutControl1.Controls.Add(this.tsReceitas);
            this.layoutControl1.Controls.Add(this.txtProduto);
            this.layoutControl1.Controls.Add(this.dataFinal);
            this.layoutControl1.Controls.Add(this.dataInicial);
            this.layoutControl1.Controls.Add(this.btnGerarRelatorio);
            this.layoutControl1.Controls.Add(this.tsEstoquezerado);
            this.layoutControl1.Controls.Add(this.tsEstoqueLote);
            this.layoutControl1.Controls.Add(this.tsControlado);
            this.layoutControl1.Controls.Add(this.tsAntimicrobiano);
            this.layoutControl1.Controls.Add(this.txtInicialBalanceteMensal);
            this.layoutControl1.Controls.Add(this.txtFinalBalanceteMensal);
            this.layoutControl1.Controls.Add(this.txtFarmaceutico);
            this.layoutControl1.Controls.Add(this.txtMesMensal);
            this.layoutControl1.Controls.Add(this.txtExercicioMensal);
            this.layoutControl1.Controls.Add(this.txtNumeroLicencaMensal);
            this.layoutControl1.Controls.Add(this.radioListasMensal);
            this.layoutControl1.Controls.Add(this.btnConsultarBalanceteMensal);
            this.layoutControl1.Controls.Add(this.txtInicialBalanceteTrimestral);
            this.layoutControl1.Controls.Add(this.txtFinalBalanceteTrimestral);
            this.layoutControl1.Controls.Add(this.txtExercicio);
            this.layoutControl1.Controls.Add(this.txtMes);
            this.layoutControl1.Controls.Add(this.chkListaA);
            this.layoutControl1.Controls.Add(this.chkListaB2);
            this.layoutControl1.Controls.Add(this.chkListaC4);
            this.layoutControl1.Controls.Add(this.txtNumeroLicencaTrimestral);
            this.layoutControl1.Controls.Add(this.btnConsultarRelatorio);
            this.layoutControl1.Controls.Add(this.btnConsultarErrosPeriodo);
            this.layoutControl1.Controls.Add(this.txtInicialErrosPeriodo);
            this.layoutControl1.Controls.Add(this.txtFinalErrosPeriodo);
            this.layoutControl1.Controls.Add(this.dtInicialMovPeriodo);
            this.layoutControl1.Controls.Add(this.dtFinalMovPeriodo);
            this.layoutControl1.Controls.Add(this.btnConsultarMovPeriodo);
            this.layoutControl1.Controls.Add(this.checkEdit2);
            this.layoutControl1.Controls.Add(this.checkEdit3);
            this.layoutControl1.Controls.Add(this.checkEdit1);
            this.layoutControl1.Controls.Add(this.checkEdit4);
            this.layoutControl1.Controls.Add(this.checkEdit5);
            this.layoutControl1.Controls.Add(this.checkEdit6);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2384, 305, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1127, 686);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // chkListaC1
            // 
            this.chkListaC1.Location = new System.Drawing.Point(519, 152);
            this.chkListaC1.Name = "chkListaC1";
            this.chkListaC1.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.chkListaC1.Properties.Appearance.Options.UseFont = true;
            this.chkListaC1.Properties.Caption = "C1";
            this.chkListaC1.Size = new System.Drawing.Size(109, 20);
            this.chkListaC1.StyleController = this.layoutControl1;
            this.chkListaC1.TabIndex = 30;
            // 
            // btnFichaEstoqueGerar
            // 
            this.btnFichaEstoqueGerar.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFichaEstoqueGerar.Appearance.Options.UseFont = true;
            this.btnFichaEstoqueGerar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnFichaEstoqueGerar.ImageOptions.Image")));
            this.btnFichaEstoqueGerar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnFichaEstoqueGerar.Location = new System.Drawing.Point(24, 501);
            this.btnFichaEstoqueGerar.Margin = new System.Windows.Forms.Padding(2);
            this.btnFichaEstoqueGerar.Name = "btnFichaEstoqueGerar";
            this.btnFichaEstoqueGerar.Size = new System.Drawing.Size(382, 38);
            this.btnFichaEstoqueGerar.StyleController = this.layoutControl1;
            this.btnFichaEstoqueGerar.TabIndex = 29;
            this.btnFichaEstoqueGerar.Text = "Gerar Relatório";
            this.btnFichaEstoqueGerar.Click += new System.EventHandler(this.btnFichaEstoqueGerar_Click);
            // 
            // tsEntradas
            // 
            this.tsEntradas.AutoSizeInLayoutControl = true;
            this.tsEntradas.Location = new System.Drawing.Point(24, 338);
            this.tsEntradas.Margin = new System.Windows.Forms.Padding(2);
            this.tsEntradas.Name = "tsEntradas";
            this.tsEntradas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEntradas.Properties.Appearance.Options.UseFont = true;
            this.tsEntradas.Properties.Appearance.Options.UseTextOptions = true;
            this.tsEntradas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsEntradas.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsEntradas.Properties.OffText = "Somente Entradas";
            this.tsEntradas.Properties.OnText = "Somente Entradas";
            this.tsEntradas.Size = new System.Drawing.Size(382, 29);
            this.tsEntradas.StyleController = this.layoutControl1;
            this.tsEntradas.TabIndex = 28;
            // 
            // tsOutrasSaidas
            // 
            this.tsOutrasSaidas.AutoSizeInLayoutControl = true;
            this.tsOutrasSaidas.Location = new System.Drawing.Point(24, 404);
            this.tsOutrasSaidas.Margin = new System.Windows.Forms.Padding(2);
            this.tsOutrasSaidas.Name = "tsOutrasSaidas";
            this.tsOutrasSaidas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsOutrasSaidas.Properties.Appearance.Options.UseFont = true;
            this.tsOutrasSaidas.Properties.Appearance.Options.UseTextOptions = true;
            this.tsOutrasSaidas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsOutrasSaidas.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsOutrasSaidas.Properties.OffText = "Somente Outras Saidas";
            this.tsOutrasSaidas.Properties.OnText = "Somente Outras Saidas";
            this.tsOutrasSaidas.Size = new System.Drawing.Size(382, 29);
            this.tsOutrasSaidas.StyleController = this.layoutControl1;
            this.tsOutrasSaidas.TabIndex = 27;
            // 
            // tsReceitas
            // 
            this.tsReceitas.AutoSizeInLayoutControl = true;
            this.tsReceitas.Location = new System.Drawing.Point(24, 371);
            this.tsReceitas.Margin = new System.Windows.Forms.Padding(2);
            this.tsReceitas.Name = "tsReceitas";
            this.tsReceitas.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsReceitas.Properties.Appearance.Options.UseFont = true;
            this.tsReceitas.Properties.Appearance.Options.UseTextOptions = true;
            this.tsReceitas.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsReceitas.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsReceitas.Properties.OffText = "Somente Receitas";
            this.tsReceitas.Properties.OnText = "Somente Receitas";
            this.tsReceitas.Size = new System.Drawing.Size(382, 29);
            this.tsReceitas.StyleController = this.layoutControl1;
            this.tsReceitas.TabIndex = 26;
            // 
            // txtProduto
            //
            this.txtProduto.Location = new System.Drawing.Point(24, 115);
            this.txtProduto.Margin = new System.Windows.Forms.Padding(2);
            this.txtProduto.Name = "txtProduto";
            this.txtProduto.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.txtProduto.Size = new System.Drawing.Size(382, 22);
            this.txtProduto.StyleController = this.layoutControl1;
            this.txtProduto.TabIndex = 25;
            this.txtProduto.ButtonClick += new ButtonPressedEventHandler(this.txtProduto_ButtonClick);
            this.txtProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtProduto_KeyPress);
            // 
            // dataFinal
            // 
            this.dataFinal.EditValue = null;
            this.dataFinal.Location = new System.Drawing.Point(217, 70);
            this.dataFinal.Margin = new System.Windows.Forms.Padding(2);
            this.dataFinal.Name = "dataFinal";
            this.dataFinal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataFinal.Size = new System.Drawing.Size(189, 22);
            this.dataFinal.StyleController = this.layoutControl1;
            this.dataFinal.TabIndex = 24;
            // 
            // dataInicial
            // 
            this.dataInicial.EditValue = null;
            this.dataInicial.Location = new System.Drawing.Point(24, 70);
            this.dataInicial.Margin = new System.Windows.Forms.Padding(2);
            this.dataInicial.Name = "dataInicial";
            this.dataInicial.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dataInicial.Size = new System.Drawing.Size(189, 22);
            this.dataInicial.StyleController = this.layoutControl1;
            this.dataInicial.TabIndex = 23;
            // 
            // btnGerarRelatorio
            // 
            this.btnGerarRelatorio.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGerarRelatorio.Appearance.Options.UseFont = true;
            this.btnGerarRelatorio.Appearance.Options.UseTextOptions = true;
            this.btnGerarRelatorio.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.btnGerarRelatorio.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnGerarRelatorio.ImageOptions.Image")));
            this.btnGerarRelatorio.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnGerarRelatorio.Location = new System.Drawing.Point(24, 404);
            this.btnGerarRelatorio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnGerarRelatorio.Name = "btnGerarRelatorio";
            this.btnGerarRelatorio.Size = new System.Drawing.Size(537, 38);
            this.btnGerarRelatorio.StyleController = this.layoutControl1;
            this.btnGerarRelatorio.TabIndex = 22;
            this.btnGerarRelatorio.Text = "Gerar Relatório";
            this.btnGerarRelatorio.Click += new System.EventHandler(this.btnGerarRelatorio_Click);
            // 
            // tsEstoquezerado
            // 
            this.tsEstoquezerado.Location = new System.Drawing.Point(24, 270);
            this.tsEstoquezerado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsEstoquezerado.Name = "tsEstoquezerado";
            this.tsEstoquezerado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEstoquezerado.Properties.Appearance.Options.UseFont = true;
            this.tsEstoquezerado.Properties.Appearance.Options.UseTextOptions = true;
            this.tsEstoquezerado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsEstoquezerado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsEstoquezerado.Properties.OffText = "Imprimir Estoque Zerado";
            this.tsEstoquezerado.Properties.OnText = "Imprimir Estoque Zerado";
            this.tsEstoquezerado.Size = new System.Drawing.Size(537, 29);
            this.tsEstoquezerado.StyleController = this.layoutControl1;
            this.tsEstoquezerado.TabIndex = 21;
            // 
            // tsEstoqueLote
            // 
            this.tsEstoqueLote.Location = new System.Drawing.Point(24, 237);
            this.tsEstoqueLote.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsEstoqueLote.Name = "tsEstoqueLote";
            this.tsEstoqueLote.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsEstoqueLote.Properties.Appearance.Options.UseFont = true;
            this.tsEstoqueLote.Properties.Appearance.Options.UseTextOptions = true;
            this.tsEstoqueLote.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsEstoqueLote.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsEstoqueLote.Properties.OffText = "Imprimir Estoque por Lote";
            this.tsEstoqueLote.Properties.OnText = "Imprimir Estoque por Lote";
            this.tsEstoqueLote.Size = new System.Drawing.Size(537, 29);
            this.tsEstoqueLote.StyleController = this.layoutControl1;
            this.tsEstoqueLote.TabIndex = 20;
            // 
            // tsControlado
            // 
            this.tsControlado.Location = new System.Drawing.Point(24, 111);
            this.tsControlado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsControlado.Name = "tsControlado";
            this.tsControlado.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsControlado.Properties.Appearance.Options.UseFont = true;
            this.tsControlado.Properties.Appearance.Options.UseTextOptions = true;
            this.tsControlado.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsControlado.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsControlado.Properties.OffText = "Somente Controlado";
            this.tsControlado.Properties.OnText = "Somente Controlado";
            this.tsControlado.Size = new System.Drawing.Size(537, 29);
            this.tsControlado.StyleController = this.layoutControl1;
            this.tsControlado.TabIndex = 19;
            this.tsControlado.Toggled += new System.EventHandler(this.tsControlado_Toggled);
            // 
            // tsAntimicrobiano
            // 
            this.tsAntimicrobiano.Location = new System.Drawing.Point(24, 78);
            this.tsAntimicrobiano.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tsAntimicrobiano.Name = "tsAntimicrobiano";
            this.tsAntimicrobiano.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsAntimicrobiano.Properties.Appearance.Options.UseFont = true;
            this.tsAntimicrobiano.Properties.Appearance.Options.UseTextOptions = true;
            this.tsAntimicrobiano.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tsAntimicrobiano.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.tsAntimicrobiano.Properties.OffText = "Somente Antimicrobiano";
            this.tsAntimicrobiano.Properties.OnText = "Somente Antimicrobiano";
            this.tsAntimicrobiano.Size = new System.Drawing.Size(537, 29);
            this.tsAntimicrobiano.StyleController = this.layoutControl1;
            this.tsAntimicrobiano.TabIndex = 18;
            this.tsAntimicrobiano.Toggled += new System.EventHandler(this.tsAntimicrobiano_Toggled);
            // 
            // txtInicialBalanceteMensal
            // 
            this.txtInicialBalanceteMensal.EditValue = null;
            this.txtInicialBalanceteMensal.EnterMoveNextControl = true;
            this.txtInicialBalanceteMensal.Location = new System.Drawing.Point(24, 70);
            this.txtInicialBalanceteMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInicialBalanceteMensal.Name = "txtInicialBalanceteMensal";
            this.txtInicialBalanceteMensal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialBalanceteMensal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialBalanceteMensal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtInicialBalanceteMensal.Size = new System.Drawing.Size(241, 22);
            this.txtInicialBalanceteMensal.StyleController = this.layoutControl1;
            this.txtInicialBalanceteMensal.TabIndex = 0;
            // 
            // txtFinalBalanceteMensal
            // 
            this.txtFinalBalanceteMensal.EditValue = null;
            this.txtFinalBalanceteMensal.EnterMoveNextControl = true;
            this.txtFinalBalanceteMensal.Location = new System.Drawing.Point(269, 70);
            this.txtFinalBalanceteMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFinalBalanceteMensal.Name = "txtFinalBalanceteMensal";
            this.txtFinalBalanceteMensal.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalBalanceteMensal.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalBalanceteMensal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFinalBalanceteMensal.Size = new System.Drawing.Size(241, 22);
            this.txtFinalBalanceteMensal.StyleController = this.layoutControl1;
            this.txtFinalBalanceteMensal.TabIndex = 1;
            // 
            // txtFarmaceutico
            // 
            this.txtFarmaceutico.EnterMoveNextControl = true;
            this.txtFarmaceutico.Location = new System.Drawing.Point(24, 168);
            this.txtFarmaceutico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFarmaceutico.Name = "txtFarmaceutico";
            this.txtFarmaceutico.Size = new System.Drawing.Size(731, 22);
            this.txtFarmaceutico.StyleController = this.layoutControl1;
            this.txtFarmaceutico.TabIndex = 6;
            // 
            // txtMesMensal
            // 
            this.txtMesMensal.EnterMoveNextControl = true;
            this.txtMesMensal.Location = new System.Drawing.Point(24, 119);
            this.txtMesMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMesMensal.Name = "txtMesMensal";
            this.txtMesMensal.Size = new System.Drawing.Size(241, 22);
            this.txtMesMensal.StyleController = this.layoutControl1;
            this.txtMesMensal.TabIndex = 2;
            // 
            // txtExercicioMensal
            // 
            this.txtExercicioMensal.EnterMoveNextControl = true;
            this.txtExercicioMensal.Location = new System.Drawing.Point(514, 119);
            this.txtExercicioMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExercicioMensal.Name = "txtExercicioMensal";
            this.txtExercicioMensal.Size = new System.Drawing.Size(241, 22);
            this.txtExercicioMensal.StyleController = this.layoutControl1;
            this.txtExercicioMensal.TabIndex = 4;
            // 
            // txtNumeroLicencaMensal
            // 
            this.txtNumeroLicencaMensal.EnterMoveNextControl = true;
            this.txtNumeroLicencaMensal.Location = new System.Drawing.Point(269, 119);
            this.txtNumeroLicencaMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumeroLicencaMensal.Name = "txtNumeroLicencaMensal";
            this.txtNumeroLicencaMensal.Size = new System.Drawing.Size(241, 22);
            this.txtNumeroLicencaMensal.StyleController = this.layoutControl1;
            this.txtNumeroLicencaMensal.TabIndex = 3;
            // 
            // radioListasMensal
            // 
            this.radioListasMensal.Location = new System.Drawing.Point(759, 119);
            this.radioListasMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioListasMensal.Name = "radioListasMensal";
            this.radioListasMensal.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioListasMensal.Properties.Appearance.Options.UseFont = true;
            this.radioListasMensal.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.radioListasMensal.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "A (A1,A2,A3)"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "B2"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "C1")});
            this.radioListasMensal.Size = new System.Drawing.Size(343, 26);
            this.radioListasMensal.StyleController = this.layoutControl1;
            this.radioListasMensal.TabIndex = 5;
            // 
            // btnConsultarBalanceteMensal
            // 
            this.btnConsultarBalanceteMensal.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarBalanceteMensal.Appearance.Options.UseFont = true;
            this.btnConsultarBalanceteMensal.Location = new System.Drawing.Point(24, 198);
            this.btnConsultarBalanceteMensal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConsultarBalanceteMensal.Name = "btnConsultarBalanceteMensal";
            this.btnConsultarBalanceteMensal.Size = new System.Drawing.Size(241, 48);
            this.btnConsultarBalanceteMensal.StyleController = this.layoutControl1;
            this.btnConsultarBalanceteMensal.TabIndex = 7;
            this.btnConsultarBalanceteMensal.Text = "Consultar Balancete Mensal";
            this.btnConsultarBalanceteMensal.Click += new System.EventHandler(this.btnConsultarBalanceteMensal_Click);
            // 
            // txtInicialBalanceteTrimestral
            // 
            this.txtInicialBalanceteTrimestral.EditValue = null;
            this.txtInicialBalanceteTrimestral.EnterMoveNextControl = true;
            this.txtInicialBalanceteTrimestral.Location = new System.Drawing.Point(24, 70);
            this.txtInicialBalanceteTrimestral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInicialBalanceteTrimestral.Name = "txtInicialBalanceteTrimestral";
            this.txtInicialBalanceteTrimestral.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialBalanceteTrimestral.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialBalanceteTrimestral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtInicialBalanceteTrimestral.Size = new System.Drawing.Size(159, 22);
            this.txtInicialBalanceteTrimestral.StyleController = this.layoutControl1;
            this.txtInicialBalanceteTrimestral.TabIndex = 0;
            // 
            // txtFinalBalanceteTrimestral
            // 
            this.txtFinalBalanceteTrimestral.EditValue = null;
            this.txtFinalBalanceteTrimestral.EnterMoveNextControl = true;
            this.txtFinalBalanceteTrimestral.Location = new System.Drawing.Point(187, 70);
            this.txtFinalBalanceteTrimestral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFinalBalanceteTrimestral.Name = "txtFinalBalanceteTrimestral";
            this.txtFinalBalanceteTrimestral.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalBalanceteTrimestral.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalBalanceteTrimestral.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFinalBalanceteTrimestral.Size = new System.Drawing.Size(156, 22);
            this.txtFinalBalanceteTrimestral.StyleController = this.layoutControl1;
            this.txtFinalBalanceteTrimestral.TabIndex = 1;
            // 
            // txtExercicio
            // 
            this.txtExercicio.EnterMoveNextControl = true;
            this.txtExercicio.Location = new System.Drawing.Point(187, 119);
            this.txtExercicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtExercicio.Name = "txtExercicio";
            this.txtExercicio.Size = new System.Drawing.Size(156, 22);
            this.txtExercicio.StyleController = this.layoutControl1;
            this.txtExercicio.TabIndex = 3;
            // 
            // txtMes
            // 
            this.txtMes.EnterMoveNextControl = true;
            this.txtMes.Location = new System.Drawing.Point(347, 119);
            this.txtMes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMes.Name = "txtMes";
            this.txtMes.Size = new System.Drawing.Size(156, 22);
            this.txtMes.StyleController = this.layoutControl1;
            this.txtMes.TabIndex = 4;
            // 
            // chkListaA
            // 
            this.chkListaA.Location = new System.Drawing.Point(519, 96);
            this.chkListaA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListaA.Name = "chkListaA";
            this.chkListaA.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkListaA.Properties.Appearance.Options.UseFont = true;
            this.chkListaA.Properties.Caption = "A (A1, A2, A3)";
            this.chkListaA.Size = new System.Drawing.Size(109, 20);
            this.chkListaA.StyleController = this.layoutControl1;
            this.chkListaA.TabIndex = 5;
            // 
            // chkListaB2
            // 
            this.chkListaB2.Location = new System.Drawing.Point(519, 124);
            this.chkListaB2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListaB2.Name = "chkListaB2";
            this.chkListaB2.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkListaB2.Properties.Appearance.Options.UseFont = true;
            this.chkListaB2.Properties.Caption = "B2";
            this.chkListaB2.Size = new System.Drawing.Size(109, 20);
            this.chkListaB2.StyleController = this.layoutControl1;
            this.chkListaB2.TabIndex = 6;
            // 
            // chkListaC4
            // 
            this.chkListaC4.Location = new System.Drawing.Point(519, 176);
            this.chkListaC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkListaC4.Name = "chkListaC4";
            this.chkListaC4.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkListaC4.Properties.Appearance.Options.UseFont = true;
            this.chkListaC4.Properties.Caption = "C4";
            this.chkListaC4.Size = new System.Drawing.Size(109, 20);
            this.chkListaC4.StyleController = this.layoutControl1;
            this.chkListaC4.TabIndex = 7;
            // 
            // txtNumeroLicencaTrimestral
            // 
            this.txtNumeroLicencaTrimestral.EnterMoveNextControl = true;
            this.txtNumeroLicencaTrimestral.Location = new System.Drawing.Point(24, 119);
            this.txtNumeroLicencaTrimestral.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtNumeroLicencaTrimestral.Name = "txtNumeroLicencaTrimestral";
            this.txtNumeroLicencaTrimestral.Size = new System.Drawing.Size(159, 22);
            this.txtNumeroLicencaTrimestral.StyleController = this.layoutControl1;
            this.txtNumeroLicencaTrimestral.TabIndex = 2;
            // 
            // btnConsultarRelatorio
            // 
            this.btnConsultarRelatorio.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarRelatorio.Appearance.Options.UseFont = true;
            this.btnConsultarRelatorio.Location = new System.Drawing.Point(24, 149);
            this.btnConsultarRelatorio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConsultarRelatorio.Name = "btnConsultarRelatorio";
            this.btnConsultarRelatorio.Size = new System.Drawing.Size(159, 48);
            this.btnConsultarRelatorio.StyleController = this.layoutControl1;
            this.btnConsultarRelatorio.TabIndex = 8;
            this.btnConsultarRelatorio.Text = "Consultar Relatório";
            this.btnConsultarRelatorio.Click += new System.EventHandler(this.btnConsultarRelatorio_Click);
            // 
            // btnConsultarErrosPeriodo
            // 
            this.btnConsultarErrosPeriodo.Appearance.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConsultarErrosPeriodo.Appearance.Options.UseFont = true;
            this.btnConsultarErrosPeriodo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConsultarErrosPeriodo.ImageOptions.SvgImage")));
            this.btnConsultarErrosPeriodo.Location = new System.Drawing.Point(24, 96);
            this.btnConsultarErrosPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConsultarErrosPeriodo.Name = "btnConsultarErrosPeriodo";
            this.btnConsultarErrosPeriodo.Size = new System.Drawing.Size(717, 46);
            this.btnConsultarErrosPeriodo.StyleController = this.layoutControl1;
            this.btnConsultarErrosPeriodo.TabIndex = 9;
            this.btnConsultarErrosPeriodo.Text = "Consultar";
            this.btnConsultarErrosPeriodo.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // txtInicialErrosPeriodo
            // 
            this.txtInicialErrosPeriodo.EditValue = null;
            this.txtInicialErrosPeriodo.EnterMoveNextControl = true;
            this.txtInicialErrosPeriodo.Location = new System.Drawing.Point(24, 70);
            this.txtInicialErrosPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtInicialErrosPeriodo.Name = "txtInicialErrosPeriodo";
            this.txtInicialErrosPeriodo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialErrosPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtInicialErrosPeriodo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtInicialErrosPeriodo.Size = new System.Drawing.Size(356, 22);
            this.txtInicialErrosPeriodo.StyleController = this.layoutControl1;
            this.txtInicialErrosPeriodo.TabIndex = 10;
            // 
            // txtFinalErrosPeriodo
            // 
            this.txtFinalErrosPeriodo.EditValue = null;
            this.txtFinalErrosPeriodo.EnterMoveNextControl = true;
            this.txtFinalErrosPeriodo.Location = new System.Drawing.Point(384, 70);
            this.txtFinalErrosPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtFinalErrosPeriodo.Name = "txtFinalErrosPeriodo";
            this.txtFinalErrosPeriodo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalErrosPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.txtFinalErrosPeriodo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtFinalErrosPeriodo.Size = new System.Drawing.Size(357, 22);
            this.txtFinalErrosPeriodo.StyleController = this.layoutControl1;
            this.txtFinalErrosPeriodo.TabIndex = 11;
            // 
            // dtInicialMovPeriodo
            // 
            this.dtInicialMovPeriodo.EditValue = null;
            this.dtInicialMovPeriodo.Location = new System.Drawing.Point(24, 70);
            this.dtInicialMovPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtInicialMovPeriodo.Name = "dtInicialMovPeriodo";
            this.dtInicialMovPeriodo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtInicialMovPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtInicialMovPeriodo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtInicialMovPeriodo.Size = new System.Drawing.Size(208, 22);
            this.dtInicialMovPeriodo.StyleController = this.layoutControl1;
            this.dtInicialMovPeriodo.TabIndex = 12;
            // 
            // dtFinalMovPeriodo
            // 
            this.dtFinalMovPeriodo.EditValue = null;
            this.dtFinalMovPeriodo.EnterMoveNextControl = true;
            this.dtFinalMovPeriodo.Location = new System.Drawing.Point(236, 70);
            this.dtFinalMovPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtFinalMovPeriodo.Name = "dtFinalMovPeriodo";
            this.dtFinalMovPeriodo.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFinalMovPeriodo.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.dtFinalMovPeriodo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dtFinalMovPeriodo.Size = new System.Drawing.Size(505, 22);
            this.dtFinalMovPeriodo.StyleController = this.layoutControl1;
            this.dtFinalMovPeriodo.TabIndex = 13;
            // 
            // btnConsultarMovPeriodo
            // 
            this.btnConsultarMovPeriodo.Location = new System.Drawing.Point(24, 309);
            this.btnConsultarMovPeriodo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConsultarMovPeriodo.Name = "btnConsultarMovPeriodo";
            this.btnConsultarMovPeriodo.Size = new System.Drawing.Size(717, 27);
            this.btnConsultarMovPeriodo.StyleController = this.layoutControl1;
            this.btnConsultarMovPeriodo.TabIndex = 14;
            this.btnConsultarMovPeriodo.Text = "Consultar";
            this.btnConsultarMovPeriodo.Click += new System.EventHandler(this.btnConsultarMovPeriodo_Click);
            // 
            // checkEdit2
            // 
            this.checkEdit2.Location = new System.Drawing.Point(36, 141);
            this.checkEdit2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "Compras";
            this.checkEdit2.Size = new System.Drawing.Size(184, 20);
            this.checkEdit2.StyleController = this.layoutControl1;
            this.checkEdit2.TabIndex = 5;
            // 
            // checkEdit3
            // 
            this.checkEdit3.Location = new System.Drawing.Point(36, 169);
            this.checkEdit3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "Receitas";
            this.checkEdit3.Size = new System.Drawing.Size(184, 20);
            this.checkEdit3.StyleController = this.layoutControl1;
            this.checkEdit3.TabIndex = 6;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(36, 197);
            this.checkEdit1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Saídas";
            this.checkEdit1.Size = new System.Drawing.Size(184, 20);
            this.checkEdit1.StyleController = this.layoutControl1;
            this.checkEdit1.TabIndex = 7;
            // 
            // checkEdit4
            // 
            this.checkEdit4.Location = new System.Drawing.Point(36, 225);
            this.checkEdit4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "Notas Saídas";
            this.checkEdit4.Size = new System.Drawing.Size(184, 20);
            this.checkEdit4.StyleController = this.layoutControl1;
            this.checkEdit4.TabIndex = 15;
            // 
            // checkEdit5
            // 
            this.checkEdit5.Location = new System.Drawing.Point(36, 249);
            this.checkEdit5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "Exibir Produtos";
            this.checkEdit5.Size = new System.Drawing.Size(184, 20);
            this.checkEdit5.StyleController = this.layoutControl1;
            this.checkEdit5.TabIndex = 16;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.tabbedControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1127, 686);
            this.Root.TextVisible = false;
            // 
            // tabbedControlGroup1
            // 
            this.tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
            this.tabbedControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.tabbedControlGroup1.Name = "tabbedControlGroup1";
            this.tabbedControlGroup1.SelectedTabPage = this.layoutControlGroup5;
            this.tabbedControlGroup1.Size = new System.Drawing.Size(1107, 666);
            this.tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup7,
            this.layoutControlGroup9,
            this.layoutControlGroup1,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6});
            this.tabbedControlGroup1.TextLocation = DevExpress.Utils.Locations.Default;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "BalanceteMensal";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem19,
            this.layoutControlItem21,
            this.layoutControlItem20,
            this.txtMesMensal1,
            this.txtExercicioMensal1,
            this.layoutControlItem24,
            this.emptySpaceItem7,
            this.emptySpaceItem1,
            this.layoutControlItem26,
            this.emptySpaceItem9,
            this.simpleSeparator1,
            this.layoutControlItem25,
            this.emptySpaceItem8});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup4.Text = "Balancete Mensal";
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem19.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem19.Control = this.txtInicialBalanceteMensal;
            this.layoutControlItem19.CustomizationFormText = "Data Inicial";
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(245, 49);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Text = "Data Inicial";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem21.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem21.Control = this.txtFarmaceutico;
            this.layoutControlItem21.CustomizationFormText = "Responsável Técnico / CRF";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(735, 49);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(735, 49);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(735, 49);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Text = "Responsável Técnico / CRF";
            this.layoutControlItem21.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem21.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem20.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem20.Control = this.txtFinalBalanceteMensal;
            this.layoutControlItem20.CustomizationFormText = "Data Final";
            this.layoutControlItem20.Location = new System.Drawing.Point(245, 0);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(245, 49);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Text = "Data Final";
            this.layoutControlItem20.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(189, 16);
            // 
            // txtMesMensal1
            // 
            this.txtMesMensal1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMesMensal1.AppearanceItemCaption.Options.UseFont = true;
            this.txtMesMensal1.Control = this.txtMesMensal;
            this.txtMesMensal1.CustomizationFormText = "Mês";
            this.txtMesMensal1.Location = new System.Drawing.Point(0, 49);
            this.txtMesMensal1.MaxSize = new System.Drawing.Size(245, 49);
            this.txtMesMensal1.MinSize = new System.Drawing.Size(245, 49);
            this.txtMesMensal1.Name = "txtMesMensal1";
            this.txtMesMensal1.Size = new System.Drawing.Size(245, 49);
            this.txtMesMensal1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.txtMesMensal1.Text = "Mês";
            this.txtMesMensal1.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtMesMensal1.TextSize = new System.Drawing.Size(189, 16);
            // 
            // txtExercicioMensal1
            // 
            this.txtExercicioMensal1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtExercicioMensal1.AppearanceItemCaption.Options.UseFont = true;
            this.txtExercicioMensal1.Control = this.txtExercicioMensal;
            this.txtExercicioMensal1.CustomizationFormText = "Exercício";
            this.txtExercicioMensal1.Location = new System.Drawing.Point(490, 49);
            this.txtExercicioMensal1.MaxSize = new System.Drawing.Size(245, 49);
            this.txtExercicioMensal1.MinSize = new System.Drawing.Size(245, 49);
            this.txtExercicioMensal1.Name = "txtExercicioMensal1";
            this.txtExercicioMensal1.Size = new System.Drawing.Size(245, 49);
            this.txtExercicioMensal1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.txtExercicioMensal1.Text = "Exercício";
            this.txtExercicioMensal1.TextLocation = DevExpress.Utils.Locations.Top;
            this.txtExercicioMensal1.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem24.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem24.Control = this.txtNumeroLicencaMensal;
            this.layoutControlItem24.CustomizationFormText = "Número Licença Funcionário";
            this.layoutControlItem24.Location = new System.Drawing.Point(245, 49);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(245, 49);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(245, 49);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Text = "Número Licença Funcionário";
            this.layoutControlItem24.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem24.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(490, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(590, 49);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 199);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(575, 346);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(575, 346);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1082, 415);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.btnConsultarBalanceteMensal;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 147);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(245, 52);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(245, 52);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(245, 52);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextVisible = false;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(245, 147);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(837, 52);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(1080, 0);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(2, 49);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem25.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem25.Control = this.radioListasMensal;
            this.layoutControlItem25.CustomizationFormText = "Listas";
            this.layoutControlItem25.Location = new System.Drawing.Point(735, 49);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(347, 49);
            this.layoutControlItem25.Text = "Listas";
            this.layoutControlItem25.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem25.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem25,
            this.emptySpaceItem23,
            this.simpleLabelItem1,
            this.layoutControlItem32,
            this.layoutControlItem33,
            this.emptySpaceItem26,
            this.simpleLabelItem2,
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.emptySpaceItem27,
            this.layoutControlItem36});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup7.Text = "Estoque Controlados";
            // 
            // emptySpaceItem25
            // 
            this.emptySpaceItem25.AllowHotTrack = false;
            this.emptySpaceItem25.Location = new System.Drawing.Point(0, 93);
            this.emptySpaceItem25.Name = "emptySpaceItem25";
            this.emptySpaceItem25.Size = new System.Drawing.Size(541, 66);
            this.emptySpaceItem25.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem23
            // 
            this.emptySpaceItem23.AllowHotTrack = false;
            this.emptySpaceItem23.Location = new System.Drawing.Point(541, 0);
            this.emptySpaceItem23.Name = "emptySpaceItem23";
            this.emptySpaceItem23.Size = new System.Drawing.Size(541, 614);
            this.emptySpaceItem23.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem1
            // 
            this.simpleLabelItem1.AllowHotTrack = false;
            this.simpleLabelItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem1.Location = new System.Drawing.Point(0, 0);
            this.simpleLabelItem1.Name = "simpleLabelItem1";
            this.simpleLabelItem1.Size = new System.Drawing.Size(541, 27);
            this.simpleLabelItem1.Text = "Classes Terapeutica";
            this.simpleLabelItem1.TextSize = new System.Drawing.Size(189, 23);
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.tsAntimicrobiano;
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 27);
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(541, 33);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextVisible = false;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.tsControlado;
            this.layoutControlItem33.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(541, 33);
            this.layoutControlItem33.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem33.TextVisible = false;
            // 
            // emptySpaceItem26
            // 
            this.emptySpaceItem26.AllowHotTrack = false;
            this.emptySpaceItem26.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem26.Name = "emptySpaceItem26";
            this.emptySpaceItem26.Size = new System.Drawing.Size(541, 101);
            this.emptySpaceItem26.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleLabelItem2
            // 
            this.simpleLabelItem2.AllowHotTrack = false;
            this.simpleLabelItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseFont = true;
            this.simpleLabelItem2.AppearanceItemCaption.Options.UseTextOptions = true;
            this.simpleLabelItem2.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.simpleLabelItem2.Location = new System.Drawing.Point(0, 159);
            this.simpleLabelItem2.Name = "simpleLabelItem2";
            this.simpleLabelItem2.Size = new System.Drawing.Size(541, 27);
            this.simpleLabelItem2.Text = "Estoque";
            this.simpleLabelItem2.TextSize = new System.Drawing.Size(189, 23);
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.tsEstoqueLote;
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 186);
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(541, 33);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextVisible = false;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.tsEstoquezerado;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 219);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(541, 33);
            this.layoutControlItem35.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem35.TextVisible = false;
            // 
            // emptySpaceItem27
            // 
            this.emptySpaceItem27.AllowHotTrack = false;
            this.emptySpaceItem27.Location = new System.Drawing.Point(0, 395);
            this.emptySpaceItem27.Name = "emptySpaceItem27";
            this.emptySpaceItem27.Size = new System.Drawing.Size(541, 219);
            this.emptySpaceItem27.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.btnGerarRelatorio;
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(541, 42);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextVisible = false;
            // 
            // layoutControlGroup9
            // 
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem28,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.emptySpaceItem29,
            this.layoutControlItem39,
            this.emptySpaceItem30,
            this.layoutControlItem43,
            this.emptySpaceItem31,
            this.layoutControlItem42,
            this.layoutControlItem40,
            this.layoutControlItem41});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup9.Text = "Ficha de Estoque";
            // 
            // emptySpaceItem28
            // 
            this.emptySpaceItem28.AllowHotTrack = false;
            this.emptySpaceItem28.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem28.Name = "emptySpaceItem28";
            this.emptySpaceItem28.Size = new System.Drawing.Size(386, 197);
            this.emptySpaceItem28.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem37.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem37.Control = this.dataInicial;
            this.layoutControlItem37.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(193, 45);
            this.layoutControlItem37.Text = "Data Inicial:";
            this.layoutControlItem37.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem37.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem38.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem38.Control = this.dataFinal;
            this.layoutControlItem38.Location = new System.Drawing.Point(193, 0);
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(193, 45);
            this.layoutControlItem38.Text = "Data Final:";
            this.layoutControlItem38.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem38.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem29
            // 
            this.emptySpaceItem29.AllowHotTrack = false;
            this.emptySpaceItem29.Location = new System.Drawing.Point(386, 0);
            this.emptySpaceItem29.Name = "emptySpaceItem29";
            this.emptySpaceItem29.Size = new System.Drawing.Size(696, 614);
            this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem39.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem39.Control = this.txtProduto;
            this.layoutControlItem39.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(386, 45);
            this.layoutControlItem39.Text = "Produto:";
            this.layoutControlItem39.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem39.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem30
            // 
            this.emptySpaceItem30.AllowHotTrack = false;
            this.emptySpaceItem30.Location = new System.Drawing.Point(0, 492);
            this.emptySpaceItem30.Name = "emptySpaceItem30";
            this.emptySpaceItem30.Size = new System.Drawing.Size(386, 122);
            this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.btnFichaEstoqueGerar;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 450);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(386, 42);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            // 
            // emptySpaceItem31
            // 
            this.emptySpaceItem31.AllowHotTrack = false;
            this.emptySpaceItem31.Location = new System.Drawing.Point(0, 386);
            this.emptySpaceItem31.Name = "emptySpaceItem31";
            this.emptySpaceItem31.Size = new System.Drawing.Size(386, 64);
            this.emptySpaceItem31.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.tsEntradas;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(386, 33);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.tsReceitas;
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 320);
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(386, 33);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextVisible = false;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.tsOutrasSaidas;
            this.layoutControlItem41.Location = new System.Drawing.Point(0, 353);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(386, 33);
            this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem41.TextVisible = false;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.emptySpaceItem13,
            this.emptySpaceItem14,
            this.layoutControlItem13,
            this.emptySpaceItem15});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup1.Text = "Erros Período";
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem14.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem14.Control = this.txtInicialErrosPeriodo;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(360, 45);
            this.layoutControlItem14.Text = "Data Inicial";
            this.layoutControlItem14.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem16.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem16.Control = this.txtFinalErrosPeriodo;
            this.layoutControlItem16.Location = new System.Drawing.Point(360, 0);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(361, 45);
            this.layoutControlItem16.Text = "Data Final";
            this.layoutControlItem16.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem16.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.AllowHotTrack = false;
            this.emptySpaceItem13.Location = new System.Drawing.Point(721, 0);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(361, 45);
            this.emptySpaceItem13.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.AllowHotTrack = false;
            this.emptySpaceItem14.Location = new System.Drawing.Point(721, 45);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(361, 569);
            this.emptySpaceItem14.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.btnConsultarErrosPeriodo;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 45);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(721, 50);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            // 
            // emptySpaceItem15
            // 
            this.emptySpaceItem15.AllowHotTrack = false;
            this.emptySpaceItem15.Location = new System.Drawing.Point(0, 95);
            this.emptySpaceItem15.Name = "emptySpaceItem15";
            this.emptySpaceItem15.Size = new System.Drawing.Size(721, 519);
            this.emptySpaceItem15.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "BalanceteTrimestral";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.emptySpaceItem10,
            this.emptySpaceItem4,
            this.layoutControlItem6,
            this.layoutControlItem9,
            this.emptySpaceItem3,
            this.emptySpaceItem11,
            this.emptySpaceItem12,
            this.layoutControlGroup3});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup5.Text = "Balancete Trimestral";
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.txtInicialBalanceteTrimestral;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.CustomizationFormText = "Data Inicial";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(163, 49);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(163, 49);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(163, 49);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Data Inicial";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.txtFinalBalanceteTrimestral;
            this.layoutControlItem2.CustomizationFormText = "Data Final";
            this.layoutControlItem2.Location = new System.Drawing.Point(163, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(160, 49);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(160, 49);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(160, 49);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Data Final";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.txtExercicio;
            this.layoutControlItem5.CustomizationFormText = "Exercício";
            this.layoutControlItem5.Location = new System.Drawing.Point(163, 49);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(160, 101);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(160, 101);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(160, 116);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Exercício";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.txtNumeroLicencaTrimestral;
            this.layoutControlItem4.CustomizationFormText = "Número da Licença";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 49);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(163, 49);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(163, 49);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(163, 49);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Número da Licença";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(483, 0);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(599, 10);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 165);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1082, 449);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Listas";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem44});
            this.layoutControlGroup3.Location = new System.Drawing.Point(483, 10);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(137, 155);
            this.layoutControlGroup3.Text = "Listas";
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkListaA;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(113, 28);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.chkListaB2;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(113, 28);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.chkListaC4;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(113, 28);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.chkListaC1;
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(0, 24);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(42, 24);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(113, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtMes;
            this.layoutControlItem6.CustomizationFormText = "Mês";
            this.layoutControlItem6.Location = new System.Drawing.Point(323, 49);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(160, 49);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(160, 49);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(160, 49);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Mês";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.btnConsultarRelatorio;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(163, 52);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(163, 52);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(163, 67);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(323, 98);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(160, 67);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(323, 0);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(160, 49);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem12
            // 
            this.emptySpaceItem12.AllowHotTrack = false;
            this.emptySpaceItem12.Location = new System.Drawing.Point(620, 10);
            this.emptySpaceItem12.Name = "emptySpaceItem12";
            this.emptySpaceItem12.Size = new System.Drawing.Size(462, 155);
            this.emptySpaceItem12.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "MovPeriodo";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.emptySpaceItem16,
            this.emptySpaceItem22,
            this.emptySpaceItem17,
            this.emptySpaceItem19,
            this.layoutControlItem22,
            this.layoutControlItem17,
            this.layoutControlGroup8,
            this.emptySpaceItem18});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1082, 614);
            this.layoutControlGroup6.Text = "Mov Período";
            this.layoutControlGroup6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.dtFinalMovPeriodo;
            this.layoutControlItem18.Location = new System.Drawing.Point(212, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(509, 258);
            this.layoutControlItem18.Text = "Data Final";
            this.layoutControlItem18.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem18.TextSize = new System.Drawing.Size(189, 16);
            // 
            // emptySpaceItem16
            // 
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(721, 0);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(361, 185);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem22
            // 
            this.emptySpaceItem22.AllowHotTrack = false;
            this.emptySpaceItem22.Location = new System.Drawing.Point(0, 289);
            this.emptySpaceItem22.Name = "emptySpaceItem22";
            this.emptySpaceItem22.Size = new System.Drawing.Size(721, 325);
            this.emptySpaceItem22.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem17
            // 
            this.emptySpaceItem17.AllowHotTrack = false;
            this.emptySpaceItem17.Location = new System.Drawing.Point(721, 369);
            this.emptySpaceItem17.Name = "emptySpaceItem17";
            this.emptySpaceItem17.Size = new System.Drawing.Size(361, 245);
            this.emptySpaceItem17.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem19
            // 
            this.emptySpaceItem19.AllowHotTrack = false;
            this.emptySpaceItem19.Location = new System.Drawing.Point(721, 185);
            this.emptySpaceItem19.Name = "emptySpaceItem19";
            this.emptySpaceItem19.Size = new System.Drawing.Size(361, 184);
            this.emptySpaceItem19.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.btnConsultarMovPeriodo;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 258);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(721, 31);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dtInicialMovPeriodo;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(212, 45);
            this.layoutControlItem17.Text = "Data Inicial";
            this.layoutControlItem17.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem17.TextSize = new System.Drawing.Size(189, 16);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.CustomizationFormText = "Listas";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem23,
            this.layoutControlItem27,
            this.layoutControlItem28,
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 55);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(212, 203);
            this.layoutControlGroup8.Text = "Filtros";
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit2;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(188, 28);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Text = "layoutControlItem3";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkEdit3;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 28);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(188, 28);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Text = "layoutControlItem7";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextVisible = false;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEdit1;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 56);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(113, 28);
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(188, 28);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Text = "layoutControlItem8";
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextVisible = false;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEdit4;
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 84);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextVisible = false;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.checkEdit5;
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEdit6;
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 132);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // emptySpaceItem18
            // 
            this.emptySpaceItem18.AllowHotTrack = false;
            this.emptySpaceItem18.Location = new System.Drawing.Point(0, 45);
            this.emptySpaceItem18.Name = "emptySpaceItem18";
            this.emptySpaceItem18.Size = new System.Drawing.Size(212, 10);
            this.emptySpaceItem18.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem24
            // 
            this.emptySpaceItem24.AllowHotTrack = false;
            this.emptySpaceItem24.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem24.Name = "emptySpaceItem24";
            this.emptySpaceItem24.Size = new System.Drawing.Size(355, 461);
            this.emptySpaceItem24.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.AllowHotTrack = false;
            this.emptySpaceItem8.Location = new System.Drawing.Point(735, 98);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(347, 49);
            this.emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmConsultarRelatorios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1127, 686);
            this.Controls.Add(this.layoutControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmConsultarRelatorios";
            this.Text = "Relatórios SNGPC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmConsultarRelatorios_Load);
            ((ISupportInitialize)(this.txtResponsavelTecnico.Properties)).EndInit();
            ((ISupportInitialize)(this.dtFinalMensal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFinalMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.dtInicialMensal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtInicialMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.dateEdit2.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem20)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem21)).EndInit();
            ((ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.chkListaC1.Properties)).EndInit();
            ((ISupportInitialize)(this.tsEntradas.Properties)).EndInit();
            ((ISupportInitialize)(this.tsOutrasSaidas.Properties)).EndInit();
            ((ISupportInitialize)(this.tsReceitas.Properties)).EndInit();
            ((ISupportInitialize)(this.txtProduto.Properties)).EndInit();
            ((ISupportInitialize)(this.dataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dataFinal.Properties)).EndInit();
            ((ISupportInitialize)(this.dataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dataInicial.Properties)).EndInit();
            ((ISupportInitialize)(this.tsEstoquezerado.Properties)).EndInit();
            ((ISupportInitialize)(this.tsEstoqueLote.Properties)).EndInit();
            ((ISupportInitialize)(this.tsControlado.Properties)).EndInit();
            ((ISupportInitialize)(this.tsAntimicrobiano.Properties)).EndInit();
            ((ISupportInitialize)(this.txtInicialBalanceteMensal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtInicialBalanceteMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFinalBalanceteMensal.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtFinalBalanceteMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFarmaceutico.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMesMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtExercicioMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNumeroLicencaMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.radioListasMensal.Properties)).EndInit();
            ((ISupportInitialize)(this.txtInicialBalanceteTrimestral.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtInicialBalanceteTrimestral.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFinalBalanceteTrimestral.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtFinalBalanceteTrimestral.Properties)).EndInit();
            ((ISupportInitialize)(this.txtExercicio.Properties)).EndInit();
            ((ISupportInitialize)(this.txtMes.Properties)).EndInit();
            ((ISupportInitialize)(this.chkListaA.Properties)).EndInit();
            ((ISupportInitialize)(this.chkListaB2.Properties)).EndInit();
            ((ISupportInitialize)(this.chkListaC4.Properties)).EndInit();
            ((ISupportInitialize)(this.txtNumeroLicencaTrimestral.Properties)).EndInit();
            ((ISupportInitialize)(this.txtInicialErrosPeriodo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtInicialErrosPeriodo.Properties)).EndInit();
            ((ISupportInitialize)(this.txtFinalErrosPeriodo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.txtFinalErrosPeriodo.Properties)).EndInit();
            ((ISupportInitialize)(this.dtInicialMovPeriodo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtInicialMovPeriodo.Properties)).EndInit();
            ((ISupportInitialize)(this.dtFinalMovPeriodo.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(this.dtFinalMovPeriodo.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.tabbedControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((ISupportInitialize)(this.txtMesMensal1)).EndInit();
            ((ISupportInitialize)(this.txtExercicioMensal1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem25)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem23)).EndInit();
            ((ISupportInitialize)(this.simpleLabelItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem26)).EndInit();
            ((ISupportInitialize)(this.simpleLabelItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem27)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem28)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem29)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem30)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem31)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem15)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem12)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem16)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem22)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem17)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem19)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem18)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem24)).EndInit();
            ((ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
