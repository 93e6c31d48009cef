using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DalviZa;
using SelroVia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Soldaren.Pessoa
{
    partial class frmEmpresa
    {
        private void InitializeComponentPart5()
        {
            this.labelX19.Text = "Historico de Transferência";
            // 
            // textBoxX17
            // 
            this.textBoxX17.AccessibleDescription = "H_HistTransf";
            // 
            // 
            // 
            this.textBoxX17.Border.Class = "TextBoxBorder";
            this.textBoxX17.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX17.Location = new System.Drawing.Point(239, 325);
            this.textBoxX17.Name = "textBoxX17";
            this.textBoxX17.Size = new System.Drawing.Size(63, 21);
            this.textBoxX17.TabIndex = 10058;
            // 
            // labelX20
            // 
            this.labelX20.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX20.Location = new System.Drawing.Point(10, 293);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(223, 23);
            this.labelX20.TabIndex = 10057;
            this.labelX20.Text = "Val. Digitados no Fecha Caixa";
            // 
            // textBoxX18
            // 
            this.textBoxX18.AccessibleDescription = "H_FechaCaixa";
            // 
            // 
            // 
            this.textBoxX18.Border.Class = "TextBoxBorder";
            this.textBoxX18.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX18.Location = new System.Drawing.Point(239, 296);
            this.textBoxX18.Name = "textBoxX18";
            this.textBoxX18.Size = new System.Drawing.Size(63, 21);
            this.textBoxX18.TabIndex = 10056;
            // 
            // labelX21
            // 
            this.labelX21.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX21.Location = new System.Drawing.Point(10, 264);
            this.labelX21.Name = "labelX21";
            this.labelX21.Size = new System.Drawing.Size(223, 23);
            this.labelX21.TabIndex = 10055;
            this.labelX21.Text = "Contagem de Balanço";
            // 
            // textBoxX19
            // 
            this.textBoxX19.AccessibleDescription = "H_Balanco";
            // 
            // 
            // 
            this.textBoxX19.Border.Class = "TextBoxBorder";
            this.textBoxX19.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX19.Location = new System.Drawing.Point(239, 267);
            this.textBoxX19.Name = "textBoxX19";
            this.textBoxX19.Size = new System.Drawing.Size(63, 21);
            this.textBoxX19.TabIndex = 10054;
            // 
            // labelX22
            // 
            this.labelX22.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX22.Location = new System.Drawing.Point(10, 235);
            this.labelX22.Name = "labelX22";
            this.labelX22.Size = new System.Drawing.Size(223, 23);
            this.labelX22.TabIndex = 10053;
            this.labelX22.Text = "Alterações de Produtos";
            // 
            // textBoxX20
            // 
            this.textBoxX20.AccessibleDescription = "H_AlteracoesProd";
            // 
            // 
            // 
            this.textBoxX20.Border.Class = "TextBoxBorder";
            this.textBoxX20.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX20.Location = new System.Drawing.Point(239, 238);
            this.textBoxX20.Name = "textBoxX20";
            this.textBoxX20.Size = new System.Drawing.Size(63, 21);
            this.textBoxX20.TabIndex = 10052;
            // 
            // labelX23
            // 
            this.labelX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX23.Location = new System.Drawing.Point(10, 206);
            this.labelX23.Name = "labelX23";
            this.labelX23.Size = new System.Drawing.Size(223, 23);
            this.labelX23.TabIndex = 10051;
            this.labelX23.Text = "Solicitações de Compra Finalizadas";
            // 
            // textBoxX21
            // 
            this.textBoxX21.AccessibleDescription = "H_SolicitCompra";
            // 
            // 
            // 
            this.textBoxX21.Border.Class = "TextBoxBorder";
            this.textBoxX21.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX21.Location = new System.Drawing.Point(239, 209);
            this.textBoxX21.Name = "textBoxX21";
            this.textBoxX21.Size = new System.Drawing.Size(63, 21);
            this.textBoxX21.TabIndex = 10050;
            // 
            // labelX16
            // 
            this.labelX16.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX16.Location = new System.Drawing.Point(10, 177);
            this.labelX16.Name = "labelX16";
            this.labelX16.Size = new System.Drawing.Size(223, 23);
            this.labelX16.TabIndex = 10049;
            this.labelX16.Text = "Prevendas (Exceto Devoluções)";
            // 
            // textBoxX14
            // 
            this.textBoxX14.AccessibleDescription = "H_Prevenda";
            // 
            // 
            // 
            this.textBoxX14.Border.Class = "TextBoxBorder";
            this.textBoxX14.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX14.Location = new System.Drawing.Point(239, 180);
            this.textBoxX14.Name = "textBoxX14";
            this.textBoxX14.Size = new System.Drawing.Size(63, 21);
            this.textBoxX14.TabIndex = 10048;
            // 
            // labelX17
            // 
            this.labelX17.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX17.Location = new System.Drawing.Point(10, 148);
            this.labelX17.Name = "labelX17";
            this.labelX17.Size = new System.Drawing.Size(223, 23);
            this.labelX17.TabIndex = 10047;
            this.labelX17.Text = "Pedidos de Compra";
            // 
            // textBoxX15
            // 
            this.textBoxX15.AccessibleDescription = "H_PedidoCompra";
            // 
            // 
            // 
            this.textBoxX15.Border.Class = "TextBoxBorder";
            this.textBoxX15.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX15.Location = new System.Drawing.Point(239, 151);
            this.textBoxX15.Name = "textBoxX15";
            this.textBoxX15.Size = new System.Drawing.Size(63, 21);
            this.textBoxX15.TabIndex = 10046;
            // 
            // labelX14
            // 
            this.labelX14.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX14.Location = new System.Drawing.Point(10, 119);
            this.labelX14.Name = "labelX14";
            this.labelX14.Size = new System.Drawing.Size(223, 23);
            this.labelX14.TabIndex = 10045;
            this.labelX14.Text = "Retorno de Pedidos";
            // 
            // textBoxX12
            // 
            this.textBoxX12.AccessibleDescription = "H_PedidosRetorno";
            // 
            // 
            // 
            this.textBoxX12.Border.Class = "TextBoxBorder";
            this.textBoxX12.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX12.Location = new System.Drawing.Point(239, 122);
            this.textBoxX12.Name = "textBoxX12";
            this.textBoxX12.Size = new System.Drawing.Size(63, 21);
            this.textBoxX12.TabIndex = 10044;
            // 
            // labelX15
            // 
            this.labelX15.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX15.Location = new System.Drawing.Point(10, 90);
            this.labelX15.Name = "labelX15";
            this.labelX15.Size = new System.Drawing.Size(223, 23);
            this.labelX15.TabIndex = 10043;
            this.labelX15.Text = "Pedidos vinculados as NFE";
            // 
            // textBoxX13
            // 
            this.textBoxX13.AccessibleDescription = "H_PedidosNFE";
            // 
            // 
            // 
            this.textBoxX13.Border.Class = "TextBoxBorder";
            this.textBoxX13.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX13.Location = new System.Drawing.Point(239, 93);
            this.textBoxX13.Name = "textBoxX13";
            this.textBoxX13.Size = new System.Drawing.Size(63, 21);
            this.textBoxX13.TabIndex = 10042;
            // 
            // labelX13
            // 
            this.labelX13.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX13.Location = new System.Drawing.Point(10, 61);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(223, 23);
            this.labelX13.TabIndex = 10041;
            this.labelX13.Text = "Logs do sistema";
            // 
            // textBoxX11
            // 
            this.textBoxX11.AccessibleDescription = "H_LogSistema";
            // 
            // 
            // 
            this.textBoxX11.Border.Class = "TextBoxBorder";
            this.textBoxX11.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX11.Location = new System.Drawing.Point(239, 64);
            this.textBoxX11.Name = "textBoxX11";
            this.textBoxX11.Size = new System.Drawing.Size(63, 21);
            this.textBoxX11.TabIndex = 10040;
            // 
            // labelX12
            // 
            this.labelX12.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX12.Location = new System.Drawing.Point(10, 32);
            this.labelX12.Name = "labelX12";
            this.labelX12.Size = new System.Drawing.Size(223, 23);
            this.labelX12.TabIndex = 10039;
            this.labelX12.Text = "Entregas";
            // 
            // textBoxX10
            // 
            this.textBoxX10.AccessibleDescription = "H_Entregas";
            // 
            // 
            // 
            this.textBoxX10.Border.Class = "TextBoxBorder";
            this.textBoxX10.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX10.Location = new System.Drawing.Point(239, 35);
            this.textBoxX10.Name = "textBoxX10";
            this.textBoxX10.Size = new System.Drawing.Size(63, 21);
            this.textBoxX10.TabIndex = 10038;
            // 
            // superTabItem5
            // 
            this.superTabItem5.AttachedControl = this.superTabControlPanel7;
            this.superTabItem5.GlobalItem = false;
            this.superTabItem5.Name = "superTabItem5";
            this.superTabItem5.Text = "HISTÓRICO";
            // 
            // superTabControlPanel6
            // 
            this.superTabControlPanel6.Controls.Add(this.labelX11);
            this.superTabControlPanel6.Controls.Add(this.textBoxX9);
            this.superTabControlPanel6.Controls.Add(this.labelX10);
            this.superTabControlPanel6.Controls.Add(this.textBoxX8);
            this.superTabControlPanel6.Controls.Add(this.labelX9);
            this.superTabControlPanel6.Controls.Add(this.textBoxX7);
            this.superTabControlPanel6.Controls.Add(this.labelX8);
            this.superTabControlPanel6.Controls.Add(this.textBoxX6);
            this.superTabControlPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel6.Location = new System.Drawing.Point(0, 23);
            this.superTabControlPanel6.Name = "superTabControlPanel6";
            this.superTabControlPanel6.Size = new System.Drawing.Size(817, 550);
            this.superTabControlPanel6.TabIndex = 0;
            this.superTabControlPanel6.TabItem = this.SPED;
            // 
            // labelX11
            // 
            this.labelX11.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX11.Location = new System.Drawing.Point(10, 102);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(223, 23);
            this.labelX11.TabIndex = 10051;
            this.labelX11.Text = "Centro de Custo Energia";
            // 
            // textBoxX9
            // 
            this.textBoxX9.AccessibleDescription = "CentroCustoEnergia";
            // 
            // 
            // 
            this.textBoxX9.Border.Class = "TextBoxBorder";
            this.textBoxX9.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX9.Location = new System.Drawing.Point(240, 105);
            this.textBoxX9.Name = "textBoxX9";
            this.textBoxX9.Size = new System.Drawing.Size(63, 21);
            this.textBoxX9.TabIndex = 10050;
            // 
            // labelX10
            // 
            this.labelX10.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX10.Location = new System.Drawing.Point(10, 73);
            this.labelX10.Name = "labelX10";
            this.labelX10.Size = new System.Drawing.Size(223, 23);
            this.labelX10.TabIndex = 10049;
            this.labelX10.Text = "Centro de Custo Aluguel";
            // 
            // textBoxX8
            // 
            this.textBoxX8.AccessibleDescription = "CentroCustoAluguel";
            // 
            // 
            // 
            this.textBoxX8.Border.Class = "TextBoxBorder";
            this.textBoxX8.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX8.Location = new System.Drawing.Point(240, 76);
            this.textBoxX8.Name = "textBoxX8";
            this.textBoxX8.Size = new System.Drawing.Size(63, 21);
            this.textBoxX8.TabIndex = 10048;
            // 
            // labelX9
            // 
            this.labelX9.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX9.Location = new System.Drawing.Point(10, 44);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(223, 23);
            this.labelX9.TabIndex = 10047;
            this.labelX9.Text = "Versão Sped Contribuições";
            // 
            // textBoxX7
            // 
            this.textBoxX7.AccessibleDescription = "SpedContribVersaoLeiaute";
            // 
            // 
            // 
            this.textBoxX7.Border.Class = "TextBoxBorder";
            this.textBoxX7.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX7.Location = new System.Drawing.Point(240, 47);
            this.textBoxX7.Name = "textBoxX7";
            this.textBoxX7.Size = new System.Drawing.Size(63, 21);
            this.textBoxX7.TabIndex = 10046;
            // 
            // labelX8
            // 
            this.labelX8.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX8.Location = new System.Drawing.Point(10, 15);
            this.labelX8.Name = "labelX8";
            this.labelX8.Size = new System.Drawing.Size(223, 23);
            this.labelX8.TabIndex = 10045;
            this.labelX8.Text = "Versão Sped Fiscal";
            // 
            // textBoxX6
            // 
            this.textBoxX6.AccessibleDescription = "SpedFiscalVersaoLeiaute";
            // 
            // 
            // 
            this.textBoxX6.Border.Class = "TextBoxBorder";
            this.textBoxX6.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX6.Location = new System.Drawing.Point(240, 18);
            this.textBoxX6.Name = "textBoxX6";
            this.textBoxX6.Size = new System.Drawing.Size(63, 21);
            this.textBoxX6.TabIndex = 10044;
            // 
            // SPED
            // 
            this.SPED.AttachedControl = this.superTabControlPanel6;
            this.SPED.GlobalItem = false;
            this.SPED.Name = "SPED";
            this.SPED.Text = "SPED";
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.checkBoxX23);
            this.superTabControlPanel5.Controls.Add(this.checkBoxX1);
            this.superTabControlPanel5.Controls.Add(this.labelX7);
            this.superTabControlPanel5.Controls.Add(this.textBoxX5);
            this.superTabControlPanel5.Controls.Add(this.label3);
            this.superTabControlPanel5.Controls.Add(this.txtDiretorio);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(0, 23);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(817, 550);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.Loja;
            // 
            // checkBoxX23
            // 
            this.checkBoxX23.AccessibleDescription = "W_ATACAREJO";
            // 
            // 
            // 
            this.checkBoxX23.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX23.Location = new System.Drawing.Point(381, 36);
            this.checkBoxX23.Name = "checkBoxX23";
            this.checkBoxX23.Size = new System.Drawing.Size(290, 24);
            this.checkBoxX23.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX23.TabIndex = 10038;
            this.checkBoxX23.Text = "Funcionar como Atacado e Varejo (Atacarejo)";
            // 
            // checkBoxX1
            // 
            this.checkBoxX1.AccessibleDescription = "W_BloqAlterarConvLoja";
            // 
            // 
            // 
            this.checkBoxX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.checkBoxX1.Location = new System.Drawing.Point(13, 95);
            this.checkBoxX1.Name = "checkBoxX1";
            this.checkBoxX1.Size = new System.Drawing.Size(290, 24);
            this.checkBoxX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.checkBoxX1.TabIndex = 10037;
            this.checkBoxX1.Text = "Esse local e o banco de replicação";
            // 
            // labelX7
            // 
            this.labelX7.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX7.Location = new System.Drawing.Point(10, 39);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(293, 23);
            this.labelX7.TabIndex = 10036;
            this.labelX7.Text = "Endereço do servidor de estoque";
            // 
            // textBoxX5
            // 
            this.textBoxX5.AccessibleDescription = "W_EndServEstoque";
            // 
            // 
            // 
            this.textBoxX5.Border.Class = "TextBoxBorder";
            this.textBoxX5.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.textBoxX5.Location = new System.Drawing.Point(10, 69);
            this.textBoxX5.Name = "textBoxX5";
            this.textBoxX5.Size = new System.Drawing.Size(293, 21);
            this.textBoxX5.TabIndex = 10035;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(10, 16);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(66, 17);
            this.label3.TabIndex = 10025;
            this.label3.Text = "LogoBalcao";
            // 
            // txtDiretorio
            // 
            this.txtDiretorio.EditValue = "";
            this.txtDiretorio.Location = new System.Drawing.Point(82, 13);
            this.txtDiretorio.Name = "txtDiretorio";
            this.txtDiretorio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Right),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDiretorio.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.txtDiretorio.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtDiretorio_Properties_ButtonClick);
            this.txtDiretorio.Size = new System.Drawing.Size(205, 20);
            this.txtDiretorio.TabIndex = 10026;
            // 
            // Loja
            // 
            this.Loja.AttachedControl = this.superTabControlPanel5;
            this.Loja.GlobalItem = false;
            this.Loja.Name = "Loja";
            this.Loja.Text = "CONFIGURAÇÕES";
            // 
            // superTabControlPanel10
            // 
            this.superTabControlPanel10.Controls.Add(this.tipoComissao6);
            this.superTabControlPanel10.Controls.Add(this.tipoComissao5);
            this.superTabControlPanel10.Controls.Add(this.tipoComissao4);
            this.superTabControlPanel10.Controls.Add(this.tipoComissao3);
            this.superTabControlPanel10.Controls.Add(this.tipoComissao2);
            this.superTabControlPanel10.Controls.Add(this.tipoComissao1);
            this.superTabControlPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel10.Location = new System.Drawing.Point(0, 23);
            this.superTabControlPanel10.Margin = new System.Windows.Forms.Padding(2);
            this.superTabControlPanel10.Name = "superTabControlPanel10";
            this.superTabControlPanel10.Size = new System.Drawing.Size(817, 550);
            this.superTabControlPanel10.TabIndex = 0;
            this.superTabControlPanel10.TabItem = this.superTabItem7;
            // 
            // tipoComissao6
            // 
            this.tipoComissao6.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao6.Location = new System.Drawing.Point(6, 128);
            this.tipoComissao6.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao6.Name = "tipoComissao6";
            this.tipoComissao6.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao6.TabIndex = 5;
            this.tipoComissao6.TabStop = true;
            this.tipoComissao6.Tag = "6";
            this.tipoComissao6.Text = "Habilitar Comissão por Grupo Conv. Recebido";
            this.tipoComissao6.UseVisualStyleBackColor = true;
            // 
            // tipoComissao5
            // 
            this.tipoComissao5.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao5.Location = new System.Drawing.Point(6, 103);
            this.tipoComissao5.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao5.Name = "tipoComissao5";
            this.tipoComissao5.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao5.TabIndex = 4;
            this.tipoComissao5.TabStop = true;
            this.tipoComissao5.Tag = "5";
            this.tipoComissao5.Text = "Habilitar Comissão Considerando Convênio recebido no período";
            this.tipoComissao5.UseVisualStyleBackColor = true;
            // 
            // tipoComissao4
            // 
            this.tipoComissao4.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao4.Location = new System.Drawing.Point(6, 78);
            this.tipoComissao4.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao4.Name = "tipoComissao4";
            this.tipoComissao4.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao4.TabIndex = 3;
            this.tipoComissao4.TabStop = true;
            this.tipoComissao4.Tag = "4";
            this.tipoComissao4.Text = "Habilitar Comissão Considerando Conv. baixado nos últimos 60 dias";
            this.tipoComissao4.UseVisualStyleBackColor = true;
            // 
            // tipoComissao3
            // 
            this.tipoComissao3.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao3.Location = new System.Drawing.Point(6, 53);
            this.tipoComissao3.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao3.Name = "tipoComissao3";
            this.tipoComissao3.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao3.TabIndex = 2;
            this.tipoComissao3.TabStop = true;
            this.tipoComissao3.Tag = "3";
            this.tipoComissao3.Text = "Habilitar Comissão por Lucratividade";
            this.tipoComissao3.UseVisualStyleBackColor = true;
            // 
            // tipoComissao2
            // 
            this.tipoComissao2.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao2.Location = new System.Drawing.Point(6, 27);
            this.tipoComissao2.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao2.Name = "tipoComissao2";
            this.tipoComissao2.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao2.TabIndex = 1;
            this.tipoComissao2.TabStop = true;
            this.tipoComissao2.Tag = "2";
            this.tipoComissao2.Text = "Habilitar Comissão por Grupo";
            this.tipoComissao2.UseVisualStyleBackColor = true;
            // 
            // tipoComissao1
            // 
            this.tipoComissao1.AccessibleDescription = "W_TIPOCOMISSAOHABIL";
            this.tipoComissao1.Location = new System.Drawing.Point(6, 2);
            this.tipoComissao1.Margin = new System.Windows.Forms.Padding(2);
            this.tipoComissao1.Name = "tipoComissao1";
            this.tipoComissao1.Size = new System.Drawing.Size(390, 21);
            this.tipoComissao1.TabIndex = 0;
            this.tipoComissao1.TabStop = true;
            this.tipoComissao1.Tag = "1";
            this.tipoComissao1.Text = "Habilitar Comissão por Precificação";
            this.tipoComissao1.UseVisualStyleBackColor = true;
            // 
            // superTabItem7
            // 
            this.superTabItem7.AttachedControl = this.superTabControlPanel10;
            this.superTabItem7.GlobalItem = false;
            this.superTabItem7.Name = "superTabItem7";
            this.superTabItem7.Text = "TIPOS COMISSAO";
            // 
            // superTabItem2
            // 
            this.superTabItem2.AttachedControl = this.superTabControlPanel2;
            this.superTabItem2.GlobalItem = false;
            this.superTabItem2.Name = "superTabItem2";
            this.superTabItem2.Text = "Parâmetros";
            this.superTabItem2.Click += new System.EventHandler(this.superTabItem2_Click);
            // 
            // superTabControlPanel1
            // 
            this.superTabControlPanel1.Controls.Add(this.bar3);
            this.superTabControlPanel1.Controls.Add(this.expandablePanel1);
            this.superTabControlPanel1.Controls.Add(this.panelEx1);
            this.superTabControlPanel1.Controls.Add(this.gridEmpresa);
            this.superTabControlPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel1.Location = new System.Drawing.Point(0, 25);
            this.superTabControlPanel1.Name = "superTabControlPanel1";
            this.superTabControlPanel1.Size = new System.Drawing.Size(1132, 667);
            this.superTabControlPanel1.TabIndex = 1;
            this.superTabControlPanel1.TabItem = this.superTabItem1;
            // 
            // superTabItem1
            // 
            this.superTabItem1.AttachedControl = this.superTabControlPanel1;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "Dados Cadastro";
            // 
            // controlContainerItem2
            // 
            this.controlContainerItem2.AllowItemResize = false;
            this.controlContainerItem2.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem2.Name = "controlContainerItem2";
            // 
            // superTabItem6
            // 
            this.superTabItem6.AttachedControl = this.tpCompras;
            this.superTabItem6.GlobalItem = false;
            this.superTabItem6.Name = "superTabItem6";
            this.superTabItem6.Text = "superTabItem6";
            // 
            // tpCompras
            // 
            this.tpCompras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tpCompras.Location = new System.Drawing.Point(0, 0);
            this.tpCompras.Name = "tpCompras";
            this.tpCompras.Size = new System.Drawing.Size(778, 25);
            this.tpCompras.TabIndex = 0;
            this.tpCompras.TabItem = this.superTabItem6;
            // 
            // maskCNPJ
            // 
            this.maskCNPJ.Location = new System.Drawing.Point(101, 80);
            this.maskCNPJ.Mask = "00,000,000/0000-00";
            this.maskCNPJ.Name = "maskCNPJ";
            this.maskCNPJ.Size = new System.Drawing.Size(239, 21);
            this.maskCNPJ.TabIndex = 10130;
            // 
            // frmEmpresa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1132, 692);
            this.Controls.Add(this.superTabControl1);
            this.DoubleBuffered = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmpresa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cadastro Empresa";
            this.Load += new System.EventHandler(this.frmCadastroEmpresa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.bar3.ResumeLayout(false);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            this.panelDadosImendes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnae.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit8.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit9.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbZonaPreco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAliqSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscrMun.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCidade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNumCasa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBairro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCnpj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomeFant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRazaoSocial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEndereco.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInscEst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodEmpresa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEmpresa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bar1)).EndInit();
            this.bar1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl2)).EndInit();
            this.superTabControl2.ResumeLayout(false);
            this.superTabControl2.PerformLayout();
            this.superTabControlPanel9.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosReceitasIMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosDemandasIMS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosReceitasCLOSEUP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorioArquivosDemandasCLOSEUP.Properties)).EndInit();
            this.groupAbcFarma.ResumeLayout(false);
            this.groupAbcFarma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtLimiteMaxProdutos.Properties)).EndInit();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBCA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtHorarioEnvioRmd.Properties)).EndInit();
            this.superTabControlPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sePercentualMaximo.Properties)).EndInit();
            this.superTabControlPanel11.ResumeLayout(false);
            this.superTabControlPanel11.PerformLayout();
            this.superTabControlPanel8.ResumeLayout(false);
            this.superTabControlPanel7.ResumeLayout(false);
            this.superTabControlPanel6.ResumeLayout(false);
            this.superTabControlPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDiretorio.Properties)).EndInit();
            this.superTabControlPanel10.ResumeLayout(false);
            this.superTabControlPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
