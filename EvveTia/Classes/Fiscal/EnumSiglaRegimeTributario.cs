namespace EvveTia.Classes.Fiscal
{
    /// <summary>
    /// Siglas do regime tributário da empresa na consultoria tributária (EmpresaNf.TipoRegEmp): o
    /// cadastro de empresa lista os nomes e grava o escolhido.
    /// </summary>
    public enum EnumSiglaRegimeTributario
    {
        LR,
        LP,
        SN
    }
}
