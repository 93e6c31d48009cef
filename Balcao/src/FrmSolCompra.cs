/*
 * Lets a user record purchase requests for the current store (Geral.Loja) and browse, requantify
 * or delete existing ones in a grid. Load fills the product and customer lookups from SQL, loads
 * the store's requests into Solicitacoes, and then sets cmbStatus, whose change handler binds the
 * grid to all or part of that list. After each save or delete the list has to be brought up to
 * date and that filter rerun, or the grid shows stale rows. Picking a grid row copies it into the
 * entry fields through solAtu, and the key handlers move focus from product to quantity to
 * customer to notes to the save button.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.Gestao;
using EvveTia.Classes;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using EvveTia.Forms;
using FrmConsultaSql = EvveTia.FrmConsultaSql;


namespace Balcao
{
    public partial class FrmSolCompra : OfficeForm
    {
        /// <summary>
        /// The store's requests as returned by Buscar; the grid shows either this list or a FindAll
        /// subset of it.
        /// </summary>
        private List<SolicitaCompra> Solicitacoes = new List<SolicitaCompra>();
        /// <summary>
        /// Request currently shown in the entry fields: either a fresh object or the very object
        /// behind the selected grid row.
        /// </summary>
        private SolicitaCompra solAtu = new SolicitaCompra();

        public FrmSolCompra()
        {
            InitializeComponent();
        }

        private void soldarenToolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
           
        }

        private void FrmSolCompra_Load(object sender, EventArgs e)
        {
            txtProduto.ValueMenber = "CodProduto";
            txtProduto.SourceMenber = "DescricaoProduto";
            // Products with Status 'C' are left out; the left join keeps products that have no
            // maker row, with a null Fabricante.
            txtProduto.DataSource = DAL.GetDataTable(CommandSql.Select("Select CodProduto,DescricaoProduto,ProdFabricante.Nomefantasia as Fabricante" +
                                                                                         " FROM DETNEW..Produto "+
                                                                                         "left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante "+
                                                                                         "Where Produto.Status <>'C' ORDER by DescricaoProduto"));

            txtCliente.SourceMenber = "Nome";
            txtCliente.ValueMenber = "CodPessoa";
            // Only Pessoa rows whose Tipo is 0 or 2 are offered in the customer lookup.
            txtCliente.DataSource = DAL.GetDataTable(CommandSql.Select("Select CodPessoa,Nome FROM DETNEW..Pessoa Where Tipo in(0,2)"));
            Solicitacoes = SolicitaCompra.Buscar(Geral.Loja); 
            // The combo starts with no selection, so setting index 0 raises SelectedIndexChanged
            // and binds the grid; it must follow Buscar so the filter sees the loaded list.
            cmbStatus.SelectedIndex = 0;
        }

        private void tolSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void gridConsulta_FormattingRow(object sender, Janus.Windows.GridEX.RowLoadEventArgs e)
        {
            // Cell 3 holds the numeric status; its displayed text is replaced for each row, e.g. 1
            // becomes "FINALIZADO".
            e.Row.Cells[3].Text = RetornaDescStatus(Convert.ToInt32(e.Row.Cells[3].Value));
        }

        private string RetornaDescStatus(int Status)
        {
            switch(Status)
            {
                case 0:
                    return "PENDENTE";
                case 1:
                    return "FINALIZADO";
            }

            // Any status other than 0 or 1 is shown blank.
            return "";
        }

        private void cmbStatus_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbStatus.SelectedIndex < 2)
                gridConsulta.DataSource = Solicitacoes.FindAll(i => i.Status == cmbStatus.SelectedIndex);
            else
                gridConsulta.DataSource = Solicitacoes;
        }

        private void gridConsulta_CellUpdated(object sender, Janus.Windows.GridEX.ColumnActionEventArgs e)
        {
            // Runs after an edit in any column and always sends cell 2's value as the new quantity
            // for the row's request.
            SolicitaCompra.AlterarQuant((SolicitaCompra)gridConsulta.CurrentRow.DataRow, Convert.ToInt32(gridConsulta.CurrentRow.Cells[2].Value));  
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null)
            {
                Geral.Messa.Show("Selecione uma solicitação!", TipoMensagem.Alerta); 
                return;
            }

            // Deletes from storage, removes the grid row, then reloads from Buscar so Solicitacoes
            // no longer holds the request before the grid is rebound.
            SolicitaCompra.Deletar((SolicitaCompra)gridConsulta.CurrentRow.DataRow);
            gridConsulta.CurrentRow.Delete();
            Solicitacoes = SolicitaCompra.Buscar(Geral.Loja);

            cmbStatus_SelectedIndexChanged(cmbStatus, null);
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // A product must both be chosen in the lookup and still show text.
            if (txtProduto.SelectedItem == null)
            {
                Geral.Messa.Show("Selecione um produto!", TipoMensagem.Alerta);
                return; 
            }

            if (string.IsNullOrEmpty(txtProduto.Text))
            {
                Geral.Messa.Show("Selecione um produto!", TipoMensagem.Alerta);
                return; 
            }

            if (string.IsNullOrEmpty(txtQuant.Text))
            {
                Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Alerta);
                return;
            }

            int quant;
            // Rejects text that is not an integer and any value of zero or below, e.g. "abc", "0"
            // or "-3".
            if (!int.TryParse(txtQuant.Text, out quant) || quant <= 0)
            {
                Geral.Messa.Show("Quantidade inválida!", TipoMensagem.Alerta);
                return;
            }

            // Gravar always adds a request: the row picked in the grid only filled the fields, and stays as it was.
            solAtu = new SolicitaCompra();
            solAtu.CodEmpresa = Geral.Loja;
            // SelectedItem is a DataRowView of the table bound in Load, so these columns come from
            // the product SELECT.
            solAtu.DescricaoProduto = Convert.ToString(((DataRowView)txtProduto.SelectedItem)["DescricaoProduto"]);
            solAtu.CodProduto = Convert.ToInt64(((DataRowView)txtProduto.SelectedItem)["CodProduto"]);
            solAtu.Quantidade = Convert.ToInt32(txtQuant.Text);

            // No customer text, or typed text with no matching SelectedItem, means CodPessoa 0
            // and an empty name.
            if (!string.IsNullOrEmpty(txtCliente.Text) && txtCliente.SelectedItem != null)
            {
                solAtu.CodPessoa = Convert.ToInt32(((DataRowView)txtCliente.SelectedItem)["CodPessoa"]);
                solAtu.Cliente = Convert.ToString(((DataRowView)txtCliente.SelectedItem)["Nome"]);
            }
            else
            {
                solAtu.CodPessoa = 0; 
                solAtu.Cliente = "";
            }

            solAtu.Data = DateTime.Now;
            solAtu.Obs = txtObs.Text;
            solAtu.Status = 0; 

            // Gravar takes solAtu by ref, so the object added to Solicitacoes is whatever Gravar
            // leaves there.
            SolicitaCompra.Gravar(ref solAtu);
            Solicitacoes.Add(solAtu);

            // Rebinding shows the new request under the current filter; btnNovo then clears the
            // fields and solAtu.
            cmbStatus_SelectedIndexChanged(cmbStatus, null);
            btnNovo_Click(btnNovo, null); 
        } 

        private void btnNovo_Click(object sender, EventArgs e)
        {
            txtProduto.Text = "";
            txtCliente.Text = "";
            txtQuant.Text = "";
            txtObs.Text = "";
            // Drops any link to a grid row object, so a later save starts from a blank request.
            solAtu = new SolicitaCompra(); 
            txtProduto.Focus(); 
        }

        private void Descarregar()
        {
            txtProduto.SelectedValue = solAtu.CodProduto;
            // A request with no customer has CodPessoa 0, which is set here as the lookup key like
            // any other.
            txtCliente.SelectedValue = solAtu.CodPessoa;
            txtQuant.Text = solAtu.Quantidade.ToString(); 
            txtObs.Text = solAtu.Obs; 
        }

        private void gridConsulta_CurrentCellChanged(object sender, EventArgs e)
        {
            if (gridConsulta.CurrentRow == null) return;

            // The grid row's object itself becomes solAtu and fills the fields; saving then adds a
            // new request (btnConsultar_Click) and leaves this one as it was.
            solAtu = (SolicitaCompra)gridConsulta.CurrentRow.DataRow;
            Descarregar(); 
        }

        private void txtCliente_FindPress(object Sender)
        {
            // The [CONDICAO] token stays in the query text for FrmConsultaSql to fill; only Nome
            // is shown as the source column.
            FrmConsultaSql Consulta = new FrmConsultaSql();
            Consulta.SqlSource = "select * from"+
                "("+
                   "SELECT Pessoa.CodPessoa,Pessoa.Nome," +
                    "Pessoa.Endereco,Pessoa.Bairro,Pessoa.Cpf,Pessoa.TelFixo " +
                    "From DETNEW..Pessoa " +
                ")"+
                "as res " + 
                "WHERE [CONDICAO] " +
                "order by Nome";
            Consulta.SourceMenber = "Nome"; 
            Consulta.ShowDialog();
            if (Consulta.Retorno != null)
            {
                // A non-null Retorno is used as the customer key, passed as a string.
                txtCliente.SelectedValue = Convert.ToString(Consulta.Retorno);
            }
        }

        private void txtProduto_FindPress(object Sender)
        {
            frmPesquisaProduto pp = new frmPesquisaProduto();
            pp.Origem = 1; 
            pp.ShowDialog();
            if (pp.Retorno != null)
            {
                // A returned product with code 0 or less is ignored and focus stays put.
                if (pp.Retorno.CodProduto > 0)
                {
                    txtProduto.SelectedValue = pp.Retorno.CodProduto;
                    txtQuant.Focus(); 
                }
            }
        }

        private void txtProduto_KeyPressRet(object Sender)
        {
            // Numeric text is tried first as a product code, then as a barcode; other text returns
            // with the lookup left as it is.
            if (!txtProduto.Text.IsNumeric()) return;

            ProdutoGeral Prod;
            
            Prod = ProdutoGeral.Buscar(Geral.Loja, Convert.ToInt64(txtProduto.Text));
        
            if (Prod.BProduto != null)
            {
                txtProduto.SelectedValue = Prod.BProduto.CodProduto;
                txtQuant.Focus(); 
                return;
            }

            // When no product has this code, the same text is looked up as a barcode; if that also
            // fails, a message is shown and the text cleared.
            ProdCodBarra codbarra = ProdCodBarra.Buscar(txtProduto.Text);

            if (codbarra.CodProduto > 0)
            {
                txtProduto.SelectedValue = codbarra.CodProduto;
                txtQuant.Focus(); 
            }
            else
            {
                EvveTia.Geral.Message.Show("Produto não encontrado!");
                txtProduto.Text = "";
            } 
        }

        private void txtQuant_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Enter moves on to the customer field; other keys are left to the text box.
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
                // Enter moves focus to the save button rather than saving, so a second keypress on
                // it is needed to record the request.
                btnConsultar.Focus(); 
            }
        }
    }
}
