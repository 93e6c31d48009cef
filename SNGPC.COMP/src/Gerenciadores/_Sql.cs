/*
 * Doubles single quotes, treating null as empty, for SQL string literals.
 */
namespace SNGPC.COMP.Gerenciadores
{
    internal static class _Sql
    {
        public static string Texto(string Valor)
        {
            return (Valor ?? "").Replace("'", "''");
        }
    }
}
