using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using Message = EvveTia.Geral.Message;

namespace Soldaren.Produtos
{
    /// <summary>
    /// Incentivos: o valor que o vendedor ganha por unidade vendida de cada produto
    /// (DETNEW..ProdIncentivo).
    /// </summary>
    public class FrmProdIncentivo : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.TextBox txtValorIncentivo;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnExcluir;
        private Janus.Windows.GridEX.GridEX gridIncentivos;

        public FrmProdIncentivo() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnCadastro = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(65, 9), Size = new Size(120, 20) };
            txtValorIncentivo = new System.Windows.Forms.TextBox { Name = "txtValorIncentivo", Location = new Point(270, 9), Size = new Size(80, 20) };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Gravar", Location = new Point(365, 7), Size = new Size(80, 23) };
            btnExcluir = new System.Windows.Forms.Button { Name = "btnExcluir", Text = "Excluir", Location = new Point(450, 7), Size = new Size(80, 23) };
            pnCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Produto", Location = new Point(6, 12), AutoSize = true }, txtCodProduto,
                new Label { Text = "Incentivo (R$)", Location = new Point(192, 12), AutoSize = true }, txtValorIncentivo, btnGravar, btnExcluir });
            gridIncentivos = new Janus.Windows.GridEX.GridEX { Name = "gridIncentivos", Dock = DockStyle.Fill };
            Controls.Add(gridIncentivos);
            Controls.Add(pnCadastro);
            ClientSize = new Size(640, 420);
            Name = "FrmProdIncentivo";
            Text = "Incentivos";
            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridIncentivos.RowDoubleClick += gridIncentivos_RowDoubleClick;
            Load += (s, e) => CarregarIncentivos();
        }

        private void CarregarIncentivos()
        {
            try
            {
                gridIncentivos.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT ProdIncentivo.CodProduto, Produto.DescricaoProduto, ProdIncentivo.ValorIncentivo" +
                    " FROM DETNEW..ProdIncentivo INNER JOIN DETNEW..Produto ON Produto.CodProduto = ProdIncentivo.CodProduto ORDER BY Produto.DescricaoProduto"));
            }
            catch (Exception ex) { Message.Show("Erro Rotina CarregarIncentivos - " + ex.Message); }
        }

        private System.Data.SqlClient.SqlCommand Comando(string sql)
        {
            var comando = CommandSql.Select(sql);
            comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", txtCodProduto.Text.ToInt64()));
            return comando;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                if (Convert.ToInt32(DAL.ExecuteScalar(Comando("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodProduto = @CodProduto"))) == 0)
                {
                    Message.Show("Produto inválido!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                if (!Extension.IsNumeric(txtValorIncentivo.Text))
                {
                    Message.Show("Valor do incentivo inválido!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                var comando = Comando("DELETE FROM DETNEW..ProdIncentivo WHERE CodProduto = @CodProduto; INSERT INTO DETNEW..ProdIncentivo (CodProduto, ValorIncentivo) VALUES (@CodProduto, @ValorIncentivo)");
                comando.Parameters.Add(DAL.ObjectParameter("@ValorIncentivo", txtValorIncentivo.Text.ToDecimal()));
                DAL.ExecuteNonQuery(comando);
                Message.Show("Incentivo Gravado com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarIncentivos();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir o Incentivo do Produto " + txtCodProduto.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                DAL.ExecuteNonQuery(Comando("DELETE FROM DETNEW..ProdIncentivo WHERE CodProduto = @CodProduto"));
                CarregarIncentivos();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }

        private void gridIncentivos_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            DataRowView linha = (DataRowView)e.Row.DataRow;
            txtCodProduto.Text = Convert.ToString(linha["CodProduto"]);
            txtValorIncentivo.Text = Convert.ToString(linha["ValorIncentivo"]);
        }
    }
}
