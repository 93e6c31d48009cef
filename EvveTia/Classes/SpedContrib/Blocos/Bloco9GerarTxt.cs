namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Bloco 9: a quantidade de linhas de cada registro do arquivo (9900) e o encerramento.</summary>
    public class Bloco9GerarTxt
    {
        public long ContadorRegistro9001 { get; private set; }
        public long ContadorRegistro9900 { get; private set; }
        public long ContadorRegistro9990 { get; private set; }

        public string GerarReg9001()
        {
            ContadorRegistro9001++;
            return SpedLinha.Montar("9001", "0");
        }

        public string GerarReg9900(string registro, long quantidade)
        {
            ContadorRegistro9900++;
            return SpedLinha.Montar("9900", registro, quantidade);
        }

        /// <summary>As linhas do bloco 9: 9001, os 9900, este e o 9999 que vem depois.</summary>
        public string GerarReg9990()
        {
            ContadorRegistro9990++;
            return SpedLinha.Montar("9990", ContadorRegistro9001 + ContadorRegistro9900 + ContadorRegistro9990 + 1);
        }
    }
}
