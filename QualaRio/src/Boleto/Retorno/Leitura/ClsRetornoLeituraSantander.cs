/*
 * Turns one Santander return detail line into a return item by reading fixed character offsets.
 * LerDetalheRetorno parses the slip number and looks up the stored slip, then reads the event code
 * and reason. It then either reuses a stored return for that slip, event and reason, or parses the
 * dates and amounts and builds a new item with or without a slip. The property overrides tell the
 * base reader that a detail line has '1' at index 0, and that return files use the "TXT"
 * extension. Each private Extract helper reads one field, amounts carry two implied decimals and
 * dates are DDMMYY with a 20YY year.
 */
using System;
using System.Collections.Generic;
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia.Santander;
using QualaRio.Boleto.Motivo;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using Converter = FenvoVex.ClsStatica.Converter;

namespace QualaRio.Boleto.Retorno.Leitura
{
    /// <summary>
    /// Reads Santander detail lines, where a '1' in the first column marks a detail record. As with
    /// Itau, no header is identified or checked.
    /// </summary>
    public class ClsRetornoLeituraSantander : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno
        {
            get { return "TXT"; }
        }

        public override char IdentificadorRegistroDetalhe
        {
            get { return '1'; }
        }

        public override int PosicaoIdentificadorRegistroDetalhe
        {
            get { return 0; }
        }

        public override char? IdentificadorRegistroHeaderArquivo
        {
            get { return null; }
        }

        public override int? PosicaoIdentificadorRegistroHeaderArquivo
        {
            get { return null; }
        }

        public override void ValidarHeaderArquivo(string pRegistro) { }

        /// <summary>
        /// The tables handed to the base are what this.tabelas supplies below for the slip lookup,
        /// the stored return lookup and the new item with a slip.
        /// </summary>
        public ClsRetornoLeituraSantander(ClsTables pTabelas)
            : base(pTabelas)
        { }


        public override ClsRetornoItem LerDetalheRetorno(String pRegistro)
        {
            // Stays null unless both the number parse and the lookup succeed, and every later
            // branch keys on it.
            ClsBoleto boleto = null;
            // The bare catch absorbs every failure here, so a short line, non-numeric digits or a
            // number with fewer than two digits all leave boleto null and the line becomes an item
            // without a slip.
            try
            {
                // The number here is 7 characters at offset 62. It is split into a two-digit
                // agreement part and the rest, as in the Itau reader.
                Int64 nossoNumeroSequencial = Converter.ToInt64(pRegistro.Substring(62, 7), "Nosso Número", null, null);
                // Example: "0123456" converts to 123456, so the agreement part is "12" and the
                // rest is 3456. The leading zero is gone before the split, which is why a value
                // like "0000005" becomes "5" and Substring throws.
                String nossoNumeroConvenio = nossoNumeroSequencial.ToString().Substring(0, 2);
                Int64 nossoNumeroNumerico = Converter.ToInt64(nossoNumeroSequencial.ToString().Remove(0, 2), "Nosso número sequencial", null, null);
                boleto = ClsBoleto.Get(nossoNumeroConvenio, nossoNumeroNumerico, this.tabelas);
            }
            catch { }
            // This call sits outside the try, so a blank or non-numeric event code throws out of
            // LerDetalheRetorno and no item is produced for the line.
            ClsOcorrenciaRetornoSantander ocorrencia = this.ExtractOcorrencia(pRegistro);
            // The reason is read before the lookup because Get matches on the slip, event and
            // reason together.
            ClsMotivoSantander motivo = this.ExtractMotivo(pRegistro);

            ClsRetornoItem retorno = null;
            if (boleto != null)
            {
                // Only ExcRetornoBoletoNaoEncontrado is caught here, so any other failure from Get
                // propagates to the caller.
                try
                {
                    // If a return for this key already exists it is returned as is, with no
                    // amounts re-read.
                    retorno = ClsRetornoItemComBoleto.Get(boleto, ocorrencia, motivo, this.tabelas);
                }
                catch (ExcRetornoBoletoNaoEncontrado)
                { }
            }
            // Reached when no slip matched or no stored return exists. The reads below run in
            // order, and the first field that fails ends the line before any item is built.
            if (retorno == null)
            {
                //Dados do retorno
                DateTime dataOcorrencia = this.ExtractDataOcorrencia(pRegistro);
                Decimal valorOcorrencia = this.ExtractValorOcorrencia(pRegistro);
                Decimal valorAbatimentoConcedido = this.ExtractValorAbatimentoConcedido(pRegistro);
                Decimal valorDescontoConcedido = this.ExtractValorDescontoConcedido(pRegistro);
                Decimal valorEfetivamentePago = this.ExtractValorEfetivamentePago(pRegistro);
                Decimal valorJurosMora = this.ExtractValorJurosMora(pRegistro);
                Decimal valorMulta = this.ExtractValorMulta(pRegistro);
                // Starts true and is cleared only by the catch below, and in that case dataCredito
                // keeps default(DateTime).
                Boolean temDataCredito = true;
                DateTime dataCredito = new DateTime();
                try
                {
                    dataCredito = this.ExtractDataCredito(pRegistro);
                }
                catch (ExcDataCreditoNaoInformada)
                { temDataCredito = false; }
                Decimal valorDespesaDeCobranca = this.ExtractValorDespesaDeCobranca(pRegistro);

                // Only the item with a slip receives the tables, and the item without a slip is
                // built from the line's values alone.
                if (boleto != null)
                {
                    // Protest costs are passed as zero because this layout supplies none.
                    retorno = new ClsRetornoItemComBoleto(boleto,
                        ocorrencia,
                        motivo,
                        dataOcorrencia,
                        valorOcorrencia,
                        valorAbatimentoConcedido,
                        valorDescontoConcedido,
                        valorEfetivamentePago,
                        valorJurosMora,
                        valorMulta,
                        temDataCredito,
                        dataCredito,
                        valorDespesaDeCobranca,
                        0m,
                        this.tabelas);
                }
                else
                {
                    // An unmatched line keeps the 10 characters at offset 116 as its identifier.
                    retorno = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10),
                        ocorrencia,
                        motivo,
                        dataOcorrencia,
                        valorOcorrencia,
                        valorAbatimentoConcedido,
                        valorDescontoConcedido,
                        valorEfetivamentePago,
                        valorJurosMora,
                        valorMulta,
                        temDataCredito,
                        dataCredito,
                        valorDespesaDeCobranca,
                        0m);
                }
            }
            // At this point retorno is never null, since it is either the stored item or one built
            // above, and every failure leaves by exception instead.
            return retorno;
        }

        /// <summary>
        /// The event code is the two characters at offsets 108 and 109.
        /// </summary>
        private ClsOcorrenciaRetornoSantander ExtractOcorrencia(String pRegistro)
        {
            String strValorOcorrencia = pRegistro.Substring(108, 2);
            if (String.IsNullOrWhiteSpace(strValorOcorrencia))
                throw new Exception("Código da ocorrência não informado.");
            // The number is cast straight to the enum with no range check, so a code with no named
            // member still produces an event.
            ClsOcorrenciaRetornoSantander ocorrencia = new ClsOcorrenciaRetornoSantander((EnumOcorrenciaRetornoSantander)Converter.ToInt32(strValorOcorrencia, "Código da ocorrência"));
            return ocorrencia;
        }

        /// <summary>
        /// Unlike the event, the reason is built from its code alone, with no event passed in.
        /// </summary>
        private ClsMotivoSantander ExtractMotivo(String pRegistro)
        {
            // The reason code is 9 characters at offset 136. A blank field gives a null reason.
            String codigo = pRegistro.Substring(136, 9);
            return !String.IsNullOrWhiteSpace(codigo) ? new ClsMotivoSantander(codigo) : null;
        }

        /// <summary>
        /// Trim removes only outer blanks, so a field such as " 50324" fails the length check.
        /// Example: "150324" gives day 15, month 3 and year 2024.
        /// </summary>
        private DateTime ExtractDataOcorrencia(String pRegistro)
        {
            String strDataOcorrencia = pRegistro.Substring(110, 6);
            if (strDataOcorrencia == null || strDataOcorrencia.Trim().Length != 6)
                throw new Exception("Data da ocorrência não informada ou inválida.");
            Int32 diaOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(0, 2), "Dia da ocorrência");
            Int32 mesOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(2, 2), "Mês da ocorrência");
            // Two-digit years map to 2000-2099. An invalid day or month throws in the DateTime
            // constructor.
            Int32 anoOcorrencia = 2000 + Converter.ToInt32(strDataOcorrencia.Substring(4, 2), "Ano da ocorrência");
            DateTime dataOcorrencia = new DateTime(anoOcorrencia, mesOcorrencia, diaOcorrencia);
            return dataOcorrencia;
        }

        /// <summary>
        /// The event value is required. Example: "0000000012345" divided by 100 gives 123.45.
        /// </summary>
        private Decimal ExtractValorOcorrencia(String pRegistro)
        {
            String strValorOcorrencia = pRegistro.Substring(152, 13);
            if (strValorOcorrencia == null || strValorOcorrencia.Trim().Length == 0)
                throw new Exception("Valor da ocorrência não informado.");
            decimal valorOcorrencia = Converter.ToDecimal(strValorOcorrencia, "Valor da ocorrência") / 100;
            return valorOcorrencia;
        }

        /// <summary>
        /// There is no blank check here, so how a blank field is handled is left to
        /// Converter.ToDecimal.
        /// </summary>
        private Decimal ExtractValorAbatimentoConcedido(String pRegistro)
        {
            String vlrAbatimento = pRegistro.Substring(227, 13);
            decimal valorAbatimentoConcedido = Converter.ToDecimal(vlrAbatimento, "Valor do abatimento") / 100;
            return valorAbatimentoConcedido;
        }

        /// <summary>
        /// The offsets 227, 240, 253, 266 and 279 step by 13, so these five amount fields lie back
        /// to back.
        /// </summary>
        private Decimal ExtractValorDescontoConcedido(String pRegistro)
        {
            String stringValorDesconto = pRegistro.Substring(240, 13);
            decimal valorDescontoConcedido = Converter.ToDecimal(stringValorDesconto, "Valor do abatimento concedido") / 100;
            return valorDescontoConcedido;
        }

        private Decimal ExtractValorEfetivamentePago(String pRegistro)
        {
            String valorPago = pRegistro.Substring(253, 13);
            decimal valorEfetivamentePago = Converter.ToDecimal(valorPago, "Valor efetivamente pago") / 100;
            return valorEfetivamentePago;
        }

        private Decimal ExtractValorJurosMora(String pRegistro)
        {
            String jurosMora = pRegistro.Substring(266, 13);
            decimal valorJurosMora = Converter.ToDecimal(jurosMora, "Juros de mora") / 100;
            return valorJurosMora;
        }

        private Decimal ExtractValorMulta(String pRegistro)
        {
            // The field at offset 279 is labelled other credits in the error text but is stored as
            // the fine amount.
            String vlrNominal = pRegistro.Substring(279, 13);
            decimal valorMulta = Converter.ToDecimal(vlrNominal, "Valor de outros créditos") / 100;
            return valorMulta;
        }

        /// <summary>
        /// Two fields are summed as the collection expense, e.g. tariff 2.50 plus other expenses
        /// 1.00 gives 3.50. Each blank field counts as zero.
        /// </summary>
        private Decimal ExtractValorDespesaDeCobranca(String pRegistro)
        {
            Decimal valorDespesaDeCobranca = 0m;
            String strValorTarifa = pRegistro.Substring(175, 13);
            String strValorOutrasDespesas = pRegistro.Substring(188, 13);
            // Each field is checked on its own. Example: tariff "0000000000250" with blank other
            // expenses gives 2.50.
            if (!String.IsNullOrWhiteSpace(strValorTarifa))
                valorDespesaDeCobranca += Converter.ToDecimal(strValorTarifa, "Valor da tarifa") / 100;
            if (!String.IsNullOrWhiteSpace(strValorOutrasDespesas))
                valorDespesaDeCobranca += Converter.ToDecimal(strValorOutrasDespesas, "Outras despesas") / 100;
            return valorDespesaDeCobranca;
        }

        private DateTime ExtractDataCredito(String pRegistro)
        {
            // A blank, partly blank or zeroed credit date throws ExcDataCreditoNaoInformada, which
            // the caller turns into no credit date.
            String strDataOcorrencia = pRegistro.Substring(295, 6);
            // The zero test runs on the raw text, so only exactly "000000" counts as not informed.
            // Any other six characters go on to the converter and the DateTime constructor, and a
            // failure there is not ExcDataCreditoNaoInformada, so it ends the line.
            if (strDataOcorrencia == null || strDataOcorrencia.Trim().Length != 6 || strDataOcorrencia == "000000")
                throw new ExcDataCreditoNaoInformada();
            Int32 diaOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(0, 2), "Dia da ocorrência");
            Int32 mesOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(2, 2), "Mês da ocorrência");
            // The year maps the same way as the event date. Example: "010424" gives 1 April 2024.
            Int32 anoOcorrencia = 2000 + Converter.ToInt32(strDataOcorrencia.Substring(4, 2), "Ano da ocorrência");
            DateTime dataOcorrencia = new DateTime(anoOcorrencia, mesOcorrencia, diaOcorrencia);
            return dataOcorrencia;
        }
    }
}
