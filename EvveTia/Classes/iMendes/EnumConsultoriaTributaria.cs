namespace EvveTia.Classes.iMendes
{
    /// <summary>
    /// Consultoria tributária da configuração S_CONSULTORIATRIBUTARIA, na ordem da lista do cadastro
    /// de empresa (NENHUM, IMENDES).
    /// </summary>
    public enum EnumConsultoriaTributaria
    {
        Nenhuma = 0,
        IMendes = 1
    }
}
