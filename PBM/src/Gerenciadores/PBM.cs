/*
 * Contract each operator class implements; in _BigConnecta, SolicitaAutorizacao stores the
 * transaction id in NSU and the payment forms in Aux of the ref Autorizacao, which
 * ConfirmaAutorizacao, ConfirmaImpressao and CancelaAutorizacao then read, and every call returns
 * its text through Mensagem.
 */
using System.Collections.Generic;

namespace PBM.Gerenciadores
{
    /// <summary>
    /// Operations every benefit operator offers; _Geral.GetAutorizador picks the operator by code.
    /// </summary>
    public interface PBM
    {
        bool Inicializar();
        bool SolicitaAutorizacao(ref Autorizacao PreAuto, out string Mensagem);
        bool ConsultaAutorizacao(ref Autorizacao PreAuto, out string Mensagem);
        bool ConfirmaAutorizacao(ref Autorizacao PreAuto, out string Mensagem);
        bool ConfirmaImpressao(ref Autorizacao PreAuto, out string Mensagem);
        bool CancelaAutorizacao(ref Autorizacao PreAuto, out string Mensagem);
        List<Convenio> BuscaConvenios();
        bool Fechar();
    }
}
