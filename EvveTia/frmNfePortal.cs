using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using EvveTia.Classes.XmlNFe;

namespace EvveTia
{
    /// <summary>
    /// Leitura da NF-e da chave de acesso pelo XML que o Portal Nacional da NF-e dá para a chave
    /// (o portal pede o captcha a quem o consulta): o XML escolhido precisa ser da chave. Depois de
    /// fechada, NFBaseXml devolve os dados lidos, ou null quando nenhum XML da chave foi lido.
    /// </summary>
    public class frmNfePortal : Form
    {
        public readonly TextBox txtChaveAcesso = new TextBox { Location = new Point(12, 30), Width = 420, ReadOnly = true };
        private readonly Button btnAbrirXml = new Button { Text = "Abrir XML da NF-e...", Location = new Point(12, 62), Width = 200 };
        private NfeBaseXml nfeBaseXml;

        public frmNfePortal()
        {
            Text = "Portal Nacional da NF-e";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(450, 100);
            Controls.Add(new Label { Text = "Chave de acesso", Location = new Point(12, 10), AutoSize = true });
            Controls.Add(txtChaveAcesso);
            Controls.Add(btnAbrirXml);
            btnAbrirXml.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = "XML da NF-e (*.xml)|*.xml" })
                    if (dialogo.ShowDialog(this) == DialogResult.OK) CarregarXml(dialogo.FileName);
            };
        }

        /// <summary>
        /// Lê o XML do arquivo; sendo da chave de acesso, guarda os dados e fecha a tela.
        /// </summary>
        public void CarregarXml(string arquivo)
        {
            var xml = new XmlDocument();
            xml.Load(arquivo);
            NfeBaseXml lido = NfeBaseXml.Ler(xml);
            if (lido == null || lido.NfeCab.ChaveNFE != txtChaveAcesso.Text)
            {
                MessageBox.Show(this, "O XML não é da NF-e da chave " + txtChaveAcesso.Text + ".", Text);
                return;
            }
            nfeBaseXml = lido;
            Close();
        }

        public NfeBaseXml NFBaseXml()
        {
            return nfeBaseXml;
        }
    }
}
