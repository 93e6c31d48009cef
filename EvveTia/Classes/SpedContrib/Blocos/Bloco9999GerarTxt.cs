namespace EvveTia.Classes.SpedContrib.Blocos
{
    /// <summary>Encerramento do arquivo: o total de linhas, contando o 9999.</summary>
    public static class Bloco9999GerarTxt
    {
        public static string GerarReg(long totalLinhas)
        {
            return SpedLinha.Montar("9999", totalLinhas);
        }
    }
}
