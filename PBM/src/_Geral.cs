/*
 * Holds the PBM module's shared settings and helpers. The static constructor reads ConfigPBM.xml
 * and SitePBM.xml into static properties on first use of the class, and OrganizaConexaoDb builds
 * the database connection from SitePBM's encrypted string. BuscaConvenio searches the Convenios
 * cache or, for a code with no entry, the list from the authorizer that GetAutorizador picks. The
 * rest wait for exchange files and build fixed-width text fields.
 */
using DalviZa;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using DalviZa.Db;

namespace PBM
{
    public static class _Geral
    {
        public readonly static Atualizador ConfiguraWS;
        public readonly static Dictionary<int, List<Convenio>> Convenios = new Dictionary<int, List<Convenio>>();

        /// <summary>
        /// Runs once, before any member is first used; if either XML file is missing or unreadable,
        /// the error surfaces as a TypeInitializationException.
        /// </summary>
        static _Geral()
        {
            var Cfg = ConfigGeral.LoadFromFile(@"C:\SOLDAREN\ConfigPBM.xml");

            DirOrizon = Cfg.DirOrizon;
            DirEpharma = Cfg.DirEpharma;
            DirTrn = Cfg.DirTrn;
            DirVidaLink = Cfg.DirVidaLink;
            DirFPop = Cfg.DirFPop;
            CNPJ = Cfg.CNPJ;
            UsrFp = Cfg.UsuarioFP;
            SenhaFP = Cfg.SenhaFP;
            IdentificaPH = Cfg.autenticaPH;
            DirRenriLio = Cfg.DirRenrilio;
            CNPJFP = Cfg.CNPJFp;
            DirFuncional = Cfg.DirFuncional;
            SenhaPEC = Cfg.SenhaPEC;
            NomeRedePEC = Cfg.NomeRedePEC;
            UsrPEC = Cfg.UsuarioPEC;
            NomeEst = Cfg.NomeEst;

            // An empty CNPJFP falls back to CNPJ.
            if (String.IsNullOrEmpty(CNPJFP))
                CNPJFP = CNPJ;

            ConfiguraWS = Atualizador.LoadFromFile(@"C:\SOLDAREN\SitePBM.xml");
        }

        public static void OrganizaConexaoDb()
        {
            // SitePBM.xml keeps the connection string encrypted, so it is decrypted before
            // becoming the database URL; the store number comes from the same file's CodEmpresa.
            DataBaseHelper.UrlBanco = PBM.Gerenciadores.Criptografia.DecryptPassword(_Geral.ConfiguraWS.Conexao);
            GerenciadorStatico.NumeroLoja = _Geral.ConfiguraWS.CodEmpresa;
            DataBaseHelper._conexoesReplicacoes = DalviZa.Db.ConexaoReplicacao.GetListConexaoReplic();
            DalviZa.Db.DataBaseExtensoes.CarregarConfigGeral();
        }

        public static string DirAtual { get; set; }
        public static string DirOrizon { get; set; }
        public static string DirVidaLink { get; set; }
        public static string DirEpharma { get; set; }
        public static string DirTrn { get; set; }
        public static string DirFPop { get; set; }
        public static string CNPJ { get; set; }
        public static string CNPJFP { get; set; }
        public static string UsrFp { get; set; }
        public static string SenhaFP { get; set; }
        public static string IdentificaPH { get; set; }
        public static string DirRenriLio { get; set; }
        public static string DirFuncional { get; set; }
        public static string NomeEst { get; set; }
        public static string NomeRedePEC { get; set; }
        public static string UsrPEC { get; set; }
        public static string SenhaPEC { get; set; }

        /// <summary>
        /// Polls once per second for 361 passes (i from 0 to 360), about six minutes, and returns
        /// false if nothing appears. With PesqDEP 1 a NomeArq + "_DEP" file is also accepted: it is
        /// copied to NomeArq and deleted, so callers always read NomeArq. A found file is followed
        /// by one more second of sleep before returning true.
        /// </summary>
        public static bool AguardarResposta(string NomeArq, byte PesqDEP = 0)
        {
            for (int i = 0; i <= 360; i++)
            {
                if (File.Exists(NomeArq))
                {
                    System.Threading.Thread.Sleep(1000);
                    return true;
                }

                if (PesqDEP == 1)
                    if (File.Exists(NomeArq + "_DEP"))
                    {
                        File.Copy(NomeArq + "_DEP", NomeArq);
                        File.Delete(NomeArq + "_DEP");
                        System.Threading.Thread.Sleep(1000);
                        return true;
                    }

                System.Threading.Thread.Sleep(1000);
            }

            return false;
        }

        /// <summary>
        /// Matches on Codigo; when no match is found it returns a new empty Convenio, never null.
        /// </summary>
        public static Convenio BuscaConvenio(int CodPbm, string CodConvenio)
        {
            var Lista = new List<Convenio>();

            if (Convenios.ContainsKey(CodPbm))
            {
                Lista = Convenios[CodPbm];
                int Ind = Lista.FindIndex(i => i.Codigo == CodConvenio);
                if (Ind >= 0)
                    return Lista[Ind];
            }
            else
            {
                PBM.Gerenciadores.PBM Autorizador = GetAutorizador(CodPbm);
                Lista = Autorizador.BuscaConvenios();
                int Ind = Lista.FindIndex(i => i.Codigo == CodConvenio);
                if (Ind >= 0)
                    return Lista[Ind];
            }
            return new Convenio();
        }

        /// <summary>
        /// Every exception from the check or the delete is swallowed, so a locked or missing file
        /// does not reach the caller.
        /// </summary>
        public static void DeletaArquivo(string NomeArq)
        {
            try
            {
                if (File.Exists(NomeArq))
                    File.Delete(NomeArq);
            }
            catch { }
        }

        /// <summary>
        /// Two decimals with the separator removed give cents: 12.5 becomes "12.50", then "1250",
        /// and with qtdeCasas 6 and alinhamento 0 gives "001250"; any other alinhamento pads on the
        /// right, giving "125000".
        /// </summary>
        public static string FormataNumericoComPad(this double numero, int qtdeCasas, byte alinhamento)
        {
            var str = numero.ToString("F").Replace(".", "").Replace(",", "");
            return alinhamento == 0 ? str.PadLeft(qtdeCasas, Convert.ToChar("0")) : str.PadRight(qtdeCasas, Convert.ToChar("0"));
        }

        public static string FormatNumeric(object Numero, int QuantCasas, byte Aling = 0)
        {
            // Null counts as 0, so FormatNumeric(null, 3) gives "000".
            if (Numero == null) Numero = 0;  
            return Aling == 0 ? Numero.ToString().PadLeft(QuantCasas, Convert.ToChar("0")) : Numero.ToString().PadRight(QuantCasas, Convert.ToChar("0"));
        }

        public static string FormatNumericSP(decimal Numero, int QuantCasas, byte Aling = 0)
        {
            // Same cents conversion but through an int: 3.4m becomes "3.40", then 340; cents above
            // Int32.MaxValue make Convert.ToInt32 throw OverflowException.
            var iNumero = Convert.ToInt32(Numero.ToString("F").Replace(".", "").Replace(",", ""));
            return Aling == 0 ? iNumero.ToString().PadLeft(QuantCasas, Convert.ToChar("0")) : iNumero.ToString().PadRight(QuantCasas, Convert.ToChar("0"));
        }

        /// <summary>
        /// Null becomes an empty string, so FormatString(null, 4) gives four spaces; text is padded
        /// with spaces on the right.
        /// </summary>
        public static string FormatString(string texto, int Tamanho)
        {
            if ((Object)texto == null) texto = "";
            if (texto.Length > Tamanho) texto = texto.Substring(0, Tamanho - 1);

            return texto.PadRight(Tamanho, Convert.ToChar(" "));
        }

        /// <summary>
        /// Right-aligned version: FormatString2("AB", 5) gives "   AB".
        /// </summary>
        public static string FormatString2(string texto, int Tamanho)
        {
            if ((Object)texto == null) texto = "";
            if (texto.Length > Tamanho) texto = texto.Substring(0, Tamanho - 1);

            return texto.PadLeft(Tamanho, Convert.ToChar(" "));
        }

        /// <summary>
        /// Concatenating onto "" turns a null sub into "", and fim is a length, not an end index:
        /// ("ABCDEF", 2, 3) gives "CDE".
        /// </summary>
        public static string GerarSubString(string sub, int inicio, byte fim)
        {
            var Subs = "";
            Subs += sub;

            return Subs.Substring(inicio, fim);
        }


        /// <summary>
        /// PBM codes 1 to 9 map to their authorizer classes; any other code gives null.
        /// </summary>
        private static PBM.Gerenciadores.PBM GetAutorizador(int Convenio)
        {
            switch (Convenio)
            {
                case 1:
                    return new PBM.Gerenciadores._FarmPop();
                case 2:
                    return new PBM.Gerenciadores._Epharma();
                case 3:
                    return new PBM.Gerenciadores._Orizon();
                case 4:
                    return new PBM.Gerenciadores._PharmaSystem();
                case 5:
                    return new PBM.Gerenciadores._VidaLink();
                case 6:
                    return new PBM.Gerenciadores._TrnCentre();
                case 7:
                    return new PBM.Gerenciadores._Renrilio();
                case 8:
                    return new PBM.Gerenciadores._FuncionalCard();
                case 9:
                    return new PBM.Gerenciadores._BigConnecta();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Keeps only the digits 0 to 9, e.g. "(11) 4567-89" becomes "11456789".
        /// </summary>
        public static string LimparCaracteres(string texto)
        {
            return System.Text.RegularExpressions.Regex.Replace(texto, "[^0-9]", "");
        }

    }
}
