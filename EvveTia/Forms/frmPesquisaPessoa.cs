using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using Janus.Windows.GridEX;

namespace EvveTia.Forms
{
    /// <summary>
    /// Pesquisa de pessoas: o texto digitado filtra pelo início do nome, ou pelo código e o
    /// CPF/CNPJ quando só tem dígitos. Enter ou duplo clique fecha a pesquisa; a pessoa escolhida
    /// é a linha atual de gridPessoa.
    /// </summary>
    public class frmPesquisaPessoa : Form
    {
        private readonly TextBox txtCriterio = new TextBox { Dock = DockStyle.Top };
        public readonly GridEX gridPessoa = new GridEX { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private List<Pessoa> listaPessoas = new List<Pessoa>();

        public frmPesquisaPessoa()
        {
            Text = "Pesquisa de Pessoas";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(800, 500);
            KeyPreview = true;
            Controls.Add(gridPessoa);
            Controls.Add(txtCriterio);
            txtCriterio.TextChanged += (s, e) => Filtrar();
            txtCriterio.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; Close(); }
                else if (e.KeyCode == Keys.Down) gridPessoa.Focus();
            };
            gridPessoa.DoubleClick += (s, e) => Close();
            gridPessoa.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) { e.Handled = true; Close(); } };
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { gridPessoa.DataSource = new List<Pessoa>(); Close(); } };
            Load += (s, e) =>
            {
                listaPessoas = Pessoa.Buscar();
                Filtrar();
                txtCriterio.Focus();
            };
        }

        private void Filtrar()
        {
            string criterio = txtCriterio.Text.Trim().ToUpper();
            IEnumerable<Pessoa> filtradas = listaPessoas;
            if (criterio.Length > 0)
                filtradas = criterio.All(char.IsDigit)
                    ? listaPessoas.Where(p => p.CodPessoa.ToString().StartsWith(criterio) || (p.Cpf ?? string.Empty).StartsWith(criterio))
                    : listaPessoas.Where(p => (p.Nome ?? string.Empty).ToUpper().StartsWith(criterio));
            gridPessoa.DataSource = filtradas.ToList();
            gridPessoa.RetrieveStructure();
        }
    }
}
