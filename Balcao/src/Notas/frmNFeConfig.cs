/*
 * Edits the NF-e settings record in a property grid, then saves it with an update or an insert. On
 * load, it reads the stored record or builds a new one for the current store and terminal 0. A
 * chosen certificate file is copied into that record and saved with the rest when the user clicks
 * Gravar.
 */
using System;
using System.IO;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Notas.NFE;

namespace Balcao.Notas
{
    /// <summary>
    /// Configuração da NF-e da loja atual (DETNEW..NFeConfig, terminal 0): ambiente, versões dos
    /// leiautes, consultas ao WebService e o certificado digital (o arquivo A1 é lido para o banco).
    /// </summary>
    public class frmNFeConfig : Form
    {
        private readonly PropertyGrid pgConfig = new PropertyGrid { Dock = DockStyle.Fill, ToolbarVisible = false };
        private NFeConfig config;
        private bool existe;

        public frmNFeConfig()
        {
            Text = "Configuração NF-e";
            Width = 450;
            Height = 420;
            var painel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 35, FlowDirection = FlowDirection.RightToLeft };
            var btnGravar = new Button { Text = "Gravar" };
            var btnCertificado = new Button { Text = "Certificado A1...", Width = 120 };
            btnGravar.Click += (s, e) => Gravar();
            btnCertificado.Click += (s, e) => LerCertificado();
            painel.Controls.AddRange(new Control[] { btnGravar, btnCertificado });
            Controls.AddRange(new Control[] { pgConfig, painel });
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            config = NFeConfig.Config();
            // A null from Config means no stored record, so Gravar must insert rather than update.
            existe = config != null;
            if (!existe)
                config = new NFeConfig { CodEmpresa = EvveTia.Classes.Geral.Geral.NumeroLoja, IdTerminal = 0 };
            pgConfig.SelectedObject = config;
        }

        private void LerCertificado()
        {
            using (var dialogo = new OpenFileDialog { Filter = "Certificado A1 (*.pfx;*.p12)|*.pfx;*.p12" })
            {
                if (dialogo.ShowDialog(this) != DialogResult.OK)
                    return;
                // The file's raw bytes go into the record, and IsA3 is cleared.
                config.CertificadoDigital = File.ReadAllBytes(dialogo.FileName);
                config.IsA3 = false;
                // The grid does not see property changes made in code, so it is redrawn here.
                pgConfig.Refresh();
            }
        }

        private void Gravar()
        {
            if (existe)
                Gerenciador.Update(config);
            else
                Gerenciador.Insert(config);
            // After the first insert, later clicks update the same record instead of inserting it
            // again.
            existe = true;
            MessageBox.Show("Configuração gravada.", Text);
        }
    }
}
