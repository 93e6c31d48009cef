/*
 * Builds a cancellation request at the counter. Pressing Enter in the NSU box looks up an
 * authorization through Geral.ApiWsPbm and loads its coupon and products. Otherwise the operator
 * types the coupon and adds products by EAN and quantity. Confirm publishes the request in
 * Geral.AutorAtual and opens FrmComunic with command 5, then clears the screen. AutorTemp and
 * Prods carry the state between lookup, item entry and confirm, and Limpar resets both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Balcao.ApiWsPbmBalcao;

namespace Balcao
{
    /// <summary>
    /// Counter screen for cancelling an authorization. It stays open after a confirm so the next
    /// cancellation can be entered; only Cancela closes it.
    /// </summary>
    public class FrmCancelar : Form
    {
        private Label label1;

        private Label label3;

        private TextBox txtNsu;

        private TextBox txtNumCupom;

        private Panel panel1;

        private Label lblAuto;

        private Button cmdCancela;

        private Button cmdOk;
        private Label label2;
        private GroupBox grpItens;
        private TextBox txtQuant;
        private Label label5;
        private TextBox txtean;
        private Label label4;
        private DataGridView dgProdutos;
        private DataGridViewTextBoxColumn Codigo;
        private DataGridViewTextBoxColumn Quant;
        private Button btnInserir;
        private Button btnExcluir;
        /// <summary>
        /// The request being built. A lookup replaces it, confirm sends it and Limpar resets it.
        /// Its Numero decides whether confirm uses the typed fields.
        /// </summary>
        private Autorizacao AutorTemp = new Autorizacao();
        /// <summary>
        /// Backs the product grid. Inserts append to it, while a lookup or Limpar swaps in a new
        /// instance.
        /// </summary>
        private List<ProdAutorizacao> Prods = new List<ProdAutorizacao>();
        private IContainer components = null;

        /// <summary>
        /// True after a confirm and false after Cancela, whatever the dialog's outcome.
        /// </summary>
        public bool Retorno { get; set; }

        public FrmCancelar()
        {
            InitializeComponent();
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void Carregar()
        {
            // A lookup result with Numero above zero counts as found, and its coupon and products
            // replace the screen's.
            if (AutorTemp.Numero > 0) //Preenche como cupom original
            {
                label2.Text = "Prevenda encontrada \n Número :" + AutorTemp.Numero.ToString();
                txtNumCupom.Text = AutorTemp.NumCupom.ToString();
                // A new list is used, so items entered by hand are dropped and the loaded products
                // become the list.
                Prods = new List<ProdAutorizacao>();
                Prods.AddRange(AutorTemp.Produtos);
            }
            else
            {
                label2.Text = "Prevenda não encontrada \n Insira os produtos para cancelar";
            }

            // The list is unbound first because assigning the same list instance again would not
            // refresh the grid.
            dgProdutos.DataSource = null;
            dgProdutos.DataSource = Prods;
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        private void FrmCancelar_Load(object sender, EventArgs e)
        {

        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Only without a loaded pre-sale are the typed NSU, coupon and item list copied in.
            if (AutorTemp.Numero == 0)
            {
                // Convert.ToInt32 throws on an empty or non-numeric coupon. By then Produtos and
                // NSU are already assigned, and no dialog opens.
                AutorTemp.Produtos = Prods.ToArray();
                AutorTemp.NSU = txtNsu.Text;
                AutorTemp.NumCupom = Convert.ToInt32(txtNumCupom.Text);
            }
            // This is set before ShowDialog so it is in place while the dialog runs.
            Geral.AutorAtual = AutorTemp;
            FrmComunic Cfrm = new FrmComunic();
            Cfrm.Comando = 5;// Enviar o cancelamento
            Cfrm.ShowDialog();
            // Limpar runs after the dialog returns. Geral.AutorAtual still points at the object
            // that was sent, while AutorTemp gets a fresh one.
            Limpar();
            Retorno = true;
        }

        

        private void cmdCancela_Click(object sender, EventArgs e)
        {
            Retorno = false;
            Close();
        }

        private void Limpar()
        {
            // A fresh Autorizacao has Numero 0, so the next confirm uses the typed fields unless
            // another lookup succeeds.
            AutorTemp = new Autorizacao();
            Prods = new List<ProdAutorizacao>();
            txtNsu.Text = "";
            txtNumCupom.Text = "";
            // Prods is not rebound here, so the grid stays empty until an insert or lookup binds
            // it again.
            dgProdutos.DataSource = null;
        }

        private void btnInserir_Click(object sender, EventArgs e)
        {
            // The item returned by BuscaProduto gets the typed quantity. For example, "2" gives
            // Quantidade 2, and empty text throws before anything is added. Scanning the same EAN
            // twice adds a second row instead of merging.
            var novoItem = Geral.ApiWsPbm.BuscaProduto(txtean.Text);
            novoItem.Quantidade = Convert.ToInt32(txtQuant.Text);
            Prods.Add(novoItem);
            dgProdutos.DataSource = null;
            dgProdutos.DataSource = Prods;
        }

        private void txtNsu_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (carriage return) triggers the lookup, and the NSU text must parse as Int64.
            if (e.KeyChar == (char)Keys.Enter)
            {
                AutorTemp = Geral.ApiWsPbm.BuscaAutorizacao(Convert.ToInt64(txtNsu.Text));
                Carregar();
            }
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
        /// The grid columns bind by DataPropertyName to Codigo and Quantidade. AllowUserToAddRows
        /// is off, so every row comes from Prods.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.label1 = new Label();
            this.label3 = new Label();
            this.txtNsu = new TextBox();
            this.txtNumCupom = new TextBox();
            this.panel1 = new Panel();
            this.lblAuto = new Label();
            this.label2 = new Label();
            this.grpItens = new GroupBox();
            this.dgProdutos = new DataGridView();
            this.Codigo = new DataGridViewTextBoxColumn();
            this.Quant = new DataGridViewTextBoxColumn();
            this.label4 = new Label();
            this.txtean = new TextBox();
            this.txtQuant = new TextBox();
            this.label5 = new Label();
            this.btnInserir = new Button();
            this.cmdCancela = new Button();
            this.cmdOk = new Button();
            this.btnExcluir = new Button();
            this.panel1.SuspendLayout();
            this.grpItens.SuspendLayout();
            ((ISupportInitialize)(this.dgProdutos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(15, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(79, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Autorização";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new Point(15, 110);
            this.label3.Name = "label3";
            this.label3.Size = new Size(85, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Num. Cupom";
            // 
            // txtNsu
            // 
            this.txtNsu.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNsu.Location = new Point(109, 67);
            this.txtNsu.MaxLength = 50;
            this.txtNsu.Name = "txtNsu";
            this.txtNsu.Size = new Size(231, 22);
            this.txtNsu.TabIndex = 3;
            this.txtNsu.TextChanged += new EventHandler(this.textBox1_TextChanged);
            this.txtNsu.KeyPress += new KeyPressEventHandler(this.txtNsu_KeyPress);
            // 
            // txtNumCupom
            // 
            this.txtNumCupom.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtNumCupom.Location = new Point(106, 107);
            this.txtNumCupom.MaxLength = 10;
            this.txtNumCupom.Name = "txtNumCupom";
            this.txtNumCupom.Size = new Size(113, 22);
            this.txtNumCupom.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.BackColor = Color.Red;
            this.panel1.Controls.Add(this.lblAuto);
            this.panel1.Location = new Point(0, -2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(840, 46);
            this.panel1.TabIndex = 41;
            // 
            // lblAuto
            // 
            this.lblAuto.Font = new Font("Microsoft Sans Serif", 16F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblAuto.ForeColor = Color.White;
            this.lblAuto.Location = new Point(219, 3);
            this.lblAuto.Name = "lblAuto";
            this.lblAuto.Size = new Size(422, 43);
            this.lblAuto.TabIndex = 38;
            this.lblAuto.Text = "Cancelamento";
            this.lblAuto.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = Color.Blue;
            this.label2.Location = new Point(407, 67);
            this.label2.Name = "label2";
            this.label2.Size = new Size(416, 80);
            this.label2.TabIndex = 42;
            // 
            // grpItens
            // 
            this.grpItens.Controls.Add(this.btnExcluir);
            this.grpItens.Controls.Add(this.btnInserir);
            this.grpItens.Controls.Add(this.txtQuant);
            this.grpItens.Controls.Add(this.label5);
            this.grpItens.Controls.Add(this.txtean);
            this.grpItens.Controls.Add(this.label4);
            this.grpItens.Controls.Add(this.dgProdutos);
            this.grpItens.Location = new Point(12, 150);
            this.grpItens.Name = "grpItens";
            this.grpItens.Size = new Size(811, 256);
            this.grpItens.TabIndex = 44;
            this.grpItens.TabStop = false;
            // 
            // dgProdutos
            // 
            this.dgProdutos.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = Color.AliceBlue;
            this.dgProdutos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgProdutos.BackgroundColor = Color.AliceBlue;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.dgProdutos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgProdutos.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgProdutos.Columns.AddRange(new DataGridViewColumn[] {
            this.Codigo,
            this.Quant});
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.dgProdutos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgProdutos.Location = new Point(6, 55);
            this.dgProdutos.Name = "dgProdutos";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.dgProdutos.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgProdutos.Size = new Size(782, 195);
            this.dgProdutos.TabIndex = 44;
            // 
            // Codigo
            // 
            this.Codigo.DataPropertyName = "Codigo";
            this.Codigo.HeaderText = "EAN";
            this.Codigo.Name = "Codigo";
            // 
            // Quant
            // 
            this.Quant.DataPropertyName = "Quantidade";
            this.Quant.HeaderText = "Quant";
            this.Quant.Name = "Quant";
            this.Quant.ReadOnly = true;
            this.Quant.Width = 60;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(6, 29);
            this.label4.Name = "label4";
            this.label4.Size = new Size(29, 13);
            this.label4.TabIndex = 45;
            this.label4.Text = "EAN";
            // 
            // txtean
            // 
            this.txtean.Location = new Point(41, 26);
            this.txtean.Name = "txtean";
            this.txtean.Size = new Size(209, 20);
            this.txtean.TabIndex = 46;
            // 
            // txtQuant
            // 
            this.txtQuant.Location = new Point(317, 26);
            this.txtQuant.Name = "txtQuant";
            this.txtQuant.Size = new Size(58, 20);
            this.txtQuant.TabIndex = 48;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(272, 29);
            this.label5.Name = "label5";
            this.label5.Size = new Size(39, 13);
            this.label5.TabIndex = 47;
            this.label5.Text = "Quant.";
            // 
            // btnInserir
            // 
            this.btnInserir.Image = global::Balcao.Properties.Resources.Select;
            this.btnInserir.Location = new Point(539, 19);
            this.btnInserir.Name = "btnInserir";
            this.btnInserir.Size = new Size(41, 30);
            this.btnInserir.TabIndex = 49;
            this.btnInserir.UseVisualStyleBackColor = true;
            this.btnInserir.Click += new EventHandler(this.btnInserir_Click);
            // 
            // cmdCancela
            // 
            this.cmdCancela.Image = global::Balcao.Properties.Resources.Error;
            this.cmdCancela.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdCancela.Location = new Point(677, 412);
            this.cmdCancela.Name = "cmdCancela";
            this.cmdCancela.Size = new Size(146, 46);
            this.cmdCancela.TabIndex = 40;
            this.cmdCancela.Text = "Cancela          ";
            this.cmdCancela.TextAlign = ContentAlignment.MiddleRight;
            this.cmdCancela.UseVisualStyleBackColor = true;
            this.cmdCancela.Click += new EventHandler(this.cmdCancela_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Image = global::Balcao.Properties.Resources.Confirm;
            this.cmdOk.ImageAlign = ContentAlignment.MiddleLeft;
            this.cmdOk.Location = new Point(530, 412);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new Size(126, 46);
            this.cmdOk.TabIndex = 39;
            this.cmdOk.Text = "Confirma      ";
            this.cmdOk.TextAlign = ContentAlignment.MiddleRight;
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.Image = global::Balcao.Properties.Resources.NoSelect;
            this.btnExcluir.Location = new Point(586, 20);
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Size = new Size(41, 30);
            this.btnExcluir.TabIndex = 50;
            this.btnExcluir.UseVisualStyleBackColor = true;
            // 
            // FrmCancelar
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(826, 470);
            this.Controls.Add(this.grpItens);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.cmdCancela);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.txtNumCupom);
            this.Controls.Add(this.txtNsu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmCancelar";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmCancelar";
            this.Load += new EventHandler(this.FrmCancelar_Load);
            this.panel1.ResumeLayout(false);
            this.grpItens.ResumeLayout(false);
            this.grpItens.PerformLayout();
            ((ISupportInitialize)(this.dgProdutos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
