using DevExpress.XtraWaitForm;
using System.Drawing;
using System.Windows.Forms;

namespace BRINOFEN.PedidoEletronicoView
{
    /// <summary>
    /// The correlation screen's wait form (SplashScreenManager): a progress panel whose caption and
    /// description the screen sets while it loads or correlates.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private readonly ProgressPanel progressPanel1;

        public WaitForm1()
        {
            progressPanel1 = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Aguarde", Description = "Carregando..." };
            ClientSize = new Size(246, 73);
            Controls.Add(progressPanel1);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
