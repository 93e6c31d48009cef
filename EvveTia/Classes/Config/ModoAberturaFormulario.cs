namespace EvveTia.Classes.Config
{
    /// <summary>
    /// Como Extension.AbrirFormulario mostra a tela: dentro da janela principal (MDI).
    /// </summary>
    public enum ModoAberturaFormulario
    {
        MDI
    }
}
