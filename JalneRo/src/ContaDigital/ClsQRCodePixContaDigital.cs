/*
 * Drives the Pix charge flow at the point of sale, one charge per eligible sale installment.
 * MontarCobrancasParaContaDigital builds the request contracts, and CriarCobrancas sends them and
 * makes the first returned charge the active one. For the active charge, callers then print the QR
 * code, start and stop status polling, and copy the payment result into the matching installment
 * with AtualizarParcelas. ProcessarProximaCobranca moves to the next charge. CancelarCobrancas
 * cancels pending charges and can mark unpaid installments so that later runs skip them.
 */
using JalneRo.Administrativo.Licenca;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCobranca;
using JalneRo.ContaDigital.DataContracts.ContaDigitalCriarCobranca;
using JalneRo.ContaDigital.Enums;
using JalneRo.ContaDigital.Interface;
using JalneRo.ContaDigital.Polling;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.ColetaDados;
using JalneRo.Padroes.ColetaDados.EventHandlers;
using JalneRo.Padroes.Componentes.Pix;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.ContaDigital
{
    public class ClsQRCodePixContaDigital
    {
        /// <summary>
        /// Sent as the origin field of every charge request.
        /// </summary>
        private const string _ORIGEM = "ERP";
        /// <summary>
        /// Created by IniciarPollingCobranca; PararPollingCobranca uses it, so it must be called
        /// after polling has been started.
        /// </summary>
        private ClsContaDigitalCobrancaPolling clsContaDigitalCobrancaPolling;

        private IContaDigitalVenda _contaDigitalVenda;
        private ClsLicenca _licenca;

        /// <summary>
        /// Filled by MontarCobrancasParaContaDigital and sent as a whole by CriarCobrancas.
        /// </summary>
        private List<ContaDigitalCriarCobrancaContract> _cobrancasCriarContract = new List<ContaDigitalCriarCobrancaContract>();

        private List<ContaDigitalCobrancaContract> _cobrancas;
        public ClsLicenca Licenca => _licenca;

        public List<ContaDigitalCobrancaContract> Cobrancas
        {
            get => _cobrancas;
            set => _cobrancas = value;
        }

        private ContaDigitalCobrancaContract _cobrancaAtiva;
        public ContaDigitalCobrancaContract CobrancaAtiva
        {
            get => _cobrancaAtiva;
            set => _cobrancaAtiva = value;
        }


        public int IndiceCobrancaAtiva
        {
            get => _indiceCobrancaAtiva;
            set => _indiceCobrancaAtiva = value;
        }

        public bool ErroPolling
        {
            get => _erroPolling;
            set => _erroPolling = value;
        }

        /// <summary>
        /// Starts at 0 to match CriarCobrancas, which activates the first charge.
        /// </summary>
        private int _indiceCobrancaAtiva = 0;
        private bool _erroPolling = false;

        public ClsQRCodePixContaDigital(IContaDigitalVenda contaDigitalVenda)
        {
            _contaDigitalVenda = contaDigitalVenda;
            _licenca = ClsLicenca.Get();
        }

        public void CriarCobrancas()
        {
            // The API must return at least one charge, because First throws
            // InvalidOperationException on an empty list.
            _cobrancas = ClsContaDigitalResource.CriarCobranca(_cobrancasCriarContract);

            _cobrancaAtiva = _cobrancas.First();
        }


        /// <summary>
        /// The charges are cancelled first; marking installments afterwards only happens for the
        /// three "continue" dialog results, and a null status skips it.
        /// </summary>
        public void CancelarCobrancas(List<long> idsPendente, EnumStatusQrCodePixContaDigitalDialog? statusQrCode)
        {
            ClsContaDigitalResource.CancelarCobrancas(idsPendente);

            if (statusQrCode != null && new EnumStatusQrCodePixContaDigitalDialog[] { EnumStatusQrCodePixContaDigitalDialog.ContinuarSemConfirmacao, EnumStatusQrCodePixContaDigitalDialog.ContinuarComPagamentoIntegrado, EnumStatusQrCodePixContaDigitalDialog.ContinuarComTEF }.Contains(statusQrCode.Value))
            {
                // Setting ContaDigitalIgnorada excludes these unpaid installments from the filter
                // in MontarCobrancasParaContaDigital, so a later run creates no charge for them.
                _contaDigitalVenda.Parcelas.Where(it => !it.CobrancaPagaPelaContaDigital).ToList().ForEach(it =>
                {
                    it.ContaDigitalIgnorada = true;
                });
            }
        }

        /// <summary>
        /// Returns false when no charges have been created or the active one is the last. For
        /// example, with three charges and index 0, two calls return true (index 1, then 2) and a
        /// third returns false.
        /// </summary>
        public bool ProcessarProximaCobranca()
        {
            if (_cobrancas != null)
            {
                // Compares references, so this relies on _cobrancaAtiva being an element of
                // _cobrancas.
                if (_cobrancaAtiva != _cobrancas.Last())
                {
                    _indiceCobrancaAtiva++;
                    _cobrancaAtiva = _cobrancas[_indiceCobrancaAtiva];
                    return true;
                }
                else return false;
            }

            return false;
        }

        /// <summary>
        /// The position and total on the receipt come from the list. The second of three charges
        /// prints as 2 of 3, with the QR code taken from its first payment.
        /// </summary>
        public void ImprimirQrCodePix()
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirQrCodePix
            (
                new ClsQrCodePix
                    (
                        _cobrancaAtiva.Pagamentos.First().PixQrcode,
                        _cobrancaAtiva.ValorCobrado,
                        _cobrancas.IndexOf(_cobrancaAtiva) + 1,
                        _cobrancas.Count()
                    )
            );
        }

        public void IniciarPollingCobranca(Action<ContaDigitalCobrancaStatusContract> callback)
        {
            clsContaDigitalCobrancaPolling = new ClsContaDigitalCobrancaPolling()
            {
                action = callback
            };

            // Polling tracks the charge active at this moment; moving to another charge does not
            // change what is polled.
            clsContaDigitalCobrancaPolling.Start(_cobrancaAtiva.IdFatura);
        }

        public void PararPollingCobranca()
        {
            clsContaDigitalCobrancaPolling.Close();
        }

        public void AtualizarParcelas()
        {
            // The match uses the CodigoExterno that MontarCobrancasParaContaDigital assigned to
            // the installment and sent with the charge. Only the first payment of the charge is
            // read below.
            IContaDigitalParcela parcelaAtiva = _contaDigitalVenda.Parcelas.FirstOrDefault(it => it.CodigoExterno == _cobrancaAtiva.CodigoExterno);

            parcelaAtiva.CobrancaPagaPelaContaDigital = _cobrancaAtiva.Pagamentos.First().Status == EnumStatusCobrancaContaDigital.Pago;
            parcelaAtiva.IdFaturaContaDigital = _cobrancaAtiva.IdFatura;
            // A missing end-to-end id is stored as an empty string.
            parcelaAtiva.PixEndToEndId = _cobrancaAtiva.Pagamentos.First().PixEndToEndId ?? "";

            #region Instituição Financeira
            // Known institutions are matched by CNPJ. An unknown one is created from the payment's
            // CNPJ and name and saved, so the next lookup finds it.
            parcelaAtiva.InstituicaoFinanceira = ClsInstituicaoFinanceira.Get().FirstOrDefault(it => it.Cnpj == _cobrancaAtiva.Pagamentos.First().InstituicaoFinanceiraCnpj);

            if (parcelaAtiva.InstituicaoFinanceira == null)
            {
                ClsCNPJ cnpj = new ClsCNPJ(_cobrancaAtiva.Pagamentos.First().InstituicaoFinanceiraCnpj);

                parcelaAtiva.InstituicaoFinanceira = new ClsInstituicaoFinanceira()
                {
                    CpfCnpj = cnpj.CNPJSemFormatacao,
                    Nome = _cobrancaAtiva.Pagamentos.First().InstituicaoFinanceiraNome
                };
                parcelaAtiva.InstituicaoFinanceira.Save();
            }
            #endregion

            // The analytics event is sent only for invoiced charges, labelled by position, for
            // example "2/3".
            if (_cobrancaAtiva.FaturadoEm.HasValue)
                ClsAnalyticsHandler.PixPDVEventHandle(EnumAnalyticsEvent.PixPdvPago, _cobrancaAtiva.ValorCobrado, $"{_cobrancas.IndexOf(_cobrancaAtiva) + 1}/{_cobrancas.Count}", _cobrancaAtiva.FaturadoEm.Value, _cobrancaAtiva.Pagamentos.First().PixEndToEndId);
        }

        public void MontarCobrancasParaContaDigital()
        {
            // Only Pix installments qualify that are not yet paid, not ignored for the digital
            // account or TEF, not TEF-approved and without a payment order.
            List<IContaDigitalParcela> parcelas = _contaDigitalVenda.Parcelas.Where(it => it.FormaPagamentoPix && !it.CobrancaPagaPelaContaDigital && !it.ContaDigitalIgnorada && !it.TEFIgnorado && !it.IsTEFAprovado && it.OrdemPagamentoTransacao == null).ToList();
            Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa dadosEmpresa = Administrativo.Parametrizacoes.DadosEmpresa.ClsDadosEmpresa.GetInstancia();

            var divisoes = new List<ContaDigitalCriarCobrancaDivisaoContract>();

            // The partner fee split is added only when the license has a non-blank partner token
            // and a positive transaction value. The same list instance is then shared by every
            // charge built below.
            if (_licenca.PixPdv != null && _licenca.PixPdv.ContaDigitalTokenParceiro.NotIsNullOrWhiteSpace() && _licenca.PixPdv.ValorTransacao > 0)
            {
                divisoes.Add(new ContaDigitalCriarCobrancaDivisaoContract(_licenca.PixPdv.ContaDigitalTokenParceiro, "Taxa de transação Pix PDV", _licenca.PixPdv.ValorTransacao.Value));
            }

            foreach (IContaDigitalParcela parcela in parcelas)
            {
                // A fresh Guid per installment is the key that AtualizarParcelas later uses to
                // find the installment again from the returned charge.
                parcela.CodigoExterno = Guid.NewGuid().ToString();

                // A blank or missing customer name falls back to a fixed label. The single item is
                // described by the installment's position among the qualifying ones, for example
                // "Parcela 1/2".
                ContaDigitalCriarCobrancaContract contaDigitalCriarCobrancaContract = new ContaDigitalCriarCobrancaContract
                (
                    parcela.CodigoExterno,
                    new ContaDigitalCriarCobrancaClienteContract(_contaDigitalVenda.Cliente?.Nome.NotIsNullOrWhiteSpace() == true ? _contaDigitalVenda.Cliente?.Nome : "Cliente não identificado"),
                    dadosEmpresa.NomeFantasia,
                    _ORIGEM,
                    _contaDigitalVenda.TipoVenda,
                    _contaDigitalVenda.TipoVenda,
                    "Operação realizada no Link " + Padroes.ClsConfig.VersaoAssembly,
                    parcela.Valor,
                    true,
                    new List<ContaDigitalCriarCobrancaItemContract>() { new ContaDigitalCriarCobrancaItemContract(parcela.Valor, 1, $"Parcela {parcelas.IndexOf(parcela) + 1}/{parcelas.Count}") },
                    new List<ContaDigitalCriarCobrancaPagamentoContract>() { new ContaDigitalCriarCobrancaPagamentoContract(EnumFormasPagamentosContaDigital.Pix.ToString().ToLower()) },
                    divisoes
                );

                _cobrancasCriarContract.Add(contaDigitalCriarCobrancaContract);
            }
        }
    }
}
