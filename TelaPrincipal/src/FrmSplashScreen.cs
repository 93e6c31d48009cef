using DevExpress.XtraWaitForm;
using System.Windows.Forms;

namespace TelaPrincipal
{
    /// <summary>
    /// The wait form that the dashboards show through SplashScreenManager while a query runs.
    /// </summary>
    public class FrmSplashScreen : WaitForm
    {
        public FrmSplashScreen()
        {
            Text = "Aguarde";
            ClientSize = new System.Drawing.Size(260, 60);
            Controls.Add(new Label { Text = "AGUARDE! CARREGANDO DADOS.", Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleCenter });
        }
    }
}
