/*
 * Wraps an account payable or receivable entry for settlement, adding an Adicionar flag to the
 * copied entry. The single-argument constructor passes the source's identity, value, dates and
 * source fields to the base constructor, then copies interest, fine, grace-period, discount and
 * settlement-day values. The static loader turns each of a client's active entries into one of
 * these wrappers. Before wrapping, it overwrites the interest, fine and grace-period values with
 * the global configuration and the discount with the client's own discount, but only for entries
 * whose destination has CreditoOuDebito set.
 */
using System;
using System.Collections.Generic;
using DaldeVio.Financeiro.Contas;
using DaldeVio;
using JalneRo.Cadastros.Cliente;

namespace JalneRo.Comercial.Negociacao.Acerto
{
    public class ClsAcertoCtaPagarReceber : ClsContasPagarOuReceber
    {
        /// <summary>
        /// Stays false unless the two-argument constructor or the setter changes it.
        /// </summary>
        private bool _adicionar;

        public bool Adicionar
        {
            get { return _adicionar; }
            set { _adicionar = value; }
        }

        /// <summary>
        /// The constructor argument must not be null, because its getters are read in the
        /// base-constructor call before this body runs.
        /// </summary>
        public ClsAcertoCtaPagarReceber(ClsContasPagarOuReceber pCta)
            : base
            (pCta.GetId(),
             pCta.GetIdLancamento(),
             pCta.Valor,
             pCta.GetPcDestino(),
             pCta.Vencimento,
             pCta.GetHasVencimento(),
             pCta.Emissao,
             pCta.FonteDesc,
             pCta.GetIdFonte(),
             pCta.Documento,
             pCta.Ativo,
             pCta.DtLiquidacao)
        {
            DiasCarencia = pCta.DiasCarencia;
            JurosSimplesOuComposto = pCta.JurosSimplesOuComposto;
            Juros = pCta.Juros;
            Multa = pCta.Multa;
            DescontoPercentual = pCta.DescontoPercentual;
            diaLiquidacao = pCta.diaLiquidacao;

        }

        public ClsAcertoCtaPagarReceber(ClsContasPagarOuReceber pCta, bool pAdicionar)
            : this(pCta)
        {
            _adicionar = pAdicionar;
        }

        /// <summary>
        /// Goes through the copy constructor, so the clone carries the same base fields, the same
        /// interest and discount settings and the same Adicionar flag.
        /// </summary>
        public ClsAcertoCtaPagarReceber Clone()
        {
            return new ClsAcertoCtaPagarReceber(this, _adicionar);
        }

        /// <summary>
        /// Throws if the client is null; otherwise returns one wrapper per active entry, in
        /// enumeration order, each with Adicionar left false.
        /// </summary>
        public static List<ClsAcertoCtaPagarReceber> GetContasAPagarReceberAtivasByCliente(ClsClienteFull pCliente)
        {
            if (pCliente == null)
                throw new Exception("Cliente não informado.");

            List<ClsAcertoCtaPagarReceber> lstAcertoCtas = new List<ClsAcertoCtaPagarReceber>();
            pCliente.CtaAtivas = null;
            foreach (ClsContasPagarOuReceber lancamento in pCliente.CtaAtivas)
            {
                // This changes the client's own entry objects and not only the wrappers, so the
                // configured rates and the discount stay on those entries after the call returns.
                if(lancamento.GetPcDestino().CreditoOuDebito)
                {
                    lancamento.JurosSimplesOuComposto = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().JurosSimplesOuComposto;
                    lancamento.Juros = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Juros;
                    lancamento.DiasCarencia = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().DiasCarencia;
                    lancamento.Multa = Administrativo.Parametrizacoes.ConfigFinanceiro.ClsConfigJurosMulta.GetInstancia().Multa;
                    lancamento.DescontoPercentual = pCliente?.Desconto ?? decimal.Zero;
                }

                // Built after the overrides, so the wrapper copies the rates that were just
                // assigned.
                ClsAcertoCtaPagarReceber acertoCtaPagarReceber = new ClsAcertoCtaPagarReceber(lancamento);
                lstAcertoCtas.Add(acertoCtaPagarReceber);
            }

            return lstAcertoCtas;
        }
    }
}
