/* Stand-in for the MF-e driver library mfe.dll (a device's): the same exports JalneRo's ClsMFeDeclaracoesDll binds,
 * each handing its arguments to the MF-e monitor stand-in (stubs/MFe, Monitor.exe) over TCP on 127.0.0.1 (port in
 * MFE_MONITOR_PORTA, default 23510) and returning its pipe-delimited reply, as the real library talks to its monitor.
 * Build as the file the program looks for: gcc -shared -fPIC -o <JalneRo folder>/mfe.dll mfe.c
 * The SAT's dllsat.dll (ClsSatDeclaracoesDll) has the same calls: built with -DSAT it talks to a Monitor.exe serving as
 * the SAT device (port in SAT_PORTA, default 23520). */
#ifdef SAT
#define PORTA_ENV "SAT_PORTA"
#define PORTA_PADRAO 23520
#else
#define PORTA_ENV "MFE_MONITOR_PORTA"
#define PORTA_PADRAO 23510
#endif
#include <arpa/inet.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

static char *resposta;

static const char *chamar(const char *funcao, int n, ...)
{
	size_t tam = strlen(funcao) + 2;
	va_list ap;
	va_start(ap, n);
	for (int i = 0; i < n; i++) { const char *a = va_arg(ap, const char *); tam += (a ? strlen(a) : 0) + 1; }
	va_end(ap);
	char *pedido = malloc(tam);
	strcpy(pedido, funcao);
	va_start(ap, n);
	for (int i = 0; i < n; i++) { const char *a = va_arg(ap, const char *); strcat(pedido, "\x1f"); if (a) strcat(pedido, a); }
	va_end(ap);

	free(resposta);
	resposta = NULL;
	const char *p = getenv(PORTA_ENV);
	struct sockaddr_in end = { .sin_family = AF_INET, .sin_port = htons(p ? atoi(p) : PORTA_PADRAO) };
	inet_pton(AF_INET, "127.0.0.1", &end.sin_addr);
	int s = socket(AF_INET, SOCK_STREAM, 0);
	if (connect(s, (struct sockaddr *)&end, sizeof end) != 0) {
		close(s);
		free(pedido);
		return "Equipamento nao responde";
	}
	send(s, pedido, strlen(pedido) + 1, 0);
	free(pedido);
	size_t cap = 65536, lidos = 0;
	resposta = malloc(cap);
	ssize_t r;
	while ((r = recv(s, resposta + lidos, cap - lidos - 1, 0)) > 0) {
		lidos += r;
		if (cap - lidos < 2) resposta = realloc(resposta, cap *= 2);
	}
	resposta[lidos] = 0;
	close(s);
	return resposta;
}

static char *num(int v) { static char b[4][16]; static int i; i = (i + 1) % 4; snprintf(b[i], 16, "%d", v); return b[i]; }

const char *ConsultarStatusOperacionalMFE(int sessao, const char *codigo) { return chamar("ConsultarStatusOperacional", 2, num(sessao), codigo); }
const char *ConsultarStatusOperacional(int sessao, const char *codigo) { return chamar("ConsultarStatusOperacional", 2, num(sessao), codigo); }
const char *EnviarDadosVenda(int sessao, const char *codigo, const char *dados) { return chamar("EnviarDadosVenda", 3, num(sessao), codigo, dados); }
const char *CancelarUltimaVenda(int sessao, const char *codigo, const char *chave, const char *dados) { return chamar("CancelarUltimaVenda", 4, num(sessao), codigo, chave, dados); }
const char *ConsultarMFe(int sessao) { return chamar("ConsultarMFe", 1, num(sessao)); }
const char *ConsultarNumeroSessao(int sessao, const char *codigo, int consultada) { return chamar("ConsultarNumeroSessao", 3, num(sessao), codigo, num(consultada)); }
const char *DesbloquearMFe(int sessao, const char *codigo) { return chamar("DesbloquearMFe", 2, num(sessao), codigo); }
const char *BloquearMFe(int sessao, const char *codigo) { return chamar("BloquearMFe", 2, num(sessao), codigo); }
const char *AtivarMFe(int sessao, int sub, const char *codigo, const char *cnpj, int uf) { return chamar("AtivarMFe", 5, num(sessao), num(sub), codigo, cnpj, num(uf)); }
const char *AtualizarSoftwareMFe(int sessao, const char *codigo) { return chamar("AtualizarSoftwareMFe", 2, num(sessao), codigo); }
const char *ConsultarSAT(int sessao) { return chamar("ConsultarMFe", 1, num(sessao)); }
