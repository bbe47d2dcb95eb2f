/* Stand-in for the Daruma fiscal printer (ECF) library DarumaFrameWork.dll (a device's): the exports part 004's
 * ClsImpressoraFiscalDarumaDLL binds. It answers as a printer with its memory would: keeps the counters (COO, CCF, GNF,
 * GRG, CDC, CRZ, grand total), the day's totals by rate and payment, the programmed tables (rates, payments,
 * managerial reports, non-fiscal items), refuses a command out of its document state (error read back through
 * rStatusUltimoCmdInt_ECF_Daruma, 88 when a Z reduction is pending, 89 for a coupon after the day's Z), and "prints" each document on the paper tape
 * FITA_DARUMA.TXT. State (ECF_DARUMA.DAT), tape and files live in the folder set under START\LocalArquivos.
 * Build as the file the program loads: gcc -shared -fPIC -o <JalneRo folder>/DarumaFrameWork.dll daruma.c */
#include <stdio.h>
#include <stdlib.h>
#include <stddef.h>
#include <string.h>
#include <time.h>
#include <sys/stat.h>

#define NTAB 20
typedef struct {
	long long gt, coo, gnf, ccf, grg, cdc, cro, crz, bruta, can, desc, acr, f1, i1, n1, opnf;
	long long aliq[NTAB], pagto[NTAB];
	char movimento[9];
	char aliquotas[NTAB][8], meios[NTAB][40], rgs[NTAB][40], cnfs[NTAB][40];
	char serie[21], cnpj[21], ie[21];
	/* last Z record, as rRetornarDadosReducaoZ_ECF_Daruma hands it */
	char dadosZ[1200];
	/* date of the last Z: no coupon until the next day */
	char dataZ[9];
} Memoria;

static Memoria m;
static int carregada, erro, doc; /* doc: 0 none, 1 CF, 2 CNF, 3 RG, 4 CCD */
/* ECF\ArredondarTruncar: "T" truncates the item's total, "A" (the printer's default) rounds it */
static int truncar;
static long long subtotal, pago, itens[500];
static int nitens, aliqItem[500];
static char pasta[512] = ".", inicio[15], fim[15];

static void caminho(char *dest, const char *arquivo) { snprintf(dest, 700, "%s/%s", pasta, arquivo); }

static void salvar(void)
{
	char c[700]; caminho(c, "ECF_DARUMA.DAT");
	FILE *f = fopen(c, "wb"); if (f) { fwrite(&m, sizeof m, 1, f); fclose(f); }
}

static void carregar(void)
{
	char c[700]; caminho(c, "ECF_DARUMA.DAT");
	FILE *f = fopen(c, "rb");
	memset(&m, 0, sizeof m);
	/* a memory saved before the date of the last Z was kept reads without it */
	if (f && fread(&m, 1, sizeof m, f) >= offsetof(Memoria, dataZ)) { fclose(f); carregada = 1; return; }
	if (f) fclose(f);
	memset(&m, 0, sizeof m);
	m.cro = 1;
	strcpy(m.serie, "DR0712BR000000012345");
	strcpy(m.meios[0], "Dinheiro");
	/* the ICMS/ISS rates the technician programs at installation, e.g. DARUMA_ALIQUOTAS=T1800;T1200;S0500 */
	char tab[NTAB * 8], *t; int n = 0;
	snprintf(tab, sizeof tab, "%s", getenv("DARUMA_ALIQUOTAS") ? getenv("DARUMA_ALIQUOTAS") : "");
	for (t = strtok(tab, ";"); t && n < NTAB; t = strtok(NULL, ";")) snprintf(m.aliquotas[n++], 8, "%s", t);
	carregada = 1;
	salvar();
}

static void agora(char *dest, const char *formato) { time_t t = time(NULL); strftime(dest, 15, formato, localtime(&t)); }

static void fita(const char *formato, ...)
{
	char c[700]; caminho(c, "FITA_DARUMA.TXT");
	FILE *f = fopen(c, "a"); if (!f) return;
	__builtin_va_list ap; __builtin_va_start(ap, formato); vfprintf(f, formato, ap); __builtin_va_end(ap);
	fputc('\n', f); fclose(f);
}

static int falha(int codigo) { erro = codigo; return -1; }

/* The printer checks that no Z of a past day is pending before any document; opening one starts the day. */
static int podeAbrir(void)
{
	char hoje[9]; if (!carregada) carregar();
	if (doc) return falha(78);
	agora(hoje, "%d%m%Y");
	if (m.movimento[0] && strcmp(m.movimento, hoje)) {
		char a[9], b[9]; sprintf(a, "%.4s%.2s%.2s", m.movimento + 4, m.movimento + 2, m.movimento); sprintf(b, "%.4s%.2s%.2s", hoje + 4, hoje + 2, hoje);
		if (strcmp(a, b) < 0) return falha(88);
	}
	if (!m.movimento[0]) strcpy(m.movimento, hoje);
	return 1;
}

static void abrir(int tipo, const char *titulo)
{
	doc = tipo; m.coo++; subtotal = pago = 0; nitens = 0;
	agora(inicio, "%d%m%Y%H%M%S"); strcpy(fim, inicio);
	fita("==== %s  COO:%06lld  %s ====", titulo, m.coo, inicio);
}

static int fechar(void) { doc = 0; agora(fim, "%d%m%Y%H%M%S"); fita("==== FIM COO:%06lld ====", m.coo); salvar(); return 1; }

/* "12,34" -> 1234 (cents); quantities with three places are scaled by the caller. */
static long long centavos(const char *v, int casas)
{
	long long inteiro = 0, frac = 0; int n = 0; const char *p = v;
	for (; *p && *p != ','; p++) if (*p >= '0' && *p <= '9') inteiro = inteiro * 10 + (*p - '0');
	if (*p == ',') for (p++; *p && n < casas; p++, n++) frac = frac * 10 + (*p - '0');
	for (; n < casas; n++) frac *= 10;
	for (n = 0; n < casas; n++) inteiro *= 10;
	return inteiro + frac;
}

static void copiar(char *dest, int tam, const char *v) { snprintf(dest, tam, "%s", v ? v : ""); }

static void tabela(char *dest, char t[][40])
{
	dest[0] = 0;
	for (int i = 0; i < NTAB; i++) { if (i) strcat(dest, ";"); strcat(dest, t[i]); }
}

int eDefinirProduto_Daruma(const char *produto) { return 1; }

int regAlterarValor_Daruma(const char *chave, const char *valor)
{
	if (!strcmp(chave, "START\\LocalArquivos") && valor && *valor) {
		copiar(pasta, sizeof pasta, valor);
		/* the Windows folder the driver names, as a folder here (created as the library does) */
		for (char *p = pasta; *p; p++) if (*p == '\\') { *p = '/'; }
		size_t n = strlen(pasta); if (n > 1 && pasta[n - 1] == '/') pasta[n - 1] = 0;
		for (char *p = pasta + 1; *p; p++) if (*p == '/') { *p = 0; mkdir(pasta, 0777); *p = '/'; }
		mkdir(pasta, 0777);
		carregada = 0;
	}
	if (!strcmp(chave, "ECF\\ArredondarTruncar") && valor) truncar = valor[0] == 'T';
	if (!carregada) carregar();
	return 1;
}

int rVerificarImpressoraLigada_ECF_Daruma(void) { if (!carregada) carregar(); return 1; }

int rStatusUltimoCmdInt_ECF_Daruma(int *piErro, int *piAviso) { *piErro = erro; *piAviso = 0; return 1; }

int eInterpretarErro_ECF_Daruma(int iErro, char *desc)
{
	const char *t = iErro == 88 ? "Reducao Z pendente" : iErro == 89 ? "Reducao Z ja emitida: nao e permitido mais movimentacoes neste dia" : iErro == 78 ? "Documento aberto" : iErro == 79 ? "Nenhum documento aberto"
		: iErro == 80 ? "Valor invalido" : iErro == 81 ? "Indice nao programado" : "Erro";
	strcpy(desc, t);
	return 1;
}

int rRetornarInformacao_ECF_Daruma(const char *indice, char *ret)
{
	if (!carregada) carregar();
	int i = atoi(indice);
	switch (i) {
	case 1: sprintf(ret, "%018lld", m.gt); break;
	case 26: sprintf(ret, "%06lld", m.coo); break;
	case 28: sprintf(ret, "%06lld", m.gnf); break;
	case 30: sprintf(ret, "%06lld", m.ccf); break;
	case 33: sprintf(ret, "%06lld", m.grg); break;
	case 45: sprintf(ret, "%04lld", m.cdc); break;
	case 70: if (m.movimento[0]) strcpy(ret, m.movimento); else agora(ret, "%d%m%Y"); break;
	case 71: strcpy(ret, inicio[0] ? inicio : "01012000000000"); break;
	case 72: strcpy(ret, fim[0] ? fim : "01012000000000"); break;
	case 78: strcpy(ret, m.serie); break;
	case 79: strcpy(ret, " "); break;
	case 80: strcpy(ret, "ECF-IF"); break;
	case 81: strcpy(ret, "FS700 H"); break;
	case 82: strcpy(ret, "021001"); break;
	case 83: strcpy(ret, "01.00.00"); break;
	case 85: strcpy(ret, "01012020080000"); break;
	case 86: strcpy(ret, "1"); break;
	case 90: strcpy(ret, m.cnpj); break;
	case 91: strcpy(ret, m.ie); break;
	case 92: strcpy(ret, "1"); break;
	default: return falha(81);
	}
	return 1;
}

int rVerificarReducaoZ_ECF_Daruma(char *pendente)
{
	int r = podeAbrir();
	if (r < 0 && erro == 78) r = 1;
	strcpy(pendente, r < 0 ? "1" : "0");
	if (r > 0 && !doc && !m.bruta && !m.can) m.movimento[0] = 0; /* nothing sold yet: the day has not started */
	return 1;
}

int rStatusGaveta_ECF_Daruma(int *status) { *status = 0; return 1; }
int eAbrirGaveta_ECF_Daruma(void) { return 1; }
int eAcionarGuilhotina_ECF_Daruma(const char *tipo) { return 1; }

int rLerAliquotas_ECF_Daruma(char *ret) { if (!carregada) carregar(); ret[0] = 0; for (int i = 0; i < NTAB; i++) { if (i) strcat(ret, ";"); strcat(ret, m.aliquotas[i]); } return 1; }
int rLerMeiosPagto_ECF_Daruma(char *ret) { if (!carregada) carregar(); tabela(ret, m.meios); return 1; }
int rLerRG_ECF_Daruma(char *ret) { if (!carregada) carregar(); tabela(ret, m.rgs); return 1; }
int rLerCNF_ECF_Daruma(char *ret) { if (!carregada) carregar(); tabela(ret, m.cnfs); return 1; }

int confCadastrar_ECF_Daruma(const char *tipo, const char *valor, const char *sep)
{
	if (!carregada) carregar();
	char *livre = NULL; int largura = 40;
	for (int i = 0; i < NTAB && !livre; i++) {
		if (!strcmp(tipo, "ALIQUOTA")) { if (!m.aliquotas[i][0]) { livre = m.aliquotas[i]; largura = 8; } }
		else if (!strcmp(tipo, "FPGTO")) { if (!m.meios[i][0]) livre = m.meios[i]; }
		else if (!strcmp(tipo, "RG")) { if (!m.rgs[i][0]) livre = m.rgs[i]; }
		else if (!strcmp(tipo, "TNF")) { if (!m.cnfs[i][0]) livre = m.cnfs[i]; }
		else return falha(81);
	}
	if (!livre) return falha(81);
	copiar(livre, largura, valor);
	/* payments and non-fiscal items carry a trailing TEF flag / sign the printer keeps apart from the name */
	size_t n = strlen(livre);
	if ((!strcmp(tipo, "FPGTO") || !strcmp(tipo, "TNF")) && n > 1) livre[n - 1] = 0;
	salvar();
	return 1;
}

int iCFAbrir_ECF_Daruma(const char *cpf, const char *nome, const char *endereco)
{
	char hoje[9]; agora(hoje, "%d%m%Y");
	if (!carregada) carregar();
	if (!strcmp(m.dataZ, hoje)) return falha(89);
	if (podeAbrir() < 0) return -1;
	m.ccf++; abrir(1, "CUPOM FISCAL");
	fita("CCF:%06lld", m.ccf);
	return 1;
}

int iCFVender_ECF_Daruma(const char *carga, const char *qtd, const char *preco, const char *tipoDesc, const char *valorDesc,
	const char *codigo, const char *unidade, const char *descricao)
{
	if (doc != 1 || pago) return falha(79);
	long long q = centavos(qtd, 3), p = centavos(preco, 2), d = centavos(valorDesc, 2);
	long long total = (q * p + (truncar ? 0 : 500)) / 1000, liquido = total + (tipoDesc[0] == 'D' ? -d : d);
	if (q <= 0 || liquido < 0) return falha(80);
	int a = -1;
	if (carga[0] == 'T' || carga[0] == 'S') { for (int i = 0; i < NTAB; i++) if (!strcmp(m.aliquotas[i], carga)) a = i; if (a < 0) return falha(81); }
	else a = 100 + carga[0];
	itens[nitens] = liquido; aliqItem[nitens++] = a;
	subtotal += liquido;
	fita("%03d %-13s %-20.20s %s %s x %s %s  %lld,%02lld", nitens, codigo, descricao, qtd, unidade, preco, carga, liquido / 100, liquido % 100);
	return 1;
}

int iCFCancelarItem_ECF_Daruma(const char *num)
{
	int n = atoi(num);
	if (doc != 1 || pago || n < 1 || n > nitens || itens[n - 1] < 0) return falha(80);
	subtotal -= itens[n - 1]; m.can += itens[n - 1]; itens[n - 1] = -1;
	fita("CANCELADO ITEM %03d", n);
	return 1;
}

int iCFTotalizarCupom_ECF_Daruma(const char *tipo, const char *valor)
{
	if (doc != 1) return falha(79);
	long long v = centavos(valor, 2);
	if (tipo[0] == 'D') { subtotal -= v; m.desc += v; } else { subtotal += v; m.acr += v; }
	fita("SUBTOTAL %lld,%02lld", subtotal / 100, subtotal % 100);
	return 1;
}

static int pagar(const char *forma, const char *valor)
{
	int i = 0; while (i < NTAB && strcasecmp(m.meios[i], forma)) i++;
	if (i == NTAB) return falha(81);
	long long v = centavos(valor, 2);
	m.pagto[i] += v; pago += v;
	fita("%-20s %lld,%02lld", m.meios[i], v / 100, v % 100);
	return 1;
}

int iCFEfetuarPagamento_ECF_Daruma(const char *forma, const char *valor) { if (doc != 1) return falha(79); return pagar(forma, valor); }

int iCFEncerrar_ECF_Daruma(const char *adicional, const char *mensagem)
{
	if (doc != 1 || pago < subtotal) return falha(79);
	for (int i = 0; i < nitens; i++) {
		if (itens[i] < 0) continue;
		int a = aliqItem[i];
		if (a < 100) m.aliq[a] += itens[i]; else if (a == 100 + 'F') m.f1 += itens[i]; else if (a == 100 + 'I') m.i1 += itens[i]; else m.n1 += itens[i];
		m.bruta += itens[i]; m.gt += itens[i];
	}
	fita("TOTAL %lld,%02lld  TROCO %lld,%02lld", subtotal / 100, subtotal % 100, (pago - subtotal) / 100, (pago - subtotal) % 100);
	if (mensagem && *mensagem) fita("%s", mensagem);
	return fechar();
}

int iCFCancelar_ECF_Daruma(void)
{
	if (doc == 1) { m.can += subtotal; fechar(); }
	else if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(0, "CUPOM FISCAL CANCELADO"); doc = 0;
	return fechar();
}

int iLeituraX_ECF_Daruma(void)
{
	if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(3, "LEITURA X");
	fita("GT %lld,%02lld  VENDA BRUTA %lld,%02lld  CANCELAMENTOS %lld,%02lld  CCF %06lld  CRZ %04lld", m.gt / 100, m.gt % 100,
		m.bruta / 100, m.bruta % 100, m.can / 100, m.can % 100, m.ccf, m.crz);
	for (int i = 0; i < NTAB; i++) if (m.aliquotas[i][0]) fita("%s %lld,%02lld", m.aliquotas[i], m.aliq[i] / 100, m.aliq[i] % 100);
	for (int i = 0; i < NTAB; i++) if (m.meios[i][0]) fita("%s %lld,%02lld", m.meios[i], m.pagto[i] / 100, m.pagto[i] % 100);
	return fechar();
}

int iReducaoZ_ECF_Daruma(const char *data, const char *hora)
{
	if (!carregada) carregar();
	if (doc) return falha(78);
	char hoje[9]; agora(hoje, "%d%m%Y");
	char *z = m.dadosZ;
	m.crz++; m.gnf++;
	z += sprintf(z, "%s;%lld;%lld;%lld;%lld;%lld;%lld;0;%lld;0;%lld;0;%lld;%lld;%lld;0;0;0;%lld", m.movimento[0] ? m.movimento : hoje,
		m.cro, m.crz, m.coo + 1, m.gt, m.bruta, m.can, m.desc, m.acr, m.f1, m.i1, m.n1, m.opnf);
	for (int i = 0; i < 16; i++) z += sprintf(z, ";%lld", m.aliq[i]);
	for (int i = 0; i < NTAB; i++) z += sprintf(z, ";%lld", m.pagto[i]);
	abrir(3, "REDUCAO Z"); doc = 0; strcpy(m.dataZ, hoje);
	fita("CRZ %04lld  MOVIMENTO %s  %s", m.crz, m.movimento[0] ? m.movimento : hoje, m.dadosZ);
	m.bruta = m.can = m.desc = m.acr = m.f1 = m.i1 = m.n1 = m.opnf = 0;
	memset(m.aliq, 0, sizeof m.aliq); memset(m.pagto, 0, sizeof m.pagto);
	m.movimento[0] = 0;
	return fechar();
}

int rRetornarDadosReducaoZ_ECF_Daruma(char *ret) { if (!carregada) carregar(); if (!m.dadosZ[0]) return falha(79); strcpy(ret, m.dadosZ); return 1; }

/* Reports and files: the printer writes them in its files folder. */
static int arquivo(const char *nome, const char *tipo, const char *ini, const char *fimIntervalo)
{
	char c[700], n[200]; snprintf(n, sizeof n, "%s", nome); caminho(c, n);
	FILE *f = fopen(c, "w"); if (!f) return falha(80);
	fprintf(f, "%s %s %s %s\nSERIE %s COO %06lld CRZ %04lld GT %lld\n", nome, tipo, ini, fimIntervalo, m.serie, m.coo, m.crz, m.gt);
	fclose(f); return 1;
}

int iMFLer_ECF_Daruma(const char *ini, const char *fimIntervalo)
{
	if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(3, "LEITURA DA MEMORIA FISCAL"); fita("DE %s ATE %s  CRZ %04lld  GT %lld", ini, fimIntervalo, m.crz, m.gt);
	return fechar();
}

int rGerarRelatorio_ECF_Daruma(const char *rel, const char *tipo, const char *ini, const char *fimIntervalo)
{
	char n[100]; if (!carregada) carregar(); snprintf(n, sizeof n, "ATO_%s_%s.TXT", rel, tipo); return arquivo(n, tipo, ini, fimIntervalo);
}

int rGerarEspelhoMFD_ECF_Daruma(const char *tipo, const char *ini, const char *fimIntervalo) { if (!carregada) carregar(); return arquivo("ESPELHO_MFD.TXT", tipo, ini, fimIntervalo); }

int iRGAbrirIndice_ECF_Daruma(int indice)
{
	if (indice < 1 || indice > NTAB || !m.rgs[indice - 1][0]) return falha(81);
	if (podeAbrir() < 0) return -1;
	m.gnf++; m.grg++; abrir(3, m.rgs[indice - 1]);
	return 1;
}

int iRGImprimirTexto_ECF_Daruma(const char *texto) { if (doc != 3) return falha(79); fita("%s", texto); return 1; }
int iRGFechar_ECF_Daruma(void) { if (doc != 3) return falha(79); return fechar(); }

int iCNFAbrir_ECF_Daruma(const char *cpf, const char *nome, const char *endereco)
{
	if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(2, "COMPROVANTE NAO FISCAL");
	return 1;
}

int iCNFReceber_ECF_Daruma(const char *indice, const char *valor, const char *tipo, const char *valorDesc)
{
	int i = atoi(indice);
	if (doc != 2) return falha(79);
	if (i < 1 || i > NTAB || !m.cnfs[i - 1][0]) return falha(81);
	long long v = centavos(valor, 2); subtotal += v; m.opnf += v;
	fita("%s %lld,%02lld", m.cnfs[i - 1], v / 100, v % 100);
	return 1;
}

int iCNFTotalizarComprovante_ECF_Daruma(const char *tipo, const char *valor) { if (doc != 2) return falha(79); return 1; }
int iCNFEfetuarPagamento_ECF_Daruma(const char *forma, const char *valor) { if (doc != 2) return falha(79); return pagar(forma, valor); }
int iCNFEncerrar_ECF_Daruma(const char *mensagem) { if (doc != 2) return falha(79); if (mensagem && *mensagem) fita("%s", mensagem); return fechar(); }
int iCNFCancelar_ECF_Daruma(void) { if (doc == 2) { m.opnf -= subtotal; fita("CANCELADO"); return fechar(); } return falha(79); }

static int sangriaSuprimento(const char *titulo, const char *valor, const char *mensagem)
{
	if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(2, titulo);
	long long v = centavos(valor, 2); fita("VALOR %lld,%02lld %s", v / 100, v % 100, mensagem ? mensagem : "");
	return fechar();
}

int iSuprimento_ECF_Daruma(const char *valor, const char *mensagem) { return sangriaSuprimento("SUPRIMENTO", valor, mensagem); }
int iSangria_ECF_Daruma(const char *valor, const char *mensagem) { return sangriaSuprimento("SANGRIA", valor, mensagem); }

int iCCDAbrirSimplificado_ECF_Daruma(const char *forma, const char *parcelas, const char *cooOrigem, const char *valor)
{
	if (doc) return falha(78);
	m.cdc++; m.gnf++; abrir(4, "COMPROVANTE DE CREDITO OU DEBITO");
	fita("%s COO ORIGEM %s VALOR %s", forma, cooOrigem, valor);
	return 1;
}

int iCCDImprimirTexto_ECF_Daruma(const char *texto) { if (doc != 4) return falha(79); fita("%s", texto); return 1; }
int iCCDFechar_ECF_Daruma(void) { if (doc != 4) return falha(79); return fechar(); }

int iCCDEstornar_ECF_Daruma(const char *coo, const char *cpf, const char *nome, const char *endereco)
{
	if (podeAbrir() < 0) return -1;
	m.gnf++; abrir(2, "ESTORNO DE CCD"); fita("COO %s", coo);
	return fechar();
}
