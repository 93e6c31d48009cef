using EvveTia.Classes.Geral;
using DalviZa.Db;
using SNGPC.COMP;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using WebSNGPC.Gerenciadores;

namespace WebSNGPC.Ws
{
    /// <summary>
    /// Descrição resumida de WsGeral
    /// </summary>
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class WsGeral : System.Web.Services.WebService
    {
        [WebMethod]
        public bool SalvarComandosReplicacao(int loja, List<string> comandos,
            DateTime data_criacao_original, out string mensagem)
        {
            var db = new DataBaseHelper();
            db.LimparParametros();
            mensagem = string.Empty;

            return true;
        }

        /// <summary>
        /// Busca o registro mensagem na verificação de compras
        /// </summary>
        /// <param name="Loja">Loja importada</param>
        /// <param name="Depart">Departamento selecionado</param>
        /// <param name="UltId">Ultmo Id da mensagem</param>
        /// <returns>Retona uma lista de mensagens</returns>
        [WebMethod]
        public List<MensDepart> BuscarMensagem(int Loja, string Depart, Int32 UltId)
        {
            _Geral.VerificaConexao();


            var mensagens = MensDepart.Busca(Loja, Depart, UltId);
            
            return mensagens ?? new List<MensDepart>();
        }

        /// <summary>
        /// Executa Replicação em uma ou todas as lojas
        /// </summary>
        /// <param name="Loja">Loja atual</param>
        /// <param name="Sql">Codigo Sql da replicação</param>
        [WebMethod]
        public void ExecultaComando(Int32 Loja, String Sql)
        {
            _Replic.GravaComando(Loja, Sql);
        }

        /// <summary>
        /// Executa Replicação em uma ou todas as lojas
        /// </summary>
        /// <param name="Loja">Loja atual</param>
        /// <param name="Sql">Codigo Sql da replicação</param>
        [WebMethod]
        public void ExecultaComandoAll(Int32 Loja, String Sql)
        {
            _Replic.GravaComando(-1, Sql);
        }

        /// <summary>
        /// Executa Replicação somente no Servidor
        /// </summary>
        /// <param name="Loja">Loja atual</param>
        /// <param name="Sql">Codigo Sql da replicação</param>
        [WebMethod]
        public void ExecultaComandoServ(Int32 Loja, String Sql)
        {
            _Replic.GravaComandoServ(Loja, Sql);
        }

        /// <summary>
        /// Verifica se o localhost ta acessivel
        /// </summary>
        /// <returns>Verdadeiro se estiver ok</returns>
        [WebMethod]
        public bool TesteConex()
        {
            return true;
        }

        /// <summary>
        /// Verifica se existe uma nova atualização
        /// </summary>
        /// <param name="Software">Id do software que for solicitar a atualização</param>
        /// <param name="VersaoAtual">Versão da maquina</param>
        [WebMethod]
        public bool VerificaAtualizacao(Int32 Software, int VersaoAtual) 
        {
            _Geral.VerificaConexao();
            return _Geral.VerificaAtualizacao(Software, VersaoAtual);
        }

        /// <summary>
        /// Baixa o Bin para atualização
        /// </summary>
        /// <param name="Software">Id do software que for solicitar a atualização</param>
        /// <param name="NovaVersao">Nova versão da atualização bin coletado</param>
        [WebMethod]
        public string BaixaAtualizacao(Int32 Software, ref Int32 NovaVersao)
        {
            _Geral.VerificaConexao();
            return _Geral.BaixaAtualizacao(Software, ref NovaVersao);
        }
    }
}
