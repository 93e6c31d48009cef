using System;
using EvveTia.Classes.AcessoDados;

namespace EvveTia.Classes.App
{
    /// <summary>
    /// Pedidos do aplicativo de entregas (banco MobiPharma): a situação da entrega de cada pré-venda.
    /// </summary>
    public static class Pedidos
    {
        public class Parametros
        {
            public int CodEmpresa { get; set; }
            public int Status { get; set; }
            public int NumPrevendaSist { get; set; }
            public string Entregador { get; set; }
            public string Tela { get; set; }
        }

        /// <summary>Grava a nova situação, o entregador e a tela que a mudou na pré-venda do aplicativo.</summary>
        public static void AtualizarStatusEntrega(Parametros parametros)
        {
            var comando = CommandSql.Select("UPDATE MobiPharma..PreVendaStatusEntrega SET Status = @Status, Entregador = @Entregador, Tela = @Tela, DataHora = @DataHora WHERE CodEmpresa = @CodEmpresa AND NumPreVendaSist = @NumPreVendaSist");
            comando.Parameters.Add(DAL.ObjectParameter("@Status", parametros.Status));
            comando.Parameters.Add(DAL.ObjectParameter("@Entregador", parametros.Entregador));
            comando.Parameters.Add(DAL.ObjectParameter("@Tela", parametros.Tela));
            comando.Parameters.Add(DAL.ObjectParameter("@DataHora", DateTime.Now));
            comando.Parameters.Add(DAL.ObjectParameter("@CodEmpresa", parametros.CodEmpresa));
            comando.Parameters.Add(DAL.ObjectParameter("@NumPreVendaSist", parametros.NumPrevendaSist));
            DAL.ExecuteNonQuery(comando);
        }
    }
}
