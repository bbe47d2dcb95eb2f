using System;
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using FenvoVex.Auxiliar;
using DaldeVio.Financeiro.Lancamento;

namespace DaldeVio
{
    /// <summary>
    /// Entry point a host application constructs once; it fills static state that the rest of the
    /// library reads, so a second construction replaces the database and search forms for every
    /// caller.
    /// </summary>
    public class ClsDaldeVio
    {
        public static List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem> pcItensPermitidos = new List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem>();

        private static Padroes.ClsBDPostgreSQL _banco;

        public static Padroes.ClsBDPostgreSQL Banco { get { return _banco; } }

        public static GetFrmBusca frmClienteBusca;
        public static GetFrmBusca frmCredorBusca;
        public static GetFrmBusca frmFornecedorBusca;
        public static GetFrmBusca frmFuncionarioBusca;

        internal static GetFonteEvent getFonteEvent = null;
        /// <summary>
        /// Only one handler is kept: adding replaces the previous one, and removing clears it
        /// whatever delegate is passed.
        /// </summary>
        public event GetFonteEvent OnGetFonte { add { getFonteEvent = value; } remove { getFonteEvent = null; } }

        private Financeiro.Lancamento.FrmLancamento frmLancamento;

        private static Financeiro.Lancamento.EventLancamentoSaved _lancamentoSaved;

        public static event Financeiro.Lancamento.EventLancamentoSaved LancamentoSaved
        {
            add
            {
                // Combining onto a null delegate also yields the value, so both branches end with
                // the handler added to the chain.
                if (_lancamentoSaved == null) _lancamentoSaved = value;
                else _lancamentoSaved += value;
            }
            remove { if (_lancamentoSaved != null) _lancamentoSaved -= value; }
        }

        public ClsDaldeVio
            (
                Padroes.ClsBDPostgreSQL pBanco
              , GetFrmBusca pFrmClienteBusca
              , GetFrmBusca pFrmCredorBusca
              , GetFrmBusca pFrmFornecedorBusca
              , GetFrmBusca pFrmFuncionarioBusca
              , List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem> pPcItensPermitidos
            )
        {
            // The database is stored before the search-form check, so a failed construction still
            // leaves this connection in place.
            _banco = pBanco;

            if
            (
                pFrmClienteBusca == null
             || pFrmCredorBusca == null
             || pFrmFornecedorBusca == null
             || pFrmFuncionarioBusca == null
            ) throw new Exception("Busca de fonte(s) não implementada");

            frmClienteBusca = pFrmClienteBusca;
            frmCredorBusca = pFrmCredorBusca;
            frmFornecedorBusca = pFrmFornecedorBusca;
            frmFuncionarioBusca = pFrmFuncionarioBusca;

            // A null list keeps the current allowed items, so the destination filter stays as it
            // was.
            if (pPcItensPermitidos != null) pcItensPermitidos = pPcItensPermitidos;
        }

        internal static void ExecutarLancamentoSaved(Financeiro.Lancamento.ClsLancamentoFull pLancamento, NpgsqlConnection pConnection)
        {
            // Handlers run with the caller's connection, so they can take part in the same
            // transaction that saved the entry.
            if (_lancamentoSaved != null) _lancamentoSaved(pLancamento, pConnection);
        }
    }
}
