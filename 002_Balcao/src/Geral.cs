namespace Balcao
{
    public static class Geral
    {
        public static int Loja
        {
            get { return EvveTia.Classes.Geral.Geral.NumeroLoja; }
            set { EvveTia.Classes.Geral.Geral.NumeroLoja = value; }
        }

        public static int NumeroLoja
        {
            get { return EvveTia.Classes.Geral.Geral.NumeroLoja; }
            set { EvveTia.Classes.Geral.Geral.NumeroLoja = value; }
        }
    }
}
