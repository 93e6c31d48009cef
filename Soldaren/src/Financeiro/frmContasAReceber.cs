/*
 * Form logic for listing, editing, settling and billing the receivable entries (ContasAReceber) of
 * the current store. The field cont holds the entry shown in the edit fields: CarregarConta copies
 * the fields into it, DescarregarConta copies it back, and a grid selection swaps it for that
 * row's own object. LstContas is the searched list that Atualizar binds, and saving or deleting
 * patches it in place instead of querying again. Temp collects the entries that a settlement or
 * boleto action works on, taken from checked grid rows or from the form's entry, and FuncaoBoleto
 * records which boleto action the shared confirm button runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Financeiro;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using DevComponents.DotNetBar;
using EvveTia;
using Janus.Windows.GridEX;

namespace Soldaren.Financeiro
{
    using Geral = EvveTia.Geral;

    public partial class frmContasAReceber : OfficeForm
    {
        /// <summary>
        /// TipoD is declared but never read or written by the code here.
        /// </summary>
        private string TipoD;
        ContasAReceber cont = new ContasAReceber();
        /// <summary>
        /// Binding source for cmbTipoConta only; cmbCCustoFil binds the raw list, so the two combos
        /// get separate currency managers and keep independent selections over the same items.
        /// </summary>
        private BindingSource BndTipo = new BindingSource();
        private List<ContasAReceber> Temp = new List<ContasAReceber>();
        private List<ContasAReceber> LstContas = new List<ContasAReceber>();
        /// <summary>
        /// Selects the boleto call in btnConfBoleto_Click: 0 generates a new boleto, while 1
        /// (reprint) and 2 (change data) are passed on to ReimprimirBoleto.
        /// </summary>
        private byte FuncaoBoleto { get; set; }

        public frmContasAReceber()
        {
            InitializeComponent();
            CarregarTipos();
            // The plain constructor shows entries for today only, passing null as the date
            // reference.
            LstContas = ContasAReceber.Buscar(DateTime.Now, DateTime.Now,null);
            Atualizar();
        }

        /// <summary>
        /// Opens the form pre-filtered: it sets the date range, picks "Vencimento" (index 0) as the
        /// date reference and the given cost center, then runs the same search as the refresh
        /// button.
        /// </summary>
        public frmContasAReceber(int CCusto, DateTime DataI, DateTime DataF)
        {
            InitializeComponent();
            CarregarTipos();
            txtDataFinal.DateTime = DataF;
            txtDataInicial.DateTime = DataI;
            cmbDataRef.SelectedIndex = 0;
            // This binds LstContas while it is still empty; the btnAtualizarLoja_Click call below
            // replaces the grid source with the filtered search result.
            Atualizar();
            cmbCCustoFil.SelectedValue = CCusto;
            btnAtualizarLoja_Click(btnAtualizar, null);
        }

        #region Funcoes
        /// <summary>
        /// Copies the edit fields into cont, overwriting whatever entry it held. A cost center must
        /// be selected, since SelectedItem is cast and read directly, and txtValTot, txtDesconto,
        /// txtValor and txtParcela must hold numbers, or the Convert calls throw.
        /// </summary>
        private void CarregarConta()
        {
            // Prefixing "0" turns an empty code into 0 (a new entry) and leaves a number
            // unchanged, e.g. "12" becomes "012", which parses to 12.
            cont.NumeroLanc = Convert.ToInt32("0" + txtCodigo.Text);
            cont.CodEmpresa = Geral.NumeroLoja;
            cont.DataVencimento = dtVencimento.Value;
            cont.DataLancamento = DtEmissao.Value;
            cont.CodFornecedor = Convert.ToInt32(txtCodCliente.SelectedValue);
            cont.CentroCusto = ((CentroCusto)cmbTipoConta.SelectedItem).CodCusto;
            cont.ValorTotal = Extension.ToDecimalFloat(Convert.ToDecimal(txtValTot.Text));
            cont.Desconto = Extension.ToDecimalFloat(Convert.ToDecimal(txtDesconto.Text));
            cont.ValorLiquido = Extension.ToDecimalFloat(Convert.ToDecimal(txtValor.Text));
            cont.NumeroDuplicata = txtCodBarra.Text;
            cont.NumParc = Convert.ToInt32(txtParcela.Text);
            // Every save through this method marks the entry open ("A"), whatever status it had
            // before.
            cont.Status = "A";
            cont.ChaveNFE = txtNumeroDoc.Text;
        }

        /// <summary>
        /// Fills the edit fields from cont; "F" gives two decimals in the current culture, e.g.
        /// 12.5 becomes "12.50".
        /// </summary>
        private void DescarregarConta()
        {
            dtVencimento.Value = cont.DataVencimento;
            DtEmissao.Value = cont.DataLancamento;
            txtValTot.Text = cont.ValorTotal.ToString("F");
            txtDesconto.Text = cont.Desconto.ToString("F");
            txtValor.Text = cont.ValorLiquido.ToString("F");
            txtCodBarra.Text = cont.NumeroDuplicata;
            txtCodigo.Text = cont.NumeroLanc.ToString();
            cmbTipoConta.SelectedValue = cont.CentroCusto;
            txtCodCliente.SelectedValue = cont.CodFornecedor;
            txtParcela.Text = cont.NumParc.ToString();
            txtNumeroDoc.Text = cont.ChaveNFE;
        }

        /// <summary>
        /// Resets the entry fields to defaults; the client and cost center selections are left as
        /// they are.
        /// </summary>
        private void Limpar()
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
        }

        #endregion

        #region Eventos Textos
        private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void textBox4_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #region Eventos Botoes

        /// <summary>
        /// Saves the form's entry. When the client text holds several codes joined by ';' (built by
        /// txtCodCliente_FindPress), one new entry is written per code; otherwise the single entry
        /// is inserted or updated. In both cases the result is patched into LstContas and the grid
        /// is rebound.
        /// </summary>
        private void tolGravar_Click(object sender, EventArgs e)
        {
            if (Geral.NumeroLoja == 0)
            {
                Geral.Message.Show("Selecione alguma loja!", TipoMensagem.Warning);
                return;
            }
            string codi = txtCodCliente.Text;
            if (codi.Contains(";"))
            {
                if (Convert.ToInt32("0" + txtCodigo.Text) > 0)
                {
                    Geral.Message.Show("Função de varios clientes so disponivel para novo lançamento!", TipoMensagem.Warning);
                    return;
                }
                // Each code is set as the selected client before CarregarConta reads
                // SelectedValue, so every fresh entry gets the same fields but its own client,
                // e.g. "12;34" writes two entries.
                string[] str = codi.Split(';');
                foreach (string s in str)
                {
                    cont = new ContasAReceber();
                    txtCodCliente.SelectedValue = s;
                    CarregarConta();
                    ContasAReceber.GravarConta(cont);
                    LstContas.Add(cont);
                }
                this.Limpar();
            }
            else
            {
                // A new entry (no code) gets an object of its own: cont may still be the row last
                // picked in the grid, which LstContas holds.
                if (Convert.ToInt32("0" + txtCodigo.Text) == 0) cont = new ContasAReceber();
                CarregarConta();
                // Entries with Tipo 1 are refused before anything is written.
                if (cont.Tipo == 1)
                {
                    Geral.Message.Show("Conta de convenio, valor e calculado e não pode ser alterado!", TipoMensagem.Warning);
                    return;
                }
                // Decides whether the saved entry is appended to LstContas or replaces the entry
                // with the same NumeroLanc; an edited entry that is not in the list leaves the
                // list unchanged.
                bool insert = cont.NumeroLanc == 0;
                ContasAReceber.GravarConta(cont);
                Limpar();
                if (insert)
                    LstContas.Add(cont);
                else
                {
                    int indice = LstContas.FindIndex(i => i.NumeroLanc == cont.NumeroLanc);
                    if (indice >= 0) LstContas[indice] = cont;
                }
            }
            // A fresh object is started so that later edits do not alter the entry just stored in
            // LstContas.
            cont = new ContasAReceber();
            Atualizar();
            
        }

        /// <summary>
        /// Binds the full LstContas, so after a save or delete the grid drops any cost center or
        /// status filter applied by btnAtualizarLoja_Click. Clearing DataSource first makes the
        /// grid bind again to the list's current contents.
        /// </summary>
        private void Atualizar()
        {

            gridContasAReceber.DataSource = null;
            gridContasAReceber.DataSource = LstContas;

        }

        private void tolSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Deletes cont, which is the entry last picked in the grid or loaded into the form; an
        /// empty code field is taken to mean nothing is selected.
        /// </summary>
        private void tolExcluir_Click(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(txtCodigo.Text))
            {
                ContasAReceber.ExcluirConta(cont);
                
                // Removes every list item with that NumeroLanc, so duplicates of the same number
                // all disappear from the grid.
                LstContas.RemoveAll(i => i.NumeroLanc == cont.NumeroLanc);
                this.Limpar();
                cont = new ContasAReceber();
                Atualizar();
            }
            else
                MessageBox.Show("Selecione alguma conta para ser excluida!");
        }

        private void tolConsultar_Click(object sender, EventArgs e)
        {
        }

        #endregion

        private void ContasAReceber_Load(object sender, EventArgs e)
        {
            // Banks show their Descricao and carry CodEnum as value; accounts show NumConta, and
            // btnConfBoleto_Click casts the selected account item to DadosBancarios.
            cmbBanco.DisplayMember = "Descricao";
            cmbBanco.ValueMember = "CodEnum";
            cmbBanco.DataSource = EvveTia.Classes.Financeiro.DadosBancarios.BuscarBanco(EvveTia.Geral.NumeroLoja);
            cmbConta.DisplayMember = "NumConta";
            cmbConta.DataSource = EvveTia.Classes.Financeiro.DadosBancarios.Buscar(EvveTia.Geral.NumeroLoja);
        }

        private void CarregarTipos()
        {
            List<CentroCusto> lst = new List<CentroCusto>();
            lst.Add(new CentroCusto() { CodCusto = -1, Descricao = "<<Todos>>", Tipo = 0 });
            lst.Add(new CentroCusto() { Descricao = "BOLETO", CodCusto = 0 });
            lst.AddRange(CentroCusto.ListarAdm(1));
            BndTipo.DataSource = lst;
            cmbTipoConta.DisplayMember = "Descricao";
            cmbTipoConta.ValueMember = "CodCusto";
            cmbTipoConta.DataSource = BndTipo;
            
            cmbCCustoFil.DisplayMember = "Descricao";
            cmbCCustoFil.ValueMember = "CodCusto";
            cmbCCustoFil.DataSource =lst;
            txtCodCliente.ValueMenber = "CodPessoa";
            txtCodCliente.SourceMenber = "Nome";
            txtCodCliente.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT Pessoa.CodPessoa, Pessoa.Nome,Pessoa.Cpf FROM DETNEW..Pessoa Inner Join Cidades CI On Pessoa.CodCidade = CI.CodMunicipio WHERE Len(Cpf) >= 11 "));
        }

        private void gridContasAReceber_SelectionChanged(object sender, EventArgs e)
        {

            cont = (ContasAReceber)gridContasAReceber.CurrentRow.DataRow;
            DescarregarConta();
        }

        private void txtDataFinal_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the settlement panel for the checked rows (not the highlighted ones). The total is
        /// the sum of ValorLiquido, e.g. 100.00 and 50.00 give "150.00", and it pre-fills the
        /// received amount so that a full payment only needs confirming.
        /// </summary>
        private void tolReceber_Click(object sender, EventArgs e)
        {
            grpReceber.Visible = true;
            Temp = new List<ContasAReceber>();
            foreach (GridEXRow dr in gridContasAReceber.GetCheckedRows())
                Temp.Add((ContasAReceber)dr.DataRow);
            lblTotal.Text = Temp.Sum(i => i.ValorLiquido).ToString("F");
            txtTotalRec.Text = lblTotal.Text;
            txtTotalRec.Focus();
            txtTotalRec.SelectAll();
        }



        private void btnCancela_Click(object sender, EventArgs e)
        {
            grpReceber.Visible = false;
        }

        /// <summary>
        /// Settles the entries in Temp. temp is total minus received: a negative value is refused,
        /// zero settles everything, and a positive value asks for confirmation and is then
        /// re-billed. For example, a total of 150.00 with 100.00 received leaves 50.00.
        /// </summary>
        private void btnConfirma_Click(object sender, EventArgs e)
        {
            decimal temp = Convert.ToDecimal(lblTotal.Text) - Convert.ToDecimal(txtTotalRec.Text);
            if (temp < 0)
            {
                Geral.Message.Show("Não e aceito recebimento maior que o total");
                return;
            }
            if (temp > 0)
            {
                if (Geral.Message.Show("A diferença de R$ " + temp.ToString("F") + " sera lançado em uma nova conta com vencimento para hoje. Deseja continuar?", TipoMensagem.Question) == (byte)ButoesMensagem.No)
                    return;
            }


            // All entries in Temp are marked 'B' with the compensation date before any shortfall
            // entry is created.
            ContasAReceber.AlterarStatus(Temp, 'B', DataCompensacao.DateTime);
            if (temp > 0)
            {
                // The shortfall entry is built from a copy of the first checked entry, so the
                // listed entry keeps its own values. Zeroing NumeroLanc makes GravarConta treat it
                // as a new entry, the same rule tolGravar_Click uses for inserts. Its value becomes
                // the shortfall and its discount 0.
                ContasAReceber con = Temp[0].CloneObject();
                con.NumeroLanc = 0;
                con.ValorTotal = Extension.ToDecimalFloat(temp);
                con.ValorLiquido = con.ValorTotal;
                con.Desconto = 0;
                ContasAReceber.GravarConta(con);
            }

            grpReceber.Visible = false;
        }

        private void txtValTot_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                String texto = String.Format("{0,00}0.00", txtDesconto.Text);
                txtValor.Text = Convert.ToString(Convert.ToDouble(txtValTot.Text) - Convert.ToDouble(txtDesconto.Text));
                txtDesconto.Focus();
            }
        }

        /// <summary>
        /// Same net value calculation as txtValTot_KeyPress, with focus then moving on to the
        /// document field.
        /// </summary>
        private void txtDesconto_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                String texto = String.Format("{0,00}0.00", txtDesconto.Text);
                txtValor.Text = Convert.ToString(Convert.ToDouble(txtValTot.Text) - Convert.ToDouble(txtDesconto.Text));
                txtNumeroDoc.Focus();
            }
        }

        private void txtFornecedor_TextChanged(object sender, EventArgs e)
        {
        }

        private void cmbCCustoFil_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region Textos Controles
        private void btnCancBoleto_Click(object sender, EventArgs e)
        {
            grpBoleto.Visible = false;
        }

        /// <summary>
        /// Runs the boleto action chosen by FuncaoBoleto for Temp, shows the returned HTML in a
        /// FrmWeb window and writes the returned code into txtCodBarra. The final tolGravar_Click
        /// call saves the form's fields, so that code is stored as NumeroDuplicata of the form's
        /// entry.
        /// </summary>
        private void btnConfBoleto_Click(object sender, EventArgs e)
        {
            String codBarra;
            string html;
            if (FuncaoBoleto == 0)
                html = ContasAReceber.GerarBoleto(EmpresaNf.GetFindEmpresa(Geral.NumeroLoja), ref this.Temp, (DadosBancarios)cmbConta.SelectedItem, out codBarra);
            else
                html = ContasAReceber.ReimprimirBoleto(EmpresaNf.GetFindEmpresa(Geral.NumeroLoja), ref this.Temp, (DadosBancarios)cmbConta.SelectedItem, FuncaoBoleto, out codBarra);
            FrmWeb frWeb = new FrmWeb();
            frWeb.Show();
            frWeb.SetHTML(html);
            txtCodBarra.Text = codBarra;
            grpBoleto.Visible = true;
            //Atualizar
            cmbConta.DataSource = null;
            // Reloads the account list so the combo reflects the data as it stands after the
            // boleto call.
            cmbConta.DataSource = DadosBancarios.Buscar(Geral.NumeroLoja);
            this.tolGravar_Click(tolGravar, null);
        }
        #endregion

        private void cmbBanco_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #region ToolStripMenus
        /// <summary>
        /// The menu items (hidden strip, F-key shortcuts) forward to the matching toolbar handlers,
        /// so each key and button runs the same code.
        /// </summary>
        private void novoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolNovo_Click(tolNovo, null);
        }

        private void gravarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolGravar_Click(tolGravar, null);

        }

        private void excluirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolExcluir_Click(tolExcluir, null);
        }

        private void pesquisarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolConsultar_Click(tolConsultar, null);
        }

        private void imprimirToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void pagarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolReceber_Click(tolReceber, null);
        }

        private void sairToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tolSair_Click(tolSair, null);
        }
        #endregion

        private void tolNovo_Click(object sender, EventArgs e)
        {
            Limpar();  
        }

        /// <summary>
        /// Loads the picked row into the form; the null checks skip rows with no current row or no
        /// bound entry. cont becomes the list's own object, which is why tolGravar_Click starts a
        /// fresh one for new entries.
        /// </summary>
        private void gridContasAReceber_SelectionChanged_1(object sender, EventArgs e)
        {
            if (gridContasAReceber.CurrentRow != null)
            {
                cont = (ContasAReceber)gridContasAReceber.CurrentRow.DataRow;
                if (cont != null) DescarregarConta();
            }
        }

        private void cmbTipoConta_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// These three boleto menu actions load the form's current fields into cont, make it the
        /// only item in Temp and open the boleto panel, differing only in FuncaoBoleto (0, 1 or 2).
        /// </summary>
        private void btnGerarBol_Click(object sender, EventArgs e)
        {
            CarregarConta();
            Temp = new List<ContasAReceber>();
            Temp.Add(cont);
            grpBoleto.Visible = true;
            label11.Text = txtValor.Text;
            FuncaoBoleto = 0;
        }

        private void btnReimpBol_Click(object sender, EventArgs e)
        {
            CarregarConta();
            Temp = new List<ContasAReceber>();
            Temp.Add(cont);
            grpBoleto.Visible = true;
            label11.Text = txtValor.Text;
            FuncaoBoleto =1;
        }

        private void btnAlterarBol_Click(object sender, EventArgs e)
        {
            CarregarConta();
            Temp = new List<ContasAReceber>();
            Temp.Add(cont);
            grpBoleto.Visible = true;
            label11.Text = txtValor.Text;
            FuncaoBoleto = 2;
        }

        private void tolImprimir_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.printJanus.ImprimirJanus(gridContasAReceber, "Contas a Receber");
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnAtualizarLoja_Click(object sender, EventArgs e)
        {
            LstContas = new List<ContasAReceber>();
            List<ContasAReceber> LstTemp = new List<ContasAReceber>();
            LstContas = ContasAReceber.Buscar(txtDataInicial.DateTime, txtDataFinal.DateTime, cmbDataRef.Text);
            if (cmbCCustoFil.Text == "<<Todos>>")
            {
                LstTemp = LstContas;
            }
            else
            {
                LstTemp = LstContas.FindAll(i => i.CentroCusto == Convert.ToInt32(cmbCCustoFil.SelectedValue));
            }
            if (!String.IsNullOrEmpty(cmbStatus.Text))
            {
                String Status = cmbStatus.Text.Substring(0, 1);
                Status = Status == "A" ? "A" : "B";
                LstTemp = LstTemp.FindAll(i => i.Status == Status);
            }
            gridContasAReceber.DataSource = null;
            gridContasAReceber.DataSource = LstTemp;
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            FrmConciliacao frm = new FrmConciliacao();
            frm.ShowDialog();
        }

        /// <summary>
        /// Prepares a boleto generation (FuncaoBoleto 0) for every checked row instead of only the
        /// form's entry.
        /// </summary>
        private void btnGerarSel_Click(object sender, EventArgs e)
        {
            Temp = new List<ContasAReceber>();
            foreach (GridEXRow dr in gridContasAReceber.GetCheckedRows())
                Temp.Add((ContasAReceber)dr.DataRow);
            grpBoleto.Visible = true;
            label11.Text = txtValor.Text;
            FuncaoBoleto = 0;
        }

        /// <summary>
        /// The header is rebuilt on every activation and on entry, so it reflects the current value
        /// of Geral.NumeroLoja.
        /// </summary>
        private void frmContasAReceber_Activated(object sender, EventArgs e)
        {
            lblTexto.Text = "Contas a Receber - Loja : " + Geral.NumeroLoja.ToString();
        }

        private void frmContasAReceber_Enter(object sender, EventArgs e)
        {
            lblTexto.Text = "Contas a Receber - Loja : " + Geral.NumeroLoja.ToString();
        }

        /// <summary>
        /// On Enter, looks the typed code up as a person and selects it only when a person with a
        /// positive CodPessoa is found. Text that is not a number makes Convert.ToInt32 throw.
        /// </summary>
        private void txtCodCliente_KeyPressRet(object Sender)
        {
            EvveTia.Classes.Geral.Pessoa pes = EvveTia.Classes.Geral.Pessoa.Buscar(Convert.ToInt32(txtCodCliente.Text));
            if (pes != null)
            {
                if (pes.CodPessoa > 0)
                {
                    txtCodCliente.SelectedValue = pes.CodPessoa;
                }
            }
        }

        /// <summary>
        /// Opens a search over people with a COLORIR column (1 when the person has a convenio, 2
        /// when linked in CartaoPessoa, otherwise 0). The first cell of each selected row is joined
        /// with ';', e.g. 12 and 34 give "12;34", which tolGravar_Click later splits into one entry
        /// per client.
        /// </summary>
        private void txtCodCliente_FindPress(object Sender)
        {
            FrmConsultaSql frm = new FrmConsultaSql();
            frm.SqlSource = @"select CodPessoa,Nome,Endereco,EmpresaConv,Bairro,Cpf,Observacao,CodConvenio,CASE WHEN Conveniado =1 THEN 1 WHEN Beneficio = 1 THEN 2 ELSE 0 END as COLORIR  from(SELECT Pessoa.CodPessoa,Pessoa.Nome,Pessoa.Endereco,EmpConv.Nome as EmpresaConv,Pessoa.Bairro,Pessoa.Cpf,Pessoa.Observacao,Pessoa.TelFixo,Convenio.CodConvenio,CASE WHEN COALESCE(Convenio.CodConvenio,0) =0 THEN 0 ELSE 1 END as Conveniado,CASE WHEN COALESCE(CartaoPessoa.CodPessoa,0) =0 THEN 0 ELSE 1 END as Beneficio From DETNEW..Pessoa left join DETNEW..Conveniados on Conveniados.CodPessoa = Pessoa.Codpessoa left join DETNEW..Convenio on Conveniados.CodConvenio = Convenio.CodConvenio left join DETNEW..Pessoa as EmpConv on EmpConv.CodPessoa = Convenio.CodPessoa  left join DETNEW..CartaoPessoa on CartaoPessoa.CodPessoa = Pessoa.CodPessoa )as res  WHERE [CONDICAO] order by Nome";
            frm.SourceMenber = "Nome";
            frm.ShowDialog();
            if (frm.Retorno != null)
            {
                StringBuilder str = new StringBuilder();
                foreach (DataGridViewRow dwr in (DataGridViewSelectedRowCollection)frm.LstRetorno)
                {
                    str.Append(";" + Convert.ToString(dwr.Cells[0].Value));
                }
                if (str.Length > 0)
                {
                    // Drops the leading ';' that the loop puts before the first code.
                    str.Remove(0, 1);
                    txtCodCliente.Text = str.ToString();
                }
            }
        }
    }
}
