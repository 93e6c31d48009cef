using DevExpress.XtraWaitForm;
using System.Drawing;
using System.Windows.Forms;

namespace SelroVia._FormsUtil
{
    /// <summary>
    /// The wait form that SelroVia's screens show through their SplashScreenManager while they load:
    /// a progress panel with the caption and description that the screen sets.
    /// </summary>
    public class WaitForm1 : WaitForm
    {
        private readonly ProgressPanel progressPanel1 = new ProgressPanel { Dock = DockStyle.Fill, Caption = "Aguarde", Description = "Carregando..." };

        public WaitForm1()
        {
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
