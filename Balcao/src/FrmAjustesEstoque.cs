/*
 * Records manual stock adjustments for the current store. Products are picked by code, barcode or
 * search and queued with a signed quantity and a note, or imported as a transfer from a finalized
 * fiscal coupon of another store, and the queue is shown in dgBalanco. Saving first checks who may
 * adjust: either a login listed in the W_USRPERAJUSTEST setting, or the permission for raising or
 * lowering stock. It then applies each queued quantity and writes a history movement with the
 * stock before and after. lstProdutos is the state shared by adding, importing and saving, and it
 * is replaced by an empty list after a save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Forms;
using EvveTia.Classes;
using Janus.Windows.GridEX;

namespace Balcao
{
    public partial class FrmAjustesEstoque : OfficeForm
    {

        /// <summary>
        /// Queued adjustments, and dgBalanco is bound to this list. The grid is rebound after each
        /// change because the list instance stays the same. For hand-added items CodOrigem holds
        /// the stock shown when the item was added, and Linha holds the note.
        /// </summary>
        List<EvveTia.Classes.Geral.Transferencia> lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();

        public FrmAjustesEstoque()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Asks for a login and accepts it only when the setting contains it wrapped in single
        /// quotes, so a setting such as 'user1','user2' admits user1 but not user. With an empty
        /// queue no login is asked and false is returned. A valid login that is not listed also
        /// returns false, with Login left empty.
        /// </summary>
        private bool ValidarPermUsr(String Usuarios, out String Login)
        {
            bool Retorno = false;
            Login = "";
            if (lstProdutos.Count > 0)
            {
                EvveTia.FrmLogin frmLogin = new EvveTia.FrmLogin();
                frmLogin.ShowDialog();
                if (frmLogin.Valido)
                {
                    if (Usuarios.Contains("'" + frmLogin.Login + "'"))
                    {
                        Login = frmLogin.Login;
                        Retorno = true;
                    }
                }
                else
                {
                    Login = "";
                    Retorno = false;
                }
            }
            return Retorno;
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // A non-empty setting limits saving to the listed logins; when it is empty, the
            // permission checks below decide instead.
            string Usuarios = EvveTia.Gerenciador.BuscaConfigGeral("W_USRPERAJUSTEST");
            bool Permite = false;
            string Login = "";
            if (Usuarios.Length > 0)
            {
                Permite = ValidarPermUsr(Usuarios, out Login);
                if (!Permite)
                {
                    Geral.Messa.Show("Usuario não tem permissão para realizar esse procedimento!");
                    return;
                }
            }

            if (lstProdutos.Count > 0)
            {
                // Without a listed login, one negative quantity in the queue is enough to require
                // ABAIXARESTOQUE; otherwise AUMENTARESTOQUE is required. A queue holding -2 and +5
                // therefore needs only the lowering permission.
                if (!Permite)
                {
                    if (lstProdutos.FindAll(b => (b.Quantidade < 0)).Count > 0)
                    {
                        String Login2 = "";
                        if (EvveTia.ConfigPermissao.Validar("AJUSTEESTOQUE", "ABAIXARESTOQUE", ref Login2))
                        {
                            Login = Login2;
                            Permite = true;
                        }
                    }
                    else
                    {
                        String Login2 = "";
                        if (EvveTia.ConfigPermissao.Validar("AJUSTEESTOQUE", "AUMENTARESTOQUE", ref Login2))
                        {
                            Login = Login2;
                            Permite = true;
                        }
                    }
                }

                // A refused permission check stops here with no message, and the queue is kept.
                if (!Permite) return;

                // Each item is applied on its own. The stock is read, AlterarQuant is called with
                // the queued quantity, and the stock is read again, so ValorAntigo and NovoValor
                // come from the database rather than from arithmetic. The movement is written
                // after the change, with cmbTipo as its type and the authorizing login as its
                // user.
                for (int i = 0; i < lstProdutos.Count; i++)
                {
                    EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd Movimento = new EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd();
                    Movimento.CodEmpresa = Geral.Loja;
                    Movimento.CodProduto = lstProdutos[i].CodProduto;
                    Movimento.DataHora = EvveTia.Gerenciador.GetDataHoraSQL();
                    Movimento.Tipo = cmbTipo.Text;
                    Movimento.UsrMov = Login;
                    Movimento.ValorAntigo = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Movimento.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;
                    Movimento.Obs = lstProdutos[i].Linha;

                    EvveTia.Classes.Produtos.ProdEstoque.AlterarQuant(lstProdutos[i].CodProduto, Geral.Loja, lstProdutos[i].Quantidade);

                    Movimento.NovoValor = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Movimento.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade;

                    EvveTia.Classes.Produtos.HistoricoProduto.MovimentacoesProd.Gravar(Movimento);
                }

                // Binding a new list removes the saved items from the grid; tolNovo_Click then
                // clears the entry boxes.
                lstProdutos = new List<EvveTia.Classes.Geral.Transferencia>();
                dgBalanco.DataSource = lstProdutos;
                tolNovo_Click(tolNovo,null);

                Geral.Messa.Show("Gravado com sucesso!");
            }
        }

        private void FrmAjustesEstoque_Load(object sender, EventArgs e)
        {
            List<EvveTia.Classes.Geral.EmpresaNf> Listatudo = new List<EvveTia.Classes.Geral.EmpresaNf>();
            Listatudo = EvveTia.Classes.Geral.EmpresaNf.Buscar();
            // The current store is removed, so coupons can only be imported from other stores.
            Listatudo.RemoveAll(i => (i.CodEmpresa == Geral.Loja));

            cmbEmpresaCupom.DisplayMember = "RazaoSocial";
            cmbEmpresaCupom.ValueMember = "CodEmpresa";
            cmbEmpresaCupom.DataSource = Listatudo;

            txtProduto.ValueMenber = "CodProduto";
            txtProduto.SourceMenber = "DescricaoProduto";
            // The product box searches by description and is keyed by CodProduto. Rows with status
            // 'C' are left out, and the Fabricante column is read later when an item is added.
            txtProduto.DataSource = EvveTia.Classes.AcessoDados.DAL.GetDataTable(EvveTia.Classes.AcessoDados.CommandSql.Select("Select CodProduto,DescricaoProduto,ProdFabricante.Nomefantasia as Fabricante FROM DETNEW..Produto left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante Where Produto.Status <>'C' ORDER by DescricaoProduto"));
            
            // Lets pending messages run before focus goes to the product box.
            Application.DoEvents();
            txtProduto.SetFocus();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Both a selected item and its text are required, since the code, description and
            // manufacturer are read from the selected DataRowView.
            if (txtProduto.SelectedItem == null)
            {
                Geral.Messa.Show("Selecione um produto!", TipoMensagem.Erro);
                return;
            }

            if (String.IsNullOrEmpty(txtProduto.Text))
            {
                Geral.Messa.Show("Selecione um produto!", TipoMensagem.Erro);
                return;
            }
            if (String.IsNullOrEmpty(txtQuant.Text))
            {
                Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Erro);
                return;
            }

            EvveTia.Classes.Geral.Transferencia Prdoduto = new EvveTia.Classes.Geral.Transferencia();
            Prdoduto.CodProduto = Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]);
            Prdoduto.DescricaoProduto = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]);
            int quant;
            // The quantity must be a whole number and may be negative, for example -3 to lower
            // stock.
            if (!int.TryParse(txtQuant.Text, out quant))
            {
                Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Erro);
                return;
            }
            decimal estoque;
            // Stock text that cannot be parsed leaves 0. Convert.ToInt32 rounds to even, so 2.5 is
            // stored as 2 and 3.5 as 4.
            decimal.TryParse(txtEstoque.Text, out estoque);
            Prdoduto.Quantidade = quant;
            Prdoduto.CodOrigem = Convert.ToInt32(estoque);
            Prdoduto.Fabricante = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["Fabricante"]);
            Prdoduto.Linha = txtObs.Text;

            lstProdutos.Add(Prdoduto);
            tolNovo_Click(tolNovo,null);

            // Setting null first forces the grid to rebind, since the list instance is unchanged.
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstProdutos;
        }

        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves from quantity to type, then from type to note, and from the note it adds
            // the item, so a product can be queued from the keyboard alone.
            if (e.KeyChar == (char)Keys.Enter)
            {
                cmbTipo.Focus();
            }
        }

        private void btnCancelarAuto_Click(object sender, EventArgs e)
        {
            Balcao.frmCompraEmergencia frm = new Balcao.frmCompraEmergencia();
            frm.Show();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            // The current row is removed only when there is one and its RowIndex is not negative.
            if (dgBalanco.CurrentRow == null) return;
            if (dgBalanco.CurrentRow.RowIndex < 0) return;

            dgBalanco.CurrentRow.Delete();
        }

        private void cmdCancela_Click(object sender, EventArgs e)
        {
            gpCupom.Visible = false;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            // Places the coupon panel and resets the number and date before showing it.
            gpCupom.Left = 14;
            txtCOO.Text = "";
            dtDataCupom.Value = DateTime.Now;
            gpCupom.Visible = true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            String NumEcf = "";
            if (String.IsNullOrEmpty(txtCOO.Text))
            {
                Geral.Messa.Show("Preencha o número do cupom ( COO )!",TipoMensagem.Alerta);
                return;
            }

            // Single quotes are doubled because the number goes inside a quoted SQL literal.
            String Coo = txtCOO.Text.Replace("'", "''");
                   
            // Finds the distinct printers (ECF) that issued a coupon with this number, on this
            // date, in the chosen store, with status 'F'. The date is sent as dd/MM/yyyy text.
            DataTable dt = EvveTia.Classes.AcessoDados.DAL.GetDataTableServ(EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT DISTINCT NroECF_Cf FROM CAIXA..CUPOMFISCAL WHERE CodEmpresa_cf =" + cmbEmpresaCupom.SelectedValue + " AND DataHora_cf ='" + dtDataCupom.Value.ToString("dd/MM/yyyy") + "' AND NroCupom_cf ='" + Coo + "' and Status_cf ='F'"));
            if (dt.Rows.Count <= 0)
            {
                Geral.Messa.Show("Número do cupom (COO), não existe na loja selecionada !", TipoMensagem.Alerta);
                return;
            }

            // The same number on two printers is ambiguous, so the user picks a row; the loop
            // keeps the second cell of the last selected row. If no printer is chosen, the import
            // stops.
            if (dt.Rows.Count > 1)
            {
                Geral.Messa.Show("Existe mais de uma impressora na loja, com esse mesmo número de cupom, selecione o número de serie, como o descrito na parte inferior do cupom!");
                EvveTia.FrmCons frm = new EvveTia.FrmCons();
                frm.DataSource = dt;
                frm.ShowDialog();
                if (frm.RowsSelecionadas != null )
                {
                    foreach (GridEXRow Linha in frm.RowsSelecionadas)
                    {
                        NumEcf = Convert.ToString(Linha.Cells[1].Value);
                    }
                }
                if (String.IsNullOrEmpty(NumEcf))
                {
                    Geral.Messa.Show("Nenhuma impressora selecionada, cupom não pode ser encontrado !", TipoMensagem.Alerta);
                    return;
                }
            }
            else
            {
                NumEcf = Convert.ToString(dt.Rows[0].ItemArray.GetValue(0));
            }
            // Imported items are marked as a transfer and are added after any items already
            // queued.
            cmbTipo.Text = "TRANSFERENCIA";
            // Quantities are summed per product for the chosen coupon and printer, so a product on
            // two lines of the coupon becomes one item.
            dt = EvveTia.Classes.AcessoDados.DAL.GetDataTableServ(EvveTia.Classes.AcessoDados.CommandSql.Select("SELECT CodProduto_cf,DescricaoProduto,SUM(Quantidade_cf) FROM CAIXA..CUPOMFISCAL INNER JOIN DETNEW..Produto on Produto.CodProduto = CodProduto_cf WHERE CodEmpresa_cf =" + cmbEmpresaCupom.SelectedValue + " AND DataHora_cf ='" + dtDataCupom.Value.ToString("dd/MM/yyyy") + "' AND NroCupom_cf ='" + Coo + "' and NroEcf_cf='" + NumEcf.Replace("'", "''") + "'  and Status_cf ='F' GROUP BY CodProduto_cf,DescricaoProduto"));
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                EvveTia.Classes.Geral.Transferencia Prdoduto = new EvveTia.Classes.Geral.Transferencia();
                Prdoduto.CodProduto = Convert.ToInt64(dt.Rows[i].ItemArray.GetValue(0));
                Prdoduto.DescricaoProduto = Convert.ToString(dt.Rows[i].ItemArray.GetValue(1));
                Prdoduto.Quantidade = Convert.ToInt32(dt.Rows[i].ItemArray.GetValue(2));
                // CodOrigem is 0, and the note records the coupon number and the source store, for
                // example Trans.CUPOM 1234. LOJA7.
                Prdoduto.CodOrigem = 0;
                Prdoduto.Linha = "Trans.CUPOM " + txtCOO.Text + ". LOJA" + cmbEmpresaCupom.SelectedValue;

                lstProdutos.Add(Prdoduto);
            }
            dgBalanco.DataSource = null;
            dgBalanco.DataSource = lstProdutos;

            gpCupom.Visible = false;

        }

        private void txtProduto_FindPress(object Sender)
        {
            EvveTia.Forms.frmPesquisaProduto frm = new EvveTia.Forms.frmPesquisaProduto();
            frm.Origem = 1;
            frm.ShowDialog();

            // A search that returns nothing, or a code of 0, changes nothing.
            if (frm.Retorno != null)
            {

                if (frm.Retorno.CodProduto > 0)
                {
                    txtProduto.SelectedValue = frm.Retorno.CodProduto;
                    txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(frm.Retorno.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                    txtQuant.Focus();
                }
            }
        }

        private void txtProduto_KeyPressRet(object Sender)
        {

            // Only numeric text is looked up, first as a product code and then as a barcode; when
            // neither finds a product, a message is shown and the box is cleared.
            if (!txtProduto.Text.IsNumeric()) return;

            EvveTia.Classes.Produtos.ProdCodBarra CodBarra;
            EvveTia.Classes.Produtos.ProdutoGeral Bproduto = EvveTia.Classes.Produtos.ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtProduto.Text));
            if (Bproduto.BProduto != null)
            {
                txtProduto.SelectedValue = Bproduto.BProduto.CodProduto;
                txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Bproduto.BProduto.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                txtQuant.Focus();
            }
            else
            {
                CodBarra = EvveTia.Classes.Produtos.ProdCodBarra.Buscar(txtProduto.Text);

                if (CodBarra.CodProduto > 0)
                {
                    txtProduto.SelectedValue = CodBarra.CodProduto;
                    txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(CodBarra.CodProduto, Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
                    txtQuant.Focus();
                }
                else
                {
                    EvveTia.Geral.Message.Show("Produto não encontrado!");
                    txtProduto.Text = "";
                }
            }
        }

        private void btnSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmbTipo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtObs.Focus();
            }
        }

        private void txtObs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                button2_Click(tolGravar, null);
            }
        }

        private void tolNovo_Click(object sender, EventArgs e)
        {
            // Clears only product, quantity and note, so the chosen type stays for the next item;
            // the stock box is not cleared.
            Application.DoEvents();
            txtProduto.Text = "";
            txtQuant.Text = "";
            txtObs.Text = "";
            txtProduto.SetFocus();
        }

        private void txtProduto_SelectedIndexChanged(object Sender)
        {
            // Refreshes the stock shown each time a product is selected, reading the code from the
            // selected DataRowView.
            txtEstoque.Text = EvveTia.Classes.Produtos.ProdEstoque.Buscar(Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]), Geral.Loja, Geral.AcessoADM).Quantidade.ToString();
        }

        private void FrmAjustesEstoque_Activated(object sender, EventArgs e)
        {
            // Puts the cursor back in the product box each time the form is activated.
            txtProduto.SetFocus();
        }
    }
}
