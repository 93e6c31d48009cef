/*
 * Sends PUT and GET requests to the marketplace API, each with a bearer token fetched just before
 * it. PutTAsync and GetTAsync only build the request message and pass it to EnviarAsync, which
 * calls ObterTokenAsync, sets the Authorization header, sends, and returns the reply text with the
 * success flag. A refused token request throws HttpRequestException instead of returning a false
 * flag.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using ApiFarmaciasApp.Models;
using Newtonsoft.Json.Linq;

namespace ApiFarmaciasApp.Servicos
{
    /// <summary>
    /// Calls to the marketplace's API: each call asks UrlToken for a token with the client's
    /// credentials, then sends the request with it. The answer is (the API's reply text, success).
    /// </summary>
    public class RequisicaoAPI
    {
        /// <summary>
        /// One client is shared by every instance and call. The token goes on each request message,
        /// not on the client's default headers, so concurrent calls with different credentials do
        /// not overwrite each other.
        /// </summary>
        private static readonly HttpClient _cliente = new HttpClient();

        public async Task<(string, bool)> PutTAsync(string url, CancellationToken cancellationToken, RequestHeader requestHeader, string conteudoJson)
        {
            // The await is inside the using block, so the request and its JSON content are
            // disposed only after the reply has been read.
            using (var requisicao = new HttpRequestMessage(HttpMethod.Put, url) { Content = new StringContent(conteudoJson, Encoding.UTF8, "application/json") })
                return await EnviarAsync(requisicao, cancellationToken, requestHeader);
        }

        public async Task<(string, bool)> GetTAsync(string url, CancellationToken cancellationToken, RequestHeader requestHeader)
        {
            using (var requisicao = new HttpRequestMessage(HttpMethod.Get, url))
                return await EnviarAsync(requisicao, cancellationToken, requestHeader);
        }

        private async Task<(string, bool)> EnviarAsync(HttpRequestMessage requisicao, CancellationToken cancellationToken, RequestHeader requestHeader)
        {
            // No token is cached, so every call first makes a token request and each send costs
            // two round trips.
            requisicao.Headers.Authorization = new AuthenticationHeaderValue("Bearer", await ObterTokenAsync(requestHeader, cancellationToken));
            using (var resposta = await _cliente.SendAsync(requisicao, cancellationToken))
                return (await resposta.Content.ReadAsStringAsync(), resposta.IsSuccessStatusCode);
        }

        private async Task<string> ObterTokenAsync(RequestHeader requestHeader, CancellationToken cancellationToken)
        {
            var campos = new Dictionary<string, string>
            {
                { "grant_type", requestHeader.GrantType },
                { "client_id", requestHeader.ClientId },
                { "client_secret", requestHeader.Client_Secret },
                { "scope", requestHeader.Scope }
            };
            using (var resposta = await _cliente.PostAsync(requestHeader.UrlToken, new FormUrlEncodedContent(campos), cancellationToken))
            {
                string corpo = await resposta.Content.ReadAsStringAsync();
                if (!resposta.IsSuccessStatusCode)
                    throw new HttpRequestException("TOKEN FARMACIAS APP RECUSADO: " + corpo);
                // A success reply that is not valid JSON makes JObject.Parse throw.
                return JObject.Parse(corpo).Value<string>("access_token");
            }
        }
    }
}
