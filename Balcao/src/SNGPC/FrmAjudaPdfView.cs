/*
 * Shows a help PDF from the Ajuda folder under the program's start folder, in a browser control
 * that fills an 800x600 form. Only one instance is kept, through Instancia, and closing the form
 * clears it so the next access builds a new one.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Balcao.SNGPC
{
    /// <summary>
    /// Ajuda do cadastro de receitas: mostra o PDF Ajuda\Sngpc.pdf da pasta do programa.
    /// </summary>
    public class FrmAjudaPdfView : DevExpress.XtraEditors.XtraForm
    {
        public static FrmAjudaPdfView _instancia;
        private readonly WebBrowser navegador = new WebBrowser { Dock = DockStyle.Fill };

        public static FrmAjudaPdfView Instancia
        {
            get
            {
                if (_instancia == null)
                    _instancia = new FrmAjudaPdfView();
                return _instancia;
            }
        }

        public FrmAjudaPdfView()
        {
            Text = "AJUDA SNGPC";
            Size = new System.Drawing.Size(800, 600);
            Controls.Add(navegador);
            FormClosed += (s, e) => _instancia = null;
            // The PDF is opened when the form loads, not when it is constructed.
            Load += (s, e) => navegador.Navigate(Path.Combine(Application.StartupPath, "Ajuda", "Sngpc.pdf"));
        }
    }
}
