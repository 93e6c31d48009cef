namespace Soldaren.ApiWsPbmAdministrativo
{
    /// <summary>
    /// Cliente SOAP do servidor de PBM (Wspbms.asmx), o mesmo serviço que o balcão chama: a string
    /// de conexão do banco da rede. A Url vem do Soldaren.ini ou da conexão escolhida.
    /// </summary>
    public class Service1 : Balcao.WSPBM.Service1
    {
    }
}
