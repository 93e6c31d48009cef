namespace EvveTia.Classes.iMendes.Envio
{
    /// <summary>
    /// Como o produto é identificado na consulta à iMendes.
    /// </summary>
    public enum EnumTipoDeCodigo
    {
        CodigoDeBarras = 0,
        CodigoiMendes = 1
    }

    /// <summary>
    /// Produto enviado à consulta tributária: pelo código de barras e descrição, ou pelo código
    /// (id) do produto na base da iMendes.
    /// </summary>
    public class produto
    {
        public string codigo { get; set; }
        public string id { get; set; }
        public string descricao { get; set; }
        public EnumTipoDeCodigo tipo { get; set; }

        public produto(string codigo, string id, string descricao, EnumTipoDeCodigo tipo)
        {
            this.codigo = codigo;
            this.id = id;
            this.descricao = descricao;
            this.tipo = tipo;
        }
    }
}
