/*
 * Holds the NFCe settings of one cash terminal in static properties and moves them to and from the
 * Caixa..NFCeConfig table. Config reads the row for a terminal number. Alterar writes the current
 * static values back by deleting that terminal's row and inserting a fresh one.
 * AtualizarSerieCertDig changes only the SenhaCertificado column. Because every property is
 * static, all instances and callers in the process share one set of values, so the last load or
 * assignment wins.
 */
using EvveTia.Classes.AcessoDados;
using DalviZa.Db;
using System.Data;
using System.Text;
using NFCe.Classes.Config;

namespace NFCe.Classes.NFE
{
    /// <summary>
    /// The database prefix matches the Caixa.. qualifier that every query below writes by hand.
    /// </summary>
    [DataBase(NOME = "Caixa..")]
    public class NFCeConfig
    {

        /// <summary>
        /// NumTerminal and NFCeSerie are marked as the key, but Config and Deletar filter on
        /// NumTerminal alone.
        /// </summary>
        [Coluna(CHAVE_PRIMARIA = true)]
        public static int NumTerminal { get; set; }

        [Coluna(CHAVE_PRIMARIA = true)]
        public static string NFCeSerie { get; set; } = string.Empty;

        public static string TipoAmbiente { get; set; } = string.Empty;

        public static string VersaoProc { get; set; } = string.Empty;

        /// <summary>
        /// Holds 120 until a row is loaded or a value is assigned.
        /// </summary>
        public static int TimeoutWS { get; set; } = 120;

        public static string IWebService { get; set; } = string.Empty;

        public static string SenhaCertificado { get; set; } = string.Empty;

        public static string JustContigencia { get; set; } = string.Empty;

        public static string UrlSefazQrcode { get; set; } = string.Empty;

        public static string MsgContribuinte { get; set; } = string.Empty;
        /// <summary>
        /// Starts at 0, while the string settings start as empty strings rather than null.
        /// </summary>
        public static decimal ValorMaxVendaSemDest { get; set; }
        public static string CodSegContribuinte { get; set; } = string.Empty;
        public static string IdCSC { get; set; } = string.Empty;

        /// <summary>
        /// Puts the integer terminal number straight into the SELECT text, so only digits and a
        /// sign reach the query, and returns the object that DbHelper.GetObjeto maps from the
        /// result. The selected columns mirror the static properties, so adding a setting means
        /// extending this list and also the INSERT and parameters in Alterar.
        /// </summary>
        public static NFCeConfig Config(int numTerminal)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(
                $"Select NumTerminal, TipoAmbiente, VersaoProc, NFCeSerie, TimeoutWS, IWebService, SenhaCertificado, JustContigencia, UrlSefazQrcode, MsgContribuinte, ValorMaxVendaSemDest, CodSegContribuinte, IdCSC  From Caixa..NFCeConfig where NumTerminal = {numTerminal};");

            var db = new DbHelper();
            var cmd = DbHelper.CriarComando(sb.ToString(), 120);
            return db.GetObjeto<NFCeConfig>(cmd);
        }

        /// <summary>
        /// The UPDATE has no WHERE clause, so every NFCeConfig row, whatever its terminal, gets the
        /// same SenhaCertificado value; a null argument is stored as an empty string.
        /// </summary>
        public static void AtualizarSerieCertDig(string serieCertDig)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Update Caixa..NFCeConfig set SenhaCertificado = @SenhaCertificado;");
            var db = new DbHelper();

            var cmd = DbHelper.CriarComando(sb.ToString());
            cmd.AddParametros("@SenhaCertificado", serieCertDig ?? string.Empty);
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Called by Alterar before its insert; removes every configuration row with this terminal
        /// number.
        /// </summary>
        private static void Deletar(int numTerminal)
        {
            DbHelper db = new DbHelper();

            var cmd = DbHelper.CriarComando($"DELETE FROM CAIXA..NFCECONFIG WHERE NUMTERMINAL = {numTerminal};");
            db.ExecuteNonQuery(cmd);
        }

        /// <summary>
        /// Saves the current static values as the row for NumTerminal by first deleting any
        /// existing row for that terminal and then inserting all columns, so NumTerminal must hold
        /// the target terminal before the call. The delete and the insert run as two separate
        /// commands.
        /// </summary>
        public static void Alterar()
        {
            Deletar(NumTerminal);

            IDbCommand cmd = DbHelper.CriarComando(@"INSERT INTO
                                                            [CAIXA]..[NFCeConfig]
                                                            (
                                                                    [NumTerminal]          ,
                                                                    [NFCeSerie]            ,
                                                                    [TipoAmbiente]         ,
                                                                    [VersaoProc]           ,
                                                                    [TimeoutWS]            ,
                                                                    [IWebService]          ,
                                                                    [SenhaCertificado]     ,
                                                                    [JustContigencia]      ,
                                                                    [UrlSefazQrcode]       ,
                                                                    [MsgContribuinte]      ,
                                                                    [ValorMaxVendaSemDest] ,
                                                                    [CodSegContribuinte]   ,
                                                                    [IdCSC]
                                                            )
                                                            VALUES
                                                            (
                                                                    @NumTerminal          ,
                                                                    @NFCeSerie            ,
                                                                    @TipoAmbiente         ,
                                                                    @VersaoProc           ,
                                                                    @TimeoutWS            ,
                                                                    @IWebService          ,
                                                                    @SenhaCertificado     ,
                                                                    @JustContigencia      ,
                                                                    @UrlSefazQrcode       ,
                                                                    @MsgContribuinte      ,
                                                                    @ValorMaxVendaSemDest ,
                                                                    @CodSegContribuinte   ,
                                                                    @IdCSC
                                                            )");

            // Parameters are bound by name, so their order need not follow the column order of the
            // INSERT.
            cmd.AddParametros("@NumTerminal", NumTerminal);
            cmd.AddParametros("@TipoAmbiente", TipoAmbiente);
            cmd.AddParametros("@VersaoProc", VersaoProc);
            cmd.AddParametros("@NFCeSerie", NFCeSerie);
            cmd.AddParametros("@TimeoutWS", TimeoutWS);
            cmd.AddParametros("@IWebService", IWebService);
            cmd.AddParametros("@SenhaCertificado", SenhaCertificado);
            cmd.AddParametros("@JustContigencia", JustContigencia);
            cmd.AddParametros("@UrlSefazQrcode", UrlSefazQrcode);
            cmd.AddParametros("@MsgContribuinte", MsgContribuinte);
            cmd.AddParametros("@ValorMaxVendaSemDest", ValorMaxVendaSemDest);
            // A null IdCSC is written as "1"; an empty string, the default, is written unchanged.
            cmd.AddParametros("@IdCSC", IdCSC == null ? "1" : IdCSC);
            cmd.AddParametros("@CodSegContribuinte", CodSegContribuinte);

            var db = new DbHelper();
            db.ExecuteNonQuery(cmd);
        }
    }
}
