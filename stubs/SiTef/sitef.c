/* Stand-in for the SiTef TEF client library CliSiTef64I.dll (a payment network's; plain stand-in): the exports
 * TEF/SiTef/ClsSitefDllDeclaracoes binds that ClsSiTef calls. It runs the interactive loop as the library would:
 * a sale (function 0) shows the payment menu (credit/debit), collects the card number and its expiry typed by the
 * operator, then approves, returning the result fields and the two receipt copies, or declines; a cancellation
 * (function 200) collects the sale's amount, date and NSU and reverses it. Decision, as an authorizer decides from
 * its input: a card number that fails the check digit (Luhn) is declined "CARTAO INVALIDO" (14), an expiry before
 * this month "CARTAO VENCIDO" (54), an amount over R$ 1.000,00 (the card's limit) "SALDO INSUFICIENTE" (51).
 * An approved transaction stays pending until FinalizaFuncaoSiTefInterativo confirms or undoes it (by fiscal
 * coupon and date). Journal: clisitef_transacoes.txt in the current folder, one line per transaction.
 * Build as the file the program loads: gcc -shared -fPIC -o <JalneRo folder>/CliSiTef64I.dll sitef.c */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>
#include <time.h>

#define JORNAL "clisitef_transacoes.txt"
#define LIMITE 100000 /* cents */
#define MAXT 2000

typedef struct {
	long nsu, valor, ref;      /* ref: the sale a cancellation reverses */
	char cupom[24], data[9], final[5], aut[7], tipo, situacao; /* tipo V sale, E cancellation; situacao P/C/D */
} Transacao;

static Transacao t[MAXT];
static int nt, configurado, funcao = -1, etapa, mostrada, resultado;
static long valor;
static char loja[16], terminal[16], cupom[24], data[9], hora[7];
static char cartao[24], validade[8], modalidade[4], dataOrig[12], nsuOrig[16], valorOrig[16];
static char respostas[16][2048]; static int tipos[16], nresp, iresp;

static void carregar(void)
{
	FILE *f = fopen(JORNAL, "r");
	char l[256];
	nt = 0;
	if (!f) return;
	while (nt < MAXT && fgets(l, sizeof l, f)) {
		Transacao *x = &t[nt];
		memset(x, 0, sizeof *x);
		if (sscanf(l, "%ld;%c;%c;%23[^;];%8[^;];%ld;%4[^;];%6[^;];%ld", &x->nsu, &x->tipo, &x->situacao, x->cupom, x->data,
				&x->valor, x->final, x->aut, &x->ref) == 9) nt++;
	}
	fclose(f);
}

static void salvar(void)
{
	FILE *f = fopen(JORNAL, "w");
	if (!f) return;
	for (int i = 0; i < nt; i++)
		fprintf(f, "%ld;%c;%c;%s;%s;%ld;%s;%s;%ld\n", t[i].nsu, t[i].tipo, t[i].situacao, t[i].cupom, t[i].data, t[i].valor,
			t[i].final, t[i].aut, t[i].ref);
	fclose(f);
}

/* amounts arrive as text in the station's format ("60,00", "60.00"): the digits are cents */
static long centavos(const char *s)
{
	long v = 0;
	for (; *s; s++) if (isdigit((unsigned char)*s)) v = v * 10 + (*s - '0');
	return v;
}

static void somenteDigitos(char *dest, const char *s, size_t n)
{
	size_t k = 0;
	for (; *s && k + 1 < n; s++) if (isdigit((unsigned char)*s)) dest[k++] = *s;
	dest[k] = 0;
}

static int luhn(const char *c)
{
	int soma = 0, n = strlen(c);
	if (n < 13) return 0;
	for (int i = 0; i < n; i++) {
		int d = c[n - 1 - i] - '0';
		if (i % 2) { d *= 2; if (d > 9) d -= 9; }
		soma += d;
	}
	return soma % 10 == 0;
}

static const char *bandeira(const char *c) { return c[0] == '4' ? "VISA" : c[0] == '5' ? "MASTERCARD" : "OUTRAS"; }

static void resposta(int tipoCampo, const char *texto)
{
	tipos[nresp] = tipoCampo;
	snprintf(respostas[nresp++], sizeof respostas[0], "%s", texto);
}

static void comprovante(char *dest, size_t n, const char *via, const char *titulo, Transacao *x, long nsuOriginal)
{
	char orig[40] = "";
	if (nsuOriginal) snprintf(orig, sizeof orig, "NSU ORIGINAL: %06ld\n", nsuOriginal);
	snprintf(dest, n, "%s\n%s\n%s ************%s\nLOJA %s TERMINAL %s\nDATA %.2s/%.2s/%.4s %.2s:%.2s\nNSU: %06ld AUT: %s\n%sVALOR: R$ %ld,%02ld\nTRANSACAO AUTORIZADA\n",
		titulo, via, x->tipo == 'V' ? bandeira(cartao) : "CARTAO", x->final, loja, terminal, data + 6, data + 4, data, hora, hora + 2, x->nsu, x->aut, orig,
		x->valor / 100, x->valor % 100);
}

static Transacao *nova(char tipo, long v, long ref)
{
	Transacao *x = &t[nt++];
	memset(x, 0, sizeof *x);
	x->nsu = nt > 1 ? t[nt - 2].nsu + 1 : 1;
	x->tipo = tipo; x->situacao = 'P'; x->valor = v; x->ref = ref;
	snprintf(x->cupom, sizeof x->cupom, "%s", cupom);
	snprintf(x->data, sizeof x->data, "%s", data);
	snprintf(x->aut, sizeof x->aut, "%06ld", (x->nsu * 7919 + v) % 1000000);
	return x;
}

/* the sale's decision: the receipt fields and 0, or the refusal shown and its code */
static void autorizarVenda(void)
{
	char mmaa[8], agora[8]; time_t s = time(NULL);
	strftime(agora, sizeof agora, "%y%m", localtime(&s));
	snprintf(mmaa, sizeof mmaa, "%.2s%.2s", validade + 2, validade); /* MMAA -> AAMM */
	const char *motivo = !luhn(cartao) ? (resultado = 14, "CARTAO INVALIDO") : strcmp(mmaa, agora) < 0 ? (resultado = 54, "CARTAO VENCIDO")
		: valor > LIMITE ? (resultado = 51, "SALDO INSUFICIENTE") : NULL;
	char texto[2048];
	nresp = iresp = 0;
	if (motivo) {
		snprintf(texto, sizeof texto, "TRANSACAO NEGADA\n%s", motivo);
		resposta(-22, texto);
		return;
	}
	resultado = 0;
	carregar();
	Transacao *x = nova('V', valor, 0);
	snprintf(x->final, sizeof x->final, "%s", cartao + strlen(cartao) - 4);
	salvar();
	const char *tipo = modalidade[0] == '2' ? "DEBITO" : "CREDITO";
	snprintf(texto, sizeof texto, "%s00", modalidade[0] == '2' ? "01" : "02"); resposta(100, texto);
	snprintf(texto, sizeof texto, "%06ld", x->nsu); resposta(134, texto);
	resposta(135, x->aut);
	snprintf(texto, sizeof texto, "%.6s", cartao); resposta(136, texto);
	snprintf(texto, sizeof texto, "%s %s", bandeira(cartao), tipo); resposta(156, texto);
	resposta(951, cartao[0] == '4' ? "1" : cartao[0] == '5' ? "10" : "9");
	resposta(952, x->aut);
	resposta(1190, x->final);
	char titulo[40]; snprintf(titulo, sizeof titulo, "COMPROVANTE DE %s", tipo);
	comprovante(texto, sizeof texto, "VIA CLIENTE", titulo, x, 0); resposta(121, texto);
	comprovante(texto, sizeof texto, "VIA ESTABELECIMENTO", titulo, x, 0); resposta(122, texto);
}

/* the cancellation's decision: the confirmed sale of that NSU, date and amount, not yet reversed */
static void autorizarCancelamento(void)
{
	char d[9], texto[2048];
	long nsu = atol(nsuOrig), v = centavos(valorOrig);
	snprintf(d, sizeof d, "%.4s%.2s%.2s", dataOrig + 4, dataOrig + 2, dataOrig); /* DDMMAAAA -> AAAAMMDD */
	nresp = iresp = 0;
	carregar();
	Transacao *venda = NULL;
	for (int i = 0; i < nt; i++)
		if (t[i].tipo == 'V' && t[i].situacao == 'C' && t[i].nsu == nsu && !strcmp(t[i].data, d) && t[i].valor == v) venda = &t[i];
	for (int i = 0; venda && i < nt; i++)
		if (t[i].tipo == 'E' && t[i].situacao == 'C' && t[i].ref == nsu) venda = NULL;
	if (!venda) {
		resultado = 12;
		resposta(-22, "TRANSACAO NAO ENCONTRADA\nVerifique NSU, data e valor");
		return;
	}
	resultado = 0;
	Transacao *x = nova('E', v, nsu);
	snprintf(x->final, sizeof x->final, "%s", venda->final);
	salvar();
	snprintf(texto, sizeof texto, "%06ld", x->nsu); resposta(134, texto);
	resposta(135, x->aut);
	comprovante(texto, sizeof texto, "VIA CLIENTE", "CANCELAMENTO DE VENDA", x, nsu); resposta(121, texto);
	comprovante(texto, sizeof texto, "VIA ESTABELECIMENTO", "CANCELAMENTO DE VENDA", x, nsu); resposta(122, texto);
}

int ConfiguraIntSiTefInterativoEx(const char *ip, const char *codigoLoja, const char *numeroTerminal, short configuraResultado, const char *parametros)
{
	if (!ip || !*ip) return 1;
	if (!codigoLoja || !*codigoLoja || strlen(codigoLoja) > 8) return 2;
	if (!numeroTerminal || !*numeroTerminal || strlen(numeroTerminal) > 8) return 3;
	snprintf(loja, sizeof loja, "%s", codigoLoja);
	snprintf(terminal, sizeof terminal, "%s", numeroTerminal);
	configurado = 1;
	return 0;
}

int EscreveMensagemPermanentePinPad(const char *mensagem) { return configurado ? 0 : -1; }

int IniciaFuncaoSiTefInterativo(int f, const char *v, const char *cupomFiscal, const char *dataFiscal, const char *horario, const char *operador, const char *parametros)
{
	if (!configurado) return -1;
	if (f != 0 && f != 200) return -3;
	if (!cupomFiscal || !*cupomFiscal || !dataFiscal || strlen(dataFiscal) != 8) return -10;
	funcao = f; etapa = 0; mostrada = -1; nresp = iresp = 0;
	valor = centavos(v ? v : "");
	snprintf(cupom, sizeof cupom, "%s", cupomFiscal);
	snprintf(data, sizeof data, "%s", dataFiscal);
	snprintf(hora, sizeof hora, "%s", horario ? horario : "000000");
	cartao[0] = validade[0] = modalidade[0] = dataOrig[0] = nsuOrig[0] = valorOrig[0] = 0;
	return 10000;
}

typedef struct { int comando, tipoCampo, minimo, maximo, voltaPara; const char *texto; char *destino; } Etapa;

/* the steps of each function; the last one decides */
static Etapa venda[] = {
	{ 4, -1, 0, 0, 0, "Forma de pagamento", NULL },
	{ 21, -1, 1, 1, 0, "1:Cartao de credito;2:Cartao de debito;", modalidade },
	{ 30, 512, 13, 19, 0, "Numero do cartao", cartao },
	{ 30, 513, 4, 4, 2, "Data de vencimento do cartao (MMAA)", validade },
	{ 1, -1, 0, 0, 0, "Aguarde, consultando autorizadora...", NULL },
};
static Etapa cancelamento[] = {
	{ 30, 146, 1, 12, 0, "Valor da transacao original", valorOrig },
	{ 30, 515, 8, 8, 0, "Data da transacao original (DDMMAAAA)", dataOrig },
	{ 30, 516, 1, 12, 1, "NSU da transacao original", nsuOrig },
	{ 1, -1, 0, 0, 0, "Aguarde, consultando autorizadora...", NULL },
};

int ContinuaFuncaoSiTefInterativo(int *comando, int *tipoCampo, short *tamMinimo, short *tamMaximo, char *buffer, int tamBuffer, int continua)
{
	if (funcao < 0) return -9;
	Etapa *etapas = funcao == 0 ? venda : cancelamento;
	int n = funcao == 0 ? 5 : 4;
	if (continua == -1) { funcao = -1; return -2; }
	if (mostrada >= 0 && etapa < n + 1) {
		Etapa *e = &etapas[mostrada];
		if (continua == 1) etapa = e->voltaPara;
		else if (e->destino) {
			char *d = e->destino;
			if (e->tipoCampo == 146) snprintf(d, 16, "%s", buffer); else somenteDigitos(d, buffer, 24);
			if ((int)strlen(d) < e->minimo || (e->maximo && (int)strlen(d) > e->maximo)) etapa = mostrada; /* asked again */
		}
	}
	if (etapa < n) {
		Etapa *e = &etapas[mostrada = etapa++];
		*comando = e->comando; *tipoCampo = e->tipoCampo; *tamMinimo = e->minimo; *tamMaximo = e->maximo;
		snprintf(buffer, tamBuffer, "%s", e->texto);
		if (etapa == n) { if (funcao == 0) autorizarVenda(); else autorizarCancelamento(); }
		return 10000;
	}
	mostrada = -1;
	if (iresp < nresp) {
		int tp = tipos[iresp];
		*comando = tp == -22 ? 22 : 0; *tipoCampo = tp == -22 ? -1 : tp; *tamMinimo = *tamMaximo = 0;
		snprintf(buffer, tamBuffer, "%s", respostas[iresp++]);
		return 10000;
	}
	funcao = -1;
	return resultado;
}

void FinalizaFuncaoSiTefInterativo(short confirma, const char *cupomFiscal, const char *dataFiscal, const char *horaFiscal, const char *paramAdic)
{
	carregar();
	for (int i = 0; i < nt; i++)
		if (t[i].situacao == 'P' && cupomFiscal && !strcmp(t[i].cupom, cupomFiscal) && dataFiscal && !strcmp(t[i].data, dataFiscal))
			t[i].situacao = confirma ? 'C' : 'D';
	salvar();
}

int ObtemQuantidadeTransacoesPendentes(const char *dataFiscal, const char *cupomFiscal)
{
	int n = 0;
	if (!configurado) return -1;
	carregar();
	for (int i = 0; i < nt; i++)
		if (t[i].situacao == 'P' && !strcmp(t[i].cupom, cupomFiscal) && !strcmp(t[i].data, dataFiscal)) n++;
	return n;
}
