namespace Balcao.Balcao._Transferencia
{
    partial class FrmAdicionarProdutosTransf
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnAddProdutos = new System.Windows.Forms.Panel();
            this.lblInfoTransfenrecia = new DevExpress.XtraEditors.LabelControl();
            this.btnConfirmar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemoverProduto = new DevExpress.XtraEditors.SimpleButton();
            this.btnAdicionarProduto = new DevExpress.XtraEditors.SimpleButton();
            this.lblInfoPesquisa = new DevExpress.XtraEditors.LabelControl();
            this.txtPesquisarProduto = new DevExpress.XtraEditors.ButtonEdit();
            this.pnGrid = new System.Windows.Forms.Panel();
            this.pnAddProdutos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisarProduto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnAddProdutos
            // 
            this.pnAddProdutos.Controls.Add(this.lblInfoTransfenrecia);
            this.pnAddProdutos.Controls.Add(this.btnConfirmar);
            this.pnAddProdutos.Controls.Add(this.btnRemoverProduto);
            this.pnAddProdutos.Controls.Add(this.btnAdicionarProduto);
            this.pnAddProdutos.Controls.Add(this.lblInfoPesquisa);
            this.pnAddProdutos.Controls.Add(this.txtPesquisarProduto);
            this.pnAddProdutos.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAddProdutos.Location = new System.Drawing.Point(0, 0);
            this.pnAddProdutos.Name = "pnAddProdutos";
            this.pnAddProdutos.Size = new System.Drawing.Size(1014, 72);
            this.pnAddProdutos.TabIndex = 2;
            // 
            // lblInfoTransfenrecia
            // 
            this.lblInfoTransfenrecia.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTransfenrecia.Appearance.Options.UseFont = true;
            this.lblInfoTransfenrecia.Appearance.Options.UseTextOptions = true;
            this.lblInfoTransfenrecia.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblInfoTransfenrecia.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInfoTransfenrecia.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoTransfenrecia.Location = new System.Drawing.Point(0, 0);
            this.lblInfoTransfenrecia.Name = "lblInfoTransfenrecia";
            this.lblInfoTransfenrecia.Size = new System.Drawing.Size(1014, 19);
            this.lblInfoTransfenrecia.TabIndex = 5;
            this.lblInfoTransfenrecia.Text = "Info";
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.ImageOptions.Image = global::Balcao.Properties.Resources.cog_16px;
            this.btnConfirmar.Location = new System.Drawing.Point(927, 42);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(75, 23);
            this.btnConfirmar.TabIndex = 4;
            this.btnConfirmar.Text = "Confirmar";
            this.btnConfirmar.ToolTip = "Confirma a seleção de produtos da transferência.";
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnRemoverProduto
            // 
            this.btnRemoverProduto.ImageOptions.Image = global::Balcao.Properties.Resources.cog_16px;
            this.btnRemoverProduto.Location = new System.Drawing.Point(414, 42);
            this.btnRemoverProduto.Name = "btnRemoverProduto";
            this.btnRemoverProduto.Size = new System.Drawing.Size(75, 23);
            this.btnRemoverProduto.TabIndex = 3;
            this.btnRemoverProduto.Text = "Remover";
            this.btnRemoverProduto.ToolTip = "Remove o produto selecionado da lista de transferência.";
            this.btnRemoverProduto.Click += new System.EventHandler(this.btnRemoverProduto_Click);
            // 
            // btnAdicionarProduto
            // 
            this.btnAdicionarProduto.ImageOptions.Image = global::Balcao.Properties.Resources.cog_16px;
            this.btnAdicionarProduto.Location = new System.Drawing.Point(333, 42);
            this.btnAdicionarProduto.Name = "btnAdicionarProduto";
            this.btnAdicionarProduto.Size = new System.Drawing.Size(75, 23);
            this.btnAdicionarProduto.TabIndex = 2;
            this.btnAdicionarProduto.Text = "Adicionar";
            this.btnAdicionarProduto.ToolTip = "Adiciona o produto na lista de transferência.";
            this.btnAdicionarProduto.Click += new System.EventHandler(this.btnAdicionarProduto_Click);
            // 
            // lblInfoPesquisa
            // 
            this.lblInfoPesquisa.Location = new System.Drawing.Point(12, 25);
            this.lblInfoPesquisa.Name = "lblInfoPesquisa";
            this.lblInfoPesquisa.Size = new System.Drawing.Size(87, 13);
            this.lblInfoPesquisa.TabIndex = 1;
            this.lblInfoPesquisa.Text = "Pesquisar produto";
            // 
            // txtPesquisarProduto
            // 
            this.txtPesquisarProduto.Location = new System.Drawing.Point(12, 44);
            this.txtPesquisarProduto.Name = "txtPesquisarProduto";
            this.txtPesquisarProduto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPesquisarProduto.Size = new System.Drawing.Size(314, 20);
            this.txtPesquisarProduto.TabIndex = 0;
            this.txtPesquisarProduto.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtPesquisarProduto_ButtonClick);
            this.txtPesquisarProduto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPesquisarProduto_KeyPress);
            // 
            // pnGrid
            // 
            this.pnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnGrid.Location = new System.Drawing.Point(0, 72);
            this.pnGrid.Name = "pnGrid";
            this.pnGrid.Size = new System.Drawing.Size(1014, 546);
            this.pnGrid.TabIndex = 3;
            // 
            // FrmAdicionarProdutosTransf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 618);
            this.Controls.Add(this.pnGrid);
            this.Controls.Add(this.pnAddProdutos);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmAdicionarProdutosTransf";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Transf. Seleção de produtos";
            this.pnAddProdutos.ResumeLayout(false);
            this.pnAddProdutos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPesquisarProduto.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnAddProdutos;
        private DevExpress.XtraEditors.SimpleButton btnRemoverProduto;
        private DevExpress.XtraEditors.SimpleButton btnAdicionarProduto;
        private DevExpress.XtraEditors.LabelControl lblInfoPesquisa;
        private DevExpress.XtraEditors.ButtonEdit txtPesquisarProduto;
        private DevExpress.XtraEditors.SimpleButton btnConfirmar;
        private DevExpress.XtraEditors.LabelControl lblInfoTransfenrecia;
        private System.Windows.Forms.Panel pnGrid;
    }
}
