namespace EvveTia.Forms
{
    /// <summary>
    /// A mesma pesquisa de EvveTia.FrmConsultaSql; aqui Retorno traz a linha escolhida inteira
    /// (DataRowView numa consulta SQL ou tabela).
    /// </summary>
    public class FrmConsultaSql : EvveTia.FrmConsultaSql
    {
        protected override object ValorRetorno()
        {
            return LinhaEscolhida;
        }
    }
}
