namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco A (serviços): a empresa não tem documentos de serviço, o bloco só abre sem dados e fecha.</summary>
    public class BlocoAGerarTxt
    {
        public long ContadorRegistroA001 { get; private set; }
        public long ContadorRegistroA990 { get; private set; }

        public string GerarRegA001()
        {
            ContadorRegistroA001++;
            return SpedLinha.Montar("A001", "1");
        }

        public string GerarRegA990()
        {
            ContadorRegistroA990++;
            return SpedLinha.Montar("A990", ContadorRegistroA001 + ContadorRegistroA990);
        }
    }
}
