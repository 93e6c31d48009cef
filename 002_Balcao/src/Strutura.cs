using System.Runtime.InteropServices;

namespace Balcao
{
    public class Strutura
    {
        public Strutura()
        {

        }

        /// <summary>
        /// Sequential layout keeps the fields in memory in declared order: Height, Widht, Left,
        /// Top.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct SizePoint
        {
            public int Height;
            public int Widht;
            public int Left;
            public int Top;
        }

        // Flags of the pre-sale screens, read once from the W_* settings (DETNEW..ConfigGeral).
        public static bool _desbloqConvTemp = Config("CONV_DESBLOQ_TEMP");
        public static bool PrecoAcimaMaximo = Config("W_PRECOACIMAMAX");
        public static bool PrecoAcimaVenda = Config("W_PRECOACIMAVEND");
        public static bool JustificaDesc = Config("W_JUSTFICARDESC");
        public static bool SenhaVendaPBMF = Config("W_SENHAVENDAPBMFORA");
        public static bool BloqueiaNegativo = Config("W_BLOQVENDANEGATIVO");
        public static bool SenhaNegativo = Config("W_SENHANEGATIVO");
        public static bool ObligaSelFP = Config("W_OBLSELFPPREVENDA");
        public static bool Custom001 = Config("W_CUSTOM001");
        public static bool NCPROMPCAD = Config("W_NCPROMPRCAD");
        public static bool ExibHistCli = Config("W_EXIBHISTCLI");
        public static bool RecFimVenda = Config("W_RECFIMVENDA");
        public static bool PDVEscravo = Config("W_PDVESCRAVO");
        public static bool VendTodasLoja = Config("W_BUSCVENDEDORGERAL");
        public static bool _permiteDescontoVendaConv;

        /// <summary>Lista de preços da loja, que a pesquisa da pré-venda filtra em memória.</summary>
        public static System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdutoGeral> LstListaPrecos { get; private set; } = new System.Collections.Generic.List<EvveTia.Classes.Produtos.ProdutoGeral>();

        public static void AtualizarListaPrecos()
        {
            LstListaPrecos = EvveTia.Classes.Produtos.ProdutoGeral.Listar(Geral.Loja);
        }

        private static bool Config(string chave)
        {
            return EvveTia.Classes.AcessoDados.Gerenciador.BuscaConfigGeral(chave) == "1";
        }
    }
}
