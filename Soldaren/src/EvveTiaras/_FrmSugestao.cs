using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Dist_Comp;
using EvveTia.Classes.AcessoDados;

namespace EvveTiaras
{
    /// <summary>
    /// Os pedidos de compra transmitidos às distribuidoras (DETNEW..PedidoRetornos): a lista dos
    /// números da loja e a busca do retorno de um pedido na sua distribuidora, como a tela de pedidos
    /// gravados a faz.
    /// </summary>
    public class _FrmSugestao
    {
        /// <summary>O usuário que usa a sugestão (vazio: nenhum).</summary>
        public string Login { get; }

        public _FrmSugestao(string login)
        {
            Login = login;
        }

        /// <summary>
        /// Os números dos pedidos da loja atual, do mais recente ao mais antigo.
        /// </summary>
        public void CarregarNumeros(ref ComboBox cmbPedidos)
        {
            DataTable pedidos = DAL.GetDataTable(Comando("SELECT DISTINCT NumPedido FROM DETNEW..PedidoRetornos WHERE CodEmpresa = @Valor ORDER BY NumPedido DESC", EvveTia.Classes.Geral.Geral.NumeroLoja));
            cmbPedidos.Items.Clear();
            foreach (DataRow pedido in pedidos.Rows) cmbPedidos.Items.Add(pedido[0].ToString());
            if (cmbPedidos.Items.Count > 0) cmbPedidos.SelectedIndex = 0;
        }

        /// <summary>
        /// Busca na distribuidora do pedido o seu retorno (arquivos em Upload e Download, sob a pasta
        /// do programa).
        /// </summary>
        public void BuscarRetorno(int numPedido)
        {
            DataTable pedido = DAL.GetDataTable(Comando("SELECT CodEmpresa, Distribuidora FROM DETNEW..PedidoRetornos WHERE NumPedido = @Valor AND Distribuidora IS NOT NULL", numPedido));
            if (pedido.Rows.Count == 0) throw new InvalidOperationException("Pedido " + numPedido + " não encontrado.");
            Dist_Comp.Geral.DiretAtual = Application.StartupPath;
            Directory.CreateDirectory(Path.Combine(Dist_Comp.Geral.DiretAtual, "Upload"));
            Directory.CreateDirectory(Path.Combine(Dist_Comp.Geral.DiretAtual, "Download", "BKP"));
            Distribuidora dist = _Distribuidoras.RetornaDist(Convert.ToInt32(pedido.Rows[0]["Distribuidora"]));
            if (dist == null) throw new InvalidOperationException("Distribuidora do pedido " + numPedido + " não encontrada.");
            dist.GerarArquivo(Convert.ToInt32(pedido.Rows[0]["CodEmpresa"]), numPedido.ToString(), 0, 1, 1, false);
        }

        private static System.Data.SqlClient.SqlCommand Comando(string sql, int valor)
        {
            System.Data.SqlClient.SqlCommand comando = CommandSql.Select(sql);
            comando.Parameters.AddWithValue("@Valor", valor);
            return comando;
        }
    }
}
