using System.Collections.Generic;
using System.Windows.Forms;
using EvveTia.Classes.Notas;

namespace Balcao.Notas
{
    /// <summary>
    /// The outgoing invoice screen, one open at a time (Instancia). Other screens hand it the items
    /// of a note and its nature of operation (SetarItensNota); it shows them for the note.
    /// </summary>
    public class frmNFe : Form
    {
        public static frmNFe _instancia;
        private readonly DataGridView dgvItens = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        private readonly Label lblNatOper = new Label { Dock = DockStyle.Top, Height = 24 };

        public int CodNatOper { get; private set; }
        public List<NFSaidaItens> Itens { get; private set; } = new List<NFSaidaItens>();

        public static frmNFe Instancia
        {
            get
            {
                if (_instancia == null || _instancia.IsDisposed)
                {
                    _instancia = new frmNFe();
                    _instancia.FormClosed += (s, e) => _instancia = null;
                }
                return _instancia;
            }
        }

        public frmNFe()
        {
            Text = "Nota Fiscal Eletrônica";
            Controls.Add(dgvItens);
            Controls.Add(lblNatOper);
            Controls.Add(txtObservacoes);
            Controls.Add(txtDevDocRef);
        }

        /// <summary>The note takes the nature of operation and these items in place of the ones it had.</summary>
        public void SetarItensNota(int codNatOper, List<NFSaidaItens> itens)
        {
            CodNatOper = codNatOper;
            Itens = itens;
            lblNatOper.Text = "Natureza da operação: " + codNatOper;
            dgvItens.DataSource = null;
            dgvItens.DataSource = itens;
        }

        /// <summary>A loja pela qual a janela administrativa emite a nota.</summary>
        public int _idLojaAdm;

        /// <summary>As observações da nota e a chave do documento que uma devolução referencia.</summary>
        public readonly TextBox txtObservacoes = new TextBox { Dock = DockStyle.Bottom, Multiline = true, Height = 48 };
        public readonly TextBox txtDevDocRef = new TextBox { Dock = DockStyle.Bottom };

        /// <summary>Shows a note already saved: its number, key and status, and its items.</summary>
        public void CarregarDadosNotaFiscal(NFSaidaCab nota, List<NFSaidaItens> itens)
        {
            CodNatOper = nota.CodNatOper;
            Itens = itens;
            lblNatOper.Text = "NF-e " + nota.NumNF + " Chave " + nota.ChaveNFE + " Status " + nota.Status + " - Natureza da operação: " + nota.CodNatOper;
            dgvItens.DataSource = null;
            dgvItens.DataSource = itens;
        }
    }
}
