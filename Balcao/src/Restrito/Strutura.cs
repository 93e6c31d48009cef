namespace Balcao.Restrito
{
    /// <summary>
    /// Estado do fechamento de caixa compartilhado entre as telas do menu restrito: OclVendFI é o
    /// modo destacado (Ctrl+D o desliga) que bloqueia a confirmação; AssinarLog pede a assinatura
    /// dos logs do dia antes de fechar.
    /// </summary>
    public static class Strutura
    {
        public static bool OclVendFI;
        public static bool AssinarLog;
    }
}
