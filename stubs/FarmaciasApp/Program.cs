// Stand-in for the "Farmácias App" marketplace's partner API, which the offers screen
// (ApiFarmaciasApp.Forms.ProdutosFarmaciasApp) calls through ApiFarmaciasApp.Servicos.RequisicaoAPI.
// It hands out OAuth2 client_credentials tokens, takes offers in lots (PUT, a JSON list), keeps
// each offer by CNPJ and EAN, refuses a whole lot when one offer lacks an EAN or a positive price,
// resets the offers, and lists what it holds (GET offers). The screen reaches it through the
// W_MODO_FARMACIAS_APP setting (its base address).
// Start: dotnet FarmaciasApp.dll --urls http://127.0.0.1:8101
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

var app = WebApplication.CreateBuilder(args).Build();
var tokens = new ConcurrentDictionary<string, string>();
var ofertas = new ConcurrentDictionary<string, JsonObject>();

bool Autorizado(HttpRequest req) =>
    req.Headers.Authorization.ToString() is string a && a.StartsWith("Bearer ") && tokens.ContainsKey(a.Substring(7));

app.MapPost("/oauth/token", (HttpRequest req) =>
{
    var form = req.Form;
    if (form["grant_type"] != "client_credentials" || string.IsNullOrEmpty(form["client_id"]) || string.IsNullOrEmpty(form["client_secret"]))
        return Results.Json(new { error = "invalid_client" }, statusCode: 401);
    string token = Guid.NewGuid().ToString("N");
    tokens[token] = form["client_id"];
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = 3600, scope = form["scope"].ToString() });
});

app.MapPut("/offers/batch", async (HttpRequest req) =>
{
    if (!Autorizado(req)) return Results.Text("Token inválido", statusCode: 401);
    var lote = JsonNode.Parse(await new StreamReader(req.Body).ReadToEndAsync()) as JsonArray;
    if (lote == null || lote.Count == 0) return Results.Text("Lote vazio", statusCode: 400);
    var recusadas = lote.Where(o => (o?["ean"]?.GetValue<long>() ?? 0) <= 0 || (o?["price"]?.GetValue<double>() ?? 0) <= 0).ToList();
    if (recusadas.Count > 0)
        return Results.Text($"Lote recusado: {recusadas.Count} oferta(s) sem EAN ou preço ({string.Join(", ", recusadas.Select(o => o?["sku"]))})", statusCode: 400);
    foreach (JsonObject o in lote)
        ofertas[$"{o["cnpj"]}|{o["ean"]}"] = (JsonObject)o.DeepClone();
    return Results.Text($"{lote.Count} oferta(s) recebida(s)");
});

app.MapGet("/offers/reset", (HttpRequest req) =>
{
    if (!Autorizado(req)) return Results.Text("Token inválido", statusCode: 401);
    int total = ofertas.Count;
    ofertas.Clear();
    return Results.Text($"{total} oferta(s) resetada(s)");
});

app.MapGet("/offers", () => Results.Json(ofertas.Values.ToList()));

app.Run();
