namespace Balcao.Notas
{
    partial class UcBaixarNotaFsist
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.wbFsist = new System.Windows.Forms.WebBrowser();
            this.xtraSaveFileDialog1 = new DevExpress.XtraEditors.XtraSaveFileDialog();
            this.SuspendLayout();
            // 
            // wbFsist
            // 
            this.wbFsist.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbFsist.Location = new System.Drawing.Point(0, 0);
            this.wbFsist.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbFsist.Name = "wbFsist";
            this.wbFsist.Size = new System.Drawing.Size(1234, 612);
            this.wbFsist.TabIndex = 0;
            this.wbFsist.Url = new System.Uri("https://www.fsist.com.br/", System.UriKind.Absolute);
            this.wbFsist.FileDownload += new System.EventHandler(this.wbFsist_FileDownload);
            this.wbFsist.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.wbFsist_Navigating);
            // 
            // xtraSaveFileDialog1
            // 
            this.xtraSaveFileDialog1.FileName = "xtraSaveFileDialog1";
            // 
            // UcBaixarNotaFsist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wbFsist);
            this.Name = "UcBaixarNotaFsist";
            this.Size = new System.Drawing.Size(1234, 612);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser wbFsist;
        private DevExpress.XtraEditors.XtraSaveFileDialog xtraSaveFileDialog1;
    }
}
