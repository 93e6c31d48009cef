/*
 * Sends JSON POST requests to the order API and turns the replies into results, always carrying
 * the FTP settings given at construction. Each method gets a new HttpClient from Util, blocks on
 * the task's Result and catches exceptions raised while sending or reading. Methods that take
 * identifiers wrap the settings and arguments in an ArrayList, so the body is a JSON array in a
 * fixed order; the others post the settings object alone. String-returning methods fold failures
 * into the returned text, while typed methods return null and report exceptions through erros.
 */
using System.Collections;
using System.Net.Http;
using PELayout;

namespace TestesPE
{
    public class PeBase
    {

        /// <summary>
        /// Every request from this instance uses this value; it is set once in the constructor and
        /// not reassigned here.
        /// </summary>
        private ConfigFtp _configFtp;




        public PeBase(ConfigFtp configFtp)
        {
            _configFtp = configFtp;

        }
        public string EnviarRemessa<T>(string urlApi, T remessa) where T : class, new()
        {

            // Serialised as a JSON array [settings, shipment], with the settings first.
            var arrayList = new ArrayList() { _configFtp, remessa };
            string result;
            try
            {
                var http = new Util().ClientHttp();
                // Result blocks until the reply arrives. A failure surfaces as an
                // AggregateException, and its Message becomes the result.
                var response = http.PostAsJsonAsync(urlApi, arrayList)?.Result;
                // On success the body is read as a JSON string. Otherwise the result is the enum
                // name of the status code, so a 500 gives "InternalServerError".
                result = response.IsSuccessStatusCode ? response.Content.ReadAsAsync<string>().Result : response.StatusCode.ToString();
            }
            catch (System.Exception e)
            {
                result = e.Message;
            }
            return result;
        }



        public T Retorno<T>(string urlApi, long codigoClienteDistr, int sequenciaArquivo, out string erros) where T : class, new()
        {
            erros = string.Empty;
            // T is constrained to a class, so default(T) is null. A non-success reply therefore
            // returns null with erros still empty.
            var result = default(T);

            // The identifiers follow the settings in array order, for example [settings, 1414, 3].
            var arrayList = new ArrayList() { _configFtp, codigoClienteDistr, sequenciaArquivo };
            try
            {
                var http = new Util().ClientHttp();
                var response = http.PostAsJsonAsync(urlApi, arrayList)?.Result;

                if (response.IsSuccessStatusCode)
                {
                    result = response.Content.ReadAsAsync<T>().Result;
                }

            }
            catch (System.Exception e)
            {
                erros = e.Message;
            }

            return result;
        }


        public T TodosRetorno<T>(string urlApi, out string erros) where T : class, new()
        {
            erros = string.Empty;
            var result = default(T);

            try
            {
                var http = new Util().ClientHttp();
                // Posts the settings object itself rather than an array, so the body is a single
                // JSON object.
                var response = http.PostAsJsonAsync(urlApi, _configFtp)?.Result;

                if (response.IsSuccessStatusCode)
                {
                    result = response.Content.ReadAsAsync<T>().Result;
                }

            }
            catch (System.Exception e)
            {
                erros = e.Message;
            }

            return result;
        }

        public ArquivosPastaFtp ListarArquivosRetornoFtp(string urlApi, out string erros)
        {
            erros = string.Empty;

            ArquivosPastaFtp result = null;

            try
            {
                var http = new Util().ClientHttp();
                var response = http.PostAsJsonAsync(urlApi, _configFtp)?.Result;

                if (response.IsSuccessStatusCode)
                {
                    result = response.Content.ReadAsAsync<ArquivosPastaFtp>().Result;
                }

            }
            catch (System.Exception e)
            {
                erros = e.Message;
            }

            return result;
        }

        public string ExcluirRetorno(string urlApi, int codigoClienteDistr, int sequenciaArquivo)
        {
            string result;

            // The client is created outside the try here, so an exception from ClientHttp (such as
            // an invalid UrlApiPE setting) reaches the caller instead of becoming the result text.
            var http = new Util().ClientHttp();
            var arrayList = new ArrayList() { _configFtp, codigoClienteDistr, sequenciaArquivo };

            try
            {
                var response = http.PostAsJsonAsync(urlApi, arrayList)?.Result;

                result = response.IsSuccessStatusCode ? response.Content.ReadAsAsync<string>().Result : response.StatusCode.ToString();

            }
            catch (System.Exception e)
            {
                result = e.Message;
            }

            return result;
        }

        public string ExcluirTodosRetornos(string urlApi)
        {
            string result;

            var http = new Util().ClientHttp();


            try
            {
                var response = http.PostAsJsonAsync(urlApi, _configFtp)?.Result;

                result = response.IsSuccessStatusCode ? response.Content.ReadAsAsync<string>().Result : response.StatusCode.ToString();

            }
            catch (System.Exception e)
            {
                result = e.Message;
            }

            return result;
        }
        public T DicionarioPrecos<T>(string urlApi, out string erros) where T : class, new()
        {
            erros = string.Empty;
            var result = default(T);

            try
            {
                var http = new Util().ClientHttp();
                var response = http.PostAsJsonAsync(urlApi, _configFtp)?.Result;

                if (response.IsSuccessStatusCode)
                {
                    result = response.Content.ReadAsAsync<T>().Result;
                }
            }
            catch (System.Exception e)
            {
                erros = e.Message;
            }

            return result;
        }


    }
}
