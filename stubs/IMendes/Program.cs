// Stand-in for the iMendes tax consultancy service that EvveTia's ConsultaImendes calls (setting
// "EvveTia.iMendes"). Its product base is the file produtos.json in the data folder (--data), read
// on every request: a list of { id, descricao, produto: [barcodes], ncm, cest, lista, aliqipi,
// cstSai, regras: { UF: { cst, aliqicms, reducaobcicms, simbPDV } } }.
// POST /ConsultarTributos { cnpj, uf, regime, produtos: [{ codigo, id, descricao, tipo }] } gives
// { cabecalho: { mensagem }, grupo: [...] } for the products found (tipo 0 by barcode, 1 by id),
// with the rule of the store's UF. POST /DescrProdutos { descricao } lists { id, descricao } of the
// products whose description holds the text.
// Start: dotnet IMendes.dll --urls http://127.0.0.1:8098 --data FOLDER
using System.Text.Json;
using System.Text.Json.Nodes;

string pasta = args.SkipWhile(a => a != "--data").Skip(1).FirstOrDefault() ?? Directory.GetCurrentDirectory();
var app = WebApplication.CreateBuilder(args).Build();

JsonArray Base()
{
    string arquivo = Path.Combine(pasta, "produtos.json");
    return File.Exists(arquivo) ? JsonNode.Parse(File.ReadAllText(arquivo)).AsArray() : new JsonArray();
}

string Texto(JsonNode no, string nome) => no?[nome]?.ToString() ?? "";

app.MapPost("/ConsultarTributos", async (HttpRequest requisicao) =>
{
    JsonNode envio = await JsonNode.ParseAsync(requisicao.Body);
    if (string.IsNullOrWhiteSpace(Texto(envio, "cnpj")))
        return Results.Json(new { cabecalho = new { mensagem = "CNPJ DO EMITENTE NAO INFORMADO" }, grupo = Array.Empty<object>() });
    JsonArray produtos = Base();
    var grupos = new List<object>();
    foreach (JsonNode pedido in envio["produtos"]?.AsArray() ?? new JsonArray())
    {
        bool porId = Texto(pedido, "tipo") == "1";
        string chave = porId ? Texto(pedido, "id") : Texto(pedido, "codigo").TrimStart('0');
        JsonNode achado = produtos.FirstOrDefault(p => porId ? Texto(p, "id") == chave
            : (p["produto"]?.AsArray() ?? new JsonArray()).Any(c => c.ToString().TrimStart('0') == chave));
        if (achado == null) continue;
        JsonObject regras = achado["regras"]?.AsObject() ?? new JsonObject();
        JsonNode regra = regras[Texto(envio, "uf")] ?? regras.Select(r => r.Value).FirstOrDefault();
        grupos.Add(new
        {
            produto = (achado["produto"]?.AsArray() ?? new JsonArray()).Select(c => c.ToString()).ToArray(),
            ncm = Texto(achado, "ncm"),
            cest = Texto(achado, "cest"),
            lista = Texto(achado, "lista"),
            ipi = new { aliqipi = Texto(achado, "aliqipi") },
            piscofins = new { cstSai = Texto(achado, "cstSai") },
            regra = regra == null ? Array.Empty<object>() : new object[] { new { cst = Texto(regra, "cst"), aliqicms = Texto(regra, "aliqicms"), reducaobcicms = Texto(regra, "reducaobcicms"), simbPDV = Texto(regra, "simbPDV") } }
        });
    }
    return Results.Json(new { cabecalho = new { mensagem = "OK" }, grupo = grupos });
});

app.MapPost("/DescrProdutos", async (HttpRequest requisicao) =>
{
    string descricao = Texto(await JsonNode.ParseAsync(requisicao.Body), "descricao");
    return Results.Json(Base().Where(p => Texto(p, "descricao").Contains(descricao, StringComparison.OrdinalIgnoreCase))
        .Select(p => new { id = Texto(p, "id"), descricao = Texto(p, "descricao") }));
});

app.Run();
