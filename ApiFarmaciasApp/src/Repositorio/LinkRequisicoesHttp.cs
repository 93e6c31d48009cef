namespace ApiFarmaciasApp.Repositorio
{
    /// <summary>
    /// The marketplace's endpoints for an integration mode: the mode (setting W_MODO_FARMACIAS_APP)
    /// is the base address of that environment's API.
    /// </summary>
    public class LinkRequisicoesHttp
    {
        public string UrlToken { get; }
        public string EnvOfertaLote { get; }
        public string ResetOfertas { get; }

        public LinkRequisicoesHttp(string modo)
        {
            string baseUrl = modo.Trim().TrimEnd('/') + "/";
            UrlToken = baseUrl + "oauth/token";
            EnvOfertaLote = baseUrl + "offers/batch";
            ResetOfertas = baseUrl + "offers/reset";
        }
    }
}
