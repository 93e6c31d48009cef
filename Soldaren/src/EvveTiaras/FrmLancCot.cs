/*
 * Shows and edits the quotation entries (LancamentosCot rows) for one store, one quotation number
 * and one distributor. NumPedido and DataPed must be set before the form loads, because Load reads
 * NumPedido. Loading the distributor list selects a distributor, which sets intDist and fills the
 * grid. After that, each toolbar action uses NumLoja, NumPedido and intDist to build its SQL:
 * generating and emailing entries, importing prices from a spreadsheet, deleting entries and
 * printing. Editing a grid cell writes that row's price back at once.
 */
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Config;
using EvveTia.Classes.Geral;
using EvveTia.Classes.Gerenciadores;
using DevComponents.DotNetBar;
using Janus.Windows.GridEX;
using DalviZa.Db;
using SelroVia._ClassesUtil;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EvveTiaras
{
    public partial class FrmLancCot : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Distributor code used as the CodDist filter in every query; it is 0 until a distributor
        /// is selected in cmbDist.
        /// </summary>
        int intDist;

        /// <summary>
        /// Quotation number, matched against NumCotacao in every query.
        /// </summary>
        public string NumPedido { get; set; }
        public int NumLoja { get; set; }
        string strChaveCot { get; set; }
        public DateTime DataPed { get; set; }

        EvveTia.Classes.Gerenciadores.GerCotacao oCot = new EvveTia.Classes.Gerenciadores.GerCotacao();
        public FrmLancCot()
        {
            InitializeComponent();
        }

        private void cmbDist_Click(object sender, EventArgs e)
        {

        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal, for example
        /// O'Brien becomes O''Brien; null becomes an empty string.
        /// </summary>
        private static string EscaparSql(string valor)
        {
            return (valor ?? "").Replace("'", "''");
        }

        private void CarregarDist()
        {
            // DisplayMember is set before DataSource so the list shows Nome as soon as it is
            // bound. Binding a non-empty list selects its first item, which raises
            // SelectedIndexChanged and so loads the grid.
            cmbDist.DisplayMember = "Nome";
            cmbDist.DataSource = Dist_Comp._Distribuidoras.CarregarDists(false);

        }



        private void FrmLancCot_Load(object sender, EventArgs e)
        {
            // A number containing U carries the store code in characters 1 to 3. For example,
            // U012345 gives NumLoja 12 and strChaveCot "012|345".
            if (NumPedido.Contains("U"))
            {
                NumLoja = Convert.ToInt32(NumPedido.Substring(1, 3));
                strChaveCot = NumPedido.Substring(1, 3) + "|" + NumPedido.Substring(4);
            }
            else
                strChaveCot = NumPedido;

            CarregarDist();
        }

        private void CarregarGrid()
        {
            String sqlQuery = " SELECT LancamentosCot.CodProduto as CodLocal,DescricaoProduto as Descricao ,PrecoUnitario as Preco,PrecoReal,NomeFantasia as Fabricante FROM Historico..LancamentosCot " +
                       " INNER JOIN DETNEW..Produto ON Produto.CodProduto = LancamentosCot.CodProduto " +
                       " left join DETNEW..ProdFabricante on ProdFabricante.CodFabricante = Produto.CodFabricante " +
                       " WHERE CodEmpresa =" + NumLoja.ToString() + " AND NumCotacao='" + EscaparSql(NumPedido) + "' AND CodDist = " + intDist.ToString() + " ORDER BY DescricaoProduto ";

            var tbCot = DAL.GetDataTable(CommandSql.Select(sqlQuery));


            // Setting the source to null first makes the grid drop the previous table before the
            // new one is bound.
            dgLanc.DataSource = null;
            dgLanc.DataSource = tbCot;

        }

        private void dgLanc_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 2) return;

            if (!Convert.ToString(dgLanc.CurrentRow.Cells[2].Value).IsNumeric())
            {
                e.Cancel = true;
            }
        }

        private void dgLanc_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void ExcluirLancCot()
        {
            DataBaseHelper dbHelp = new DataBaseHelper();
            dbHelp.LimparParametros();

            dbHelp.ExecuteNonQuery("DELETE FROM Historico..LancamentosCot" +
               " WHERE CodEmpresa = " + NumLoja.ToString() + " AND Numcotacao ='" + EscaparSql(NumPedido) + "' AND CodDist =" + intDist.ToString(), eTipoReplicacao.None, null, true);
        }

        private void tolAdicionar_Click(object sender, EventArgs e)
        {

            if (dgLanc.RowCount > 0)
            {
                // Existing rows are deleted before new ones are generated. Answering No leaves
                // everything unchanged.
                if (Mbox.Show(" Já existem lançamentos para esse fornecedor, deseja excluir e gerar novamente ?", MboxBtn.YesNo) != System.Windows.Forms.DialogResult.Yes)
                { return; }

                ExcluirLancCot();
            }

            oCot.GeraLancamentosCot(NumLoja, NumPedido, intDist.ToString(), DataPed);
            CarregarGrid();

            if (Mbox.Show("Deseja enviar o e-mail da cotação para o fornecedor?", MboxBtn.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {

                // Only the CodLocal, Descricao and Preco columns go into the file. The same path,
                // differing only in case, is attached to the email below.
                _Excel.ExportarExcell("COTACAO " + NumPedido, @"C:\SOLDAREN\Cotacao" + NumPedido + ".xlsx", new String[] { "CodLocal", "Descricao", "Preco" }, (System.Data.DataTable)dgLanc.DataSource, true);

                EvveTia.Classes.Gerenciadores.Email enviar = new EvveTia.Classes.Gerenciadores.Email();
                // Sender settings come from the first row linked to company 1, whatever store is
                // open.
                var dr = DAL.GetDataReader(CommandSql.Select("Select Nome,Endereco,senha,smtp,ssl,porta from DETNEW..Email where id IN(Select IdEmail FROM DETNEW..EmpresaNf Where CodEmpresa =1)"));
                dr.Read();
                // Prefixing "0" turns an empty port into 0, and "587" becomes "0587", which
                // converts to 587.
                enviar.SetarConfig(dr.GetString(1), dr.GetString(2), dr.GetString(3), dr.GetString(0), Convert.ToBoolean(dr.GetValue(4)), Convert.ToInt32("0" + dr.GetValue(5)));

                dr.Close();
                // The recipient is the Email of the distributor currently selected in the combo.
                var strEmail = ((Dist_Comp.Dist)cmbDist.SelectedItem).Email;
                enviar.EnviarEmail(strEmail, "Cotação", "Segue arquivo em anexo!", @"c:\SOLDAREN\Cotacao" + NumPedido + ".xlsx");

                Mbox.Show("Email enviado com sucesso!");

            }



        }

        private void tolSalvar_Click(object sender, EventArgs e)
        {
            DataBaseHelper dbHelp = new DataBaseHelper();
            dbHelp.LimparParametros();

            var resultado = openFileDialog1.ShowDialog();

            if (resultado == DialogResult.OK && !string.IsNullOrEmpty(openFileDialog1.FileName))
            {
                List<String2D> lista = _Excel.ImportarExcell("CodLocal", "Preco", openFileDialog1.FileName);

                StringBuilder sql = new StringBuilder();

                int n = 0;
                foreach (var s in lista.Where(s2 => Geral.IsNumeric(s2.Valor1?.ToString() ?? "0")))
                {
                    // "F" gives two decimals in the current culture, and the comma is swapped for
                    // a dot for SQL. For example, 12.5 becomes "12,50" and then "12.50". Chave is
                    // matched against CodProduto.
                    sql.Append("UPDATE Historico..LancamentosCot Set PrecoUnitario = " + Convert.ToDouble(s.Valor1).ToString("F").Replace(",", ".") + " WHERE CodEmpresa =" + NumLoja.ToString() + " AND NumCotacao='" + EscaparSql(NumPedido) + "' AND CodDist = " + intDist.ToString() + " AND CodProduto ='" + EscaparSql(s.Chave?.ToString()) + "';");

                    n++;
                    // Statements are sent in batches of 50, joined by semicolons. The remainder is
                    // sent after the loop.
                    if (n == 50)
                    {
                        dbHelp.ExecuteNonQuery(sql.ToString(), eTipoReplicacao.None, null, true);
                        sql = new StringBuilder();
                        n = 0;
                    }
                }
                if (sql.Length > 0)
                {
                    dbHelp.ExecuteNonQuery(sql.ToString(), eTipoReplicacao.None, null, true);
                }

            }

            // The grid is reloaded even when the dialog is cancelled.
            CarregarGrid();
        }

        private void tolExcluir_Click(object sender, EventArgs e)
        {
            if (!(dgLanc.RowCount > 0))
            {
                Mbox.Show("Não existem dados para serem excluídos");
                return;
            }
            if (Mbox.Show(" Deseja realmente excluir os lançamantos desse distribuidor ?", MboxBtn.YesNo) != System.Windows.Forms.DialogResult.Yes) return;

            // The entries are deleted before the closed-quotation question, so answering No there
            // keeps the deletion.
            ExcluirLancCot();

            if (!oCot.CotacaoFechada(NumLoja, NumPedido, DataPed)) return;

            if (Mbox.Show(" A cotação atual esta fechada, deseja excluir o lançamento e refazer o fechamento da cotação ?", MboxBtn.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // The quotation is closed again without this distributor's entries.
                oCot.FecharCotacao(NumLoja, NumPedido, DataPed);
            }



        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            EvveTia.Classes.Geral.printJanus.ImprimirJanus(dgLanc, "Lançamento Cotação");
        }

        private void dgLanc_UpdatingCell(object sender, UpdatingCellEventArgs e)
        {
            if (e.Column.Index < 0) return;
            // Columns 0 to 2 accept any text. Columns 3 and above must hold a number, or the edit
            // is cancelled.
            if (e.Column.Index < 3) return;

            if (!Convert.ToString(e.Value).IsNumeric())
            {
                e.Cancel = true;
            }
        }

        private void dgLanc_CellUpdated(object sender, ColumnActionEventArgs e)
        {
            DataBaseHelper dbHelp = new DataBaseHelper();
            dbHelp.LimparParametros();

            // Whatever cell changed, the current row's column 3 is written as the price, keyed by
            // column 0 as CodProduto.
            dbHelp.ExecuteNonQuery("UPDATE Historico..LancamentosCot Set PrecoUnitario =" + Convert.ToDouble(dgLanc.CurrentRow.Cells[3].Value).FormatarPrecoSQL() + " WHERE CodEmpresa =" + NumLoja.ToString() + " AND NumCotacao='" + EscaparSql(NumPedido) + "' AND CodDist = " + intDist.ToString() + " AND CodProduto ='" + EscaparSql(Convert.ToString(dgLanc.CurrentRow.Cells[0].Value)) + "'", eTipoReplicacao.None, null, true);
        }

        private void cmbDist_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is expected to be a Dist_Comp.Dist. Its Codigo drives every later
            // query and the grid reload.
            intDist = ((Dist_Comp.Dist)cmbDist.SelectedItem).Codigo;

            CarregarGrid();

        }

        private void tolSair_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
