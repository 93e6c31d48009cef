/* Stand-in for CliSiTef32I.dll, the SiTef card-terminal (TEF) client library. Built with gcc into an ELF
 * shared object named CliSiTef32I.dll that Mono loads for SitefLib's DllImport. It walks a card sale the
 * way a SiTef client does: menu of card types, instalments (credit), card number; approves when the card
 * number passes the Luhn check and refuses it otherwise; returns the receipt fields; keeps each approved
 * sale pending until FinalizaFuncaoSiTefInterativo confirms or undoes it. No server or pinpad is used. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

enum { IDLE, MENU, MENU_REPLY, PARCELAS_REPLY, CARTAO_REPLY, CAMPOS };
enum { PENDENTE, CONFIRMADA, DESFEITA };

typedef struct { char cupom[32], data[16], hora[16]; int status; } Transacao;

static int configurado, etapa = IDLE, credito, parcelas, campo, nsu = 0;
static long valor;
static char cupom[32], data[16], hora[16], cartao[24], pinpad[128];
static Transacao transacoes[256];
static int quantidade;

static void copia(char *destino, const char *origem, size_t tamanho)
{
    snprintf(destino, tamanho, "%s", origem ? origem : "");
}

int ConfiguraIntSiTefInterativo(const char *servidor, const char *loja, const char *terminal, short reservado)
{
    if (!servidor || !*servidor) return 1;
    if (!loja || strlen(loja) != 8) return 2;
    if (!terminal || strlen(terminal) != 8) return 3;
    configurado = 1;
    return 0;
}

int ConfiguraIntSiTefInterativoEx(const char *servidor, const char *loja, const char *terminal, short reservado,
                                  const char *parametros)
{
    return ConfiguraIntSiTefInterativo(servidor, loja, terminal, reservado);
}

int IniciaFuncaoSiTefInterativo(int funcao, const char *valorOperacao, const char *cooOperacao, const char *dataFiscal,
                                const char *horaOperacao, const char *operador, const char *parametros)
{
    char *fim;
    if (!configurado) return -1;
    if (funcao != 0) return -3;
    valor = strtol(valorOperacao ? valorOperacao : "", &fim, 10);
    if (valor <= 0 || *fim || !cooOperacao || !*cooOperacao) return -20;
    copia(cupom, cooOperacao, sizeof cupom);
    copia(data, dataFiscal, sizeof data);
    copia(hora, horaOperacao, sizeof hora);
    etapa = MENU;
    return 10000;
}

static int luhn(const char *numero)
{
    int soma = 0, dobra = 0, n = strlen(numero);
    if (n < 13 || n > 19) return 0;
    for (int i = n - 1; i >= 0; i--, dobra = !dobra) {
        if (numero[i] < '0' || numero[i] > '9') return 0;
        int d = numero[i] - '0';
        if (dobra && (d *= 2) > 9) d -= 9;
        soma += d;
    }
    return soma % 10 == 0;
}

static int pede(int *comando, int *tipoCampo, int *min, int *max, char *buffer, int tam, int cmd, int tipo,
                int tamMin, int tamMax, const char *texto)
{
    *comando = cmd; *tipoCampo = tipo; *min = tamMin; *max = tamMax;
    memset(buffer, 0, tam);
    copia(buffer, texto, tam);
    return 10000;
}

/* Receipt fields of the approved sale, one per call, as command 0 with the field's type. */
static int devolveCampo(int *comando, int *tipoCampo, int *min, int *max, char *buffer, int tam)
{
    static const int tipos[] = { 100, 105, 121, 122, 131, 132, 133, 134, 135, 136, 2090 };
    char texto[512], agora[16];
    time_t t = time(NULL);
    strftime(agora, sizeof agora, "%Y%m%d%H%M%S", localtime(&t));
    if (campo == sizeof tipos / sizeof tipos[0]) {
        Transacao *tr = &transacoes[quantidade++ % 256];
        copia(tr->cupom, cupom, sizeof tr->cupom); copia(tr->data, data, sizeof tr->data);
        copia(tr->hora, hora, sizeof tr->hora); tr->status = PENDENTE;
        etapa = IDLE; *comando = 0; *tipoCampo = 0;
        memset(buffer, 0, tam);
        return 0;
    }
    switch (tipos[campo]) {
    case 100: copia(texto, credito ? "01" : "02", sizeof texto); break;
    case 105: copia(texto, agora, sizeof texto); break;
    case 121: case 122:
        snprintf(texto, sizeof texto, "VIA %s\nCUPOM %s\n%s %ld,%02ld\nCARTAO ****%s\nNSU %06d\n",
                 tipos[campo] == 121 ? "CLIENTE" : "ESTABELECIMENTO", cupom, credito ? "CREDITO" : "DEBITO",
                 valor / 100, valor % 100, cartao + strlen(cartao) - 4, nsu);
        break;
    case 131: copia(texto, "00125", sizeof texto); break;
    case 132: copia(texto, cartao[0] == '4' ? "00001" : cartao[0] == '5' ? "00002" : "99999", sizeof texto); break;
    case 133: snprintf(texto, sizeof texto, "%06d", nsu); break;
    case 134: snprintf(texto, sizeof texto, "%09d", nsu); break;
    case 135: snprintf(texto, sizeof texto, "%06ld", (nsu * 7919L + valor) % 1000000); break;
    case 136: snprintf(texto, sizeof texto, "%.6s", cartao); break;
    default: copia(texto, credito ? "Credito" : "Debito", sizeof texto); break;
    }
    pede(comando, tipoCampo, min, max, buffer, tam, 0, tipos[campo++], 0, 0, texto);
    return 10000;
}

int ContinuaFuncaoSiTefInterativo(int *comando, int *tipoCampo, int *min, int *max, char *buffer, int tam,
                                  int continua)
{
    char entrada[64];
    copia(entrada, buffer, sizeof entrada);
    if (etapa == IDLE) return -9;
    if (continua == -1) { etapa = IDLE; return -2; }
    if (continua == 1) etapa = MENU;
    switch (etapa) {
    case MENU:
        etapa = MENU_REPLY;
        return pede(comando, tipoCampo, min, max, buffer, tam, 21, -1, 1, 1, "1:Credito;2:Debito;");
    case MENU_REPLY:
        if (strcmp(entrada, "1") != 0 && strcmp(entrada, "2") != 0)
            return pede(comando, tipoCampo, min, max, buffer, tam, 21, -1, 1, 1, "1:Credito;2:Debito;");
        credito = entrada[0] == '1';
        parcelas = 1;
        if (credito) {
            etapa = PARCELAS_REPLY;
            return pede(comando, tipoCampo, min, max, buffer, tam, 30, 505, 1, 2, "Numero de parcelas");
        }
        etapa = CARTAO_REPLY;
        return pede(comando, tipoCampo, min, max, buffer, tam, 30, 512, 13, 19, "Digite o numero do cartao");
    case PARCELAS_REPLY:
        parcelas = atoi(entrada);
        if (parcelas < 1 || parcelas > 12)
            return pede(comando, tipoCampo, min, max, buffer, tam, 30, 505, 1, 2, "Numero de parcelas (1 a 12)");
        etapa = CARTAO_REPLY;
        return pede(comando, tipoCampo, min, max, buffer, tam, 30, 512, 13, 19, "Digite o numero do cartao");
    case CARTAO_REPLY:
        copia(cartao, entrada, sizeof cartao);
        if (!luhn(cartao)) { etapa = IDLE; memset(buffer, 0, tam); return 5; }
        nsu++;
        campo = 0;
        etapa = CAMPOS;
        /* fall through */
    default:
        return devolveCampo(comando, tipoCampo, min, max, buffer, tam);
    }
}

/* Confirms or undoes the pending sales of that receipt and date; with none pending there is nothing to do. */
static int finaliza(short confirma, const char *cupomFiscal, const char *dataFiscal, const char *horaFiscal)
{
    for (int i = 0; i < quantidade && i < 256; i++) {
        Transacao *tr = &transacoes[i];
        if (tr->status != PENDENTE || strcmp(tr->cupom, cupomFiscal ? cupomFiscal : "") != 0
            || strcmp(tr->data, dataFiscal ? dataFiscal : "") != 0) continue;
        tr->status = confirma ? CONFIRMADA : DESFEITA;
    }
    return 0;
}

int FinalizaFuncaoSiTefInterativo(short confirma, const char *cupomFiscal, const char *dataFiscal,
                                  const char *horaFiscal, const char *parametros)
{
    return finaliza(confirma, cupomFiscal, dataFiscal, horaFiscal);
}

int FinalizaTransacaoSiTefInterativo(short confirma, const char *cupomFiscal, const char *dataFiscal,
                                     const char *horaFiscal)
{
    return finaliza(confirma, cupomFiscal, dataFiscal, horaFiscal);
}

int ObtemQuantidadeTransacoesPendentes(const char *dataFiscal, const char *cupomFiscal)
{
    int n = 0;
    for (int i = 0; i < quantidade && i < 256; i++)
        if (transacoes[i].status == PENDENTE && strcmp(transacoes[i].data, dataFiscal ? dataFiscal : "") == 0
            && (!cupomFiscal || !*cupomFiscal || strcmp(transacoes[i].cupom, cupomFiscal) == 0)) n++;
    return n;
}

int VerificaPresencaPinPad(void) { return 1; }

void EscreveMensagemPermanentePinPad(const char *mensagem) { copia(pinpad, mensagem, sizeof pinpad); }

int ObtemInformacoesPinPad(char *buffer)
{
    snprintf(buffer, 256, "PINPAD STAND-IN;%s", pinpad);
    return 0;
}
