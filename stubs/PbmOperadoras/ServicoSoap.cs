// Stand-in for the operators' web services (PharmaSystem's concentrator, BigConnecta's agreement
// service, Farmácia Popular's authorisation service): a small SOAP endpoint on 127.0.0.1 that reads
// each call's body and answers from Operadora.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace PbmOperadoras
{
    public static class ServicoSoap
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Serves http://127.0.0.1:porta/ until the process ends; the path picks the operator.
        /// </summary>
        public static void Iniciar(int porta)
        {
            var ouvinte = new HttpListener();
            ouvinte.Prefixes.Add("http://127.0.0.1:" + porta + "/");
            ouvinte.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var contexto = ouvinte.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Atender(contexto));
                }
            }) { IsBackground = true }.Start();
        }

        private static void Atender(HttpListenerContext contexto)
        {
            XElement resposta;
            try
            {
                var corpo = XDocument.Load(contexto.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                var parametros = corpo.Elements().ToDictionary(e => e.Name.LocalName, e => e);
                var caminho = contexto.Request.Url.AbsolutePath;
                if (caminho.Contains("WSPLink"))
                    resposta = Resultado(corpo, Concentrador.Atender(corpo.Name.LocalName, parametros));
                else if (caminho.Contains("FPop"))
                    resposta = new XElement(corpo.Name.Namespace + (corpo.Name.LocalName + "Response"), FarmaciaPopular.Atender(corpo.Name.LocalName, parametros));
                else if (caminho.Contains("BigCnt"))
                    resposta = Resultado(corpo, ConvenioBig.Atender(corpo.Name.LocalName, parametros["xml"].Value));
                else
                    throw new InvalidOperationException("Serviço desconhecido: " + caminho);
            }
            catch (Exception e)
            {
                resposta = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", e.Message));
                contexto.Response.StatusCode = 500;
            }
            var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", resposta));
            var bytes = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?>" + envelope.ToString(SaveOptions.DisableFormatting));
            contexto.Response.ContentType = "text/xml; charset=utf-8";
            contexto.Response.ContentLength64 = bytes.Length;
            contexto.Response.OutputStream.Write(bytes, 0, bytes.Length);
            contexto.Response.Close();
        }

        // <MetodoResponse><MetodoResult>texto</MetodoResult></MetodoResponse> in the call's namespace.
        private static XElement Resultado(XElement chamada, string texto)
        {
            var ns = chamada.Name.Namespace;
            var metodo = chamada.Name.LocalName;
            return new XElement(ns + (metodo + "Response"), new XElement(ns + (metodo + "Result"), texto));
        }
    }
}
