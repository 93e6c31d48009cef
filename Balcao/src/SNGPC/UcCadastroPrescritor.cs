/*
 * Panel that takes a prescriber's name, council, registration number and state and passes them to
 * Geral.WsSn.GravaPrescrito. Load fills the council lookup from EnumeCombos.Carregar(3),
 * preselects CRM, and sets the state to EvveTia.Classes.Geral.Geral.UfPadrao. Save builds the
 * Prescritor, refuses it when the name or number is empty, and stores the returned id in the
 * static _idPrescritor. It then asks the receipt registration form to check the prescriber again.
 * Cancel sets that id to zero and closes the panel. One instance is kept through Instancia until
 * Fechar clears and disposes it.
 */
using Balcao.WsSngpc;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SelroVia._ClassesUtil;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Cadastro de um novo prescritor dentro do cadastro de receitas (painel do prescritor).
    /// </summary>
    public class UcCadastroPrescritor : XtraUserControl
    {
        public static UcCadastroPrescritor _instancia;
        /// <summary>
        /// _idPrescritor is static, so it outlives the panel; it holds the last saved id, or 0
        /// after cancel.
        /// </summary>
        public static int _idPrescritor;
        public Prescritor _precritor;

        public LookUpEdit loeConselho;
        private TextEdit txtNomePrescritor;
        private TextEdit txtNumeroRegistro;
        private ComboBoxEdit loeUfPrescritor;
        private SimpleButton btnSalvar;
        private SimpleButton btnCancelar;

        public static UcCadastroPrescritor Instancia
        {
            get
            {
                if (_instancia == null)
                {
                    _instancia = new UcCadastroPrescritor();
                }
                return _instancia;
            }
        }

        public UcCadastroPrescritor()
        {
            InitializeComponent();
        }

        public void Fechar()
        {
            // Clearing the static field before Dispose makes the next Instancia access build a
            // fresh panel instead of returning the disposed one.
            _instancia = null;
            Dispose();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            _idPrescritor = 0;
            this.Fechar();
        }

        private bool GravarPrescritor()
        {
            _precritor = new Prescritor
            {
                Nome = txtNomePrescritor.EditValue?.ToString() ?? "",
                Registro = txtNumeroRegistro.EditValue?.ToString() ?? "",
                Conselho = Convert.ToString(loeConselho.EditValue),
                Uf = loeUfPrescritor.Text,
            };

            // Council and state are not checked here. Only an empty name or number blocks the
            // save, and in that case _idPrescritor keeps its previous value.
            if (string.IsNullOrEmpty(_precritor.Nome) || string.IsNullOrEmpty(_precritor.Registro))
            {
                Mbox.Show("Dados insuficientes para gravação do prescritor".ToUpper(), MboxBtn.Ok, MboxImg.Atencao);
                return false;
            }
            _idPrescritor = Geral.WsSn.GravaPrescrito(_precritor);
            _precritor.Id = _idPrescritor;
            return true;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (GravarPrescritor())
            {
                FrmCadastroReceita.Instancia.VerificarCadastroPrescritor();
            }
        }

        private void UcCadastroPrescritor_Load(object sender, EventArgs e)
        {
            loeConselho.Properties.DisplayMember = "CodEnum";
            loeConselho.Properties.ValueMember = "CodEnum";
            loeConselho.Properties.DataSource = EnumeCombos.Carregar(3);
            loeConselho.EditValue = "CRM";
            loeUfPrescritor.EditValue = EvveTia.Classes.Geral.Geral.UfPadrao;
        }

        private void InitializeComponent()
        {
            this.loeConselho = new LookUpEdit();
            this.txtNomePrescritor = new TextEdit();
            this.txtNumeroRegistro = new TextEdit();
            this.loeUfPrescritor = new ComboBoxEdit();
            this.btnSalvar = new SimpleButton();
            this.btnCancelar = new SimpleButton();
            this.SuspendLayout();
            Rotulo("NOME PRESCRITOR", 3, 3);
            this.txtNomePrescritor.Name = "txtNomePrescritor";
            this.txtNomePrescritor.SetBounds(3, 22, 403, 20);
            Rotulo("CONSELHO", 3, 48);
            this.loeConselho.Name = "loeConselho";
            this.loeConselho.EnterMoveNextControl = true;
            this.loeConselho.Properties.NullText = "";
            this.loeConselho.SetBounds(3, 67, 120, 20);
            Rotulo("NUMERO", 129, 48);
            this.txtNumeroRegistro.Name = "txtNumeroRegistro";
            this.txtNumeroRegistro.SetBounds(129, 67, 150, 20);
            Rotulo("UF", 285, 48);
            this.loeUfPrescritor.Name = "loeUfPrescritor";
            this.loeUfPrescritor.Properties.Items.AddRange(new object[] {
                "AC", "AL", "AP", "AM", "BA", "CE", "DF", "ES", "GO", "MA", "MT", "MS", "MG", "PA",
                "PB", "PR", "PE", "PI", "RJ", "RN", "RS", "RO", "RR", "SC", "SP", "SE", "TO"});
            this.loeUfPrescritor.SetBounds(285, 67, 121, 20);
            this.btnSalvar.Name = "btnSalvar";
            this.btnSalvar.Text = "SALVAR";
            this.btnSalvar.SetBounds(412, 20, 90, 23);
            this.btnSalvar.Click += new EventHandler(this.btnSalvar_Click);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Text = "CANCELAR";
            this.btnCancelar.SetBounds(412, 65, 90, 23);
            this.btnCancelar.Click += new EventHandler(this.btnCancelar_Click);
            this.Controls.AddRange(new Control[] { txtNomePrescritor, loeConselho, txtNumeroRegistro, loeUfPrescritor, btnSalvar, btnCancelar });
            this.Name = "UcCadastroPrescritor";
            this.Size = new System.Drawing.Size(510, 95);
            this.Load += new EventHandler(this.UcCadastroPrescritor_Load);
            this.ResumeLayout(false);
        }

        private void Rotulo(string texto, int x, int y)
        {
            var rotulo = new LabelControl { Text = texto };
            rotulo.SetBounds(x, y, 150, 13);
            this.Controls.Add(rotulo);
        }
    }
}
