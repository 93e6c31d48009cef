using System.Drawing;
using System.Windows.Forms;

namespace Balcao.PBMS
{
    /// <summary>
    /// Receitas digitalizadas: mostra a imagem da receita. O scanner é um aparelho que esta máquina
    /// não tem; a imagem vem de um arquivo escolhido pelo usuário.
    /// </summary>
    public class FrmScannerReceita : Form
    {
        public static FrmScannerReceita _instancia;

        public static FrmScannerReceita Instancia => _instancia ?? (_instancia = new FrmScannerReceita());

        private readonly PictureBox pbReceita = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };

        public FrmScannerReceita()
        {
            Text = "SCANNER RECEITAS";
            ClientSize = new Size(600, 700);
            var btnDigitalizar = new Button { Text = "DIGITALIZAR", Dock = DockStyle.Top };
            btnDigitalizar.Click += (s, e) =>
            {
                using (var dialogo = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.tif" })
                    if (dialogo.ShowDialog() == DialogResult.OK) pbReceita.Image = Image.FromFile(dialogo.FileName);
            };
            Controls.Add(pbReceita);
            Controls.Add(btnDigitalizar);
            FormClosed += (s, e) => _instancia = null;
        }
    }
}
