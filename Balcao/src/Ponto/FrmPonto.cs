/*
 * Runs a punch-clock screen that shows the current hour and minute, looks up an employee by the
 * number typed into txtCpf when Enter is pressed, and records a time entry when Confirma is
 * clicked. FuncAtual carries the found employee from the key handler to the click handler, so the
 * two steps must happen in that order. FuncAtual is reset after every entry and every rejection,
 * so each entry needs a new lookup. An optional toolbar opens employee registration or timesheet
 * maintenance, each only after a login check.
 */
using System;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.Geral;
using _MessageBox = SelroVia._ClassesUtil.Mbox;
using _MsgBtn = SelroVia._ClassesUtil.MboxBtn;
using _MsgImg = SelroVia._ClassesUtil.MboxImg;

namespace Balcao.Ponto
{
    public class FrmPonto : DevExpress.XtraEditors.XtraForm
    {
        private System.Windows.Forms.TextBox txtCpf;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        private DevComponents.DotNetBar.LabelX lblNome;
        private DevComponents.DotNetBar.ButtonX btnConfirma;
        private DevComponents.DotNetBar.Bar bar3;
        private DevComponents.DotNetBar.ButtonItem btnNovo;
        private DevComponents.DotNetBar.ButtonItem btnGravar;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        private DevComponents.DotNetBar.LabelX lblHora;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX lblMinuto;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Holds the employee found by the last successful Enter lookup. It is the only link
        /// between txtCpf_KeyPress and btnConfirma_Click; null means no employee is ready to
        /// record.
        /// </summary>
        EvveTia.Classes.Geral.Funcionario FuncAtual = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent runs first, so bar3 exists when its visibility is set. For example,
        /// new FrmPonto(0) gives the plain clock screen, and new FrmPonto(1) adds the two manager
        /// buttons.
        /// </summary>
        public FrmPonto(int valor)
        {
            InitializeComponent();
            // Any value other than 0 shows the manager toolbar. The designer starts it hidden.
            bar3.Visible = valor == 0 ? false : true;
        }


        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
            // The timer fires every 10 seconds. This call fills the clock at once instead of
            // leaving it blank for the first 10 seconds.
            timer1_Tick(timer1, null);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the login form closes, so Valido, Tipo and Departamento are
            // read only after the user is done with it.
            var objGerenciador = new SelroVia._FormsUtil.FrmLogin();
            objGerenciador.ShowDialog();
            // If the login is cancelled or invalid, nothing happens.
            if (objGerenciador.Valido)
            { if (!objGerenciador.Tipo.IN("G", "A"))
                   { _MessageBox.Show("Usuário sem permissão", _MsgBtn.OK, _MsgImg.Warning); return; }
                // Both Tipo and Departamento must be "G" or "A". Failing either check is refused.
                if (!objGerenciador.Departamento.IN("G", "A"))
                   { _MessageBox.Show("Usuário sem permissão", _MsgBtn.OK, _MsgImg.Warning); return; }
               
                // The registration form is modal, and the punch screen waits until it is closed.
                var New = new FrmCadFuncionario { StartPosition = FormStartPosition.CenterScreen };
                New.ShowDialog();

               
                }
        }

        /// <summary>
        /// Uses the same login and permission gate as btnNovo_Click, but leads to the timesheet
        /// maintenance form.
        /// </summary>
        private void btnGravar_Click(object sender, EventArgs e)
        {
            var objGerenciador = new SelroVia._FormsUtil.FrmLogin();
            objGerenciador.ShowDialog();
            if (objGerenciador.Valido)
            { if (!objGerenciador.Tipo.IN("G", "A"))
                   { _MessageBox.Show("Usuário sem permissão", _MsgBtn.OK, _MsgImg.Warning); return; }
                if (!objGerenciador.Departamento.IN("G", "A"))
                   { _MessageBox.Show("Usuário sem permissão", _MsgBtn.OK, _MsgImg.Warning); return; }
                // The logged-in Tipo is passed on to the timesheet form.
                var New = new FrmControleFreq { StartPosition = FormStartPosition.CenterScreen, Tipo = objGerenciador.Tipo };
                New.ShowDialog();
                }
        }

        /// <summary>
        /// With a 10-second interval, the minute shown can lag the real minute by up to 10 seconds.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {

            // "HH" is a two-digit 24-hour value, so 9:05 PM shows as 21 and 05.
            lblHora.Text = System.DateTime.Now.ToString("HH");
            lblMinuto.Text = System.DateTime.Now.ToString("mm");
        }

        private void txtCpf_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only Enter (char 13) triggers the lookup. Other keys reach the text box unchanged,
            // so the tax ID can be typed with or without punctuation.
            if (e.KeyChar == (char)Keys.Enter)
                {
                // The typed text passes through Geral.FiltrarNumeros before Buscar, and a null
                // result is treated as not found.
                FuncAtual = EvveTia.Classes.Geral.Funcionario.Buscar(Geral.FiltrarNumeros(txtCpf.Text));
                if (FuncAtual == null)
                {
                    // After a failed search, the name label and input are cleared and focus
                    // returns to the box for another try. FuncAtual is already null from the
                    // search.
                    _MessageBox.Show("Funcionário não encontrado!", _MsgBtn.OK, _MsgImg.Warning); lblNome.Text = ""; txtCpf.Text = ""; txtCpf.Focus();
                    return;
                }
                // Status 1 blocks the entry. Any other status value is allowed to record time.
                if(FuncAtual.Status == 1)
                {
                    _MessageBox.Show("Funcionário :" + FuncAtual.Nome + " está com status inativo, não ponde registrar ponto!", _MsgBtn.OK, _MsgImg.Warning); lblNome.Text = ""; txtCpf.Text = ""; txtCpf.Focus();
                    // The employee is cleared so that a later Confirma click hits the null check
                    // and records nothing for an inactive employee.
                    FuncAtual = null;
                    return;
                }

                // On success the name is shown so the employee can check it, and focus moves to
                // Confirma as the next step.
                lblNome.Text = FuncAtual.Nome;
                btnConfirma.Focus();
                
                }
            
        }

        private void btnConfirma_Click(object sender, EventArgs e)
        {
            // This runs if Confirma is clicked before a successful Enter lookup, or after a failed
            // or blocked one.
            if (FuncAtual == null) { _MessageBox.Show("Funcionário não encontrado!", _MsgBtn.OK, _MsgImg.Warning); return; }

            // The recorded time comes from GetDataHoraSQL, not from DateTime.Now. So the stored
            // entry can differ from the hour and minute shown on screen.
            EvveTia.Classes.Financeiro.ControlePonto.LancarHorario(FuncAtual.CodFuncionario, EvveTia.Classes.AcessoDados.Gerenciador.GetDataHoraSQL(), EvveTia.Classes.Geral.Geral.Loja);
            // The employee is cleared right after recording so a second Confirma click cannot
            // record another entry without a new lookup.
            FuncAtual = null;
            // The screen returns to its starting state for the next employee before the
            // confirmation message appears.
            lblNome.Text = ""; txtCpf.Text = ""; txtCpf.Focus();
            _MessageBox.Show("Horário registrado!", _MsgBtn.OK, _MsgImg.Check);
         }

        /// <summary>
        /// components owns timer1 because the timer was created with that container. Disposing it
        /// here stops the clock from ticking after the form is gone.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// In this layout, timer1 starts enabled with a 10000 ms interval, bar3 starts hidden, and
        /// every event handler is wired here. Renaming a handler means updating this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtCpf = new System.Windows.Forms.TextBox();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.lblNome = new DevComponents.DotNetBar.LabelX();
            this.btnConfirma = new DevComponents.DotNetBar.ButtonX();
            this.bar3 = new DevComponents.DotNetBar.Bar();
            this.btnNovo = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravar = new DevComponents.DotNetBar.ButtonItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblHora = new DevComponents.DotNetBar.LabelX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.lblMinuto = new DevComponents.DotNetBar.LabelX();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).BeginInit();
            this.SuspendLayout();
            // 
            // txtCpf
            // 
            this.txtCpf.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCpf.Location = new System.Drawing.Point(257, 305);
            this.txtCpf.Name = "txtCpf";
            this.txtCpf.Size = new System.Drawing.Size(355, 44);
            this.txtCpf.TabIndex = 7;
            this.txtCpf.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCpf_KeyPress);
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX4.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(100, 231, 227, 231);
            this.labelX4.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(255, 255, 255);
            this.labelX4.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX4.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX4.ForeColor = System.Drawing.Color.White;
            this.labelX4.Location = new System.Drawing.Point(128, 261);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(526, 239);
            this.labelX4.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX4.TabIndex = 49;
            this.labelX4.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX1.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
            this.labelX1.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.labelX1.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX1.ForeColor = System.Drawing.Color.White;
            this.labelX1.Location = new System.Drawing.Point(141, 305);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(98, 42);
            this.labelX1.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX1.TabIndex = 50;
            this.labelX1.Text = "CPF";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblNome
            // 
            this.lblNome.BackColor = System.Drawing.Color.Transparent;
            this.lblNome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblNome.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
            this.lblNome.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblNome.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblNome.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNome.ForeColor = System.Drawing.Color.White;
            this.lblNome.Location = new System.Drawing.Point(141, 368);
            this.lblNome.Name = "lblNome";
            this.lblNome.Size = new System.Drawing.Size(503, 42);
            this.lblNome.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblNome.TabIndex = 51;
            this.lblNome.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnConfirma
            // 
            this.btnConfirma.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnConfirma.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnConfirma.Image = global::Balcao.Properties.Resources.Confirm;
            this.btnConfirma.ImageFixedSize = new System.Drawing.Size(48, 48);
            this.btnConfirma.Location = new System.Drawing.Point(513, 438);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(131, 50);
            this.btnConfirma.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnConfirma.TabIndex = 10017;
            this.btnConfirma.Text = "Confirma";
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // bar3
            // 
            this.bar3.AccessibleDescription = "Navigation (bar3)";
            this.bar3.AccessibleName = "Navigation";
            this.bar3.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar3.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar3.DockLine = 1;
            this.bar3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bar3.IsMaximized = false;
            this.bar3.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovo,
            this.btnGravar});
            this.bar3.Location = new System.Drawing.Point(0, 0);
            this.bar3.Name = "bar3";
            this.bar3.Size = new System.Drawing.Size(782, 57);
            this.bar3.Stretch = true;
            this.bar3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar3.TabIndex = 10018;
            this.bar3.TabStop = false;
            this.bar3.Text = "Navigation";
            this.bar3.Visible = false;
            // 
            // btnNovo
            // 
            this.btnNovo.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovo.GlobalName = "bBack";
            this.btnNovo.Image = global::Balcao.Properties.Resources._48X48Vend;
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Text = "Cadastro Funcionáio";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // btnGravar
            // 
            this.btnGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravar.GlobalName = "bForward";
            this.btnGravar.Image = global::Balcao.Properties.Resources._48X48Agenda;
            this.btnGravar.Name = "btnGravar";
            this.btnGravar.Text = "Manutenção Horários";
            this.btnGravar.Click += new System.EventHandler(this.btnGravar_Click);
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // lblHora
            // 
            this.lblHora.BackColor = System.Drawing.Color.Transparent;
            this.lblHora.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblHora.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
            this.lblHora.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblHora.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblHora.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.ForeColor = System.Drawing.Color.White;
            this.lblHora.Location = new System.Drawing.Point(177, 83);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(193, 133);
            this.lblHora.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblHora.TabIndex = 10019;
            this.lblHora.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX3.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
            this.labelX3.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.labelX3.BackgroundStyle.BackColorGradientAngle = 90;
            this.labelX3.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.labelX3.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelX3.ForeColor = System.Drawing.Color.White;
            this.labelX3.Location = new System.Drawing.Point(376, 83);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(35, 133);
            this.labelX3.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.labelX3.TabIndex = 10020;
            this.labelX3.Text = ":";
            this.labelX3.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // lblMinuto
            // 
            this.lblMinuto.BackColor = System.Drawing.Color.Transparent;
            this.lblMinuto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.lblMinuto.BackgroundStyle.BackColor = System.Drawing.Color.FromArgb(180, 0, 0, 0);
            this.lblMinuto.BackgroundStyle.BackColor2 = System.Drawing.Color.FromArgb(0, 0, 0);
            this.lblMinuto.BackgroundStyle.BackColorGradientAngle = 90;
            this.lblMinuto.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblMinuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMinuto.ForeColor = System.Drawing.Color.White;
            this.lblMinuto.Location = new System.Drawing.Point(417, 83);
            this.lblMinuto.Name = "lblMinuto";
            this.lblMinuto.Size = new System.Drawing.Size(184, 133);
            this.lblMinuto.Style = DevComponents.DotNetBar.eDotNetBarStyle.Windows7;
            this.lblMinuto.TabIndex = 10021;
            this.lblMinuto.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 10000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmPonto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::Balcao.Properties.Resources.Relogio1;
            this.ClientSize = new System.Drawing.Size(782, 595);
            this.Controls.Add(this.lblMinuto);
            this.Controls.Add(this.labelX3);
            this.Controls.Add(this.lblHora);
            this.Controls.Add(this.bar3);
            this.Controls.Add(this.btnConfirma);
            this.Controls.Add(this.lblNome);
            this.Controls.Add(this.labelX1);
            this.Controls.Add(this.txtCpf);
            this.Controls.Add(this.labelX4);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmPonto";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ponto Eletrônico";
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
