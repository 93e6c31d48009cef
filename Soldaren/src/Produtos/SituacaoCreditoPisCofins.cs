namespace Soldaren.Produtos
{
    /// <summary>
    /// Posição de cmbPisCofins ("NÃO", "SIM"): "SIM" é o produto sem crédito de PIS/COFINS (CST 07).
    /// </summary>
    public enum SituacaoCreditoPisCofins
    {
        SEMCREDITO = 1
    }
}
