namespace EvveTia.Classes.Beneficios
{
    /// <summary>
    /// Troca de pontos do cartão por um benefício, ligada a uma pré-venda.
    /// </summary>
    public class BeneficioTrocaPontos
    {
    }
}
