/*
 * Lets the user pick a folder, import a price table from it, load suggested price changes into a
 * grid, filter and adjust them, then save them. Import passes the chosen folder path to
 * AbcFarma.GetImportarTabelaAbcFarma. "Sugestao Alteracao" binds the DataTable from
 * AbcFarma.GetTableAlteracoes to gridConsulta and enables the save button, which starts disabled.
 * That bound DataTable is the shared state: filtering sets its DefaultView.RowFilter, adjusting
 * rewrites its suggested-price cells, and saving reads each grid row to build batched UPDATE
 * statements plus change-log inserts, all handed together to AbcFarma.GravarAlteracoesPrecos.
 */
using System;
using System.Collections.Generic;
using System.Text;
using EvveTia;
using EvveTia.Classes.Cadastros;
using DevComponents.DotNetBar;
using Soldaren;
using Soldaren.Properties;
using DevComponents.DotNetBar.Controls;
using EvveTia.Classes.AcessoDados;
using System.Data;
using System.Windows.Forms;
using EvveTia.Classes.Produtos;

namespace Soldaren
{
    public partial class frmImportarABCFARMA : OfficeForm
    {
        public frmImportarABCFARMA()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the import synchronously on the UI thread. On success it re-enables the form and
        /// reports in the status bar. On any exception it resets the cursor, re-enables the form
        /// and shows the message instead.
        /// </summary>
        private void btnImportarCat52_Click(object sender, EventArgs e)
        {
          
            try
            {
                Application.DoEvents();
                lblStatusBar.Text = "Importando Tabela...";
                // Disabling the whole form keeps the other toolbar buttons from being clicked
                // while the import is running.
                this.Enabled = false;

                EvveTia.Classes.Cadastros.AbcFarma.GetImportarTabelaAbcFarma(txtDiretorio.Text);
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                this.Refresh();

                lblStatusBar.Text = "Tabela importada com sucesso...";
            }
            catch (Exception EX)
            {
                this.Cursor = Cursors.Default;
                this.Enabled = true;
                System.Windows.Forms.MessageBox.Show("Rotina btnImportarABCFARMA_Click - Descrição Erro " + EX.Message, "Atenção");
            }
        }

        /// <summary>
        /// The button indices follow the order of Buttons.AddRange in the designer: 0 is the
        /// predefined Delete button and 1 is the plain one. Reordering them there swaps these
        /// behaviours. Because the text editor is hidden, the path can only come from the folder
        /// dialog.
        /// </summary>
        private void txtDiretorio_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                if (e.Button.Index == 0) // Limpar
                {
                    txtDiretorio.Text = String.Empty;
                }
                else if (e.Button.Index == 1)
                {
                    FolderBrowserDialog dlg = new FolderBrowserDialog();
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        txtDiretorio.Text = dlg.SelectedPath;
                    }
                }
            }
            catch (Exception EX)
            {
                System.Windows.Forms.MessageBox.Show("Rotina txtDiretorio_Properties_ButtonClick - Descrição Erro " + EX.Message, "Atenção");
            }
        }

        private void frmImportarCat52_Load(object sender, EventArgs e)
        {
            // Clear drops the designer's placeholder items first. The order of the Add calls
            // defines the SelectedIndex values that btnFiltrarItens_Click and
            // btnAlterarPrecos_Click branch on, so both lists must stay in step with those
            // handlers.
            cmbFiltros.Items.Clear();
            cmbFiltros.Items.Add("Todos Itens");
            cmbFiltros.Items.Add("Diferença Positiva > 50%");
            cmbFiltros.Items.Add("Diferença Negativa > 50%");
            cmbFiltros.Items.Add("Fracionado");

            cmbFiltros.SelectedIndex = 0;

            cmbAlterPrecos.Items.Clear();
            cmbAlterPrecos.Items.Add("Considera Cadastro");
            cmbAlterPrecos.Items.Add("Maximo = Pvenda");
            cmbAlterPrecos.Items.Add("Pvenda = Pmaximo");

            cmbAlterPrecos.SelectedIndex = 0;
        }

        private void buttonX1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the suggestions table and enables saving. The filter and adjust handlers read
        /// gridConsulta.DataSource, so they depend on this having run.
        /// </summary>
        private void btnOrganizar_Click(object sender, EventArgs e)
        {
            panel1.Visible = true;
            DataTable dtb = AbcFarma.GetTableAlteracoes();
            gridConsulta.DataSource = dtb;
            this.Refresh();
            btnGravar.Enabled = true;
        }

        private void btnGravar_Click(object sender, EventArgs e)
        {
            List<AlteracoesProd> listAlteracoes = new List<AlteracoesProd>();

            List<IDbCommand> comandos = new List<IDbCommand>();
            int cont = 0;
            // The count shown is the grid's current RowCount, which is also the number of rows the
            // loop below writes. Answering "Nao" leaves without building anything.
            if (EvveTia.Geral.Message.Show("Deseja alterar os " + gridConsulta.RowCount.ToString() + " itens selecionados?", TipoMensagem.Pergunta,
                Mensagem.Botoes_SimNao) == Convert.ToByte(ButoesMensagem.Nao))
                return;

            // Builds an UPDATE … FROM … JOIN (VALUES …) Tmp(...) ON CodProduto statement. Each
            // grid row becomes one tuple, and ProdPreco rows are matched to it by product code.
            StringBuilder str = new StringBuilder();
            str.Append("Update PP Set  " );
            str.Append("PP.PrecoVenda = Tmp.PrecoVenda, ");
            str.Append("PP.PrecoFabrica = Tmp.PrecoFabrica, ");
            str.Append("PP.PrecoVenda2 = Tmp.PrecoVenda2, ");
            str.Append("PP.PrecoVenda3 = Tmp.PrecoVenda3, ");
            str.Append("PP.PrecoVenda4 = Tmp.PrecoVenda4, ");
            str.Append("PP.PrecoMaximo = Tmp.PrecoMaximo ");
            str.Append("From SoldarenNew..ProdPreco PP ");
            str.Append("Join ( ");
            str.Append("Values ");

            string Virgula;
            for (int i = 0; i < gridConsulta.RowCount; i++)
            {
                // Moving gridConsulta.Row makes CurrentRow the i-th grid row, whose DataRow is
                // read as a DataRowView.
                gridConsulta.Row = i;

                DataRowView linha = (DataRowView)gridConsulta.CurrentRow.DataRow;

                // Inside the loop i is always below RowCount, so every tuple ends with a comma.
                // The trailing comma is removed when a batch is closed.
                Virgula = i < gridConsulta.RowCount ? "," : " ";
                cont++;
                str.Append("(");
                // The tuple order (first column as code, NovoPM, NovoPF, Venda2Sugerido,
                // Venda3Sugerido, Venda4Sugerido, NovoPV) must match the Tmp column list
                // (CodProduto, PrecoMaximo, PrecoFabrica, PrecoVenda2, PrecoVenda3, PrecoVenda4,
                // PrecoVenda). Otherwise values land in the wrong price columns.
                str.Append(Convert.ToInt64(linha[0]).ToString() + ",");
                str.Append(Extension.ToDecimal(linha["NovoPM"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) + ",");
                str.Append(Extension.ToDecimal(linha["NovoPF"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) + ",");
                str.Append(Extension.ToDecimal(linha["Venda2Sugerido"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) + ",");
                str.Append(Extension.ToDecimal(linha["Venda3Sugerido"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) + ",");
                str.Append(Extension.ToDecimal(linha["Venda4Sugerido"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) + ",");
                str.Append(Extension.ToDecimal(linha["NovoPV"]).ToString(EvveTia.Classes.Config.Function.NumberFormat) ?? "") ;
                str.Append(")" + Virgula);

                // Every 300 tuples the current statement is closed (comma removed, alias and join
                // appended), queued as a command, and a fresh statement with the same header is
                // started. For example, 650 rows give batches of 300, 300 and 50; the last 50 are
                // closed after the loop.
                if (cont == 300)
                {
                    cont = 0;

                    str.Remove(str.Length - 1, 1);
                    str.Append(") ");
                    str.Append("Tmp (CodProduto,PrecoMaximo,PrecoFabrica,PrecoVenda2,PrecoVenda3,PrecoVenda4,PrecoVenda) ");
                    str.Append("On PP.CodProduto = Tmp.CodProduto ");

                    comandos.Add(DAL.ObjectCommand(str.ToString()));

                    str = new StringBuilder();
                    str.Append("Update PP Set  ");
                    str.Append("PP.PrecoVenda = Tmp.PrecoVenda, ");
                    str.Append("PP.PrecoFabrica = Tmp.PrecoFabrica, ");
                    str.Append("PP.PrecoVenda2 = Tmp.PrecoVenda2, ");
                    str.Append("PP.PrecoVenda3 = Tmp.PrecoVenda3, ");
                    str.Append("PP.PrecoVenda4 = Tmp.PrecoVenda4, ");
                    str.Append("PP.PrecoMaximo = Tmp.PrecoMaximo ");
                    str.Append("From SoldarenNew..ProdPreco PP ");
                    str.Append("Join ( ");
                    str.Append("Values ");
                }

                // Six change-log records are added per row, one per price field. Each pairs the
                // current value with the suggested one, both formatted to two decimals, with fixed
                // company 0, user "ADM" and today's date and time. For example, 650 rows produce
                // 3900 records.
                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoMaximo",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoMaximo"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["NovoPM"]).ToString("0.00")
                });

                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoVenda",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoVenda"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["NovoPV"]).ToString("0.00")
                });

                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoFabrica",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoFabrica"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["NovoPF"]).ToString("0.00")
                });

                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoVenda2",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoVenda2"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["Venda2Sugerido"]).ToString("0.00")
                });

                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoVenda3",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoVenda3"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["Venda3Sugerido"]).ToString("0.00")
                });

                listAlteracoes.Add(new AlteracoesProd()
                {
                    CodEmpresa = 0,
                    CodProduto = Convert.ToInt64(linha[0]),
                    DataAlt = DateTime.Now.ToString("dd/MM/yyyy").ToDateTime(),
                    DescCampo = "PrecoVenda4",
                    HoraAlt = DateTime.Now.ToString("HH:mm:ss"),
                    NumLanc = 1,
                    NumNF = "1",
                    Status = "F",
                    UsuarioAlt = "ADM",
                    ValorAntigo = Convert.ToSingle(linha["PrecoVenda4"]).ToString("0.00"),
                    ValorNovo = Convert.ToSingle(linha["Venda4Sugerido"]).ToString("0.00")
                });

            }
            // When the row count is an exact multiple of 300, cont is 0 here, so no empty
            // statement is queued.
            if (cont > 0)
            {
                // The last character is checked rather than assumed, and only a comma is stripped.
                if (str[str.Length - 1] == ',') str.Remove(str.Length - 1, 1);

                str.Append(") ");
                str.Append("Tmp (CodProduto,PrecoMaximo,PrecoFabrica,PrecoVenda2,PrecoVenda3,PrecoVenda4,PrecoVenda) ");
                str.Append("On PP.CodProduto = Tmp.CodProduto ");

                comandos.Add(DAL.ObjectCommand(str.ToString()));
            }
            // The log records are split into pages of 300, numbered from 1. Each page becomes one
            // block-insert command, appended after all the UPDATE commands.
            if (listAlteracoes.Count > 0)
                for (int i = 1; i <= listAlteracoes.NumberPagesListT(300); i++)
                {
                    List<AlteracoesProd> lista = new List<AlteracoesProd>(listAlteracoes.PagesListT(300, i));
                    comandos.Add(EvveTia.Gerenciador.InsertBlockCommand<AlteracoesProd>(lista));
                }

            // The update and log commands go to the data layer together in one list. The UPDATEs
            // come first and the inserts follow.
            AbcFarma.GravarAlteracoesPrecos(comandos);
        }

        /// <summary>
        /// Only sets DefaultView.RowFilter on the bound table, so the grid shows a subset while the
        /// table keeps every row.
        /// </summary>
        private void btnFiltrarItens_Click(object sender, EventArgs e)
        {
            DataTable dtbGrid = (DataTable)gridConsulta.DataSource;
            if (cmbFiltros.SelectedIndex == 0)
            {
                // An empty filter shows every row again.
                dtbGrid.DefaultView.RowFilter = "";
            }
            if (cmbFiltros.SelectedIndex == 1)
            {
                // Worked example: PrecoMaximo 100 and NovoPM 40 give ((40-100))*-1 = 60 > 50, so
                // the row is shown. Rows match when the new maximum price is below half the
                // current one.
                dtbGrid.DefaultView.RowFilter = "(((NovoPM / PrecoMaximo)*100)-100)*-1 >50";
            }
            if (cmbFiltros.SelectedIndex == 2)
            {
                // Worked example: PrecoMaximo 100 and NovoPM 160 give (160-100)*-1 = -60 < -50, so
                // the row is shown. Rows match when the new maximum price exceeds 150% of the
                // current one.
                dtbGrid.DefaultView.RowFilter = "(((NovoPM / PrecoMaximo)*100)-100)*-1 <-50";
            }
            if (cmbFiltros.SelectedIndex == 3)
            {
                dtbGrid.DefaultView.RowFilter = "QtdEmb >1";
            }
        }

        /// <summary>
        /// Rewrites the suggested prices of each grid row. Option 0 copies the current prices back
        /// into the suggested columns, option 1 sets the suggested maximum to the suggested sale
        /// price, and option 2 does the reverse. With filter 0 or 3 the filter does not depend on
        /// the edited columns, so a plain index walk visits each row once.
        /// </summary>
        private void btnAlterarPrecos_Click(object sender, EventArgs e)
        {
            if (cmbFiltros.SelectedIndex.IN(new int[] { 0, 3 }))
            {
                for (int i = 0; i < gridConsulta.RowCount; i++)
                {
                    gridConsulta.Row = i;
                    switch (cmbAlterPrecos.SelectedIndex)
                    {
                        case 0:
                            gridConsulta.CurrentRow.Cells["NOVOPF"].Value = gridConsulta.CurrentRow.Cells["PrecoFabrica"].Value;
                            gridConsulta.CurrentRow.Cells["NOVOPM"].Value = gridConsulta.CurrentRow.Cells["PrecoMaximo"].Value;
                            gridConsulta.CurrentRow.Cells["NOVOPV"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda"].Value;
                            gridConsulta.CurrentRow.Cells["Venda2Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda2"].Value;
                            gridConsulta.CurrentRow.Cells["Venda3Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda3"].Value;
                            gridConsulta.CurrentRow.Cells["Venda4Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda4"].Value;

                            break;
                        case 1:
                            gridConsulta.CurrentRow.Cells["NOVOPM"].Value = gridConsulta.CurrentRow.Cells["NOVOPV"].Value;
                            break;
                        case 2:
                            gridConsulta.CurrentRow.Cells["NOVOPV"].Value = gridConsulta.CurrentRow.Cells["NOVOPM"].Value;
                            break;
                    }
                    gridConsulta.Update();
                }
            }
            else
            {
                // Filters 1 and 2 depend on NovoPM, so an edited row can leave the filtered view
                // and shrink RowCount while the loop runs. This branch loops while rows remain and
                // detects which case applies.
                bool flagSair = false;
                bool flagOk = false;
                int TotalLinhasIni = gridConsulta.RowCount;

                int i = 0;
                while (gridConsulta.RowCount > 0)
                {
                    try
                    {
                        i++;

                        if (!flagOk)
                        {
                            // First phase: alternate between rows 0 and 1. If edited rows keep
                            // dropping out, the top rows are edited repeatedly until RowCount
                            // reaches 0. If after the second pass RowCount still equals the
                            // starting total, nothing is leaving the view, so the loop switches to
                            // an index walk with i reset.
                            gridConsulta.Row = gridConsulta.Row == 0 ? 1 : 0;
                            if (i > 1)
                            {
                                if (gridConsulta.RowCount == TotalLinhasIni)
                                {
                                    flagOk = true;
                                    i = 0;
                                }
                            }
                        }
                        else
                        {
                            // Second phase: visits rows 1 upward by index and stops once i reaches
                            // the starting total. Rows 0 and 1 were already edited in the first
                            // phase. For example, with 5 rows and option 2, rows 1, 0, then 1–4
                            // are edited, and the loop breaks at i = 5.
                            gridConsulta.Row = i;
                            if (i >= TotalLinhasIni)
                                break;
                        }
                    }
                    catch
                    {
                        // If setting Row throws, the row that is still current is edited once more
                        // and the loop then exits through flagSair.
                        flagSair = true;
                    }
                    switch (cmbAlterPrecos.SelectedIndex)
                    {
                        case 0:
                            gridConsulta.CurrentRow.Cells["NOVOPF"].Value = gridConsulta.CurrentRow.Cells["PrecoFabrica"].Value;
                            gridConsulta.CurrentRow.Cells["NOVOPM"].Value = gridConsulta.CurrentRow.Cells["PrecoMaximo"].Value;
                            gridConsulta.CurrentRow.Cells["NOVOPV"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda"].Value;
                            gridConsulta.CurrentRow.Cells["Venda2Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda2"].Value;
                            gridConsulta.CurrentRow.Cells["Venda3Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda3"].Value;
                            gridConsulta.CurrentRow.Cells["Venda4Sugerido"].Value = gridConsulta.CurrentRow.Cells["PrecoVenda4"].Value;

                            break;
                        case 1:
                            gridConsulta.CurrentRow.Cells["NOVOPM"].Value = gridConsulta.CurrentRow.Cells["NOVOPV"].Value;
                            break;
                        case 2:
                            gridConsulta.CurrentRow.Cells["NOVOPV"].Value = gridConsulta.CurrentRow.Cells["NOVOPM"].Value;
                            break;
                    }
                    gridConsulta.Update();

                    if (flagSair)
                        break;
                }

            }
        }

        
    }
}
