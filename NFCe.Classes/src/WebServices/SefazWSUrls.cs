/*
 * Looks up and deletes endpoint rows of the SefazWSUrls table. Each row ties a service name,
 * version, environment and note model to a Url. Each row also carries NomeClasse, NomeMetodo,
 * TagResultSoap and SoapAction, which have the same names as the settings WebRequestWS reads to
 * build and parse its SOAP messages.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;

namespace NFCe.Classes.NFE.WebServices
{
    public class SefazWSUrls
    {
        [Coluna(CHAVE_PRIMARIA = true)]
        public Int64 Id { get; set; }
        public string Servico { get; set; }
        public string Versao { get; set; }
        public string Url { get; set; }
        public string SefazAut { get; set; }
        public string TpAmb { get; set; }
        public string ModNF { get; set; }
        public string NomeClasse { get; set; }
        public string NomeMetodo { get; set; }
        public string TagResultSoap { get; set; }
        public string SoapAction { get; set; }

        /// <summary>
        /// Filters with LIKE, so callers may pass % or _ patterns, and text without wildcards
        /// matches only equal text. No condition is put on TpAmb, ModNF or Versao, so one call can
        /// return rows for every environment, model and version of that service.
        /// </summary>
        public static List<SefazWSUrls> ListaWSUrls(string sefazAut, string nomeServico)
        {
            var strSQL = new StringBuilder();
            strSQL.Append("Select ");
            strSQL.Append("Servico,ModNF,TpAmb, ");
            strSQL.Append("Versao,SefazAut,Id, ");
            strSQL.Append("NomeClasse,NomeMetodo,Url, ");
            strSQL.Append("TagResultSoap,SoapAction ");
            strSQL.Append("From Caixa..SefazWSUrls ");
            strSQL.Append("Where SefazAut like @sefazAut ");
            strSQL.Append("And Servico like @nomeServico ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@sefazAut",sefazAut));
            cmd.Parameters.Add(DAL.ObjectParameter("@nomeServico", nomeServico));

            return Gerenciador.ListT<SefazWSUrls>(cmd);
        }

        /// <summary>
        /// Deletes by primary key through a parameter; an id with no matching row deletes nothing.
        /// </summary>
        public static void Delete(long id)
        {
            StringBuilder strSQL = new StringBuilder();
            strSQL.Append("Delete From Caixa..SefazWSUrls ");
            strSQL.Append("Where Id = @id ");

            var cmd = DAL.ObjectCommand(strSQL.ToString());
            cmd.Parameters.Add(DAL.ObjectParameter("@id", id));

            DAL.ExecuteNonQuery(cmd);
        }

    }
}
