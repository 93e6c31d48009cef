namespace EvveTia.Classes.iMendes.Servicos.DescrProdutos
{
    /// <summary>
    /// Produto da base da iMendes achado pela descrição: o seu código (id) e a descrição.
    /// </summary>
    public class produto
    {
        public string id { get; set; }
        public string descricao { get; set; }
    }
}
