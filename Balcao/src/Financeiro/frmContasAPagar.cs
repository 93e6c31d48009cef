/*
 * Runs a Windows form for bills payable: it loads bills for a date range into a grid, lets the
 * user edit, save and delete one bill at a time, filter the list, tick bills for payment, confirm
 * bills by scanning their barcodes and print the listed rows. The current bill is held in cont,
 * which SelectionChanged points at the row's own object and DescarregarConta copies onto the
 * fields; CarregarConta copies the fields back before GravarConta saves it. LstContas holds the
 * last query result and is what Atualizar binds, while lstTemp is the filtered view that
 * btnAtualizar_Click binds after a refresh. Pagar copies the ticked rows into Temp, and Confirma
 * then either writes a payment file or changes their status. StagioConfirm switches the barcode
 * box between filling the form and marking a scanned bill confirmed.
 */
using Balcao;
using EvveTia;
using EvveTia.Classes;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes.Geral;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;
using SelroVia._FormsReport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Balcao.Financeiro
{
    /// <summary>
    /// The handlers share their state through cont, LstContas, lstTemp, Temp and StagioConfirm. The
    /// remaining fields are controls built in InitializeComponent.
    /// </summary>
    public class frmContasAPagar : DevExpress.XtraEditors.XtraForm
    {
        string TipoD;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbTipoConta;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtValTot;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtNumeroDoc;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCodigo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtDesconto;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtValor;
        private System.Windows.Forms.DateTimePicker dtVencimento;
        private System.Windows.Forms.DateTimePicker DtEmissao;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private DevComponents.DotNetBar.ExpandablePanel expandablePanel1;
        public DevExpress.XtraEditors.DateEdit txtDataFinal;
        public DevExpress.XtraEditors.DateEdit txtDataInicial;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private Janus.Windows.GridEX.GridEX gridContasApagar;
        private Controles.TextField2 txtCodFornece;
        private System.Windows.Forms.TextBox txtCodBarra;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label17;
        private ValdaRo.Controls.STD.SoldarenGroupBox grpApagar;
        private ValdaRo.Controls.STD.SoldarenPanel soldarenPanel1;
        private System.Windows.Forms.RadioButton rbOpcao1;
        private System.Windows.Forms.RadioButton rbOpcao0;
        private ValdaRo.Controls.STD.SoldarenButton btnCancela;
        private ValdaRo.Controls.STD.SoldarenButton btnConfirma;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cmbBanco;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private DevComponents.DotNetBar.PanelEx panelEx14;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtParcela;
        private System.Windows.Forms.ComboBox cmbConta;
        private System.Windows.Forms.ComboBox cmbCCustoFil;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbStatus;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbDataRef;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtAcrescimo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Button btnAtualizar;
        private DevComponents.DotNetBar.PanelEx lblTexto;
        private DevComponents.DotNetBar.Bar bar2;
        private DevComponents.DotNetBar.ButtonItem tolNovo;
        private DevComponents.DotNetBar.ButtonItem tolGravar;
        private DevComponents.DotNetBar.ButtonItem tolExcluir;
        private DevComponents.DotNetBar.ButtonItem tolConsultar;
        private DevComponents.DotNetBar.ButtonItem tolImprimir;
        private DevComponents.DotNetBar.ButtonItem tolPagar;
        private DevComponents.DotNetBar.ButtonItem tolConfirmar;
        private DevComponents.DotNetBar.ButtonItem tolSair;
        /// <summary>
        /// The bill being edited. It is either a fresh instance, after Novo, Gravar or Excluir, or
        /// the very object behind the selected grid row.
        /// </summary>
        EvveTia.Classes.Financeiro.ContasAPagar cont = new EvveTia.Classes.Financeiro.ContasAPagar();
        BindingSource BndTipo = new BindingSource();

        /// <summary>
        /// Result of the last query. Saves and deletes update it in place, so the grid can be
        /// rebound without querying again.
        /// </summary>
        List<ContasAPagar> LstContas = new List<ContasAPagar>();
        /// <summary>
        /// Bills ticked when Pagar was pressed. btnConfirma_Click acts on this copy, not on the
        /// ticks as they are when Confirma is clicked.
        /// </summary>
        private List<ContasAPagar> Temp = new List<ContasAPagar>();
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Opens on today's bills only, because both ends of the query range are the current date.
        /// </summary>
        public frmContasAPagar()
        {
            InitializeComponent();
            CarregarTipos();
            // The filter boxes show the same today-to-today range that the query below uses, so a
            // refresh without changes asks for the same days.
            txtDataFinal.DateTime = DateTime.Now;
            txtDataInicial.DateTime = DateTime.Now;
            // Unlike the refresh button, this call passes no store number or date reference, only
            // the two dates.
            LstContas = EvveTia.Classes.Financeiro.ContasAPagar.Buscar(DateTime.Now, DateTime.Now);
            // lstTemp shares the LstContas instance until a filter in btnAtualizar_Click builds a
            // new list.
            lstTemp = LstContas;
            Atualizar();
        }

        /// <summary>
        /// Opens on a given date range and preselects a cost centre in the filter combo.
        /// </summary>
        public frmContasAPagar(int CCusto, DateTime Data, DateTime DataF)
        {
            InitializeComponent();
            CarregarTipos();
            txtDataFinal.DateTime = DataF;
            txtDataInicial.DateTime = Data;
            LstContas = EvveTia.Classes.Financeiro.ContasAPagar.Buscar(Data, DataF);
            lstTemp = LstContas;
            Atualizar();
            // Set after the grid is loaded, so the grid keeps showing every centre until Atualizar
            // is clicked.
            cmbCCustoFil.SelectedValue = CCusto;
        }

        /// <summary>
        /// Runs once when the form loads. It fills the bank and account combos for the current
        /// store and picks the first status and the first date reference.
        /// </summary>
        private void ContasAPagar_Load(object sender, EventArgs e)
        {
            cmbBanco.DisplayMember = "Descricao";
            cmbBanco.ValueMember = "CodEnum";
            cmbBanco.DataSource = DadosBancarios.BuscarBanco(Geral.Loja);

            cmbConta.DisplayMember = "NumConta";
            // No ValueMember is set, because btnConfirma_Click reads the whole SelectedItem as a
            // DadosBancarios.
            cmbConta.DataSource = DadosBancarios.Buscar(Geral.Loja);

            // Index 0 is "ABERTO" and "Vencimento" in the designer lists, so a refresh with no
            // change shows open bills by due date.
            cmbStatus.SelectedIndex = 0;
            cmbDataRef.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills both cost centre combos and the supplier picker. The constructors call it before
        /// any query, so DescarregarConta can select values in them.
        /// </summary>
        void CarregarTipos()
        {
            var lstm = CentroCusto.ListarAdm(0);
            // The sentinel goes only into lstm, the list bound to cmbCCustoFil. cmbTipoConta is
            // bound to the result of a second ListarAdm call.
            lstm.Add(new CentroCusto() { CodCusto = -1, Descricao = "<<Todos>>", Tipo = 0 });
            cmbTipoConta.DisplayMember = "Descricao";
            cmbTipoConta.ValueMember = "CodCusto";
            cmbTipoConta.DataSource = CentroCusto.ListarAdm(0);

            cmbCCustoFil.DisplayMember = "Descricao";
            cmbCCustoFil.ValueMember = "CodCusto";
            cmbCCustoFil.DataSource = lstm;

            txtCodFornece.ValueMenber = "CodPessoa";
            txtCodFornece.SourceMenber = "Nome";
            txtCodFornece.DataSource = EvveTia.Classes.Geral.Pessoa.Buscar();
        }

        /// <summary>
        /// Copies the form into cont and returns false, after a message, when no store is set or no
        /// supplier is picked. Amount and parcel boxes go through Convert, so empty or non-numeric
        /// text throws FormatException instead of returning false.
        /// </summary>
        Boolean CarregarConta()
        {
            // Prefixing "0" turns an empty code box into 0, which tolGravar_Click treats as a new
            // bill.
            cont.NumeroLanc = Convert.ToInt32("0" + txtCodigo.Text);
            if (Geral.Loja == 0)
            {
                Mbox.Show("Não existe nenhuma loja selecionada, selecione a loja novamente!");
                return false;
            }
            cont.CodEmpresa = Geral.Loja;
            cont.DataVencimento = dtVencimento.Value;
            cont.DataLancamento = DtEmissao.Value;
            // The supplier is the only field checked for a missing choice before its value is
            // read.
            if (txtCodFornece.SelectedItem == null)
            {
                Mbox.Show("Selecione o fornecedor!");
                return false;
            }
            cont.CodFornecedor = ((Pessoa)txtCodFornece.SelectedItem).CodPessoa;
            cont.CentroCusto = Convert.ToInt32(((CentroCusto)cmbTipoConta.SelectedItem).CodCusto);
            // Parsing uses the current culture, the same one DescarregarConta uses with
            // ToString("F"). For example, 97.5 is shown as "97.50" and reads back as 97.5.
            cont.ValorTotal = Convert.ToDecimal(txtValTot.Text).ToDecimalFloat();
            cont.Desconto = Convert.ToDecimal(txtDesconto.Text).ToDecimalFloat();
            cont.ValorLiquido = Convert.ToDecimal(txtValor.Text).ToDecimalFloat();
            cont.NumeroDuplicata = txtCodBarra.Text;
            // Limpar sets this box to "0", so a cleared form always gives an integer here.
            cont.NumParc = Convert.ToInt32(txtParcela.Text); ;
            // Keeps the status of an existing bill. Only a bill with no status starts as "A".
            cont.Status = string.IsNullOrEmpty(cont.Status) ? "A" : cont.Status;
            cont.ChaveNFE = txtNumeroDoc.Text;
            cont.Obs = txtObs.Text;
            cont.Acrescimos = Convert.ToDecimal(txtAcrescimo.Text).ToDecimalFloat();
            return true;
        }

        /// <summary>
        /// Reverse of CarregarConta: writes cont onto the fields. Status is not shown, so it lives
        /// only in cont and is kept by CarregarConta.
        /// </summary>
        void DescarregarConta()
        {
            dtVencimento.Value = cont.DataVencimento;
            DtEmissao.Value = cont.DataLancamento;
            txtValTot.Text = cont.ValorTotal.ToString("F");
            txtDesconto.Text = cont.Desconto.ToString("F");
            txtValor.Text = cont.ValorLiquido.ToString("F");
            txtCodBarra.Text = cont.NumeroDuplicata;
            txtCodigo.Text = cont.NumeroLanc.ToString();
            cmbTipoConta.SelectedValue = cont.CentroCusto;
            // Selects the supplier by its code, since the picker's value member is "CodPessoa".
            txtCodFornece.SelectedValue = cont.CodFornecedor;
            txtParcela.Text = cont.NumParc.ToString();
            txtNumeroDoc.Text = cont.ChaveNFE;
            txtAcrescimo.Text = cont.Acrescimos.ToString("0.00");
            txtObs.Text = cont.Obs;
        }

        /// <summary>
        /// Resets the entry boxes to their defaults. The cost centre, supplier and cont are left as
        /// they are, so callers replace cont themselves when the next save must be a new bill.
        /// </summary>
        void Limpar()
        {
            dtVencimento.Value = DateTime.Now;
            DtEmissao.Value = DateTime.Now;
            txtValTot.Text = "0";
            txtDesconto.Text = "0";
            txtValor.Text = "0";
            txtCodBarra.Text = "";
            txtCodigo.Text = "";
            txtParcela.Text = "0";
            txtNumeroDoc.Text = "";
            txtAcrescimo.Text = "0";
            txtObs.Text = "";
            // Focus goes to the barcode box, so the next scan lands there.
            txtCodBarra.Focus();
        }

        /// <summary>
        /// Wired to the total and parcel boxes. Enter recomputes the net value and moves focus to
        /// the discount box. The values are parsed as double, and an empty box throws
        /// FormatException.
        /// </summary>
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                string.Format("{0,00}0.00", txtDesconto.Text);
                // Net value = total − discount + surcharge. For example, 100 − 5 + 2 = 97.
                txtValor.Text = Convert.ToString(Convert.ToDouble(txtValTot.Text) - Convert.ToDouble(txtDesconto.Text) + Convert.ToDouble(txtAcrescimo.Text));
                txtDesconto.Focus();
            }
        }

        /// <summary>
        /// Wired to the discount box. Enter recomputes the net value and moves focus on to the
        /// surcharge box.
        /// </summary>
        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                string.Format("{0,00}0.00", txtDesconto.Text);
                // Net value = total − discount + surcharge. For example, 100 − 5 + 2 = 97.
                txtValor.Text = Convert.ToString(Convert.ToDouble(txtValTot.Text) - Convert.ToDouble(txtDesconto.Text) + Convert.ToDouble(txtAcrescimo.Text));
                txtAcrescimo.Focus();
            }
        }

        /// <summary>
        /// Saves the form as a bill. It needs a non-zero store, and CarregarConta must succeed
        /// before anything is stored.
        /// </summary>
        private void tolGravar_Click(object sender, EventArgs e)
        {
            if (EvveTia.Classes.Geral.Geral.NumeroLoja == 0)
            {
                Mbox.Show("Selecione alguma loja!");
                return;
            }
            if (!CarregarConta())
                return;
            // Decided before saving, from the code as loaded from the form. A code of 0 or less
            // means the bill is new and is appended to the list instead of replacing an entry.
            var novaConta = cont.NumeroLanc <= 0;


            // The bill is stored before the list is touched, so an exception here leaves LstContas
            // and the form unchanged.
            EvveTia.Classes.Financeiro.ContasAPagar.GravarConta(cont);
            Limpar();
            if (novaConta)
            {
                // The new bill goes into LstContas, not lstTemp, and Atualizar then binds
                // LstContas, so any status or cost centre filter is dropped from view.
                LstContas.Add(cont);
            }
            else
            {
                // An existing bill is found by its code. If it is not in the list (index -1), it
                // is saved but the list is left as it was.
                int index = LstContas.FindIndex(i => i.NumeroLanc == cont.NumeroLanc);
                if (index >= 0)
                {
                    LstContas[index] = cont;
                }
            }

            // A fresh instance is needed because the saved object is now held in LstContas by
            // reference. Later form edits must not write into the listed row.
            cont = new ContasAPagar();
            Atualizar();
            Limpar();
        }

        /// <summary>
        /// Always binds the full LstContas, never the filtered lstTemp.
        /// </summary>
        void Atualizar()
        {
            // Clearing first makes the grid rebind, because the same list instance is passed back
            // after it changes.
            gridContasApagar.DataSource = null;
            gridContasApagar.DataSource = LstContas;
        }

        private void tolSair_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Deletes the loaded bill, then removes it from the list, clears the form and rebinds.
        /// </summary>
        private void tolExcluir_Click(object sender, EventArgs e)
        {

            if (!string.IsNullOrEmpty(txtCodigo.Text))
            {
                // Deletes using the bill last loaded from the grid. The code box being non-empty
                // is the only check made.
                EvveTia.Classes.Financeiro.ContasAPagar.ExcluirConta(cont);
                // Removes every entry with that code, not only the first one.
                LstContas.RemoveAll(i => i.NumeroLanc == cont.NumeroLanc);
                Limpar();
                cont = new ContasAPagar();
                Atualizar();
            }
            else
            {
                Mbox.Show("Selecione alguma conta para ser excluida!");
            }
        }

        private void tolConsultar_Click(object sender, EventArgs e)
        {

        }





        /// <summary>
        /// Fires whenever the current row changes, including when code sets gridContasApagar.Row.
        /// </summary>
        private void gridContasApagar_SelectionChanged(object sender, EventArgs e)
        {
            if (gridContasApagar.CurrentRow != null)
            {
                // cont becomes the same object the grid row shows. CarregarConta writes straight
                // into it until Novo or Gravar replaces it.
                cont = (ContasAPagar)gridContasApagar.CurrentRow.DataRow;
                if (cont != null)
                    DescarregarConta();
            }
        }

        /// <summary>
        /// Detaches cont from the grid row, so the next Gravar stores a new bill instead of editing
        /// the selected one.
        /// </summary>
        private void tolNovo_Click(object sender, EventArgs e)
        {
            cont = new ContasAPagar();
            Limpar();
        }

        /// <summary>
        /// Opens the payment panel for the ticked bills.
        /// </summary>
        private void tolPagar_Click(object sender, EventArgs e)
        {
            grpApagar.Visible = true;
            Temp = new List<ContasAPagar>();
            // Uses the rows ticked in the grid, not the highlighted selection. The total shown is
            // the sum of their net values.
            GridEXRow[] rows = gridContasApagar.GetCheckedRows();
            foreach (var linha in rows)
            {
                Temp.Add((ContasAPagar)linha.DataRow);
            }
            // For example, ticked net values of 10.5 and 20 show "30.50". With no ticks the sum is
            // 0 and the panel shows "0.00".
            lblTotal.Text = Temp.Sum(i => i.ValorLiquido).ToString("F");
        }

        /// <summary>
        /// Only hides the panel. Temp is kept until the next Pagar rebuilds it.
        /// </summary>
        private void btnCancela_Click(object sender, EventArgs e)
        {
            grpApagar.Visible = false;
        }

        /// <summary>
        /// The file option runs only when rbOpcao0 is checked. With rbOpcao1 or neither option
        /// checked, the ticked bills get status 'B'.
        /// </summary>
        private void btnConfirma_Click(object sender, EventArgs e)
        {
            if (rbOpcao0.Checked)
            {
                // Writes a payment file for the ticked bills using the store's company data and
                // the bank account chosen in cmbConta.
                ContasAPagar.GerarArqPagamento(EvveTia.Classes.Geral.EmpresaNf.GetFindEmpresa(Geral.Loja), Temp, (DadosBancarios)cmbConta.SelectedItem);
                Mbox.Show("Arquivo gerado com sucesso!");
            }
            else
            {
                // Marks the ticked bills with status 'B' without creating any file. The grid is
                // not reloaded here.
                EvveTia.Classes.Financeiro.ContasAPagar.AlterarStatus(Temp, 'B');

            }
            grpApagar.Visible = false;
        }

        /// <summary>
        /// Confirm-mode flag. tolConfirmar_Click flips it, and the barcode handler reads it.
        /// </summary>
        bool StagioConfirm = false;

        /// <summary>
        /// Handles Enter in the barcode box. Lengths other than 44 or 47 do nothing.
        /// </summary>
        private void txtCodBarra_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // A 44-character barcode is turned into the 47-character typed line first, so both
                // scanned and typed input go through the length-47 branch below.
                if (txtCodBarra.Text.Length == 44)
                {
                    txtCodBarra.Text = EvveTia.Classes.Financeiro.ContasAPagar.CalcularLinhaDig(txtCodBarra.Text);
                }
                if (txtCodBarra.Text.Length == 47)
                {
                    // In confirm mode a scan does not fill the form. It looks up the bill by
                    // NumeroDuplicata and marks it confirmed.
                    if (StagioConfirm)
                    {
                        // Matches the first bill whose NumeroDuplicata equals the typed line.
                        // CarregarConta stores this box's text in NumeroDuplicata, so a bill saved
                        // from a scan matches a later scan of the same slip.
                        var indice = LstContas.FindIndex(i => i.NumeroDuplicata == txtCodBarra.Text);
                        if (indice < 0)
                        {
                            Mbox.Show("Conta não localizada");
                            return;
                        }
                        // conta and LstContas[indice] are the same object, so the assignment two
                        // lines down stores that object back into its own slot.
                        ContasAPagar conta = LstContas[indice];
                        // Saves status 'C' and also sets it on the in-memory object, so
                        // FormattingRow paints the row green without a new query.
                        ContasAPagar.AlterarStatusConta(LstContas[indice], 'C');
                        conta.Status = "C";
                        LstContas[indice] = conta;

                        // The grid may be bound to the filtered lstTemp rather than LstContas, so
                        // the row index is looked up in the grid's own list.
                        var indiceC = ((List<ContasAPagar>)gridContasApagar.DataSource).FindIndex(b => b.NumeroDuplicata == txtCodBarra.Text);

                        // If the bill is not in the grid's list, the status is still saved and the
                        // current row stays where it was.
                        if (indiceC >= 0)
                        {
                            // Moving the row raises SelectionChanged, which loads this bill into
                            // the form. Only the barcode box is cleared afterwards.
                            gridContasApagar.Row = indiceC;
                        }

                        this.gridContasApagar.Refresh();
                        // Lets the grid repaint before the box is cleared for the next scan.
                        Application.DoEvents();
                        txtCodBarra.Text = "";
                        txtCodBarra.Focus();
                    }
                    else
                    {
                        // Checks the 47-character typed line against the mod-10 digit of its first
                        // 9 characters, which sits at position 9. A line that fails fills in
                        // nothing and gives no message.
                        if (txtCodBarra.Text.Left(9).DigitoModule10() == txtCodBarra.Text.Substring(9, 1).ToInt16())
                        {
                            // The last 14 characters hold the due-date factor (first 4) and the
                            // amount in cents (last 10). For example, "0000012345" becomes 12345 /
                            // 100 = 123.45.
                            string txtNota = txtCodBarra.Text.Right(14);
                            // Converts the four-digit factor into the due date.
                            dtVencimento.Value = txtNota.Left(4).ToInt32().ConvertDateFatorVencBoleto();
                            txtValTot.Text = (txtNota.Right(10).ToFloat() / 100).RoundFloat(2).ToString("0.00");
                            // Reuses the Enter handler of the total box so the net value is
                            // recalculated from the scanned amount.
                            textBox1_KeyPress(txtValTot, new KeyPressEventArgs((char)Keys.Enter));
                            txtValTot.SelectAll();
                            txtValTot.Focus();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Prints the rows currently in the grid.
        /// </summary>
        private void tolImprimir_Click(object sender, EventArgs e)
        {
            frmReportView_Shown();
        }

        /// <summary>
        /// Shows the report viewer with the report layouts whose NumRelatorio is 3, fed with the
        /// grid's rows.
        /// </summary>
        private void frmReportView_Shown()
        {
            var frm = new frmViewReport { gridRelatorio = { DataSource = ReportView.ListaReportView().Where(l => l.NumRelatorio == 3).ToList() } };

            var lista = new List<ContasAPagar>();
            // Steps the current row through every grid row so the report lists them in grid order.
            // Each step also moves the current row, which raises SelectionChanged and loads that
            // bill into the form.
            for (int i = 0; i < gridContasApagar.RowCount; i++)
            {
                gridContasApagar.Row = i;
                lista.Add((ContasAPagar)this.gridContasApagar.CurrentRow.DataRow);
            }

            frm.DgcConsulta.DataSource = lista;
            frm.Organizar();

            frm.Text = "CONTAS A PAGAR";
            // Any exception while the report dialog is open is caught and dropped, so this form
            // stays open.
            try
            {
                frm.ShowDialog();
            }
            catch
            {

            }

        }

        /// <summary>
        /// Toggles scan-confirm mode.
        /// </summary>
        private void tolConfirmar_Click(object sender, EventArgs e)
        {
            // Rebinds the full LstContas, so a filter applied by the refresh button is dropped
            // when the mode changes.
            Atualizar();
            // Switches scan-confirm mode on and off. The button's checked state shows the mode,
            // and the form is cleared so a scan is not mistaken for a new bill.
            StagioConfirm = !StagioConfirm;

            tolConfirmar.Checked = StagioConfirm;
            // Also makes cont a fresh bill, so leaving confirm mode does not leave a grid row
            // attached to the form.
            tolNovo_Click(tolNovo, null);
        }

        /// <summary>
        /// Runs as each row is drawn, so a status changed in memory shows once the grid refreshes.
        /// </summary>
        private void gridContasApagar_FormattingRow(object sender, RowLoadEventArgs e)
        {
            if (e.Row.DataRow == null) return;
            // Confirmed bills ("C") are painted green. Other rows keep the grid's default style.
            if (((ContasAPagar)e.Row.DataRow).Status == "C")
            {
                GridEXFormatStyle _Style = new GridEXFormatStyle();
                _Style.BackColor = System.Drawing.Color.LimeGreen;
                e.Row.RowStyle = _Style;
            }
        }
        /// <summary>
        /// Wired to the surcharge box. Focus stays in that box after the net value is recalculated.
        /// </summary>
        private void txtAcrescimo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                string.Format("{0,00}0.00", txtDesconto.Text);
                // Uses the same formula as the discount box, so the net value matches whichever
                // field Enter was pressed in.
                txtValor.Text = Convert.ToString(Convert.ToDouble(txtValTot.Text) - Convert.ToDouble(txtDesconto.Text) + Convert.ToDouble(txtAcrescimo.Text));
                txtAcrescimo.Focus();
            }
        }

        /// <summary>
        /// Runs a new query by store, date range and date reference, then filters by cost centre
        /// and status.
        /// </summary>
        private void btnAtualizar_Click_1(object sender, EventArgs e)
        {
            gridContasApagar.DataSource = null;
            // An empty start date leaves the grid unbound, because the data source has already
            // been cleared.
            if (string.IsNullOrEmpty(txtDataInicial.Text)) return;

            LstContas = new List<ContasAPagar>();
            // cmbDataRef.Text is one of "Vencimento", "Emissao" or "Lancamento", or text the user
            // typed into the combo.
            LstContas = ContasAPagar.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja, txtDataInicial.DateTime, txtDataFinal.DateTime, cmbDataRef.Text);
            lstTemp = LstContas;
            // Binds the full list first; the filtered lstTemp replaces it at the end of this
            // method.
            Atualizar();
            // In confirm mode the status filter is cleared, so confirmed and open bills stay in
            // view together.
            if (StagioConfirm)
            {
                cmbStatus.Text = "";
            }
            // Compared by display text against the sentinel entry added in CarregarTipos.
            if ((cmbCCustoFil.Text == "<<Todos>>"))
            {
                lstTemp = LstContas;
            }
            else
            {
                // Keeps bills whose CentroCusto equals the selected CodCusto.
                lstTemp = LstContas.FindAll(i => i.CentroCusto == Convert.ToInt32(cmbCCustoFil.SelectedValue));
            }
            // For example, "BAIXADO" keeps status "B", which btnConfirma_Click sets, "COMFIRMADO"
            // keeps "C", which a confirm scan sets, and "ABERTO" keeps "A", the status
            // CarregarConta gives a new bill.
            if (!string.IsNullOrEmpty(cmbStatus.Text))
            {
                // Filters on the first letter of the status caption, so the items' initials must
                // match the stored status codes.
                lstTemp = lstTemp.FindAll(i => i.Status == cmbStatus.Text.Substring(0, 1));
            }

            // This is the only place the grid is bound to lstTemp; later calls to Atualizar go
            // back to LstContas.
            gridContasApagar.DataSource = lstTemp;
        }

        /// <summary>
        /// The list the grid shows after a refresh. It may be the same instance as LstContas when
        /// no filter applies.
        /// </summary>
        private List<ContasAPagar> lstTemp = new List<ContasAPagar>();

        /// <summary>
        /// Refreshes the header with the current store number each time the form is activated.
        /// </summary>
        private void frmContasAPagar_Activated(object sender, EventArgs e)
        {
            lblTexto.Text = "Contas a Pagar - Loja : " + EvveTia.Classes.Geral.Geral.NumeroLoja;
            bar2.Enabled = true;
            // With store 0 the toolbar is disabled, so no save, delete or payment can run. Both
            // Activated and Enter repeat this check.
            if (EvveTia.Classes.Geral.Geral.NumeroLoja == 0)
            {
                Mbox.Show("A loja atualmente selecionada e a 0 favor atualizar a loja para continuar");
                bar2.Enabled = false;
                return;
            }
        }

        private void frmContasAPagar_Enter(object sender, EventArgs e)
        {
            lblTexto.Text = "Contas a Pagar - Loja : " + EvveTia.Classes.Geral.Geral.NumeroLoja;
            bar2.Enabled = true;
            if (EvveTia.Classes.Geral.Geral.NumeroLoja == 0)
            {
                Mbox.Show("A loja atualmente selecionada e a 0 favor atualizar a loja para continuar");
                bar2.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Disposes the designer's components container, then the base form.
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
        /// Builds and places every control. It wires Enter handling on total and parcel to
        /// textBox1_KeyPress, on discount to textBox4_KeyPress and on surcharge to
        /// txtAcrescimo_KeyPress. It also hooks the grid's FormattingRow and SelectionChanged and
        /// the form's Load, Activated and Enter. Toolbar shortcuts are F5 Novo, F2 Gravar, F3
        /// Excluir, F8 Consultar, F11 Imprimir, F7 Pagar, F4 Confirmar and F12 Sair. The grid
        /// cannot be edited, allows multiple selection, and the payment panel starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridContasApagar_Layout_0 = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasApagar_Layout_0_Reference_0 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedFormatStyle.BackgroundImage");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmContasAPagar));
            Janus.Windows.Common.Layouts.JanusLayoutReference gridContasApagar_Layout_0_Reference_1 = new Janus.Windows.Common.Layouts.JanusLayoutReference("GridEXLayoutData.SelectedInactiveFormatStyle.BackgroundImage");
            this.dtVencimento = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTipoConta = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtValTot = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNumeroDoc = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCodigo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDesconto = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtValor = new System.Windows.Forms.TextBox();
            this.DtEmissao = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.expandablePanel1 = new DevComponents.DotNetBar.ExpandablePanel();
            this.btnAtualizar = new System.Windows.Forms.Button();
            this.cmbDataRef = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbStatus = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbCCustoFil = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtDataFinal = new DevExpress.XtraEditors.DateEdit();
            this.txtDataInicial = new DevExpress.XtraEditors.DateEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.gridContasApagar = new Janus.Windows.GridEX.GridEX();
            this.txtCodBarra = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtParcela = new System.Windows.Forms.TextBox();
            this.txtAcrescimo = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.lblTexto = new DevComponents.DotNetBar.PanelEx();
            this.txtCodFornece = new Controles.TextField2();
            this.grpApagar = new ValdaRo.Controls.STD.SoldarenGroupBox();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.soldarenPanel1 = new ValdaRo.Controls.STD.SoldarenPanel();
            this.cmbConta = new System.Windows.Forms.ComboBox();
            this.cmbBanco = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.panelEx14 = new DevComponents.DotNetBar.PanelEx();
            this.rbOpcao1 = new System.Windows.Forms.RadioButton();
            this.rbOpcao0 = new System.Windows.Forms.RadioButton();
            this.btnCancela = new ValdaRo.Controls.STD.SoldarenButton();
            this.btnConfirma = new ValdaRo.Controls.STD.SoldarenButton();
            this.lblTotal = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.bar2 = new DevComponents.DotNetBar.Bar();
            this.tolNovo = new DevComponents.DotNetBar.ButtonItem();
            this.tolGravar = new DevComponents.DotNetBar.ButtonItem();
            this.tolExcluir = new DevComponents.DotNetBar.ButtonItem();
            this.tolConsultar = new DevComponents.DotNetBar.ButtonItem();
            this.tolImprimir = new DevComponents.DotNetBar.ButtonItem();
            this.tolPagar = new DevComponents.DotNetBar.ButtonItem();
            this.tolConfirmar = new DevComponents.DotNetBar.ButtonItem();
            this.tolSair = new DevComponents.DotNetBar.ButtonItem();
            this.expandablePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasApagar)).BeginInit();
            this.grpApagar.SuspendLayout();
            this.soldarenPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).BeginInit();
            this.SuspendLayout();
            // 
            // dtVencimento
            // 
            this.dtVencimento.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtVencimento.Location = new System.Drawing.Point(802, 99);
            this.dtVencimento.Name = "dtVencimento";
            this.dtVencimento.Size = new System.Drawing.Size(128, 21);
            this.dtVencimento.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(167, 102);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Centro Custo";
            // 
            // cmbTipoConta
            // 
            this.cmbTipoConta.FormattingEnabled = true;
            this.cmbTipoConta.Location = new System.Drawing.Point(256, 99);
            this.cmbTipoConta.Name = "cmbTipoConta";
            this.cmbTipoConta.Size = new System.Drawing.Size(256, 21);
            this.cmbTipoConta.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(461, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Valor Total";
            // 
            // txtValTot
            // 
            this.txtValTot.Location = new System.Drawing.Point(521, 125);
            this.txtValTot.Name = "txtValTot";
            this.txtValTot.Size = new System.Drawing.Size(81, 21);
            this.txtValTot.TabIndex = 6;
            this.txtValTot.Text = "0";
            this.txtValTot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 151);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(30, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Nota";
            // 
            // txtNumeroDoc
            // 
            this.txtNumeroDoc.Location = new System.Drawing.Point(65, 148);
            this.txtNumeroDoc.Name = "txtNumeroDoc";
            this.txtNumeroDoc.Size = new System.Drawing.Size(142, 21);
            this.txtNumeroDoc.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 102);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 1;
            this.label5.Text = "Codigo";
            // 
            // txtCodigo
            // 
            this.txtCodigo.Enabled = false;
            this.txtCodigo.Location = new System.Drawing.Point(65, 99);
            this.txtCodigo.Name = "txtCodigo";
            this.txtCodigo.Size = new System.Drawing.Size(100, 21);
            this.txtCodigo.TabIndex = 6;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(518, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Data Emissao\r\n";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(607, 128);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Descontos";
            // 
            // txtDesconto
            // 
            this.txtDesconto.Location = new System.Drawing.Point(671, 125);
            this.txtDesconto.Name = "txtDesconto";
            this.txtDesconto.Size = new System.Drawing.Size(65, 21);
            this.txtDesconto.TabIndex = 7;
            this.txtDesconto.Text = "0";
            this.txtDesconto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox4_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(878, 128);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "Valor";
            // 
            // txtValor
            // 
            this.txtValor.Enabled = false;
            this.txtValor.Location = new System.Drawing.Point(915, 125);
            this.txtValor.Name = "txtValor";
            this.txtValor.Size = new System.Drawing.Size(81, 21);
            this.txtValor.TabIndex = 8;
            this.txtValor.Text = "0";
            // 
            // DtEmissao
            // 
            this.DtEmissao.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DtEmissao.Location = new System.Drawing.Point(587, 99);
            this.DtEmissao.Name = "DtEmissao";
            this.DtEmissao.Size = new System.Drawing.Size(128, 21);
            this.DtEmissao.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(721, 102);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Vencimento";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(393, 153);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 13);
            this.label9.TabIndex = 13;
            this.label9.Text = "Fornecedor";
            // 
            // expandablePanel1
            // 
            this.expandablePanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.expandablePanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.expandablePanel1.Controls.Add(this.btnAtualizar);
            this.expandablePanel1.Controls.Add(this.cmbDataRef);
            this.expandablePanel1.Controls.Add(this.label14);
            this.expandablePanel1.Controls.Add(this.cmbStatus);
            this.expandablePanel1.Controls.Add(this.label11);
            this.expandablePanel1.Controls.Add(this.cmbCCustoFil);
            this.expandablePanel1.Controls.Add(this.label10);
            this.expandablePanel1.Controls.Add(this.txtDataFinal);
            this.expandablePanel1.Controls.Add(this.txtDataInicial);
            this.expandablePanel1.Controls.Add(this.label12);
            this.expandablePanel1.Controls.Add(this.label13);
            this.expandablePanel1.DisabledBackColor = System.Drawing.Color.Empty;
            this.expandablePanel1.Location = new System.Drawing.Point(0, 199);
            this.expandablePanel1.Name = "expandablePanel1";
            this.expandablePanel1.Size = new System.Drawing.Size(1008, 61);
            this.expandablePanel1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.expandablePanel1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.expandablePanel1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.expandablePanel1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.expandablePanel1.Style.GradientAngle = 90;
            this.expandablePanel1.TabIndex = 42;
            this.expandablePanel1.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.expandablePanel1.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.expandablePanel1.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.expandablePanel1.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.expandablePanel1.TitleStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.expandablePanel1.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.expandablePanel1.TitleStyle.GradientAngle = 90;
            this.expandablePanel1.TitleText = "Critério pesquisa Consulta - Clique no ultimo botão para realizar a consulta";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Image = global::Balcao.Properties.Resources.Atulizar;
            this.btnAtualizar.Location = new System.Drawing.Point(951, 26);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(45, 32);
            this.btnAtualizar.TabIndex = 10019;
            this.btnAtualizar.UseVisualStyleBackColor = true;
            this.btnAtualizar.Click += new System.EventHandler(this.btnAtualizar_Click_1);
            // 
            // cmbDataRef
            // 
            this.cmbDataRef.FormattingEnabled = true;
            this.cmbDataRef.Items.AddRange(new object[] {
            "Vencimento",
            "Emissao",
            "Lancamento"});
            this.cmbDataRef.Location = new System.Drawing.Point(51, 31);
            this.cmbDataRef.Name = "cmbDataRef";
            this.cmbDataRef.Size = new System.Drawing.Size(106, 21);
            this.cmbDataRef.TabIndex = 10015;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Location = new System.Drawing.Point(3, 34);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 16);
            this.label14.TabIndex = 10014;
            this.label14.Text = "Data Ref";
            // 
            // cmbStatus
            // 
            this.cmbStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbStatus.FormattingEnabled = true;
            this.cmbStatus.Items.AddRange(new object[] {
            "ABERTO",
            "BAIXADO",
            "PAGO BANC",
            "COMFIRMADO"});
            this.cmbStatus.Location = new System.Drawing.Point(790, 31);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(153, 21);
            this.cmbStatus.TabIndex = 10013;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(747, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(38, 13);
            this.label11.TabIndex = 10012;
            this.label11.Text = "Status";
            // 
            // cmbCCustoFil
            // 
            this.cmbCCustoFil.FormattingEnabled = true;
            this.cmbCCustoFil.Location = new System.Drawing.Point(483, 31);
            this.cmbCCustoFil.Name = "cmbCCustoFil";
            this.cmbCCustoFil.Size = new System.Drawing.Size(256, 21);
            this.cmbCCustoFil.TabIndex = 10011;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(394, 34);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 13);
            this.label10.TabIndex = 10010;
            this.label10.Text = "Centro Custo";
            // 
            // txtDataFinal
            // 
            this.txtDataFinal.EditValue = null;
            this.txtDataFinal.EnterMoveNextControl = true;
            this.txtDataFinal.Location = new System.Drawing.Point(292, 32);
            this.txtDataFinal.Name = "txtDataFinal";
            this.txtDataFinal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataFinal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataFinal.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataFinal.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataFinal.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataFinal.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataFinal.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataFinal.Size = new System.Drawing.Size(86, 20);
            this.txtDataFinal.TabIndex = 14;
            this.txtDataFinal.Tag = "DO";
            // 
            // txtDataInicial
            // 
            this.txtDataInicial.EditValue = null;
            this.txtDataInicial.EnterMoveNextControl = true;
            this.txtDataInicial.Location = new System.Drawing.Point(183, 32);
            this.txtDataInicial.Name = "txtDataInicial";
            this.txtDataInicial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDataInicial.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDataInicial.Properties.Mask.IgnoreMaskBlank = false;
            this.txtDataInicial.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.txtDataInicial.Properties.Mask.ShowPlaceHolders = false;
            this.txtDataInicial.Properties.MaxValue = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.txtDataInicial.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.txtDataInicial.Size = new System.Drawing.Size(86, 20);
            this.txtDataInicial.TabIndex = 13;
            this.txtDataInicial.Tag = "DO";
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Location = new System.Drawing.Point(155, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 21);
            this.label12.TabIndex = 10008;
            this.label12.Text = "Data";
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Location = new System.Drawing.Point(270, 35);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 21);
            this.label13.TabIndex = 10009;
            this.label13.Text = "Até";
            // 
            // gridContasApagar
            // 
            this.gridContasApagar.AllowEdit = Janus.Windows.GridEX.InheritableBoolean.False;
            this.gridContasApagar.AlternatingColors = true;
            this.gridContasApagar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.gridContasApagar.DynamicFiltering = true;
            this.gridContasApagar.FilterMode = Janus.Windows.GridEX.FilterMode.Automatic;
            this.gridContasApagar.FilterRowButtonStyle = Janus.Windows.GridEX.FilterRowButtonStyle.ConditionOperatorDropDown;
            this.gridContasApagar.FilterRowUpdateMode = Janus.Windows.GridEX.FilterRowUpdateMode.WhenValueChanges;
            this.gridContasApagar.FocusStyle = Janus.Windows.GridEX.FocusStyle.Solid;
            this.gridContasApagar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridContasApagar.GridLines = Janus.Windows.GridEX.GridLines.None;
            this.gridContasApagar.GridLineStyle = Janus.Windows.GridEX.GridLineStyle.Solid;
            this.gridContasApagar.GroupByBoxVisible = false;
            this.gridContasApagar.GroupExpandBoxStyle = Janus.Windows.GridEX.ExpandBoxStyle.SelectorButton;
            this.gridContasApagar.GroupRowVisualStyle = Janus.Windows.GridEX.GroupRowVisualStyle.Outlook2003;
            this.gridContasApagar.HideSelection = Janus.Windows.GridEX.HideSelection.HighlightInactive;
            gridContasApagar_Layout_0.Description = "tes";
            gridContasApagar_Layout_0.IsCurrentLayout = true;
            gridContasApagar_Layout_0.Key = "Grid1";
            gridContasApagar_Layout_0_Reference_0.Instance = ((object)(resources.GetObject("gridContasApagar_Layout_0_Reference_0.Instance")));
            gridContasApagar_Layout_0_Reference_1.Instance = ((object)(resources.GetObject("gridContasApagar_Layout_0_Reference_1.Instance")));
            gridContasApagar_Layout_0.LayoutReferences.AddRange(new Janus.Windows.Common.Layouts.JanusLayoutReference[] {
            gridContasApagar_Layout_0_Reference_0,
            gridContasApagar_Layout_0_Reference_1});
            gridContasApagar_Layout_0.LayoutString = resources.GetString("gridContasApagar_Layout_0.LayoutString");
            this.gridContasApagar.Layouts.AddRange(new Janus.Windows.GridEX.GridEXLayout[] {
            gridContasApagar_Layout_0});
            this.gridContasApagar.Location = new System.Drawing.Point(0, 260);
            this.gridContasApagar.Name = "gridContasApagar";
            this.gridContasApagar.RowHeaders = Janus.Windows.GridEX.InheritableBoolean.True;
            this.gridContasApagar.ScrollBars = Janus.Windows.GridEX.ScrollBars.Vertical;
            this.gridContasApagar.SelectedFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasApagar.SelectedFormatStyle.BackgroundImage")));
            this.gridContasApagar.SelectedFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasApagar.SelectedFormatStyle.ForeColor = System.Drawing.Color.Blue;
            this.gridContasApagar.SelectedInactiveFormatStyle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridContasApagar.SelectedInactiveFormatStyle.BackgroundImage")));
            this.gridContasApagar.SelectedInactiveFormatStyle.BackgroundImageDrawMode = Janus.Windows.GridEX.BackgroundImageDrawMode.Stretch;
            this.gridContasApagar.SelectionMode = Janus.Windows.GridEX.SelectionMode.MultipleSelection;
            this.gridContasApagar.Size = new System.Drawing.Size(1008, 325);
            this.gridContasApagar.TabIndex = 17;
            this.gridContasApagar.TotalRowPosition = Janus.Windows.GridEX.TotalRowPosition.BottomFixed;
            this.gridContasApagar.UseGroupRowSelector = true;
            this.gridContasApagar.VisualStyle = Janus.Windows.GridEX.VisualStyle.Office2010;
            this.gridContasApagar.FormattingRow += new Janus.Windows.GridEX.RowLoadEventHandler(this.gridContasApagar_FormattingRow);
            this.gridContasApagar.SelectionChanged += new System.EventHandler(this.gridContasApagar_SelectionChanged);
            // 
            // txtCodBarra
            // 
            this.txtCodBarra.Location = new System.Drawing.Point(65, 125);
            this.txtCodBarra.Name = "txtCodBarra";
            this.txtCodBarra.Size = new System.Drawing.Size(310, 21);
            this.txtCodBarra.TabIndex = 2;
            this.txtCodBarra.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCodBarra_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(3, 128);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(59, 13);
            this.label16.TabIndex = 45;
            this.label16.Text = "Cod. Barra";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(256, 148);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(25, 21);
            this.textBox2.TabIndex = 10;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(228, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 47;
            this.label17.Text = "Serie";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(381, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(42, 13);
            this.label18.TabIndex = 5;
            this.label18.Text = "Parcela";
            // 
            // txtParcela
            // 
            this.txtParcela.Location = new System.Drawing.Point(430, 125);
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Size = new System.Drawing.Size(29, 21);
            this.txtParcela.TabIndex = 5;
            this.txtParcela.Text = "0";
            this.txtParcela.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // txtAcrescimo
            // 
            this.txtAcrescimo.Location = new System.Drawing.Point(802, 125);
            this.txtAcrescimo.Name = "txtAcrescimo";
            this.txtAcrescimo.Size = new System.Drawing.Size(67, 21);
            this.txtAcrescimo.TabIndex = 81;
            this.txtAcrescimo.Text = "0";
            this.txtAcrescimo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAcrescimo_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(742, 128);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 80;
            this.label15.Text = "Acrescimo";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(65, 174);
            this.txtObs.MaxLength = 400;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(928, 21);
            this.txtObs.TabIndex = 83;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 177);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 13);
            this.label19.TabIndex = 82;
            this.label19.Text = "Observação";
            // 
            // lblTexto
            // 
            this.lblTexto.CanvasColor = System.Drawing.SystemColors.Control;
            this.lblTexto.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.lblTexto.DisabledBackColor = System.Drawing.Color.Empty;
            this.lblTexto.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTexto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTexto.Location = new System.Drawing.Point(0, 71);
            this.lblTexto.Name = "lblTexto";
            this.lblTexto.Size = new System.Drawing.Size(1008, 24);
            this.lblTexto.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.lblTexto.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.lblTexto.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.lblTexto.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.lblTexto.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.lblTexto.Style.ForeColor.Color = System.Drawing.Color.Blue;
            this.lblTexto.Style.GradientAngle = 90;
            this.lblTexto.StyleMouseDown.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.StyleMouseDown.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground;
            this.lblTexto.StyleMouseDown.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBackground2;
            this.lblTexto.StyleMouseDown.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.lblTexto.StyleMouseDown.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedText;
            this.lblTexto.StyleMouseOver.Alignment = System.Drawing.StringAlignment.Center;
            this.lblTexto.StyleMouseOver.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground;
            this.lblTexto.StyleMouseOver.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBackground2;
            this.lblTexto.StyleMouseOver.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotBorder;
            this.lblTexto.StyleMouseOver.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemHotText;
            this.lblTexto.TabIndex = 324;
            this.lblTexto.Text = "Contas a Pagar - Loja : ";
            // 
            // txtCodFornece
            // 
            this.txtCodFornece.BackColor = System.Drawing.Color.White;
            this.txtCodFornece.DataSource = null;
            this.txtCodFornece.Location = new System.Drawing.Point(460, 151);
            this.txtCodFornece.Name = "txtCodFornece";
            this.txtCodFornece.SelectedItem = null;
            this.txtCodFornece.SelectedValue = null;
            this.txtCodFornece.Size = new System.Drawing.Size(412, 19);
            this.txtCodFornece.SourceMenber = null;
            this.txtCodFornece.TabIndex = 11;
            this.txtCodFornece.ValueMenber = null;
            // 
            // grpApagar
            // 
            this.grpApagar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.grpApagar.Controls.Add(this.panelEx1);
            this.grpApagar.Controls.Add(this.soldarenPanel1);
            this.grpApagar.Controls.Add(this.rbOpcao1);
            this.grpApagar.Controls.Add(this.rbOpcao0);
            this.grpApagar.Controls.Add(this.btnCancela);
            this.grpApagar.Controls.Add(this.btnConfirma);
            this.grpApagar.Controls.Add(this.lblTotal);
            this.grpApagar.Controls.Add(this.label21);
            this.grpApagar.GradientBegin = System.Drawing.Color.Transparent;
            this.grpApagar.GradientEnd = System.Drawing.Color.LightSkyBlue;
            this.grpApagar.Location = new System.Drawing.Point(202, 238);
            this.grpApagar.Name = "grpApagar";
            this.grpApagar.Size = new System.Drawing.Size(595, 304);
            this.grpApagar.TabIndex = 78;
            this.grpApagar.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.grpApagar.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.grpApagar.UseVisualBackColor = true;
            this.grpApagar.Visible = false;
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(1, 1);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(593, 24);
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.panelEx1.TabIndex = 323;
            this.panelEx1.Text = "Efetuar Pagamento";
            // 
            // soldarenPanel1
            // 
            this.soldarenPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(234)))), ((int)(((byte)(255)))));
            this.soldarenPanel1.Controls.Add(this.cmbConta);
            this.soldarenPanel1.Controls.Add(this.cmbBanco);
            this.soldarenPanel1.Controls.Add(this.label23);
            this.soldarenPanel1.Controls.Add(this.label22);
            this.soldarenPanel1.Controls.Add(this.panelEx14);
            this.soldarenPanel1.Location = new System.Drawing.Point(7, 110);
            this.soldarenPanel1.Name = "soldarenPanel1";
            this.soldarenPanel1.Size = new System.Drawing.Size(584, 129);
            this.soldarenPanel1.TabIndex = 11;
            this.soldarenPanel1.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.soldarenPanel1.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.soldarenPanel1.UseVisualBackColor = true;
            // 
            // cmbConta
            // 
            this.cmbConta.FormattingEnabled = true;
            this.cmbConta.Location = new System.Drawing.Point(50, 57);
            this.cmbConta.Name = "cmbConta";
            this.cmbConta.Size = new System.Drawing.Size(120, 21);
            this.cmbConta.TabIndex = 326;
            // 
            // cmbBanco
            // 
            this.cmbBanco.FormattingEnabled = true;
            this.cmbBanco.Location = new System.Drawing.Point(50, 30);
            this.cmbBanco.Name = "cmbBanco";
            this.cmbBanco.Size = new System.Drawing.Size(382, 21);
            this.cmbBanco.TabIndex = 326;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 32);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(36, 13);
            this.label23.TabIndex = 325;
            this.label23.Text = "Banco";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 60);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(36, 13);
            this.label22.TabIndex = 323;
            this.label22.Text = "Conta";
            // 
            // panelEx14
            // 
            this.panelEx14.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx14.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx14.DisabledBackColor = System.Drawing.Color.Empty;
            this.panelEx14.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx14.Location = new System.Drawing.Point(0, 0);
            this.panelEx14.Name = "panelEx14";
            this.panelEx14.Size = new System.Drawing.Size(584, 24);
            this.panelEx14.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx14.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx14.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx14.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx14.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx14.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panelEx14.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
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
            this.panelEx14.TabIndex = 322;
            this.panelEx14.Text = "Dados Bancarios";
            // 
            // rbOpcao1
            // 
            this.rbOpcao1.AutoSize = true;
            this.rbOpcao1.Location = new System.Drawing.Point(279, 55);
            this.rbOpcao1.Name = "rbOpcao1";
            this.rbOpcao1.Size = new System.Drawing.Size(193, 17);
            this.rbOpcao1.TabIndex = 10;
            this.rbOpcao1.TabStop = true;
            this.rbOpcao1.Text = "Pagamento ja efetuado, so baixar.";
            this.rbOpcao1.UseVisualStyleBackColor = true;
            // 
            // rbOpcao0
            // 
            this.rbOpcao0.AutoSize = true;
            this.rbOpcao0.Location = new System.Drawing.Point(279, 32);
            this.rbOpcao0.Name = "rbOpcao0";
            this.rbOpcao0.Size = new System.Drawing.Size(148, 17);
            this.rbOpcao0.TabIndex = 9;
            this.rbOpcao0.TabStop = true;
            this.rbOpcao0.Text = "Gerar arquivo pagamento";
            this.rbOpcao0.UseVisualStyleBackColor = true;
            // 
            // btnCancela
            // 
            this.btnCancela.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancela.Location = new System.Drawing.Point(482, 265);
            this.btnCancela.Name = "btnCancela";
            this.btnCancela.Size = new System.Drawing.Size(92, 35);
            this.btnCancela.TabIndex = 8;
            this.btnCancela.Text = "Cancela";
            this.btnCancela.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancela.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnCancela.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnCancela.Click += new System.EventHandler(this.btnCancela_Click);
            // 
            // btnConfirma
            // 
            this.btnConfirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnConfirma.Location = new System.Drawing.Point(383, 265);
            this.btnConfirma.Name = "btnConfirma";
            this.btnConfirma.Size = new System.Drawing.Size(93, 35);
            this.btnConfirma.TabIndex = 7;
            this.btnConfirma.Text = "Confirma";
            this.btnConfirma.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConfirma.ToolTip.Padding = new System.Windows.Forms.Padding(1);
            this.btnConfirma.ToolTip.Size = new System.Drawing.Size(350, 120);
            this.btnConfirma.Click += new System.EventHandler(this.btnConfirma_Click);
            // 
            // lblTotal
            // 
            this.lblTotal.AutoSize = true;
            this.lblTotal.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotal.Location = new System.Drawing.Point(101, 55);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new System.Drawing.Size(32, 18);
            this.lblTotal.TabIndex = 1;
            this.lblTotal.Text = "123";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(16, 55);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(79, 18);
            this.label21.TabIndex = 0;
            this.label21.Text = "Valor Total";
            // 
            // bar2
            // 
            this.bar2.AccessibleDescription = "Navigation (bar3)";
            this.bar2.AccessibleName = "Navigation";
            this.bar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
            this.bar2.Dock = System.Windows.Forms.DockStyle.Top;
            this.bar2.DockLine = 1;
            this.bar2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.bar2.IsMaximized = false;
            this.bar2.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tolNovo,
            this.tolGravar,
            this.tolExcluir,
            this.tolConsultar,
            this.tolImprimir,
            this.tolPagar,
            this.tolConfirmar,
            this.tolSair});
            this.bar2.Location = new System.Drawing.Point(0, 0);
            this.bar2.Name = "bar2";
            this.bar2.Size = new System.Drawing.Size(1008, 71);
            this.bar2.Stretch = true;
            this.bar2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.bar2.TabIndex = 328;
            this.bar2.TabStop = false;
            // 
            // tolNovo
            // 
            this.tolNovo.Image = global::Balcao.Properties.Resources.add48x48;
            this.tolNovo.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolNovo.Name = "tolNovo";
            this.tolNovo.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F5);
            this.tolNovo.Text = "(F5)Novo";
            this.tolNovo.Click += new System.EventHandler(this.tolNovo_Click);
            // 
            // tolGravar
            // 
            this.tolGravar.BeginGroup = true;
            this.tolGravar.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolGravar.GlobalName = "bForward";
            this.tolGravar.Image = global::Balcao.Properties.Resources.SaveVST;
            this.tolGravar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolGravar.Name = "tolGravar";
            this.tolGravar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F2);
            this.tolGravar.Text = "(F2)Gravar";
            this.tolGravar.Click += new System.EventHandler(this.tolGravar_Click);
            // 
            // tolExcluir
            // 
            this.tolExcluir.Image = global::Balcao.Properties.Resources.Error;
            this.tolExcluir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolExcluir.Name = "tolExcluir";
            this.tolExcluir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F3);
            this.tolExcluir.Text = "(F3)Exluir";
            this.tolExcluir.Click += new System.EventHandler(this.tolExcluir_Click);
            // 
            // tolConsultar
            // 
            this.tolConsultar.Image = global::Balcao.Properties.Resources.Pesquisa;
            this.tolConsultar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolConsultar.Name = "tolConsultar";
            this.tolConsultar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F8);
            this.tolConsultar.Text = "(F8)Consultar";
            this.tolConsultar.Click += new System.EventHandler(this.tolConsultar_Click);
            // 
            // tolImprimir
            // 
            this.tolImprimir.Image = global::Balcao.Properties.Resources.Imprimir;
            this.tolImprimir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolImprimir.Name = "tolImprimir";
            this.tolImprimir.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F11);
            this.tolImprimir.Text = "(F11)Imprimir";
            this.tolImprimir.Click += new System.EventHandler(this.tolImprimir_Click);
            // 
            // tolPagar
            // 
            this.tolPagar.Image = global::Balcao.Properties.Resources.cash_in_hand_48;
            this.tolPagar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolPagar.Name = "tolPagar";
            this.tolPagar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F7);
            this.tolPagar.Text = "(F7)Pagar";
            this.tolPagar.Click += new System.EventHandler(this.tolPagar_Click);
            // 
            // tolConfirmar
            // 
            this.tolConfirmar.Image = global::Balcao.Properties.Resources.Confirm;
            this.tolConfirmar.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolConfirmar.Name = "tolConfirmar";
            this.tolConfirmar.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F4);
            this.tolConfirmar.Text = "(F4)Confirmar";
            this.tolConfirmar.Click += new System.EventHandler(this.tolConfirmar_Click);
            // 
            // tolSair
            // 
            this.tolSair.ButtonStyle = DevComponents.DotNetBar.eButtonStyle.ImageAndText;
            this.tolSair.Image = global::Balcao.Properties.Resources.Log_Off;
            this.tolSair.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.tolSair.Name = "tolSair";
            this.tolSair.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.F12);
            this.tolSair.Text = "(F12)Sair";
            this.tolSair.Click += new System.EventHandler(this.tolSair_Click);
            // 
            // frmContasAPagar
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1008, 585);
            this.Controls.Add(this.lblTexto);
            this.Controls.Add(this.bar2);
            this.Controls.Add(this.txtCodFornece);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtAcrescimo);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.grpApagar);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtCodBarra);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.gridContasApagar);
            this.Controls.Add(this.expandablePanel1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtVencimento);
            this.Controls.Add(this.DtEmissao);
            this.Controls.Add(this.txtNumeroDoc);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCodigo);
            this.Controls.Add(this.txtDesconto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtValor);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtParcela);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtValTot);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbTipoConta);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtObs);
            this.DoubleBuffered = true;
            this.Name = "frmContasAPagar";
            this.Text = "Contas a Pagar";
            this.Activated += new System.EventHandler(this.frmContasAPagar_Activated);
            this.Load += new System.EventHandler(this.ContasAPagar_Load);
            this.Enter += new System.EventHandler(this.frmContasAPagar_Enter);
            this.expandablePanel1.ResumeLayout(false);
            this.expandablePanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataFinal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDataInicial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContasApagar)).EndInit();
            this.grpApagar.ResumeLayout(false);
            this.grpApagar.PerformLayout();
            this.soldarenPanel1.ResumeLayout(false);
            this.soldarenPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bar2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
