/*
 * Reads SEFAZ web service endpoint settings from database tables, joining each URL row to its
 * state through SefazAut. ConfigServico returns one service's row for a state, environment and
 * model, and it also requires an NFCeConfig row whose TipoAmbiente matches. It then copies
 * IWebService from NFCeConfig onto the result. ListaConfigServico returns every service for the
 * same filters, with fewer columns and no NFCeConfig join.
 */
using System.Collections.Generic;
using System.Data;
using DalviZa.Db;
using EvveTia.Classes.AcessoDados;

namespace NFCe.Classes.NFE.WebServices

{
    /// <summary>
    /// Adds the state code and name from the SefazUFs join to the URL columns.
    /// </summary>
    public class ConfigServWeb : SefazWSUrls
    {
        public string CodUF { get; set; }


        public string UF { get; set; }


        public string IWebService { get; set; }

        /// <summary>
        /// No query here selects a TimeoutWS column, so neither method fills it.
        /// </summary>
        public int TimeoutWS { get; set; }

        /// <summary>
        /// The service enum's name is compared as text with the Servico column.
        /// </summary>
        public static ConfigServWeb ConfigServico(string UF, string tpAmb, string modNF, Funcoes.TipoServico servico)
        {
            var sql = new System.Text.StringBuilder();
            sql.Append("Select ");
            sql.Append("W.Servico,W.Versao,");
            sql.Append("W.Url,W.SefazAut,W.TpAmb,");
            sql.Append("W.ModNF,U.CodUF,");
            sql.Append("U.UF,W.TagResultSoap, ");
            sql.Append("W.NomeClasse,W.NomeMetodo,");
            sql.Append("W.SoapAction,W.Id ");
            sql.Append("From Caixa..SefazWsUrls W ");
            sql.Append("Inner Join Caixa..NFCeConfig N ");
            sql.Append("On W.TpAmb = N.TipoAmbiente ");
            sql.Append("Inner Join Caixa..SefazUFs U ");
            sql.Append("On W.SefazAut = U.SefazAut ");
            sql.Append("where U.UF = @UF ");
            sql.Append("And W.TpAmb = @tpAmb ");
            sql.Append("And W.ModNF = @modNF ");
            sql.Append("And W.Servico = @servico ");

            var dbCommand = DbHelper.CriarComando(sql.ToString(), 120, CommandType.Text);

            dbCommand.AddParametros("@UF", UF);
            dbCommand.AddParametros("@tpAmb", tpAmb);
            dbCommand.AddParametros("@modNF", modNF);
            dbCommand.AddParametros("@servico", servico.ToString());

            DbHelper conexao = new DbHelper();
            var servConfig = conexao.GetObjeto<ConfigServWeb>(dbCommand);
            //Setando IWebService Proprety
            servConfig.IWebService = NFCeConfig.IWebService;
            return servConfig;
        }

        /// <summary>
        /// Url, NomeMetodo, Id, UF and TpAmb are not selected, so they stay unset on the returned
        /// items.
        /// </summary>
        public static List<ConfigServWeb> ListaConfigServico(string UF, string tpAmb, string modNF)
        {
            var sql = new System.Text.StringBuilder();
            sql.Append("Select ");
            sql.Append("W.Servico,W.Versao,");
            sql.Append("W.ModNF,U.CodUF,W.TagResultSoap, ");
            sql.Append("W.NomeClasse,W.SoapAction ");
            sql.Append("From Caixa..SefazWSUrls W ");
            sql.Append("Inner Join Caixa..SefazUFs U ");
            sql.Append("On W.SefazAut = U.SefazAut ");
            sql.Append("where U.UF = @UF ");
            sql.Append("And W.TpAmb = @tpAmb ");
            sql.Append("And W.ModNF = @modNF ");

            var objectCommand = DAL.ObjectCommand(sql.ToString());
            objectCommand.Parameters.Add(DAL.ObjectParameter("@UF", UF));
            objectCommand.Parameters.Add(DAL.ObjectParameter("@tpAmb", tpAmb));
            objectCommand.Parameters.Add(DAL.ObjectParameter("@modNF", modNF));

            // Maps every matching row to a ConfigServWeb; the filters are passed as parameters.
            return Gerenciador.ListT<ConfigServWeb>(objectCommand);
        }
    }
}
