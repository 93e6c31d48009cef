using System;
using System.Drawing;
using System.Windows.Forms;
using EvveTia.Classes.Notas;
using Janus.Windows.GridEX;

namespace EvveTia
{
    /// <summary>
    /// Os lotes dos itens de uma nota em gridLotesProd (a tela que abre dá a lista). A quantidade e
    /// a validade alteradas num lote da nota de entrada são gravadas nele.
    /// </summary>
    public class frmNFLotesProduto : Form
    {
        public readonly GridEX gridLotesProd = new GridEX { Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowEdit = InheritableBoolean.True };

        public frmNFLotesProduto()
        {
            Text = "Lotes dos Produtos da Nota";
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(900, 400);
            string[] colunas = { "CodProduto", "DescricaoProduto", "CodBarra", "CodProdFornec", "NumLote", "QuantLote", "DataValidade", "PrecoMaximo" };
            foreach (string coluna in colunas) gridLotesProd.RootTable.Columns.Add(coluna);
            gridLotesProd.RootTable.Columns.Add("Ok", ColumnType.CheckBox, EditType.CheckBox);
            gridLotesProd.RootTable.Columns["DataValidade"].FormatString = "dd/MM/yyyy";
            gridLotesProd.CellUpdated += gridLotesProd_CellUpdated;
            Controls.Add(gridLotesProd);
        }

        private void gridLotesProd_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            if (gridLotesProd.CurrentRow?.DataRow is NfEntradaProdLotes lote)
                NfEntradaProdLotes.UpdateLoteProdNF(lote, lote.NumLote);
        }

        /// <summary>
        /// Os lotes de um item que a tela que abre já tem; a alteração de um lote da nota de
        /// entrada é gravada no dgvProdutoLotes_CellValueChanged.
        /// </summary>
        public frmNFLotesProduto(System.Collections.Generic.List<NFBaseItensLote> lotes) : this()
        {
            gridLotesProd.CellUpdated -= gridLotesProd_CellUpdated;
            gridLotesProd.CellValueChanged += dgvProdutoLotes_CellValueChanged;
            gridLotesProd.DataSource = lotes;
        }

        private void dgvProdutoLotes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            gridLotesProd_CellUpdated(sender, null);
        }

        /// <summary>
        /// Aberta pela consulta de itens de nota: só a quantidade de cada lote é digitada.
        /// </summary>
        public void ConfgurarAberturaFrmPesqNfeItensEntrada()
        {
            foreach (GridEXColumn coluna in gridLotesProd.RootTable.Columns)
                if (coluna.Key != "QuantLote") coluna.EditType = EditType.NoEdit;
        }

        public GridEX GetGridView()
        {
            return gridLotesProd;
        }

        public void AtualizarDataSource()
        {
            gridLotesProd.UpdateData();
        }
    }
}
