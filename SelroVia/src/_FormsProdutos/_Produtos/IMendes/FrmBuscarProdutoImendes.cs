using System;
using System.Windows.Forms;
using EvveTia.Classes.iMendes;
using EvveTia.Classes.iMendes.Servicos.DescrProdutos;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsProdutos._Produtos.IMendes
{
    /// <summary>
    /// Busca de um produto na base da iMendes pela descrição; o produto escolhido (duplo clique ou
    /// Enter) fica em _produto, que continua nulo quando a tela fecha sem escolha.
    /// </summary>
    public class FrmBuscarProdutoImendes : Form
    {
        public produto _produto;
        private readonly TextBox txtDescricao = new TextBox { Left = 5, Top = 5, Width = 480 };
        private readonly Button btnPesquisar = new Button { Text = "PESQUISAR", Left = 490, Top = 4, Width = 100 };
        private readonly DataGridView dgvProdutos = new DataGridView { Left = 5, Top = 35, Width = 585, Height = 320, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public FrmBuscarProdutoImendes()
        {
            Text = "PESQUISAR PRODUTO IMENDES";
            ClientSize = new System.Drawing.Size(595, 360);
            StartPosition = FormStartPosition.CenterParent;
            btnPesquisar.Click += (s, e) => Pesquisar();
            AcceptButton = btnPesquisar;
            dgvProdutos.CellDoubleClick += (s, e) => Escolher();
            dgvProdutos.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Escolher(); };
            Controls.AddRange(new Control[] { txtDescricao, btnPesquisar, dgvProdutos });
        }

        private void Pesquisar()
        {
            if (txtDescricao.Text.Trim().Length < 3)
            {
                Mbox.Show("Digite ao menos três letras da descrição.", MboxImg.Informacao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
                return;
            }
            try
            {
                dgvProdutos.DataSource = new ConsultaImendes().BuscarDescricao(txtDescricao.Text.Trim());
            }
            catch (Exception ex)
            {
                Mbox.Show(ex.Message, MboxImg.Atencao, MboxTamanho.Pequena, MboxRedimensionar.Nao);
            }
        }

        private void Escolher()
        {
            _produto = dgvProdutos.CurrentRow?.DataBoundItem as produto;
            if (_produto != null)
                Close();
        }
    }
}
