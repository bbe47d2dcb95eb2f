/* Stand-in for the Scope TEF client library ScopeAPI.dll (a payment network's; plain stand-in): the exports
 * TEF/Scope/ScopeAPI declares that ClsScope calls. ScopeOpen finds the station's company and branch section in the
 * Scope.ini of the current folder (shipped beside the program). A purchase (credit or debit) is driven through
 * ScopeStatus / ScopeGetParam / ScopeResumeParam: it collects the card number (64645) and its expiry (64516) typed by
 * the operator, then approves, handing the receipts (64514, ScopeGetCupomEx) and the transaction's fields
 * (ScopeObtemCampoExt2), or declines with the reason in ScopeGetLastMsg. Decision, as an authorizer decides from its
 * input: a card number that fails the check digit (Luhn) is declined "CARTAO INVALIDO" (14), an expiry before this
 * month "CARTAO VENCIDO" (54), an amount over R$ 1.000,00 (the card's limit) "SALDO INSUFICIENTE" (51). A cancellation
 * collects the sale's authorization code (64530) and reverses the confirmed sale of that code and amount. The
 * session's transactions stay pending until ScopeFechaSessaoTEF confirms (1) or undoes (0) them; undoing one left
 * by an earlier session reports it. Journal: scope_transacoes.txt in the current folder, one line per transaction.
 * Build as the file the program loads: gcc -shared -fPIC -o <JalneRo folder>/ScopeAPI.dll scope.c */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <time.h>

#define JORNAL "scope_transacoes.txt"
#define LIMITE 100000 /* cents */
#define MAXT 2000
#define AGUARDAR 65024
#define COLETA_CARTAO 64645
#define COLETA_VALIDADE 64516
#define COLETA_AUTORIZACAO 64530
#define COLETA_CUPOM 64514
#define VALOR_INVALIDO 65296
#define CANCELADA 65025
#define SEM_SESSAO 65281
#define POS_NAO_ENCONTRADO 65032
#define SERVIDOR_INVALIDO 65280

typedef struct { char Op1[64]; char Op2[64]; } COLETA_MSG;
typedef struct { unsigned short FormatoDado, HabTeclas; COLETA_MSG ParamColeta; } PARAM_COLETA;
typedef struct { long nsu, valor, ref; char tipo, situacao, final[5], aut[7], bandeira[4]; } Transacao; /* tipo V/E, situacao P/C/D */

static Transacao t[MAXT], atual;
static int nt, aberto, sessao, status, temAtual;
static long valor;
static char credito, cartao[24], cupomCliente[1024], cupomLoja[1024];
static COLETA_MSG ultima;

static void carregar(void)
{
	FILE *f = fopen(JORNAL, "r");
	char l[256];
	nt = 0;
	if (!f) return;
	while (nt < MAXT && fgets(l, sizeof l, f)) {
		Transacao *x = &t[nt];
		memset(x, 0, sizeof *x);
		if (sscanf(l, "%ld;%c;%c;%ld;%4[^;];%6[^;];%3[^;];%ld", &x->nsu, &x->tipo, &x->situacao, &x->valor, x->final, x->aut,
				x->bandeira, &x->ref) == 8) nt++;
	}
	fclose(f);
}

static void salvar(void)
{
	FILE *f = fopen(JORNAL, "w");
	if (!f) return;
	for (int i = 0; i < nt; i++)
		fprintf(f, "%ld;%c;%c;%ld;%s;%s;%s;%ld\n", t[i].nsu, t[i].tipo, t[i].situacao, t[i].valor, t[i].final, t[i].aut, t[i].bandeira, t[i].ref);
	fclose(f);
}

static long centavos(const char *s)
{
	long v = 0;
	for (; s && *s; s++) if (isdigit((unsigned char)*s)) v = v * 10 + (*s - '0');
	return v;
}

static int digitos(const char *s, int minimo, int maximo)
{
	int n = s ? strlen(s) : 0;
	for (int i = 0; i < n; i++) if (!isdigit((unsigned char)s[i])) return 0;
	return n >= minimo && n <= maximo;
}

static int luhn(const char *c)
{
	int soma = 0, n = strlen(c);
	for (int i = 0; i < n; i++) {
		int d = c[n - 1 - i] - '0';
		if (i % 2) { d *= 2; if (d > 9) d -= 9; }
		soma += d;
	}
	return soma % 10 == 0;
}

static const char *nomeBandeira(const char *codigo) { return !strcmp(codigo, "1") ? "VISA" : !strcmp(codigo, "2") ? "MASTERCARD" : "OUTRAS"; }

static void mensagem(const char *op1, const char *op2)
{
	snprintf(ultima.Op1, sizeof ultima.Op1, "%s", op1);
	snprintf(ultima.Op2, sizeof ultima.Op2, "%s", op2);
}

static int recusar(int codigo, const char *motivo) { mensagem("TRANSACAO NEGADA", motivo); return status = codigo; }

static void comprovantes(const char *titulo)
{
	char data[32]; time_t s = time(NULL);
	strftime(data, sizeof data, "%d/%m/%Y %H:%M", localtime(&s));
	for (int via = 0; via < 2; via++) {
		char orig[40] = "";
		if (atual.ref) snprintf(orig, sizeof orig, "AUT ORIGINAL: %06ld\n", atual.ref);
		snprintf(via ? cupomLoja : cupomCliente, sizeof cupomLoja,
			"%s\n%s\n%s ************%s\nDATA %s\nNSU: %06ld AUT: %s\n%sVALOR: R$ %ld,%02ld\nTRANSACAO AUTORIZADA\n",
			titulo, via ? "VIA ESTABELECIMENTO" : "VIA CLIENTE", nomeBandeira(atual.bandeira), atual.final, data, atual.nsu,
			atual.aut, orig, atual.valor / 100, atual.valor % 100);
	}
}

static Transacao *nova(char tipo, long v)
{
	carregar();
	Transacao *x = &t[nt++];
	memset(x, 0, sizeof *x);
	x->nsu = nt > 1 ? t[nt - 2].nsu + 1 : 1;
	x->tipo = tipo; x->situacao = 'P'; x->valor = v;
	snprintf(x->aut, sizeof x->aut, "%06ld", (x->nsu * 7919 + v) % 1000000);
	return x;
}

static void autorizarCompra(const char *validade)
{
	char aamm[8], agora[8]; time_t s = time(NULL);
	strftime(agora, sizeof agora, "%y%m", localtime(&s));
	snprintf(aamm, sizeof aamm, "%.2s%.2s", validade + 2, validade);
	if (!luhn(cartao)) { recusar(14, "CARTAO INVALIDO"); return; }
	if (strcmp(aamm, agora) < 0) { recusar(54, "CARTAO VENCIDO"); return; }
	if (valor > LIMITE) { recusar(51, "SALDO INSUFICIENTE"); return; }
	Transacao *x = nova('V', valor);
	snprintf(x->final, sizeof x->final, "%s", cartao + strlen(cartao) - 4);
	snprintf(x->bandeira, sizeof x->bandeira, "%s", cartao[0] == '4' ? "1" : cartao[0] == '5' ? "2" : "0");
	salvar();
	atual = *x; temAtual = 1;
	comprovantes(credito ? "COMPROVANTE DE CREDITO" : "COMPROVANTE DE DEBITO");
	status = COLETA_CUPOM;
}

/* the confirmed sale of that authorization code and amount, not yet reversed */
static void autorizarCancelamento(const char *autorizacao)
{
	Transacao *venda = NULL;
	carregar();
	for (int i = 0; i < nt; i++)
		if (t[i].tipo == 'V' && t[i].situacao == 'C' && !strcmp(t[i].aut, autorizacao) && t[i].valor == valor) venda = &t[i];
	for (int i = 0; venda && i < nt; i++)
		if (t[i].tipo == 'E' && t[i].situacao == 'C' && t[i].ref == atol(autorizacao)) venda = NULL;
	if (!venda) { mensagem("TRANSACAO NAO ENCONTRADA", "Verifique autorizacao e valor"); status = 12; return; }
	Transacao v = *venda, *x = nova('E', valor);
	snprintf(x->final, sizeof x->final, "%s", v.final);
	snprintf(x->bandeira, sizeof x->bandeira, "%s", v.bandeira);
	x->ref = atol(v.aut);
	salvar();
	atual = *x; temAtual = 1;
	comprovantes("CANCELAMENTO DE VENDA");
	status = COLETA_CUPOM;
}

static void lerIni(const char *secao, int *achou, int *existe)
{
	FILE *f = fopen("Scope.ini", "r");
	char l[256], procurada[32];
	*achou = 0; *existe = f != NULL;
	if (!f) return;
	snprintf(procurada, sizeof procurada, "[%s]", secao);
	while (fgets(l, sizeof l, f)) if (!strncmp(l, procurada, strlen(procurada))) *achou = 1;
	fclose(f);
}

int ScopeOpen(const char *tipoIntegracao, const char *empresa, const char *filial, const char *pdv)
{
	char secao[16]; int achou, existe;
	snprintf(secao, sizeof secao, "%s%s", empresa ? empresa : "", filial ? filial : "");
	lerIni(secao, &achou, &existe);
	if (!existe) return SERVIDOR_INVALIDO;
	if (!achou || !digitos(pdv, 3, 3)) return POS_NAO_ENCONTRADO;
	aberto = 1;
	return 0;
}

int ScopeClose(void) { if (!aberto) return SEM_SESSAO; aberto = sessao = 0; return 0; }
int ScopeSetAplColeta(void) { return aberto ? 0 : SEM_SESSAO; }
int ScopeConfigura(int parametro, int valorParametro) { return aberto ? 0 : SEM_SESSAO; }
int ScopeAbreSessaoTEF(void) { if (!aberto) return SEM_SESSAO; sessao = 1; return 0; }

/* confirms or undoes every pending transaction, the open session's or one an earlier session left */
int ScopeFechaSessaoTEF(int confirma, unsigned char *transacaoDesfeita)
{
	if (!aberto) return SEM_SESSAO;
	*transacaoDesfeita = 0;
	carregar();
	for (int i = 0; i < nt; i++)
		if (t[i].situacao == 'P') {
			t[i].situacao = confirma ? 'C' : 'D';
			if (!confirma && !sessao) *transacaoDesfeita = 1;
		}
	salvar();
	sessao = 0;
	return 0;
}

static int compra(char eCredito, const char *v)
{
	if (!sessao) return SEM_SESSAO;
	credito = eCredito; valor = centavos(v); temAtual = 0; cartao[0] = 0;
	if (valor <= 0) return VALOR_INVALIDO;
	status = AGUARDAR;
	return 0;
}

int ScopeCompraCartaoCredito(const char *v, const char *taxaServico) { return compra(1, v); }
int ScopeCompraCartaoDebito(const char *v) { return compra(0, v); }

int ScopeCancelamento(const char *v, const char *taxaServico)
{
	if (!sessao) return SEM_SESSAO;
	valor = centavos(v); temAtual = 0;
	status = COLETA_AUTORIZACAO;
	return 0;
}

/* the receipts of the last confirmed transaction */
int ScopeReimpressaoComprovante(void)
{
	if (!sessao) return SEM_SESSAO;
	carregar();
	for (int i = nt - 1; i >= 0; i--)
		if (t[i].situacao == 'C') {
			atual = t[i]; temAtual = 1;
			comprovantes(atual.tipo == 'E' ? "CANCELAMENTO DE VENDA (REIMPRESSAO)" : "COMPROVANTE (REIMPRESSAO)");
			status = COLETA_CUPOM;
			return 0;
		}
	return 12;
}

/* the network has no virtual wallets to list */
int ScopeObtemListaCarteiraVirtualEx(const char *versao, unsigned char emissor, char *retorno, int tamanho) { return 65299; }

int ScopeStatus(void)
{
	if (status == AGUARDAR) { status = COLETA_CARTAO; return AGUARDAR; }
	return status;
}

int ScopeGetParam(int tipo, PARAM_COLETA *p)
{
	if (tipo != status) return SEM_SESSAO;
	memset(p, 0, sizeof *p);
	p->HabTeclas = 1 | 2;
	switch (tipo) {
	case COLETA_CARTAO: snprintf(p->ParamColeta.Op1, 64, "DIGITE O NUMERO"); snprintf(p->ParamColeta.Op2, 64, "DO CARTAO"); break;
	case COLETA_VALIDADE: p->HabTeclas |= 4; snprintf(p->ParamColeta.Op1, 64, "VALIDADE DO CARTAO"); snprintf(p->ParamColeta.Op2, 64, "(MMAA)"); break;
	case COLETA_AUTORIZACAO: snprintf(p->ParamColeta.Op1, 64, "CODIGO DE AUTORIZACAO"); snprintf(p->ParamColeta.Op2, 64, "DA VENDA"); break;
	case COLETA_CUPOM: p->HabTeclas = 2; snprintf(p->ParamColeta.Op1, 64, "IMPRIMINDO"); snprintf(p->ParamColeta.Op2, 64, "COMPROVANTE"); break;
	}
	return 0;
}

int ScopeResumeParam(int codigo, const char *dados, short tamanho, int acao)
{
	if (codigo != status) return SEM_SESSAO;
	if (acao == 2) { mensagem("OPERACAO CANCELADA", "PELO OPERADOR"); status = CANCELADA; return 0; }
	switch (codigo) {
	case COLETA_CARTAO:
		if (!digitos(dados, 13, 19)) return VALOR_INVALIDO;
		snprintf(cartao, sizeof cartao, "%s", dados);
		status = COLETA_VALIDADE;
		break;
	case COLETA_VALIDADE:
		if (acao == 1) { status = COLETA_CARTAO; break; }
		if (!digitos(dados, 4, 4) || (dados[0] - '0') * 10 + dados[1] - '0' < 1 || (dados[0] - '0') * 10 + dados[1] - '0' > 12) return VALOR_INVALIDO;
		autorizarCompra(dados);
		break;
	case COLETA_AUTORIZACAO:
		if (!digitos(dados, 6, 6)) return VALOR_INVALIDO;
		autorizarCancelamento(dados);
		break;
	case COLETA_CUPOM:
		status = 0;
		break;
	}
	return 0;
}

int ScopeGetLastMsg(COLETA_MSG *m) { *m = ultima; return 0; }

int ScopeGetCupomEx(unsigned short tamCabecalho, char *cabecalho, unsigned short tamCliente, char *cliente, unsigned short tamLoja,
	char *loja, unsigned short tamReduzido, char *reduzido, unsigned char *linhasReduzido)
{
	if (!temAtual) return SEM_SESSAO;
	if (tamCabecalho) cabecalho[0] = 0;
	if (tamReduzido) reduzido[0] = 0;
	snprintf(cliente, tamCliente, "%s", cupomCliente);
	snprintf(loja, tamLoja, "%s", cupomLoja);
	*linhasReduzido = 0;
	return 0;
}

int ScopeObtemHandle(int desloc) { return temAtual ? 0x10000 + desloc : 0; }

/* one field a call, by its mask bit; the caller's buffers hold 16 characters */
int ScopeObtemCampoExt2(int handle, int mascara1, int mascara2, int mascara3, char separador, char *buffer)
{
	char v[32] = "";
	if (handle <= 0xFFFF || !temAtual) return SEM_SESSAO;
	switch (mascara1) {
	case 0x00000002: snprintf(v, sizeof v, "%ld", atual.valor); break;
	case 0x00000004: case 0x00004000: snprintf(v, sizeof v, "%06ld", atual.nsu); break;
	case 0x00000100: case 0x00200000: snprintf(v, sizeof v, "%s", atual.aut); break;
	case 0x00040000: snprintf(v, sizeof v, "%s", atual.bandeira); break;
	case 0x01000000: snprintf(v, sizeof v, "%s", nomeBandeira(atual.bandeira)); break;
	}
	snprintf(buffer, 16, "%s", v);
	return 0;
}

int ScopeObtemCampoExt3(int handle, int mascara1, int mascara2, int mascara3, int mascara4, char separador, char *buffer)
{
	if (handle <= 0xFFFF || !temAtual) return SEM_SESSAO;
	buffer[0] = 0;
	return 0;
}

int ScopePPGetCOMPort(char *porta) { strcpy(porta, "01"); return 0; }
int ScopePPOpenSecure(int tipoConexao, const char *porta) { return porta && *porta ? 0 : 65431; }
int ScopePPClose(const char *mensagemPP) { return 0; }
int ScopePPDisplay(const char *mensagemPP) { return 0; }
int ScopePPDisplayEx(const char *mensagemPP) { return 0; }
