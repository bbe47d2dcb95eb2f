/*
 * Parses detail lines of Sicredi return files into ClsRetornoItem objects for the
 * ClsRetornoLeitura base reader; offsets below are zero-based character positions in the
 * fixed-width line. Lines whose first character is '1' are details, and no header is checked. For
 * each detail, the boleto is looked up from the nosso número fields and
 * ClsRetornoItemComBoleto.Get is tried first. When that yields nothing, a new item is built from
 * the line's dates and amounts, attached to the boleto or, if none was found, to the text at
 * offset 116.
 */
using QualaRio.Boleto.Ocorrencia;
using QualaRio.Boleto.Ocorrencia.Sicredi;
using QualaRio.Boleto.Motivo;
using QualaRio.Padroes.BDPostgreSQL;
using System;

namespace QualaRio.Boleto.Retorno.Leitura
{
    public class ClsRetornoLeituraSicredi : ClsRetornoLeitura
    {
        /// <summary>
        /// The base reader prefixes "*.", so the file filter becomes "*.*".
        /// </summary>
        public override string ExtensaoArquivoRetorno { get { return "*"; } }
        //Variaveis para identificar o tipo de registro
        public override Char IdentificadorRegistroDetalhe { get { return '1'; } }
        /// <summary>
        /// Zero, so the detail marker is the line's first character.
        /// </summary>
        public override int PosicaoIdentificadorRegistroDetalhe { get { return default(int); } }
        public override Char? IdentificadorRegistroHeaderArquivo { get { return default(Char?); } }
        /// <summary>
        /// Null, so the base reader skips the header check entirely.
        /// </summary>
        public override int? PosicaoIdentificadorRegistroHeaderArquivo { get { return default(int?); } }
       
        public ClsRetornoLeituraSicredi(ClsTables pTabelas) : base(pTabelas) { }

        public override ClsRetornoItem LerDetalheRetorno(String pRegistro)
        {
            ClsBoleto boleto = null;
            try
            {
                // Any failure finding the boleto, including a malformed field, is swallowed, and
                // the line is treated as having no boleto.
                boleto = ExtractBoleto(pRegistro);
            }
            catch { }

            // Errors in the occurrence or reason codes are not caught here; they reach the base
            // reader, which records them per line.
            ClsOcorrencia ocorrencia = ExtractOcorrencia(pRegistro);
            ClsMotivo motivo = ExtractMotivo(pRegistro, ocorrencia);

            ClsRetornoItem result = null;
            if (boleto != null)
            {
                try
                {
                    // ExcRetornoBoletoNaoEncontrado leaves result null so a new item is built
                    // below; other exceptions propagate.
                    result = ClsRetornoItemComBoleto.Get(boleto, ocorrencia, motivo, tabelas);
                }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }

            if (result == null)
            {
                DateTime dtOcorrencia = ExtractDataOcorrencia(pRegistro);
                Decimal vlrOcorrencia = ExtractValorOcorrencia(pRegistro);
                Decimal vlrAbatimentoConcedido = ExtractValorAbatimentoConcedido(pRegistro);
                Decimal vlrDescontoConcedido = ExtractValorDescontoConcedido(pRegistro);
                Decimal vlrEfetivamentePago = ExtractValorEfetivamentePago(pRegistro);
                Decimal vlrJurosMora = ExtractValorJurosMora(pRegistro);
                Decimal vlrMulta = ExtractValorMulta(pRegistro);
                // When the credit date field is blank or zero, temDataCredito is false and
                // dtPrevCredito stays DateTime.MinValue. A line shorter than 336 characters throws
                // a different exception there, and that one is not caught.
                bool temDataCredito = true;
                DateTime dtPrevCredito = default(DateTime);
                try {
                    dtPrevCredito = ExtractDataPrevLancCC(pRegistro);
                } catch (ExcDataCreditoNaoInformada)
	            {
                    temDataCredito = false;
	            }

                Decimal vlrDespesaCobranca = ExtractValorDespesaDeCobranca(pRegistro);
                Decimal vlrCustasProtesto = ExtractValorCustasProtesto(pRegistro);

                if (boleto != null)
                {
                    result = new ClsRetornoItemComBoleto(boleto, ocorrencia, motivo, dtOcorrencia, vlrOcorrencia,
                        vlrAbatimentoConcedido, vlrDescontoConcedido, vlrEfetivamentePago, vlrJurosMora, vlrMulta,
                        temDataCredito, dtPrevCredito, vlrDespesaCobranca, vlrCustasProtesto, tabelas);
                }
                else
                {
                    // Without a boleto, the ten characters from offset 116 identify the item.
                    result = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10), ocorrencia, motivo, dtOcorrencia, vlrOcorrencia, 
                        vlrAbatimentoConcedido, vlrDescontoConcedido, vlrEfetivamentePago, vlrJurosMora, vlrMulta,
                        temDataCredito, dtPrevCredito, vlrDespesaCobranca, vlrCustasProtesto);
                }
                                
            }

            return result;
        }

        private ClsBoleto ExtractBoleto(String pRegistro)
        {
            // Nosso número is split into offset 47 (two characters), 49 (one) and 50 (five).
            // Example: "24", "1" and "00012" give ClsBoleto.Get("24", 12, 1, tabelas), with the
            // sequential part widened to Int64.
            String seuNro = pRegistro.Substring(47, 2);
            String nrConta = pRegistro.Substring(49, 1);
            String nroSequencial = pRegistro.Substring(50, 5);
            if (nroSequencial == null || nroSequencial.Trim().Length == 0) throw new Exception("Nosso Número Sequencial inválido.");
            if (string.IsNullOrWhiteSpace(nrConta)) throw new Exception("Nosso Número Cedente inválido.");
            Int64 nroDocumento = FenvoVex.ClsStatica.Converter.ToInt32(nroSequencial, "Nosso Número Sequencial");

            Int32 nrConvenio = FenvoVex.ClsStatica.Converter.ToInt32(nrConta, "Nosso Número Cedente");
            ClsBoleto b = ClsBoleto.Get(seuNro, nroDocumento, nrConvenio, tabelas);

            return b;
        }

        private ClsOcorrencia ExtractOcorrencia(String pRegistro)
        {
            // Two characters at offset 108; a blank code throws.
            String cdOcorrencia = pRegistro.Substring(108, 2);
            if (cdOcorrencia == null || cdOcorrencia.Trim().Length == 0) throw new Exception("Código da ocorrência não informado.");

            ClsOcorrencia ocorrencia = new ClsOcorrenciaSicredi(cdOcorrencia);
            return ocorrencia;
        }

        private ClsMotivo ExtractMotivo(String pRegistro, ClsOcorrencia pOcorrencia)
        {
            // Two characters at offset 318, so every detail line must be at least 320 characters
            // long.
            String motivo = pRegistro.Substring(318, 2);
            ClsMotivo result = null;

            if (motivo == null || motivo.Trim().Length == 0) throw new Exception("Código do motivo não informado.");
            // An exact string match on the occurrence code selects the motivo enumeration.
            if (pOcorrencia.Codigo != "28")
            {
                result = new ClsMotivoSicrediNormal(motivo);
            }
            else
            {   //Caso a ocorrencia seja a tarifa 28 antranca em outra enumeração de motivos
                result = new ClsMotivoSicrediTarifa(motivo);
            }

            return result;
        }

        private DateTime ExtractDataOcorrencia(String pRegistro)
        {
            // Six characters at offset 110 in DDMMYY form, with the year taken as 20YY: "150324"
            // gives 15/03/2024. An impossible day or month makes the DateTime constructor throw.
            String ocorrencia = pRegistro.Substring(110, 6);
            if (ocorrencia == null || ocorrencia.Trim().Length != 6) throw new Exception("Data da ocorrência não informada.");

            Int32 dia = FenvoVex.ClsStatica.Converter.ToInt32(ocorrencia.Substring(0, 2), "Dia da ocorrência");
            Int32 mes = FenvoVex.ClsStatica.Converter.ToInt32(ocorrencia.Substring(2, 2), "Mês da ocorrência");
            Int32 ano = 2000 + FenvoVex.ClsStatica.Converter.ToInt32(ocorrencia.Substring(4, 2), "Ano da ocorrência");
            DateTime data = new DateTime(ano, mes, dia);

            return data;
        }

        private Decimal ExtractValorOcorrencia(String pRegistro)
        {
            String ocorrencia = pRegistro.Substring(152, 13);
            if (ocorrencia == null || ocorrencia.Trim().Length == 0) throw new Exception("Valor da ocorrência não informado.");

            // Thirteen characters at offset 152 with two implied decimals: "0000000012345" is
            // 123.45; a blank field throws.
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(ocorrencia, "Valor da ocorrência") / 100;

            return valor;
        }

        private Decimal ExtractValorAbatimentoConcedido(String pRegistro)
        {
            // The abatimento, desconto, pago, juros and multa fields are consecutive 13-character
            // blocks from offset 227 through 291, each with two implied decimals; unlike despesa
            // and custas, a blank block is not turned into zero.
            String registro = pRegistro.Substring(227, 13);
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor do abatimento") / 100;

            return valor;
        }

        private Decimal ExtractValorDescontoConcedido(String pRegistro)
        {
            String registro = pRegistro.Substring(240, 13);
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor do abatimento concedido") / 100;
            return valor;
        }

        private Decimal ExtractValorEfetivamentePago(String pRegistro)
        {
            String registro = pRegistro.Substring(253, 13);
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor efetivamente pago") / 100;

            return valor;
        }

        private Decimal ExtractValorJurosMora(String pRegistro)
        {
            String registro = pRegistro.Substring(266, 13);
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Juros de mora") / 100;
            return valor;
        }

        private Decimal ExtractValorMulta(String pRegistro)
        {
            String registro = pRegistro.Substring(279, 13);
            Decimal valor = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor da Multa") / 100;

            return valor;
        }

        private Decimal ExtractValorDespesaDeCobranca(String pRegistro)
        {
            // Despesa (offset 175) and custas (offset 188) are consecutive 13-character blocks; a
            // blank block yields 0 instead of being converted.
            String registro = pRegistro.Substring(175, 13);
            Decimal resultado = 0;

            if (registro != null && registro.Trim().Length > 0)
            {
                resultado = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor da despesa de cobrança") / 100;
            }

            return resultado;
        }

        private Decimal ExtractValorCustasProtesto(String pRegistro)
        {
            String registro = pRegistro.Substring(188, 13);
            Decimal resultado = 0;

            if (registro != null && registro.Trim().Length > 0)
            {
                resultado = FenvoVex.ClsStatica.Converter.ToDecimal(registro, "Valor de custas de protesto") / 100;
            }

            return resultado;
        }

        /// <summary>
        /// Positions 328..335 hold the date in YYYYMMDD form. For example, "20240315" gives
        /// 15/03/2024. If the field is not exactly eight non-blank characters, or is all zeros,
        /// ExcDataCreditoNaoInformada is thrown, and the caller treats that as meaning no credit
        /// date was given.
        /// </summary>
        private DateTime ExtractDataPrevLancCC(String pRegistro)
        {
            String registro = pRegistro.Substring(328, 8);
            if (registro == null || registro.Trim().Length != 8 || registro == "00000000") throw new ExcDataCreditoNaoInformada();

            Int32 ano = FenvoVex.ClsStatica.Converter.ToInt32(registro.Substring(0, 4), "Ano");
            Int32 mes = FenvoVex.ClsStatica.Converter.ToInt32(registro.Substring(4, 2), "Mês");
            Int32 dia = FenvoVex.ClsStatica.Converter.ToInt32(registro.Substring(6, 2), "Dia");
            DateTime data = new DateTime(ano, mes, dia);

            return data;
        }

        /// <summary>
        /// Accepts any header without checks; with a null header position, the base reader does not
        /// call it.
        /// </summary>
        public override void ValidarHeaderArquivo(string pRegistro) { }
    }
}
