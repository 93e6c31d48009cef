using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using EvveTia.Classes.Geral;

namespace Balcao
{
    /// <summary>
    /// Escolha de um vendedor da lista (o da perfumaria, ao gravar a pré-venda); Confirmar fecha o
    /// diálogo com OK e vendedorSelecionado é o código escolhido.
    /// </summary>
    public class UcVendedor : XtraUserControl
    {
        public int vendedorSelecionado;
        private readonly LookUpEdit cbbVendedor = new LookUpEdit { Width = 500 };

        public UcVendedor(List<Vendedor> vendedores)
        {
            cbbVendedor.Properties.DataSource = vendedores;
            cbbVendedor.Properties.ValueMember = "CodVendedor";
            cbbVendedor.Properties.DisplayMember = "NomeVendedor";
            var btnConfirmar = new SimpleButton { Text = "Confirmar" };
            btnConfirmar.Click += (s, e) =>
            {
                if (cbbVendedor.EditValue == null) return;
                vendedorSelecionado = System.Convert.ToInt32(cbbVendedor.EditValue);
                FindForm().DialogResult = DialogResult.OK;
            };
            var linha = new FlowLayoutPanel { Dock = DockStyle.Fill };
            linha.Controls.Add(cbbVendedor);
            linha.Controls.Add(btnConfirmar);
            Controls.Add(linha);
        }
    }
}
