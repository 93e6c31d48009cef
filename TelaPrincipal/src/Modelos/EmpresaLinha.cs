namespace TelaPrincipal.Modelos
{
    /// <summary>
    /// Plain record for one store in the reallocation screen's store lists.
    /// </summary>
    public class EmpresaLinha
    {
        public long CodEmpresa { get; set; }
        public string Razao { get; set; }
    }
}
