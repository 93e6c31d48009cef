/*
 * Lets a salesperson pick their code and enter a password. On a match it stores the code in
 * CodVendedorGlobal and closes with DialogResult.OK. Load fills the combo with active salespeople,
 * from every store or only this one, depending on a general setting. Enter moves from the combo to
 * the password box, and Enter there confirms. Escape closes without OK.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using SelroVia._ClassesUtil;
using SelroVia.Properties;
using System;
using System.Linq;
using System.Windows.Forms;

namespace SelroVia._FormsBalcao
{
    public partial class FrmLoginVendedorComissao : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only after the password check passes, so callers read it once ShowDialog returns OK.
        /// </summary>
        public int CodVendedorGlobal;
        private bool _vendedorGeral = false;
        string sqlVendedor = "";
        public int CodEmpresa;

        public FrmLoginVendedorComissao()
        {
            InitializeComponent();
        }

        private void FrmLoginVendedorComissao_Load(object sender, EventArgs e)
        {
            cmbLogin.Focus();

            // The store number limits the list when the general setting is off.
            CodEmpresa = DalviZa.GerenciadorStatico.NumeroLoja;

            try
            {
                // "1" lists active salespeople from every store.
                _vendedorGeral = DalviZa.Util.ConfiguracaoGeral.W_BUSCVENDEDORGERAL == "1";


                if (_vendedorGeral) {
                    // Builds the display text: CodVendedor 12 with name "ANA" shows as "12 - ANA";
                    // Status = 0 keeps active rows only.
                    sqlVendedor = $@"select ( cast(CodVendedor as varchar) + ' - '+ NomeVendedor )as Vendedor, CodVendedor
from detnew..vendedor
where Status = 0 ";
                } else {
                    sqlVendedor = $@"select ( cast(CodVendedor as varchar) + ' - '+ NomeVendedor )as Vendedor, CodVendedor
from detnew..vendedor
where Status = 0 and CodEmpresa = {CodEmpresa}";
                }
                

                // DisplayMember is set before the data is bound and ValueMember after, so
                // SelectedValue gives CodVendedor.
                cmbLogin.DisplayMember = "Vendedor";
                cmbLogin.DataSource = new DalviZa.Db.DbHelper().GetDataTable(DalviZa.Db.DbHelper.CriarComando(sqlVendedor));
                cmbLogin.ValueMember = "CodVendedor";

            }
            catch (Exception ex)
            {
                // A load failure is shown, and the combo is left without items.
                MessageBox.Show("Error: " + ex.Message);
            }
        }

        private void btnCancelarLogin_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void cmbLogin_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            txtSenha.Focus();
        }

        private void btnConfirmarLogin_Click(object sender, EventArgs e)
        {
            // The code comes from SelectedValue, the CodVendedor column, not from the text shown.
            int login = EvveTia.Classes.Config.Extension.ToInt32(cmbLogin.SelectedValue);
            string senha = (txtSenha.Text);
            // The password goes in as a command parameter, and the code is an integer joined into
            // the text.
            var comando = DalviZa.Db.DbHelper.CriarComando("Select CodVendedor, NomeVendedor from DETNEW..Vendedor where CodVendedor ='" + login + "' AND Senha = @Senha");
            var parametroSenha = comando.CreateParameter();
            parametroSenha.ParameterName = "@Senha";
            parametroSenha.Value = senha;
            comando.Parameters.Add(parametroSenha);
            // ExecuteScalar returns the first column of the first row, which is CodVendedor. A
            // non-empty string therefore means a row matched both code and password.
            var nomeVendedor =Convert.ToString(new DalviZa.Db.DbHelper().ExecuteScalar(comando));


                if (string.IsNullOrEmpty(nomeVendedor))
                {                    
                    // A wrong password keeps the form open for another try.
                    Mbox.Show("Senha inválida!".ToUpper(), MboxBtn.Ok, MboxImg.Seguranca, MboxTamanho.Pequena);
                }
                else
                {
                    CodVendedorGlobal = login;
                    // Setting DialogResult on a modal form closes it and returns OK to ShowDialog.
                    DialogResult = DialogResult.OK;
                }           
        }

        private void txtSenha_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            // Passing null for the event arguments is enough, since the click handler never reads
            // them.
            btnConfirmarLogin_Click(btnConfirmarLogin, null);
        }


        /// <summary>
        /// Catches Escape at form level, before the focused control sees it, so it closes from any
        /// field.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                Close();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void cmbLogin_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }

            if (e.KeyCode == Keys.Enter)
            {
                txtSenha.Focus();
            }
        }
    }
}
