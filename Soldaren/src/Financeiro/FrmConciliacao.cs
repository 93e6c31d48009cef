/*
 * Shows the current store's receivables settled with status B whose compensation date lies between
 * two picked dates, in a read-only grid, and totals their net value in a label. The query runs on
 * load for the current month so far, and again on each Consultar click.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using EvveTia;
using EvveTia.Classes.AcessoDados;

namespace Soldaren.Financeiro
{
    /// <summary>
    /// Conciliação do contas a receber: as contas da loja recebidas (status B) com compensação no
    /// período, para conferir com o extrato do banco, e o total compensado.
    /// </summary>
    public class FrmConciliacao : OfficeForm
    {
        private readonly DateTimePicker dtInicial = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        private readonly DateTimePicker dtFinal = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        private readonly DataGridView dgConciliacao = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };
        private readonly Label lblTotal = new Label { AutoSize = true };

        public FrmConciliacao()
        {
            Text = "Conciliação - Contas a Receber";
            Size = new System.Drawing.Size(800, 500);
            // Moves back to the 1st of the month: on the 17th, AddDays(1 - 17) steps back 16 days.
            // dtFinal keeps its default, which is today.
            dtInicial.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day);
            Button btnConsultar = new Button { Text = "Consultar" };
            btnConsultar.Click += (s, e) => Consultar();
            FlowLayoutPanel filtro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            filtro.Controls.AddRange(new Control[] { dtInicial, dtFinal, btnConsultar, lblTotal });
            Controls.Add(dgConciliacao);
            Controls.Add(filtro);
            // Running the query on Load fills the grid before the user touches the dates.
            Load += (s, e) => Consultar();
        }

        private void Consultar()
        {
            var comando = CommandSql.Select("SELECT C.NumeroLanc, P.Nome, C.DataVencimento, C.DataCompensacao, C.ValorLiquido, C.NumeroDuplicata FROM DETNEW..ContasAReceber C " +
                "LEFT JOIN DETNEW..Pessoa P ON P.CodPessoa = C.CodFornecedor WHERE C.CodEmpresa = @CodEmpresa AND C.Status = 'B' AND C.DataCompensacao >= @DataInicial AND C.DataCompensacao < @DataFinal ORDER BY C.DataCompensacao");
            // Adding a day to the end date makes it inclusive: an end of the 31st becomes < the
            // 1st of the next month, so times on the 31st still count. Only the date part of each
            // picker is used.
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodEmpresa", EvveTia.Geral.NumeroLoja, "@DataInicial", dtInicial.Value.Date, "@DataFinal", dtFinal.Value.Date.AddDays(1)));
            DataTable contas = DAL.GetDataTable(comando);
            dgConciliacao.DataSource = contas;
            // An empty result sums to zero, and N2 formats the total with two decimals in the
            // current culture.
            lblTotal.Text = "Total compensado: " + contas.Rows.Cast<DataRow>().Sum(l => Convert.ToDecimal(l["ValorLiquido"])).ToString("N2");
        }
    }
}
