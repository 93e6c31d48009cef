namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco D (transporte e comunicação): sem documentos, o bloco só abre sem dados e fecha.</summary>
    public class BlocoDGerarTxt
    {
        public long ContadorRegistroD001 { get; private set; }
        public long ContadorRegistroD990 { get; private set; }

        public string GerarRegD001()
        {
            ContadorRegistroD001++;
            return SpedLinha.Montar("D001", "1");
        }

        public string GerarRegD990()
        {
            ContadorRegistroD990++;
            return SpedLinha.Montar("D990", ContadorRegistroD001 + ContadorRegistroD990);
        }
    }
}
