/*
 * Declares the read-only data a boleto print needs: cedente, sacado, dates, amounts, bank and
 * account fields, messages, and the linha digitável and barcode both as text and as image bytes.
 */
using System;

namespace QualaRio.Boleto.Impressao
{
    public interface IImpressao
    {
        string InformacaoAdicional { get; }

        string LocalPagamento { get; }

        string NomeCedente { get; }
        DateTime DtDocumento { get; }

        string NroDocumento { get; }
        string EspecieDocumento { get; }

        string Aceite { get; }
        DateTime DtProcessamento { get; }

        string EspecieMoeda { get; }
        string QuantidadeMoeda { get; }
        string ValorMoeda { get; }
        DateTime DtVencimento { get; }
        string NossoNumero { get; }
        /// <summary>
        /// Only the document value is a decimal; the currency quantity and value are exposed as
        /// strings, already in their final text form.
        /// </summary>
        decimal ValorDocumento { get; }

        string NomeSacado { get; }
        string CpfCpnjSacado { get; }
        string EnderecoSacado { get; }

        string LinhaDigitavelBoleto { get; }
        string CodigoBarrasBoleto { get; }

        string CodigoBanco { get; }
        string Agencia { get; }
        string CodigoPosto { get; }
        string ContaCorrente { get; }

        /// <summary>
        /// The logo and barcode image come as raw byte arrays, with no image format stated here.
        /// </summary>
        byte[] LogoBanco { get; }
        byte[] CodigoBarrasImagem { get; }

        string MensagemMulta { get; }
        string MensagemMora { get; }
        string MensagemProtesto { get; }

        string Instrucao { get; }
        bool ExibirCarteira { get;  }
        string Carteira { get; }
        string AgenciaCodigoCedenteDisplay { get; }

    }
}
