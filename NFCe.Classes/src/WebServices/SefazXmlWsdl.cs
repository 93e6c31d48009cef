/*
 * Reads and deletes rows of the SefazXmlWsdl table, which pair a NomeClasse and NomeMetodo with
 * stored Wsdl text. Servico fetches one row by both names, ListaServico fetches all rows and
 * Delete removes one row by Id.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;

namespace NFCe.Classes.NFE.WebServices
{
    public class SefazXmlWsdl
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public Int64 Id { get; set; }
        public string NomeClasse { get; set; }
        public string Wsdl { get; set; }
        public string NomeMetodo { get; set; }

        /// <summary>
        /// Both names are compared with =, not LIKE as in SefazWSUrls.ListaWSUrls, so wildcard
        /// characters are matched literally. The result comes from Gerenciador.Find.
        /// </summary>
        public static SefazXmlWsdl Servico(string nomeClasse, string nomeMetodo)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("Select Id, ");
            strSQL.Append("NomeClasse,Wsdl,NomeMetodo ");
            strSQL.Append("From Caixa..SefazXmlWsdl W ");
            strSQL.Append("where NomeClasse = @nomeclasse ");
            strSQL.Append("And NomeMetodo = @nomeMetodo ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@nomeclasse", nomeClasse));
            cmd.Parameters.Add(DAL.ObjectParameter("@nomeMetodo", nomeMetodo));

            return Gerenciador.Find<SefazXmlWsdl>(cmd);
        }

        /// <summary>
        /// Returns every row, with no filter or ordering.
        /// </summary>
        public static List<SefazXmlWsdl> ListaServico()
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("Select Id, ");
            strSQL.Append("NomeClasse,Wsdl,NomeMetodo ");
            strSQL.Append("From Caixa..SefazXmlWsdl W ");


            var cmd = DAL.ObjectCommand(strSQL.ToString());

            return Gerenciador.ListT<SefazXmlWsdl>(cmd);
        }

        /// <summary>
        /// Deletes by primary key through a parameter; an id with no matching row deletes nothing.
        /// </summary>
        public static void Delete(long id)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("Delete From Caixa..SefazXmlWsdl ");
            strSQL.Append("Where Id = @id ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@id", id));

            DAL.ExecuteNonQuery(cmd);
        }
    }
}
