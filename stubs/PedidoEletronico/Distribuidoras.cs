// Stand-in for the distributors' own order channels, on this machine only: the order web service
// of the web-service distributors (PeDados2.asmx, SOAP 1.1) and the FTP site of the file
// distributors. Both serve each ordered item from the stand-in's stock (Estoque).
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

/// <summary>
/// PeDados2.asmx: EnviarPedido keeps the order and serves it at once; GetStatusRetorno answers
/// 1 (all served), 2 (part served) or 4 (nothing served); BuscaRetorno gives the items as a
/// DataTable (CodProduto, Descricao, QuantAtendida, QuantPedida, CodProdCliente).
/// </summary>
class PeDados2
{
    static readonly XNamespace Tns = "http://tempuri.org/";
    readonly Estoque _estoque;
    readonly List<(int Cliente, int Numero, int Status, DataTable Itens)> _pedidos = new();

    public PeDados2(Estoque estoque) { _estoque = estoque; }

    public async Task<IResult> Tratar(HttpRequest req)
    {
        var corpo = (await XDocument.LoadAsync(req.Body, LoadOptions.None, default)).Descendants().First(e => e.Name.LocalName == "Body").Elements().First();
        int Valor(string nome) => int.Parse(corpo.Element(Tns + nome)?.Value ?? "0");
        object resultado;
        // The operation is taken from the name of the body's first element and the SOAPAction
        // header is never read, whereas an ASMX service routes calls by the SOAPAction header by
        // default.
        switch (corpo.Name.LocalName)
        {
            case "EnviarPedido":
                var ped = corpo.Element(Tns + "Ped");
                var itens = new DataTable("Retorno");
                foreach (var c in new[] { "CodProduto", "Descricao", "QuantAtendida", "QuantPedida", "CodProdCliente" })
                    itens.Columns.Add(c, c.StartsWith("Quant") ? typeof(int) : typeof(string));
                int servidos = 0, cortados = 0;
                foreach (var p in ped.Element(Tns + "Itens")?.Elements() ?? Enumerable.Empty<XElement>())
                {
                    string codigo = p.Element(Tns + "CodProdCliente")?.Value ?? "";
                    int pedida = int.Parse(p.Element(Tns + "Quantidade")?.Value ?? "0");
                    int atendida = Math.Max(0, _estoque.Baixar(codigo, pedida));
                    var item = _estoque.Itens.FirstOrDefault(e => e.CodProduto.ToString() == codigo || e.CodBarra == codigo);
                    itens.Rows.Add(item?.CodProduto.ToString() ?? "", item?.DescricaoProduto ?? "PRODUTO NAO CADASTRADO", atendida, pedida, codigo);
                    if (atendida > 0) servidos++;
                    if (atendida < pedida) cortados++;
                }
                lock (_pedidos)
                    _pedidos.Add((int.Parse(ped.Element(Tns + "CodCliente").Value), int.Parse(ped.Element(Tns + "Numero").Value),
                        servidos == 0 ? 4 : cortados == 0 ? 1 : 2, itens));
                resultado = 0;
                break;
            case "GetStatusRetorno":
                resultado = Achar(Valor("CodCliente"), Valor("Numero"))?.Status ?? 0;
                break;
            case "BuscaRetorno":
                resultado = Achar(Valor("CodCliente"), Valor("Numero"))?.Itens ?? new DataTable("Retorno");
                break;
            default:
                // An operation not handled here gets a bare 500 with an empty body, where an ASMX
                // service answers with a SOAP fault envelope.
                return Results.StatusCode(500);
        }
        var sb = new StringBuilder();
        using (var xw = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
        {
            xw.WriteStartElement("soap", "Envelope", "http://schemas.xmlsoap.org/soap/envelope/");
            xw.WriteStartElement("soap", "Body", null);
            xw.WriteStartElement(corpo.Name.LocalName + "Response", Tns.NamespaceName);
            xw.WriteStartElement(corpo.Name.LocalName + "Result", Tns.NamespaceName);
            if (resultado is DataTable dt) ((IXmlSerializable)dt).WriteXml(xw);
            else xw.WriteString(resultado.ToString());
            xw.WriteEndDocument();
        }
        return Results.Text(sb.ToString(), "text/xml; charset=utf-8");
    }

    // Order number 0 asks for the client's last order.
    (int Cliente, int Numero, int Status, DataTable Itens)? Achar(int cliente, int numero)
    {
        lock (_pedidos)
        {
            var lista = _pedidos.Where(p => p.Cliente == cliente && (numero == 0 || p.Numero == numero)).ToList();
            return lista.Count == 0 ? null : lista.Last();
        }
    }
}

/// <summary>
/// A small FTP server (passive mode) over a folder. An order file stored at the top of the site is
/// answered in Retorno/ under the same name, in the layout it came in: header "A" + client code (8)
/// and items "B" + product code (6) + quantity (5) get "C" + client code, then "F" + product code +
/// quantity served (5) for each item; the numbered layout is answered by ResponderNumerado. Other
/// layouts get no reply.
/// </summary>
class FtpServidor
{
    readonly string _raiz;
    readonly int _porta;
    readonly Estoque _estoque;

    public FtpServidor(string raiz, int porta, Estoque estoque)
    {
        _raiz = raiz; _porta = porta; _estoque = estoque;
        Directory.CreateDirectory(Path.Combine(raiz, "Retorno"));
    }

    public void Iniciar()
    {
        var ouvinte = new TcpListener(IPAddress.Loopback, _porta);
        ouvinte.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                var cliente = await ouvinte.AcceptTcpClientAsync();
                _ = Task.Run(() => Sessao(cliente));
            }
        });
    }

    async Task Sessao(TcpClient cliente)
    {
        using var _ = cliente;
        var rede = cliente.GetStream();
        var leitor = new StreamReader(rede, Encoding.ASCII);
        var escritor = new StreamWriter(rede, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
        string usuario = "", dir = "/";
        TcpListener passivo = null;
        await escritor.WriteLineAsync("220 FTP da distribuidora");
        string linha;
        while ((linha = await leitor.ReadLineAsync()) != null)
        {
            string cmd = linha.Split(' ')[0].ToUpperInvariant(), arg = linha.Length > cmd.Length ? linha[(cmd.Length + 1)..] : "";
            string caminho = Path.Combine(_raiz, (arg.StartsWith('/') ? arg : dir.TrimEnd('/') + "/" + arg).TrimStart('/'));
            switch (cmd)
            {
                case "USER": usuario = arg; await escritor.WriteLineAsync("331 Senha"); break;
                // Any non-empty user name with any non-empty password is accepted and no account
                // is checked, and the other commands do not wait for a successful PASS, where an
                // FTP server answers them with 530 until the login succeeds.
                case "PASS":
                    await escritor.WriteLineAsync(usuario != "" && arg != "" ? "230 Conectado" : "530 Usuario ou senha invalidos");
                    break;
                case "SYST": await escritor.WriteLineAsync("215 UNIX Type: L8"); break;
                case "PWD": await escritor.WriteLineAsync($"257 \"{dir}\""); break;
                case "CWD":
                    if (Directory.Exists(caminho)) { dir = "/" + Path.GetRelativePath(_raiz, caminho).Replace('\\', '/').Trim('.', '/'); await escritor.WriteLineAsync("250 OK"); }
                    else await escritor.WriteLineAsync("550 Pasta inexistente");
                    break;
                case "TYPE": case "OPTS": case "NOOP": await escritor.WriteLineAsync("200 OK"); break;
                // Only passive mode is served: PORT and EPRT fall to the 502 answer, although
                // active mode through PORT belongs to the standard FTP command set.
                case "PASV": case "EPSV":
                    passivo = new TcpListener(IPAddress.Loopback, 0);
                    passivo.Start();
                    int p = ((IPEndPoint)passivo.LocalEndpoint).Port;
                    await escritor.WriteLineAsync(cmd == "PASV" ? $"227 Entering Passive Mode (127,0,0,1,{p / 256},{p % 256})" : $"229 Entering Extended Passive Mode (|||{p}|)");
                    break;
                case "STOR":
                    await escritor.WriteLineAsync("150 Enviando");
                    using (var dados = await passivo.AcceptTcpClientAsync())
                    using (var arq = File.Create(caminho))
                        await dados.GetStream().CopyToAsync(arq);
                    passivo.Stop();
                    if (Path.GetDirectoryName(caminho) == _raiz.TrimEnd('/')) Responder(caminho, usuario);
                    await escritor.WriteLineAsync("226 Recebido");
                    break;
                // LIST answers with bare file names, one per line, exactly as NLST does, and
                // leaves out subfolders, where FTP servers commonly give LIST a long listing with
                // folders, sizes and dates.
                case "RETR": case "LIST": case "NLST":
                    bool lista = cmd != "RETR";
                    if (!lista && !File.Exists(caminho)) { await escritor.WriteLineAsync("550 Arquivo inexistente"); break; }
                    await escritor.WriteLineAsync("150 Abrindo");
                    using (var dados = await passivo.AcceptTcpClientAsync())
                    {
                        byte[] conteudo = lista
                            ? Encoding.ASCII.GetBytes(string.Concat(Directory.GetFiles(Directory.Exists(caminho) ? caminho : Path.Combine(_raiz, dir.TrimStart('/'))).Select(f => Path.GetFileName(f) + "\r\n")))
                            : File.ReadAllBytes(caminho);
                        await dados.GetStream().WriteAsync(conteudo);
                    }
                    passivo.Stop();
                    await escritor.WriteLineAsync("226 Enviado");
                    break;
                case "SIZE":
                    await escritor.WriteLineAsync(File.Exists(caminho) ? $"213 {new FileInfo(caminho).Length}" : "550 Arquivo inexistente");
                    break;
                case "DELE":
                    if (File.Exists(caminho)) { File.Delete(caminho); await escritor.WriteLineAsync("250 Excluido"); }
                    else await escritor.WriteLineAsync("550 Arquivo inexistente");
                    break;
                case "QUIT": await escritor.WriteLineAsync("221 Tchau"); return;
                // Commands such as MKD, RMD, RNFR, RNTO, APPE, MDTM and PORT are not served by
                // this stub and get 502.
                default: await escritor.WriteLineAsync("502 Comando nao implementado"); break;
            }
        }
    }

    void Responder(string pedido, string usuario)
    {
        var linhas = File.ReadAllLines(pedido).Where(l => l.Length > 0).ToList();
        if (ResponderLayout(pedido, linhas, usuario)) return;
        if (linhas.Count > 1 && linhas[0][0] == '1' && linhas[1][0] == '2' && linhas.Any(l => l[0] == '7' && l.Length >= 38))
        {
            ResponderNumerado(pedido, linhas);
            return;
        }
        if (linhas.Count == 0 || linhas[0][0] != 'A') return;
        var retorno = new List<string>();
        foreach (var l in linhas)
        {
            if (l[0] == 'A') retorno.Add("C" + l.Substring(1, 8));
            else if (l[0] == 'B' && l.Length >= 12)
            {
                string codigo = l.Substring(1, 6);
                int atendida = Math.Max(0, _estoque.Baixar(long.Parse(codigo).ToString(), int.Parse(l.Substring(7, 5))));
                retorno.Add("F" + codigo + atendida.ToString("D5"));
            }
        }
        File.WriteAllLines(Path.Combine(_raiz, "Retorno", Path.GetFileName(pedido)), retorno);
    }
    /// <summary>
    /// Numbered layout: "1" + client (8) + offer, "2" + order (10), "7" + product (10) + quantity (5)
    /// + "0" + product (11) + price (10). Reply: "01" with the client's last 6 digits at column 28,
    /// the order at 34 and the point of sale at 44; "02" + product (10) with the quantity asked at
    /// column 25 and the quantity served at 30.
    /// </summary>
    void ResponderNumerado(string pedido, List<string> linhas)
    {
        string cliente = linhas[0].Substring(1, 8), numero = linhas[1].Substring(1, 10);
        var retorno = new List<string> { "01" + new string(' ', 26) + cliente.Substring(2, 6) + numero + "00000001" };
        foreach (var l in linhas.Where(l => l[0] == '7' && l.Length >= 16))
        {
            string codigo = l.Substring(1, 10);
            int pedida = int.Parse(l.Substring(11, 5));
            int atendida = Math.Max(0, _estoque.Baixar(long.Parse(codigo).ToString(), pedida));
            retorno.Add("02" + codigo + new string(' ', 13) + pedida.ToString("D5") + atendida.ToString("D5"));
        }
        File.WriteAllLines(Path.Combine(_raiz, "Retorno", Path.GetFileName(pedido)), retorno);
    }

    /// <summary>
    /// The other file distributors' layouts, each answered in the layout its reader takes:
    /// the "01".."05" order (Panarello's text layout, JC, MedCentro) gets "01" + the store's CNPJ,
    /// "02" and "09" + product (13) + quantity served (7) per "04" item, as does Panarello's Epan
    /// XML order (the buyer's CnpjComprador, each Item's CodProduto and Qtde); Santa Cruz's order (header with
    /// "EC1N") gets "1" + client (6) + order (12) and "2" + product (14) + quantity asked (5) +
    /// quantity not served (5); PharmLink's ("1" + CNPJ, "2" + 8 zeros + distributor CNPJ + order)
    /// gets "01" + CNPJ + order (8) and "06" + product (13) + quantity served (4); DrogaCenter's
    /// ("1" + client (6) + terms, "2" + order (7)) gets "01" + the CNPJ that is the FTP login + the
    /// order, and "08" + product (10) + served (5) + asked (5) + price (10, cents).
    /// </summary>
    bool ResponderLayout(string pedido, List<string> linhas, string usuario)
    {
        var retorno = new List<string>();
        int Servir(string codigo, int pedida) => Math.Max(0, _estoque.Baixar(long.Parse(codigo).ToString(), pedida));
        if (linhas[0].StartsWith("01") && linhas.Any(l => l.StartsWith("04")))
        {
            foreach (var l in linhas)
                if (l.StartsWith("01") && l.Length >= 36)
                {
                    string cnpj = l.Substring(22, 14);
                    retorno.Add("01" + cnpj);
                    retorno.Add("02" + new string(' ', 31) + cnpj.PadLeft(15, '0'));
                }
                else if (l.StartsWith("04") && l.Length >= 36)
                    retorno.Add("09" + l.Substring(2, 13) + Servir(l.Substring(2, 13), int.Parse(l.Substring(29, 7))).ToString("D7"));
        }
        else if (linhas[0].StartsWith("<"))
        {
            var ped = XDocument.Load(pedido).Root.Element("Pedido");
            string cnpj = new string(((string)ped.Element("Cabecalho").Element("CnpjComprador")).Where(char.IsDigit).ToArray()).PadLeft(14, '0');
            retorno.Add("01" + cnpj);
            retorno.Add("02" + new string(' ', 31) + cnpj.PadLeft(15, '0'));
            foreach (var item in ped.Element("Itens").Elements("Item"))
                retorno.Add("09" + ((string)item.Element("CodProduto")).PadLeft(13, '0') + Servir((string)item.Element("CodProduto"), (int)item.Element("Qtde")).ToString("D7"));
        }
        else if (linhas[0][0] == '1' && linhas[0].Contains("EC1N"))
        {
            foreach (var l in linhas)
                if (l[0] == '1') retorno.Add("1" + l.Substring(1, 6) + "0" + l.Substring(7, 11));
                else if (l[0] == '2' && l.Length >= 20)
                {
                    int pedida = int.Parse(l.Substring(15, 5));
                    retorno.Add("2" + l.Substring(1, 14) + pedida.ToString("D5") + (pedida - Servir(l.Substring(1, 14), pedida)).ToString("D5"));
                }
        }
        else if (linhas.Count > 1 && linhas[0][0] == '1' && linhas[1].StartsWith("200000000") && linhas[1].Length == 31)
        {
            retorno.Add("01" + linhas[0].Substring(1, 14) + linhas[1].Substring(23, 8));
            foreach (var l in linhas.Where(l => l[0] == '7' && l.Length >= 18))
                retorno.Add("06" + l.Substring(1, 13) + Servir(l.Substring(1, 13), int.Parse(l.Substring(14, 4))).ToString("D4"));
        }
        else if (linhas.Count > 1 && linhas[0][0] == '1' && linhas[0].Length == 11 && linhas[1][0] == '2' && linhas[1].Length == 8)
        {
            retorno.Add("01" + new string(usuario.Where(char.IsDigit).ToArray()).PadLeft(14, '0') + linhas[1].Substring(1, 7));
            foreach (var l in linhas.Where(l => l[0] == '7' && l.Length >= 16))
            {
                int pedida = int.Parse(l.Substring(11, 5));
                var item = _estoque.Itens.FirstOrDefault(e => e.CodProduto == long.Parse(l.Substring(1, 10)));
                retorno.Add("08" + l.Substring(1, 10) + Servir(l.Substring(1, 10), pedida).ToString("D5") + pedida.ToString("D5")
                    + ((long)Math.Round((item?.PrecoVenda ?? 0) * 100)).ToString("D10"));
            }
        }
        else return false;
        File.WriteAllLines(Path.Combine(_raiz, "Retorno", Path.GetFileName(pedido)), retorno);
        return true;
    }
}
