using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Prescritores (médicos, dentistas...) das receitas em SNGPC..Prescritores: registro no conselho
    /// (CRM, CRO...) da UF.
    /// </summary>
    public class Prescritores
    {
        public int IdPresc { get; set; }
        public string NomePresc { get; set; }
        public string RegistroPresc { get; set; }
        public string UfPresc { get; set; }
        public string ConselhoPresc { get; set; }

        /// <summary>
        /// Para a grade de escolha: nome, registro (2ª coluna), UF e conselho.
        /// </summary>
        public static DataTable Buscar()
        {
            return DAL.GetDataTable(CommandSql.Select("SELECT Nome_Presc AS Nome, Registro_Presc AS Registro, Uf_Presc AS UF, Conselho_Presc AS Conselho FROM SNGPC..Prescritores ORDER BY Nome_Presc"));
        }

        public static List<Prescritores> GetPrescritores()
        {
            return Gerenciador.ListT<Prescritores>(CommandSql.Select("SELECT Id_Presc AS IdPresc, Nome_Presc AS NomePresc, Registro_Presc AS RegistroPresc, Uf_Presc AS UfPresc, Conselho_Presc AS ConselhoPresc FROM SNGPC..Prescritores ORDER BY Nome_Presc"));
        }

        /// <summary>
        /// Os conselhos dos prescritores cadastrados.
        /// </summary>
        public static List<string> ListaConselhoPrescritor()
        {
            return DAL.GetDataTable(CommandSql.Select("SELECT DISTINCT Conselho_Presc FROM SNGPC..Prescritores WHERE Conselho_Presc IS NOT NULL ORDER BY Conselho_Presc")).Rows.Cast<DataRow>().Select(l => Convert.ToString(l[0])).ToList();
        }

        /// <summary>
        /// O nome do prescritor do registro, UF e conselho; vazio quando não está cadastrado.
        /// </summary>
        public static string FindPrescritor(string registro, string uf, string conselho)
        {
            SqlCommand comando = CommandSql.Select("SELECT Nome_Presc FROM SNGPC..Prescritores WHERE Registro_Presc = @Registro AND Uf_Presc = @Uf AND Conselho_Presc = @Conselho");
            comando.Parameters.AddRange(CommandSql.CreateCommandParams("@Registro", registro, "@Uf", uf, "@Conselho", conselho));
            return Convert.ToString(DAL.ExecuteScalar(comando));
        }
    }
}
