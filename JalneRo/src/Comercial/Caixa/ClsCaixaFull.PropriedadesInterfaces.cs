/*
 * Exposes a cash-register sale's data through the printed-receipt, customer-credit, TEF,
 * digital-account and NF-e origin interfaces, mostly by forwarding to the _negociacao object and
 * the _parcelas list. It also maps the receipt-printing hooks to text-only printing routines.
 * RealizarOperacoesAposCaixaFinalizado emails the sale's boletos with an HTML note naming the
 * fiscal document when one exists. TransmitirCFe runs as a threaded method. It builds the CF-e
 * from a fresh ClsCaixaResumo with the services' share taken out of the payments, sends it through
 * the ClsMFe singleton, and parses the returned XML into a ClsCaixaCFeMFe kept in _caixaCFeMFe. It
 * then saves the authorised XML to disk and reports progress, errors and completion through its
 * three callbacks.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigRelatorio.Venda;
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Administrativo.Parametrizacoes.ConfigMensagemPromocional;
using JalneRo.Administrativo.Parametrizacoes.ConfigNcm;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoCliente;
using JalneRo.Administrativo.Usuario.Perfil.Comportamento.UsarCreditoEmAtrasoCliente;
using JalneRo.Cadastros.Cliente;
using JalneRo.Comercial.Caixa.Resumo;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.Negociacao.Acerto;
using JalneRo.Comercial.Negociacao.Devolucao;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.Comercial.NFe;
using JalneRo.ContaDigital.Interface;
using JalneRo.ImpressoraFiscal;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.MFE.Builder.CFe;
using JalneRo.Padroes.Componentes.MFE.Retorno;
using JalneRo.StateManagement;
using JalneRo.TEF;
using QualaRio.Boleto;
using FenvoVex.Extensions;
using FenvoVex.ThreadManagement.AndamentoThread;
using GarriLor;
using GarriLor.NFe;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Icms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace JalneRo.Comercial.Caixa
{
    public partial class ClsCaixaFull : ClsCaixa, IImpressoraFiscalVenda, IImpressoNegociacao, IUsarCreditoClienteOwner, ITEFVenda, IUsarCreditoEmAtrasoClienteOwner, INFeOrigemLink, INFeOrigem, IContaDigitalVenda
    {
        #region Propriedades

        #region IImpressoNegociacao

        /// <summary>
        /// Casts each ClsNegociacaoAcerto into a new list on every read, so changing the returned
        /// list does not change the negotiation. An item that does not implement the interface
        /// throws InvalidCastException.
        /// </summary>
        List<IImpressoNegociacaoItemAcerto> IImpressoNegociacao.Acertos
        {
            get
            {
                List<IImpressoNegociacaoItemAcerto> ret = new List<IImpressoNegociacaoItemAcerto>(); ;

                foreach (ClsNegociacaoAcerto it in _negociacao.Acertos)
                    ret.Add((IImpressoNegociacaoItemAcerto)it);

                return ret;
            }
        }

        /// <summary>
        /// Built like Acertos: a fresh list per read, filled by casting each
        /// ClsNegociacaoItemDevolvido, so an item without the interface throws on the cast.
        /// </summary>
        List<IImpressoNegociacaoItemDevolucao> IImpressoNegociacao.Devolucoes
        {
            get
            {
                List<IImpressoNegociacaoItemDevolucao> ret = new List<IImpressoNegociacaoItemDevolucao>();;

                foreach (ClsNegociacaoItemDevolvido it in _negociacao.ItensDevolvidos)
                    ret.Add((IImpressoNegociacaoItemDevolucao)it);

                return ret;
            }
        }

        public bool TemAcerto
        {
            get => _negociacao.Acertos.Count == 0 ? false : true;
        }

        public bool TemDevolucao
        {
            get => _negociacao.TemItensDevolvidos;
        }

        public bool TemProdutosVendidos
        {
            get => _negociacao.TemProdutosVendidos;
        }

        public decimal ValorTotalAcerto
        {
            get => _negociacao.ValorTotalAcerto;
        }

        public decimal DescontoTotal
        {
            get => _negociacao.DescontoTotal;
        }

        public decimal QtdTotalProdutos
        {
            get => _negociacao.QtdTotalProdutos;
        }

        public string NumeroParcelasString
        {
            // Counts only parcels whose IsFlutuante() is true. For example, three floating parcels
            // plus one fixed one give "3x", and a sale with no floating parcels gives "0x".
            get => _parcelas.FindAll(it => it.IsFlutuante()).Count.ToString() + "x";
        }

        public string TextoConfissaoDivida
        {
            get => _negociacao.TextoConfissaoDivida;
        }

        public string ClienteCodigo
        {
            // Returns an empty string when no customer is set, so the printed code never comes
            // from a null customer.
            get => GetCliente() == null ? "" : ((ICliente)GetCliente()).Codigo;
        }

        public string EnderecoEntregaDisplay
        {
            get => _negociacao.EnderecoEntregaDisplay;
        }

        /// <summary>
        /// Stays 0 when no customer is attached; otherwise the debt is computed with this sale
        /// passed as the owner.
        /// </summary>
        public decimal SaldoDevedorCliente
        {
            get
            {
                decimal sd = 0;

                if (this.GetCliente() != null)
                    sd = GetSaldoDevedorClienteNaVenda(this);

                return sd;
            }
        }

        public bool ExibirFormaPagamentoAvistaVenda
        {
            get => ClsConfigRelVenda.GetInstancia().ExibirFormaPagamentoAvistaVenda;
        }

        public decimal ValorTotalPago
        {
            // Sums Valor over every parcel, fixed and floating alike, unlike NumeroParcelasString.
            // An empty list gives 0.
            get => _parcelas.Sum(it => it.Valor);
        }

        public bool TemItensVendidos
        {
            get => _negociacao.TemItensVendidos;
        }

        public bool TemServicosVendidos
        {
            get => _negociacao.TemServicosVendidos;
        }

        public bool TemServicosVendidosComNFSe
        {
            get => _negociacao.TemServicosVendidosComNFSe;
        }

        public bool TemItensCancelados
        {
            get => _negociacao.TemItensCancelados;
        }

        public decimal JurosNoDia
        {
            get => _negociacao.JurosNoDia;
        }

        public decimal MultaNoDia
        {
            get => _negociacao.MultaNoDia;
        }

        public int ParcelasEmAberto
        {
            get => _negociacao.ParcelasEmAberto;
        }

        public decimal SaldoDevedor
        {
            get => _negociacao.SaldoDevedor;
        }

        public decimal SaldoCredor
        {
            get => _negociacao.SaldoCredor;
        }

        #endregion

        #region IUsarCreditoClienteOwner

        ClsCliente IUsarCreditoClienteOwner.Cliente
        {
            get => this.GetClienteCadastrado();
        }

        /// <summary>
        /// With a registered customer, a LimiteCredito of zero or less means no limit and returns
        /// true. A positive limit is compared with the debt computed against pOwnerOld, and a debt
        /// equal to the limit still passes: with a limit of 1000, a debt of 1000 gives true and
        /// 1200 gives false. Without a registered customer the result is false. pOwnerOld is cast
        /// to ClsCaixaFull, so any other implementation throws.
        /// </summary>
        bool IUsarCreditoClienteOwner.TemCreditoDisponivel(IUsarCreditoClienteOwner pOwnerOld)
        {
            if (this.GetClienteCadastrado() != null)
            {
                if (this.GetClienteCadastradoCompleto().LimiteCredito > 0)
                    return GetSaldoDevedorClienteNaVenda((ClsCaixaFull)pOwnerOld) <= this.GetClienteCadastradoCompleto().LimiteCredito;
                else
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Forwards to the class method after casting pOwnerOld to ClsCaixaFull. Any other
        /// IUsarCreditoClienteOwner implementation throws InvalidCastException here.
        /// </summary>
        decimal IUsarCreditoClienteOwner.GetSaldoDevedorClienteNaVenda(IUsarCreditoClienteOwner pOwnerOld)
        {
            return GetSaldoDevedorClienteNaVenda((ClsCaixaFull)pOwnerOld);
        }

        #endregion

        #region ITEFVenda

        /// <summary>
        /// A sale with sold items gets its fiscal receipt finalised with this sale's data.
        /// Otherwise the printer's last receipt is cancelled instead of closed.
        /// </summary>
        void ITEFVenda.FinalizarCupom()
        {
            if (this.TemItensVendidos)
                ClsImpressoraFiscal.GetInstancia().FinalizarCupom(this);
            else
                ClsImpressoraFiscal.GetInstancia().CancelarUltimoCupom();
        }

        string ITEFVenda.NomeOperadorCaixa
        {
            get => this.NomeUsuario;
        }

        string ITEFVenda.Codigo
        {
            // The TEF sale identifier is the negotiation code converted to text.
            get => this.GetNegociacao().Codigo.ToString();
        }

        #endregion

        #region IContaDigitalVenda

        /// <summary>
        /// The cast throws if Negociacao.Cliente does not implement ICliente; a null customer
        /// passes through as null.
        /// </summary>
        ICliente IContaDigitalVenda.Cliente => (ICliente)this.Negociacao.Cliente;
        /// <summary>
        /// TipoVenda is the one writable member here, and it reads and writes _tipoVenda directly.
        /// </summary>
        string IContaDigitalVenda.TipoVenda { get => _tipoVenda; set => _tipoVenda = value; }
        /// <summary>
        /// Builds a new list on each read; Cast throws at the first parcel that does not implement
        /// IContaDigitalParcela.
        /// </summary>
        List<IContaDigitalParcela> IContaDigitalVenda.Parcelas => this.Parcelas.Cast<IContaDigitalParcela>().ToList();
        bool IContaDigitalVenda.PossuiPagamentoTEF => this.PossuiPagamentoTEF;
        bool IContaDigitalVenda.PossuiPagamentoIntegrado => this.PossuiPagamentoIntegrado;

        #endregion

        #region IUsarCreditoEmAtrasoClienteOwner

        ClsCliente IUsarCreditoEmAtrasoClienteOwner.Cliente
        {
            get => this.GetClienteCadastrado();
        }

        /// <summary>
        /// The check runs only when UsarDebitosAtraso is on. The amount from
        /// GetCreditoUtilizado(true) must strictly exceed ValorCarencia: with a carência of 100, a
        /// value of 150 gives true and exactly 100 gives false. With the setting on,
        /// GetClienteCadastradoCompleto's result is used directly, so a complete registered
        /// customer must be available.
        /// </summary>
        public bool TemCreditoEmAtraso()
        {
            if (ClsConfigFinanceiro.GetInstancia().UsarDebitosAtraso)
            {
                if (this.GetClienteCadastradoCompleto().GetCreditoUtilizado(true) > ClsConfigFinanceiro.GetInstancia().ValorCarencia)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion

        #region INFeOrigem

        string INFeOrigem.DescricaoOrigem
        {
            get
            {
                // The text comes from ObterDescricao for EnumTipoOrigemNFe.Caixa. GetColumnDB
                // reuses it as the column's label.
                var ret = FenvoVex.ClsStatica.ClsEnums.ObterDescricao(EnumTipoOrigemNFe.Caixa);
                return ret;
            }
        }

        ClsNFeFrameworkColumnDB INFeOrigem.GetColumnDB()
        {
            // Links the NF-e to this cash sale through the id_caixa bigint column, which holds
            // GetId().
            return new ClsNFeFrameworkColumnDB("id_caixa", NpgsqlTypes.NpgsqlDbType.Bigint, ((INFeOrigem)this).DescricaoOrigem, GetId(), true);
        }

        public EnumTipoOrigemNFe TipoOrigemNFe
        {
            get => EnumTipoOrigemNFe.Caixa;
        }

        public bool TemDestinatario
        {
            // Checks the negotiation's registered customer, not GetCliente, so only a registered
            // record counts as a recipient.
            get => GetNegociacao().GetClienteCadastrado() != null;
        }

        public string InformacoesAdicionaisForaDoXML
        {
            get
            {
                // Lines are appended in a fixed order: promotional message, Obs, operator, then
                // seller. Each blank value is skipped. The seller line is also left out when its
                // name equals the operator's, so one person is not listed twice. With nothing to
                // add, the result is an empty string.
                var ret = new System.Text.StringBuilder();

                var configMsgPromocional = ClsConfigMensagemPromocional.Get();
                if (configMsgPromocional != null && !ClsString.IsNullOrWhiteSpace(configMsgPromocional.MensagemPromocional))
                    ret.AppendLine(configMsgPromocional.MensagemPromocional);

                if (!string.IsNullOrWhiteSpace(Obs))
                    ret.AppendLine("Obs.: " + Obs);

                if (!string.IsNullOrWhiteSpace(NomeUsuario))
                    ret.AppendLine("Operador: " + NomeUsuario);

                if (!string.IsNullOrWhiteSpace(NomeVendedor) && NomeVendedor != NomeUsuario)
                    ret.AppendLine("Vendedor: " + NomeVendedor);

                return ret.ToString();
            }
        }

        public string FonteValorTotalTributos
        {
            get
            {
                // When the state is EmRede or ClsNortaNia reports OnLine, the source comes from
                // the ClsConfigNcm instance; otherwise it comes from the stand-alone config. In
                // both cases a blank source yields an empty string rather than a bare "Fonte: "
                // prefix.
                var resp = ClsStateManager.GetInstancia().State == EnumState.EmRede || ClsNortaNia.GetInstancia().OnLine ? (!string.IsNullOrWhiteSpace(ClsConfigNcm.GetInstancia().Fonte) ? $"Fonte: {ClsConfigNcm.GetInstancia().Fonte}" : "") : (!string.IsNullOrWhiteSpace(ClsConfigNcm.GetFonteConfigNcmStandAlone()) ? $"Fonte: {ClsConfigNcm.GetFonteConfigNcmStandAlone()}" : "");
                return resp;
            }
        }

        #endregion

        public string ClienteParticipanteDisplay
        {
            // Falls back to ClienteDisplay only when the participant display is null; an empty
            // string is returned as it is.
            get => _negociacao.ClienteParticipanteDisplay ?? this.ClienteDisplay;
        }

        #endregion

        #region IImpressoraFiscalVenda

        private void DefinirNFCeSemCliente(bool pNFCeSemCliente)
        {
            NFCeSemCliente = pNFCeSemCliente;
        }

        #endregion

        #region IImpressoNegociacao

        private void ImprimirComprovanteTicketProdutos(bool segundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirTicketProdutos(this, null);
        }

        private void ImprimirVenda(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirVendaCompletoSomenteTexto();
        }

        private void ImprimirCarneReimpressao(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            // The carnê layout is looked up from the global negotiation config for
            // EnumConfigNegociacaoComprovante.Carne, while segundaVia is passed through.
            ClsImpressoraNaoFiscalComprovantes.ImprimirCarne(this, ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.Carne).LayoutImpressao, null, segundaVia);
        }

        private void ImprimirRecebimento(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirRecebimentoSomenteTexto(segundaVia);
        }

        private void ImprimirVendaResumida(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ClsImpressoraNaoFiscalComprovantes.ImprimirVendaResumida(this, segundaVia);
        }

        private void ImprimirDevolucao(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirDevolucaoSomenteTexto(segundaVia);
        }

        private void ImprimirComprovanteValeCredito(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirValeCreditoSomenteTexto(segundaVia);
        }

        private void ImprimirPagamento(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirPagamentoSomenteTexto(segundaVia);
        }

        private void ImprimirComprovantePix(ClsConfigNegociacaoComprovante configComprovante, bool segundaVia)
        {
            ImprimirComprovanteVendaPix(segundaVia);
        }

        #endregion

        private void RealizarOperacoesAposCaixaFinalizado()
        {
            // Any exception is logged and swallowed, so a failed boleto email does not propagate
            // to the caller.
            try
            {
                // The email note is HTML. When an Nfe exists, it adds the model, number/series and
                // access key ahead of the sale code, padded with non-breaking spaces; without one,
                // only the "Venda" part appears. The customer is cast to
                // QualaRio.Cliente.ICliente, a different interface from the one used elsewhere in
                // this class.
                ClsBoletoFull.EnviarEmail(GetBoletos(), (QualaRio.Cliente.ICliente)GetCliente(), string.Format(
                    "{0}&nbsp;&nbsp;&nbsp;&nbsp;Venda: {1}",
                    this.Nfe != null ?
                        string.Format("<FONT face=Arial>&nbsp;&nbsp;&nbsp;&nbsp;Número da {0}/Serie : {1}/{2}</FONT><FONT face=Arial><BR>&nbsp;&nbsp;&nbsp;&nbsp;Chave de acesso: {3}<BR>",
                        this.Nfe.ModeloNFeOuNFCeDisplay, this.Nfe.NumeroNFeDisplay, this.Nfe.Serie, this.Nfe.ChaveAcesso)
                        : "", CodVenda)
                );
            }
            catch (Exception e)
            {
                ClsErrosLog.RegistrarErro(e, "ClsCaixaFull.RealizarOperacoesAposCaixaFinalizado");
            }
        }

        /// <summary>
        /// Follows the threaded-method contract: pStatusChanged reports progress, and pErroOcorrido
        /// receives any exception after it is logged. The finally block runs pMetodoConcluido on
        /// both success and failure.
        /// </summary>
        private void TransmitirCFe(EventMetodoThreadStatusChanged pStatusChanged, EventMetodoThreadErroOcorrido pErroOcorrido, EventMetodoThreadConcluido pMetodoConcluido, object[] pParams)
        {
            try
            {
                pStatusChanged("Emitindo CF-e MFe");

                // The Venda operation of this summary supplies the payment forms. Without it the
                // method fails before any XML is built or sent.
                ClsCaixaResumo resumo = new ClsCaixaResumo(this, true, false);

                var resumoVenda = resumo.Operacoes.Find(it => it.Tipo == EnumTipoOperacaoCaixaResumo.Venda);
                if (resumoVenda == null)
                    throw new Exception("Resumo de venda não carregado");

                // These start as the negotiation's full discount and surcharge in reais. When
                // services are present, the services' share is subtracted below, so the CF-e,
                // which lists only products, gets the product share.
                decimal descontoAPartirDoSaldoDoFormaPagamento = GetNegociacao().DescontoReais;
                decimal acrescimoAPartirDoSaldoDoFormaPagamento = GetNegociacao().AcrescimoReais;

                List<ICFeMeioPagamento> formasPagamento = new List<ICFeMeioPagamento>();

                // Service value is taken out of the payments in the summary's order before the
                // payments go to the CF-e.
                if (ServicosVendidos.Any())
                {
                    decimal valorTotalSomenteServicos = 0;
                    decimal saldoADescontarServicosVendidos = 0;

                    // Service value is the sale total minus the products-only total.
                    valorTotalSomenteServicos = this.ValorTotalVenda - this.ValorTotalSomenteProdutos;
                    saldoADescontarServicosVendidos = valorTotalSomenteServicos;

                    resumoVenda.FormasPagamento
                        .ForEach(
                        pagamento =>
                        {
                            // Payments are used up in order until the service value is covered.
                            // For a service value of 30 and payments of 20 and 50, the first
                            // payment is absorbed and left out, and the second becomes 40 and is
                            // kept with the flag set. A payment equal to the remaining value is
                            // absorbed here too. Once the balance reaches 0, each later positive
                            // payment passes through the else branch unchanged apart from the
                            // flag.
                            if (pagamento.Valor <= saldoADescontarServicosVendidos)
                            {
                                saldoADescontarServicosVendidos -= pagamento.Valor;
                            }
                            else
                            {
                                // This changes Valor on the resumo's own payment objects.
                                // The resumo is built locally and then dropped, so the change goes
                                // no further than this method.
                                pagamento.Valor -= saldoADescontarServicosVendidos;
                                saldoADescontarServicosVendidos = 0;

                                if (pagamento.Valor > 0)
                                {
                                    pagamento.ExceptoPorServicosVendidos = true;
                                    formasPagamento.Add(pagamento);
                                }
                            }
                        });

                    // The percentage discount and surcharge that fell on services are removed from
                    // the reais totals. For example, 200 in services with a 5% discount takes 10
                    // off the discount sent to the CF-e.
                    var totalDeServicos = ServicosVendidos.Sum(it => it.PrecoLiquidoTotal);
                    descontoAPartirDoSaldoDoFormaPagamento -= totalDeServicos * (DescontoPercentual / 100);
                    acrescimoAPartirDoSaldoDoFormaPagamento -= totalDeServicos * (GetNegociacao().AcrescimoPercentual / 100);
                }
                else
                {
                    // Without services, every summary payment that implements ICFeMeioPagamento
                    // goes in unchanged; OfType skips any that do not.
                    formasPagamento.AddRange(resumoVenda.FormasPagamento.OfType<ICFeMeioPagamento>().ToList());
                }

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MFE - Preparando MFE", ClsConfig.PathLogMfe, false);

                // The register number is the current caixa's id formatted to three digits (7
                // becomes "007"), or "001" when there is no current caixa. The recipient is null
                // for a sale without a customer, and only sold products become CF-e items.
                ClsCFeBuilder montarDocumentoItem = ClsCFeBuilder.Builder()
                    .SetIdentificacaoCFe(ClsConfig.PafDesenvolvedoraCNPJ, ClsConfigNegociacao.GetInstancia().GetCaixaAtual()?.GetId().ToString("000") ?? "001")
                    .SetEmitente(ClsDadosEmpresa.GetInstancia())
                    .SetDestinatario(this.GetCliente() != null ? (ICFeDestinatario)GetNegociacao().ConverteCliente(GetCliente()) : null)
                    .SetEnderecoEntega(GetNegociacao().EnderecoEntrega)
                    .AddItemRange(GetNegociacao().ProdutosVendidos.OfType<ICFeItem>().ToList())
                    .AddMeioPagamento(formasPagamento)
                    .AddDescontoAcrescimo(descontoAPartirDoSaldoDoFormaPagamento, acrescimoAPartirDoSaldoDoFormaPagamento);

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MFE - Preparando XML", ClsConfig.PathLogMfe, false);

                string xmlVenda = montarDocumentoItem.MontarXml(false);

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MFE - Preparando envio", ClsConfig.PathLogMfe, false);

                XmlDocument xmlDoc = new XmlDocument();
                ClsCaixaCFeMFe caixaCFeMFe = new ClsCaixaCFeMFe();

                // Validar runs before the returned file is read. An exception from it or from the
                // parsing below reaches the catch before _caixaCFeMFe is assigned.
                ClsMFERetornoEnviarDadosVenda cfeRetorno = ClsMFe.GetInstancia().EnviarDadosVenda(xmlVenda);

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MEF - Validando retorno", ClsConfig.PathLogMfe, false);

                cfeRetorno.Validar();

                xmlDoc.LoadXml(cfeRetorno.ArquivoCFe);

                // Series and number come from the authorised XML's ide node through int.Parse, so
                // a missing or non-numeric value throws. CpfCnpj is read from dest/CPF for an
                // individual or dest/CNPJ otherwise, and only when the customer has a non-blank
                // document. It is empty in other cases, and a missing dest node yields null
                // through ?..
                caixaCFeMFe = new ClsCaixaCFeMFe()
                {
                    NumeroSerieCFe = int.Parse(xmlDoc.SelectSingleNode("CFe/infCFe/ide/nserieSAT").InnerText),
                    NumeroCFe = int.Parse(xmlDoc.SelectSingleNode("CFe/infCFe/ide/nCFe").InnerText),
                    ChaveAcessoCFe = cfeRetorno.ChaveConsulta,
                    XmlAutorizadoCFe = cfeRetorno.ArquivoCFe,
                    DataHoraEmissaoCFe = cfeRetorno.DataHoraEmissao,
                    CpfCnpj = GetCliente() != null && ((ICliente)GetCliente()).CpfCnpj.NotIsNullOrWhiteSpace() ? (((ICliente)GetCliente()).PessoaFisica ? xmlDoc.SelectSingleNode(@"CFe/infCFe/dest/CPF")?.InnerText : xmlDoc.SelectSingleNode(@"CFe/infCFe/dest/CNPJ")?.InnerText) : ""
                };

                // A cloned culture with '.' as the decimal separator makes XML values like 12.50
                // parse the same way under a comma-based system culture.
                var formatacaoDecimal = (System.Globalization.CultureInfo)System.Globalization.CultureInfo.CurrentCulture.Clone();
                formatacaoDecimal.NumberFormat.NumberDecimalSeparator = '.'.ToString();

                // Each det is read by position: product data comes from its first child and the
                // tax groups from its last child.
                foreach (XmlNode det in xmlDoc.SelectNodes("CFe/infCFe/det"))
                {
                    int cfop = FenvoVex.ClsStatica.Converter.ToInt(det.FirstChild.SelectSingleNode("CFOP").InnerText, "CFOP");

                    int origem = int.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("Orig").InnerText);
                    // The CST or CSOSN is taken as the second child of the ICMS group's last
                    // child, by position, so the same line serves either element name.
                    string cstCsosn = det.LastChild.SelectSingleNode("ICMS").LastChild.FirstChild.NextSibling.InnerText;
                    decimal valorTotalItem = decimal.Parse(det.FirstChild.SelectSingleNode("vItem").InnerText, formatacaoDecimal);
                    decimal precoUnitario = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                    decimal valorTotalTributosPorFonte = decimal.Parse(det.FirstChild.SelectSingleNode("vProd").InnerText, formatacaoDecimal);
                    // Optional ICMS, PIS and COFINS values fall back to 0 when the element is
                    // absent, and the PIS and COFINS rates are passed as 0.
                    decimal aliquotaICMS = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("pICMS").InnerText, formatacaoDecimal);
                    decimal baseCalculoICMS = det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("ICMS").LastChild.SelectSingleNode("vICMS").InnerText, formatacaoDecimal);
                    decimal baseCalculoPIS = det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("PIS").LastChild.SelectSingleNode("vPIS").InnerText, formatacaoDecimal);
                    int aliquotaPIS = 0;
                    decimal baseCalculoCOFINS = det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS") == null ? 0 : decimal.Parse(det.LastChild.SelectSingleNode("COFINS").LastChild.SelectSingleNode("vCOFINS").InnerText, formatacaoDecimal);
                    int aliquotaCOFINS = 0;
                    decimal desconto = 0;
                    decimal outrasDespesas = 0;

                    // Discount and other charges are optional in the product node and stay 0 when
                    // missing.
                    det.FirstChild.Apply(aux => {
                        if(aux.SelectSingleNode("vDesc")!=null)
                            desconto = decimal.Parse(aux.SelectSingleNode("vDesc").InnerText, formatacaoDecimal);
                        if (aux.SelectSingleNode("vOutro") != null)
                            outrasDespesas = decimal.Parse(aux.SelectSingleNode("vOutro").InnerText, formatacaoDecimal);
                    });

                    // Each item gets id 0 and a reference to the same parent caixaCFeMFe it is
                    // added to.
                    caixaCFeMFe.Itens.Add(new ClsCaixaCFeMFeItem(0, caixaCFeMFe
                        , cfop
                        , ClsSitTribIcms.GetByCstCsosn(cstCsosn)
                        , aliquotaICMS
                        , valorTotalItem
                        , precoUnitario
                        , baseCalculoICMS
                        , ""
                        , baseCalculoPIS
                        , baseCalculoCOFINS
                        , aliquotaPIS
                        , aliquotaCOFINS
                        , desconto
                        , outrasDespesas
                        , valorTotalTributosPorFonte
                        , ClsIcmsOrigem.Get(origem)));
                }

                // Stored only after every item has parsed, so a parsing exception leaves the
                // previous _caixaCFeMFe in place.
                _caixaCFeMFe = caixaCFeMFe;

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MFE - Salvando arquivo XML", ClsConfig.PathLogMfe, false);

                // Reads back through GetCFeMFe right after the assignment and names the file after
                // the access key, as <chave>.xml under LocalArquivosMFE.
                ClsStatica.SalvarStringEmArquivo(GetCFeMFe().XmlAutorizadoCFe,
                    ClsConfig.LocalArquivosMFE, $"{GetCFeMFe().ChaveAcessoCFe}.xml");

                if (ClsConfig.HabilitarLogVenda)
                    FenvoVex.ClsStatica.EscreverLog("MFE - Fim do processo.", ClsConfig.PathLogMfe, false);
            }
            catch (Exception e)
            {
                // Only the message is logged here, but pErroOcorrido still receives the full
                // exception.
                ClsErrosLog.RegistrarErro(e.Message, "ClsCaixaFull.TransmitirCFe");
                pErroOcorrido(e);
            }
            finally
            {
                // Also runs after the error callback, so callers receive completion on every path.
                pMetodoConcluido();
            }
        }
    }
}
