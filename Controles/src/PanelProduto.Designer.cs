using System;
using System.Windows.Forms;
using EvveTia;
using DevExpress.XtraGrid.Columns;

namespace Controles
{
    partial class PanelProduto
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Panel13 = new Panel();
            txtCodBarra = new TextBox();
            Panel5 = new Panel();
            Panel6 = new Panel();
            Panel14 = new Panel();
            txtCodigo = new TextBox();
            Panel12 = new Panel();
            Panel24 = new Panel();
            txtClasse = new TextBox();
            Panel16 = new Panel();
            Panel18 = new Panel();
            txtCondicao = new TextBox();
            Panel4 = new Panel();
            Panel25 = new Panel();
            txtDemanda = new TextBox();
            Panel15 = new Panel();
            Panel17 = new Panel();
            txtDescricao = new TextBox();
            Panel19 = new Panel();
            Panel31 = new Panel();
            txtEstoque = new TextBox();
            Panel22 = new Panel();
            Panel2 = new Panel();
            Panel26 = new Panel();
            txtPlista = new TextBox();
            Panel32 = new Panel();
            Panel23 = new Panel();
            Panel27 = new Panel();
            txtPmaximo = new TextBox();
            Panel20 = new Panel();
            Panel29 = new Panel();
            txtQuantPend = new TextBox();
            Panel28 = new Panel();
            Panel30 = new Panel();
            txtPvenda = new TextBox();
            Panel21 = new Panel();
            Panel35 = new Panel();
            txtProdPreco = new TextBox();
            Panel33 = new Panel();
            Panel34 = new Panel();
            txtSugestao = new TextBox();
            Panel36 = new Panel();
            Panel39 = new Panel();
            lstHist = new System.Windows.Forms.ListBox();
            Panel40 = new Panel();
            Panel38 = new Panel();
            Panel42 = new Panel();
            txtUltEntrada = new TextBox();
            Panel37 = new Panel();
            Panel41 = new Panel();
            txtUltSaida = new TextBox();
            Panel3 = new Panel();
            Panel7 = new Panel();
            Panel8 = new Panel();
            txtEmb = new TextBox();
            Panel44 = new Panel();
            Panel9 = new Panel();
            Panel45 = new Panel();
            Panel43 = new Panel();
            Panel10 = new Panel();
            Panel11 = new Panel();
            button1 = new Button();
            Panel36.SuspendLayout();
            Panel39.SuspendLayout();
            Panel40.SuspendLayout();
            Panel38.SuspendLayout();
            Panel42.SuspendLayout();
            Panel37.SuspendLayout();
            Panel41.SuspendLayout();
            Panel3.SuspendLayout();
            Panel7.SuspendLayout();
            Panel8.SuspendLayout();
            Panel44.SuspendLayout();
            Panel9.SuspendLayout();
            Panel45.SuspendLayout();
            Panel43.SuspendLayout();
            Panel10.SuspendLayout();
            Panel11.SuspendLayout();
            SuspendLayout();
            // 
            // Panel13
            // 
            Panel13.Dock = DockStyle.Left;
            Panel13.Location = new System.Drawing.Point(0, 0);
            Panel13.Name = "Panel13";
            Panel13.Size = new System.Drawing.Size(17, 32);
            Panel13.TabIndex = 16;
            // 
            // txtCodBarra
            // 
            txtCodBarra.BorderStyle = BorderStyle.None;
            txtCodBarra.Dock = DockStyle.Fill;
            txtCodBarra.Location = new System.Drawing.Point(21, 6);
            txtCodBarra.Name = "txtCodBarra";
            txtCodBarra.ReadOnly = true;
            txtCodBarra.Size = new System.Drawing.Size(129, 16);
            txtCodBarra.TabIndex = 33;
            // 
            // Panel5
            // 
            Panel5.Controls.Add(txtCodBarra);
            Panel5.Controls.Add(Panel13);
            Panel5.Dock = DockStyle.Top;
            Panel5.Location = new System.Drawing.Point(257, 0);
            Panel5.Name = "Panel5";
            Panel5.Size = new System.Drawing.Size(21, 32);
            Panel5.TabIndex = 32;
            // 
            // Panel6
            // 
            Panel6.Dock = DockStyle.Left;
            Panel6.Location = new System.Drawing.Point(0, 0);
            Panel6.Name = "Panel6";
            Panel6.Size = new System.Drawing.Size(17, 28);
            Panel6.TabIndex = 30;
            // 
            // Panel14
            // 
            Panel14.Dock = DockStyle.Left;
            Panel14.Location = new System.Drawing.Point(0, 0);
            Panel14.Name = "Panel14";
            Panel14.Size = new System.Drawing.Size(17, 32);
            Panel14.TabIndex = 16;
            // 
            // txtCodigo
            // 
            txtCodigo.BorderStyle = BorderStyle.None;
            txtCodigo.Dock = DockStyle.Fill;
            txtCodigo.Location = new System.Drawing.Point(21, 6);
            txtCodigo.Name = "txtCodigo";
            txtCodigo.ReadOnly = true;
            txtCodigo.Size = new System.Drawing.Size(129, 16);
            txtCodigo.TabIndex = 33;
            // 
            // Panel12
            // 
            Panel12.Controls.Add(txtCodigo);
            Panel12.Controls.Add(Panel14);
            Panel12.Dock = DockStyle.Top;
            Panel12.Location = new System.Drawing.Point(260, 0);
            Panel12.Name = "Panel12";
            Panel12.Size = new System.Drawing.Size(21, 32);
            Panel12.TabIndex = 32;
            // 
            // Panel24
            // 
            Panel24.Dock = DockStyle.Left;
            Panel24.Location = new System.Drawing.Point(0, 0);
            Panel24.Name = "Panel24";
            Panel24.Size = new System.Drawing.Size(17, 32);
            Panel24.TabIndex = 16;
            // 
            // txtClasse
            // 
            txtClasse.BorderStyle = BorderStyle.None;
            txtClasse.Dock = DockStyle.Fill;
            txtClasse.Location = new System.Drawing.Point(21, 6);
            txtClasse.Name = "txtClasse";
            txtClasse.ReadOnly = true;
            txtClasse.Size = new System.Drawing.Size(129, 16);
            txtClasse.TabIndex = 33;
            // 
            // Panel16
            // 
            Panel16.Controls.Add(txtClasse);
            Panel16.Controls.Add(Panel24);
            Panel16.Dock = DockStyle.Top;
            Panel16.Location = new System.Drawing.Point(260, 0);
            Panel16.Name = "Panel16";
            Panel16.Size = new System.Drawing.Size(21, 32);
            Panel16.TabIndex = 32;
            // 
            // Panel18
            // 
            Panel18.Dock = DockStyle.Left;
            Panel18.Location = new System.Drawing.Point(0, 0);
            Panel18.Name = "Panel18";
            Panel18.Size = new System.Drawing.Size(17, 32);
            Panel18.TabIndex = 16;
            // 
            // txtCondicao
            // 
            txtCondicao.BorderStyle = BorderStyle.None;
            txtCondicao.Dock = DockStyle.Fill;
            txtCondicao.Location = new System.Drawing.Point(21, 6);
            txtCondicao.Name = "txtCondicao";
            txtCondicao.ReadOnly = true;
            txtCondicao.Size = new System.Drawing.Size(129, 16);
            txtCondicao.TabIndex = 33;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(txtCondicao);
            Panel4.Controls.Add(Panel18);
            Panel4.Dock = DockStyle.Top;
            Panel4.Location = new System.Drawing.Point(260, 0);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(21, 32);
            Panel4.TabIndex = 32;
            // 
            // Panel25
            // 
            Panel25.Dock = DockStyle.Left;
            Panel25.Location = new System.Drawing.Point(0, 0);
            Panel25.Name = "Panel25";
            Panel25.Size = new System.Drawing.Size(17, 32);
            Panel25.TabIndex = 16;
            // 
            // txtDemanda
            // 
            txtDemanda.BorderStyle = BorderStyle.None;
            txtDemanda.Dock = DockStyle.Fill;
            txtDemanda.Location = new System.Drawing.Point(21, 6);
            txtDemanda.Name = "txtDemanda";
            txtDemanda.ReadOnly = true;
            txtDemanda.Size = new System.Drawing.Size(129, 16);
            txtDemanda.TabIndex = 33;
            // 
            // Panel15
            // 
            Panel15.Controls.Add(txtDemanda);
            Panel15.Controls.Add(Panel25);
            Panel15.Dock = DockStyle.Top;
            Panel15.Location = new System.Drawing.Point(260, 0);
            Panel15.Name = "Panel15";
            Panel15.Size = new System.Drawing.Size(21, 32);
            Panel15.TabIndex = 32;
            // 
            // Panel17
            // 
            Panel17.Dock = DockStyle.Left;
            Panel17.Location = new System.Drawing.Point(0, 0);
            Panel17.Name = "Panel17";
            Panel17.Size = new System.Drawing.Size(17, 32);
            Panel17.TabIndex = 16;
            // 
            // txtDescricao
            // 
            txtDescricao.BorderStyle = BorderStyle.None;
            txtDescricao.Dock = DockStyle.Fill;
            txtDescricao.Location = new System.Drawing.Point(21, 6);
            txtDescricao.Name = "txtDescricao";
            txtDescricao.ReadOnly = true;
            txtDescricao.Size = new System.Drawing.Size(129, 16);
            txtDescricao.TabIndex = 33;
            // 
            // Panel19
            // 
            Panel19.Controls.Add(txtDescricao);
            Panel19.Controls.Add(Panel17);
            Panel19.Dock = DockStyle.Top;
            Panel19.Location = new System.Drawing.Point(220, 0);
            Panel19.Name = "Panel19";
            Panel19.Size = new System.Drawing.Size(21, 32);
            Panel19.TabIndex = 32;
            // 
            // Panel31
            // 
            Panel31.Dock = DockStyle.Left;
            Panel31.Location = new System.Drawing.Point(0, 0);
            Panel31.Name = "Panel31";
            Panel31.Size = new System.Drawing.Size(17, 32);
            Panel31.TabIndex = 16;
            // 
            // txtEstoque
            // 
            txtEstoque.BorderStyle = BorderStyle.None;
            txtEstoque.Dock = DockStyle.Fill;
            txtEstoque.Location = new System.Drawing.Point(17, 6);
            txtEstoque.Name = "txtEstoque";
            txtEstoque.ReadOnly = true;
            txtEstoque.Size = new System.Drawing.Size(133, 16);
            txtEstoque.TabIndex = 33;
            // 
            // Panel22
            // 
            Panel22.Controls.Add(txtEstoque);
            Panel22.Controls.Add(Panel31);
            Panel22.Dock = DockStyle.Top;
            Panel22.Location = new System.Drawing.Point(240, 0);
            Panel22.Name = "Panel22";
            Panel22.Size = new System.Drawing.Size(21, 32);
            Panel22.TabIndex = 32;
            // 
            // Panel2
            // 
            Panel2.Dock = DockStyle.Left;
            Panel2.Location = new System.Drawing.Point(0, 0);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(17, 28);
            Panel2.TabIndex = 30;
            // 
            // Panel26
            // 
            Panel26.Dock = DockStyle.Left;
            Panel26.Location = new System.Drawing.Point(0, 0);
            Panel26.Name = "Panel26";
            Panel26.Size = new System.Drawing.Size(17, 32);
            Panel26.TabIndex = 16;
            // 
            // txtPlista
            // 
            txtPlista.BorderStyle = BorderStyle.None;
            txtPlista.Dock = DockStyle.Fill;
            txtPlista.Location = new System.Drawing.Point(21, 6);
            txtPlista.Name = "txtPlista";
            txtPlista.ReadOnly = true;
            txtPlista.Size = new System.Drawing.Size(129, 16);
            txtPlista.TabIndex = 33;
            // 
            // Panel32
            // 
            Panel32.Controls.Add(txtPlista);
            Panel32.Controls.Add(Panel26);
            Panel32.Dock = DockStyle.Top;
            Panel32.Location = new System.Drawing.Point(257, 0);
            Panel32.Name = "Panel32";
            Panel32.Size = new System.Drawing.Size(21, 32);
            Panel32.TabIndex = 32;
            // 
            // Panel23
            // 
            Panel23.Dock = DockStyle.Left;
            Panel23.Location = new System.Drawing.Point(0, 0);
            Panel23.Name = "Panel23";
            Panel23.Size = new System.Drawing.Size(17, 32);
            Panel23.TabIndex = 16;
            // 
            // Panel27
            // 
            Panel27.Dock = DockStyle.Left;
            Panel27.Location = new System.Drawing.Point(0, 0);
            Panel27.Name = "Panel27";
            Panel27.Size = new System.Drawing.Size(17, 32);
            Panel27.TabIndex = 16;
            // 
            // txtPmaximo
            // 
            txtPmaximo.BorderStyle = BorderStyle.None;
            txtPmaximo.Dock = DockStyle.Fill;
            txtPmaximo.Location = new System.Drawing.Point(21, 6);
            txtPmaximo.Name = "txtPmaximo";
            txtPmaximo.ReadOnly = true;
            txtPmaximo.Size = new System.Drawing.Size(129, 16);
            txtPmaximo.TabIndex = 33;
            // 
            // Panel20
            // 
            Panel20.Controls.Add(txtPmaximo);
            Panel20.Controls.Add(Panel27);
            Panel20.Dock = DockStyle.Top;
            Panel20.Location = new System.Drawing.Point(260, 0);
            Panel20.Name = "Panel20";
            Panel20.Size = new System.Drawing.Size(21, 32);
            Panel20.TabIndex = 32;
            // 
            // Panel29
            // 
            Panel29.Dock = DockStyle.Left;
            Panel29.Location = new System.Drawing.Point(0, 0);
            Panel29.Name = "Panel29";
            Panel29.Size = new System.Drawing.Size(17, 28);
            Panel29.TabIndex = 30;
            // 
            // txtQuantPend
            // 
            txtQuantPend.BorderStyle = BorderStyle.None;
            txtQuantPend.Dock = DockStyle.Fill;
            txtQuantPend.Location = new System.Drawing.Point(19, 6);
            txtQuantPend.Name = "txtQuantPend";
            txtQuantPend.ReadOnly = true;
            txtQuantPend.Size = new System.Drawing.Size(131, 16);
            txtQuantPend.TabIndex = 33;
            // 
            // Panel28
            // 
            Panel28.Dock = DockStyle.Right;
            Panel28.Location = new System.Drawing.Point(260, 0);
            Panel28.Name = "Panel28";
            Panel28.Size = new System.Drawing.Size(21, 32);
            Panel28.TabIndex = 32;
            // 
            // Panel30
            // 
            Panel30.Dock = DockStyle.Left;
            Panel30.Location = new System.Drawing.Point(0, 0);
            Panel30.Name = "Panel30";
            Panel30.Size = new System.Drawing.Size(17, 32);
            Panel30.TabIndex = 16;
            // 
            // txtPvenda
            // 
            txtPvenda.BorderStyle = BorderStyle.None;
            txtPvenda.Dock = DockStyle.Fill;
            txtPvenda.Location = new System.Drawing.Point(21, 6);
            txtPvenda.Name = "txtPvenda";
            txtPvenda.ReadOnly = true;
            txtPvenda.Size = new System.Drawing.Size(129, 16);
            txtPvenda.TabIndex = 33;
            // 
            // Panel21
            // 
            Panel21.Controls.Add(txtPvenda);
            Panel21.Controls.Add(Panel30);
            Panel21.Dock = DockStyle.Top;
            Panel21.Location = new System.Drawing.Point(260, 0);
            Panel21.Name = "Panel21";
            Panel21.Size = new System.Drawing.Size(21, 32);
            Panel21.TabIndex = 32;
            // 
            // Panel35
            // 
            Panel35.Dock = DockStyle.Left;
            Panel35.Location = new System.Drawing.Point(0, 0);
            Panel35.Name = "Panel35";
            Panel35.Size = new System.Drawing.Size(17, 28);
            Panel35.TabIndex = 30;
            // 
            // txtProdPreco
            // 
            txtProdPreco.BorderStyle = BorderStyle.None;
            txtProdPreco.Dock = DockStyle.Fill;
            txtProdPreco.Location = new System.Drawing.Point(20, 6);
            txtProdPreco.Name = "txtProdPreco";
            txtProdPreco.ReadOnly = true;
            txtProdPreco.Size = new System.Drawing.Size(130, 16);
            txtProdPreco.TabIndex = 33;
            // 
            // Panel33
            // 
            Panel33.Dock = DockStyle.Right;
            Panel33.Location = new System.Drawing.Point(258, 0);
            Panel33.Name = "Panel33";
            Panel33.Size = new System.Drawing.Size(21, 32);
            Panel33.TabIndex = 32;
            // 
            // Panel34
            // 
            Panel34.Dock = DockStyle.Fill;
            Panel34.Location = new System.Drawing.Point(0, 0);
            Panel34.Name = "Panel34";
            Panel34.Size = new System.Drawing.Size(17, 32);
            Panel34.TabIndex = 16;
            // 
            // txtSugestao
            // 
            txtSugestao.BorderStyle = BorderStyle.None;
            txtSugestao.Dock = DockStyle.Fill;
            txtSugestao.Location = new System.Drawing.Point(17, 6);
            txtSugestao.Name = "txtSugestao";
            txtSugestao.ReadOnly = true;
            txtSugestao.Size = new System.Drawing.Size(133, 16);
            txtSugestao.TabIndex = 33;
            // 
            // Panel36
            // 
            Panel36.Controls.Add(Panel39);
            Panel36.Controls.Add(Panel37);
            Panel36.Controls.Add(Panel3);
            Panel36.Dock = DockStyle.Right;
            Panel36.Location = new System.Drawing.Point(524, 0);
            Panel36.Name = "Panel36";
            Panel36.Size = new System.Drawing.Size(281, 364);
            Panel36.TabIndex = 30;
            // 
            // Panel39
            // 
            Panel39.Controls.Add(lstHist);
            Panel39.Controls.Add(Panel40);
            Panel39.Controls.Add(Panel38);
            Panel39.Dock = DockStyle.Fill;
            Panel39.Location = new System.Drawing.Point(16, 48);
            Panel39.Name = "Panel39";
            Panel39.Size = new System.Drawing.Size(265, 239);
            Panel39.TabIndex = 35;
            // 
            // lstHist
            // 
            lstHist.BorderStyle = BorderStyle.None;
            lstHist.Dock = DockStyle.Fill;
            lstHist.FormattingEnabled = true;
            lstHist.ItemHeight = 15;
            lstHist.Location = new System.Drawing.Point(17, 16);
            lstHist.Name = "lstHist";
            lstHist.Size = new System.Drawing.Size(248, 222);
            lstHist.TabIndex = 34;
            // 
            // Panel40
            // 
            Panel40.Dock = DockStyle.Right;
            Panel40.Location = new System.Drawing.Point(265, 16);
            Panel40.Name = "Panel40";
            Panel40.Size = new System.Drawing.Size(0, 223);
            Panel40.TabIndex = 32;
            // 
            // Panel38
            // 
            Panel38.Controls.Add(Panel42);
            Panel38.Dock = DockStyle.Top;
            Panel38.Location = new System.Drawing.Point(0, 0);
            Panel38.Name = "Panel38";
            Panel38.Size = new System.Drawing.Size(265, 16);
            Panel38.TabIndex = 33;
            // 
            // Panel42
            // 
            Panel42.BorderStyle = BorderStyle.FixedSingle;
            Panel42.Controls.Add(txtUltEntrada);
            Panel42.Dock = DockStyle.Fill;
            Panel42.Location = new System.Drawing.Point(121, 0);
            Panel42.Name = "Panel42";
            Panel42.Size = new System.Drawing.Size(144, 16);
            Panel42.TabIndex = 16;
            // 
            // txtUltEntrada
            // 
            txtUltEntrada.BorderStyle = BorderStyle.None;
            txtUltEntrada.Dock = DockStyle.Fill;
            txtUltEntrada.Location = new System.Drawing.Point(0, 0);
            txtUltEntrada.Name = "txtUltEntrada";
            txtUltEntrada.ReadOnly = true;
            txtUltEntrada.Size = new System.Drawing.Size(142, 14);
            txtUltEntrada.TabIndex = 33;
            // 
            // Panel37
            // 
            Panel37.Controls.Add(Panel41);
            Panel37.Dock = DockStyle.Top;
            Panel37.Location = new System.Drawing.Point(16, 16);
            Panel37.Name = "Panel37";
            Panel37.Size = new System.Drawing.Size(265, 32);
            Panel37.TabIndex = 36;
            // 
            // Panel41
            // 
            Panel41.BorderStyle = BorderStyle.FixedSingle;
            Panel41.Controls.Add(txtUltSaida);
            Panel41.Dock = DockStyle.Left;
            Panel41.Location = new System.Drawing.Point(0, 0);
            Panel41.Name = "Panel41";
            Panel41.Size = new System.Drawing.Size(145, 32);
            Panel41.TabIndex = 16;
            // 
            // txtUltSaida
            // 
            txtUltSaida.BorderStyle = BorderStyle.None;
            txtUltSaida.Dock = DockStyle.Fill;
            txtUltSaida.Location = new System.Drawing.Point(0, 0);
            txtUltSaida.Name = "txtUltSaida";
            txtUltSaida.ReadOnly = true;
            txtUltSaida.Size = new System.Drawing.Size(143, 30);
            txtUltSaida.TabIndex = 33;
            // 
            // Panel3
            // 
            Panel3.Controls.Add(Panel7);
            Panel3.Dock = DockStyle.Top;
            Panel3.Location = new System.Drawing.Point(0, 0);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(281, 16);
            Panel3.TabIndex = 1;
            // 
            // Panel7
            // 
            Panel7.BorderStyle = BorderStyle.FixedSingle;
            Panel7.Controls.Add(Panel8);
            Panel7.Dock = DockStyle.Fill;
            Panel7.Location = new System.Drawing.Point(0, 0);
            Panel7.Name = "Panel7";
            Panel7.Size = new System.Drawing.Size(281, 16);
            Panel7.TabIndex = 16;
            // 
            // Panel8
            // 
            Panel8.Controls.Add(txtEmb);
            Panel8.Dock = DockStyle.Fill;
            Panel8.Location = new System.Drawing.Point(0, 0);
            Panel8.Name = "Panel8";
            Panel8.Size = new System.Drawing.Size(279, 14);
            Panel8.TabIndex = 32;
            // 
            // txtEmb
            // 
            txtEmb.BorderStyle = BorderStyle.None;
            txtEmb.Dock = DockStyle.Fill;
            txtEmb.Location = new System.Drawing.Point(0, 0);
            txtEmb.Name = "txtEmb";
            txtEmb.ReadOnly = true;
            txtEmb.Size = new System.Drawing.Size(279, 14);
            txtEmb.TabIndex = 33;
            txtEmb.Text = "0";
            // 
            // Panel44
            // 
            Panel44.Dock = DockStyle.Left;
            Panel44.Location = new System.Drawing.Point(0, 0);
            Panel44.Name = "Panel44";
            Panel44.Size = new System.Drawing.Size(17, 32);
            Panel44.TabIndex = 16;
            // 
            // Panel9
            // 
            Panel9.Controls.Add(Panel45);
            Panel9.Dock = DockStyle.Top;
            Panel9.Location = new System.Drawing.Point(1, 0);
            Panel9.Name = "Panel9";
            Panel9.Size = new System.Drawing.Size(275, 32);
            Panel9.TabIndex = 1;
            // 
            // Panel45
            // 
            Panel45.BorderStyle = BorderStyle.FixedSingle;
            Panel45.Controls.Add(Panel43);
            Panel45.Dock = DockStyle.Fill;
            Panel45.Location = new System.Drawing.Point(0, 0);
            Panel45.Name = "Panel45";
            Panel45.Size = new System.Drawing.Size(275, 32);
            Panel45.TabIndex = 16;
            // 
            // Panel43
            // 
            Panel43.Controls.Add(txtSugestao);
            Panel43.Dock = DockStyle.Fill;
            Panel43.Location = new System.Drawing.Point(0, 0);
            Panel43.Name = "Panel43";
            Panel43.Size = new System.Drawing.Size(273, 30);
            Panel43.TabIndex = 32;
            // 
            // button1
            // 
            button1.Dock = DockStyle.Right;
            button1.Image = Properties.Resources.setaBaixo;
            button1.Location = new System.Drawing.Point(492, 0);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(32, 32);
            button1.TabIndex = 2;
            button1.Click += new EventHandler(button1_Click);
            // 
            // Panel10
            // 
            Panel10.Controls.Add(Panel44);
            Panel10.Controls.Add(Panel9);
            Panel10.Controls.Add(button1);
            Panel10.Dock = DockStyle.Top;
            Panel10.Location = new System.Drawing.Point(0, 0);
            Panel10.Name = "Panel10";
            Panel10.Size = new System.Drawing.Size(524, 32);
            Panel10.TabIndex = 17;
            // 
            // Panel11
            // 
            Panel11.Controls.Add(Panel21);
            Panel11.Controls.Add(Panel20);
            Panel11.Controls.Add(Panel32);
            Panel11.Controls.Add(Panel22);
            Panel11.Controls.Add(Panel15);
            Panel11.Controls.Add(Panel4);
            Panel11.Controls.Add(Panel16);
            Panel11.Controls.Add(Panel19);
            Panel11.Controls.Add(Panel5);
            Panel11.Controls.Add(Panel12);
            Panel11.Controls.Add(Panel36);
            Panel11.Dock = DockStyle.Fill;
            Panel11.Location = new System.Drawing.Point(0, 32);
            Panel11.Name = "Panel11";
            Panel11.Size = new System.Drawing.Size(805, 364);
            Panel11.TabIndex = 17;
            // 
            // PanelProduto
            // 
            Controls.Add(Panel11);
            Controls.Add(Panel10);
            Name = "PanelProduto";
            Load += new EventHandler(PanelProduto_Load);
            Size = new System.Drawing.Size(805, 396);
            Panel36.ResumeLayout(false);
            Panel39.ResumeLayout(false);
            Panel38.ResumeLayout(false);
            Panel42.ResumeLayout(false);
            Panel42.PerformLayout();
            Panel37.ResumeLayout(false);
            Panel41.ResumeLayout(false);
            Panel41.PerformLayout();
            Panel3.ResumeLayout(false);
            Panel7.ResumeLayout(false);
            Panel8.ResumeLayout(false);
            Panel8.PerformLayout();
            Panel9.ResumeLayout(false);
            Panel45.ResumeLayout(false);
            Panel43.ResumeLayout(false);
            Panel43.PerformLayout();
            Panel10.ResumeLayout(false);
            Panel11.ResumeLayout(false);
            ResumeLayout(false);
        }
        private void CarregarDados()
        {
            txtCodBarra.Text = Convert.ToString(Source.BProduto.CodBarra);
            txtCodigo.Text = Convert.ToString(Source.CodProduto);
            txtDescricao.Text = Source.BProduto.DescricaoProduto;
            txtClasse.Text = Source.Classe;
            txtCondicao.Text = Convert.ToString(Source.CodComissao);
            txtDemanda.Text = Convert.ToString(Source.Demanda);
            txtEstoque.Text = Convert.ToString(Source.BEstoque.Quantidade);
            txtPlista.Text = Convert.ToString(Source.BProdPreco.PrecoCusto);
            txtPmaximo.Text = Convert.ToString(Source.QuantPend);
            txtPvenda.Text = Convert.ToString(Source.BProdPreco.PrecoVenda);
            txtSugestao.Text = Convert.ToString(Source.Sugestao);
            txtUltEntrada.Text = Convert.ToString(Source.DataUltimaEntr);
            txtUltSaida.Text = Convert.ToString(Source.DataUltimaSai);
            txtEmb.Text = Convert.ToString(Source.BProduto.EmbCompraQtd);
            lstHist.Items.Clear();
            if (Source.Movimetacao != null)
            {
                lstHist.Items.Add(" Mes        Saidas        Entradas ");

                for (int i = 0; i < Source.Movimetacao.Count; i++)
                {
                    string LVazio = Convert.ToString(Source.Movimetacao[i].Saidas).PadRight(20 - Convert.ToString(Source.Movimetacao[i].Saidas).Length, Convert.ToChar(" "));
                    lstHist.Items.Add(Source.Movimetacao[i].Data.ToString("MM/yyyy") + "      " + LVazio + Convert.ToString(Source.Movimetacao[i].Entradas));
                }
            }
        } // CarregarDados
        #endregion
        internal Panel Panel13;
        internal Panel Panel14;
        internal TextBox txtCodigo;
        internal TextBox txtCodBarra;
        internal Panel Panel5;
        internal Panel Panel6;
        internal Panel Panel12;
        internal Panel Panel24;
        internal TextBox txtClasse;
        internal Panel Panel16;
        internal Panel Panel18;
        internal TextBox txtCondicao;
        internal Panel Panel4;
        internal Panel Panel25;
        internal TextBox txtDemanda;
        internal Panel Panel15;
        internal Panel Panel17;
        internal TextBox txtDescricao;
        internal Panel Panel19;
        internal Panel Panel31;
        internal TextBox txtEstoque;
        internal Panel Panel22;
        internal Panel Panel2;
        internal Panel Panel26;
        internal TextBox txtPlista;
        internal Panel Panel32;
        internal Panel Panel23;
        internal Panel Panel27;
        internal TextBox txtPmaximo;
        internal Panel Panel20;
        internal Panel Panel29;
        internal TextBox txtQuantPend;
        internal Panel Panel28;
        internal Panel Panel30;
        internal TextBox txtPvenda;
        internal Panel Panel21;
        internal Panel Panel35;
        internal TextBox txtProdPreco;
        internal Panel Panel33;
        internal Panel Panel34;
        internal TextBox txtSugestao;
        internal Panel Panel36;
        internal Panel Panel39;
        internal System.Windows.Forms.ListBox lstHist;
        internal Panel Panel38;
        internal Panel Panel37;
        internal Panel Panel40;
        internal Panel Panel42;
        internal TextBox txtUltEntrada;
        internal Panel Panel41;
        internal TextBox txtUltSaida;
        internal Panel Panel44;
        internal Panel Panel43;
        internal Panel Panel45;
        internal Panel Panel3;
        internal Panel Panel7;
        internal Panel Panel8;
        internal Panel Panel9;
        internal Panel Panel10;
        internal Panel Panel11;
        internal TextBox txtEmb;
        internal Button button1;
    }
}
