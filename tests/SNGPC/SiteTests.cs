using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Protocols;
using Xunit;

namespace Tests.SNGPC
{
    /// <summary>The site under the xsp4 stand-in: its pages and its SOAP services.</summary>
    [Collection("SNGPC")]
    public class SiteTests
    {
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>A page's answer: status, headers and body, read whole so the connection is freed.</summary>
        private class Resposta
        {
            public HttpStatusCode StatusCode;
            public string ContentType, Location;
            public byte[] Corpo;
            public string Texto { get { return Encoding.UTF8.GetString(Corpo); } }
        }

        private Resposta Pedir(string pagina, Dictionary<string, string> campos = null)
        {
            HttpWebRequest pedido = (HttpWebRequest)WebRequest.Create(SngpcFixture.Site + pagina);
            pedido.CookieContainer = cookies;
            pedido.AllowAutoRedirect = false;
            pedido.Timeout = 120000;
            if (campos != null)
            {
                pedido.Method = "POST";
                pedido.ContentType = "application/x-www-form-urlencoded";
                byte[] corpo = Encoding.UTF8.GetBytes(Formulario(campos));
                using (Stream s = pedido.GetRequestStream()) s.Write(corpo, 0, corpo.Length);
            }
            HttpWebResponse resposta;
            try { resposta = (HttpWebResponse)pedido.GetResponse(); }
            catch (WebException e) when (e.Response != null) { resposta = (HttpWebResponse)e.Response; }
            using (resposta)
            using (MemoryStream corpo = new MemoryStream())
            {
                resposta.GetResponseStream().CopyTo(corpo);
                return new Resposta { StatusCode = resposta.StatusCode, ContentType = resposta.ContentType, Location = resposta.Headers["Location"], Corpo = corpo.ToArray() };
            }
        }

        private static string Formulario(Dictionary<string, string> campos)
        {
            List<string> pares = new List<string>();
            foreach (KeyValuePair<string, string> campo in campos)
                pares.Add(Uri.EscapeDataString(campo.Key) + "=" + Uri.EscapeDataString(campo.Value));
            return string.Join("&", pares);
        }

        /// <summary>The page's hidden ASP.NET fields, to post it back.</summary>
        private Dictionary<string, string> Ocultos(string pagina)
        {
            string html = Pedir(pagina).Texto;
            Dictionary<string, string> campos = new Dictionary<string, string>();
            foreach (Match m in Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                campos[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Value);
            return campos;
        }

        [Fact]
        public void UsuarioEntraEVeORelatorioDeSaldoEmPdf()
        {
            SngpcFixture.Sql("DELETE FROM SNGPC..Prod_Estoque WHERE Loja_Est = 1");
            SngpcFixture.Produto(9006, "1234567890126");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, 9006, 'S1', 9)");

            Assert.Equal(HttpStatusCode.Found, Pedir("TelasRel/WebRelSaldo.aspx").StatusCode);
            Dictionary<string, string> login = Ocultos("Default.aspx");
            login["Login1$UserName"] = "admin";
            login["Login1$Password"] = "errada";
            login["Login1$LoginButton"] = "Log In";
            Assert.Contains("Usuário/Senha Inválido", Pedir("Default.aspx", login).Texto);
            login["Login1$Password"] = "admin";
            Resposta entrada = Pedir("Default.aspx", login);
            Assert.Equal(HttpStatusCode.Found, entrada.StatusCode);
            Assert.EndsWith("/Default2.aspx", entrada.Location);

            Dictionary<string, string> relatorio = Ocultos("TelasRel/WebRelSaldo.aspx");
            relatorio["ctl00$MainContent$RadioButtonList1"] = "0";
            relatorio["ctl00$MainContent$Button1"] = "Button1";
            Assert.Contains("AbrirJanela3('WebRelatorio.aspx'", Pedir("TelasRel/WebRelSaldo.aspx", relatorio).Texto);

            Resposta pdf = Pedir("TelasRel/WebRelatorio.aspx");
            Assert.Equal("application/pdf", pdf.ContentType);
            string conteudo = Encoding.GetEncoding("ISO-8859-1").GetString(pdf.Corpo);
            Assert.StartsWith("%PDF", conteudo);
            Assert.Contains("PRODUTO 9006", conteudo);
            Assert.Contains("1234567890126", conteudo);
        }

        /// <summary>The desktop counter program's client of WsSNGPC.asmx, for the call under test.</summary>
        [WebServiceBinding(Name = "WsSNGPCSoap", Namespace = "http://tempuri.org/")]
        public class WsSngpcCliente : SoapHttpClientProtocol
        {
            [SoapDocumentMethod("http://tempuri.org/ValidarVenda", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
            public bool ValidarVenda(int loja, string Codigo, string Lote, int Quant, long Id, ref string Mensagem)
            {
                object[] resultado = Invoke("ValidarVenda", new object[] { loja, Codigo, Lote, Quant, Id, Mensagem });
                Mensagem = (string)resultado[1];
                return (bool)resultado[0];
            }
        }

        [Fact]
        public void ServicosSoapRespondemAosProgramas()
        {
            SngpcFixture.Sql("DELETE FROM SNGPC..Prod_Estoque WHERE Loja_Est = 26");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (26, 9001, 'W1', 2)");
            WsSngpcCliente sngpc = new WsSngpcCliente { Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx" };
            string mensagem = "";
            Assert.False(sngpc.ValidarVenda(26, "9001", "W1", 3, 0, ref mensagem));
            Assert.Contains("Estoque: 2", mensagem);

            SngpcFixture.Sql("DELETE FROM HISTORICO..Atualizacao WHERE Software_Atu = 4; INSERT INTO HISTORICO..Atualizacao (Software_Atu, Versao_Atu, Arquivo_Atu) VALUES (4, 12, @p0)", new byte[] { 1, 2, 3 });
            global::EvveTia.Classes.AcessoDados.WsGeral geral = new global::EvveTia.Classes.AcessoDados.WsGeral { Url = SngpcFixture.Site + "Ws/WsGeral.asmx" };
            Assert.True(geral.VerificaAtualizacao(4, 11));
            Assert.False(geral.VerificaAtualizacao(4, 12));
            int versao = 11;
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), geral.BaixaAtualizacao(4, ref versao));
            Assert.Equal(12, versao);
        }
    }
}
