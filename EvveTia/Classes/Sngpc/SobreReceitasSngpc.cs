using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.Sngpc
{
    /// <summary>
    /// Vendedor e histórico das receitas do livro SNGPC.
    /// </summary>
    public static class SobreReceitasSngpc
    {
        /// <summary>
        /// Grava na receita o vendedor que a lançou.
        /// </summary>
        public static void GravarVendedorReceita(Receita receita)
        {
            var cmd = DAL.ObjectCommand("UPDATE SNGPC..Receitas SET Vendedor_Rec = @Vend WHERE Id_Rec = @Id");
            cmd.Parameters.Add(DAL.ObjectParameter("@Vend", receita.IdVendedor));
            cmd.Parameters.Add(DAL.ObjectParameter("@Id", receita.IdReceita));
            DAL.ExecuteNonQuery(cmd);
        }
    }
}
