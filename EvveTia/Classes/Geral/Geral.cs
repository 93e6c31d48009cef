using System;
using System.Globalization;
using DalviZa.Util;

namespace EvveTia.Classes.Geral
{
    /// <summary>
    /// Estado global da loja em uso, lido dos parâmetros de DETNEW..ConfigGeral na abertura dos módulos.
    /// </summary>
    public static class Geral
    {
        public static int NumeroLoja { get; set; }

        /// <summary>
        /// Mesmo número de loja que NumeroLoja.
        /// </summary>
        public static int Loja
        {
            get { return NumeroLoja; }
            set { NumeroLoja = value; }
        }

        public static string UfPadrao { get; set; } = string.Empty;
        public static bool ContEstoqLote { get; set; }
        public static bool Televendas { get; set; }
        public static bool ReplicCli { get; set; }
        public static bool UsaReplicSiteConv { get; set; }
        public static bool ExecultandoNaCentral { get; set; }
        public static bool LoginRemoto { get; set; }
        public static bool AcessoADM { get; set; }

        public class Message : EvveTia.Geral.Message
        {
        }

        /// <summary>
        /// Consulta o serviço do fornecedor do sistema se este cliente está liberado para usar o programa.
        /// Qualquer falha na consulta conta como não liberado.
        /// </summary>
        public static bool ValidarCliente()
        {
            try
            {
                return new ServicoLicenca().ClienteLiberado(NumeroLoja);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// O esquema do banco é o de database/; não há alteração pendente a aplicar.
        /// </summary>
        public static void VerificarAlteracaoBanco()
        {
        }

        /// <summary>
        /// Código IBGE da UF da loja atual (os dois primeiros dígitos do município).
        /// </summary>
        public static int CodUf()
        {
            return EmpresaNf.GetFindEmpresa(NumeroLoja).CodUf;
        }

        public static string GetSenha(string senha)
        {
            return senha.GetSenha();
        }

        /// <summary>
        /// Valor com ponto decimal para montar SQL: 12,5 vira "12.5".
        /// </summary>
        public static string FormatarPrecoSQL(this double valor)
        {
            return valor.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>O ícone do nome: as imagens da biblioteca não estão no projeto, é um quadro em branco.</summary>
        public static System.Drawing.Image RetornaIcone(string nome)
        {
            return new System.Drawing.Bitmap(32, 32);
        }

        public static bool IsNumeric(string valor)
        {
            return EvveTia.Extension.IsNumeric(valor);
        }

        /// <summary>
        /// Login de quem entrou no módulo, para as telas que se abrem pelo tipo (sem recebê-lo no construtor).
        /// </summary>
        public static string LoginAtual { get; set; }
    }
}
