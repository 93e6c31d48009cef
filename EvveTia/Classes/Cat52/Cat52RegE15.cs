namespace EvveTia.Classes.Cat52
{
    /// <summary>
    /// Registro E15 (item de cupom fiscal) dos arquivos Cat52; a importação só lê os registros E14.
    /// </summary>
    public class Cat52RegE15
    {
    }
}
