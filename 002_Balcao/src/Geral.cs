namespace Balcao
{
    public static class Geral
    {
        /// <summary>A loja atual, a mesma de EvveTia.Classes.Geral.Geral.NumeroLoja.</summary>
        public static int Loja
        {
            get => EvveTia.Classes.Geral.Geral.NumeroLoja;
            set => EvveTia.Classes.Geral.Geral.NumeroLoja = value;
        }

        public static bool AcessoADM
        {
            get => EvveTia.Classes.Geral.Geral.AcessoADM;
            set => EvveTia.Classes.Geral.Geral.AcessoADM = value;
        }

        public static bool SoldarenFacil { get; set; }

        public static int NumeroLoja
        {
            get => EvveTia.Classes.Geral.Geral.NumeroLoja;
            set => EvveTia.Classes.Geral.Geral.NumeroLoja = value;
        }
    }
}
