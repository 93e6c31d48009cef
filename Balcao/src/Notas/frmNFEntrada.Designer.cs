using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using EvveTia.Classes.Notas;
using Janus.Windows.GridEX;
using SelroVia._ClassesUtil;

namespace Balcao.Notas
{
    public partial class frmNFEntrada : DevExpress.XtraEditors.XtraForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Janus.Windows.GridEX.GridEX gridItensNota;

        private void btnEtiqueta_Click(Object sender, EventArgs e)
        {
            try
            {
                int maxCaracDesc = Convert.ToInt32(
                    "0" + EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral("W_TAMETIQUETA"));
                if (maxCaracDesc == 0) maxCaracDesc = 30;

                string tituloRelatorio = ((DevComponents.DotNetBar.ButtonItem)sender).Name == "btnEtiqEntrada"
                                             ? "Relatório Etiquetas Entrada"
                                             : "Relatório Etiqueta Alteração";

                gridItensNota.RootTable.RemoveFilter();
                var etiqueta = new System.Data.DataTable();
                etiqueta.Columns.Add("CodProduto", typeof(Int64));
                etiqueta.Columns.Add("Descricao", typeof(string));
                etiqueta.Columns.Add("PMaximo", typeof(float));
                etiqueta.Columns.Add("PVenda", typeof(float));
                var preco = 0f;
                var promocao = 0f;
                var itens = (List<NfEntradaItens>)gridItensNota.DataSource;
                foreach (NFBaseItens item in itens)
                {
                    var banco =
                        EvveTia.Classes.Produtos.ProdutoGeral.Buscar(EvveTia.Classes.Geral.Geral.NumeroLoja,
                                                                        item.CodProduto);
                    if (banco.BProduto == null) continue;
                    preco = banco.BProdPreco.PrecoVenda;
                    promocao = banco.BProdPreco.PrecoPromocao;
                    for (int x = 0; x < item.Quantidade; x++)
                    {
                        System.Data.DataRow etiqLinha = etiqueta.NewRow();

                        etiqLinha["CodProduto"] = item.CodProduto;
                        etiqLinha["Descricao"] = item.DescricaoProduto.Length > maxCaracDesc
                                                    ? item.DescricaoProduto.Substring(0, maxCaracDesc)
                                                    : item.DescricaoProduto;
                        etiqLinha["PMaximo"] = item.PrecoMaximo;
                        etiqLinha["PVenda"] = promocao > 0 ? promocao : preco;
                        etiqueta.Rows.Add(etiqLinha);
                    }
                }

                if (etiqueta.Rows.Count > 0)
                {
                    var frmView = new SelroVia._FormsReport.frmViewReport()
                    {
                        gridRelatorio = { DataSource = ReportView.ListaReportView().Where(l => l.NumRelatorio == 2).ToList() },

                        DgcConsulta = { DataSource = etiqueta },
                        Text = tituloRelatorio
                    };
                    frmView.ShowDialog();

                }
                else
                {
                    Mbox.Show("Não há dados para gerar etiqueta!!!");
                }
            }
            catch (Exception er)
            {
                Mbox.Show("Rotina btnEtiqueta_Click - Descrição Erro " + er.Message, MboxBtn.Ok, MboxImg.Erro);
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
