/*
 * Read-only contracts that feed a DANFE printout, plus the enum that picks the output channel.
 * INFe is the root. It carries header, issuer, recipient, carrier and total fields directly, and
 * exposes line items as INFeItens, installments as INFeFatura and NFC-e payments as
 * IFormaPagamento lists. Every member is a getter, so a printer only reads values an
 * implementation has already computed. Many of them are strings ending in Display or Formatada
 * rather than raw numbers.
 */
using System;
using System.Collections.Generic;

namespace GarriLor.NFe.Danfe
{
    /// <summary>
    /// Output channels for a DANFE; Report is 0, so an unset field of this type selects Report.
    /// </summary>
    public enum EnumTipoEmissaoDanfe
    {
        [System.ComponentModel.Description("Report Viewer")]
        Report = 0,

        [System.ComponentModel.Description("Impressora Não Fiscal")]
        ImpressoraNaoFiscal = 1,

        [System.ComponentModel.Description("Mensagem de Texto")]
        MensagemTexto = 2,
        
        [System.ComponentModel.Description("Email")]
        Email = 3
    }
    /// <summary>
    /// One printed line item; amounts are plain decimals, and any rounding is up to the
    /// implementation.
    /// </summary>
    public interface INFeItens
    {
        int OrdemSeq { get; }
        string Codigo { get; }
        string Descricao { get; }
        string CodNCM { get; }
        int CFOP { get; }
        string UnidComercial { get; }
        decimal QtdComercial { get; }
        decimal ValorUnitComercial { get; }
        decimal ValorUnitBruto { get; }
        decimal ValorDescontoReais { get; }
        decimal ValorTotalBruto { get; }
        decimal ValorTotalLiquido { get; }
        decimal ValorIpi { get; }
        decimal ValorBCItemIcms { get; }
        decimal AliqICMS { get; }
        decimal ValorIcms { get; }
        decimal AliqIPI { get; }
        string CodSitTribICMS { get; }
        string InformacaoAdicional { get; }
    }

    /// <summary>
    /// One installment of the bill, with its number, due date and amount.
    /// </summary>
    public interface INFeFatura
    {
        string NroDuplicata { get; }
        DateTime DtVenc { get; }
        decimal valor { get; }
    }

    public interface INFe
    {
        /// <summary>
        /// Installments come as three separate lists; how they are divided among the three is
        /// decided by the implementation, not by this contract.
        /// </summary>
        List<INFeFatura> DuplicatasCobranca1 { get; }
        List<INFeFatura> DuplicatasCobranca2 { get; }
        List<INFeFatura> DuplicatasCobranca3 { get; }
        List<INFeItens> ItensDanfe { get; }
        /// <summary>
        /// Barcode and QR code arrive as image bytes, ready to draw.
        /// </summary>
        byte[] ImageCodigoBarras { get; }
        byte[] ImageQRCode { get; }
        DateTime DhRec { get; }
        string NumeroNFeDisplay { get; }
        int Serie { get; }
        int TipoOperacaoNFe { get; }
        string ChaveAcesso { get; }
        string ChaveAcessoFormatada { get; }
        /// <summary>
        /// The protocol is a long, so it needs formatting before it is printed.
        /// </summary>
        long Protocolo { get; }
        string DescricaoNaturezaOperacao { get; }
        DateTime DataEmissao { get; }
        /// <summary>
        /// Exit date and time come as two preformatted strings, unlike DataEmissao, which is a
        /// DateTime.
        /// </summary>
        string DataEntradaSaida { get; }
        string HoraEntradaSaida { get; }
        string Fatura { get; }
        string DadosAdicionais1 { get; }
        string DadosAdicionais2 { get; }
        string ReservadoAoFisco { get; }

        /// <summary>
        /// The intermediary fields are read together: an indicator value plus its CNPJ and user
        /// identifier strings.
        /// </summary>
        EnumIndicadorIntermediador IndicadorIntermediador { get; }
        string CnpjIntermediadorNFe { get; }
        string UsuarioIntermediadorNFe { get; }


        //Emitente
        byte[] LogoEmitente { get; }
        string RazaoSocialEmitente { get; }
        string EnderecoCompletoEmitente { get; }
        string InscEstadualEmitente { get; }
        string CNPJEmitente { get; }
        string CPFCNPJEmitenteDisplay { get; }
        string InscEstSt { get; }
        string FoneEmitente { get; }
        
        //Destinatario/Remetente
        string NomeDisplayDestinatario { get; }
        string RazaoSocialDestinatario { get; }
        string CodigoDestinatario { get; }
        string CpfCnpjDestinatario { get; }
        string EnderecoDestinatario { get; }
        string BairroDestinatario { get; }
        string CepDestinatario { get; }
        string MunicipioDestinatario { get; }
        string FoneFaxDestinatario { get; }
        string UfDestinatario { get; }
        string InscricaoEstadualDestinatario { get; }
        bool PessoaFisicaOuJuridicaDestinatario { get; }
        string EnderecoEntregaDisplay { get; }

        //Transportadora
        string RazaoSocialTransportadora { get; }
        string ModalidadeFreteDisplayDanfe { get; }
        string PlacaVeiculoTransporte { get; }
        string SiglaEstadoTransporte { get;}
        string CpfCnpjTransportadora { get; }
        string EnderecoTransportadora { get; }
        string DescricaoCidadeTransportadora { get; }
        string SiglaEstadoTransportadora { get; }
        string InscEstadualTransportadora { get; }
        string QtdVolume1Transporte { get; }
        string EspecieVolume1Transporte { get; }
        string MarcaVolume1Transporte { get; }
        string NumeracaoVolume1Transporte { get; }
        /// <summary>
        /// Gross and net weights are nullable, unlike every other amount here, so a layout must
        /// handle a missing weight.
        /// </summary>
        decimal? PesoBrutoVolume1Transporte { get; }
        decimal? PesoLiqVolume1Transporte { get; }


        //Totallizadores
        decimal ValorBCICMS { get; }
        decimal ValorICMS { get; }
        decimal ValorBCICMSST { get; }
        decimal ValorICMSST { get; }
        decimal ValorFCPST { get; }
        decimal ValorIPI { get; }
        decimal ValorPIS { get; }
        decimal ValorCOFINS { get; }
        decimal ValorISSQN { get; }
        decimal ValorDesconto { get; }
        decimal ValorFrete { get; }
        decimal ValorSeguro { get; }
        decimal ValorOutrasDespesas { get; }
        decimal ValorBruto { get; }
        decimal ValorTotal { get; }
        decimal ValorTotalTributos { get; }

        bool isPodeImprimirDanfeNaoTrnasmitida { get; }
        int QuantidadeItens { get; }

        /// <summary>
        /// NFC-e payments are a list, so one note may show several payment forms.
        /// </summary>
        List<IFormaPagamento> NFCeFormasPagamento { get; }

        string EnderecoConsultaNFCe { get; }
        bool IsAmbienteHomologacao { get; }


        /// <summary>
        /// The emission type and contingency flags go with the contingency justification and date
        /// further down.
        /// </summary>
        EnumTipoEmissao TipoEmissao { get; }
        bool EmissaoEmContingencia { get; }
        bool EmissaoEmContingenciaSituacaoNaoAutorizada { get; }

        string InformacoesAdicionaisForaDoXML { get; }
        string InformacoesAdicionaisFisco { get; }
        string FonteValorTotalTributos { get; }

        bool IsContingenciaNFe { get; }
        string JustificativaContingencia { get; }
        string DataHoraContingenciaDisplay { get; }
    }
}
