namespace EvveTia.Classes.Interfaces
{
    /// <summary>
    /// Avisos entre telas: SetarCliente pede à tela que carregue o cliente atual.
    /// </summary>
    public interface EvveTiaEvents
    {
        void SetarCliente();
    }
}
