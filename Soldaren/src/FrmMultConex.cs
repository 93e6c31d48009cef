/*
 * Shows a small fixed-size dialog for choosing one database connection from the list
 * ConnectionStringDb.GetListConectionStringDb returns, with each entry shown by its CodEmpresa.
 * Loading the form binds that list to the combo box, and each selection change shows the chosen
 * connection string below it. Confirmar stores the selected item in Retorno and closes, so callers
 * read Retorno after the dialog ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia.Classes.Config;
using Soldaren.Properties;

namespace Soldaren
{
    public class FrmMultConex : OfficeForm
    {
        private Label label1;
        private ComboBox cmbEmpresa;
        private Label lblConexao;
        private Button btnConfirma;

        public ConnectionStringDb Retorno { get; set; }
        /// <summary>
        /// Replaced with a new list in Load, so this initial empty list is never shown.
        /// </summary>
        List<ConnectionStringDb> conexoes = new List<ConnectionStringDb>();

        private IContainer components = null;

        public FrmMultConex()
        {
            InitializeComponent();
        }

        private void FrmMultConex_Load(object sender, EventArgs e)
        {
            // Stays null unless Confirmar is clicked, so closing the window any other way reads as
            // no choice.
            Retorno = null;

            conexoes = ConnectionStringDb.GetListConectionStringDb();
            cmbEmpresa.DisplayMember = "CodEmpresa";
            // Binding selects the first connection and raises SelectedIndexChanged, which fills
            // the details label.
            cmbEmpresa.DataSource = conexoes;
        }

        private void cmbEmpresa_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast holds because the bound list contains only ConnectionStringDb items.
            lblConexao.Text = ((ConnectionStringDb)cmbEmpresa.SelectedItem).ConnectionString;
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is selected and null is returned.
            Retorno = (ConnectionStringDb)cmbEmpresa.SelectedItem;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the Load, SelectedIndexChanged and Click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.cmbEmpresa = new ComboBox();
            this.lblConexao = new Label();
            this.btnConfirma = new Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new Size(48, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Empresa";
            // 
            // cmbEmpresa
            // 
            this.cmbEmpresa.FormattingEnabled = true;
            this.cmbEmpresa.Location = new Point(67, 10);
            this.cmbEmpresa.Name = "cmbEmpresa";
            this.cmbEmpresa.Size = new Size(62, 21);
            this.cmbEmpresa.TabIndex = 1;
            this.cmbEmpresa.SelectedIndexChanged += new EventHandler(this.cmbEmpresa_SelectedIndexChanged);
            // 
            // lblConexao
            // 
            this.lblConexao.AutoSize = true;
            this.lblConexao.Location = new Point(13, 43);
            this.lblConexao.Name = "lblConexao";
            this.lblConexao.Size = new Size(0, 13);
            this.lblConexao.TabIndex = 2;
            // 
            // btnConfirma
            // 
            this.btnConfirma.FlatAppearance.BorderSize = 0;
            this.btnConfirma.FlatStyle = FlatStyle.Flat;
            this.btnConfirma.Image = Resources._24X24Confirm;
            this.btnConfirma.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnConfirma.Location = new Point(175, 101);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new Size(92, 31);
            this.btnConfirma.TabIndex = 3;
            this.btnConfirma.Text = "Confirmar";
            this.btnConfirma.TextAlign = ContentAlignment.MiddleRight;
            this.btnConfirma.UseVisualStyleBackColor = true;
            this.btnConfirma.Click += new EventHandler(this.btnConfirma_Click);
            // 
            // FrmMultConex
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(284, 144);
            this.Controls.Add(this.btnConfirma);
            this.Controls.Add(this.lblConexao);
            this.Controls.Add(this.cmbEmpresa);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMultConex";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmMultConex";
            this.Load += new EventHandler(this.FrmMultConex_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
