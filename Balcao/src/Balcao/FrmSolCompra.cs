/*
 * Lets the user record purchase requests for the current store (Geral.Loja) and browse them by
 * status in a grid. Load fills the product and client pickers and caches the store's requests in
 * Solicitacoes; the status combo then binds a filtered view of that cache to the grid. Picking a
 * grid cell copies that request into the entry fields through solAtu. Gravar builds a fresh
 * request, saves it and appends it to the cache, while Excluir deletes the current row and reloads
 * the cache. After either one the current filter is reapplied.
 */
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Gestao;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using SelroVia;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevExpress.XtraEditors;
using Janus.Windows.GridEX;
using FrmConsultaSql = EvveTia.FrmConsultaSql;

namespace Balcao.Balcao
{
    public partial class FrmSolCompra : DevExpress.XtraEditors.XtraForm
    {
        public FrmSolCompra()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In-memory cache of the store's requests. Every grid binding is built from this list, so
        /// it must be updated whenever a request is added or deleted.
        /// </summary>
        List<SolicitaCompra> Solicitacoes = new List<SolicitaCompra>();
        /// <summary>
        /// Request currently shown in the entry fields; it is replaced on grid navigation, on Novo
        /// and on Gravar.
        /// </summary>
        SolicitaCompra solAtu = new SolicitaCompra();

        private void FrmSolCompra_Load(object sender, EventArgs e)
        {
            // Value and display members are set before DataSource so the picker knows which
            // columns to use when the table arrives.
            txtProduto.ValueMember = "CodProduto";
            txtProduto.SourceMember = "DescricaoProduto";
            txtProduto.DataSource = DAL.GetDataTable(CommandSql.Select("Select CodProduto,DescricaoProduto,ProdFabricante.Nomefantasia as Fabricante FROM DETNEW..Produto left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante Where Produto.Status <>'C' ORDER by DescricaoProduto"));

            txtCliente.SourceMember = "Nome";
            txtCliente.ValueMember = "CodPessoa";
            txtCliente.DataSource = DAL.GetDataTable(CommandSql.Select("Select CodPessoa,Nome FROM DETNEW..Pessoa Where Tipo in(0,2)"));

            // Loaded before SelectedIndex is set, because that assignment fires
            // cmbStatus_SelectedIndexChanged, which filters this list; set in the other order, the
            // grid would bind an empty list.
            Solicitacoes = SolicitaCompra.Buscar(Geral.Loja);
            cmbStatus.SelectedIndex = 0;
        }

        private void gridConsulta_FormattingRow(object sender, RowLoadEventArgs e)
        {
            // Overwrites only the displayed text of the fourth cell; the underlying numeric status
            // value is left as it was.
            e.Row.Cells[3].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells[3].Value));
        }

        /// <summary>
        /// Status codes 0 to 2 line up with combo indexes 0 to 2, which the status filter relies
        /// on; any other code shows as an empty string.
        /// </summary>
        private string RetornaDescStatus(int Status)
        {
            switch (Status)
            {
                case 0: return "PENDENTE";
                case 1: return "PEDIDO FEITO";
                case 2: return "FINALIZADO";
                default: return "";
            }
        }


        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStatus.SelectedIndex < 3)
                gridConsulta.DataSource = Solicitacoes.FindAll(i => i.Status == cmbStatus.SelectedIndex);
            else
                gridConsulta.DataSource = Solicitacoes;
        }

        private void gridConsulta_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            // Persists the third cell of the current row as the new quantity. Convert.ToInt32
            // throws if that cell holds non-numeric text.
            SolicitaCompra.AlterarQuant((SolicitaCompra)gridConsulta.CurrentRow.DataRow, Convert.ToInt32(gridConsulta.CurrentRow.Cells[2].Value));
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
            {
                Mbox.Show("Selecione uma solicitação!");
                return;
            }
            // Order matters: delete from storage, drop the grid row, reload the cache, then rebind
            // with the current filter so the grid matches storage.
            SolicitaCompra.Deletar((SolicitaCompra)gridConsulta.CurrentRow.DataRow);
            gridConsulta.CurrentRow.Delete();
            Solicitacoes = SolicitaCompra.Buscar(Geral.Loja);

            cmbStatus_SelectedIndexChanged(cmbStatus, null);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // Both checks are needed: a picker can hold typed text with no matched item, or a
            // leftover item with cleared text.
            if (txtProduto.SelectedItem == null)
            {
                Mbox.Show("Selecione um produto!");
                return;
            }
            if (String.IsNullOrEmpty(txtProduto.Text))
            {
                Mbox.Show("Selecione um produto!");
                return;
            }

            if (String.IsNullOrEmpty(txtQuant.Text))
            {
                Mbox.Show("Quantidade inválida!");
                return;
            }
            int quant;
            // Rejects text that is not an integer and any value of zero or less, e.g. "abc", "0"
            // and "-3".
            if (!int.TryParse(txtQuant.Text, out quant) || quant <= 0)
            {
                Mbox.Show("Quantidade inválida!");
                return;
            }

            // Gravar always adds a request: the row picked in the grid only filled the fields, and stays as it was.
            solAtu = new SolicitaCompra();
            solAtu.CodEmpresa = Geral.Loja;
            solAtu.DescricaoProduto = Convert.ToString(((System.Data.DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]);
            solAtu.CodProduto = Convert.ToInt64(((System.Data.DataRowView)txtProduto.SelectedItem)["CodProduto"]);
            solAtu.Quantidade = Convert.ToInt32(txtQuant.Text);

            // A client is optional; with none picked the request is saved with CodPessoa 0 and an
            // empty name.
            if ((System.Data.DataRowView)txtCliente.SelectedItem != null)
            {
                solAtu.CodPessoa = Convert.ToInt32(((System.Data.DataRowView)txtCliente.SelectedItem)["CodPessoa"]);
                solAtu.Cliente = Convert.ToString(((System.Data.DataRowView)txtCliente.SelectedItem)["Nome"]);
            }
            else
            {
                solAtu.CodPessoa = 0;
                solAtu.Cliente = "";
            }
            solAtu.Data = DateTime.Now;
            solAtu.Obs = txtObs.Text;
            solAtu.Status = 0;

            // Passed by ref, so Gravar can replace solAtu before the object is added to the cache.
            SolicitaCompra.Gravar(ref solAtu);
            Solicitacoes.Add(solAtu);

            cmbStatus_SelectedIndexChanged(cmbStatus, null);

            // Clears the form once the save is done, so the next entry starts from a new request.
            btnNovo_Click(btnNovo,null);
        }

        private void btnNovo_Click(object sender, EventArgs e)
        {
            txtProduto.Text = "";
            txtCliente.Text = "";
            txtQuant.Text = "";
            txtObs.Text = "";
            solAtu = new SolicitaCompra();
            txtProduto.Focus();
        }
        private void Descarregar()
        {
            // Selecting by value lets each picker find the matching row in its own data table.
            txtProduto.SelectedValue = solAtu.CodProduto;
            txtCliente.SelectedValue = solAtu.CodPessoa;
            txtQuant.Text = solAtu.Quantidade.ToString();
            txtObs.Text = solAtu.Obs;
        }

        private void gridConsulta_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
                return;
            // Fires on every cell move, so fields the user has typed but not saved are overwritten
            // by the selected row.
            solAtu = (SolicitaCompra)gridConsulta.CurrentRow.DataRow;

            Descarregar();
        }


        private void txtCliente_FindPress(object Sender)
        {
            FrmConsultaSql frm = new FrmConsultaSql
            {
                SqlSource = "select * from(SELECT Pessoa.CodPessoa,Pessoa.Nome,Pessoa.Endereco,Pessoa.Bairro,Pessoa.Cpf,Pessoa.TelFixo From DETNEW..Pessoa )as res  WHERE [CONDICAO] order by Nome",
                SourceMember = "Nome"
            };
            frm.ShowDialog();
            // A null Retorno means the dialog closed without a choice, and the current client is
            // kept.
            if (frm.Retorno != null)
            {
                txtCliente.SelectedValue = Convert.ToString(frm.Retorno);
            }
        }

        private void txtProduto_FindPress(object Sender)
        {
            frmPesquisaProduto frm = new frmPesquisaProduto()
            {
                Origem = 1
            };
            frm.ShowDialog();
            // A null Retorno makes the lifted comparison false, so closing the search without a
            // choice changes nothing.
            if (frm.Retorno?.CodProduto > 0)
            {
                txtProduto.SelectedValue = frm.Retorno.CodProduto;
                txtQuant.Focus();
            }
        }

        private void txtProduto_KeyPressRet(object Sender)
        {
            // Numeric text is first looked up as a product code for this store and, failing that,
            // as a barcode; non-numeric text is ignored here.
            if (!Extension.IsNumeric(txtProduto.Text)) return;
                ProdutoGeral produto = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtProduto.Text));
            if (produto.BProduto != null)
            {
                txtProduto.SelectedValue = produto.BProduto.CodProduto;
                txtQuant.Focus();
            }
            else
            {
                ProdCodBarra prodCodBarra = ProdCodBarra.Buscar(txtProduto.Text);
                if (prodCodBarra.CodProduto > 0)
                {
                    txtProduto.SelectedValue = prodCodBarra.CodProduto;
                    txtQuant.Focus();
                }
                else
                {
                    Mbox.Show("Produto não encontrado!");
                    txtProduto.Text = "";
                }
            }
        }

        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter moves through the fields in entry order: product, quantity, client, notes,
            // then the Gravar button.
            if (e.KeyChar == (char)Keys.Enter)
            {
                txtCliente.Focus();
            }
        }

        private void txtCliente_KeyPressRet(object Sender)
        {
            txtObs.Focus();
        }

        private void txtObs_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                btnConsultar.Focus();
            }
        }
    }
}
