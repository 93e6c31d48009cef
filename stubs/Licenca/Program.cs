// Stand-in for the system maker's licence service, which EvveTia's Geral.ValidarCliente asks at the
// start of the counter and administration programs. It answers the SOAP call ClienteLiberado on any
// path, and always answers that the client is not released.
// Start: dotnet Licenca.dll --urls http://127.0.0.1:8097
var app = WebApplication.CreateBuilder(args).Build();

app.MapPost("/{**rota}", () => Results.Text(
    "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>" +
    "<ClienteLiberadoResponse xmlns=\"http://tempuri.org/\"><ClienteLiberadoResult>false</ClienteLiberadoResult></ClienteLiberadoResponse>" +
    "</soap:Body></soap:Envelope>", "text/xml; charset=utf-8"));
app.Run();
