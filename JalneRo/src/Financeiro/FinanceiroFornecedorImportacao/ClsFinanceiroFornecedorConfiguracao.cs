/*
 * Holds the settings for importing supplier financial data: the supplier list, loaded once in the
 * constructor, and the origin and destination chart-of-accounts items (purchase origin and payable
 * promissory note). Those two items are read from the financial admin singleton on every access.
 */
using FenvoVex.Extensions;
using System.Windows.Forms;
using System.Collections.Generic;
using JalneRo.Padroes.Importador;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Padroes;
using JalneRo.Financeiro.Adm;
using DaldeVio.Financeiro.Lancamento;
using FenvoVex.Mensagem;
using DaldeVio.Financeiro.PlanoDeContas;

namespace JalneRo.Financeiro.FinanceiroFornecedorImportacao
{
    public class ClsFinanceiroFornecedorConfiguracao
    {
        public List<ClsFornecedorFull> Fornecedores { get; private set; }
        public ClsPlanoDeContasItem PcContaOrigem => ClsFinanceiroAdm.GetInstancia().GetCompraOrigem();
        public ClsPlanoDeContasItem PcContaDestino => ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar(); 
        public ClsFinanceiroFornecedorConfiguracao()
        {
            Fornecedores = ClsFornecedorFull.Get();
        }
    }
}
