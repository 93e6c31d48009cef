// Stand-in for the distributors' PE order web API ("api/pe/<distributor>/..."), which is not in
// the tree and can't be reached. It plays the distributor's side for TestesPE (and PedidoEletronicoModel): an
// order is written as a file to the folder that stands for ConfigFtp.UrlEnv, each item is
// served, cut or refused from this stand-in's own stock (estoque.csv), and the reply is written
// to the folder of ConfigFtp.UrlRet, where the fetch, list and delete calls find it.
// The same stock serves the web-service distributors' PeDados2.asmx and, given --ftp <port>, an FTP
// site of the file distributors that answers each order file with a reply file (Distribuidoras.cs).
// Start: dotnet PedidoEletronico.dll --urls http://127.0.0.1:5000 [--data <folder>] [--ftp <port>]
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Nodes;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();
string dataRoot = Path.GetFullPath(builder.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "pe-data"));
var loja = new Estoque(dataRoot);
var json = new JsonSerializerOptions { PropertyNamingPolicy = null };

app.MapPost("/api/pe/{dist}/enviar/pedido", async (string dist, HttpRequest req) =>
{
    var body = (await JsonNode.ParseAsync(req.Body))!.AsArray();
    var ftp = new Ftp(dataRoot, body[0]);
    if (!ftp.Valido) return Results.Json("Usuário ou senha do FTP inválidos");
    var remessa = body[1]!;
    if (remessa["RemessaItens"] is not JsonArray itens || itens.Count == 0) return Results.Json("Pedido sem itens");
    var cab = remessa["RemessaCab"]!;
    long chave = dist == "pharmalink" ? cab["NumPedEletronico"]!.GetValue<long>() : cab["CodigoClienteDistrib"]!.GetValue<long>();
    string numero = dist == "pharmalink" ? cab["NumPedEletronico"]!.ToString() : cab["NumeroPedidoCliente"]!.ToString();
    File.WriteAllText(Path.Combine(ftp.Pasta("UrlEnv"), $"PED_{chave}_{numero}.json"), remessa.ToJsonString());
    JsonObject retorno = loja.Atender(dist, cab, itens);
    string pastaRet = ftp.Pasta("UrlRet");
    int seq = Directory.GetFiles(pastaRet, $"RET_{chave}_*.json").Select(Seq).DefaultIfEmpty(0).Max() + 1;
    File.WriteAllText(Path.Combine(pastaRet, $"RET_{chave}_{seq}.json"), retorno.ToJsonString());
    return Results.Json("OK");
});

app.MapPost("/api/pe/{dist}/buscar/retorno", async (string dist, HttpRequest req) =>
{
    var body = (await JsonNode.ParseAsync(req.Body))!.AsArray();
    string arq = Achar(new Ftp(dataRoot, body[0]), body[1]!.GetValue<long>(), body[2]!.GetValue<int>());
    if (arq == null) return Results.Json(new JsonObject { ["Mensagem"] = "Nenhum retorno encontrado" });
    var ret = JsonNode.Parse(File.ReadAllText(arq))!.AsObject();
    ret["Mensagem"] = "OK";
    return Results.Text(ret.ToJsonString(), "application/json");
});

app.MapPost("/api/pe/{dist}/buscar/todos/retornos", async (string dist, HttpRequest req) =>
{
    var ftp = new Ftp(dataRoot, await JsonNode.ParseAsync(req.Body));
    var lista = new JsonArray();
    foreach (var arq in Directory.GetFiles(ftp.Pasta("UrlRet"), "RET_*.json").OrderBy(f => f))
    {
        var ret = JsonNode.Parse(File.ReadAllText(arq))!.AsObject();
        ret["Mensagem"] = "OK";
        lista.Add(ret);
    }
    return Results.Text(new JsonObject { ["Mensagem"] = "OK", ["Retornos"] = lista }.ToJsonString(), "application/json");
});

app.MapPost("/api/pe/{dist}/listar/arquivos/retorno", async (string dist, HttpRequest req) =>
{
    var ftp = new Ftp(dataRoot, await JsonNode.ParseAsync(req.Body));
    var nomes = Directory.GetFiles(ftp.Pasta("UrlRet"), "RET_*.json").Select(Path.GetFileName).OrderBy(f => f).ToList();
    return Results.Json(new { Mensagem = "OK", Arquivos = nomes }, json);
});

app.MapPost("/api/pe/{dist}/excluir/retorno", async (string dist, HttpRequest req) =>
{
    var body = (await JsonNode.ParseAsync(req.Body))!.AsArray();
    string arq = Achar(new Ftp(dataRoot, body[0]), body[1]!.GetValue<long>(), body[2]!.GetValue<int>());
    if (arq == null) return Results.Json("Retorno não encontrado");
    File.Delete(arq);
    return Results.Json("OK");
});

app.MapPost("/api/pe/{dist}/excluir/todos/retornos", async (string dist, HttpRequest req) =>
{
    var ftp = new Ftp(dataRoot, await JsonNode.ParseAsync(req.Body));
    foreach (var arq in Directory.GetFiles(ftp.Pasta("UrlRet"), "RET_*.json")) File.Delete(arq);
    return Results.Json("OK");
});

app.MapPost("/api/pe/{dist}/buscar/dicionario/precos", async (string dist, HttpRequest req) =>
{
    await JsonNode.ParseAsync(req.Body);
    return Results.Json(new { Mensagem = "OK", ListaDicionarioPrecos = loja.Itens }, json);
});

// The web-service distributors' order service (PeDados2.asmx) and the file distributors' FTP site.
var peDados2 = new PeDados2(loja);
app.MapPost("/PeDados2.asmx", peDados2.Tratar);
if (builder.Configuration["ftp"] != null) new FtpServidor(Path.Combine(dataRoot, "ftp"), int.Parse(builder.Configuration["ftp"]), loja).Iniciar();

app.Run();

// Sequence 0 takes the oldest reply of that key; another number takes that reply.
static string Achar(Ftp ftp, long chave, int seq)
{
    var arqs = Directory.GetFiles(ftp.Pasta("UrlRet"), $"RET_{chave}_*.json").OrderBy(Seq).ToList();
    return seq == 0 ? arqs.FirstOrDefault() : arqs.FirstOrDefault(a => Seq(a) == seq);
}

static int Seq(string arq) => int.Parse(Path.GetFileNameWithoutExtension(arq).Split('_').Last());

/// <summary>An FTP address of ConfigFtp stands for a folder under the data root.</summary>
class Ftp
{
    private readonly string _root;
    private readonly JsonNode _cfg;
    public Ftp(string root, JsonNode cfg) { _root = root; _cfg = cfg; }
    /// <summary>
    /// Any non-empty user and password are accepted and no FTP server is contacted, so a wrong
    /// password is never refused here as a real FTP login would refuse it.
    /// </summary>
    public bool Valido => !string.IsNullOrEmpty((string)_cfg?["Usuario"]) && !string.IsNullOrEmpty((string)_cfg?["Senha"]);
    public string Pasta(string campo)
    {
        var uri = new Uri((string)_cfg[campo]);
        string pasta = Path.Combine(_root, uri.Host, uri.AbsolutePath.Trim('/'));
        Directory.CreateDirectory(pasta);
        return pasta;
    }
}

/// <summary>The distributor's stock, read from estoque.csv and kept in the data folder.</summary>
class Estoque
{
    public record Item(long CodProduto, string CodBarra, string DescricaoProduto, decimal PrecoVenda, decimal PrecoPromocao, int Estoque,
        decimal PrecoFabrica, decimal PrecoMaximo, long Fracao, long Classificacao, string TipoLista, string Industria);
    const string Cabecalho = "CodProduto;CodBarra;DescricaoProduto;PrecoVenda;PrecoPromocao;Estoque;PrecoFabrica;PrecoMaximo;Fracao;Classificacao;TipoLista;Industria";
    private readonly string _arquivo;
    public List<Item> Itens { get; private set; }

    public Estoque(string root)
    {
        Directory.CreateDirectory(root);
        _arquivo = Path.Combine(root, "estoque.csv");
        if (!File.Exists(_arquivo)) File.Copy(Path.Combine(AppContext.BaseDirectory, "estoque.csv"), _arquivo);
        Itens = File.ReadAllLines(_arquivo).Skip(1).Where(l => l.Trim().Length > 0).Select(l => l.Split(';')).Select(c =>
            new Item(long.Parse(c[0]), c[1], c[2], decimal.Parse(c[3], CultureInfo.InvariantCulture), decimal.Parse(c[4], CultureInfo.InvariantCulture), int.Parse(c[5]),
            decimal.Parse(c[6], CultureInfo.InvariantCulture), decimal.Parse(c[7], CultureInfo.InvariantCulture), long.Parse(c[8]), long.Parse(c[9]), c[10], c[11])).ToList();
    }

    /// <summary>Takes up to the asked quantity of a product (by code or barcode) from stock; -1 when unknown.</summary>
    public int Baixar(string codigo, int pedida)
    {
        lock (this)
        {
            int i = Itens.FindIndex(p => p.CodBarra == codigo || p.CodProduto.ToString() == codigo);
            if (i < 0) return -1;
            int atendida = Math.Min(pedida, Itens[i].Estoque);
            Itens[i] = Itens[i] with { Estoque = Itens[i].Estoque - atendida };
            Gravar();
            return atendida;
        }
    }

    private void Gravar() => File.WriteAllLines(_arquivo, new[] { Cabecalho }.Concat(Itens.Select(p => string.Join(";", p.CodProduto, p.CodBarra, p.DescricaoProduto,
        p.PrecoVenda.ToString(CultureInfo.InvariantCulture), p.PrecoPromocao.ToString(CultureInfo.InvariantCulture), p.Estoque, p.PrecoFabrica.ToString(CultureInfo.InvariantCulture),
        p.PrecoMaximo.ToString(CultureInfo.InvariantCulture), p.Fracao, p.Classificacao, p.TipoLista, p.Industria))));

    /// <summary>Serves each item from stock: all of it (00), part of it (01) or none (02, 03).</summary>
    public JsonObject Atender(string dist, JsonNode cab, JsonArray itens)
    {
        var retItens = new JsonArray();
        int atendidos = 0;
        foreach (var it in itens)
        {
            string codigo = (string)(it["CodigoBarra"] ?? it["CodigoProduto"]) ?? "";
            decimal pedida = (it["QuantidePedida"] ?? it["Quantidade"])!.GetValue<decimal>();
            int i = Itens.FindIndex(p => p.CodBarra == codigo || p.CodProduto.ToString() == codigo);
            decimal atendida = i < 0 ? 0 : Math.Min(pedida, Itens[i].Estoque);
            if (i >= 0) Itens[i] = Itens[i] with { Estoque = Itens[i].Estoque - (int)atendida };
            string motivo = i < 0 ? "03" : atendida == pedida ? "00" : atendida > 0 ? "01" : "02";
            string descricao = motivo switch { "00" => "ATENDIDO", "01" => "ATENDIDO PARCIALMENTE", "02" => "SEM ESTOQUE", _ => "PRODUTO NAO CADASTRADO" };
            if (atendida > 0) atendidos++;
            retItens.Add(dist == "pharmalink"
                ? new JsonObject
                {
                    ["CodigoProdutoPLK"] = (string)it["CodigoProdutoPLK"] ?? "", ["CodigoBarra"] = codigo,
                    ["CodigoProdutoDist"] = i < 0 ? null : Itens[i].CodProduto.ToString(),
                    ["QuantidadeAtendida"] = (long)atendida, ["QuantidadeNaoAtendida"] = (long)(pedida - atendida),
                    ["TipoEmbalagem"] = (string)it["TipoEmbalagem"] ?? "", ["MotivoRecusa"] = motivo == "00" ? "" : descricao,
                    ["StatusItem"] = motivo
                }
                : new JsonObject
                {
                    ["CodigoProduto"] = codigo, ["QuantidadeAtendida"] = atendida, ["QuantidadeNaoAtendida"] = pedida - atendida,
                    ["CodMotivo"] = motivo, ["DescricaoMotivo"] = descricao, ["TipoCodigoProduto"] = 2
                });
        }
        Gravar();
        var agora = DateTime.Now;
        JsonObject retCab = dist == "pharmalink"
            ? new JsonObject
            {
                ["TipoArquivo"] = 0, ["CnpjPedido"] = (string)cab["CnpjPedido"], ["CnpjEntrega"] = (string)cab["CnpjEntrega"],
                ["NumPedPLK"] = cab["NumPedPLK"]?.GetValue<long>() ?? 0, ["NumPedCliente"] = (string)cab["NumPedCliente"],
                ["CnpjDistribuidor"] = (string)cab["CnpjDistribuidor"], ["DataGerRetDist"] = agora.Date, ["HoraGerRetDist"] = agora.ToString("HH:mm:ss"),
                ["DataFatPed"] = agora.Date
            }
            : new JsonObject
            {
                ["CodigoClienteDistrib"] = cab["CodigoClienteDistrib"]!.GetValue<int>(), ["NumeroPedidoCliente"] = cab["NumeroPedidoCliente"]!.GetValue<long>(),
                ["CnpjCliente"] = (string)cab["CnpjCliente"], ["NumeroPedidoDistribuidor"] = agora.Ticks % 1000000,
                ["DataPedido"] = agora.Date, ["HoraProcPedido"] = agora.ToString("HH:mm:ss"),
                ["CodSituacaoPedido"] = atendidos > 0 ? "1" : "2", ["DescricaoSituacaoPedido"] = atendidos > 0 ? "PEDIDO ATENDIDO" : "PEDIDO NAO ATENDIDO"
            };
        return new JsonObject { ["PedidoRetCab"] = retCab, ["PedidoRetItens"] = retItens, ["Mensagem"] = "OK" };
    }
}
