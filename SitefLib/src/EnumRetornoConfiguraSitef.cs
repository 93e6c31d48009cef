namespace SitefLib
{
    /// <summary>
    /// Members take implicit values 0, 1 and 2 in declaration order, so inserting or reordering
    /// them changes the numbers callers see.
    /// </summary>
    public enum EnumRetornoConfiguraSitef
    {
        /// <summary>
        /// As configurações não foram enviada pela aplicação.
        /// </summary>
        [AtributoDescricao("As configurações não foram enviada pela aplicação.")]
        NaoEnvio,

        /// <summary>
        /// As configurações não foram atualizadas pois já estavam atualizadas.
        /// </summary>
        [AtributoDescricao("As configurações não foram atualizadas pois já estavam atualizadas.")]
        NaoAtualizado,

        /// <summary>
        /// As configurações foram atualizadas com sucesso.
        /// </summary>
        [AtributoDescricao("As configurações foram atualizadas com sucesso.")]
        Atualizado
    }
}
