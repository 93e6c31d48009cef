using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using Janus.Windows.GridEX;

namespace EvveTia.Forms
{
    /// <summary>
    /// Pesquisa de pessoas: o texto digitado filtra pelo início do nome, ou pelo código e o
    /// CPF/CNPJ quando só tem dígitos. Enter ou duplo clique fecha a pesquisa com DialogResult OK; a
    /// pessoa escolhida é a linha atual de gridPessoa.
    /// </summary>
    public class frmPesquisaPessoa : FrmPesquisaLista<Pessoa>
    {
        public readonly GridEX gridPessoa = new GridEX { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };

        public frmPesquisaPessoa()
        {
            Montar("Pesquisa de Pessoas", gridPessoa, () => { DialogResult = DialogResult.OK; Close(); }, p => new[] { p.CodPessoa.ToString(), p.Cpf }, p => p.Nome);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) { gridPessoa.DataSource = new List<Pessoa>(); Close(); } };
            Load += (s, e) =>
            {
                lista = Pessoa.Buscar();
                Filtrar();
                txtCriterio.Focus();
            };
        }
    }
}
