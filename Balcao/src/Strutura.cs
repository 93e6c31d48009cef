/*
 * Holds the pre-sale switches that are read once from the general configuration, and the store's
 * active price list. The static constructor runs before any static member is first used, so the
 * flags it reads are already loaded when other code reads them. Each flag is true only when its
 * setting is exactly "1". AtualizarListaPrecos replaces LstListaPrecos with the store's active
 * products and then refreshes the sales groups through Geral. SizePoint is a plain layout type of
 * four ints nested here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using EvveTia.Classes.AcessoDados;
using EvveTia.Classes.Produtos;

namespace Balcao
{
    public class Strutura
    {
        public Strutura()
        {

        }

        /// <summary>
        /// Parâmetros da pré-venda (DETNEW..ConfigGeral), lidos no primeiro uso.
        /// </summary>
        static Strutura()
        {
            // Any returned value other than "1" leaves the flag false.
            _desbloqConvTemp = Gerenciador.BuscaConfigGeral("CONV_DESBLOQ_TEMP") == "1";
            PrecoAcimaMaximo = Gerenciador.BuscaConfigGeral("W_PRECOACIMAMAX") == "1";
            PrecoAcimaVenda = Gerenciador.BuscaConfigGeral("W_PRECOACIMAVEND") == "1";
            JustificaDesc = Gerenciador.BuscaConfigGeral("W_JUSTFICARDESC") == "1";
            SenhaVendaPBMF = Gerenciador.BuscaConfigGeral("W_SENHAVENDAPBMFORA") == "1";
            BloqueiaNegativo = Gerenciador.BuscaConfigGeral("W_BLOQVENDANEGATIVO") == "1";
            SenhaNegativo = Gerenciador.BuscaConfigGeral("W_SENHANEGATIVO") == "1";
            ObligaSelFP = Gerenciador.BuscaConfigGeral("W_OBLSELFPPREVENDA") == "1";
            Custom001 = Gerenciador.BuscaConfigGeral("W_CUSTOM001") == "1";
            NCPROMPCAD = Gerenciador.BuscaConfigGeral("W_NCPROMPRCAD") == "1";
            ExibHistCli = Gerenciador.BuscaConfigGeral("W_EXIBHISTCLI") == "1";
            RecFimVenda = Gerenciador.BuscaConfigGeral("W_RECFIMVENDA") == "1";
            PDVEscravo = Gerenciador.BuscaConfigGeral("W_PDVESCRAVO") == "1";
            VendTodasLoja = Gerenciador.BuscaConfigGeral("W_BUSCVENDEDORGERAL") == "1";
            // This runs after all the reads, so a slave PDV always requires a payment form to be
            // chosen, even when W_OBLSELFPPREVENDA is not "1".
            if (PDVEscravo) ObligaSelFP = true;
        }

        public static bool _desbloqConvTemp;
        /// <summary>
        /// The static constructor does not read this one, so it starts false.
        /// </summary>
        public static bool _permiteDescontoVendaConv;
        public static bool PrecoAcimaMaximo;
        public static bool PrecoAcimaVenda;
        public static bool JustificaDesc;
        public static bool SenhaVendaPBMF;
        public static bool BloqueiaNegativo;
        public static bool SenhaNegativo;
        public static bool ObligaSelFP;
        public static bool Custom001;
        public static bool NCPROMPCAD;
        public static bool ExibHistCli;
        public static bool RecFimVenda;
        public static bool PDVEscravo;
        public static bool VendTodasLoja;

        /// <summary>Lista de preços da loja (só produtos ativos), que AtualizarListaPrecos recarrega.</summary>
        public static List<ProdutoGeral> LstListaPrecos = new List<ProdutoGeral>();

        public static void AtualizarListaPrecos()
        {
            // If the query returns no rows, the old list is kept instead of being emptied.
            // Otherwise only products with status "A" are kept, so 5 rows with 3 marked "A" leave
            // 3 entries.
            var lista = ProdutoGeral.Listar(Geral.Loja);
            if (lista.Count > 0)
                LstListaPrecos = lista.Where(b => b.BProduto.Status == "A").ToList();
            // This runs whether or not the price list was replaced.
            Geral.AtualizarGrupoVenda();
        }

        /// <summary>
        /// Sequential layout keeps the fields in memory in declared order: Height, Widht, Left,
        /// Top.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SizePoint
        {
            /// <summary>
            /// Four 4-byte ints with no padding, so the struct takes 16 bytes.
            /// </summary>
            public int Height;
            public int Widht;
            public int Left;
            public int Top;
        }
    }
}
