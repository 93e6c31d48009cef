/*
 * Shows convenio payment history in a read-only grid that is loaded once, when the form opens. The
 * caller sets the public fields before showing the form. With _origem 2, the query reads the cash
 * movements of store _idEmpresa made by operator _idConveniado. Otherwise it reads the
 * installments of the person _idConveniado. _dataOperador, dataInicial, dataFinal and
 * caixaVinteQuatroHoras are used only in the first case.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using EvveTia.Classes.AcessoDados;

namespace EvveTia
{
    /// <summary>
    /// Os recebimentos de convênio: com origem 2, os que o operador (_idConveniado) lançou no caixa
    /// da loja entre dataInicial e dataFinal; senão, as parcelas de compras do conveniado.
    /// </summary>
    public class FrmHistoricoPagamentosConvenio : Form
    {
        public DateTime _dataOperador;
        public int _origem;
        public int _idConveniado;
        public DateTime dataInicial;
        public DateTime dataFinal;
        public bool caixaVinteQuatroHoras;
        public int _idEmpresa;
        private readonly DataGridView dgPagamentos = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells };

        public FrmHistoricoPagamentosConvenio()
        {
            Text = "Histórico de Pagamentos de Convênio";
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(dgPagamentos);
            Load += (s, e) => Carregar();
        }

        private void Carregar()
        {
            SqlCommand comando;
            if (_origem == 2)
            {
                // With the 24-hour flag, the given range is used as it is, both ends inclusive.
                // Without it, the range is the operator's whole day: for any time on a day D,
                // inicio is D 00:00 and fim is D 23:59:59.997. Subtracting 3 ms gives the last
                // value SQL Server datetime can hold before the next midnight.
                DateTime inicio = caixaVinteQuatroHoras ? dataInicial : _dataOperador.Date, fim = caixaVinteQuatroHoras ? dataFinal : _dataOperador.Date.AddDays(1).AddMilliseconds(-3);
                comando = CommandSql.Select("SELECT Data, Descricao, Valor FROM CAIXA..Movimentacao WHERE CodEmpresa = @Loja AND Operador = @Operador AND Tipo = 1 AND Descricao LIKE '%CONVENIO%' AND Data >= @Inicio AND Data <= @Fim ORDER BY Data");
                comando.Parameters.AddRange(CommandSql.CreateCommandParams("@Loja", _idEmpresa, "@Operador", _idConveniado, "@Inicio", inicio, "@Fim", fim));
            }
            else
            {
                comando = CommandSql.Select("SELECT CodEmpresa AS Loja, Autorizacao, Parcela, Valor, Status, NroCupom AS Cupom FROM HISTORICO..ComprasConvenio WHERE CodPessoa = @CodPessoa ORDER BY Autorizacao, Parcela");
                comando.Parameters.AddRange(CommandSql.CreateCommandParams("@CodPessoa", _idConveniado));
            }
            // The grid takes its columns from the query just run, so the two branches show
            // different columns.
            dgPagamentos.DataSource = DAL.GetDataTable(comando);
        }
    }
}
