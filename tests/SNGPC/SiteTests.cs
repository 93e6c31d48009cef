/*
 * Drives the web site over HTTP the way a browser would and checks its pages, PDF reports and SOAP
 * services against rows each test first writes into the database. Pedir sends every request
 * through one cookie container, so the login made by Entrar carries over to later requests; it
 * also reads each answer whole without following redirects. Campos scrapes a page's form fields so
 * Postar can post the page back with changed values, and Clicar and Acionar build image-button
 * clicks and control-raised post-backs on top of Postar. Reports are posted first, and then
 * TelasRel/WebRelatorio.aspx is fetched in the same session and searched as text. Look-ups go
 * through Consultas.aspx and then a Timer1 tick on the calling page, in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Services.Protocols;
using SNGPC.COMP;
using Xunit;

namespace Tests.SNGPC
{
    /// <summary>The site under the xsp4 stand-in: its pages and its SOAP services.</summary>
    [Collection("SNGPC")]
    public class SiteTests
    {
        /// <summary>
        /// Holds the session cookie for every request of one test. xUnit builds a new instance for
        /// each test, so each test starts logged out and has to call Entrar or log in itself.
        /// </summary>
        private readonly CookieContainer cookies = new CookieContainer();

        /// <summary>A page's answer: status, headers and body, read whole so the connection is freed.</summary>
        private class Resposta
        {
            public HttpStatusCode StatusCode;
            public string ContentType, Location;
            public byte[] Corpo;
            /// <summary>
            /// Decodes the body as UTF-8 on every read. The PDF checks use ISO-8859-1 on Corpo
            /// instead, because that encoding maps each byte to one character and loses nothing,
            /// while UTF-8 would replace invalid byte runs.
            /// </summary>
            public string Texto { get { return Encoding.UTF8.GetString(Corpo); } }
        }

        /// <summary>Asks for the page; with fields, posts them (with a file, as a browser posts an upload: field, file name, text).</summary>
        private Resposta Pedir(string pagina, Dictionary<string, string> campos = null, string[] arquivo = null)
        {
            // The page is a path relative to the site root, for example
            // "TelasRel/WebRelSaldo.aspx" appended to SngpcFixture.Site.
            HttpWebRequest pedido = (HttpWebRequest)WebRequest.Create(SngpcFixture.Site + pagina);
            pedido.CookieContainer = cookies;
            // Redirects are not followed, so callers can assert a 302 (Found) and read Location. A
            // successful login, for example, must answer Found with a Location ending in
            // "/Default2.aspx".
            pedido.AllowAutoRedirect = false;
            // Two minutes, in milliseconds, because report and file-generation pages can answer
            // slowly.
            pedido.Timeout = 120000;
            // With no fields this is a plain GET; with fields it is a POST of them.
            if (campos != null)
            {
                pedido.Method = "POST";
                pedido.ContentType = "application/x-www-form-urlencoded";
                // The urlencoded body is built first and used as is unless a file is attached.
                byte[] corpo = Encoding.UTF8.GetBytes(Formulario(campos));
                // The arquivo array holds exactly three strings: the field name, the file name and
                // the file's text. Fewer than three throws IndexOutOfRangeException at the file
                // part.
                if (arquivo != null)
                {
                    // The boundary text must not appear in any field value or in the file text, or
                    // the server would split the parts in the wrong places.
                    const string limite = "----SngpcTeste";
                    pedido.ContentType = "multipart/form-data; boundary=" + limite;
                    StringBuilder texto = new StringBuilder();
                    foreach (KeyValuePair<string, string> campo in campos)
                        texto.Append("--" + limite + "\r\nContent-Disposition: form-data; name=\"" + campo.Key + "\"\r\n\r\n" + campo.Value + "\r\n");
                    // The file part is sent as text/xml and is followed by the closing boundary,
                    // which ends in "--".
                    texto.Append("--" + limite + "\r\nContent-Disposition: form-data; name=\"" + arquivo[0] + "\"; filename=\"" + arquivo[1] + "\"\r\nContent-Type: text/xml\r\n\r\n" + arquivo[2] + "\r\n--" + limite + "--\r\n");
                    // This replaces the urlencoded body, so only one of the two encodings is ever
                    // sent.
                    corpo = Encoding.UTF8.GetBytes(texto.ToString());
                }
                // The body must be written before GetResponse. Method and ContentType are set
                // above because they cannot change once the request stream is open.
                using (Stream s = pedido.GetRequestStream()) s.Write(corpo, 0, corpo.Length);
            }
            HttpWebResponse resposta;
            // GetResponse throws WebException for 4xx and 5xx answers. The catch takes the
            // attached response, so tests can read error pages and statuses; a timeout or a
            // refused connection has no response and still throws.
            try { resposta = (HttpWebResponse)pedido.GetResponse(); }
            catch (WebException e) when (e.Response != null) { resposta = (HttpWebResponse)e.Response; }
            // Disposing the response frees the connection for the next request, and the body has
            // already been copied into memory.
            using (resposta)
            using (MemoryStream corpo = new MemoryStream())
            {
                resposta.GetResponseStream().CopyTo(corpo);
                // Location is null when the answer carries no such header.
                return new Resposta { StatusCode = resposta.StatusCode, ContentType = resposta.ContentType, Location = resposta.Headers["Location"], Corpo = corpo.ToArray() };
            }
        }

        /// <summary>
        /// Percent-encodes each name and value and joins the pairs with "&amp;". For example, {"a
        /// b": "x&amp;y"} becomes "a%20b=x%26y", so "$" in control names is sent as "%24".
        /// </summary>
        private static string Formulario(Dictionary<string, string> campos)
        {
            List<string> pares = new List<string>();
            foreach (KeyValuePair<string, string> campo in campos)
                pares.Add(Uri.EscapeDataString(campo.Key) + "=" + Uri.EscapeDataString(campo.Value));
            return string.Join("&", pares);
        }

        /// <summary>The page's form as a browser posts it back: hidden and text fields, each list's chosen option.</summary>
        private static Dictionary<string, string> Campos(string html)
        {
            Dictionary<string, string> campos = new Dictionary<string, string>();
            // The pattern needs a space after "input" and stops at the first ">", so a ">" inside
            // an attribute value would cut the tag short.
            foreach (Match m in Regex.Matches(html, "<input ([^>]*)>"))
            {
                Dictionary<string, string> a = Atributos(m.Groups[1].Value);
                // An input with no type counts as a text box, as it does in a browser.
                string tipo = a.ContainsKey("type") ? a["type"] : "text";
                // Only hidden and text inputs are kept. Password boxes, check boxes, radio buttons
                // and submit or image buttons are left out; tests add the ones they need through
                // their own pairs, such as chkListaA "on" or Button1.
                if (a.ContainsKey("name") && (tipo == "hidden" || tipo == "text"))
                    campos[a["name"]] = a.ContainsKey("value") ? a["value"] : "";
            }
            // Singleline lets ".*?" cross line breaks, and the lazy match ends each list at its
            // own closing tag.
            foreach (Match m in Regex.Matches(html, "<select ([^>]*)>(.*?)</select>", RegexOptions.Singleline))
            {
                List<Match> opcoes = Regex.Matches(m.Groups[2].Value, "<option ([^>]*)>").Cast<Match>().ToList();
                // Takes the option whose tag carries a selected attribute, otherwise the first
                // option, which is what a browser posts for a list nobody changed.
                Match escolhida = opcoes.FirstOrDefault(o => o.Value.Contains("selected=")) ?? opcoes.FirstOrDefault();
                // A list with no options adds nothing.
                if (escolhida != null)
                    campos[Atributos(m.Groups[1].Value)["name"]] = Atributos(escolhida.Groups[1].Value)["value"];
            }
            return campos;
        }

        /// <summary>
        /// Reads only double-quoted name="value" pairs.
        /// </summary>
        private static Dictionary<string, string> Atributos(string texto)
        {
            Dictionary<string, string> atributos = new Dictionary<string, string>();
            foreach (Match a in Regex.Matches(texto, "([\\w-]+)=\"([^\"]*)\""))
                atributos[a.Groups[1].Value] = WebUtility.HtmlDecode(a.Groups[2].Value);
            return atributos;
        }

        /// <summary>
        /// Makes a fresh GET and returns that page's postable fields, ready to be changed and
        /// posted back with Pedir.
        /// </summary>
        private Dictionary<string, string> Ocultos(string pagina)
        {
            return Campos(Pedir(pagina).Texto);
        }

        /// <summary>Controls inside the master page's content.</summary>
        private const string M = "ctl00$MainContent$";

        /// <summary>Posts the page back from its last answer with these name/value pairs over its form; it must answer 200.</summary>
        private Resposta Postar(string pagina, Resposta anterior, params string[] pares)
        {
            // Starts from every field of the previous answer, including hidden state fields, so
            // the server accepts the post as coming from that page.
            Dictionary<string, string> campos = Campos(anterior.Texto);
            // The pairs alternate between name and value. For example, ("a", "1", "b", "2") sets
            // a=1 and b=2 over the scraped fields. An odd count throws IndexOutOfRangeException
            // when the last value is read.
            for (int i = 0; i < pares.Length; i += 2)
                campos[pares[i]] = pares[i + 1];
            Resposta resposta = Pedir(pagina, campos);
            // The page text is the failure message, so a failed assertion shows the error page the
            // server returned.
            Assert.True(resposta.StatusCode == HttpStatusCode.OK, resposta.Texto);
            return resposta;
        }

        /// <summary>A click on the page's image button.</summary>
        private Resposta Clicar(string pagina, Resposta anterior, string botao, params string[] pares)
        {
            // An image button is posted as its name plus ".x" and ".y" click coordinates. For
            // example, "TolGravar" adds "ctl00$MainContent$TolGravar.x"=1 and ".y"=1. The caller's
            // pairs come after these, so they are applied later and can override them.
            return Postar(pagina, anterior, new[] { M + botao + ".x", "1", M + botao + ".y", "1" }.Concat(pares).ToArray());
        }

        /// <summary>The post-back a control raises itself (a text box's change, a grid's Select$n, a timer's tick).</summary>
        private Resposta Acionar(string pagina, Resposta anterior, string controle, string argumento, params string[] pares)
        {
            // Sets the two hidden fields that name the control raising the post-back and its
            // argument. The target gets the M prefix, which is why the Consultas.aspx post-backs,
            // whose controls have no prefix, go through Postar directly.
            return Postar(pagina, anterior, new[] { "__EVENTTARGET", M + controle, "__EVENTARGUMENT", argumento }.Concat(pares).ToArray());
        }

        private static string Valor(Resposta pagina, string campo)
        {
            // Returns null when the page has no field of that name, because TryGetValue leaves the
            // default value on a miss.
            Campos(pagina.Texto).TryGetValue(M + campo, out string valor);
            return valor;
        }

        /// <summary>Logs in as a user of the store (admin's password), for the store's own rows.</summary>
        private void Entrar(int loja)
        {
            // Recreates user "loja" plus the store number with admin's stored password and that
            // store, so the password "admin" logs it in. Entrar(68), for example, logs in as
            // "loja68" bound to store 68. Deleting first keeps a single row when the same store is
            // used again.
            SngpcFixture.Sql("DELETE FROM SNGPC..Usuarios WHERE Login_Usr = @p0; INSERT INTO SNGPC..Usuarios (Login_Usr, Senha_Usr, Loja_Usr) SELECT @p0, Senha_Usr, @p1 FROM SNGPC..Usuarios WHERE Login_Usr = 'admin'", "loja" + loja, loja);
            // The login page is fetched first for its hidden fields; the post would not be taken
            // as a login without them.
            Dictionary<string, string> login = Ocultos("Default.aspx");
            login["Login1$UserName"] = "loja" + loja;
            login["Login1$Password"] = "admin";
            login["Login1$LoginButton"] = "Log In";
            // A correct login answers with a redirect, not with a 200 page.
            Assert.Equal(HttpStatusCode.Found, Pedir("Default.aspx", login).StatusCode);
        }

        [Fact]
        public void UsuarioEntraEVeORelatorioDeSaldoEmPdf()
        {
            // Store 1's stock is emptied so that the report holds only the lot written on the next
            // lines.
            SngpcFixture.Sql("DELETE FROM SNGPC..Prod_Estoque WHERE Loja_Est = 1");
            SngpcFixture.Produto(9006, "1234567890126");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (1, 9006, 'S1', 9)");

            // A report page asked for before login redirects instead of showing the page.
            Assert.Equal(HttpStatusCode.Found, Pedir("TelasRel/WebRelSaldo.aspx").StatusCode);
            Dictionary<string, string> login = Ocultos("Default.aspx");
            login["Login1$UserName"] = "admin";
            login["Login1$Password"] = "errada";
            login["Login1$LoginButton"] = "Log In";
            // A wrong password keeps the login page and shows the invalid-user message.
            Assert.Contains("Usuário/Senha Inválido", Pedir("Default.aspx", login).Texto);
            login["Login1$Password"] = "admin";
            Resposta entrada = Pedir("Default.aspx", login);
            Assert.Equal(HttpStatusCode.Found, entrada.StatusCode);
            Assert.EndsWith("/Default2.aspx", entrada.Location);

            Dictionary<string, string> relatorio = Ocultos("TelasRel/WebRelSaldo.aspx");
            // The radio list is not scraped by Campos, so its choice is set here by hand.
            relatorio["ctl00$MainContent$RadioButtonList1"] = "0";
            relatorio["ctl00$MainContent$Button1"] = "Button1";
            // Posting the report page only answers with a script that opens WebRelatorio.aspx; the
            // PDF itself comes from the next request.
            Assert.Contains("AbrirJanela3('WebRelatorio.aspx'", Pedir("TelasRel/WebRelSaldo.aspx", relatorio).Texto);

            // Only works after the post above in the same session, since WebRelatorio.aspx is
            // fetched with no parameters.
            Resposta pdf = Pedir("TelasRel/WebRelatorio.aspx");
            Assert.Equal("application/pdf", pdf.ContentType);
            string conteudo = Encoding.GetEncoding("ISO-8859-1").GetString(pdf.Corpo);
            Assert.StartsWith("%PDF", conteudo);
            Assert.Contains("PRODUTO 9006", conteudo);
            Assert.Contains("1234567890126", conteudo);
        }

        /// <summary>Posts the report page's Button1 over its form with these fields; gives the PDF's text that the window it opens shows.</summary>
        private string Relatorio(string pagina, params string[] pares)
        {
            // The caller's pairs go before Button1 and are laid over a fresh GET of the page's
            // form.
            Resposta tela = Postar(pagina, Pedir(pagina), pares.Concat(new[] { M + "Button1", "Button1" }).ToArray());
            Assert.Contains("AbrirJanela3('WebRelatorio.aspx'", tela.Texto);
            Resposta pdf = Pedir("TelasRel/WebRelatorio.aspx");
            Assert.Equal("application/pdf", pdf.ContentType);
            // Returns the PDF bytes as ISO-8859-1 text, so plain strings written into the PDF can
            // be searched with Contains.
            return Encoding.GetEncoding("ISO-8859-1").GetString(pdf.Corpo);
        }

        /// <summary>A store's controlled product of that list, with its ABC Farma name and presentation.</summary>
        private static void ProdutoDaLista(int codigo, string lista)
        {
            // The registration is "12345678" followed by the code. For example, 9068 gives
            // "123456789068".
            string ms = "12345678" + codigo;
            SngpcFixture.Produto(codigo, ms);
            // Puts the product on the given list and replaces its AbcFarma row, keyed by the
            // registration, with the name "DROGA" plus the code and the presentation "10MG CX "
            // plus the code. For 9068 these are "DROGA9068" and "10MG CX 9068".
            SngpcFixture.Sql("UPDATE DETNEW..ProdSngpc SET Lista = @p1 WHERE CodProduto = @p0; DELETE FROM DETNEW..AbcFarma WHERE MED_REGIMS = @p2; INSERT INTO DETNEW..AbcFarma (MED_REGIMS, MED_DES, MED_APR) VALUES (@p2, @p3, '10MG CX " + codigo + "')", codigo, lista, ms, "DROGA" + codigo);
        }

        [Fact]
        public void MovimentoMensalListaAsVendasComReceitaDaListaComAApresentacaoDaAbcFarma()
        {
            SngpcFixture.Limpar(68);
            ProdutoDaLista(9068, "A3");
            SngpcFixture.Sql("DELETE FROM SNGPC..Prescritores WHERE Id_Presc = 968; INSERT INTO SNGPC..Prescritores (Id_Presc, Nome_Presc, Registro_Presc) VALUES (968, 'DR MENSAL', '968')");
            // A type 3 prescription, number 55968, dated today, from prescriber 968.
            SngpcFixture.Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Numero_Rec, Tipo_Rec, Data_Rec, Prescritor_Rec, NomePac_Rec) VALUES (68, 968, 55968, 3, @p0, 968, 'PACIENTE MENSAL')", DateTime.Today);
            // A type 2 movement whose NumDocumento_Mov 968 is the prescription's Id_Rec, with
            // AConfirm_Mov 0.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (68, 90068, 2, @p0, 968, 9068, 'L1', 2, 0, 0)", DateTime.Today);
            Entrar(68);

            // The date boxes take dd/MM/yyyy; the same day as start and end gives a one-day
            // period.
            string dia = DateTime.Today.ToString("dd/MM/yyyy");
            string pdf = Relatorio("TelasRel/WebRelMovMensal.aspx", M + "txtDataI", dia, M + "txtDataF", dia, M + "RadioButtonList1", "0");
            // The four strings are the AbcFarma name, the AbcFarma presentation, the prescription
            // number and the prescriber's name.
            foreach (string texto in new[] { "DROGA9068", "10MG CX 9068", "55968", "DR MENSAL" })
                Assert.Contains(texto, pdf);
        }

        [Fact]
        public void MovimentoMensalDaLoja1TrazNoCabecalhoOEnderecoEACidadeDaLoja()
        {
            // No rows are written here, so the expected address comes from store 1's existing
            // data.
            Entrar(1);
            string dia = DateTime.Today.ToString("dd/MM/yyyy");
            Assert.Contains("RUA DA CONSOLACAO CONSOLACAO SAO PAULO - SP", Relatorio("TelasRel/WebRelMovMensal.aspx", M + "txtDataI", dia, M + "txtDataF", dia, M + "RadioButtonList1", "0"));
        }

        [Fact]
        public void BalancoTrimestralPartedoInventarioESomaAsEntradasDoPeriodo()
        {
            SngpcFixture.Limpar(69);
            ProdutoDaLista(9069, "A1");
            // Current stock of lot T1 is 13.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (69, 9069, 'T1', 13)");
            // An inventory of 10 thirty days ago, with Status_Inv 1, comes before the report's
            // start date ten days ago.
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (69, 969, @p0, 9069, 'T1', 10, 1)", DateTime.Today.AddDays(-30));
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Data_Not) VALUES (69, 969, 77969, @p0)", DateTime.Today);
            // A type 1 movement of 3 on note 77969, today.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (69, 90069, 1, @p0, 969, 9069, 'T1', 3, 0, 0)", DateTime.Today);
            Entrar(69);

            string pdf = Relatorio("TelasRel/WebRelTriAnual.aspx", M + "txtDataI", DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy"), M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy"), M + "chkListaA", "on");
            // "13 CX" is the worked balance: the opening inventory of 10 plus the period's entry
            // of 3 gives 13.
            foreach (string texto in new[] { "DROGA9069", "10MG CX 9069", "77969", "13 CX" })
                Assert.Contains(texto, pdf);

            // a store with no inventory at all has none before the start date either
            SngpcFixture.Sql("DELETE FROM SNGPC..Inventario WHERE Loja_Inv = 69");
            const string pagina = "TelasRel/WebRelTriAnual.aspx";
            Resposta tela = Postar(pagina, Pedir(pagina), M + "txtDataI", DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy"), M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy"), M + "chkListaA", "on", M + "Button1", "Button1");
            Assert.Contains("Não existe inventário anterior à data inicial.", tela.Texto);
        }

        [Fact]
        public void BalancoTrimestralIniciadoEntreInventariosPartedoUltimoInventarioAteOInicio()
        {
            SngpcFixture.Limpar(78);
            ProdutoDaLista(9078, "A1");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (78, 9078, 'T1', 20)");
            // Each array is an inventory number, a day offset and a quantity: 4 at -90 days, 10 at
            // -50 days and 20 at -10 days.
            foreach (int[] inventario in new[] { new[] { 9781, -90, 4 }, new[] { 9782, -50, 10 }, new[] { 9783, -10, 20 } })
                SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (78, @p0, @p1, 9078, 'T1', @p2, 1)", inventario[0], DateTime.Today.AddDays(inventario[1]), inventario[2]);
            Entrar(78);

            // the period starts between the second and the latest inventory: the second one is the opening count
            string pdf = Relatorio("TelasRel/WebRelTriAnual.aspx", M + "txtDataI", DateTime.Today.AddDays(-40).ToString("dd/MM/yyyy"), M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy"), M + "chkListaA", "on");
            // The period starts at -40 days, and the latest inventory on or before that day is the
            // one at -50 days, so the opening count is 10.
            Assert.Contains("10 CX", pdf);
        }

        [Fact]
        public void FichaDeEstoqueIniciadaEntreInventariosPartedoUltimoInventarioAteOInicio()
        {
            SngpcFixture.Limpar(79);
            ProdutoDaLista(9079, "A1");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (79, 9079, 'F1', 20)");
            // The same three inventories as the quarterly balance test: 4 at -90 days, 10 at -50
            // days and 20 at -10 days.
            foreach (int[] inventario in new[] { new[] { 9791, -90, 4 }, new[] { 9792, -50, 10 }, new[] { 9793, -10, 20 } })
                SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (79, @p0, @p1, 9079, 'F1', @p2, 1)", inventario[0], DateTime.Today.AddDays(inventario[1]), inventario[2]);
            SngpcFixture.Sql("INSERT INTO SNGPC..Notas (Loja_Not, Id_Not, Numero_Not, Data_Not) VALUES (79, 979, 77979, @p0)", DateTime.Today.AddDays(-45));
            // An entry of 1 at -45 days falls after the -50 day inventory but before the start
            // date of -40 days.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (79, 90079, 1, @p0, 979, 9079, 'F1', 1, 0, 0)", DateTime.Today.AddDays(-45));
            Entrar(79);

            // the period starts between the second and the latest inventory: the second one opens the ledger
            string pdf = Relatorio("TelasRel/WebRelFichaest.aspx", M + "txtCodPro", "9079", M + "txtDataI", DateTime.Today.AddDays(-40).ToString("dd/MM/yyyy"), M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy"));
            // The opening row is 11: the -50 day inventory of 10 plus the entry of 1 made before
            // the start date.
            Assert.Contains("EST ANT. | 0 |  | F1 | 11)", pdf);
        }

        [Fact]
        public void ReceitasDuplicadasDesdeOUltimoEnvioSaoListadas()
        {
            SngpcFixture.Limpar(70);
            SngpcFixture.Produto(9070, "1234567890170");
            // A sent period from -20 to -10 days with Status_Ctr 2; the duplicates are sought
            // after it.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (70, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            foreach (int id in new[] { 970, 971, 972 })
            {
                // Receipts 970 and 971 share number 88970, while 972 has 88972. All three are
                // dated today and use prescriber 970.
                SngpcFixture.Sql("INSERT INTO SNGPC..Receitas (Loja_Rec, Id_Rec, Numero_Rec, Tipo_Rec, Data_Rec, Prescritor_Rec, NomePac_Rec) VALUES (70, @p0, @p1, 5, @p2, 970, @p3)", id, id == 972 ? 88972 : 88970, DateTime.Today, "PACIENTE " + id);
                // Each sale's Id_Mov is 90000 plus the receipt id, and its document number is the
                // receipt id.
                SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (70, @p0, 2, @p1, @p2, 9070, 'D1', 1, 0, 0)", 90000 + id, DateTime.Today, id);
            }
            // the store has no inventory yet: an entry since the last file, and a lot whose stock is off
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, UsoProlo_Mov) VALUES (70, 90070, 1, @p0, 970, 9070, 'D1', 2, 0, 0, 'N')", DateTime.Today.AddDays(-1));
            // Lot D1's stock is 5.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (70, 9070, 'D1', 5)");
            Entrar(70);

            const string pagina = "TelasRel/WebRelRecDupl.aspx";
            string pdf = Relatorio(pagina);
            Assert.Contains("PACIENTE 970", pdf);
            Assert.Contains("PACIENTE 971", pdf);
            // Receipt 972's number is unique, so it must not be listed.
            Assert.DoesNotContain("PACIENTE 972", pdf);
            // The page's other two buttons must also open the report window, and each report must
            // name the product.
            foreach (string botao in new[] { "Button3", "Button4" })
            {
                Assert.Contains("AbrirJanela3('WebRelatorio.aspx'", Postar(pagina, Pedir(pagina), M + botao, botao).Texto);
                Assert.Contains("PRODUTO 9070", Encoding.GetEncoding("ISO-8859-1").GetString(Pedir("TelasRel/WebRelatorio.aspx").Corpo));
            }
        }

        [Fact]
        public void CadaBotaoDePesquisaAbreAConsulta()
        {
            // One login serves every page checked below.
            Entrar(60);
            foreach (string[] tela in new[] { new[] { "Telas/WebCadPro.aspx", "TolPesquisar" }, new[] { "Telas/WebCadPresc.aspx", "TolPesquisar" }, new[] { "Telas/WebCadResp.aspx", "TolPesquisar" },
                new[] { "Telas/WebCadLogin.aspx", "TolPesquisar" }, new[] { "Telas/WebEntrada.aspx", "TolPesquisar" }, new[] { "Telas/WebNotasSaida.aspx", "TolPesquisar" },
                new[] { "Telas/WebOutrasS.aspx", "TolPesquisar" }, new[] { "Telas/WeReceitas.aspx", "TolPesquisar" }, new[] { "Telas/WebManMov.aspx", "ImageButton2" },
                new[] { "Telas/WebInventario.aspx", "TolPesquisar" }, new[] { "TelasRel/WebRelConfer.aspx", "ImageButton2" }, new[] { "TelasRel/WebRelFichaest.aspx", "ImageButton2" } })
                Assert.Contains("AbrirModal();", Clicar(tela[0], Pedir(tela[0]), tela[1]).Texto);
        }

        [Fact]
        public void UsuarioEscolhidoNaConsultaEGravadoSemDigitarASenhaGuardaASenhaQueTinha()
        {
            Entrar(76);
            const string pagina = "Telas/WebCadLogin.aspx";
            // Filtering by "loja76" leaves only the user Entrar created.
            Resposta tela = Escolher(pagina, Clicar(pagina, Pedir(pagina), "TolPesquisar"), "loja76");
            Assert.Equal(new[] { "loja76", "76" }, new[] { Valor(tela, "txtUsr"), Valor(tela, "txtLoja") });
            // The password box is not a hidden or text input, so Campos leaves it out and the save
            // posts no password at all.
            Clicar(pagina, tela, "TolGravar", M + "txtLoja", "77");

            Assert.Equal(77, Convert.ToInt32(SngpcFixture.Sql("SELECT Loja_Usr FROM SNGPC..Usuarios WHERE Login_Usr = 'loja76'")));
            // The password must still equal admin's, which Entrar copied into the user.
            Assert.Equal(SngpcFixture.Sql("SELECT Senha_Usr FROM SNGPC..Usuarios WHERE Login_Usr = 'admin'"), SngpcFixture.Sql("SELECT Senha_Usr FROM SNGPC..Usuarios WHERE Login_Usr = 'loja76'"));
        }

        [Fact]
        public void InventarioEscolhidoNaConsultaMostraSuasLinhasEUmaLinhaEditadaGuardaORegistroMs()
        {
            SngpcFixture.Limpar(61);
            SngpcFixture.Produto(9061, "1234567890161");
            // An open inventory (Status_Inv 0) numbered 961, holding 6 of lot I1, dated today.
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (61, 961, @p0, 9061, 'I1', 6, 0)", DateTime.Today);
            Entrar(61);
            const string pagina = "Telas/WebInventario.aspx";

            Resposta tela = Clicar(pagina, Pedir(pagina), "TolPesquisar");
            // The look-up page is fetched in the same session right after the search click, which
            // is the order it needs.
            Resposta consulta = Pedir("Consultas.aspx");
            // "Aberto" in the filter box leaves the open inventory in the first row.
            consulta = Postar("Consultas.aspx", consulta, "__EVENTTARGET", "TextBox1", "TextBox1", "Aberto");
            consulta = Postar("Consultas.aspx", consulta, "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", "Select$0");
            Assert.Contains("FecharModal();", consulta.Texto);
            // The calling page's timer tick loads the inventory that was picked in the look-up.
            tela = Acionar(pagina, tela, "Timer1", "");
            Assert.Equal("961", Valor(tela, "txtNumero"));
            Assert.Contains("PRODUTO 9061", tela.Texto);

            // Selecting the grid's first row copies its values into the edit boxes.
            tela = Acionar(pagina, tela, "dgProdutos", "Select$0");
            Assert.Equal(new[] { "9061", "I1", "6" }, new[] { Valor(tela, "txtCodPro"), Valor(tela, "txtLote"), Valor(tela, "txtQuant") });
            Postar(pagina, tela, M + "txtQuant", "7", M + "BtnIncluir", "BtnIncluir");
            // The edited row, now holding 7, must carry the registration given to the product by
            // Produto.
            Assert.Equal("1234567890161", SngpcFixture.Sql("SELECT NumRegistroMs_Inv FROM SNGPC..Inventario WHERE Loja_Inv = 61 AND Numero_Inv = 961 AND Quantidade_Inv = 7"));
        }

        [Fact]
        public void InventarioDaAnvisaImportadoViraInventarioAbertoDosProdutosDaLoja()
        {
            SngpcFixture.Limpar(62);
            SngpcFixture.Produto(9062, "1234567890162");
            // An inventory message with one line: lot IMP1, quantity 9, and the product's
            // registration, so the import can match it to product 9062.
            mensagemSNGPCInventario anvisa = new mensagemSNGPCInventario { cabecalho = new mensagemSNGPCInventarioCabecalho { cnpjEmissor = "12345678000195", cpfTransmissor = "12345678901", data = DateTime.Today }, corpo = new mensagemSNGPCInventarioCorpo() };
            anvisa.corpo.medicamentos.Add(new mensagemSNGPCInventarioCorpoEntradaMedicamentos { medicamentoEntrada = new mensagemSNGPCInventarioCorpoEntradaMedicamentosMedicamentoEntrada { classeTerapeutica = 1, registroMSMedicamento = "1234567890162", numeroLoteMedicamento = "IMP1", quantidadeMedicamento = 9, unidadeMedidaMedicamento = 1 } });
            Entrar(62);
            const string pagina = "Telas/WebInventario.aspx";
            try
            {
                Resposta tela = Clicar(pagina, Pedir(pagina), "TolImportar");
                // The import click only answers with a reference to the upload page.
                Assert.Contains("WebArquivo.aspx", tela.Texto);
                Dictionary<string, string> envio = Ocultos("Telas/WebArquivo.aspx");
                envio[M + "btnImport"] = "btnImport";
                // The file is sent as a multipart upload of the serialized message under the name
                // InventarioL62.xml.
                Assert.Equal(HttpStatusCode.OK, Pedir("Telas/WebArquivo.aspx", envio, new[] { M + "FileUpload1", "InventarioL62.xml", anvisa.Serialize() }).StatusCode);
                // The inventory page's timer tick shows what was imported.
                tela = Acionar(pagina, tela, "Timer1", "");

                Assert.Contains("PRODUTO 9062", tela.Texto);
                // The imported line must become an open inventory (Status_Inv 0) for product 9062.
                Assert.Equal(9062, Convert.ToInt64(SngpcFixture.Sql("SELECT CodProduto_Inv FROM SNGPC..Inventario WHERE Loja_Inv = 62 AND Lote_Inv = 'IMP1' AND Quantidade_Inv = 9 AND Status_Inv = 0 AND NumRegistroMs_Inv = '1234567890162'")));
            }
            finally
            {
                // Runs even when an assertion fails, so the uploaded file does not stay behind for
                // later runs.
                File.Delete(Path.Combine(StandIn.Raiz, "WebSNGPC", "ArqTEMP", "InventarioL62.xml"));
            }
        }

        [Fact]
        public void ReceitaLancadaNoSiteGuardaPrescritorECompradorDigitadosERecusaAlemDoEstoque()
        {
            SngpcFixture.Limpar(63);
            SngpcFixture.Produto(9063, "1234567890163");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (63, 9063, 'R1', 5)");
            // Receipt type 5, document type 2 and issuer SSP are written so that their lists and
            // look-ups have these entries.
            SngpcFixture.Sql("DELETE FROM DETNEW..Enumeradores WHERE (Numero = 1 AND CodEnum = '5') OR (Numero = 6 AND CodEnum = '2') OR (Numero = 8 AND CodEnum = 'SSP'); INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (1, '5', 'ANTIMICROBIANO'), (6, '2', 'RG'), (8, 'SSP', 'SSP')");
            SngpcFixture.Sql("DELETE FROM DETNEW..Cidades WHERE CodMunicipio = 5208707; INSERT INTO DETNEW..Cidades (CodMunicipio, Nome, UF) VALUES (5208707, 'GOIANIA', 'GO')");
            // Buyer 9063 holds a type 2 document.
            SngpcFixture.Sql("DELETE FROM SNGPC..Comprador WHERE Id_Comp = 9063; INSERT INTO SNGPC..Comprador (Id_Comp, Nome_Comp, TipoDoc_Comp, NumeroDoc_Comp, OrgaoDoc_Comp, UfDoc_Comp) VALUES (9063, 'COMPRADOR SITE', 2, '6306', 'SSP', 'GO')");
            // The prescriber is registered through the SOAP service, and the id it returns is
            // later compared with the receipt's prescriber.
            int prescritor = new global::Balcao.WsSngpc.WsSNGPC { Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx" }.GravaPrescrito(new global::Balcao.WsSngpc.Prescritor { Nome = "DR SITE", Registro = "63063", Uf = "GO", Conselho = "CRM" });
            Entrar(63);
            const string pagina = "Telas/WeReceitas.aspx";

            // A change of the registration box, with the typed value posted, fills in the doctor's
            // name.
            Resposta tela = Acionar(pagina, Pedir(pagina), "txtCrm", "", M + "txtCrm", "63063");
            Assert.Equal("DR SITE", Valor(tela, "txtNomeMed"));
            tela = Acionar(pagina, tela, "txtCodCom", "", M + "txtCodCom", "9063");
            Assert.StartsWith("COMPRADOR SITE", Valor(tela, "txtNomeCom"));
            tela = Acionar(pagina, tela, "txtCodPro", "", M + "txtCodPro", "9063");
            // A quantity of 6 against lot R1's stock of 5 must be refused with the stock shown.
            tela = Postar(pagina, tela, M + "cmbLote", "R1", M + "txtQuant", "6", M + "BtnIncluir", "BtnIncluir");
            Assert.Contains("maior que o estoque do Lote. Estoque: 5", tela.Texto);
            tela = Postar(pagina, tela, M + "txtQuant", "2", M + "BtnIncluir", "BtnIncluir");
            tela = Acionar(pagina, tela, "dgProdutos", "Select$0");
            Assert.Equal(new[] { "9063", "PRODUTO 9063", "2" }, new[] { Valor(tela, "txtCodPro"), Valor(tela, "txtDescricao"), Valor(tela, "txtQuant") });
            // Type 5, number 1 and today's date are posted with the save click.
            tela = Clicar(pagina, tela, "TolGravar", M + "cmbTipoRec", "5", M + "txtNumRec", "1", M + "txtDataRec", DateTime.Today.ToString("dd/MM/yyyy"));

            Assert.Contains("Controle : ", tela.Texto);
            Assert.Equal(prescritor, Convert.ToInt32(SngpcFixture.Sql("SELECT Prescritor_Rec FROM SNGPC..Receitas WHERE Loja_Rec = 63")));
            Assert.Equal(9063, Convert.ToInt32(SngpcFixture.Sql("SELECT Comprador_Rec FROM SNGPC..Receitas WHERE Loja_Rec = 63")));
            // Stock goes from 5 to 3 after the saved sale of 2.
            Assert.Equal(3, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 63 AND Lote_Est = 'R1'")));

            // loaded again with the patient's CID and phone, a buyer code typed as letters, and saved again in an open period: the phone stays
            SngpcFixture.Sql("UPDATE SNGPC..Receitas SET NomePac_Rec = 'PACIENTE SITE', CIDPac_Rec = 'J11', Telefone_rec = '6233330063' WHERE Loja_Rec = 63");
            // A sent period from -20 to -10 days ends before today's receipt, so the receipt's own
            // period is still open.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (63, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            // The receipt is loaded again by its Id_Rec, typed into the control box.
            tela = Acionar(pagina, tela, "txtControle", "", M + "txtControle", Convert.ToString(SngpcFixture.Sql("SELECT Id_Rec FROM SNGPC..Receitas WHERE Loja_Rec = 63")));
            // After Button1, the buyer code "abc" is typed, which is not a number.
            tela = Acionar(pagina, Postar(pagina, tela, M + "Button1", "Button1"), "txtCodCom", "", M + "txtCodCom", "abc");
            Assert.Contains("Controle : ", Clicar(pagina, tela, "TolGravar").Texto);
            Assert.Equal("J11|6233330063", SngpcFixture.Sql("SELECT CIDPac_Rec + '|' + Telefone_rec FROM SNGPC..Receitas WHERE Loja_Rec = 63"));
        }

        [Fact]
        public void PrescritorCadastradoNoSiteGuardaAUfEscolhidaNaListaDosEstados()
        {
            // Removes any earlier row so that the check reads a single prescriber.
            SngpcFixture.Sql("DELETE FROM SNGPC..Prescritores WHERE Registro_Presc = '71071'");
            Entrar(71);
            const string pagina = "Telas/WebCadPresc.aspx";
            // The state list is a select, so its value is set here over the option Campos scraped.
            Clicar(pagina, Pedir(pagina), "TolGravar", M + "txtNome", "DR BAHIA", M + "txtNumReg", "71071", M + "CmbUf", "BA");
            Assert.Equal("BA", SngpcFixture.Sql("SELECT Uf_Presc FROM SNGPC..Prescritores WHERE Registro_Presc = '71071'"));
        }

        [Fact]
        public void PesquisaDoCidNaReceitaListaOsCodigosDoCid10()
        {
            Entrar(72);
            const string pagina = "Telas/WeReceitas.aspx";
            // Button2 is posted before the CID search button is clicked.
            Clicar(pagina, Postar(pagina, Pedir(pagina), M + "Button2", "Button2"), "ImageButton4");
            // The look-up filter is posted with cmbTipo set to LIKE, so the text "INFLUENZA" is
            // used as a partial match.
            Resposta consulta = Postar("Consultas.aspx", Pedir("Consultas.aspx"), "__EVENTTARGET", "TextBox1", "TextBox1", "INFLUENZA", "cmbTipo", "LIKE");
            Assert.Contains("J11", consulta.Texto);
        }

        [Fact]
        public void LinhasDasNotasEDasOutrasSaidasVoltamDaGradeParaEdicao()
        {
            SngpcFixture.Limpar(64);
            SngpcFixture.Produto(9064, "1234567890164");
            // Lot S1's stock is 2.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (64, 9064, 'S1', 2)");
            Entrar(64);
            // Both note pages must behave the same way: add a line, then take it back from the
            // grid.
            foreach (string pagina in new[] { "Telas/WebEntrada.aspx", "Telas/WebNotasSaida.aspx" })
            {
                Resposta nota = Acionar(pagina, Pedir(pagina), "txtCodPro", "", M + "txtCodPro", "9064");
                // Lot E1 is new, and 3 is more than any stock here, which these pages take.
                nota = Postar(pagina, nota, M + "txtQuant", "3", M + "txtLote", "E1", M + "BtnIncluir", "BtnIncluir");
                nota = Acionar(pagina, nota, "dgProdutos", "Select$0");
                Assert.Equal(new[] { "9064", "PRODUTO 9064", "E1", "3" }, new[] { Valor(nota, "txtCodPro"), Valor(nota, "txtDescricao"), Valor(nota, "txtLote"), Valor(nota, "txtQuant") });
                // The selected line is included again; only a 200 answer is required.
                Postar(pagina, nota, M + "BtnIncluir", "BtnIncluir");
            }

            const string outras = "Telas/WebOutrasS.aspx";
            Resposta tela = Acionar(outras, Pedir(outras), "txtCodPro", "", M + "txtCodPro", "9064");
            // 5 against lot S1's stock of 2 must be refused.
            tela = Postar(outras, tela, M + "cmbLote", "S1", M + "txtQuant", "5", M + "BtnIncluir", "BtnIncluir");
            Assert.Contains("maior que o estoque do Lote. Estoque: 2", tela.Texto);
            tela = Postar(outras, tela, M + "txtQuant", "2", M + "BtnIncluir", "BtnIncluir");
            tela = Acionar(outras, tela, "dgProdutos", "Select$0");
            // The lot comes back as the chosen option of cmbLote.
            Assert.Equal(new[] { "9064", "S1", "2" }, new[] { Valor(tela, "txtCodPro"), Valor(tela, "cmbLote"), Valor(tela, "txtQuant") });
        }

        /// <summary>Picks the only row the look-up's filter leaves and lets the page's timer read the pick.</summary>
        private Resposta Escolher(string pagina, Resposta tela, string filtro)
        {
            Resposta consulta = Pedir("Consultas.aspx");
            // The status is checked before any post, since Postar would otherwise scrape an error
            // page.
            Assert.True(consulta.StatusCode == HttpStatusCode.OK, consulta.Texto);
            // The filter must leave the wanted row first, because only row 0 is selected next.
            consulta = Postar("Consultas.aspx", consulta, "__EVENTTARGET", "TextBox1", "TextBox1", filtro);
            Postar("Consultas.aspx", consulta, "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", "Select$0");
            // The tick is posted over the calling page's last answer, not a fresh GET, so that
            // page's other fields stay as they were.
            return Acionar(pagina, tela, "Timer1", "");
        }

        [Fact]
        public void FornecedorEscolhidoNaConsultaPreencheAsNotas()
        {
            // Supplier 9074 has the name the look-up is filtered by.
            SngpcFixture.Sql("DELETE FROM DETNEW..Pessoa WHERE CodPessoa = 9074; INSERT INTO DETNEW..Pessoa (CodPessoa, Nome, Cpf) VALUES (9074, 'DISTRIBUIDORA SITE', '44555666000199')");
            Entrar(74);
            foreach (string pagina in new[] { "Telas/WebEntrada.aspx", "Telas/WebNotasSaida.aspx" })
            {
                Resposta nota = Escolher(pagina, Clicar(pagina, Pedir(pagina), "ImageButton2"), "DISTRIBUIDORA SITE");
                Assert.Equal(new[] { "9074", "DISTRIBUIDORA SITE" }, new[] { Valor(nota, "txtCodForn"), Valor(nota, "txtNomeForn") });
            }
        }

        [Fact]
        public void CidEscolhidoNaConsultaMostraSuaDescricaoNaReceita()
        {
            // CID Z99.9 is written under enumerator 7 with the description used as the filter.
            SngpcFixture.Sql("DELETE FROM DETNEW..Enumeradores WHERE Numero = 7 AND CodEnum = 'Z99.9'; INSERT INTO DETNEW..Enumeradores (Numero, CodEnum, Descricao) VALUES (7, 'Z99.9', 'CID DO SITE')");
            Entrar(75);
            const string pagina = "Telas/WeReceitas.aspx";
            Resposta tela = Postar(pagina, Pedir(pagina), M + "Button2", "Button2");
            tela = Escolher(pagina, Clicar(pagina, tela, "ImageButton4"), "CID DO SITE");
            Assert.Equal(new[] { "Z99.9", "CID DO SITE" }, new[] { Valor(tela, "txtCodCid"), Valor(tela, "txtDescCid") });
        }

        [Fact]
        public void PerdaGravadaNoSiteGuardaOMotivoEBaixaOLote()
        {
            SngpcFixture.Limpar(73);
            // Earlier exits of the store are deleted, so that the note number check finds one row.
            SngpcFixture.Sql("DELETE FROM SNGPC..OutrasSaidas WHERE Loja_Out = 73");
            SngpcFixture.Produto(9073, "1234567890173");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (73, 9073, 'P1', 5)");
            Entrar(73);
            const string pagina = "Telas/WebOutrasS.aspx";

            Resposta tela = Acionar(pagina, Pedir(pagina), "txtCodPro", "", M + "txtCodPro", "9073");
            tela = Postar(pagina, tela, M + "cmbLote", "P1", M + "txtQuant", "2", M + "BtnIncluir", "BtnIncluir");
            // Exit type 2 and note 4473 are posted with the save click.
            Clicar(pagina, tela, "TolGravar", M + "txtNumNota", "4473", M + "txtDataEm", DateTime.Today.ToString("dd/MM/yyyy"), M + "cmbTipoSai", "2");

            Assert.Equal(2, Convert.ToInt32(SngpcFixture.Sql("SELECT Tipo_Out FROM SNGPC..OutrasSaidas WHERE Loja_Out = 73 AND NumeroNot_Out = 4473")));
            // The exit is saved as a type 3 movement of 2.
            Assert.Equal(2, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = 73 AND Tipo_Mov = 3")));
            // Lot P1 goes from 5 to 3.
            Assert.Equal(3, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 73")));
        }

        [Fact]
        public void VendaAConfirmarEscolhidaNaGradeEConfirmadaNumLoteOuDivididaEntreLotes()
        {
            SngpcFixture.Limpar(65);
            SngpcFixture.Produto(9065, "1234567890165");
            // Lot A1 holds 2 and lot A2 holds 10.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (65, 9065, 'A1', 2), (65, 9065, 'A2', 10)");
            // A sale still to be confirmed (AConfirm_Mov 1) of 3 on lot P1.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (65, 90065, 2, @p0, 965, 9065, 'P1', 3, 0, 1)", DateTime.Today);
            Entrar(65);
            const string pagina = "Telas/WebAConfirmar.aspx";

            Resposta tela = Acionar(pagina, Pedir(pagina), "dgProdutos", "Select$0");
            Assert.Equal(new[] { "9065", "P1", "3" }, new[] { Valor(tela, "txtCodPro"), Valor(tela, "txtLoteAnt"), Valor(tela, "txtQuant") });
            tela = Postar(pagina, tela, M + "cmbLote", "A1", M + "BtnIncluir", "BtnIncluir");
            // Lot A1's 2 is less than the sale's 3, so it must be refused.
            Assert.Contains("maior que o estoque do Lote. Estoque: 2", tela.Texto);
            Postar(pagina, tela, M + "cmbLote", "A2", M + "BtnIncluir", "BtnIncluir");

            Assert.Equal("A2", SngpcFixture.Sql("SELECT Lote_Mov FROM SNGPC..Movimentacoes WHERE Loja_Mov = 65 AND NumDocumento_Mov = 965 AND AConfirm_Mov = 0"));
            // Lot A2 goes from 10 to 7 once the sale is confirmed on it.
            Assert.Equal(7, Convert.ToInt32(SngpcFixture.Sql("SELECT Quantidade_Est FROM SNGPC..Prod_Estoque WHERE Loja_Est = 65 AND Lote_Est = 'A2'")));

            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (65, 90066, 2, @p0, 966, 9065, 'P2', 3, 0, 1)", DateTime.Today);
            // A second pending sale of 3 is selected and the split is asked for.
            tela = Postar(pagina, Acionar(pagina, Pedir(pagina), "dgProdutos", "Select$0"), M + "btnDividir", "btnDividir");
            // The split grid's quantity box names are read from the page, since the grid builds
            // them.
            string[] divisao = Campos(tela.Texto).Keys.Where(k => k.StartsWith(M + "dgDiv") && k.EndsWith("TextBox1")).ToArray();
            // Splits 1 and 2 across the first two split rows, which adds up to the sale's 3.
            Postar(pagina, tela, divisao[0], "1", divisao[1], "2", M + "BtnIncluir", "BtnIncluir");
            Assert.Equal(2, Convert.ToInt32(SngpcFixture.Sql("SELECT COUNT(*) FROM SNGPC..Movimentacoes WHERE Loja_Mov = 65 AND NumDocumento_Mov = 966 AND AConfirm_Mov = 0")));
            // The total is 6: lot A1's 2 plus lot A2's 7 gives 9 after the first confirmation, and
            // the split takes off another 3.
            Assert.Equal(6, Convert.ToInt32(SngpcFixture.Sql("SELECT SUM(Quantidade_Est) FROM SNGPC..Prod_Estoque WHERE Loja_Est = 65")));
        }

        [Fact]
        public void ArquivosEnviadosMostramPeriodoStatusEHash()
        {
            SngpcFixture.Limpar(66);
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr, Hash_Ctr, Mensagem_Ctr) VALUES (66, @p0, @p1, 2, 'a66b66c66', '')", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            Entrar(66);

            string tela = Pedir("Telas/WebArquivosSNGPC.aspx").Texto;
            // Whitespace before each tag is removed, so the period's start, end, status and hash
            // must sit in adjacent cells.
            Assert.Matches("<td>" + DateTime.Today.AddDays(-20).ToString("dd/MM/yyyy") + "</td><td>" + DateTime.Today.AddDays(-10).ToString("dd/MM/yyyy") + "</td><td>2</td><td>a66b66c66</td>", Regex.Replace(tela, "\\s+<", "<"));
        }

        [Fact]
        public void MovimentoEscolhidoNaManutencaoAbreNaJanelaDeEdicao()
        {
            SngpcFixture.Limpar(67);
            SngpcFixture.Produto(9067, "1234567890167");
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (67, 9067, 'M1', 4)");
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (67, 90067, 1, @p0, 967, 9067, 'M1', 4, 0, 0)", DateTime.Today);
            // an exit by note, stamped later on the search's last day
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (67, 91067, 4, @p0, 9670, 9067, 'M1', 1, 0, 0)", DateTime.Today.AddHours(15));
            Entrar(67);
            const string pagina = "Telas/WebManMov.aspx";

            Resposta tela = Postar(pagina, Pedir(pagina), M + "txtCodPro", "9067", M + "txtNumReg", "M1", M + "txtDataI", DateTime.Today.ToString("dd/MM/yyyy"), M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy"), M + "Button1", "Button1");
            // The exit by note is shown with its type label.
            Assert.Matches("<td>91067</td><td>[^<]+</td><td>Nota Saida</td>", Regex.Replace(tela.Texto, "\\s+<", "<"));
            tela = Acionar(pagina, tela, "dgProdutos", "Select$0");
            Assert.Contains("AbrirModal2();", tela.Texto);
            // The script must open the edit page at the site root.
            Assert.Contains("function AbrirModal2() { window.open('/Telas/WebMovimentacao.aspx'", tela.Texto);

            Dictionary<string, string> edicao = Ocultos("Telas/WebMovimentacao.aspx");
            // The edit page has no master page, so its fields have no M prefix. Row 0 is the entry
            // of 4, not the exit of 1.
            Assert.Equal(new[] { "9067", "4", "M1" }, new[] { edicao["txtCodPro"], edicao["txtQuant"], edicao["cmbLote"] });
        }

        [Fact]
        public void PrimeiraMovimentacaoDeUmaLojaAindaSemInventarioListaAEntradaDepoisDoUltimoArquivo()
        {
            SngpcFixture.Limpar(88);
            SngpcFixture.Produto(9088, "1234567890188");
            // The last accepted file ends ten days ago.
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (88, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            // An entry two days ago comes after that file.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov, UsoProlo_Mov) VALUES (88, 91088, 1, @p0, 988, 9088, 'P1', 2, 0, 0, 'N')", DateTime.Today.AddDays(-2));
            Entrar(88);

            Assert.Contains("PRODUTO 9088", Pedir("Telas/WebPrimMov.aspx").Texto);
        }

        [Fact]
        public void EnvioRecusadoETentadoDeNovoNaMesmaTelaVerificaOPeriodoOutraVez()
        {
            SngpcFixture.Limpar(86);
            // A 12-digit registration, which the send rejects further down.
            SngpcFixture.Produto(9086, "123456789086");
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (86, 90086, 1, @p0, 986, 9086, 'G1', 1, 0, 0)", DateTime.Today);
            Entrar(86);
            const string pagina = "Telas/WebGerArqSNGPC.aspx";

            // LinkButton1 starts the send with today's end date, and the timer tick then reads the
            // outcome.
            Resposta tela = Acionar(pagina, Acionar(pagina, Pedir(pagina), "LinkButton1", "", M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy")), "Timer1", "");
            Assert.Contains("Não existe nenhum inventário aceito", tela.Texto);
            // the inventory's file is accepted meanwhile, and the user sends again
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (86, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            // Sending again from the same answer, without a fresh GET, must check the period again
            // and now reach the registration check.
            tela = Acionar(pagina, Acionar(pagina, tela, "LinkButton1", ""), "Timer1", "");
            Assert.Contains("Produto com ms inválido. CodProduto : 9086", tela.Texto);

            // the registration is mended, and one sale's two lines carry different dates: the period's errors list it
            SngpcFixture.Produto(9086, "1234567890186");
            SngpcFixture.Sql("INSERT INTO SNGPC..Inventario (Loja_Inv, Numero_Inv, Data_Inv, CodProduto_Inv, Lote_Inv, Quantidade_Inv, Status_Inv) VALUES (86, 986, @p0, 9086, 'G1', 5, 1)", DateTime.Today.AddDays(-15));
            // Two lines of document 987 carry different dates.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (86, 90087, 2, @p0, 987, 9086, 'G1', 1, 0, 0), (86, 90088, 2, @p1, 987, 9086, 'G1', 1, 0, 0)", DateTime.Today.AddDays(-2), DateTime.Today.AddDays(-1));
            tela = Acionar(pagina, Acionar(pagina, Pedir(pagina), "LinkButton1", "", M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy")), "Timer1", "");
            Assert.Contains("Existem erros no periodo", tela.Texto);
            Dictionary<string, string> relatorio = Campos(tela.Texto);
            // LinkButton2 is raised over the page's own fields.
            relatorio["__EVENTTARGET"] = M + "LinkButton2";
            // Sent with Pedir rather than Postar, because this post-back answers with a redirect
            // instead of a 200.
            Assert.Equal(HttpStatusCode.Found, Pedir(pagina, relatorio).StatusCode);
            // The report of the period's errors must list the differing dates.
            Assert.Contains("DATAS DIVERGENTES NOS PRODUTOS", Encoding.GetEncoding("ISO-8859-1").GetString(Pedir("TelasRel/WebRelatorio.aspx").Corpo));
        }

        [Fact]
        public void EnvioDeUmaLojaAindaSemInventarioContaOEstoqueDoZeroEApontaAPerdaMaiorQueEle()
        {
            SngpcFixture.Limpar(89);
            SngpcFixture.Produto(9089, "1234567890189");
            SngpcFixture.Sql("INSERT INTO SNGPC..Controle (Loja_Ctr, DataIni_Ctr, DataFim_Ctr, Status_Ctr) VALUES (89, @p0, @p1, 2)", DateTime.Today.AddDays(-20), DateTime.Today.AddDays(-10));
            // A loss (Tipo_Mov 3) of 1 with no inventory: counted from zero stock, it goes below
            // zero.
            SngpcFixture.Sql("INSERT INTO SNGPC..Movimentacoes (Loja_Mov, Id_Mov, Tipo_Mov, Data_Mov, NumDocumento_Mov, CodProd_Mov, Lote_Mov, Quantidade_Mov, Status_Mov, AConfirm_Mov) VALUES (89, 90089, 3, @p0, 989, 9089, 'G1', 1, 0, 0)", DateTime.Today.AddDays(-2));
            Entrar(89);
            const string pagina = "Telas/WebGerArqSNGPC.aspx";

            Resposta tela = Acionar(pagina, Acionar(pagina, Pedir(pagina), "LinkButton1", "", M + "txtDataF", DateTime.Today.ToString("dd/MM/yyyy")), "Timer1", "");
            Assert.Contains("Existem erros no periodo", tela.Texto);
        }

        [Fact]
        public void PrimeiraConexaoDoReplicadorEGravadaEApareceNaGrade()
        {
            Entrar(60);
            const string pagina = "Telas/Replic/GerReplicador.aspx";
            try
            {
                // Saves store 7 with a connection text.
                Clicar(pagina, Pedir(pagina), "TolGravar", M + "txtLoja", "7", M + "txtConexao", "Data Source=127.0.0.1,1433;Initial Catalog=DetNew");
                Resposta tela = Pedir(pagina);
                // The new row shows store 7 and the word CONEXAO in the grid.
                Assert.Matches("<td>7</td><td>[^<]+</td><td>CONEXAO</td>", Regex.Replace(tela.Texto, "\\s+<", "<"));
                // picked again, the connection comes back readable for editing
                tela = Acionar(pagina, tela, "GridView1", "Select$0");
                // The full connection text must come back in the edit box.
                Assert.Equal("Data Source=127.0.0.1,1433;Initial Catalog=DetNew", Valor(tela, "txtConexao"));
            }
            finally
            {
                // The site writes c:\SOLDAREN\Replic\Conexoes.xml as a file of that name in its folder, which this
                // process, reading \ as /, cannot name.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("rm", "-f \"c:\\SOLDAREN\\Replic\\Conexoes.xml\"") { WorkingDirectory = StandIn.Raiz, UseShellExecute = false }).WaitForExit();
            }
        }

        /// <summary>The desktop counter program's client of WsSNGPC.asmx, for the call under test.</summary>
        [WebServiceBinding(Name = "WsSNGPCSoap", Namespace = "http://tempuri.org/")]
        public class WsSngpcCliente : SoapHttpClientProtocol
        {
            /// <summary>
            /// The SOAP action and the two namespaces must match the service's, or the call is not
            /// dispatched to ValidarVenda.
            /// </summary>
            [SoapDocumentMethod("http://tempuri.org/ValidarVenda", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/")]
            public bool ValidarVenda(int loja, string Codigo, string Lote, int Quant, long Id, ref string Mensagem)
            {
                // Invoke returns the return value first and then the ref values in order, so index
                // 1 is the message the service sent back.
                object[] resultado = Invoke("ValidarVenda", new object[] { loja, Codigo, Lote, Quant, Id, Mensagem });
                Mensagem = (string)resultado[1];
                return (bool)resultado[0];
            }
        }

        [Fact]
        public void ServicosSoapRespondemAosProgramas()
        {
            SngpcFixture.Sql("DELETE FROM SNGPC..Prod_Estoque WHERE Loja_Est = 26");
            // Store 26 holds 2 of lot W1 of product 9001.
            SngpcFixture.Sql("INSERT INTO SNGPC..Prod_Estoque (Loja_Est, CodProd_Est, Lote_Est, Quantidade_Est) VALUES (26, 9001, 'W1', 2)");
            WsSngpcCliente sngpc = new WsSngpcCliente { Url = SngpcFixture.Site + "Ws/WsSNGPC.asmx" };
            string mensagem = "";
            // Selling 3 against 2 is refused.
            Assert.False(sngpc.ValidarVenda(26, "9001", "W1", 3, 0, ref mensagem));
            Assert.Contains("Estoque: 2", mensagem);

            // Software 4 gets version 12 with a three-byte file.
            SngpcFixture.Sql("DELETE FROM HISTORICO..Atualizacao WHERE Software_Atu = 4; INSERT INTO HISTORICO..Atualizacao (Software_Atu, Versao_Atu, Arquivo_Atu) VALUES (4, 12, @p0)", new byte[] { 1, 2, 3 });
            global::EvveTia.Classes.AcessoDados.WsGeral geral = new global::EvveTia.Classes.AcessoDados.WsGeral { Url = SngpcFixture.Site + "Ws/WsGeral.asmx" };
            // Version 11 is older than the stored 12, so an update is due; at version 12, none is.
            Assert.True(geral.VerificaAtualizacao(4, 11));
            Assert.False(geral.VerificaAtualizacao(4, 12));
            int versao = 11;
            // The download returns the stored bytes as Base64 and sets the ref version to the
            // stored 12.
            Assert.Equal(Convert.ToBase64String(new byte[] { 1, 2, 3 }), geral.BaixaAtualizacao(4, ref versao));
            Assert.Equal(12, versao);
        }
    }
}
