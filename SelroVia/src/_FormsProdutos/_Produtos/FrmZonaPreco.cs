using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;
using SelroVia._ClassesUtil;

namespace SelroVia._FormsProdutos._Produtos
{
    /// <summary>
    /// Price zones (DETNEW..ZonaPreco) that the offers and the stores are grouped by: list, save
    /// (a new code is added, a known one renamed) and delete.
    /// </summary>
    public class FrmZonaPreco : DevExpress.XtraEditors.XtraForm
    {
        public readonly DataGridView dgvZonas = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };
        public readonly NumericUpDown txtCodZona = new NumericUpDown { Maximum = int.MaxValue, Width = 80 };
        public readonly TextBox txtDescricao = new TextBox { Width = 300 };
        public readonly Button btnGravar = new Button { Text = "Gravar" };
        public readonly Button btnExcluir = new Button { Text = "Excluir" };

        public FrmZonaPreco()
        {
            Text = "Zonas de Preço";
            Size = new Size(600, 450);
            var topo = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            topo.Controls.AddRange(new Control[] { new Label { Text = "Código", AutoSize = true }, txtCodZona, new Label { Text = "Descrição", AutoSize = true }, txtDescricao, btnGravar, btnExcluir });
            Controls.Add(dgvZonas);
            Controls.Add(topo);
            Load += (s, e) => Carregar();
            dgvZonas.SelectionChanged += (s, e) =>
            {
                if (dgvZonas.CurrentRow?.DataBoundItem is ZonaPreco zona)
                {
                    txtCodZona.Value = zona.CodZona;
                    txtDescricao.Text = zona.Descricao;
                }
            };
            btnGravar.Click += btnGravar_Click;
            btnExcluir.Click += btnExcluir_Click;
        }

        private void Carregar()
        {
            dgvZonas.DataSource = ZonaPreco.Buscar();
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            if (txtCodZona.Value <= 0 || txtDescricao.Text.Trim() == string.Empty)
            {
                Mbox.Show("Informe o código e a descrição da zona !!!", MboxImg.Informacao);
                return;
            }
            var zona = new ZonaPreco { CodZona = (int)txtCodZona.Value, Descricao = txtDescricao.Text.Trim().ToUpper() };
            if (ZonaPreco.Buscar().Any(z => z.CodZona == zona.CodZona))
                Gerenciador.Update(zona);
            else
                Gerenciador.Insert(zona);
            Carregar();
        }

        private void btnExcluir_Click(object sender, EventArgs e)
        {
            if (!(dgvZonas.CurrentRow?.DataBoundItem is ZonaPreco zona)) return;
            if (Mbox.Show("Confirma excluir a zona " + zona.Descricao + " ???", MboxBtn.YesNo, MboxImg.Pergunta) != DialogResult.Yes) return;
            Gerenciador.Delete(zona);
            Carregar();
        }
    }
}
