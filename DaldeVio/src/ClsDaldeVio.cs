/*
 * Holds process-wide settings that the host supplies once through the constructor and that the
 * rest of the library reads through static members: the PostgreSQL wrapper, four search-form
 * delegates, the list of allowed chart-of-accounts items and two provider functions. Every field
 * the constructor sets is static, so building a second instance replaces the settings of the
 * first, and static readers see null or empty defaults until one is built. Saved entries reach
 * subscribers of LancamentoSaved through ExecutarLancamentoSaved, which passes along the caller's
 * open connection.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;

namespace DaldeVio
{
    public class ClsDaldeVio
    {
        /// <summary>
        /// An empty list means no restriction: the account queries add the allowed-code filter only
        /// when Count is above zero, and the constructor keeps the current list when it is given
        /// null.
        /// </summary>
        public static List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem> pcItensPermitidos = new List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem>();

        private static Padroes.ClsBDPostgreSQL _banco;

        public static Padroes.ClsBDPostgreSQL Banco { get { return _banco; } }

        public static GetFrmBusca frmClienteBusca;
        public static GetFrmBusca frmCredorBusca;
        public static GetFrmBusca frmFornecedorBusca;
        public static GetFrmBusca frmFuncionarioBusca;

        private static Func<string, Relatorios.IModeloCabecalho> _getNewCabecalho;
        private static Func<List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem>> _getPcItensDisponibilidades;

        /// <summary>
        /// Set by the host: checks the user's access before an entry form opens (true for the
        /// complete entry, false for the simplified one) and throws when it is refused.
        /// </summary>
        public static Action<bool> OnValidarAcessoLancamento;

        internal static GetFonteEvent getFonteEvent = null;
        /// <summary>
        /// Although declared per instance, the event stores one handler in a static field: adding
        /// replaces any earlier handler instead of combining with it, and removing clears it
        /// whatever handler is passed.
        /// </summary>
        public event GetFonteEvent OnGetFonte { add { getFonteEvent = value; } remove { getFonteEvent = null; } }

        private Financeiro.Lancamento.FrmLancamento frmLancamento;

        private static Financeiro.Lancamento.EventLancamentoSaved _lancamentoSaved;

        public static event Financeiro.Lancamento.EventLancamentoSaved LancamentoSaved
        {
            add
            {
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
              , Func<string, Relatorios.IModeloCabecalho> pGetNewCabecalho
              , Func<List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem>> pGetPcItensDisponibilidades
            )
        {
            // Stored before the null check, so the database stays set even when the constructor
            // then throws.
            _banco = pBanco;

            // All four search delegates are required; a single null aborts before any of them is
            // stored.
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
            _getNewCabecalho = pGetNewCabecalho;
            _getPcItensDisponibilidades = pGetPcItensDisponibilidades;

            if (pPcItensPermitidos != null) pcItensPermitidos = pPcItensPermitidos;
        }

        /// <summary>
        /// Report header with the host's company data and the given report title.
        /// </summary>
        public static Relatorios.IModeloCabecalho GetNewCabecalho(string pTitulo)
        {
            // Null when the host gave no header factory.
            return _getNewCabecalho?.Invoke(pTitulo);
        }

        /// <summary>
        /// The host's cash and bank accounts (availabilities) with their balances.
        /// </summary>
        public static List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem> GetPcItensDisponibilidades()
        {
            // Without a provider, each call returns a new empty list.
            return _getPcItensDisponibilidades != null ? _getPcItensDisponibilidades() : new List<Financeiro.PlanoDeContas.ClsPlanoDeContasItem>();
        }

        internal static void ExecutarLancamentoSaved(Financeiro.Lancamento.ClsLancamentoFull pLancamento, NpgsqlConnection pConnection)
        {
            // Subscribers run synchronously, in the order they were added, on the caller's
            // connection.
            if (_lancamentoSaved != null) _lancamentoSaved(pLancamento, pConnection);
        }
    }
}
