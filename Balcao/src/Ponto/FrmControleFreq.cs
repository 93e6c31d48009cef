/*
 * Lets a user review and correct daily time-clock rows for employees, mark days as checked, list
 * alerts, and print a monthly timesheet that also rewrites the month's hours bank. On load the
 * form fills its lookups, and every filter later reads the selected employee, the company, the
 * Cadastro/Trabalhando choice and the date pickers. Gerar loads the day rows through ControlePonto
 * and then adds each employee's accumulated balance. A double click copies one row into the edit
 * panel and keeps it in grpManPonto.Tag until it is saved or closed. Printing refuses to run while
 * unchecked days exist; otherwise it deletes and reinserts the bank rows before showing the
 * report.
 */
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using Janus.Windows.GridEX;
using SelroVia;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DialogResult = System.Windows.Forms.DialogResult;

namespace Balcao.Ponto
{
    public class FrmControleFreq : DevExpress.XtraEditors.XtraForm
    {
        private PanelEx panelEx1;
        private DevExpress.XtraEditors.LookUpEdit cmbFuncionario;
        private ButtonX btnGerar;
        /// <summary>
        /// While this picker is visible, every filter uses a date range; when it is hidden, they
        /// use the start date alone.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit DtDataFim;
        public System.Windows.Forms.Label lblate;
        public System.Windows.Forms.Label label41;
        public DevExpress.XtraEditors.DateEdit dtDataIni;
        private System.Windows.Forms.Label label2;
        private PanelEx panelEx2;
        private GridEX grdCompras;
        /// <summary>
        /// The Tag starts as the designer string "NO" and is replaced by the company list in
        /// CarregarCombos.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbEmpresa;
        private System.Windows.Forms.Label lblEmpresa;
        /// <summary>
        /// Its Tag holds the ControlePonto row being edited, or null when no row is open.
        /// </summary>
        private System.Windows.Forms.GroupBox grpManPonto;
        private ButtonX btnConfSelP;
        private PanelEx pnAdm;
        private ButtonX btnDesSel;
        private ButtonX btnConfSel;
        private PanelEx panelEx4;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.DateEdit dtDataMan;
        /// <summary>
        /// The selected index is stored as MtvFalta, so the position of an entry in the list is its
        /// code.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit cmbMotivo;
        private System.Windows.Forms.Label label3;
        private PanelEx panelEx5;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit txtDiasEvento;
        private PanelEx panelEx6;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds the start date and day count for reasons that span several days; save reads them
        /// only while this panel is visible.
        /// </summary>
        private System.Windows.Forms.Panel pnAtestado;
        public DevExpress.XtraEditors.DateEdit dtIniEvento;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label SkinLabel39;
        private DevExpress.XtraEditors.MemoEdit txtObs;
        private ButtonX btnFechaParc;
        private ButtonX btnDuvMtv;
        private DevExpress.XtraEditors.LookUpEdit cmbTpJust;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel pnFalta;
        private System.Windows.Forms.CheckBox chkFaltas;
        private System.Windows.Forms.Label lblNomeFunc;
        public DevExpress.XtraEditors.TextEdit txtHoraSai;
        public DevExpress.XtraEditors.TextEdit txtRetAlm;
        public DevExpress.XtraEditors.TextEdit txtSaidaAlm;
        public DevExpress.XtraEditors.TextEdit txtHoraEnt;
        private System.Windows.Forms.Panel pnManPonto;
        private DevComponents.DotNetBar.LabelX labelX1;
        /// <summary>
        /// Read once in Load to show or hide pnAdm, so it must be set before the form is shown.
        /// </summary>
        public string Tipo { get; set; }
        private ButtonX btnAlertas;
        private System.Windows.Forms.GroupBox gpAlerta;
        private GridEX dgAlerta;
        private PanelEx panelEx3;
        private ButtonX buttonX1;
        private ButtonX buttonX2;
        private System.Windows.Forms.RadioButton rbTab;
        /// <summary>
        /// Checked means the filters use Funcionario.CodEmpresa; when Trabalhando is checked they
        /// use Funcionario.Local instead.
        /// </summary>
        private System.Windows.Forms.RadioButton rbCad;
        private System.Windows.Forms.Label lblEmpMan;
        private System.Windows.Forms.Label label13;
        /// <summary>
        /// Designer container released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls must exist before Geral.AbrirForm receives the form.
        /// </summary>
        public FrmControleFreq()
        {
            InitializeComponent();

            
            Geral.AbrirForm(this);
        }
        /// <summary>
        /// CarregarCombos has to run first, because the company preselection below reads the data
        /// source it sets.
        /// </summary>
        private void FrmControleFreq_Load(object sender, System.EventArgs e)
        {
            CarregarCombos();

            // Both dates start at today, so a first Gerar lists only today's rows.
            dtDataIni.DateTime = DateTime.Now;
            DtDataFim.DateTime = DateTime.Now;
            // Preselects the current store's company; if it is absent the blank entry at index 0
            // stays selected.
            cmbEmpresa.ItemIndex = Math.Max(0, cmbEmpresa.Properties.DataSource.As<List<EmpresaNf>>().FindIndex(l => l.CodEmpresa == Geral.Loja));
            // The check and uncheck panel is shown only when Tipo is "A".
            pnAdm.Visible = Tipo == "A";
        }
        /// <summary>
        /// Fills the four lookups. The company and employee lists each get an entry with code 0 and
        /// an empty name, so the empty text the filters test for can be chosen again.
        /// </summary>
        private void CarregarCombos()
        {
            List<EmpresaNf> lstEmpresa = EmpresaNf.Buscar();
            // The tag keeps a reference to the full list, including the blank entry added next,
            // for the company name lookup on double click.
            cmbEmpresa.Tag = lstEmpresa;
            // The blank company has an empty NomeFant, so selecting it leaves cmbEmpresa.Text
            // empty and the company filter is skipped.
            lstEmpresa.Add(new EmpresaNf { CodEmpresa = 0, NomeFant = "" });
            var lstFunc = Funcionario.Buscar();
            // Only employees with status 0 are listed.
            lstFunc.RemoveAll(i => i.Status > 0);
            // The blank employee works the same way for the employee filter.
            lstFunc.Add(new Funcionario { CodFuncionario = 0, Nome = "" });

            // When NumeroLoja is zero or less, every company stays in the list.
            if (EvveTia.Classes.Geral.Geral.NumeroLoja > 0)
            {
                // With a store number set, only the blank entry, that store and company 3 remain
                // selectable.
                lstEmpresa.RemoveAll(i => !i.CodEmpresa.IN(0, EvveTia.Classes.Geral.Geral.NumeroLoja, 3));
            }

            // OrderBy puts code 0 first, so index 0 is the blank entry. ToList builds a new list,
            // so the Tag still refers to the unsorted one; that is harmless because it is searched
            // by code.
            cmbEmpresa.Properties.DataSource = lstEmpresa.OrderBy(i => i.CodEmpresa).ToList();
            cmbEmpresa.Properties.DisplayMember = "NomeFant";
            cmbEmpresa.ItemIndex = 0;

            // Ordering by name puts the empty name first, so index 0 here is also the blank
            // employee.
            cmbFuncionario.Properties.DataSource = lstFunc.OrderBy(i => i.Nome).ToList();
            cmbFuncionario.Properties.DisplayMember = "Nome";
            cmbFuncionario.ItemIndex = 0;

            // Positions 1 to 9 line up with the descriptions the print query gives for MtvFalta
            // codes 1 to 9; inserting or moving an entry would change what every stored code
            // means.
            cmbMotivo.Properties.DataSource =
                new List<string>
                {
                     ""
                    ,"FOLGA"
                    ,"Atestado"
                    ,"Falta Justificada"
                    ,"Falta Injustificada"
                    ,"Falta Abonada"
                    ,"Afastamento"
                    ,"Liçença"
                    ,"Férias"
                    ,"FOLGA - BANCO DE HORAS"
                };
            // Index 0 is the empty reason, which the grid and save treat as no absence.
            cmbMotivo.ItemIndex = 0;

            // The chosen text, not its index, is what ends up in JustFalta.
            cmbTpJust.Properties.DataSource = new List<string>
            {
                ""
                ,"Morte Parente"
                ,"Casamento"
                ,"Nascimento de filho"
                ,"Doação voluntária de sangue devidamente comprovada"
                ,"Alistamento como eleitor "
                ,"Serviço Militar"
            };
            // Index 0 is the empty justification.
            cmbTpJust.ItemIndex = 0;

            // Lets pending window messages from the index changes above run before Load continues.
            System.Windows.Forms.Application.DoEvents();
            
        }
        /// <summary>
        /// Opens the help dialog modally; nothing is read back from it.
        /// </summary>
        private void btnDuvMtv_Click(object sender, EventArgs e)
        {
            var Frm = new FrmDuvidaFalta();
            Frm.ShowDialog();
        }
        /// <summary>
        /// Only enables or disables the reason panel. The values inside stay as they were, but save
        /// ignores them while the box is unchecked.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            pnFalta.Enabled = chkFaltas.Checked;
        }
        /// <summary>
        /// Builds two filters from the same controls. The first has WHERE and the date clause for
        /// the day rows; the second has only the AND parts, with the end date passed separately.
        /// The two results are then merged into one list.
        /// </summary>
        private void btnGerar_Click(object sender, EventArgs e)
        {
            var where = new System.Text.StringBuilder();

            where.Append(" WHERE Data " + (DtDataFim.Visible
                     ? "BETWEEN '" + dtDataIni.DateTime.ToString("dd/MM/yyyy") + "' and '" + DtDataFim.DateTime.ToString("dd/MM/yyyy") + "' "
                     : " = '" + dtDataIni.DateTime.ToString("dd/MM/yyyy") + "' "));

            // The filter is added only when the combo shows a name, so the blank entry means all
            // employees.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) where.Append(" AND Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ");
            // The same company code is matched against the registered company or the work
            // location, depending on the radio button.
            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    where.Append(" AND Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ");
                }
                else
                {
                    where.Append(" AND Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ");
                }
            }
            
            // Day rows use the date range; the accumulated hours query below reuses the same
            // employee and company filters but only up to the end date.
            var Lst = ControlePonto.BuscarDia(where.ToString(), dtDataIni.DateTime, cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa);


            where = new System.Text.StringBuilder();

            // Must stay identical to the employee and company filters above, or the balances would
            // belong to a different set of employees than the rows listed.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) where.Append(" AND Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ");
            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    where.Append(" AND Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ");
                }
                else
                {
                    where.Append(" AND Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ");
                }
            }
            
            // The result is keyed by employee code, and its values convert to whole minutes below.
            var resHE = ControlePonto.BuscarHorasExtraAC(where.ToString(), DtDataFim.DateTime);
            // Holds the position of the matching row for each key in turn.
            var i = 0;
            int minuto = 0;
            foreach (var Cod in resHE.Keys)
            {
                // A positive value such as 135 renders below as "2:15".
                minuto = Convert.ToInt32(resHE[Cod]);

                // Employees with a balance but no row in the listed period are skipped.
                i = Lst.FindIndex(i2 => i2.CodFuncionario == Cod);

                if(i >= 0)
                {
                    // Minutes are shown as h:mm with the sign in front, so -90 becomes "-1:30"
                    // and -30 becomes "-0:30".
                    Lst[i].HorasAcum = (minuto < 0 ? "-" : "") + Math.Abs(minuto / 60) + ":" + (Convert.ToInt32(minuto % 60).ToString().Replace("-", "")).PadLeft(2, '0');
                }
                

            }

            // Binding makes the grid raise FormattingRow for each row, which fills the Horas text
            // and the colours.
            grdCompras.DataSource = Lst;
            
        }

        
        /// <summary>
        /// Copies the clicked row into the edit panel and keeps the row object itself in
        /// grpManPonto.Tag, so save changes that same object.
        /// </summary>
        private void grdCompras_RowDoubleClick(object sender, RowActionEventArgs e)
        {
            if (grdCompras.CurrentRow == null) return;

            // These are re-enabled first because an earlier double click on a checked row may have
            // disabled them.
            pnManPonto.Enabled = true;
            btnConfSelP.Enabled = true;


            var ctr = grdCompras.CurrentRow.DataRow.As<ControlePonto>();
            // btnConfSelP_Click reads this Tag, so a save always applies to the row opened last.
            grpManPonto.Tag = ctr;

            try
            {
                // Falls back to an empty name when the row's company is not in the filtered list.
                lblEmpMan.Text = ((List<EmpresaNf>)cmbEmpresa.Tag).Find(i => i.CodEmpresa == ctr.CodEmpresa).RazaoSocial;
            }
            catch
            {
                // Reached when Find returns no company and reading RazaoSocial throws.
                lblEmpMan.Text = "";
            }

            
            // The entry controls are filled from the stored row, so an untouched save writes the
            // same times back.
            lblNomeFunc.Text = ctr.Nome;
            txtHoraEnt.Text = ctr.Entrada.ToString();
            txtSaidaAlm.Text = ctr.SaidaAlm.ToString();
            txtRetAlm.Text = ctr.RetAlm.ToString();
            txtHoraSai.Text = ctr.Saida.ToString();
            // dtDataMan is disabled in the designer, so it shows the day without letting it be
            // changed.
            dtDataMan.DateTime = ctr.Data;
            // The motive index is set twice with DoEvents between; the motive change handler
            // resets the event panel, so the second assignment reapplies the value after the panel
            // has become visible.
            chkFaltas.Checked = ctr.MtvFalta > 0;
            if (chkFaltas.Checked)  pnFalta.Enabled = true;
            Application.DoEvents();
            cmbMotivo.ItemIndex = ctr.MtvFalta;
            // The text is set directly, so a stored justification that is not in the list is still
            // shown.
            cmbTpJust.Text = ctr.JustFalta;
            txtObs.Text = ctr.Obs;
            grpManPonto.Visible = true;
            Application.DoEvents();
            cmbMotivo.ItemIndex = ctr.MtvFalta;

            // Checked days (Conf = 1) open read-only, matching the green row rule on screen.
            if (ctr.Conf == 1)
            {
                pnManPonto.Enabled = false;
                btnConfSelP.Enabled = false;
            }
        }

        /// <summary>
        /// Writes the edit panel back into the row kept in the Tag, saves it, and may spread a
        /// multi-day event. It then hides the panel and resets the event inputs.
        /// </summary>
        private void btnConfSelP_Click(object sender, EventArgs e)
        {
            // A null Tag means no row is open, or the open row was already saved or closed.
            if (grpManPonto.Tag == null) return;

            var ctr = (ControlePonto) grpManPonto.Tag;

            // Each split below needs a colon, so an empty field would otherwise fail on index 1.
            if (string.IsNullOrEmpty(txtHoraEnt.Text)) txtHoraEnt.Text = "00:00";
            if (string.IsNullOrEmpty(txtSaidaAlm.Text)) txtSaidaAlm.Text = "00:00";
            if (string.IsNullOrEmpty(txtRetAlm.Text)) txtRetAlm.Text = "00:00";
            if (string.IsNullOrEmpty(txtHoraSai.Text)) txtHoraSai.Text = "00:00";

            // Blank times were set to 00:00 above so each field splits into an hour and a minute
            // part; 00:00 is what the print query shows as "-".
            ctr.Entrada = new TimeSpan(txtHoraEnt.Text.Split(':')[0].ToInt32(), txtHoraEnt.Text.Split(':')[1].ToInt32(), 0);
            // Only the first two parts of each split are read, so a seconds part such as in
            // "08:00:00" is dropped.
            ctr.SaidaAlm = new TimeSpan(txtSaidaAlm.Text.Split(':')[0].ToInt32(), txtSaidaAlm.Text.Split(':')[1].ToInt32(), 0);
            ctr.RetAlm = new TimeSpan(txtRetAlm.Text.Split(':')[0].ToInt32(), txtRetAlm.Text.Split(':')[1].ToInt32(), 0);
            ctr.Saida = new TimeSpan(txtHoraSai.Text.Split(':')[0].ToInt32(), txtHoraSai.Text.Split(':')[1].ToInt32(), 0);

            // The reason fields are read only while the absence box is checked.
            if (chkFaltas.Checked)
            {
                // The list position becomes the stored code; FormattingRow and the print query
                // read it back by the same position.
                ctr.MtvFalta = cmbMotivo.ItemIndex;
                ctr.JustFalta = cmbTpJust.Text;
                ctr.Obs = txtObs.Text;
            }
            else
            {
                // With the absence box unchecked the reason, justification and note are cleared,
                // so unchecking removes an earlier recorded absence.
                ctr.MtvFalta = 0;
                ctr.JustFalta = "";
                ctr.Obs = "";
            }

            // The tag is cleared before saving so a second click on save cannot write the same row
            // again.
            grpManPonto.Tag = null;
            // The row is saved before any spreading, so the event is always recorded on the edited
            // day.
            ControlePonto.AlterarHorario(ctr, Geral.Loja);

            // Only counts above one day spread the event over following days; a single day is
            // already covered by the save above. A blank or non-numeric day count spreads nothing.
            int dias;
            if (pnAtestado.Visible && int.TryParse(txtDiasEvento.Text, out dias) && dias > 1)
            {
                // Receives the start date chosen in the event panel, which can differ from the
                // edited row's own date.
                ControlePonto.LancarEventosPeriodo(dtIniEvento.DateTime, dias, ctr, Geral.Loja);
            }
            
            

            // The confirmation is shown only after both calls return.
            Mbox.Show("Alterações gravadas com sucesso!", MboxImg.Information);
            grpManPonto.Visible = false;
            // Resetting these means the next row opens with the event panel hidden and a day count
            // of 0.
            pnAtestado.Visible = false;
            cmbTpJust.Visible = false;
            dtIniEvento.DateTime = DateTime.Now;
            txtDiasEvento.Text = "0";

        }
        /// <summary>
        /// Closes the edit panel without saving. Clearing the Tag makes a later save do nothing
        /// until another row is opened.
        /// </summary>
        private void btnFechaParc_Click(object sender, EventArgs e)
        {
            grpManPonto.Tag = null;
            grpManPonto.Visible = false;
            dtIniEvento.DateTime = DateTime.Now;
            txtDiasEvento.Text = "0";
            pnAtestado.Visible = false;
        }

        /// <summary>
        /// Runs for each grid row as it is drawn. The style is rebuilt each time so a colour from
        /// an earlier format does not stay on the row.
        /// </summary>
        private void grdCompras_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.DataRow == null) return;

            var ctr = e.Row.DataRow.As<ControlePonto>();

            // A row that matches none of the conditions below keeps the plain new style.
            e.Row.RowStyle = new GridEXFormatStyle();

            // Same h:mm rendering as the accumulated hours column.
            e.Row.Cells["Horas"].Text = (Convert.ToInt32(ctr.Horas / 60)) + ":" + (Convert.ToInt32(ctr.Horas % 60).ToString().Replace("-", "")).PadLeft(2, '0');

            // Colour priority: checked green wins over overtime red, which wins over absence
            // yellow.
            if (ctr.Conf == 1)
            {
                e.Row.RowStyle.BackColor = Color.LimeGreen;
            }
            else if (ctr.Horas > ctr.Jornada)
            {
                e.Row.RowStyle.BackColor = Color.Red;
            }
            else if (ctr.MtvFalta > 0)
            {
                e.Row.RowStyle.BackColor = Color.Yellow;
            }

            // This runs apart from the colour chain, so a checked absence turns green and still
            // shows its reason text in Obs.
            if (ctr.MtvFalta > 0)
            {
                // MtvFalta indexes the motive list directly, so the list order in CarregarCombos
                // must match the stored codes, with index 0 meaning no motive.
                e.Row.Cells["Obs"].Text = ((List<string>)cmbMotivo.Properties.DataSource)[ctr.MtvFalta] + " " + ctr.Obs;
            }
        }

        /// <summary>
        /// Every change starts from a hidden event panel and a hidden justification list, so moving
        /// away from a multi-day reason hides the panel again. The typed day count stays, but save
        /// ignores it while the panel is hidden.
        /// </summary>
        private void cmbMotivo_EditValueChanged(object sender, EventArgs e)
        {
            dtIniEvento.DateTime = DateTime.Now;
            pnAtestado.Visible = false;
            cmbTpJust.Visible = false;
            // Indexes 2, 6, 7 and 8 open the start date and day count for multi-day events; index
            // 5 opens the justification type list.
            if (cmbMotivo.ItemIndex.IN(2,6,7,8))
            {
                dtIniEvento.DateTime = DateTime.Now;
                pnAtestado.Visible = true;
            }
            
            // Only one motive index shows the justification list; for every other reason it stays
            // hidden and its text is still saved as it stands.
            if (cmbMotivo.ItemIndex.IN(5))
            {
                cmbTpJust.Visible = true;
            }
        }

        /// <summary>
        /// Gathers the data objects of the checked rows and sends them in one call with the new
        /// Conf value. The grid is not reloaded here.
        /// </summary>
        private void AlterarConf(int Conf)
        {
            // Only checked grid rows are changed; with none checked nothing is sent.
            var rows = grdCompras.GetCheckedRows();

            var lst = new List<ControlePonto>();

            // GetCheckedRows returns rows whose checkbox is ticked, which is not the same as the
            // current row.
            foreach (var g in rows)
            {
                lst.Add(g.DataRow.As<ControlePonto>());
            }

            if (lst.Count > 0)
            {
                ControlePonto.AlterarConf(lst, Conf);
            }
        }
        /// <summary>
        /// Conf 1 marks the rows as checked; FormattingRow colours them green and a double click
        /// opens them read-only.
        /// </summary>
        private void btnConfSel_Click(object sender, EventArgs e)
        {
            AlterarConf(1);
        }

        /// <summary>
        /// Conf 0 makes the rows editable again.
        /// </summary>
        private void btnDesSel_Click(object sender, EventArgs e)
        {
            AlterarConf(0);
        }

        private void cmbFuncionario_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Hides the alert list; its data stays bound until the next Alertas click.
        /// </summary>
        private void buttonX1_Click(object sender, EventArgs e)
        {
            gpAlerta.Visible = false;
        }

        /// <summary>
        /// Alerts are requested for the start date only, whatever the end date says.
        /// </summary>
        private void btnAlertas_Click(object sender, EventArgs e)
        {
            // The last argument is 0 when filtering by registered company and 1 when filtering by
            // work location, matching the CodEmpresa and Local filters used elsewhere.
            var lstExigePonto = ControlePonto.BuscarAlertas(dtDataIni.DateTime, cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa, 0, rbCad.Checked ? 0 : 1);

            // Clearing the data source first makes the grid rebind even when it gets a list it
            // already showed.
            dgAlerta.DataSource = null;
            dgAlerta.DataSource = lstExigePonto;

            gpAlerta.Visible = true;
        }

        /// <summary>
        /// Runs four steps in order: count unchecked days, delete the month's bank rows, insert the
        /// recomputed bank, and show the report. Each step builds its filters from the same
        /// controls.
        /// </summary>
        private void buttonX2_Click(object sender, EventArgs e)
        {
            // coalesce(conf,0)=0 counts days with no Conf value together with unchecked ones.
            var Query = "select count(*) from historico..controleponto inner join DETNEW..Funcionario on Funcionario.CodFuncionario = controleponto.CodFuncionario where coalesce(conf,0)=0  ";

            // When the end date is shown the period is widened to the whole month of the start
            // date, from day 01 to the day before the next month's first day, so the end date
            // picked is ignored here. Example: start 15/03 gives 01/03 to 31/03.
            Query += " AND Data " + (!DtDataFim.Visible
                     ? " = '" + dtDataIni.DateTime.ToString("dd/MM/yyyy") + "' "
                    : "BETWEEN '" + dtDataIni.DateTime.ToString("01/MM/yyyy") + "' and '" + Convert.ToDateTime(dtDataIni.DateTime.ToString("01/MM/yyyy")).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") + "' ");

            // These filters are added after the date clause, so they narrow the count to the same
            // employees the report will cover.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) Query += " AND Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ";


            // The company filter follows the same radio button rule as the grid.
            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    Query += " AND Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
                else
                {
                    Query += " AND Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
            }

            // Prefixing "0" keeps the conversion working when the scalar comes back empty; any day
            // not yet checked stops printing before the bank is rewritten.
            var QtdPendencia = Convert.ToInt32("0" + DAL.ExecuteScalar(CommandSql.Select(Query)));

            // Leaving here means nothing is deleted or inserted.
            if (QtdPendencia > 0)
            {
                Mbox.Show("Existem datas que não foram conferidas pelo administrativo, solicite a conferência para continuar." , MboxImg.Warning);
                return;
            }


            // The printed query recomputes each day's balance as worked minutes minus expected
            // Jornada; reasons 3, 4 and 9 with no worked time count the full Jornada as negative,
            // while other nonzero reasons with no worked time count zero, so those days neither
            // add nor subtract.
            Query = "select Month(Data) as mes,YEAR(Data) as Ano,COALESCE((SELECT TOP 1 HorasExtra FROM Historico..BancoHorasPonto where CodFuncionario = resu.Codfuncionario and Mes = MONTH(Dateadd(month, -1, resu.Data)) and Ano = YEAR(Dateadd(month, -1, resu.Data))), 0) as HorasMesAnt, case when SaidaAlm = '00:00:00' then '-' else left(cast(SaidaAlm as varchar), 5) end as SaidaAlm , case when RetAlm = '00:00:00' then '-' else left(cast(RetAlm as varchar), 5) end as RetAlm,  case when Entrada = '00:00:00' then '-' else left(cast(Entrada as varchar), 5) end as Entrada,  case when Saida = '00:00:00' then '-' else left(cast(Saida as varchar), 5) end as Saida ,dia,Data,resu.CodEmpresa,CPF,Cargo,CodFuncionario,resu.Nome,DataAdm ,Horas,MtvFalta,Obs,Conf, Jornada ,case when MtvFalta IN(3, 4) or horasExtras <0 then '-' else '' end + Convert(char(5), DateAdd(minute,  case when horasExtras < 0 then horasExtras * -1 else horasExtras end, 0), 108) as horasExtrasMin ,horasExtras,CASE WHEN HorasExtras >0 THEN HorasExtras ELSE 0 END as AcumHorasExtra,CASE WHEN MtvFalta =9 THEN HorasExtras ELSE 0 END As HorasExtrasComp ,case when REPLACE(coalesce(DescMotivo, ''), ' ', '') = '' then '-' else DescMotivo end as DescMotivo, case when REPLACE(coalesce(JustFalta, ''), ' ', '') = '' then CASE WHEN LEN(OBS)>0 THEN OBS ELSE '-' END else JustFalta end as JustFalta,EmpresaNf.RazaoSocial ,EmpresaNf.Cnpj,EmpresaNf.Endereco,EmpresaNf.Bairro,Cidades.Nome as nomeCidade" +
                    " from" +
                    "( SELECT coalesce(SaidaAlm, '00:00:00') as SaidaAlm, coalesce(RetAlm, '00:00:00') as RetAlm, coalesce(Entrada, '00:00:00') as Entrada, coalesce(Saida, '00:00:00') as Saida, day(Data) as dia, Data, CodEmpresa, CPF, Cargo, CodFuncionario, Nome,DataAdm, COALESCE(Horas, 0) as Horas , MtvFalta,CASE WHEN MtvFalta =9 THEN 'BANCO DE HORAS' ELSE JustFalta END As JustFalta, Obs, Conf, Jornada ,case when  MtvFalta in (3, 4, 9) and COALESCE(Horas,0) = 0 then coalesce(Horas,0) -Jornada else case when COALESCE(MtvFalta,0) not in (0, 3, 4, 9) and COALESCE(Horas,0) = 0 then 0 else  coalesce(Horas, 0) - Jornada   end end as horasExtras, " +
                    "case when MtvFalta = 1 then 'FOLGA' when MtvFalta = 2 then 'Legal(Atestado)' when MtvFalta = 3 then 'Justificada' when MtvFalta = 4 then 'Injustificada' when MtvFalta = 5 then 'Abonada' when MtvFalta = 6 then 'Afastamento' when MtvFalta = 7 then 'Liçença' when MtvFalta = 8 then 'Ferias' when MtvFalta = 9 then 'FOLGA' else '' end as DescMotivo " +
                    "FROM" +
                    "(" +
                    "select ControlePonto.SaidaAlm, ControlePonto.RetAlm, ControlePonto.Entrada, ControlePonto.Saida " +
                    ", ControlePonto.Data, Funcionario.CodEmpresa, Funcionario.CPF, Funcionario.Cargo, Funcionario.CodFuncionario" +
                    ",DataAdm " +
                    ", Funcionario.Nome " +
                    ", datediff(MINUTE, entrada, saidaalm) + datediff(MINUTE, retalm, saida) as Horas, coalesce(MtvFalta, 0) as MtvFalta " +
                    ", coalesce(JustFalta, '')JustFalta, coalesce(ControlePonto.Obs, '')Obs, Conf" +
                    ", datediff(MINUTE, HoraEnt, HoraSai) - (Intervalo * 60) as Jornada " +
                    " from historico..controleponto " +
                    " inner join DETNEW..Funcionario on Funcionario.CodFuncionario = controleponto.CodFuncionario " +
                    " WHERE Data " +
                    (!DtDataFim.Visible
                        ? " = '" + dtDataIni.DateTime.ToString("dd/MM/yyyy") + "' "
                        : " BETWEEN '" + dtDataIni.DateTime.ToString("01/MM/yyyy") + "' and '" + Convert.ToDateTime(dtDataIni.DateTime.ToString("01/MM/yyyy")).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") + "' ");

            // These filters are added inside the innermost subquery, so they must be appended
            // before the closing parentheses added next.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) Query += " AND Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ";


            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    Query += " AND Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
                else
                {
                    Query += " AND Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
            }
    

            // The inner joins drop any row whose company has no EmpresaNf record or whose company
            // city has no Cidades record.
            Query += " ) as Res " +
                    " ) as resu "+
                     " inner join DETNEW..EmpresaNf on resu.CodEmpresa = EmpresaNf.CodEmpresa"+
                     " inner join DETNEW..Cidades on EmpresaNf.CodCidade = Cidades.CodMunicipio ";

            
            // The month's bank rows are deleted before reinsertion so printing the same month
            // twice does not create duplicate rows for an employee; the delete must run before the
            // insert below.
            var Queryi = "DELETE FROM Historico..BancoHorasPonto Where Mes = "+ dtDataIni.DateTime.Month + " AND Ano =" + dtDataIni.DateTime.Year + " AND CodFuncionario IN( SELECT CodFuncionario from DETNEW..Funcionario  ";
            // Only an employee filter can make the IN list a single employee; without any filter,
            // the whole month is deleted for every employee.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) Queryi = Queryi + " WHERE Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ";
            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    // The subquery has no WHERE of its own, so the first filter added opens it and
                    // any later one joins with AND.
                    Queryi = Queryi + (string.IsNullOrEmpty(cmbFuncionario.Text) ?  " WHERE " : " AND ") +
                                     " Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
                else
                {
                    Queryi = Queryi + (string.IsNullOrEmpty(cmbFuncionario.Text) ? " WHERE " : " AND ") +
                                     " Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
            }
            // Closes the IN subquery after any filters were added.
            Queryi += ")";
            // The delete goes through ExecuteNonQueryAll with the store number, and the insert
            // below uses the same call.
            DAL.ExecuteNonQueryAll(EvveTia.Classes.Geral.Geral.NumeroLoja,CommandSql.Select(Queryi));


            // Each employee's new bank is previous month's balance plus this month's positive day
            // balances minus the minutes taken off under reason 9, floored at zero. Example: 300
            // carried over, 120 positive, one reason 9 day of -480 gives 300 + 120 - 480 = -60,
            // stored as 0.
            Queryi = "insert into Historico..BancoHorasPonto(CodFuncionario,Mes,Ano,HorasExtra) "+
                    "SELECT CodFuncionario,Mes,Ano,case when ((HorasMesAnt + AcumHorasExtra) - HorasExtrasComp) <0 then 0 else ((HorasMesAnt + AcumHorasExtra) - HorasExtrasComp) end as HorasExtraAtu FROM" +
                    "(" +
                    " select CodFuncionario, Mes, Ano, SUM(horasExtras) as HorasExtras, SUM(CASE WHEN HorasExtras > 0 THEN HorasExtras ELSE 0 END) as AcumHorasExtra, SUM(CASE WHEN MtvFalta = 9 THEN HorasExtras *-1 ELSE 0 END) As HorasExtrasComp, MAX(HorasMesAnt) as HorasMesAnt " +
                    " from(" +
                    " select MtvFalta, CodFuncionario, Month(Data) as mes, YEAR(Data) as Ano, COALESCE((SELECT TOP 1 HorasExtra FROM Historico..BancoHorasPonto where CodFuncionario = Res.Codfuncionario and Mes = MONTH(Dateadd(month, -1, Res.Data)) and Ano = YEAR(Dateadd(month, -1, Res.Data))), 0) as HorasMesAnt, case when  MtvFalta in (3, 4, 9) and COALESCE(Horas,0) = 0 then coalesce(Horas,0) -Jornada else case when COALESCE(MtvFalta,0) not in (0,3,4,9) and COALESCE(Horas,0) = 0 then 0 else  coalesce(Horas, 0) - Jornada   end end as horasExtras" +
                    " FROM" +
                    "(" +
                    "    select ControlePonto.SaidaAlm, ControlePonto.RetAlm, ControlePonto.Entrada, ControlePonto.Saida" +
                    "    , ControlePonto.Data, Funcionario.CodEmpresa, Funcionario.CPF, Funcionario.Cargo, Funcionario.CodFuncionario" +
                    "    , Funcionario.Nome" +
                    "    , datediff(MINUTE, entrada, saidaalm) + datediff(MINUTE, retalm, saida) as Horas, coalesce(MtvFalta, 0) as MtvFalta" +
                    "    , coalesce(JustFalta, '')JustFalta, coalesce(ControlePonto.Obs, '')Obs, Conf," +
                    "    datediff(MINUTE, HoraEnt, HoraSai) - (Intervalo * 60) as Jornada " +
                    "     from historico..controleponto " +
                    "     inner join DETNEW..Funcionario on Funcionario.CodFuncionario = controleponto.CodFuncionario " +
                    "     WHERE Data " +
                    (!DtDataFim.Visible
                        ? " = '" + dtDataIni.DateTime.ToString("dd/MM/yyyy") + "' "
                        : " BETWEEN '" + dtDataIni.DateTime.ToString("01/MM/yyyy") + "' and '" + Convert.ToDateTime(dtDataIni.DateTime.ToString("01/MM/yyyy")).AddMonths(1).AddDays(-1).ToString("dd/MM/yyyy") + "' ");

            // As in the print query, these must come before the subquery is closed below.
            if (!string.IsNullOrEmpty(cmbFuncionario.Text)) Queryi += " AND Funcionario.CodFuncionario = " + cmbFuncionario.GetSelectedDataRow().As<Funcionario>().CodFuncionario + " ";
            if (!string.IsNullOrEmpty(cmbEmpresa.Text))
            {
                if (rbCad.Checked)
                {
                    Queryi += " AND Funcionario.CodEmpresa = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
                else
                {
                    Queryi += " AND Funcionario.Local = " + cmbEmpresa.GetSelectedDataRow().As<EmpresaNf>().CodEmpresa + " ";
                }
            }

            // Grouping by employee, month and year gives one bank row per employee for each month
            // in the rows. MAX works because every row of an employee in one month carries the
            // same previous balance.
            Queryi += ") as Res) As Res1 group by CodFuncionario,Mes,Ano )as Resu";
            

            // HorasMesAnt reads the previous month's row from the same table, so the previous
            // month must already have been printed for its balance to carry over; otherwise it
            // counts as 0.
            DAL.ExecuteNonQueryAll(EvveTia.Classes.Geral.Geral.NumeroLoja, CommandSql.Select(Queryi));

            // The report grid is cleared here and then filled below with the report definitions.
            var Frm = new frmViewReport
            {
                Text = "FOLHA DE PONTO",
                gridRelatorio = {DataSource =  null},
            };


            // ToUpper lets a report stored as "Folha de Ponto" in any letter case still match.
            Frm.gridRelatorio.DataSource = ReportView.ListaReportView().Where(l => l.NomeRelatorio.ToUpper() == "FOLHA DE PONTO").ToList();
            // The report data runs the print query after the bank rewrite. Its HorasMesAnt reads
            // the previous month, so the rows just inserted for this month do not change what is
            // shown.
            Frm.DgcConsulta.DataSource = DAL.GetDataTable(CommandSql.Select(Query));
             

            // Imprimir is called before the dialog opens.
            Frm.Imprimir(false); 

            Frm.ShowDialog();
            
        }

        /// <summary>
        /// Releases the designer components before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also sets the starting state the handlers rely on: rbCad checked,
        /// pnFalta disabled, the edit panel, the alert panel, the event panel and the justification
        /// list hidden. It wires the grid double click and formatting, the motive change and the
        /// absence checkbox handlers.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout grdCompras_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmControleFreq));
            Janus.Windows.GridEX.GridEXLayout dgAlerta_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            panelEx1 = new DevComponents.DotNetBar.PanelEx();
            rbTab = new System.Windows.Forms.RadioButton();
            rbCad = new System.Windows.Forms.RadioButton();
            cmbFuncionario = new DevExpress.XtraEditors.LookUpEdit();
            btnGerar = new DevComponents.DotNetBar.ButtonX();
            cmbEmpresa = new DevExpress.XtraEditors.LookUpEdit();
            lblEmpresa = new System.Windows.Forms.Label();
            DtDataFim = new DevExpress.XtraEditors.DateEdit();
            lblate = new System.Windows.Forms.Label();
            label41 = new System.Windows.Forms.Label();
            dtDataIni = new DevExpress.XtraEditors.DateEdit();
            label2 = new System.Windows.Forms.Label();
            panelEx2 = new DevComponents.DotNetBar.PanelEx();
            grdCompras = new Janus.Windows.GridEX.GridEX();
            grpManPonto = new System.Windows.Forms.GroupBox();
            btnConfSelP = new DevComponents.DotNetBar.ButtonX();
            pnManPonto = new System.Windows.Forms.Panel();
            lblEmpMan = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            txtHoraSai = new DevExpress.XtraEditors.TextEdit();
            txtRetAlm = new DevExpress.XtraEditors.TextEdit();
            txtSaidaAlm = new DevExpress.XtraEditors.TextEdit();
            txtHoraEnt = new DevExpress.XtraEditors.TextEdit();
            lblNomeFunc = new System.Windows.Forms.Label();
            pnFalta = new System.Windows.Forms.Panel();
            cmbTpJust = new DevExpress.XtraEditors.LookUpEdit();
            label12 = new System.Windows.Forms.Label();
            btnDuvMtv = new DevComponents.DotNetBar.ButtonX();
            pnAtestado = new System.Windows.Forms.Panel();
            dtIniEvento = new DevExpress.XtraEditors.DateEdit();
            label11 = new System.Windows.Forms.Label();
            txtDiasEvento = new DevExpress.XtraEditors.TextEdit();
            label5 = new System.Windows.Forms.Label();
            SkinLabel39 = new System.Windows.Forms.Label();
            cmbMotivo = new DevExpress.XtraEditors.LookUpEdit();
            label3 = new System.Windows.Forms.Label();
            txtObs = new DevExpress.XtraEditors.MemoEdit();
            panelEx6 = new DevComponents.DotNetBar.PanelEx();
            chkFaltas = new System.Windows.Forms.CheckBox();
            label10 = new System.Windows.Forms.Label();
            label9 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            dtDataMan = new DevExpress.XtraEditors.DateEdit();
            btnFechaParc = new DevComponents.DotNetBar.ButtonX();
            panelEx5 = new DevComponents.DotNetBar.PanelEx();
            pnAdm = new DevComponents.DotNetBar.PanelEx();
            btnDesSel = new DevComponents.DotNetBar.ButtonX();
            btnConfSel = new DevComponents.DotNetBar.ButtonX();
            panelEx4 = new DevComponents.DotNetBar.PanelEx();
            labelX1 = new DevComponents.DotNetBar.LabelX();
            btnAlertas = new DevComponents.DotNetBar.ButtonX();
            gpAlerta = new System.Windows.Forms.GroupBox();
            dgAlerta = new Janus.Windows.GridEX.GridEX();
            panelEx3 = new DevComponents.DotNetBar.PanelEx();
            buttonX1 = new DevComponents.DotNetBar.ButtonX();
            buttonX2 = new DevComponents.DotNetBar.ButtonX();
            panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbFuncionario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEmpresa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DtDataFim.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(DtDataFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataIni.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataIni.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdCompras)).BeginInit();
            grpManPonto.SuspendLayout();
            pnManPonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(txtHoraSai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtRetAlm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtSaidaAlm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtHoraEnt.Properties)).BeginInit();
            pnFalta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbTpJust.Properties)).BeginInit();
            pnAtestado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtIniEvento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtIniEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtDiasEvento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(txtObs.Properties)).BeginInit();
            panelEx6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dtDataMan.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataMan.Properties)).BeginInit();
            pnAdm.SuspendLayout();
            gpAlerta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgAlerta)).BeginInit();
            panelEx3.SuspendLayout();
            SuspendLayout();
            // 
            // panelEx1
            // 
            panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx1.Controls.Add(rbTab);
            panelEx1.Controls.Add(rbCad);
            panelEx1.Controls.Add(cmbFuncionario);
            panelEx1.Controls.Add(btnGerar);
            panelEx1.Controls.Add(cmbEmpresa);
            panelEx1.Controls.Add(lblEmpresa);
            panelEx1.Controls.Add(DtDataFim);
            panelEx1.Controls.Add(lblate);
            panelEx1.Controls.Add(label41);
            panelEx1.Controls.Add(dtDataIni);
            panelEx1.Controls.Add(label2);
            panelEx1.Controls.Add(panelEx2);
            panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx1.Location = new System.Drawing.Point(3, 4);
            panelEx1.Name = "panelEx1";
            panelEx1.Size = new System.Drawing.Size(552, 126);
            panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx1.Style.GradientAngle = 90;
            panelEx1.TabIndex = 5;
            // 
            // rbTab
            // 
            rbTab.AutoSize = true;
            rbTab.Location = new System.Drawing.Point(236, 80);
            rbTab.Name = "rbTab";
            rbTab.Size = new System.Drawing.Size(85, 17);
            rbTab.TabIndex = 10016;
            rbTab.Text = "Trabalhando";
            rbTab.UseVisualStyleBackColor = true;
            // 
            // rbCad
            // 
            rbCad.AutoSize = true;
            rbCad.Checked = true;
            rbCad.Location = new System.Drawing.Point(149, 80);
            rbCad.Name = "rbCad";
            rbCad.Size = new System.Drawing.Size(69, 17);
            rbCad.TabIndex = 10015;
            rbCad.TabStop = true;
            rbCad.Text = "Cadastro";
            rbCad.UseVisualStyleBackColor = true;
            // 
            // cmbFuncionario
            // 
            cmbFuncionario.Cursor = System.Windows.Forms.Cursors.Default;
            cmbFuncionario.EnterMoveNextControl = true;
            cmbFuncionario.Location = new System.Drawing.Point(74, 32);
            cmbFuncionario.Name = "cmbFuncionario";
            cmbFuncionario.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            cmbFuncionario.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            cmbFuncionario.Properties.Appearance.Options.UseBackColor = true;
            cmbFuncionario.Properties.Appearance.Options.UseForeColor = true;
            cmbFuncionario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbFuncionario.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodFuncionario", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nome", "Nome", 100, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            cmbFuncionario.Properties.NullText = "";
            cmbFuncionario.Properties.ShowFooter = false;
            cmbFuncionario.Properties.ShowHeader = false;
            cmbFuncionario.Properties.ShowPopupShadow = false;
            cmbFuncionario.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbFuncionario.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbFuncionario.Size = new System.Drawing.Size(372, 20);
            cmbFuncionario.TabIndex = 10014;
            cmbFuncionario.EditValueChanged += new System.EventHandler(cmbFuncionario_EditValueChanged);
            // 
            // btnGerar
            // 
            btnGerar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnGerar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnGerar.Image = global::Balcao.Properties.Resources.configuracao;
            btnGerar.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnGerar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            btnGerar.Location = new System.Drawing.Point(452, 32);
            btnGerar.Name = "btnGerar";
            btnGerar.Size = new System.Drawing.Size(90, 72);
            btnGerar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnGerar.TabIndex = 10013;
            btnGerar.Text = "Gerar";
            btnGerar.Click += new System.EventHandler(btnGerar_Click);
            // 
            // cmbEmpresa
            // 
            cmbEmpresa.Cursor = System.Windows.Forms.Cursors.Default;
            cmbEmpresa.EnterMoveNextControl = true;
            cmbEmpresa.Location = new System.Drawing.Point(74, 58);
            cmbEmpresa.Name = "cmbEmpresa";
            cmbEmpresa.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            cmbEmpresa.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            cmbEmpresa.Properties.Appearance.Options.UseBackColor = true;
            cmbEmpresa.Properties.Appearance.Options.UseForeColor = true;
            cmbEmpresa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbEmpresa.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodEmpresa", "Código"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NomeFant", "Nome Fantasia", 150, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            cmbEmpresa.Properties.DropDownRows = 4;
            cmbEmpresa.Properties.NullText = "";
            cmbEmpresa.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            cmbEmpresa.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            cmbEmpresa.Properties.PopupSizeable = false;
            cmbEmpresa.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.OnlyInPopup;
            cmbEmpresa.Properties.ShowPopupShadow = false;
            cmbEmpresa.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbEmpresa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbEmpresa.Size = new System.Drawing.Size(372, 20);
            cmbEmpresa.TabIndex = 10011;
            cmbEmpresa.Tag = "NO";
            // 
            // lblEmpresa
            // 
            lblEmpresa.BackColor = System.Drawing.Color.Transparent;
            lblEmpresa.Location = new System.Drawing.Point(6, 61);
            lblEmpresa.Name = "lblEmpresa";
            lblEmpresa.Size = new System.Drawing.Size(52, 21);
            lblEmpresa.TabIndex = 10012;
            lblEmpresa.Text = "Empresa";
            // 
            // DtDataFim
            // 
            DtDataFim.EditValue = null;
            DtDataFim.EnterMoveNextControl = true;
            DtDataFim.Location = new System.Drawing.Point(255, 98);
            DtDataFim.Name = "DtDataFim";
            DtDataFim.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            DtDataFim.Properties.Appearance.Options.UseBackColor = true;
            DtDataFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            DtDataFim.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            DtDataFim.Properties.Mask.IgnoreMaskBlank = false;
            DtDataFim.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            DtDataFim.Properties.Mask.ShowPlaceHolders = false;
            DtDataFim.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            DtDataFim.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            DtDataFim.Size = new System.Drawing.Size(142, 20);
            DtDataFim.TabIndex = 371;
            DtDataFim.Tag = "DO";
            // 
            // lblate
            // 
            lblate.BackColor = System.Drawing.Color.Transparent;
            lblate.Cursor = System.Windows.Forms.Cursors.Default;
            lblate.ForeColor = System.Drawing.SystemColors.ControlText;
            lblate.Location = new System.Drawing.Point(222, 101);
            lblate.Name = "lblate";
            lblate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            lblate.Size = new System.Drawing.Size(27, 18);
            lblate.TabIndex = 370;
            lblate.Text = "ate";
            // 
            // label41
            // 
            label41.BackColor = System.Drawing.Color.Transparent;
            label41.Cursor = System.Windows.Forms.Cursors.Default;
            label41.ForeColor = System.Drawing.SystemColors.ControlText;
            label41.Location = new System.Drawing.Point(6, 101);
            label41.Name = "label41";
            label41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label41.Size = new System.Drawing.Size(52, 18);
            label41.TabIndex = 369;
            label41.Text = "Data";
            // 
            // dtDataIni
            // 
            dtDataIni.EditValue = null;
            dtDataIni.EnterMoveNextControl = true;
            dtDataIni.Location = new System.Drawing.Point(74, 99);
            dtDataIni.Name = "dtDataIni";
            dtDataIni.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            dtDataIni.Properties.Appearance.Options.UseBackColor = true;
            dtDataIni.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtDataIni.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dtDataIni.Properties.Mask.IgnoreMaskBlank = false;
            dtDataIni.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtDataIni.Properties.Mask.ShowPlaceHolders = false;
            dtDataIni.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dtDataIni.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtDataIni.Size = new System.Drawing.Size(142, 20);
            dtDataIni.TabIndex = 368;
            dtDataIni.Tag = "DO";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(6, 36);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(62, 13);
            label2.TabIndex = 7;
            label2.Text = "Funcionário";
            // 
            // panelEx2
            // 
            panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx2.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx2.Location = new System.Drawing.Point(0, 0);
            panelEx2.Name = "panelEx2";
            panelEx2.Size = new System.Drawing.Size(552, 26);
            panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx2.Style.GradientAngle = 90;
            panelEx2.TabIndex = 0;
            panelEx2.Text = "Filtros";
            // 
            // grdCompras
            // 
            grdCompras.AlternatingColors = true;
            grdCompras_DesignTimeLayout.LayoutString = resources.GetString("grdCompras_DesignTimeLayout.LayoutString");
            grdCompras.DesignTimeLayout = grdCompras_DesignTimeLayout;
            grdCompras.DynamicFiltering = true;
            grdCompras.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            grdCompras.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            grdCompras.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            grdCompras.GroupByBoxVisible = false;
            grdCompras.Location = new System.Drawing.Point(3, 133);
            grdCompras.Name = "grdCompras";
            grdCompras.Size = new System.Drawing.Size(991, 445);
            grdCompras.TabIndex = 6;
            grdCompras.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            grdCompras.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            grdCompras.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            grdCompras.RowDoubleClick += new Janus.Windows.GridEX.RowActionEventHandler(grdCompras_RowDoubleClick);
            grdCompras.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(grdCompras_FormattingRow);
            // 
            // grpManPonto
            // 
            grpManPonto.Controls.Add(btnConfSelP);
            grpManPonto.Controls.Add(pnManPonto);
            grpManPonto.Controls.Add(btnFechaParc);
            grpManPonto.Controls.Add(panelEx5);
            grpManPonto.Location = new System.Drawing.Point(89, 246);
            grpManPonto.Name = "grpManPonto";
            grpManPonto.Size = new System.Drawing.Size(775, 227);
            grpManPonto.TabIndex = 10016;
            grpManPonto.TabStop = false;
            grpManPonto.Visible = false;
            // 
            // btnConfSelP
            // 
            btnConfSelP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnConfSelP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnConfSelP.Image = global::Balcao.Properties.Resources.SaveVST;
            btnConfSelP.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnConfSelP.Location = new System.Drawing.Point(638, 171);
            btnConfSelP.Name = "btnConfSelP";
            btnConfSelP.Size = new System.Drawing.Size(131, 50);
            btnConfSelP.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnConfSelP.TabIndex = 10016;
            btnConfSelP.Text = "Gravar";
            btnConfSelP.Click += new System.EventHandler(btnConfSelP_Click);
            // 
            // pnManPonto
            // 
            pnManPonto.Controls.Add(lblEmpMan);
            pnManPonto.Controls.Add(label13);
            pnManPonto.Controls.Add(txtHoraSai);
            pnManPonto.Controls.Add(txtRetAlm);
            pnManPonto.Controls.Add(txtSaidaAlm);
            pnManPonto.Controls.Add(txtHoraEnt);
            pnManPonto.Controls.Add(lblNomeFunc);
            pnManPonto.Controls.Add(pnFalta);
            pnManPonto.Controls.Add(panelEx6);
            pnManPonto.Controls.Add(label10);
            pnManPonto.Controls.Add(label9);
            pnManPonto.Controls.Add(label8);
            pnManPonto.Controls.Add(label7);
            pnManPonto.Controls.Add(label6);
            pnManPonto.Controls.Add(label4);
            pnManPonto.Controls.Add(dtDataMan);
            pnManPonto.Location = new System.Drawing.Point(4, 30);
            pnManPonto.Name = "pnManPonto";
            pnManPonto.Size = new System.Drawing.Size(715, 196);
            pnManPonto.TabIndex = 10085;
            // 
            // lblEmpMan
            // 
            lblEmpMan.AutoSize = true;
            lblEmpMan.ForeColor = System.Drawing.Color.Blue;
            lblEmpMan.Location = new System.Drawing.Point(80, 25);
            lblEmpMan.Name = "lblEmpMan";
            lblEmpMan.Size = new System.Drawing.Size(0, 13);
            lblEmpMan.TabIndex = 10086;
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(12, 25);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(48, 13);
            label13.TabIndex = 10085;
            label13.Text = "Empresa";
            // 
            // txtHoraSai
            // 
            txtHoraSai.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtHoraSai.EnterMoveNextControl = true;
            txtHoraSai.Location = new System.Drawing.Point(512, 46);
            txtHoraSai.Name = "txtHoraSai";
            txtHoraSai.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtHoraSai.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtHoraSai.Properties.Appearance.Options.UseBackColor = true;
            txtHoraSai.Properties.Appearance.Options.UseForeColor = true;
            txtHoraSai.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtHoraSai.Properties.DisplayFormat.FormatString = "t";
            txtHoraSai.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtHoraSai.Properties.Mask.EditMask = "t";
            txtHoraSai.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtHoraSai.Properties.MaxLength = 11;
            txtHoraSai.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtHoraSai.Size = new System.Drawing.Size(66, 20);
            txtHoraSai.TabIndex = 10084;
            txtHoraSai.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtRetAlm
            // 
            txtRetAlm.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtRetAlm.EnterMoveNextControl = true;
            txtRetAlm.Location = new System.Drawing.Point(383, 46);
            txtRetAlm.Name = "txtRetAlm";
            txtRetAlm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtRetAlm.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtRetAlm.Properties.Appearance.Options.UseBackColor = true;
            txtRetAlm.Properties.Appearance.Options.UseForeColor = true;
            txtRetAlm.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtRetAlm.Properties.DisplayFormat.FormatString = "t";
            txtRetAlm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtRetAlm.Properties.Mask.EditMask = "t";
            txtRetAlm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtRetAlm.Properties.MaxLength = 11;
            txtRetAlm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtRetAlm.Size = new System.Drawing.Size(66, 20);
            txtRetAlm.TabIndex = 10083;
            txtRetAlm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtSaidaAlm
            // 
            txtSaidaAlm.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtSaidaAlm.EnterMoveNextControl = true;
            txtSaidaAlm.Location = new System.Drawing.Point(237, 46);
            txtSaidaAlm.Name = "txtSaidaAlm";
            txtSaidaAlm.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtSaidaAlm.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtSaidaAlm.Properties.Appearance.Options.UseBackColor = true;
            txtSaidaAlm.Properties.Appearance.Options.UseForeColor = true;
            txtSaidaAlm.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtSaidaAlm.Properties.DisplayFormat.FormatString = "t";
            txtSaidaAlm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtSaidaAlm.Properties.Mask.EditMask = "t";
            txtSaidaAlm.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtSaidaAlm.Properties.MaxLength = 11;
            txtSaidaAlm.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtSaidaAlm.Size = new System.Drawing.Size(66, 20);
            txtSaidaAlm.TabIndex = 10082;
            txtSaidaAlm.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // txtHoraEnt
            // 
            txtHoraEnt.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtHoraEnt.EnterMoveNextControl = true;
            txtHoraEnt.Location = new System.Drawing.Point(83, 46);
            txtHoraEnt.Name = "txtHoraEnt";
            txtHoraEnt.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtHoraEnt.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtHoraEnt.Properties.Appearance.Options.UseBackColor = true;
            txtHoraEnt.Properties.Appearance.Options.UseForeColor = true;
            txtHoraEnt.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtHoraEnt.Properties.DisplayFormat.FormatString = "t";
            txtHoraEnt.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            txtHoraEnt.Properties.Mask.EditMask = "t";
            txtHoraEnt.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            txtHoraEnt.Properties.MaxLength = 11;
            txtHoraEnt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtHoraEnt.Size = new System.Drawing.Size(66, 20);
            txtHoraEnt.TabIndex = 10081;
            txtHoraEnt.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // lblNomeFunc
            // 
            lblNomeFunc.AutoSize = true;
            lblNomeFunc.ForeColor = System.Drawing.Color.Blue;
            lblNomeFunc.Location = new System.Drawing.Point(77, 6);
            lblNomeFunc.Name = "lblNomeFunc";
            lblNomeFunc.Size = new System.Drawing.Size(0, 13);
            lblNomeFunc.TabIndex = 10080;
            // 
            // pnFalta
            // 
            pnFalta.Controls.Add(cmbTpJust);
            pnFalta.Controls.Add(label12);
            pnFalta.Controls.Add(btnDuvMtv);
            pnFalta.Controls.Add(pnAtestado);
            pnFalta.Controls.Add(SkinLabel39);
            pnFalta.Controls.Add(cmbMotivo);
            pnFalta.Controls.Add(label3);
            pnFalta.Controls.Add(txtObs);
            pnFalta.Enabled = false;
            pnFalta.Location = new System.Drawing.Point(4, 99);
            pnFalta.Name = "pnFalta";
            pnFalta.Size = new System.Drawing.Size(630, 97);
            pnFalta.TabIndex = 10079;
            // 
            // cmbTpJust
            // 
            cmbTpJust.Cursor = System.Windows.Forms.Cursors.Default;
            cmbTpJust.EnterMoveNextControl = true;
            cmbTpJust.Location = new System.Drawing.Point(76, 31);
            cmbTpJust.Name = "cmbTpJust";
            cmbTpJust.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            cmbTpJust.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            cmbTpJust.Properties.Appearance.Options.UseBackColor = true;
            cmbTpJust.Properties.Appearance.Options.UseForeColor = true;
            cmbTpJust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbTpJust.Properties.NullText = "";
            cmbTpJust.Properties.ShowFooter = false;
            cmbTpJust.Properties.ShowHeader = false;
            cmbTpJust.Properties.ShowPopupShadow = false;
            cmbTpJust.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbTpJust.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbTpJust.Size = new System.Drawing.Size(240, 20);
            cmbTpJust.TabIndex = 10078;
            cmbTpJust.Visible = false;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(8, 34);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(64, 13);
            label12.TabIndex = 10077;
            label12.Text = "Justificativa";
            // 
            // btnDuvMtv
            // 
            btnDuvMtv.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDuvMtv.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDuvMtv.ImageFixedSize = new System.Drawing.Size(16, 16);
            btnDuvMtv.Location = new System.Drawing.Point(322, 6);
            btnDuvMtv.Name = "btnDuvMtv";
            btnDuvMtv.Size = new System.Drawing.Size(18, 18);
            btnDuvMtv.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDuvMtv.TabIndex = 10076;
            btnDuvMtv.Click += new System.EventHandler(btnDuvMtv_Click);
            // 
            // pnAtestado
            // 
            pnAtestado.Controls.Add(dtIniEvento);
            pnAtestado.Controls.Add(label11);
            pnAtestado.Controls.Add(txtDiasEvento);
            pnAtestado.Controls.Add(label5);
            pnAtestado.Location = new System.Drawing.Point(452, 3);
            pnAtestado.Name = "pnAtestado";
            pnAtestado.Size = new System.Drawing.Size(172, 89);
            pnAtestado.TabIndex = 0;
            pnAtestado.Visible = false;
            // 
            // dtIniEvento
            // 
            dtIniEvento.EditValue = null;
            dtIniEvento.EnterMoveNextControl = true;
            dtIniEvento.Location = new System.Drawing.Point(11, 20);
            dtIniEvento.Name = "dtIniEvento";
            dtIniEvento.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            dtIniEvento.Properties.Appearance.Options.UseBackColor = true;
            dtIniEvento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtIniEvento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dtIniEvento.Properties.Mask.IgnoreMaskBlank = false;
            dtIniEvento.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtIniEvento.Properties.Mask.ShowPlaceHolders = false;
            dtIniEvento.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dtIniEvento.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtIniEvento.Size = new System.Drawing.Size(142, 20);
            dtIniEvento.TabIndex = 10025;
            dtIniEvento.Tag = "DO";
            // 
            // label11
            // 
            label11.BackColor = System.Drawing.Color.Transparent;
            label11.Cursor = System.Windows.Forms.Cursors.Default;
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(9, 5);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label11.Size = new System.Drawing.Size(64, 18);
            label11.TabIndex = 10024;
            label11.Text = "Data Inicio";
            // 
            // txtDiasEvento
            // 
            txtDiasEvento.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtDiasEvento.EnterMoveNextControl = true;
            txtDiasEvento.Location = new System.Drawing.Point(67, 46);
            txtDiasEvento.Name = "txtDiasEvento";
            txtDiasEvento.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtDiasEvento.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtDiasEvento.Properties.Appearance.Options.UseBackColor = true;
            txtDiasEvento.Properties.Appearance.Options.UseForeColor = true;
            txtDiasEvento.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtDiasEvento.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDiasEvento.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            txtDiasEvento.Properties.MaxLength = 3;
            txtDiasEvento.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtDiasEvento.Size = new System.Drawing.Size(38, 20);
            txtDiasEvento.TabIndex = 10045;
            txtDiasEvento.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // label5
            // 
            label5.BackColor = System.Drawing.Color.Transparent;
            label5.Cursor = System.Windows.Forms.Cursors.Default;
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(9, 48);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label5.Size = new System.Drawing.Size(52, 18);
            label5.TabIndex = 10024;
            label5.Text = "Qtd. Dias";
            // 
            // SkinLabel39
            // 
            SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            SkinLabel39.Location = new System.Drawing.Point(8, 57);
            SkinLabel39.Name = "SkinLabel39";
            SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            SkinLabel39.Size = new System.Drawing.Size(47, 17);
            SkinLabel39.TabIndex = 10074;
            SkinLabel39.Text = "Obs:";
            // 
            // cmbMotivo
            // 
            cmbMotivo.Cursor = System.Windows.Forms.Cursors.Default;
            cmbMotivo.EnterMoveNextControl = true;
            cmbMotivo.Location = new System.Drawing.Point(76, 6);
            cmbMotivo.Name = "cmbMotivo";
            cmbMotivo.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            cmbMotivo.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            cmbMotivo.Properties.Appearance.Options.UseBackColor = true;
            cmbMotivo.Properties.Appearance.Options.UseForeColor = true;
            cmbMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cmbMotivo.Properties.NullText = "";
            cmbMotivo.Properties.ShowFooter = false;
            cmbMotivo.Properties.ShowHeader = false;
            cmbMotivo.Properties.ShowPopupShadow = false;
            cmbMotivo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cmbMotivo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            cmbMotivo.Size = new System.Drawing.Size(240, 20);
            cmbMotivo.TabIndex = 10021;
            cmbMotivo.EditValueChanged += new System.EventHandler(cmbMotivo_EditValueChanged);
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(8, 9);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 13);
            label3.TabIndex = 10020;
            label3.Text = "Motivo";
            // 
            // txtObs
            // 
            txtObs.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtObs.Location = new System.Drawing.Point(76, 55);
            txtObs.Name = "txtObs";
            txtObs.Properties.Appearance.BackColor = System.Drawing.Color.White;
            txtObs.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            txtObs.Properties.Appearance.Options.UseBackColor = true;
            txtObs.Properties.Appearance.Options.UseForeColor = true;
            txtObs.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtObs.Properties.MaxLength = 30;
            txtObs.RightToLeft = System.Windows.Forms.RightToLeft.No;
            txtObs.Size = new System.Drawing.Size(369, 20);
            txtObs.TabIndex = 10073;
            txtObs.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // panelEx6
            // 
            panelEx6.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx6.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx6.Controls.Add(chkFaltas);
            panelEx6.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx6.Location = new System.Drawing.Point(2, 70);
            panelEx6.Name = "panelEx6";
            panelEx6.Size = new System.Drawing.Size(587, 26);
            panelEx6.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx6.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx6.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx6.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx6.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx6.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx6.Style.GradientAngle = 90;
            panelEx6.TabIndex = 10072;
            panelEx6.Text = "Faltas, Atrasos e Afastamentos";
            // 
            // chkFaltas
            // 
            chkFaltas.AutoSize = true;
            chkFaltas.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkFaltas.Location = new System.Drawing.Point(194, 8);
            chkFaltas.Name = "chkFaltas";
            chkFaltas.Size = new System.Drawing.Size(15, 14);
            chkFaltas.TabIndex = 0;
            chkFaltas.UseVisualStyleBackColor = true;
            chkFaltas.CheckedChanged += new System.EventHandler(checkBox1_CheckedChanged);
            // 
            // label10
            // 
            label10.BackColor = System.Drawing.Color.Transparent;
            label10.Cursor = System.Windows.Forms.Cursors.Default;
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(467, 49);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label10.Size = new System.Drawing.Size(76, 15);
            label10.TabIndex = 10070;
            label10.Text = "Saida";
            // 
            // label9
            // 
            label9.BackColor = System.Drawing.Color.Transparent;
            label9.Cursor = System.Windows.Forms.Cursors.Default;
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(309, 49);
            label9.Name = "label9";
            label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label9.Size = new System.Drawing.Size(76, 15);
            label9.TabIndex = 10068;
            label9.Text = "Retorno/Almoço";
            // 
            // label8
            // 
            label8.BackColor = System.Drawing.Color.Transparent;
            label8.Cursor = System.Windows.Forms.Cursors.Default;
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(155, 49);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label8.Size = new System.Drawing.Size(76, 15);
            label8.TabIndex = 10066;
            label8.Text = "Saida/Almoço";
            // 
            // label7
            // 
            label7.BackColor = System.Drawing.Color.Transparent;
            label7.Cursor = System.Windows.Forms.Cursors.Default;
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(12, 49);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label7.Size = new System.Drawing.Size(76, 15);
            label7.TabIndex = 10064;
            label7.Text = "Hora Entrada";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(12, 6);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(62, 13);
            label6.TabIndex = 10046;
            label6.Text = "Funcionário";
            // 
            // label4
            // 
            label4.BackColor = System.Drawing.Color.Transparent;
            label4.Cursor = System.Windows.Forms.Cursors.Default;
            label4.ForeColor = System.Drawing.SystemColors.ControlText;
            label4.Location = new System.Drawing.Point(463, 5);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label4.Size = new System.Drawing.Size(39, 18);
            label4.TabIndex = 10023;
            label4.Text = "Data";
            // 
            // dtDataMan
            // 
            dtDataMan.EditValue = null;
            dtDataMan.Enabled = false;
            dtDataMan.EnterMoveNextControl = true;
            dtDataMan.Location = new System.Drawing.Point(523, 3);
            dtDataMan.Name = "dtDataMan";
            dtDataMan.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            dtDataMan.Properties.Appearance.Options.UseBackColor = true;
            dtDataMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            dtDataMan.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            dtDataMan.Properties.Mask.IgnoreMaskBlank = false;
            dtDataMan.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            dtDataMan.Properties.Mask.ShowPlaceHolders = false;
            dtDataMan.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            dtDataMan.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            dtDataMan.Size = new System.Drawing.Size(142, 20);
            dtDataMan.TabIndex = 10022;
            dtDataMan.Tag = "DO";
            // 
            // btnFechaParc
            // 
            btnFechaParc.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnFechaParc.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnFechaParc.Image = global::Balcao.Properties.Resources.Log_Off;
            btnFechaParc.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnFechaParc.Location = new System.Drawing.Point(719, 32);
            btnFechaParc.Name = "btnFechaParc";
            btnFechaParc.Size = new System.Drawing.Size(50, 50);
            btnFechaParc.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnFechaParc.TabIndex = 10075;
            btnFechaParc.Click += new System.EventHandler(btnFechaParc_Click);
            // 
            // panelEx5
            // 
            panelEx5.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx5.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx5.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx5.Location = new System.Drawing.Point(0, 0);
            panelEx5.Name = "panelEx5";
            panelEx5.Size = new System.Drawing.Size(775, 26);
            panelEx5.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx5.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx5.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx5.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx5.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx5.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx5.Style.GradientAngle = 90;
            panelEx5.TabIndex = 10019;
            panelEx5.Text = "Manutenção do Ponto";
            // 
            // pnAdm
            // 
            pnAdm.CanvasColor = System.Drawing.SystemColors.Control;
            pnAdm.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            pnAdm.Controls.Add(btnDesSel);
            pnAdm.Controls.Add(btnConfSel);
            pnAdm.Controls.Add(panelEx4);
            pnAdm.DisabledBackColor = System.Drawing.Color.Empty;
            pnAdm.Location = new System.Drawing.Point(561, 4);
            pnAdm.Name = "pnAdm";
            pnAdm.Size = new System.Drawing.Size(432, 82);
            pnAdm.Style.Alignment = System.Drawing.StringAlignment.Center;
            pnAdm.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            pnAdm.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            pnAdm.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            pnAdm.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            pnAdm.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            pnAdm.Style.GradientAngle = 90;
            pnAdm.TabIndex = 10017;
            // 
            // btnDesSel
            // 
            btnDesSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnDesSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnDesSel.Image = global::Balcao.Properties.Resources.Error;
            btnDesSel.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnDesSel.Location = new System.Drawing.Point(214, 28);
            btnDesSel.Name = "btnDesSel";
            btnDesSel.Size = new System.Drawing.Size(215, 50);
            btnDesSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnDesSel.TabIndex = 10015;
            btnDesSel.Text = "Desmarcar Selecionadas";
            btnDesSel.Click += new System.EventHandler(btnDesSel_Click);
            // 
            // btnConfSel
            // 
            btnConfSel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnConfSel.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnConfSel.Image = global::Balcao.Properties.Resources.Confirm;
            btnConfSel.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnConfSel.Location = new System.Drawing.Point(3, 28);
            btnConfSel.Name = "btnConfSel";
            btnConfSel.Size = new System.Drawing.Size(205, 50);
            btnConfSel.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnConfSel.TabIndex = 10014;
            btnConfSel.Text = "Conferir Selecionadas";
            btnConfSel.Click += new System.EventHandler(btnConfSel_Click);
            // 
            // panelEx4
            // 
            panelEx4.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx4.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            panelEx4.Location = new System.Drawing.Point(0, 0);
            panelEx4.Name = "panelEx4";
            panelEx4.Size = new System.Drawing.Size(432, 26);
            panelEx4.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx4.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx4.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx4.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx4.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx4.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx4.Style.GradientAngle = 90;
            panelEx4.TabIndex = 0;
            panelEx4.Text = "Conferência";
            // 
            // labelX1
            // 
            labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            labelX1.Image = ((System.Drawing.Image)(resources.GetObject("labelX1.Image")));
            labelX1.Location = new System.Drawing.Point(3, 581);
            labelX1.Name = "labelX1";
            labelX1.Size = new System.Drawing.Size(359, 20);
            labelX1.TabIndex = 10018;
            labelX1.Text = "Quando dia estiver conferido(Verde) os dados não podem ser alterados.";
            // 
            // btnAlertas
            // 
            btnAlertas.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            btnAlertas.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnAlertas.Image = global::Balcao.Properties.Resources.Exclamation1;
            btnAlertas.ImageFixedSize = new System.Drawing.Size(48, 48);
            btnAlertas.Location = new System.Drawing.Point(564, 88);
            btnAlertas.Name = "btnAlertas";
            btnAlertas.Size = new System.Drawing.Size(205, 43);
            btnAlertas.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnAlertas.TabIndex = 10019;
            btnAlertas.Text = "Alertas";
            btnAlertas.Click += new System.EventHandler(btnAlertas_Click);
            // 
            // gpAlerta
            // 
            gpAlerta.Controls.Add(dgAlerta);
            gpAlerta.Controls.Add(panelEx3);
            gpAlerta.Location = new System.Drawing.Point(126, 185);
            gpAlerta.Name = "gpAlerta";
            gpAlerta.Size = new System.Drawing.Size(643, 358);
            gpAlerta.TabIndex = 10020;
            gpAlerta.TabStop = false;
            gpAlerta.Visible = false;
            // 
            // dgAlerta
            // 
            dgAlerta_DesignTimeLayout.LayoutString = resources.GetString("dgAlerta_DesignTimeLayout.LayoutString");
            dgAlerta.DesignTimeLayout = dgAlerta_DesignTimeLayout;
            dgAlerta.DynamicFiltering = true;
            dgAlerta.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            dgAlerta.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            dgAlerta.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            dgAlerta.GroupByBoxVisible = false;
            dgAlerta.Location = new System.Drawing.Point(6, 32);
            dgAlerta.Name = "dgAlerta";
            dgAlerta.Size = new System.Drawing.Size(631, 322);
            dgAlerta.TabIndex = 10021;
            dgAlerta.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            dgAlerta.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            dgAlerta.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            // 
            // panelEx3
            // 
            panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            panelEx3.Controls.Add(buttonX1);
            panelEx3.DisabledBackColor = System.Drawing.Color.Empty;
            panelEx3.Location = new System.Drawing.Point(0, 1);
            panelEx3.Name = "panelEx3";
            panelEx3.Size = new System.Drawing.Size(643, 30);
            panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            panelEx3.Style.GradientAngle = 90;
            panelEx3.TabIndex = 10020;
            panelEx3.Text = "Alertas";
            // 
            // buttonX1
            // 
            buttonX1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX1.Image = global::Balcao.Properties.Resources._24X24Delete;
            buttonX1.ImageFixedSize = new System.Drawing.Size(24, 24);
            buttonX1.Location = new System.Drawing.Point(606, 3);
            buttonX1.Name = "buttonX1";
            buttonX1.Size = new System.Drawing.Size(26, 27);
            buttonX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX1.TabIndex = 10076;
            buttonX1.Click += new System.EventHandler(buttonX1_Click);
            // 
            // buttonX2
            // 
            buttonX2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            buttonX2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            buttonX2.Image = global::Balcao.Properties.Resources.Imprimir;
            buttonX2.ImageFixedSize = new System.Drawing.Size(48, 48);
            buttonX2.Location = new System.Drawing.Point(775, 87);
            buttonX2.Name = "buttonX2";
            buttonX2.Size = new System.Drawing.Size(215, 43);
            buttonX2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            buttonX2.TabIndex = 10021;
            buttonX2.Text = "Imprimir Folha";
            buttonX2.Click += new System.EventHandler(buttonX2_Click);
            // 
            // FrmControleFreq
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1012, 600);
            Controls.Add(grpManPonto);
            Controls.Add(buttonX2);
            Controls.Add(gpAlerta);
            Controls.Add(btnAlertas);
            Controls.Add(labelX1);
            Controls.Add(pnAdm);
            Controls.Add(grdCompras);
            Controls.Add(panelEx1);
            DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "FrmControleFreq";
            Text = "Controle de Frequencia";
            Load += new System.EventHandler(FrmControleFreq_Load);
            panelEx1.ResumeLayout(false);
            panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbFuncionario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DtDataFim.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(DtDataFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataIni.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataIni.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdCompras)).EndInit();
            grpManPonto.ResumeLayout(false);
            pnManPonto.ResumeLayout(false);
            pnManPonto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(txtHoraSai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtRetAlm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtSaidaAlm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtHoraEnt.Properties)).EndInit();
            pnFalta.ResumeLayout(false);
            pnFalta.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(cmbTpJust.Properties)).EndInit();
            pnAtestado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dtIniEvento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtIniEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtDiasEvento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(txtObs.Properties)).EndInit();
            panelEx6.ResumeLayout(false);
            panelEx6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dtDataMan.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(dtDataMan.Properties)).EndInit();
            pnAdm.ResumeLayout(false);
            gpAlerta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(dgAlerta)).EndInit();
            panelEx3.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
