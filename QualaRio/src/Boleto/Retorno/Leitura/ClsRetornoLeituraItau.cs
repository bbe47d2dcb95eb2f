/*
 * Reads Itaú return files, where each detail line starting with '1' describes one title
 * completely. LerDetalheRetorno takes the nosso número from the line and looks up the matching
 * boleto. It reuses an existing return item for that boleto, occurrence and motivo when there is
 * one. Otherwise it extracts every date and amount from fixed offsets through the Extract helpers.
 * From these it builds an item linked to the boleto, or an unlinked item keyed by the text at
 * offset 116. No header line is identified, and header validation does nothing.
 */
using System;
using System.Collections.Generic;
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia.Itau;
using QualaRio.Boleto.Motivo;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using Converter = FenvoVex.ClsStatica.Converter;

namespace QualaRio.Boleto.Retorno.Leitura
{
    public class ClsRetornoLeituraItau : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno
        {
            get { return "RET"; }
        }

        /// <summary>
        /// Detail lines are recognised by '1' in the first position. The null header identifier and
        /// position mean no line is treated as a file header.
        /// </summary>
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

        public ClsRetornoLeituraItau(ClsTables pTabelas)
            : base(pTabelas)
        { }

        public override ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            ClsBoleto boleto = null;
            try
            {
                // The 8-character nosso número is parsed as Int32 and widened. Its first two
                // digits become the convênio and the rest the sequence, so 12345678 gives "12" and
                // 345678. Leading zeros are lost in the parse, and any failure leaves boleto null.
                Int64 nossoNumeroSequencial = Converter.ToInt32(pRegistro.Substring(85, 8), "Nosso Número Sequencial");
                String nossoNumeroConvenio = nossoNumeroSequencial.ToString().Substring(0, 2);
                Int64 nossoNumeroNumerico = Converter.ToInt64(nossoNumeroSequencial.ToString().Remove(0, 2), "Nosso número sequencial");
                boleto = ClsBoleto.Get(nossoNumeroConvenio, nossoNumeroNumerico, this.tabelas);
            }
            catch { }
            // These extractions sit outside the try, so a missing occurrence code stops the whole
            // line, whereas a missing boleto does not.
            ClsOcorrenciaRetornoItau ocorrencia = this.ExtractOcorrencia(pRegistro);
            ClsMotivo motivo = this.ExtractMotivo(pRegistro, ocorrencia);

            ClsRetornoItem retorno = null;
            if (boleto != null)
            {
                try
                {
                    // An existing item is returned as it is, and none of the line's amounts or
                    // dates are read for it.
                    retorno = ClsRetornoItemComBoleto.Get(boleto, ocorrencia, motivo, this.tabelas);
                }
                catch (ExcRetornoBoletoNaoEncontrado)
                { }
            }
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
                // The credit date is optional. ExtractDataCredito signals its absence by throwing,
                // which turns temDataCredito off and leaves dataCredito at the default DateTime.
                Boolean temDataCredito = true;
                DateTime dataCredito = new DateTime();
                try
                {
                    dataCredito = this.ExtractDataCredito(pRegistro);
                }
                catch (ExcDataCreditoNaoInformada)
                { temDataCredito = false; }
                Decimal valorDespesaDeCobranca = this.ExtractValorDespesaDeCobranca(pRegistro);
                Decimal valorCustasProtesto = this.ExtractValorCustasProtesto(pRegistro);

                if (boleto != null)
                {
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
                        valorCustasProtesto,
                        this.tabelas);
                }
                else
                {
                    // Without a boleto, the 10 characters from offset 116 identify the title
                    // instead.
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
                        valorCustasProtesto);
                }
            }
            return retorno;
        }

        private ClsOcorrenciaRetornoItau ExtractOcorrencia(String pRegistro)
        {
            String strValorOcorrencia = pRegistro.Substring(108, 2);
            // A blank two-character code throws instead of becoming a zero occurrence. A
            // non-numeric code fails in the converter.
            if (strValorOcorrencia == null || strValorOcorrencia.Trim().Length == 0)
                throw new Exception("Código da ocorrência não informado.");
            ClsOcorrenciaRetornoItau ocorrencia = new ClsOcorrenciaRetornoItau((EnumOcorrenciasRetornoItau)Converter.ToInt32(strValorOcorrencia, "Código da ocorrência"));
            return ocorrencia;
        }

        private ClsMotivo ExtractMotivo(String pRegistro, ClsOcorrenciaRetornoItau pOcorrencia)
        {
            String codigo = pRegistro.Substring(377, 8);
            // An all-blank 8-character motivo field gives no motivo at all, so the item carries
            // null.
            return !String.IsNullOrWhiteSpace(codigo) ? new ClsMotivoItau(codigo, pOcorrencia) : null;
        }

        private DateTime ExtractDataOcorrencia(String pRegistro)
        {
            String strDataOcorrencia = pRegistro.Substring(110, 6);
            // The occurrence date is required, in DDMMYY form with the year taken as 20YY. Spaces
            // in the field throw here, and an impossible date throws from the DateTime
            // constructor.
            if (strDataOcorrencia == null || strDataOcorrencia.Trim().Length != 6)
                throw new Exception("Data da ocorrência não informada.");
            Int32 diaOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(0, 2), "Dia da ocorrência");
            Int32 mesOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(2, 2), "Mês da ocorrência");
            Int32 anoOcorrencia = 2000 + Converter.ToInt32(strDataOcorrencia.Substring(4, 2), "Ano da ocorrência");
            DateTime dataOcorrencia = new DateTime(anoOcorrencia, mesOcorrencia, diaOcorrencia);
            return dataOcorrencia;
        }

        private Decimal ExtractValorOcorrencia(String pRegistro)
        {
            String strValorOcorrencia = pRegistro.Substring(152, 13);
            // Only the occurrence amount is checked for blanks. The other 13-character amounts go
            // straight to the converter, each as cents divided by 100, so "0000000012345" becomes
            // 123.45.
            if (strValorOcorrencia == null || strValorOcorrencia.Trim().Length == 0)
                throw new Exception("Valor da ocorrência não informado.");
            decimal valorOcorrencia = Converter.ToDecimal(strValorOcorrencia, "Valor da ocorrência") / 100;
            return valorOcorrencia;
        }

        private Decimal ExtractValorAbatimentoConcedido(String pRegistro)
        {
            String vlrAbatimento = pRegistro.Substring(227, 13);
            decimal valorAbatimentoConcedido = Converter.ToDecimal(vlrAbatimento, "Valor do abatimento") / 100;
            return valorAbatimentoConcedido;
        }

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
            // The fine is read from its own 13-character field at offset 279, unlike the CNAB 240
            // reader, which fixes it at zero.
            String vlrNominal = pRegistro.Substring(279, 13);
            decimal valorMulta = Converter.ToDecimal(vlrNominal, "Valor da Multa") / 100;
            return valorMulta;
        }

        private Decimal ExtractValorDespesaDeCobranca(String pRegistro)
        {
            String strValorTarifa = pRegistro.Substring(175, 13);
            Decimal valorDespesaDeCobranca = 0M;
            // A blank tarifa field gives zero instead of a conversion error.
            if (strValorTarifa != null && strValorTarifa.Trim().Length > 0)
            {
                valorDespesaDeCobranca = Converter.ToDecimal(strValorTarifa, "Valor da despesa de cobrança") / 100;
            }
            return valorDespesaDeCobranca;
        }

        private Decimal ExtractValorCustasProtesto(String pRegistro)
        {
            // Always returns zero without reading the line, so protest costs never come from the
            // file.
            return 0m;
        }

        private DateTime ExtractDataCredito(String pRegistro)
        {
            // The credit date sits at offset 295 in DDMMYY form. A blank or zeroed field throws
            // ExcDataCreditoNaoInformada, which the caller treats as no credit date.
            String strDataOcorrencia = pRegistro.Substring(295, 6);
            // Exactly "000000" counts as missing. A value such as "00 000" is caught by the length
            // check after Trim, because Trim only removes spaces at the ends and does not change
            // its length.
            if (strDataOcorrencia == null || strDataOcorrencia.Trim().Length != 6 || strDataOcorrencia == "000000")
                throw new ExcDataCreditoNaoInformada();
            Int32 diaOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(0, 2), "Dia da ocorrência");
            Int32 mesOcorrencia = Converter.ToInt32(strDataOcorrencia.Substring(2, 2), "Mês da ocorrência");
            Int32 anoOcorrencia = 2000 + Converter.ToInt32(strDataOcorrencia.Substring(4, 2), "Ano da ocorrência");
            DateTime dataOcorrencia = new DateTime(anoOcorrencia, mesOcorrencia, diaOcorrencia);
            return dataOcorrencia;
        }
    }
}
