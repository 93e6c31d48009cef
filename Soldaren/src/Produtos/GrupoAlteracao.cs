namespace Soldaren.Produtos
{
    public class GrupoAlteracao
    {
        /// <summary>
        /// Typed as object, so any value fits and readers must cast it back.
        /// </summary>
        public object Chave { get; set; }
        public object Valor1 { get; set; }
        public object Valor2 { get; set; }
        public EnumGrupo Grupo { get; set; }
    }
}
