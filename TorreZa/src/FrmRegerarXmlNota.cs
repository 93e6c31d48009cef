/*
 * Runs an existing entry-note XML generation form as a standalone program, adding a company lookup
 * to its menu bar. Each company picked in the lookup updates two static store numbers and is
 * written, with its NFe configuration, into the form's private fields by reflection. Main sets
 * store 1 and the connection strings as defaults, refuses to start when another process with the
 * same name is running, then builds the wrapper and shows the form modally. If the company list
 * cannot be loaded, the wrapped form is discarded and the program exits instead of showing it.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Notas.NFE;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace TorreZa
{
    public class FrmRegerarXmlNota
    {
        private LookUpEdit _cmbEmpresa;
        private Label _labelEmpresa = new Label();
        private Balcao.Notas.frmGerarXmlNFEntrada _frmGerarXml;
        private DevComponents.DotNetBar.Bar _barMenu;
        private DevComponents.DotNetBar.ButtonItem _btnGerarXml;

        /// <summary>
        /// Handles to the wrapped form's non-public instance fields "empresa" and "nfeConfig",
        /// written on every company change.
        /// </summary>
        private FieldInfo _fieldEmpresa;
        private FieldInfo _fieldNfeConfig;

        public FrmRegerarXmlNota()
        {
            CriarControles();
            ConfigurarControles();
        }

        public void Show()
        {
            // The form is null only when ConfigurarControles failed to load companies.
            if (_frmGerarXml == null)
            {
                Application.Exit();
            }
            else
            {
                _frmGerarXml.ShowDialog();
            }
        }

        private void CriarControles()
        {
            _labelEmpresa      = new Label();
            _cmbEmpresa        = new LookUpEdit();
            _frmGerarXml       = new Balcao.Notas.frmGerarXmlNFEntrada();
            // Both controls are found by Name among direct children, so the button lookup needs
            // the bar to have been found.
            _barMenu           = _frmGerarXml.Controls.OfType<DevComponents.DotNetBar.Bar>().FirstOrDefault(x => x.Name == "barMenu");
            _btnGerarXml       = _barMenu.Items.OfType<DevComponents.DotNetBar.ButtonItem>().FirstOrDefault(x => x.Name == "btnGerarXml");
            _fieldEmpresa      = _frmGerarXml.GetType().GetField("empresa", BindingFlags.NonPublic | BindingFlags.Instance);
            _fieldNfeConfig    = _frmGerarXml.GetType().GetField("nfeConfig", BindingFlags.NonPublic | BindingFlags.Instance);
        }

        private void ConfigurarControles()
        {
            List<EmpresaNf> listaEmpresas = null;

            try
            {
                // Sorting by CodEmpresa makes index 0, selected on Load, the lowest company code.
                listaEmpresas      = EmpresaNf.Buscar().OrderBy(x => x.CodEmpresa).ToList();
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message, MboxBtn.Ok, MboxImg.Erro, MboxTamanho.Normal, MboxRedimensionar.Sim);
                // Clearing the form makes Show exit the application rather than display it.
                _frmGerarXml   = null;

                return;
            }

            _frmGerarXml.Text = "  Geraração Xml Notas";
            _frmGerarXml.WindowState = FormWindowState.Maximized;
            _frmGerarXml.MinimizeBox = true;
            _frmGerarXml.MaximizeBox = true;
            _frmGerarXml.Load       += delegate (object obj, EventArgs eve)
            {
                // Selecting the first item raises EditValueChanged, which pushes that company into
                // the form before the user acts; with an empty list the default store stays.
                _cmbEmpresa.ItemIndex = 0;
                // For example, if the first company has CodEmpresa 3, NumeroLoja becomes 3; with
                // nothing selected it keeps its current value, 1 from Main.
                Geral.NumeroLoja = (_cmbEmpresa.GetSelectedDataRow() as EmpresaNf)?.CodEmpresa ?? Geral.NumeroLoja;
            };
            _frmGerarXml.FormClosed += delegate ( object obj, FormClosedEventArgs eve)
            {
                // The form is the program's only window, so closing it ends the application.
                Application.Exit();
            };

            this._labelEmpresa.Text          = "Empresa";
            // The label sits 10 pixels right of txtDataFinal and 2 lower; with the date box at
            // X=400 and width 100, the label lands at X=510 and the lookup at X=562.
            _labelEmpresa.Location           = new System.Drawing.Point(_frmGerarXml.txtDataFinal.Location.X + (_frmGerarXml.txtDataFinal.Size.Width + 10), _frmGerarXml.txtDataFinal.Location.Y + 2);
            this._labelEmpresa.Visible       = true;
            this._labelEmpresa.BackColor     = System.Drawing.Color.Transparent;
            this._labelEmpresa.AutoSize      = false;
            this._labelEmpresa.Size          = new System.Drawing.Size(52, 20);
            this._barMenu.Controls.Add(this._labelEmpresa);
                        
            this._cmbEmpresa.Visible          = true;
            this._cmbEmpresa.Location         = new System.Drawing.Point(_labelEmpresa.Location.X + _labelEmpresa.Size.Width, _frmGerarXml.txtDataFinal.Location.Y);
            this._cmbEmpresa.Size             = new System.Drawing.Size(250, _frmGerarXml.txtDataFinal.Size.Height);
            this._cmbEmpresa.Properties.DisplayMember = "RazaoSocial";
            this._cmbEmpresa.Properties.Columns.Add(new LookUpColumnInfo("RazaoSocial", "Nome"));
            this._cmbEmpresa.Properties.DataSource = listaEmpresas;
            this._cmbEmpresa.EditValueChanged += CmbEmpresa_EditValueChanged;

            this._barMenu.Controls.Add(this._cmbEmpresa);

            this._btnGerarXml.Click += delegate (object obj, EventArgs eve)
            {
                _frmGerarXml.Enabled = true;
                _frmGerarXml.Cursor = Cursors.Default;
            };
        }

        private void CmbEmpresa_EditValueChanged(object sender, EventArgs e)
        {
            // Returns without changes when no row is selected, so the previous company and
            // configuration stay in place.
            EmpresaNf empresaSelecionada      = _cmbEmpresa.GetSelectedDataRow() as EmpresaNf;
            if (empresaSelecionada == null)
            {
                return;
            }
            EvveTia.Classes.Geral.Geral.NumeroLoja = empresaSelecionada.CodEmpresa;
            DalviZa.GerenciadorStatico.NumeroLoja = empresaSelecionada.CodEmpresa;
            // Must precede the config lookup, so the form always holds the company matching the
            // store numbers.
            _fieldEmpresa.SetValue(_frmGerarXml, empresaSelecionada);
            
            // When the selected company has no configuration, company 1's configuration is used
            // instead.
            var nfeConfig = NFeConfig.Config(empresaSelecionada.CodEmpresa, 0);

            if (nfeConfig == null)
            {
                nfeConfig = NFeConfig.Config(1, 0);
            }

            // Set to "1" on every selection, overriding the value loaded for the company.
            nfeConfig.TipoAmbiente  = "1";

            _fieldNfeConfig.SetValue(_frmGerarXml, nfeConfig);
        }
    }

    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal do aplicativo.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both static store numbers start at 1 and later follow the selected company; both
            // data layers read the same "ConnectionString" entry.
            EvveTia.Classes.Geral.Geral.NumeroLoja     = 1;
            DalviZa.GerenciadorStatico.NumeroLoja = 1;
            DAL.StringConnection                        = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ToString();
            DataBaseHelper.UrlBanco                     = System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ToString();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            string nomeProcesso = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

            // The list includes this process, so a length above 1 means another instance is
            // already running.
            System.Diagnostics.Process[] processList = System.Diagnostics.Process.GetProcessesByName(nomeProcesso);

            if (processList.Length > 1)
            {
                Mbox.Show("Não é possível abrir duas instâncias deste programa", MboxBtn.Ok, MboxImg.Erro, MboxTamanho.Normal, MboxRedimensionar.Sim);
                Application.Exit();
            }
            else
            {
                FrmRegerarXmlNota frmGerarXml = new FrmRegerarXmlNota();

                // Show blocks in ShowDialog until the form closes, so Main returns only after the
                // user is done.
                frmGerarXml.Show();
            }
        }
    }
}
