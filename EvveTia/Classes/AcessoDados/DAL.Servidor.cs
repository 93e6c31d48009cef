using System.Data;
using DalviZa.Db;

namespace EvveTia.Classes.AcessoDados
{
    /// <summary>
    /// Gravação no banco do servidor central (as transferências entre lojas mantêm lá a sua cópia).
    /// </summary>
    public static partial class DAL
    {
        public static int ExecuteNonQueryServ(IDbCommand comando)
        {
            return DbServ().ExecuteNonQuery(comando);
        }
    }
}
