/*
 * Names five image kinds, valued 0 to 4 in declaration order, then adds aliases that reuse those
 * values, so error, warning and stop names all resolve to Atencao.
 */
namespace SelroVia._ClassesUtil
{
    public enum MboxImg
    {
        Informacao,
        Sucesso,
        Atencao,
        Pergunta,
        Seguranca,
        // Names that callers in the other programs use; each shows the nearest of the five images.
        Info = Informacao,
        Information = Informacao,
        information = Informacao,
        Information_Warning = Informacao,
        I = Informacao,
        Image = Informacao,
        Ok = Sucesso,
        OK = Sucesso,
        Success = Sucesso,
        Accept_Success = Sucesso,
        Check = Sucesso,
        CHECK = Sucesso,
        Confirmacao = Sucesso,
        Erro = Atencao,
        Error = Atencao,
        E = Atencao,
        Fail = Atencao,
        Stop = Atencao,
        stop = Atencao,
        Perigo = Atencao,
        Forbidden = Atencao,
        Warning = Atencao,
        Alert = Atencao,
        Alert_Warning = Atencao,
        Alerta = Atencao,
        Aviso = Atencao,
        Exclamation = Atencao,
        Exclamacao = Atencao,
        Asterisco = Atencao,
        Question = Pergunta,
        Interrogacao = Pergunta,
        Perg = Pergunta,
        Q = Pergunta,
        Confirmar = Pergunta
    }
}
