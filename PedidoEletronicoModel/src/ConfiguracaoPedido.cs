/*
 * Holds SQL Server connection settings, reads and writes them as JSON in ConfiguracaoPedido.json,
 * and assembles them into a connection string.
 */
using System.IO;
using Newtonsoft.Json;

namespace BRINOFEN.PedidoEletronicoModel
{
    public class ConfiguracaoPedido
    {
        public string IpServidor { get; set; }
        public string Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public string DataBase { get; set; }

        /// <summary>
        /// Joins server and port with a comma in Data Source, then catalog, user and password;
        /// unset fields leave their segments empty.
        /// </summary>
        public string StrConexao => "Data Source=" + IpServidor + "," + Porta + ";Initial Catalog=" + DataBase +
                                    ";User ID = " + Usuario + ";Password=" + Senha + ";";


        /// <summary>
        /// Returns a new object and leaves this instance unchanged; the relative path is resolved
        /// against the process's current directory, and without the file every field is null.
        /// </summary>
        public ConfiguracaoPedido LerConfiguracao()
        {
            if (!File.Exists("ConfiguracaoPedido.json"))
            {
                return new ConfiguracaoPedido();
            }
            var textoArquivo = File.ReadAllText("ConfiguracaoPedido.json");
            return JsonConvert.DeserializeObject<ConfiguracaoPedido>(textoArquivo);

        }

        public void SalvarConfiguracao(ConfiguracaoPedido configuracaoPedido)
        {
            // Overwrites the whole file at the same relative path LerConfiguracao reads.
            File.WriteAllText("ConfiguracaoPedido.json", JsonConvert.SerializeObject(configuracaoPedido));
        }
    }
}
