/*
 * Builds an HttpClient that asks for JSON and takes its base address from the UrlApiPE app
 * setting, falling back to a built-in address when that key is absent.
 */
using System;
using System.Configuration;


using System.Net.Http;
using System.Net.Http.Headers;

namespace TestesPE
{
    public class Util
    {
        public HttpClient ClientHttp()
        {
            // The trailing slash lets relative routes such as api/pe/... be appended to the base
            // address.
            var http = new HttpClient
            {
                BaseAddress = new Uri(ConfigurationManager.AppSettings["UrlApiPE"] ?? "http://pedido.example:5000/")
            };
            http.DefaultRequestHeaders.Accept.Add(
                new MediaTypeWithQualityHeaderValue("application/json"));

            return http;
        }

       
    }
}
