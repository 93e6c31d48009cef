namespace SelroVia._FormsProdutos._Compras
{
    partial class UcSugestao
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnSalvar = new DevExpress.XtraBars.BarButtonItem();
            btnDelete = new DevExpress.XtraBars.BarButtonItem();
            btnAdd = new DevExpress.XtraBars.BarButtonItem();
            btnGerar = new DevExpress.XtraBars.BarButtonItem();
            btnUnir = new DevExpress.XtraBars.BarButtonItem();
            btnEnviar = new DevExpress.XtraBars.BarButtonItem();
            btnImprimir = new DevExpress.XtraBars.BarButtonItem();
            btnBuscarRetorno = new DevExpress.XtraBars.BarButtonItem();
            btnExportar = new DevExpress.XtraBars.BarButtonItem();
            btnRemoverZeros = new DevExpress.XtraBars.BarButtonItem();
            btnVoltarData = new DevExpress.XtraBars.BarButtonItem();
            rpAcoes = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
            pnSobrePedido = new System.Windows.Forms.Panel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            loeLoja = new DevExpress.XtraEditors.LookUpEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            deDataPedido = new DevExpress.XtraEditors.DateEdit();
            loePedido = new DevExpress.XtraEditors.LookUpEdit();
            pnGrid = new System.Windows.Forms.Panel();
            pnInf = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            pnSobrePedido.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)loeLoja.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deDataPedido.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)deDataPedido.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)loePedido.Properties).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl1
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, btnSalvar, btnDelete, btnAdd, btnGerar, btnUnir, btnEnviar, btnImprimir, btnBuscarRetorno, btnExportar, btnRemoverZeros, btnVoltarData });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.MaxItemId = 13;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rpAcoes });
            ribbonControl1.Size = new System.Drawing.Size(1320, 141);
            // 
            // btnSalvar
            // 
            btnSalvar.Caption = "Salvar";
            btnSalvar.Id = 1;
            btnSalvar.ImageOptions.LargeImage = SelroVia.Properties.Resources.save_48;
            btnSalvar.Name = "btnSalvar";
            // 
            // btnDelete
            // 
            btnDelete.Caption = "Deltar";
            btnDelete.Id = 2;
            btnDelete.ImageOptions.LargeImage = SelroVia.Properties.Resources.delete_property_48;
            btnDelete.Name = "btnDelete";
            // 
            // btnAdd
            // 
            btnAdd.Caption = "Adicionar";
            btnAdd.Id = 3;
            btnAdd.ImageOptions.LargeImage = SelroVia.Properties.Resources.add_list_48;
            btnAdd.Name = "btnAdd";
            // 
            // btnGerar
            // 
            btnGerar.Caption = "Gerar";
            btnGerar.Id = 4;
            btnGerar.ImageOptions.LargeImage = SelroVia.Properties.Resources.gears_48;
            btnGerar.Name = "btnGerar";
            // 
            // btnUnir
            // 
            btnUnir.Caption = "Unir";
            btnUnir.Id = 5;
            btnUnir.ImageOptions.LargeImage = SelroVia.Properties.Resources.query_outer_join_left_48;
            btnUnir.Name = "btnUnir";
            // 
            // btnEnviar
            // 
            btnEnviar.Caption = "Enviar";
            btnEnviar.Id = 6;
            btnEnviar.ImageOptions.LargeImage = SelroVia.Properties.Resources.forward_message_48;
            btnEnviar.Name = "btnEnviar";
            // 
            // btnImprimir
            // 
            btnImprimir.Caption = "Imprimir";
            btnImprimir.Id = 7;
            btnImprimir.ImageOptions.LargeImage = SelroVia.Properties.Resources.print_48;
            btnImprimir.Name = "btnImprimir";
            // 
            // btnBuscarRetorno
            // 
            btnBuscarRetorno.Caption = "Buscar Retorno";
            btnBuscarRetorno.Id = 9;
            btnBuscarRetorno.ImageOptions.LargeImage = SelroVia.Properties.Resources.return_48;
            btnBuscarRetorno.Name = "btnBuscarRetorno";
            // 
            // btnExportar
            // 
            btnExportar.Caption = "Exportar Para...";
            btnExportar.Id = 10;
            btnExportar.ImageOptions.LargeImage = SelroVia.Properties.Resources.send_file_48;
            btnExportar.Name = "btnExportar";
            // 
            // btnRemoverZeros
            // 
            btnRemoverZeros.Caption = "Remover Zerados";
            btnRemoverZeros.Id = 11;
            btnRemoverZeros.ImageOptions.LargeImage = SelroVia.Properties.Resources.timezone_utc_48;
            btnRemoverZeros.Name = "btnRemoverZeros";
            // 
            // btnVoltarData
            // 
            btnVoltarData.Caption = "Voltar Data";
            btnVoltarData.Id = 12;
            btnVoltarData.ImageOptions.LargeImage = SelroVia.Properties.Resources.property_time_48;
            btnVoltarData.Name = "btnVoltarData";
            // 
            // rpAcoes
            // 
            rpAcoes.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1 });
            rpAcoes.Name = "rpAcoes";
            rpAcoes.Text = "Ações";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(btnSalvar);
            ribbonPageGroup1.ItemLinks.Add(btnDelete);
            ribbonPageGroup1.ItemLinks.Add(btnAdd);
            ribbonPageGroup1.ItemLinks.Add(btnGerar);
            ribbonPageGroup1.ItemLinks.Add(btnUnir);
            ribbonPageGroup1.ItemLinks.Add(btnEnviar);
            ribbonPageGroup1.ItemLinks.Add(btnImprimir);
            ribbonPageGroup1.ItemLinks.Add(btnRemoverZeros);
            ribbonPageGroup1.ItemLinks.Add(btnBuscarRetorno);
            ribbonPageGroup1.ItemLinks.Add(btnExportar);
            ribbonPageGroup1.ItemLinks.Add(btnVoltarData);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "Ações Sobre o Pedido";
            // 
            // barButtonItem8
            // 
            barButtonItem8.Caption = "barButtonItem8";
            barButtonItem8.Id = 8;
            barButtonItem8.ImageOptions.LargeImage = SelroVia.Properties.Resources.timezone_utc_48;
            barButtonItem8.Name = "barButtonItem8";
            // 
            // pnSobrePedido
            // 
            pnSobrePedido.Controls.Add(labelControl3);
            pnSobrePedido.Controls.Add(loeLoja);
            pnSobrePedido.Controls.Add(labelControl2);
            pnSobrePedido.Controls.Add(labelControl1);
            pnSobrePedido.Controls.Add(deDataPedido);
            pnSobrePedido.Controls.Add(loePedido);
            pnSobrePedido.Dock = System.Windows.Forms.DockStyle.Top;
            pnSobrePedido.Location = new System.Drawing.Point(0, 141);
            pnSobrePedido.Name = "pnSobrePedido";
            pnSobrePedido.Size = new System.Drawing.Size(1320, 26);
            pnSobrePedido.TabIndex = 1;
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(340, 6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(20, 13);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "Loja";
            // 
            // loeLoja
            // 
            loeLoja.Location = new System.Drawing.Point(366, 3);
            loeLoja.MenuManager = ribbonControl1;
            loeLoja.Name = "loeLoja";
            loeLoja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            loeLoja.Properties.DisplayFormat.FormatString = "d";
            loeLoja.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            loeLoja.Properties.EditFormat.FormatString = "d";
            loeLoja.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            loeLoja.Properties.NullText = "";
            loeLoja.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            loeLoja.Size = new System.Drawing.Size(339, 20);
            loeLoja.TabIndex = 4;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(138, 6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(32, 13);
            labelControl2.TabIndex = 3;
            labelControl2.Text = "Pedido";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(3, 6);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(23, 13);
            labelControl1.TabIndex = 2;
            labelControl1.Text = "Data";
            // 
            // deDataPedido
            // 
            deDataPedido.EditValue = null;
            deDataPedido.Location = new System.Drawing.Point(32, 3);
            deDataPedido.MenuManager = ribbonControl1;
            deDataPedido.Name = "deDataPedido";
            deDataPedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deDataPedido.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            deDataPedido.Size = new System.Drawing.Size(100, 20);
            deDataPedido.TabIndex = 0;
            // 
            // loePedido
            // 
            loePedido.Location = new System.Drawing.Point(176, 3);
            loePedido.MenuManager = ribbonControl1;
            loePedido.Name = "loePedido";
            loePedido.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            loePedido.Properties.DisplayFormat.FormatString = "d";
            loePedido.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            loePedido.Properties.EditFormat.FormatString = "d";
            loePedido.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            loePedido.Properties.NullText = "";
            loePedido.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            loePedido.Size = new System.Drawing.Size(158, 20);
            loePedido.TabIndex = 1;
            // 
            // pnGrid
            // 
            pnGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pnGrid.Location = new System.Drawing.Point(0, 167);
            pnGrid.Name = "pnGrid";
            pnGrid.Size = new System.Drawing.Size(971, 509);
            pnGrid.TabIndex = 2;
            // 
            // pnInf
            // 
            pnInf.Dock = System.Windows.Forms.DockStyle.Right;
            pnInf.Location = new System.Drawing.Point(971, 167);
            pnInf.Name = "pnInf";
            pnInf.Size = new System.Drawing.Size(349, 509);
            pnInf.TabIndex = 4;
            // 
            // UcSugestao
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnGrid);
            Controls.Add(pnInf);
            Controls.Add(pnSobrePedido);
            Controls.Add(ribbonControl1);
            Name = "UcSugestao";
            Size = new System.Drawing.Size(1320, 676);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            pnSobrePedido.ResumeLayout(false);
            pnSobrePedido.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)loeLoja.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDataPedido.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)deDataPedido.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)loePedido.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpAcoes;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnSalvar;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnAdd;
        private DevExpress.XtraBars.BarButtonItem btnGerar;
        private DevExpress.XtraBars.BarButtonItem btnUnir;
        private DevExpress.XtraBars.BarButtonItem btnEnviar;
        private DevExpress.XtraBars.BarButtonItem btnImprimir;
        private DevExpress.XtraBars.BarButtonItem barButtonItem8;
        private DevExpress.XtraBars.BarButtonItem btnBuscarRetorno;
        private DevExpress.XtraBars.BarButtonItem btnExportar;
        private DevExpress.XtraBars.BarButtonItem btnRemoverZeros;
        private DevExpress.XtraBars.BarButtonItem btnVoltarData;
        private System.Windows.Forms.Panel pnSobrePedido;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDataPedido;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LookUpEdit loeLoja;
        private DevExpress.XtraEditors.LookUpEdit loePedido;
        private System.Windows.Forms.Panel pnGrid;
        private System.Windows.Forms.Panel pnInf;
    }
}
