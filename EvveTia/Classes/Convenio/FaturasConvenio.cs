using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Convenio
{
    /// <summary>Fecha as faturas de convênio que o caixa recebe.</summary>
    public class FaturasConvenio
    {
        /// <summary>
        /// Baixa as compras do conveniado da lista ('123|2' uma parcela, '123' todas as da
        /// autorização). O total devido é valorComJuros quando os juros são cobrados, senão a soma
        /// das parcelas; a diferença para o valor pago fica em aberto numa compra sem produtos
        /// (débito se positiva, crédito se negativa).
        /// </summary>
        public void FecharFaturaAvulsa(int codPessoa, string autorizacoes, double valorPago, bool pagarJuros, double valorComJuros)
        {
            var filtros = new List<string>();
            SqlCommand comando = CommandSql.Select("");
            comando.Parameters.Add(DAL.ObjectParameter("@CodPessoa", codPessoa));
            foreach (string item in (autorizacoes ?? "").Split(',').Select(a => a.Trim().Trim('\'')).Where(a => a.Length > 0))
            {
                int n = filtros.Count;
                string[] partes = item.Split('|');
                comando.Parameters.Add(DAL.ObjectParameter("@A" + n, Convert.ToInt64(partes[0])));
                if (partes.Length > 1) comando.Parameters.Add(DAL.ObjectParameter("@P" + n, Convert.ToInt32(partes[1])));
                filtros.Add(partes.Length > 1 ? "(Autorizacao = @A" + n + " AND Parcela = @P" + n + ")" : "Autorizacao = @A" + n);
            }
            if (filtros.Count == 0) return;
            string onde = " FROM HISTORICO..ComprasConvenio WHERE CodPessoa = @CodPessoa AND Status = 'A' AND (" + string.Join(" OR ", filtros) + ")";

            comando.CommandText = "SELECT COALESCE(SUM(Valor), 0)" + onde;
            double devido = pagarJuros ? valorComJuros : Convert.ToDouble(DAL.ExecuteScalar(comando));
            comando.CommandText = "UPDATE HISTORICO..ComprasConvenio SET Status = 'B', DataBaixa = GETDATE()" + onde.Substring(onde.IndexOf(" WHERE", StringComparison.Ordinal));
            DAL.ExecuteNonQuery(comando);

            double restante = Math.Round(devido - valorPago, 2);
            if (restante == 0) return;
            long autorizacao = Convert.ToInt64(DAL.ExecuteScalar(CommandSql.Select("SELECT COALESCE(MAX(Autorizacao), 0) + 1 FROM HISTORICO..ComprasConvenio")));
            Gerenciador.Insert(new ComprasConvenio
            {
                CodEmpresa = Geral.Geral.NumeroLoja,
                CodPessoa = codPessoa,
                Autorizacao = autorizacao,
                Parcela = 1,
                Valor = (decimal)restante,
                Status = "A",
                Data = DateTime.Now,
                DataVencimento = DateTime.Today
            });
        }
    }
}
