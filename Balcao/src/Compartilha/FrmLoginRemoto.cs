/*
 * Lists the pending 'P' rows of SolicitaLiberacao for the company picked in the combo and lets the
 * user approve or deny one of them. On load the combo is filled and positioned before the grid is
 * queried, because every query filters on its SelectedValue. The grid reloads on the refresh
 * button and on a 20-second timer. A double-click stores the row's Id in IdSolicita and enables
 * the approval panel. Approve or deny then updates that row and disables the panel again. A status
 * other than 'P' drops the row from the next reload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Geral;
using SelroVia;

namespace Balcao.Compartilha
{
    public class FrmLoginRemoto : DevComponents.DotNetBar.OfficeForm
    {
        DataTable Dt = new DataTable();
        
        /// <summary>
        /// Id of the request picked by double-click and used by both update buttons; it stays 0
        /// until a row is chosen.
        /// </summary>
        int IdSolicita = 0;

        private System.ComponentModel.IContainer components = null;
        
        public FrmLoginRemoto()
        {
            this.InitializeComponent();
        }

        private void FrmLoginRemoto_Load(object sender, EventArgs e)
        {
            cmbEmpresa.DisplayMember = "RazaoSocial";
            cmbEmpresa.ValueMember   = "CodEmpresa";
            cmbEmpresa.DataSource    = EvveTia.Classes.Geral.EmpresaNf.Buscar();
            // Setting SelectedValue fires SelectedIndexChanged, which builds the QR text for this
            // company; AcessoADM decides whether the user may switch to another company.
            cmbEmpresa.SelectedValue = EvveTia.Classes.Geral.Geral.NumeroLoja;
            cmbEmpresa.Enabled = EvveTia.Classes.Geral.Geral.AcessoADM;
         
            // Runs after the combo is set, since the query reads cmbEmpresa.SelectedValue.
            CarregarGrid();
        }

  

      

        private void btnNegar_Click(object sender, EventArgs e)
        {
            // Denial clears UsrResponsavel and TipoUsr, so no approver is recorded; matching on
            // CodEmpresa as well as Id limits the update to the shown company.
            DAL.ExecuteNonQuery(CommandSql.Select("UPDATE Historico..SolicitaLiberacao SET Status ='N',UsrResponsavel ='',TipoUsr ='' where Id=" + IdSolicita + " and CodEmpresa =" +cmbEmpresa.SelectedValue ));
            pnAprova.Enabled = false;
        }

        void CarregarGrid()
        {
            // A fresh table per load means rows leave the grid once their status is no longer 'P'.
            this.Dt = new DataTable();
            Dt.Load(DAL.GetDataReader(CommandSql.Select("SELECT Id,CodEmpresa,Tela,Funcao,Obs,Status FROM Historico..SolicitaLiberacao where Status ='P' and codempresa =" + cmbEmpresa.SelectedValue  )));
            dataGridView1.DataSource = Dt;
        }

        private void btnAprovar_Click(object sender, EventArgs e)
        {
            SelroVia._FormsUtil.FrmLogin F = new SelroVia._FormsUtil.FrmLogin();
            F.ShowDialog();
            // Nothing is written unless the login dialog reports Valido, and pnAprova stays
            // enabled so the user can retry.
            if (F.Valido)
            {
                // Single quotes are doubled so a value like O'Neil stays inside the SQL string
                // literal as O''Neil.
                string login = Convert.ToString(F.Login).Replace("'", "''");
                string tipo = Convert.ToString(F.Tipo).Replace("'", "''");
                DAL.ExecuteNonQuery(CommandSql.Select("UPDATE Historico..SolicitaLiberacao SET Status ='A',UsrResponsavel ='" + login + "',TipoUsr ='" + tipo + "'  where Id=" + IdSolicita + " and CodEmpresa =" + cmbEmpresa.SelectedValue + ""));
                pnAprova.Enabled = false;
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex < 0) return;
            IdSolicita = Convert.ToInt32(dataGridView1.CurrentRow.Cells[0].Value);
            // Cell 3 is the hidden Obs column, per the designer order Id, Tela, Funcao, Obs.
            txtObs.Text = Convert.ToString(dataGridView1.CurrentRow.Cells[3].Value);
            pnAprova.Enabled = true;
        }

        private void btnAtualizar_Click(object sender, EventArgs e)
        {
            CarregarGrid();
        }

        /// <summary>
        /// Interval is 20000 ms, so the list refreshes every 20 seconds without user action.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            CarregarGrid();
        }

        private void cmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            string URl = EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_EndServEstoque");
            barCodeControl1.Text =  "http://" + URl.Substring(0, URl.IndexOf(',')) + "/WSPBM/ADM/webgerente.aspx?Emp=" + cmbEmpresa.SelectedValue;
            
            barCodeControl1.Refresh();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraPrinting.BarCode.QRCodeGenerator qrCodeGenerator1 = new DevExpress.XtraPrinting.BarCode.QRCodeGenerator();
            panel1 = new System.Windows.Forms.Panel();
            cmbEmpresa = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            btnAtualizar = new System.Windows.Forms.Button();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            Id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Tela = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Funcao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Obs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            pnAprova = new System.Windows.Forms.Panel();
            btnNegar = new System.Windows.Forms.Button();
            btnAprovar = new System.Windows.Forms.Button();
            txtObs = new System.Windows.Forms.TextBox();
            label2 = new System.Windows.Forms.Label();
            soldarenLabel5 = new System.Windows.Forms.Label();
            barCodeControl1 = new DevExpress.XtraEditors.BarCodeControl();
            timer1 = new System.Windows.Forms.Timer(components);
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            pnAprova.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.DodgerBlue;
            panel1.Controls.Add(cmbEmpresa);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(btnAtualizar);
            panel1.Location = new System.Drawing.Point(0, 2);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(935, 58);
            panel1.TabIndex = 0;
            // 
            // cmbEmpresa
            // 
            cmbEmpresa.FormattingEnabled = true;
            cmbEmpresa.Location = new System.Drawing.Point(87, 21);
            cmbEmpresa.Name = "cmbEmpresa";
            cmbEmpresa.Size = new System.Drawing.Size(308, 21);
            cmbEmpresa.TabIndex = 2;
            cmbEmpresa.SelectedIndexChanged += new System.EventHandler(cmbEmpresa_SelectedIndexChanged);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(12, 20);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(69, 20);
            label1.TabIndex = 1;
            label1.Text = "Unidade";
            // 
            // btnAtualizar
            // 
            btnAtualizar.Location = new System.Drawing.Point(821, 20);
            btnAtualizar.Name = "btnAtualizar";
            btnAtualizar.Size = new System.Drawing.Size(75, 23);
            btnAtualizar.TabIndex = 0;
            btnAtualizar.Text = "Atualizar";
            btnAtualizar.UseVisualStyleBackColor = true;
            btnAtualizar.Click += new System.EventHandler(btnAtualizar_Click);
            // 
            // dataGridView1
            // 
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.BackgroundColor = System.Drawing.Color.White;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Id, Tela, Funcao, Obs });
            dataGridView1.Location = new System.Drawing.Point(5, 91);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.Size = new System.Drawing.Size(740, 324);
            dataGridView1.TabIndex = 1;
            dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(dataGridView1_CellDoubleClick);
            // 
            // Id
            // 
            Id.DataPropertyName = "Id";
            Id.HeaderText = "Id";
            Id.Name = "Id";
            Id.ReadOnly = true;
            // 
            // Tela
            // 
            Tela.DataPropertyName = "Tela";
            Tela.HeaderText = "Tela";
            Tela.Name = "Tela";
            Tela.ReadOnly = true;
            Tela.Width = 150;
            // 
            // Funcao
            // 
            Funcao.DataPropertyName = "Funcao";
            Funcao.HeaderText = "Funcao";
            Funcao.Name = "Funcao";
            Funcao.ReadOnly = true;
            Funcao.Width = 300;
            // 
            // Obs
            // 
            Obs.DataPropertyName = "Obs";
            Obs.HeaderText = "Obs";
            Obs.Name = "Obs";
            Obs.ReadOnly = true;
            Obs.Visible = false;
            // 
            // pnAprova
            // 
            pnAprova.Controls.Add(btnNegar);
            pnAprova.Controls.Add(btnAprovar);
            pnAprova.Controls.Add(txtObs);
            pnAprova.Controls.Add(label2);
            pnAprova.Location = new System.Drawing.Point(4, 418);
            pnAprova.Name = "pnAprova";
            pnAprova.Size = new System.Drawing.Size(740, 162);
            pnAprova.TabIndex = 2;
            // 
            // btnNegar
            // 
            btnNegar.BackColor = System.Drawing.Color.Red;
            btnNegar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnNegar.ForeColor = System.Drawing.Color.White;
            btnNegar.Location = new System.Drawing.Point(361, 98);
            btnNegar.Name = "btnNegar";
            btnNegar.Size = new System.Drawing.Size(153, 60);
            btnNegar.TabIndex = 3;
            btnNegar.Text = "Negar";
            btnNegar.UseVisualStyleBackColor = false;
            btnNegar.Click += new System.EventHandler(btnNegar_Click);
            // 
            // btnAprovar
            // 
            btnAprovar.BackColor = System.Drawing.Color.Green;
            btnAprovar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnAprovar.ForeColor = System.Drawing.Color.White;
            btnAprovar.Location = new System.Drawing.Point(145, 98);
            btnAprovar.Name = "btnAprovar";
            btnAprovar.Size = new System.Drawing.Size(153, 60);
            btnAprovar.TabIndex = 2;
            btnAprovar.Text = "Aprovar";
            btnAprovar.UseVisualStyleBackColor = false;
            btnAprovar.Click += new System.EventHandler(btnAprovar_Click);
            // 
            // txtObs
            // 
            txtObs.BackColor = System.Drawing.Color.White;
            txtObs.Location = new System.Drawing.Point(102, 10);
            txtObs.Multiline = true;
            txtObs.Name = "txtObs";
            txtObs.ReadOnly = true;
            txtObs.Size = new System.Drawing.Size(618, 82);
            txtObs.TabIndex = 1;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            label2.Location = new System.Drawing.Point(8, 10);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(89, 16);
            label2.TabIndex = 0;
            label2.Text = "Observação.:";
            // 
            // soldarenLabel5
            // 
            soldarenLabel5.BackColor = System.Drawing.SystemColors.Highlight;
            soldarenLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            soldarenLabel5.ForeColor = System.Drawing.Color.White;
            soldarenLabel5.Location = new System.Drawing.Point(-1, 61);
            soldarenLabel5.Name = "soldarenLabel5";
            soldarenLabel5.Size = new System.Drawing.Size(746, 27);
            soldarenLabel5.TabIndex = 6;
            soldarenLabel5.Text = "Solicitações";
            soldarenLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barCodeControl1
            // 
            barCodeControl1.Location = new System.Drawing.Point(751, 91);
            barCodeControl1.Name = "barCodeControl1";
            barCodeControl1.Padding = new System.Windows.Forms.Padding(10, 2, 10, 0);
            barCodeControl1.ShowText = false;
            barCodeControl1.Size = new System.Drawing.Size(167, 144);
            qrCodeGenerator1.CompactionMode = DevExpress.XtraPrinting.BarCode.QRCodeCompactionMode.Byte;
            qrCodeGenerator1.Version = DevExpress.XtraPrinting.BarCode.QRCodeVersion.Version7;
            barCodeControl1.Symbology = qrCodeGenerator1;
            barCodeControl1.TabIndex = 7;
            barCodeControl1.Text = "http://203.0.113.10/WSPBM/ADM/webgerentes.aspx";
            // 
            // timer1
            // 
            timer1.Enabled = true;
            timer1.Interval = 20000;
            timer1.Tick += new System.EventHandler(timer1_Tick);
            // 
            // FrmLoginRemoto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(936, 585);
            Controls.Add(barCodeControl1);
            Controls.Add(soldarenLabel5);
            Controls.Add(pnAprova);
            Controls.Add(dataGridView1);
            Controls.Add(panel1);
            DoubleBuffered = true;
            Name = "FrmLoginRemoto";
            Text = "Login de acesso Remoto";
            Load += new System.EventHandler(FrmLoginRemoto_Load);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            pnAprova.ResumeLayout(false);
            pnAprova.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;

        private System.Windows.Forms.ComboBox cmbEmpresa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnAtualizar;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel pnAprova;
        private System.Windows.Forms.Button btnNegar;
        private System.Windows.Forms.Button btnAprovar;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Id;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tela;
        private System.Windows.Forms.DataGridViewTextBoxColumn Funcao;
        private System.Windows.Forms.DataGridViewTextBoxColumn Obs;
        private System.Windows.Forms.Label soldarenLabel5;
        private DevExpress.XtraEditors.BarCodeControl barCodeControl1;
        private System.Windows.Forms.Timer timer1;
    }
}
