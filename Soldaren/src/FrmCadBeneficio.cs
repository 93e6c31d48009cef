/*
 * A Windows Forms screen that creates, loads, saves and deletes one benefit program, held in
 * BenAtual, together with its card number ranges, its individual cards and its per-pricing-table
 * discount rows. Carregar copies the controls into BenAtual and Descarregar copies BenAtual back
 * into the controls and rebinds the three grids. Saving, deleting and starting a new program all
 * end in Limpar, which swaps in an empty program and redraws the screen. Card ranges and cards are
 * written to storage as soon as their buttons are clicked, and that needs a program that already
 * has a code. Discount rows, by contrast, live only in the list bound to the pricing grid until
 * Gravar deletes the stored rows and writes that list back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.Produtos;
using EvveTia.Classes.Beneficios;
namespace Soldaren
{
    public class FrmCadBeneficio : OfficeForm
    {
        /// <summary>
        /// The program being edited. A CodBeneficio of 0 means it is not stored yet, and the
        /// handlers use that to choose insert or update and to decide whether child rows can be
        /// written. Limpar, Consultar and the insert path replace this object instead of resetting
        /// it, so each of them must be followed by Descarregar, or the controls will show a
        /// different object than the one that gets saved.
        /// </summary>
        EvveTia.Classes.Beneficios.Beneficios BenAtual = new EvveTia.Classes.Beneficios.Beneficios();
        private System.ComponentModel.IContainer components = null;
        private Bar bar2;
        private ButtonItem btnNovoCadastro;
        private ButtonItem btnGravarCadastro;
        private ButtonItem btnConsultar;
        private ButtonItem btnExcluir;
        public DevExpress.XtraEditors.TextEdit txtDescricao;
        public Label SkinLabel39;
        public Label label1;
        public Label label2;
        private ComboBox cmbTipoPreco;
        private CheckBox chkAcumula;
        public Label label3;
        public DevExpress.XtraEditors.TextEdit txtDescAdic;
        public DevExpress.XtraEditors.TextEdit txtValPonto;
        private Panel panel1;
        private ButtonX btnImprimir;
        private ButtonX btnEcluir;
        private Janus.Windows.GridEX.GridEX dgCartoes;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private Panel panel3;
        private Panel panel4;
        private Panel panel10;
        private ButtonX btnNovo;
        private Janus.Windows.GridEX.GridEX gridFaixa;
        private Panel panel2;
        private ButtonX btnexcluirFaixa;
        private ButtonX btnAdicionar;
        public DevExpress.XtraEditors.TextEdit txtCartaoAte;
        private Label label6;
        public DevExpress.XtraEditors.TextEdit txtCartaoDe;
        private Label label7;
        private DevComponents.DotNetBar.PanelEx panelEx2;
        private Panel pnPonto;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private Panel panel5;
        private Janus.Windows.GridEX.GridEX dgPrecificacao;
        private DevComponents.DotNetBar.PanelEx panelEx3;
        private DevExpress.XtraEditors.LookUpEdit cmbPrecificacao;
        private Label label4;
        private ButtonX btnCadLojaExcluir;
        private ButtonX btnCadLojaIncluir;
        private ButtonX btnAddPrecAll;
        private CheckBox chkConsideraV;
       
        /// <summary>
        /// Only builds the controls; the pricing lookup is filled later, in the Load handler.
        /// </summary>
        public FrmCadBeneficio()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds one card range to the current program from the De and Ate fields, passing the two
        /// bounds to AdicionarFaixa exactly as they were typed.
        /// </summary>
        private void btnAdicionar_Click(object sender, EventArgs e)
        {
            // Both fields carry a numeric mask and default to "0"; text that is not an integer
            // makes Convert throw before anything is stored.
            int de = Convert.ToInt32(txtCartaoDe.Text);
            int ate = Convert.ToInt32(txtCartaoAte.Text);

            if (BenAtual.CodBeneficio > 0)
            {
                CartoesBeneficio.AdicionarFaixa(BenAtual.CodBeneficio, de, ate);
                gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
            }
            else
            {
                if (EvveTia.Geral.Message.Show("Grave o Beneficio antes de inserir os cartões, Deseja gravar agora??", TipoMensagem.Pergunta, Mensagem.ExcluirEditar) == (byte)ButoesMensagem.Sim)
                {
                    // Saving first gives the program a nonzero code for the range to attach to.
                    // The save ends in Limpar, which resets BenAtual to an empty program, so the
                    // new code is read back as the highest stored code.
                    btnGravarCadastro_Click(btnGravarCadastro, null);
                    // The range grid is not rebound on this path, and Limpar has already emptied
                    // the grids, so the new range shows only after the program is opened again
                    // through Consultar.
                    CartoesBeneficio.AdicionarFaixa(Convert.ToInt32(Gerenciador.MaxValue<EvveTia.Classes.Beneficios.Beneficios>(new EvveTia.Classes.Beneficios.Beneficios(), "CodBeneficio")), de, ate);
                }
            }
           
            // The fields are reset and the panel is hidden on every path, including when the user
            // declines to save, so a range that was declined is simply discarded.
            txtCartaoAte.Text = "0";
            txtCartaoDe.Text = "0";
            panel2.Visible = false;
        }
        /// <summary>
        /// Copies only the editable fields into BenAtual; its code and its discount list are left
        /// as they are, and the caller decides whether to insert or update.
        /// </summary>
        private void Carregar()
        {
            BenAtual.Descricao = txtDescricao.Text;
            // The stored price type is the combo position, so the order of the four items in the
            // designer is part of the data.
            BenAtual.TipoPreco = cmbTipoPreco.SelectedIndex;
            // The field is hidden in the designer, so this normally parses back what Descarregar
            // wrote or the "0" default. For example, 0 is shown with "F" as 0 followed by two
            // decimals in the current culture, and parsing it gives 0.
            BenAtual.DescAdicional = Convert.ToSingle(txtDescAdic.Text);
            // Stored as 1 or 0; Descarregar treats only 1 as checked.
            BenAtual.AcumPonto = Convert.ToInt32(chkAcumula.Checked);
            // When points are off, the value is stored as 0 whatever the field holds, so a hidden
            // panel never leaks a stale value.
            BenAtual.ValorPonto = chkAcumula.Checked?Convert.ToSingle(txtValPonto.Text):0;
            BenAtual.ConsPV = chkConsideraV.Checked ? 1 : 0;
        }
        /// <summary>
        /// The inverse of Carregar: it pushes every stored value into the controls, then binds or
        /// clears the card, range and discount grids depending on the code.
        /// </summary>
        private void Descarregar()
        {
            txtDescricao.Text = BenAtual.Descricao;
            // Relies on TipoPreco being within the combo's items; the setter accepts -1 but
            // rejects larger values.
            cmbTipoPreco.SelectedIndex = BenAtual.TipoPreco;
            txtDescAdic.Text = BenAtual.DescAdicional.ToString("F");
            chkAcumula.Checked = BenAtual.AcumPonto == 1;
            chkConsideraV.Checked = BenAtual.ConsPV == 1;
            // Set here explicitly because CheckedChanged fires only when Checked actually changes.
            // If the box is already in the target state, the panel would otherwise keep its old
            // visibility.
            pnPonto.Visible = chkAcumula.Checked;
            txtValPonto.Text = BenAtual.ValorPonto.ToString("F");
            // A program with code 0 has no stored ranges, cards or discounts, so the grids are
            // emptied instead of queried.
            if (BenAtual.CodBeneficio == 0)
            {
                dgCartoes.DataSource = null;
                gridFaixa.DataSource = null;
                dgPrecificacao.DataSource = null;
            }
            else
            {
                 dgCartoes.DataSource = CartoesBeneficio.Buscar(BenAtual.CodBeneficio);
                gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);
                 // The discount grid is bound straight to the program's list, so later additions
                 // in this form change that list in place.
                 dgPrecificacao.DataSource = BenAtual.BenGrupos;
                
            }
        }
        /// <summary>
        /// Inserts BenAtual when its code is 0 and updates it otherwise, then replaces the stored
        /// discount rows with the grid's list and clears the form.
        /// </summary>
        private void btnGravarCadastro_Click(object sender, EventArgs e)
        {
            if (BenAtual.CodBeneficio == 0)
            {
                // A code of 0 marks a program not yet stored; it is rebuilt from the form before
                // insert so no leftover values carry over.
                BenAtual = new EvveTia.Classes.Beneficios.Beneficios();
                Carregar();
                // A new code is the current maximum plus one. With stored codes 3 and 7, the new
                // program gets 8.
                BenAtual.CodBeneficio = Convert.ToInt32(Gerenciador.MaxValue<EvveTia.Classes.Beneficios.Beneficios>(new EvveTia.Classes.Beneficios.Beneficios(), "CodBeneficio"))+1;
                Gerenciador.Insert<EvveTia.Classes.Beneficios.Beneficios>(BenAtual);
            }
            else
            {
                Carregar();
                // An update keeps the existing code, because Carregar overwrites only the field
                // values.
                Gerenciador.Update<EvveTia.Classes.Beneficios.Beneficios>(BenAtual);
            }
            // The grid's DataSource is the same list object added to by the include buttons, so
            // edits made in the grid are what get saved here. A null source saves no rows but
            // still clears the existing ones below.
            List<BeneficioDescSoldaren> LstPrec = (List<BeneficioDescSoldaren>)dgPrecificacao.DataSource;
            if (LstPrec == null)
                LstPrec = new List<BeneficioDescSoldaren>();
            // Rows created by the include buttons carry no program code. Setting it here ties them
            // to the code that was just assigned or loaded.
            LstPrec.ForEach(i => i.CodBeneficio = BenAtual.CodBeneficio);
            // All discount rows for the program are deleted and the grid list is written back in
            // full, so the grid is the whole set; a row removed from the grid disappears from
            // storage only at this point.
            BeneficioDescSoldaren.Excluir(BenAtual.CodBeneficio);
            BeneficioDescSoldaren.Gravar(LstPrec);
            // Once the save finishes the form is empty, so the saved program has to be reopened
            // through Consultar before it can be edited further.
            Limpar();
        }

        /// <summary>
        /// Discards any unsaved edits without asking, and nothing is written.
        /// </summary>
        private void btnNovoCadastro_Click(object sender, EventArgs e)
        {
            Limpar();
            dgCartoes.DataSource = null;
        }
        private void Limpar()
        {
            // Clearing means binding a fresh, unsaved program (code 0) and redrawing every field
            // from it.
            BenAtual = new EvveTia.Classes.Beneficios.Beneficios();
            Descarregar();
        }
      

        /// <summary>
        /// The delete runs without a confirmation prompt.
        /// </summary>
        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // Only stored programs can be deleted; with code 0 the button does nothing.
            if (BenAtual.CodBeneficio > 0)
            {
                Gerenciador.Delete<EvveTia.Classes.Beneficios.Beneficios>(BenAtual);
                // Discount rows are keyed by program code and are removed alongside the program.
                BeneficioDescSoldaren.Excluir(BenAtual.CodBeneficio);
                Limpar();
            }
        }

        /// <summary>
        /// Opens a lookup over every program returned by Buscar, showing each one by its Descricao.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            FrmConsulta<EvveTia.Classes.Beneficios.Beneficios> frmCon = new FrmConsulta<EvveTia.Classes.Beneficios.Beneficios>();
            frmCon.DataSource = EvveTia.Classes.Beneficios.Beneficios.Buscar();
            frmCon.SourceMenber = "Descricao";
            frmCon.ShowDialog();
            // A null result means the lookup was closed without a pick; only the first selected
            // row is loaded.
            if (frmCon.Retorno != null)
            {
                // The selected object becomes BenAtual. Its code is nonzero, so the next Gravar
                // takes the update path on that same object.
                BenAtual = frmCon.Retorno[0];
                Descarregar();
            }
        }

        /// <summary>
        /// Deletes the cards checked in the card grid without a confirmation prompt. If no row is
        /// checked, the loop is skipped and the grid is only queried again.
        /// </summary>
        private void btnEcluir_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Beneficios.CartoesBeneficio Linha;
            Janus.Windows.GridEX.GridEXRow[] rows = dgCartoes.GetCheckedRows();
            // Only rows checked in the grid are deleted, one call per card, then the grid is
            // rebound to show what remains.
            foreach (Janus.Windows.GridEX.GridEXRow row in rows)
            {
                // The cast depends on the grid being bound to CartoesBeneficio objects, which
                // Descarregar guarantees through CartoesBeneficio.Buscar.
                Linha = (EvveTia.Classes.Beneficios.CartoesBeneficio)row.DataRow;
                EvveTia.Classes.Beneficios.CartoesBeneficio.Excluir(Linha.CodBeneficio,Linha.NumCartao);
            }
            // Setting the source to null first forces the grid to redraw even when the new source
            // is an equal or same list.
            dgCartoes.DataSource = null;
            dgCartoes.DataSource = EvveTia.Classes.Beneficios.CartoesBeneficio.Buscar(BenAtual.CodBeneficio);

        }

        /// <summary>
        /// Fills the pricing lookup once for each opening of the form; both include buttons read
        /// their choices from it.
        /// </summary>
        private void FrmCadBeneficio_Load(object sender, EventArgs e)
        {
            // btnAddPrecAll casts this DataSource to List<ProdPrecificacao>, so Buscar must return
            // exactly that type.
            cmbPrecificacao.Properties.DataSource = ProdPrecificacao.Buscar();
            cmbPrecificacao.Properties.DisplayMember = "DescricaoPrecificacao";
            // Selecting the first entry keeps the include button from reading an empty selection
            // on first use.
            cmbPrecificacao.ItemIndex = 0;
        }

        /// <summary>
        /// Shows the range entry panel; btnAdicionar hides it again after every attempt.
        /// </summary>
        private void btnNovo_Click(object sender, EventArgs e)
        {
            panel2.Visible = true;
        }

        private void chkAcumula_CheckedChanged(object sender, EventArgs e)
        {
            pnPonto.Visible = chkAcumula.Checked;
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Asks for confirmation, deletes the range in the current row of the range grid and
        /// queries the grid again. It expects that grid to have a current row.
        /// </summary>
        private void btnexcluirFaixa_Click(object sender, EventArgs e)
        {
            if (EvveTia.Geral.Message.Show(" Deseja realmente excluir essa faixa?", TipoMensagem.Pergunta, Mensagem.ExcluirEditar) == Convert.ToByte(ButoesMensagem.Sim))
            {
                // The first cell of the current row is the range key passed as text.
                Beneficios.ExcluirFaixa(BenAtual.CodBeneficio,Convert.ToString(gridFaixa.CurrentRow.Cells[0].Value));
                EvveTia.Geral.Message.Show("Faixa excluida com sucesso!");
                gridFaixa.DataSource = Beneficios.BuscarFaixas(BenAtual.CodBeneficio);

            }
        }

        /// <summary>
        /// With no current row the click does nothing. Otherwise the row is removed through the
        /// grid, and storage is left alone until Gravar.
        /// </summary>
        private void btnCadLojaExcluir_Click(object sender, EventArgs e)
        {
            if (dgPrecificacao.CurrentRow != null)
                dgPrecificacao.CurrentRow.Delete();
        }

        /// <summary>
        /// Appends the pricing table chosen in the lookup to the discount list with an extra
        /// discount of 0.
        /// </summary>
        private void btnCadLojaIncluir_Click(object sender, EventArgs e)
        {

            List<BeneficioDescSoldaren> ListPr = (List<BeneficioDescSoldaren>)dgPrecificacao.DataSource;
          
            // When the grid has no source yet, a new list is created here and bound below, and
            // Gravar later reads it back from DataSource.
            if(ListPr==null)
                ListPr = new List<BeneficioDescSoldaren>();
            // Returns the bound ProdPrecificacao for the current selection, or null when nothing
            // is selected, in which case nothing is added.
            ProdPrecificacao Pp = (ProdPrecificacao)cmbPrecificacao.GetSelectedDataRow();
            if (Pp == null)
                return;
            // New rows start with no extra discount; duplicates are not filtered here, unlike the
            // add-all button.
            ListPr.Add(new BeneficioDescSoldaren() { CodPrecificacao = Pp.CodPrecificacao, DescricaoPrecificacao = Pp.DescricaoPrecificacao, DescAdicional = 0 });
            dgPrecificacao.DataSource = null;
            dgPrecificacao.DataSource = ListPr;

        }

        private void btnAddPrecAll_Click(object sender, EventArgs e)
        {
          
            int i = 0;
            // The cast depends on the Load handler having bound a List<ProdPrecificacao> to the
            // lookup.
            List<ProdPrecificacao> ListaL = (List<ProdPrecificacao>)cmbPrecificacao.Properties.DataSource;
            List<BeneficioDescSoldaren> ListPr = (List<BeneficioDescSoldaren>)dgPrecificacao.DataSource;
            if (ListPr == null)
                ListPr = new List<BeneficioDescSoldaren>();
            // For example, if the lookup holds tables 1, 2 and 3 and the grid already has 2, then
            // 1 and 3 are appended in lookup order, each with a discount of 0.
            foreach (ProdPrecificacao PP in ListaL)
            {
                // Add-all skips pricing tables already in the list, so repeated clicks add only
                // the missing ones.
                i = ListPr.FindIndex(b => b.CodPrecificacao == PP.CodPrecificacao);
                if (i < 0)
                    ListPr.Add(new BeneficioDescSoldaren() { CodPrecificacao = PP.CodPrecificacao, DescricaoPrecificacao = PP.DescricaoPrecificacao, DescAdicional = 0 });
            }

               // Rebinding through null is what makes the grid show rows added to the same list
               // instance.
               dgPrecificacao.DataSource = null;
            dgPrecificacao.DataSource = ListPr;
        

        }

        /// <summary>
        /// Releases the designer's component container and then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires every event handler above, so renaming a handler also means
        /// changing its += line here. The grid column layouts are loaded from the form's resource
        /// strings.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout dgCartoes_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCadBeneficio));
            Janus.Windows.GridEX.GridEXLayout gridFaixa_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout dgPrecificacao_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.btnNovoCadastro = new DevComponents.DotNetBar.ButtonItem();
            this.btnGravarCadastro = new DevComponents.DotNetBar.ButtonItem();
            this.btnExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.btnConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.txtDescricao = new DevExpress.XtraEditors.TextEdit();
            this.SkinLabel39 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbTipoPreco = new System.Windows.Forms.ComboBox();
            this.chkAcumula = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescAdic = new DevExpress.XtraEditors.TextEdit();
            this.txtValPonto = new DevExpress.XtraEditors.TextEdit();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnImprimir = new DevComponents.DotNetBar.ButtonX();
            this.btnEcluir = new DevComponents.DotNetBar.ButtonX();
            this.dgCartoes = new Janus.Windows.GridEX.GridEX();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.gridFaixa = new Janus.Windows.GridEX.GridEX();
            this.btnNovo = new DevComponents.DotNetBar.ButtonX();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnexcluirFaixa = new DevComponents.DotNetBar.ButtonX();
            this.btnAdicionar = new DevComponents.DotNetBar.ButtonX();
            this.txtCartaoAte = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCartaoDe = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.panelEx2 = new DevComponents.DotNetBar.PanelEx();
            this.pnPonto = new System.Windows.Forms.Panel();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnAddPrecAll = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaExcluir = new DevComponents.DotNetBar.ButtonX();
            this.btnCadLojaIncluir = new DevComponents.DotNetBar.ButtonX();
            this.cmbPrecificacao = new DevExpress.XtraEditors.LookUpEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.dgPrecificacao = new Janus.Windows.GridEX.GridEX();
            this.panelEx3 = new DevComponents.DotNetBar.PanelEx();
            this.chkConsideraV = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAdic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValPonto.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).BeginInit();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFaixa)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoAte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoDe.Properties)).BeginInit();
            this.pnPonto.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrecificacao)).BeginInit();
            this.SuspendLayout();
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "Navigation (bar3)";
            this.bar2.AccessibleName = "Navigation";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockLine = 1;
            this.bar2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnNovoCadastro,
            this.btnGravarCadastro,
            this.btnExcluir,
            this.btnConsultar});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1016, 57);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 298;
            this.bar2.TabStop = false;
            this.bar2.Text = "Navigation";
            // 
            // btnNovoCadastro
            // 
            this.btnNovoCadastro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnNovoCadastro.GlobalName = "bBack";
            this.btnNovoCadastro.Image = global::Soldaren.Properties.Resources.novo;
            this.btnNovoCadastro.Name = "btnNovoCadastro";
            this.btnNovoCadastro.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.btnNovoCadastro.Text = "Novo";
            this.btnNovoCadastro.Click += new System.EventHandler(this.btnNovoCadastro_Click);
            // 
            // btnGravarCadastro
            // 
            this.btnGravarCadastro.BeginGroup = true;
            this.btnGravarCadastro.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnGravarCadastro.GlobalName = "bForward";
            this.btnGravarCadastro.Image = global::Soldaren.Properties.Resources.SaveVST;
            this.btnGravarCadastro.Name = "btnGravarCadastro";
            this.btnGravarCadastro.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F6);
            this.btnGravarCadastro.Text = "Gravar";
            this.btnGravarCadastro.Click += new System.EventHandler(this.btnGravarCadastro_Click);
            // 
            // btnExcluir
            // 
            this.btnExcluir.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnExcluir.Image = global::Soldaren.Properties.Resources.Error;
            this.btnExcluir.Name = "btnExcluir";
            this.btnExcluir.Text = "Excluir";
            this.btnExcluir.Click += new System.EventHandler(this.btnExcluir_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.btnConsultar.GlobalName = "bStop";
            this.btnConsultar.Image = global::Soldaren.Properties.Resources.Pesquisa;
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtDescricao
            // 
            this.txtDescricao.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescricao.EnterMoveNextControl = true;
            this.txtDescricao.Location = new System.Drawing.Point(66, 34);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescricao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescricao.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescricao.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescricao.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescricao.Properties.MaxLength = 50;
            this.txtDescricao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescricao.Size = new System.Drawing.Size(330, 20);
            this.txtDescricao.TabIndex = 299;
            this.txtDescricao.ToolTipIconType = DevExpress.Utils.ToolTipIconType.None;
            // 
            // SkinLabel39
            // 
            this.SkinLabel39.BackColor = System.Drawing.Color.Transparent;
            this.SkinLabel39.Cursor = System.Windows.Forms.Cursors.Default;
            this.SkinLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.SkinLabel39.Location = new System.Drawing.Point(4, 37);
            this.SkinLabel39.Name = "SkinLabel39";
            this.SkinLabel39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.SkinLabel39.Size = new System.Drawing.Size(56, 17);
            this.SkinLabel39.TabIndex = 300;
            this.SkinLabel39.Text = "Descrição";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Cursor = System.Windows.Forms.Cursors.Default;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(222, 63);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label1.Size = new System.Drawing.Size(82, 17);
            this.label1.TabIndex = 302;
            this.label1.Text = "Desc. Adicional";
            this.label1.Visible = false;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(4, 63);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(56, 17);
            this.label2.TabIndex = 303;
            this.label2.Text = "Preço";
            // 
            // cmbTipoPreco
            // 
            this.cmbTipoPreco.FormattingEnabled = true;
            this.cmbTipoPreco.Items.AddRange(new object[] {
            "Preço Maximo",
            "Preço Venda",
            "Preço Venda 2",
            "Preço Venda 3"});
            this.cmbTipoPreco.Location = new System.Drawing.Point(66, 60);
            this.cmbTipoPreco.Name = "cmbTipoPreco";
            this.cmbTipoPreco.Size = new System.Drawing.Size(150, 21);
            this.cmbTipoPreco.TabIndex = 304;
            // 
            // chkAcumula
            // 
            this.chkAcumula.AutoSize = true;
            this.chkAcumula.Location = new System.Drawing.Point(7, 88);
            this.chkAcumula.Name = "chkAcumula";
            this.chkAcumula.Size = new System.Drawing.Size(103, 17);
            this.chkAcumula.TabIndex = 305;
            this.chkAcumula.Text = "Acumula Pontos";
            this.chkAcumula.UseVisualStyleBackColor = true;
            this.chkAcumula.CheckedChanged += new System.EventHandler(this.chkAcumula_CheckedChanged);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(108, 7);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(82, 17);
            this.label3.TabIndex = 307;
            this.label3.Text = "Valor Ponto";
            // 
            // txtDescAdic
            // 
            this.txtDescAdic.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDescAdic.EditValue = "0";
            this.txtDescAdic.EnterMoveNextControl = true;
            this.txtDescAdic.Location = new System.Drawing.Point(310, 60);
            this.txtDescAdic.Name = "txtDescAdic";
            this.txtDescAdic.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtDescAdic.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDescAdic.Properties.Appearance.Options.UseBackColor = true;
            this.txtDescAdic.Properties.Appearance.Options.UseForeColor = true;
            this.txtDescAdic.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDescAdic.Properties.Mask.EditMask = "f0";
            this.txtDescAdic.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtDescAdic.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtDescAdic.Size = new System.Drawing.Size(89, 20);
            this.txtDescAdic.TabIndex = 308;
            this.txtDescAdic.Visible = false;
            // 
            // txtValPonto
            // 
            this.txtValPonto.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtValPonto.EditValue = "0";
            this.txtValPonto.EnterMoveNextControl = true;
            this.txtValPonto.Location = new System.Drawing.Point(196, 4);
            this.txtValPonto.Name = "txtValPonto";
            this.txtValPonto.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtValPonto.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValPonto.Properties.Appearance.Options.UseBackColor = true;
            this.txtValPonto.Properties.Appearance.Options.UseForeColor = true;
            this.txtValPonto.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtValPonto.Properties.Mask.EditMask = "f0";
            this.txtValPonto.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtValPonto.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtValPonto.Size = new System.Drawing.Size(89, 20);
            this.txtValPonto.TabIndex = 309;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnImprimir);
            this.panel1.Controls.Add(this.btnEcluir);
            this.panel1.Controls.Add(this.dgCartoes);
            this.panel1.Controls.Add(this.panelEx14);
            this.panel1.Location = new System.Drawing.Point(3, 344);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(409, 187);
            this.panel1.TabIndex = 310;
            // 
            // btnImprimir
            // 
            this.btnImprimir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnImprimir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnImprimir.Image = global::Soldaren.Properties.Resources.impRank;
            this.btnImprimir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnImprimir.Location = new System.Drawing.Point(257, 30);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(26, 26);
            this.btnImprimir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnImprimir.TabIndex = 10022;
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnEcluir
            // 
            this.btnEcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnEcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnEcluir.Image = global::Soldaren.Properties.Resources.Delete1;
            this.btnEcluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnEcluir.Location = new System.Drawing.Point(229, 30);
            this.btnEcluir.Name = "btnEcluir";
            this.btnEcluir.Size = new System.Drawing.Size(26, 26);
            this.btnEcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnEcluir.TabIndex = 10021;
            this.btnEcluir.Tooltip = "Excluir";
            this.btnEcluir.Click += new System.EventHandler(this.btnEcluir_Click);
            // 
            // dgCartoes
            // 
            this.dgCartoes.AlternatingColors = true;
            this.dgCartoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dgCartoes_DesignTimeLayout.LayoutString = resources.GetString("dgCartoes_DesignTimeLayout.LayoutString");
            this.dgCartoes.DesignTimeLayout = dgCartoes_DesignTimeLayout;
            this.dgCartoes.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.dgCartoes.GroupByBoxVisible = false;
            this.dgCartoes.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgCartoes.Location = new System.Drawing.Point(3, 60);
            this.dgCartoes.Name = "dgCartoes";
            this.dgCartoes.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgCartoes.Size = new System.Drawing.Size(402, 117);
            this.dgCartoes.TabIndex = 329;
            this.dgCartoes.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgCartoes.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.dgCartoes.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgCartoes.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgCartoes.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgCartoes.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgCartoes.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(409, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx14.Style.GradientAngle = 90;
            this.panelEx14.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx14.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx14.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx14.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx14.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx14.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx14.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx14.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx14.TabIndex = 328;
            this.panelEx14.Text = "Cartões";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.panel4);
            this.panel3.Controls.Add(this.pnPonto);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Controls.Add(this.panelEx1);
            this.panel3.Controls.Add(this.txtDescAdic);
            this.panel3.Controls.Add(this.chkAcumula);
            this.panel3.Controls.Add(this.cmbTipoPreco);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.txtDescricao);
            this.panel3.Controls.Add(this.SkinLabel39);
            this.panel3.Location = new System.Drawing.Point(2, 63);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(415, 534);
            this.panel3.TabIndex = 311;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.panel10);
            this.panel4.Controls.Add(this.btnNovo);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Controls.Add(this.panelEx2);
            this.panel4.Location = new System.Drawing.Point(1, 125);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(412, 213);
            this.panel4.TabIndex = 331;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.gridFaixa);
            this.panel10.Location = new System.Drawing.Point(3, 61);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(394, 143);
            this.panel10.TabIndex = 10026;
            // 
            // gridFaixa
            // 
            this.gridFaixa.AlternatingColors = true;
            this.gridFaixa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridFaixa_DesignTimeLayout.LayoutString = resources.GetString("gridFaixa_DesignTimeLayout.LayoutString");
            this.gridFaixa.DesignTimeLayout = gridFaixa_DesignTimeLayout;
            this.gridFaixa.GroupByBoxVisible = false;
            this.gridFaixa.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.gridFaixa.Location = new System.Drawing.Point(4, 2);
            this.gridFaixa.Name = "gridFaixa";
            this.gridFaixa.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.gridFaixa.Size = new System.Drawing.Size(384, 138);
            this.gridFaixa.TabIndex = 100;
            this.gridFaixa.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridFaixa.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.gridFaixa.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.gridFaixa.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.gridFaixa.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.gridFaixa.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.gridFaixa.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridFaixa.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // btnNovo
            // 
            this.btnNovo.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnNovo.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnNovo.Image = global::Soldaren.Properties.Resources._24X24Novo;
            this.btnNovo.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnNovo.Location = new System.Drawing.Point(7, 30);
            this.btnNovo.Name = "btnNovo";
            this.btnNovo.Size = new System.Drawing.Size(26, 26);
            this.btnNovo.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnNovo.TabIndex = 10025;
            this.btnNovo.Tooltip = "Limpar";
            this.btnNovo.Click += new System.EventHandler(this.btnNovo_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnexcluirFaixa);
            this.panel2.Controls.Add(this.btnAdicionar);
            this.panel2.Controls.Add(this.txtCartaoAte);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.txtCartaoDe);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Location = new System.Drawing.Point(41, 30);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(335, 26);
            this.panel2.TabIndex = 10024;
            this.panel2.Visible = false;
            // 
            // btnexcluirFaixa
            // 
            this.btnexcluirFaixa.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnexcluirFaixa.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnexcluirFaixa.Image = global::Soldaren.Properties.Resources.Delete1;
            this.btnexcluirFaixa.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnexcluirFaixa.Location = new System.Drawing.Point(284, 0);
            this.btnexcluirFaixa.Name = "btnexcluirFaixa";
            this.btnexcluirFaixa.Size = new System.Drawing.Size(26, 26);
            this.btnexcluirFaixa.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnexcluirFaixa.TabIndex = 10022;
            this.btnexcluirFaixa.Tooltip = "Excluir";
            this.btnexcluirFaixa.Click += new System.EventHandler(this.btnexcluirFaixa_Click);
            // 
            // btnAdicionar
            // 
            this.btnAdicionar.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAdicionar.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAdicionar.Image = global::Soldaren.Properties.Resources.Adicionar2;
            this.btnAdicionar.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAdicionar.Location = new System.Drawing.Point(248, 0);
            this.btnAdicionar.Name = "btnAdicionar";
            this.btnAdicionar.Size = new System.Drawing.Size(26, 26);
            this.btnAdicionar.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAdicionar.TabIndex = 10016;
            this.btnAdicionar.Tooltip = "Adicionar";
            this.btnAdicionar.Click += new System.EventHandler(this.btnAdicionar_Click);
            // 
            // txtCartaoAte
            // 
            this.txtCartaoAte.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCartaoAte.EditValue = "0";
            this.txtCartaoAte.EnterMoveNextControl = true;
            this.txtCartaoAte.Location = new System.Drawing.Point(153, 5);
            this.txtCartaoAte.Name = "txtCartaoAte";
            this.txtCartaoAte.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCartaoAte.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCartaoAte.Properties.Appearance.Options.UseBackColor = true;
            this.txtCartaoAte.Properties.Appearance.Options.UseForeColor = true;
            this.txtCartaoAte.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCartaoAte.Properties.Mask.EditMask = "f0";
            this.txtCartaoAte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCartaoAte.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCartaoAte.Size = new System.Drawing.Size(89, 20);
            this.txtCartaoAte.TabIndex = 311;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(125, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(22, 13);
            this.label6.TabIndex = 310;
            this.label6.Text = "ate";
            // 
            // txtCartaoDe
            // 
            this.txtCartaoDe.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtCartaoDe.EditValue = "0";
            this.txtCartaoDe.EnterMoveNextControl = true;
            this.txtCartaoDe.Location = new System.Drawing.Point(30, 5);
            this.txtCartaoDe.Name = "txtCartaoDe";
            this.txtCartaoDe.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.txtCartaoDe.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCartaoDe.Properties.Appearance.Options.UseBackColor = true;
            this.txtCartaoDe.Properties.Appearance.Options.UseForeColor = true;
            this.txtCartaoDe.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCartaoDe.Properties.Mask.EditMask = "f0";
            this.txtCartaoDe.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtCartaoDe.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCartaoDe.Size = new System.Drawing.Size(89, 20);
            this.txtCartaoDe.TabIndex = 309;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(21, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "De";
            // 
            // panelEx2
            // 
            this.panelEx2.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Location = new System.Drawing.Point(0, 0);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Size = new System.Drawing.Size(412, 24);
            this.panelEx2.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx2.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx2.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx2.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx2.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx2.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx2.Style.GradientAngle = 90;
            this.panelEx2.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx2.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx2.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx2.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx2.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx2.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx2.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx2.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx2.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx2.TabIndex = 329;
            this.panelEx2.Text = "Faixa Cartões";
            // 
            // pnPonto
            // 
            this.pnPonto.Controls.Add(this.txtValPonto);
            this.pnPonto.Controls.Add(this.label3);
            this.pnPonto.Location = new System.Drawing.Point(114, 82);
            this.pnPonto.Name = "pnPonto";
            this.pnPonto.Size = new System.Drawing.Size(300, 32);
            this.pnPonto.TabIndex = 330;
            this.pnPonto.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(415, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx1.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx1.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx1.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx1.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx1.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx1.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx1.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx1.TabIndex = 329;
            this.panelEx1.Text = "Beneficio";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.chkConsideraV);
            this.panel5.Controls.Add(this.btnAddPrecAll);
            this.panel5.Controls.Add(this.btnCadLojaExcluir);
            this.panel5.Controls.Add(this.btnCadLojaIncluir);
            this.panel5.Controls.Add(this.cmbPrecificacao);
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.dgPrecificacao);
            this.panel5.Controls.Add(this.panelEx3);
            this.panel5.Location = new System.Drawing.Point(423, 63);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(408, 531);
            this.panel5.TabIndex = 10025;
            // 
            // btnAddPrecAll
            // 
            this.btnAddPrecAll.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddPrecAll.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnAddPrecAll.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnAddPrecAll.Location = new System.Drawing.Point(6, 54);
            this.btnAddPrecAll.Name = "btnAddPrecAll";
            this.btnAddPrecAll.Size = new System.Drawing.Size(118, 22);
            this.btnAddPrecAll.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnAddPrecAll.TabIndex = 10040;
            this.btnAddPrecAll.Text = "Adicionar Todas";
            this.btnAddPrecAll.Tooltip = "Adicionar Todas";
            this.btnAddPrecAll.Click += new System.EventHandler(this.btnAddPrecAll_Click);
            // 
            // btnCadLojaExcluir
            // 
            this.btnCadLojaExcluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaExcluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaExcluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaExcluir.Image")));
            this.btnCadLojaExcluir.ImageFixedSize = new System.Drawing.Size(24, 24);
            this.btnCadLojaExcluir.Location = new System.Drawing.Point(319, 28);
            this.btnCadLojaExcluir.Name = "btnCadLojaExcluir";
            this.btnCadLojaExcluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaExcluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaExcluir.TabIndex = 10039;
            this.btnCadLojaExcluir.Click += new System.EventHandler(this.btnCadLojaExcluir_Click);
            // 
            // btnCadLojaIncluir
            // 
            this.btnCadLojaIncluir.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCadLojaIncluir.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btnCadLojaIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btnCadLojaIncluir.Image")));
            this.btnCadLojaIncluir.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btnCadLojaIncluir.Location = new System.Drawing.Point(280, 28);
            this.btnCadLojaIncluir.Name = "btnCadLojaIncluir";
            this.btnCadLojaIncluir.Size = new System.Drawing.Size(33, 22);
            this.btnCadLojaIncluir.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btnCadLojaIncluir.TabIndex = 10038;
            this.btnCadLojaIncluir.Click += new System.EventHandler(this.btnCadLojaIncluir_Click);
            // 
            // cmbPrecificacao
            // 
            this.cmbPrecificacao.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmbPrecificacao.EnterMoveNextControl = true;
            this.cmbPrecificacao.Location = new System.Drawing.Point(80, 30);
            this.cmbPrecificacao.Name = "cmbPrecificacao";
            this.cmbPrecificacao.Properties.Appearance.BackColor = System.Drawing.SystemColors.Window;
            this.cmbPrecificacao.Properties.Appearance.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cmbPrecificacao.Properties.Appearance.Options.UseBackColor = true;
            this.cmbPrecificacao.Properties.Appearance.Options.UseForeColor = true;
            this.cmbPrecificacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPrecificacao.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CodPrecificacao", "Código", 40, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DescricaoPrecificacao", 150, "Nome")});
            this.cmbPrecificacao.Properties.DropDownRows = 4;
            this.cmbPrecificacao.Properties.NullText = "";
            this.cmbPrecificacao.Properties.PopupFormMinSize = new System.Drawing.Size(40, 40);
            this.cmbPrecificacao.Properties.PopupResizeMode = DevExpress.XtraEditors.Controls.ResizeMode.FrameResize;
            this.cmbPrecificacao.Properties.PopupSizeable = false;
            this.cmbPrecificacao.Properties.ShowFooter = false;
            this.cmbPrecificacao.Properties.ShowHeader = false;
            this.cmbPrecificacao.Properties.ShowPopupShadow = false;
            this.cmbPrecificacao.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbPrecificacao.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cmbPrecificacao.Size = new System.Drawing.Size(183, 20);
            this.cmbPrecificacao.TabIndex = 10027;
            this.cmbPrecificacao.Tag = "NO";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(3, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 21);
            this.label4.TabIndex = 10028;
            this.label4.Text = "Precificação";
            // 
            // dgPrecificacao
            // 
            this.dgPrecificacao.AlternatingColors = true;
            this.dgPrecificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dgPrecificacao_DesignTimeLayout.LayoutString = resources.GetString("dgPrecificacao_DesignTimeLayout.LayoutString");
            this.dgPrecificacao.DesignTimeLayout = dgPrecificacao_DesignTimeLayout;
            this.dgPrecificacao.GroupByBoxVisible = false;
            this.dgPrecificacao.GroupTotals = Janus.Windows.GridEX.GroupTotals.Always;
            this.dgPrecificacao.Location = new System.Drawing.Point(3, 82);
            this.dgPrecificacao.Name = "dgPrecificacao";
            this.dgPrecificacao.RowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dgPrecificacao.Size = new System.Drawing.Size(384, 439);
            this.dgPrecificacao.TabIndex = 331;
            this.dgPrecificacao.TotalRow = Janus.Windows.GridEX.InheritableBoolean.True;
            this.dgPrecificacao.TotalRowFormatStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.dgPrecificacao.TotalRowFormatStyle.BackColorAlphaMode = Janus.Windows.GridEX.AlphaMode.UseAlpha;
            this.dgPrecificacao.TotalRowFormatStyle.BackColorGradient = System.Drawing.SystemColors.GradientInactiveCaption;
            this.dgPrecificacao.TotalRowFormatStyle.BackgroundGradientMode = Janus.Windows.GridEX.BackgroundGradientMode.Vertical;
            this.dgPrecificacao.TotalRowFormatStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.dgPrecificacao.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.dgPrecificacao.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2007;
            // 
            // panelEx3
            // 
            this.panelEx3.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx3.Location = new System.Drawing.Point(0, 0);
            this.panelEx3.Name = "panelEx3";
            this.panelEx3.Size = new System.Drawing.Size(408, 24);
            this.panelEx3.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx3.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx3.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx3.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx3.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx3.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx3.Style.GradientAngle = 90;
            this.panelEx3.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.panelEx3.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.panelEx3.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panelEx3.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.panelEx3.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx3.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.panelEx3.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.panelEx3.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.panelEx3.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.panelEx3.TabIndex = 330;
            this.panelEx3.Text = "Precificações";
            // 
            // chkConsideraV
            // 
            this.chkConsideraV.AutoSize = true;
            this.chkConsideraV.Location = new System.Drawing.Point(130, 56);
            this.chkConsideraV.Name = "chkConsideraV";
            this.chkConsideraV.Size = new System.Drawing.Size(172, 17);
            this.chkConsideraV.TabIndex = 10041;
            this.chkConsideraV.Text = "Considerar PV nas não listadas";
            this.chkConsideraV.UseVisualStyleBackColor = true;
            // 
            // FrmCadBeneficio
            // 
            this.ClientSize = new System.Drawing.Size(1016, 609);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.bar2);
            this.Name = "FrmCadBeneficio";
            this.Text = "FrmCadBeneficio";
            this.Load += new System.EventHandler(this.FrmCadBeneficio_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescricao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescAdic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValPonto.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgCartoes)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridFaixa)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoAte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCartaoDe.Properties)).EndInit();
            this.pnPonto.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPrecificacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgPrecificacao)).EndInit();
            this.ResumeLayout(false);
        }
    }

}
