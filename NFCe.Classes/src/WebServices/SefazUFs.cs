/*
 * Reads and deletes rows of the SefazUFs table. Each row maps to one SefazUFs object with UF,
 * Nome, CodUF, SefazAut and SefazCont values, keyed by Id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;

namespace NFCe.Classes.NFE.WebServices
{
    public class SefazUFs : Gerenciador
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public Int64 Id { get; set; }
        public string UF { get; set; }
        public string Nome { get; set; }
        public string CodUF { get; set; }
        public string SefazAut { get; set; }
        public string SefazCont { get; set; }

        /// <summary>
        /// Returns every row, with no filter or ordering; the selected column names are the same as
        /// the property names.
        /// </summary>
        public static List<SefazUFs> ListaUFs()
        {
            var strSQL = new StringBuilder();
            strSQL.Append("Select ");
            strSQL.Append("UF,Nome,CodUF,");
            strSQL.Append("SefazAut,SefazCont,Id  ");
            strSQL.Append("From Caixa..SefazUFs  ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());

            return ListT<SefazUFs>(cmd);
        }

        /// <summary>
        /// Deletes by primary key through a parameter; an id with no matching row deletes nothing.
        /// </summary>
        public static void Delete(long id)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("Delete From Caixa..SefazUFs ");
            strSQL.Append("Where Id = @id ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@id", id));

            DAL.ExecuteNonQuery(cmd);
        }
    }
}
