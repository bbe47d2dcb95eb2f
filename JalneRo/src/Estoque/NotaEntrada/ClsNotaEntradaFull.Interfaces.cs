/*
 * Exposes an incoming invoice to the SPED and Sintegra reports and to NF-e event handling, mostly
 * by forwarding to members it already has: the issuer, items, dates and totals. The SPED
 * observation list is built on first read and cached in a field, so every later read returns that
 * same list. The other list properties return a fresh list on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada,
        JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal,
        JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal,
        GarriLor.NFe.EventosNFe.IEventoNFeOwner
    {
        // ── ISpedNotaFiscal explicit implementation ───────────────────────────────────

        JalneRo.Relatorios.Fiscal.Sped.ISpedParticipante
            JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal.GetParticipante()
        {
            // The issuer serves as the SPED participant; the Sintegra view returns the same
            // object.
            return Emitente;
        }

        List<GarriLor.NotaFiscal.ClsNotaFiscalItem>
            JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal.Itens
        {
            // A shallow copy: callers can add or remove entries without changing this note's list,
            // but they share the item objects.
            get { return new List<GarriLor.NotaFiscal.ClsNotaFiscalItem>(Itens); }
        }

        public List<JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal.ClsSpedObservacaoLancamentoFiscal>
            ObservacoesLancamentoFiscal
        {
            get
            {
                // Built only once, so totals that change after the first read are not reflected.
                // For example, if ValorIPI becomes positive later, no IPI line appears.
                if (_obsercacoesLancamentoFiscal == null)
                {
                    _obsercacoesLancamentoFiscal =
                        new List<JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
                            .ClsSpedObservacaoLancamentoFiscal>();

                    // Each strictly positive total adds one line. With all three totals at zero or
                    // below, the list stays empty.
                    if (ValorTotalDespesasICMSST > 0)
                        _obsercacoesLancamentoFiscal.Add(
                            new JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
                                .ClsSpedObservacaoLancamentoFiscal(
                                    "Valor total de despesa com ICMS ST: R$" + ValorTotalDespesasICMSST));

                    if (ValorTotalDespesasFCPST > 0)
                        _obsercacoesLancamentoFiscal.Add(
                            new JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
                                .ClsSpedObservacaoLancamentoFiscal(
                                    "Valor total de despesa com FCP ST: R$" + ValorTotalDespesasFCPST));

                    if (ValorIPI > 0)
                        _obsercacoesLancamentoFiscal.Add(
                            new JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal
                                .ClsSpedObservacaoLancamentoFiscal(
                                    "Valor total de despesa com IPI: R$" + ValorIPI));
                }
                return _obsercacoesLancamentoFiscal;
            }
        }

        List<JalneRo.Relatorios.Fiscal.Sped.Registros.ClsRegistroC110>
            JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal.InformacoesComplementares
        {
            // Always a new empty list, so no complementary-information records are produced.
            get { return new List<JalneRo.Relatorios.Fiscal.Sped.Registros.ClsRegistroC110>(); }
        }

        decimal JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal.ValorAjusteApuracaoIN482018
        {
            // Sum of the per-item adjustments. It is 0 when there are no items.
            get => Itens.Sum(it => it.ValorAjusteApuracaoIN482018SpedFiscal);
        }

        decimal JalneRo.Relatorios.Fiscal.Sped.ISpedNotaFiscal.ValorFCP
        {
            get => ValorTotalFcp;
        }

        // ── ISintegraNotaFiscal explicit implementation ───────────────────────────────

        public string tipoNotaFiscal
        {
            get => "NotaEntrada";
        }

        List<GarriLor.NotaFiscal.ClsNotaFiscalItem>
            JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal.Itens
        {
            // Reads the items of the object GetNotaFiscal() returns, not a copy of this note's own
            // Itens as the SPED view does.
            get => GetNotaFiscal().Itens;
        }

        DateTime JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal.Data
        {
            // Sintegra dates this note by DataSaida.
            get => DataSaida;
        }

        public DaldeVio.Financeiro.PlanoDeContas.ClsPlanoDeContasItem
            ContaContabil
        {
            get => ContaContabilCompra;
        }

        JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal
            JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal.Clone() => Clone();

        JalneRo.Relatorios.Fiscal.Sintegra.ISintegraParticipante
            JalneRo.Relatorios.Fiscal.Sintegra.ISintegraNotaFiscal.GetParticipante() => Emitente;

        // ── IEventoNFEOwner explicit implementation ───────────────────────────────────

        string GarriLor.NFe.EventosNFe.IEventoNFeOwner.Versao
        {
            // A fixed layout version string.
            get => "4.00";
        }

        string GarriLor.NFe.EventosNFe.IEventoNFeOwner.CnpjEmitente
        {
            // If there is no issuer, this yields null instead of throwing.
            get => Emitente?.CpfCnpj;
        }

        long GarriLor.NFe.EventosNFe.IEventoNFeOwner.GetIdLote()
            => GetId();

        bool GarriLor.NFe.EventosNFe.IEventoNFeOwner.PodeFazerEventoNfe()
            => Modelo == GarriLor.NotaFiscal.EnumModeloNF.NFe;
    }
}
