namespace Soldaren.Produtos
{
    /// <summary>
    /// Grupo de uma alteração detectada (GrupoAlteracao.Grupo). Nenhum membro é usado.
    /// </summary>
    public enum EnumGrupo
    {
    }
}
