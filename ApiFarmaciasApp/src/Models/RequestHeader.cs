namespace ApiFarmaciasApp.Models
{
    /// <summary>
    /// The OAuth2 credentials that each request to the marketplace first exchanges for a token at
    /// UrlToken (grant type client_credentials).
    /// </summary>
    public class RequestHeader
    {
        public string UrlToken { get; set; }
        public string GrantType { get; set; }
        public string Scope { get; set; }
        public string ClientId { get; set; }
        public string Client_Secret { get; set; }
    }
}
