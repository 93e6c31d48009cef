using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvveTia;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using Message = EvveTia.Geral.Message;

namespace Sag.Desktop.Lojas
{
    /// <summary>
    /// Preferência de genéricos: o produto que a rede compra para cada molécula
    /// (DETNEW..PreferenciaGenericos), o que a compra por molécula pede.
    /// </summary>
    public class FrmPreferenciaGenericos : DevComponents.DotNetBar.OfficeForm
    {
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.ComboBox cmbMolecula;
        private System.Windows.Forms.TextBox txtCodProduto;
        private System.Windows.Forms.Button btnGravar;
        private System.Windows.Forms.Button btnExcluir;
        private Janus.Windows.GridEX.GridEX gridPreferencias;

        public FrmPreferenciaGenericos() { InitializeComponent(); }

        private void InitializeComponent()
        {
            pnCadastro = new System.Windows.Forms.Panel { Dock = DockStyle.Top, Height = 40 };
            cmbMolecula = new System.Windows.Forms.ComboBox { Name = "cmbMolecula", Location = new Point(65, 9), Size = new Size(200, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            txtCodProduto = new System.Windows.Forms.TextBox { Name = "txtCodProduto", Location = new Point(330, 9), Size = new Size(120, 20) };
            btnGravar = new System.Windows.Forms.Button { Name = "btnGravar", Text = "Gravar", Location = new Point(460, 7), Size = new Size(75, 23) };
            btnExcluir = new System.Windows.Forms.Button { Name = "btnExcluir", Text = "Excluir", Location = new Point(540, 7), Size = new Size(75, 23) };
            pnCadastro.Controls.AddRange(new Control[] {
                new Label { Text = "Molécula", Location = new Point(6, 12), AutoSize = true }, cmbMolecula,
                new Label { Text = "Produto", Location = new Point(275, 12), AutoSize = true }, txtCodProduto, btnGravar, btnExcluir });
            gridPreferencias = new Janus.Windows.GridEX.GridEX { Name = "gridPreferencias", Dock = DockStyle.Fill };
            Controls.Add(gridPreferencias);
            Controls.Add(pnCadastro);
            ClientSize = new Size(640, 420);
            Name = "FrmPreferenciaGenericos";
            Text = "Preferência de Genéricos por Molécula";
            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
            gridPreferencias.RowDoubleClick += gridPreferencias_RowDoubleClick;
            Load += FrmPreferenciaGenericos_Load;
        }

        private void FrmPreferenciaGenericos_Load(object sender, EventArgs e)
        {
            try
            {
                cmbMolecula.DisplayMember = "Descricao";
                cmbMolecula.ValueMember = "CodMolecula";
                cmbMolecula.DataSource = ProdMoleculas.BuscarMoleculas();
                CarregarPreferencias();
            }
            catch (Exception ex) { Message.Show("Erro Rotina FrmPreferenciaGenericos_Load - " + ex.Message); }
        }

        private void CarregarPreferencias()
        {
            gridPreferencias.DataSource = DAL.GetDataTable(CommandSql.Select("SELECT PreferenciaGenericos.CodMolecula, ProdMoleculas.Descricao, PreferenciaGenericos.CodProduto, Produto.DescricaoProduto" +
                " FROM DETNEW..PreferenciaGenericos INNER JOIN DETNEW..ProdMoleculas ON ProdMoleculas.CodMolecula = PreferenciaGenericos.CodMolecula" +
                " INNER JOIN DETNEW..Produto ON Produto.CodProduto = PreferenciaGenericos.CodProduto ORDER BY ProdMoleculas.Descricao"));
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            try
            {
                var produto = CommandSql.Select("SELECT COUNT(*) FROM DETNEW..Produto WHERE CodProduto = @CodProduto AND CodMolecula = @CodMolecula");
                produto.Parameters.Add(DAL.ObjectParameter("@CodProduto", txtCodProduto.Text.ToInt64()));
                produto.Parameters.Add(DAL.ObjectParameter("@CodMolecula", Convert.ToInt32(cmbMolecula.SelectedValue)));
                if (Convert.ToInt32(DAL.ExecuteScalar(produto)) == 0)
                {
                    Message.Show("Produto inválido ou de outra molécula!!!", TipoMensagem.Erro_Invalido);
                    return;
                }
                var comando = CommandSql.Select("DELETE FROM DETNEW..PreferenciaGenericos WHERE CodMolecula = @CodMolecula; INSERT INTO DETNEW..PreferenciaGenericos (CodMolecula, CodProduto) VALUES (@CodMolecula, @CodProduto)");
                comando.Parameters.Add(DAL.ObjectParameter("@CodMolecula", Convert.ToInt32(cmbMolecula.SelectedValue)));
                comando.Parameters.Add(DAL.ObjectParameter("@CodProduto", txtCodProduto.Text.ToInt64()));
                DAL.ExecuteNonQuery(comando);
                Message.Show("Preferência Gravada com Sucesso!!!", TipoMensagem.Sucesso);
                CarregarPreferencias();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnGravar_Click - " + ex.Message); }
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            try
            {
                if (Message.Show("Confirma Excluir a Preferência da Molécula " + cmbMolecula.Text + " ???", TipoMensagem.Pergunta, Mensagem.Sim_Nao) != Mensagem.Sim) return;
                var comando = CommandSql.Select("DELETE FROM DETNEW..PreferenciaGenericos WHERE CodMolecula = @CodMolecula");
                comando.Parameters.Add(DAL.ObjectParameter("@CodMolecula", Convert.ToInt32(cmbMolecula.SelectedValue)));
                DAL.ExecuteNonQuery(comando);
                CarregarPreferencias();
            }
            catch (Exception ex) { Message.Show("Erro Rotina btnExcluir_Click - " + ex.Message); }
        }

        private void gridPreferencias_RowDoubleClick(object sender, Janus.Windows.GridEX.RowActionEventArgs e)
        {
            if (e.Row.Cells.Count == 0) return;
            DataRowView linha = (DataRowView)e.Row.DataRow;
            cmbMolecula.SelectedValue = Convert.ToInt32(linha["CodMolecula"]);
            txtCodProduto.Text = Convert.ToString(linha["CodProduto"]);
        }
    }
}
