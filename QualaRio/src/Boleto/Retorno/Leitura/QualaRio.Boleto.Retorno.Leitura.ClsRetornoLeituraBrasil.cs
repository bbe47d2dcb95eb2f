/*
 * Turns one Banco do Brasil detail line, marked by '7', into a return item. LerDetalheRetorno
 * splits a ten-digit number into wallet and sequence to find the slip, then reads the event as a
 * numeric code and an optional two-character reason. When the slip already has a stored item for
 * that event, that item is returned. Otherwise the occurrence date, amounts, credit date and
 * combined collection fee are read through separate helpers, each at a fixed offset, and a new
 * item is built with or without the slip. Only failures in the slip lookup and a missing credit
 * date are absorbed; other parse errors stop the line.
 */
using System;
using System.Collections.Generic;
using static FenvoVex.ClsStatica;
using DevExpress.XtraEditors.Repository;
using QualaRio.Boleto.Retorno;
using QualaRio.Boleto.Motivo;
using QualaRio.Boleto.Ocorrencia;
using QualaRio.Boleto.Ocorrencia.Bradesco;
using QualaRio.Padroes.BDPostgreSQL;
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia.Banrisul;
using QualaRio.Boleto.Ocorrencia.Brasil;
using QualaRio.Boleto.Ocorrencia.Caixa;

namespace QualaRio.Boleto.Retorno.Leitura
{
    /// <summary>
    /// Reader for Banco do Brasil return files: detail lines start with '7', unlike the '1' of the
    /// other readers.
    /// </summary>
    public class ClsRetornoLeituraBrasil : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno => "RET";
        public override char IdentificadorRegistroDetalhe => '7';
        public override int PosicaoIdentificadorRegistroDetalhe => 0;
        public override char? IdentificadorRegistroHeaderArquivo => null;
        public override int? PosicaoIdentificadorRegistroHeaderArquivo => null;
        public override void ValidarHeaderArquivo(string pRegistro) { }

        public ClsRetornoLeituraBrasil(ClsTables pTabelas) : base(pTabelas)
        {
        }

        /// <summary>
        /// The result is either a stored item for this slip and event or a new item. The reason may
        /// be null here, unlike in the other banks' readers.
        /// </summary>
        public override ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            ClsBoleto lBoleto = null;
            try
            {
                // The ten digits from position 70 are parsed as a number, so leading zeros are
                // dropped before the split. The first two remaining digits become the wallet and
                // the rest the sequence. For example, "1712345678" gives wallet "17" and sequence
                // 12345678.
                long lNossoNumeroCompleto = Converter.ToInt64(pRegistro.Substring(70, 10), "Nosso Número Sequencial");
                // A number with fewer than two digits after zero-stripping makes Substring throw,
                // and the catch below leaves the line without a slip.
                string lCodigoCarteira = lNossoNumeroCompleto.ToString().Substring(0, 2);
                // The sequence is the decimal text of the full number minus its first two
                // characters, parsed again as Int64.
                long lNossoNumero= Converter.ToInt64(lNossoNumeroCompleto.ToString().Remove(0,2),"Nosso número sequencial");
                // The catch that follows absorbs every failure in this block, including a slip
                // that does not exist.
                lBoleto = ClsBoleto.Get(lCodigoCarteira, lNossoNumero, tabelas);
            }
            catch { }
            // Unlike the slip lookup, this is outside any try, so a blank or non-numeric event
            // code stops the line.
            ClsOcorrenciaRetornoBrasil lOcorrencia = ExtractOcorrencia(pRegistro);
            // A blank reason field gives a null reason rather than an error.
            ClsMotivoBrasil lMotivo = ExtractMotivo(pRegistro, lOcorrencia);
            ClsRetornoItem lRetorno = null;
            if (lBoleto != null)
            {
                // The Brasil-specific event and reason types are passed where the base types are
                // expected, so the stored-item lookup matches on them.
                try { lRetorno = ClsRetornoItemComBoleto.Get(lBoleto, lOcorrencia, lMotivo, tabelas); }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }
            if (lRetorno == null)
            {
                // Each amount helper below reads one fixed 13-character field and divides by 100.
                // Only the main amount rejects a blank field.
                DateTime lDataOcorrencia = ExtractDataOcorrencia(pRegistro);
                decimal lValor = ExtractValorOcorrencia(pRegistro);
                decimal lValorAbatimentoConcedido = ExtractValorAbatimentoConcedido(pRegistro);
                decimal lValorDescontoConcedido = ExtractValorDescontoConcedido(pRegistro);
                decimal lValorEfetivamentePago = ExtractValorEfetivamentePago(pRegistro);
                decimal lValorJurosMora = ExtractValorJurosMora(pRegistro);
                decimal lValorMulta = ExtractValorMulta(pRegistro);
                bool lCreditoDefinido = true;
                DateTime lDataCredito = new DateTime();
                // Only ExcDataCreditoNaoInformada is caught here. An impossible date from
                // ExtractDataCredito still propagates.
                try { lDataCredito = ExtractDataCredito(pRegistro); }
                catch (ExcDataCreditoNaoInformada) { lCreditoDefinido = false; }
                // This single value is the sum of the fee and other-expenses fields.
                decimal lValorDespesaCobranca = ExtractValorDespesaDeCobranca(pRegistro);
                // This layout has no separate other-expenses field, so 0 is passed; the other
                // expenses are already folded into lValorDespesaCobranca.
                if (lBoleto != null) lRetorno = new ClsRetornoItemComBoleto(lBoleto, lOcorrencia, lMotivo, lDataOcorrencia, lValor, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, 0, tabelas);
                else lRetorno = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10), lOcorrencia, lMotivo, lDataOcorrencia, lValor, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, 0);
            }
            return lRetorno;
        }
        ClsOcorrenciaRetornoBrasil ExtractOcorrencia(string pRegistro)
        {
            string lCodigoOcorrencia = pRegistro.Substring(108, 2);
            if (lCodigoOcorrencia == null || lCodigoOcorrencia.Trim().Length == 0) throw new Exception("Código da ocorrência não informado.");
            // The code must be numeric; its integer value is cast to EnumComandoRetornoBrasil
            // without a range check.
            ClsOcorrenciaRetornoBrasil lOcorrencia = new ClsOcorrenciaRetornoBrasil((EnumComandoRetornoBrasil)Converter.ToInt32(lCodigoOcorrencia, "Código da ocorrência"));
            return lOcorrencia;
        }
        ClsMotivoBrasil ExtractMotivo(string pRegistro, ClsOcorrenciaRetornoBrasil pOcorrencia)
        {
            // The reason is the two characters at position 86, which is a different place from the
            // other banks' readers.
            string lCodigoMotivo = pRegistro.Substring(86, 2);
            // The reason keeps a reference to its event, and it is built only when the field holds
            // a visible character.
            if (!String.IsNullOrWhiteSpace(lCodigoMotivo)) return new ClsMotivoBrasil(lCodigoMotivo, pOcorrencia);
            else return null;
        }
        DateTime ExtractDataOcorrencia(string pRegistro)
        {
            string lDataOcorrenciaTexto = pRegistro.Substring(110, 6);
            // A field with spaces at either end trims to fewer than six characters and is rejected
            // with the same message as a blank one.
            if (lDataOcorrenciaTexto == null || lDataOcorrenciaTexto.Trim().Length != 6) throw new Exception("Data da ocorrência não informada.");
            int lDataOcorrenciaDia = Converter.ToInt32(lDataOcorrenciaTexto.Substring(0, 2), "Dia da ocorrência");
            int lDataOcorrenciaMes = Converter.ToInt32(lDataOcorrenciaTexto.Substring(2, 2), "Mês da ocorrência");
            int lDataOcorrenciaAno = 2000 + Converter.ToInt32(lDataOcorrenciaTexto.Substring(4, 2), "Ano da ocorrência");
            // An impossible date such as "310225" makes the DateTime constructor throw, and
            // nothing in LerDetalheRetorno catches it.
            DateTime lDataOcorrencia = new DateTime(lDataOcorrenciaAno, lDataOcorrenciaMes, lDataOcorrenciaDia);
            return lDataOcorrencia;
        }
        decimal ExtractValorOcorrencia(string pRegistro)
        {
            // The main amount is the 13 characters from 152 through 164.
            string lValorTexto = pRegistro.Substring(152, 13);
            // Only the main amount is required. The other amount fields are parsed without a blank
            // check.
            if (lValorTexto == null || lValorTexto.Trim().Length == 0) throw new Exception("Valor da ocorrência não informado.");
            // Amounts carry two implied decimals, so "0000000012345" becomes 123.45.
            decimal lValor = Converter.ToDecimal(lValorTexto, "Valor da ocorrência") / 100;
            return lValor;
        }
        decimal ExtractValorAbatimentoConcedido(string pRegistro)
        {
            string lValorTexto = pRegistro.Substring(227, 13);
            // This and the following amount helpers follow the same pattern: a 13-character field,
            // two implied decimals, and no blank check before Converter.ToDecimal.
            decimal lValor = Converter.ToDecimal(lValorTexto, "Valor do abatimento") / 100;
            return lValor;
        }
        decimal ExtractValorDescontoConcedido(string pRegistro)
        {
            string lValorTexto = pRegistro.Substring(240, 13);
            decimal lValor = Converter.ToDecimal(lValorTexto, "Valor do abatimento concedido") / 100;
            return lValor;
        }
        decimal ExtractValorEfetivamentePago(string pRegistro)
        {
            string lValorTexto = pRegistro.Substring(253, 13);
            decimal lValor = Converter.ToDecimal(lValorTexto, "Valor efetivamente pago") / 100;
            return lValor;
        }
        decimal ExtractValorJurosMora(string pRegistro)
        {
            string lValorTexto = pRegistro.Substring(266, 13);
            decimal lValor = Converter.ToDecimal(lValorTexto, "Juros de mora") / 100;
            return lValor;
        }
        decimal ExtractValorMulta(string pRegistro)
        {
            string lValorTexto = pRegistro.Substring(279, 13);
            decimal lValor = Converter.ToDecimal(lValorTexto, "Valor da Multa") / 100;
            return lValor;
        }
        /// <summary>
        /// Adds the fee at positions 181–187 to the other expenses at 188–200, skipping either one
        /// when blank. For example, "0000250" plus "0000000000100" gives 3.50.
        /// </summary>
        decimal ExtractValorDespesaDeCobranca(string pRegistro)
        {
            decimal lValor = 0M;
            // The 7-character fee runs through index 187 and is immediately followed by the
            // 13-character other-expenses field from 188.
            string lValorTexto1 = pRegistro.Substring(181, 7);
            string lValorTexto2 = pRegistro.Substring(188, 13);
            // A whitespace-only part adds nothing, so both parts blank gives 0.
            if (!String.IsNullOrWhiteSpace(lValorTexto1)) lValor += Converter.ToDecimal(lValorTexto1, "Valor da tarifa") / 100;
            if (!String.IsNullOrWhiteSpace(lValorTexto2)) lValor += Converter.ToDecimal(lValorTexto2, "Outras despesas") / 100;
            return lValor;
        }
        DateTime ExtractDataCredito(string pRegistro)
        {
            // In this layout the credit date is at position 175, the same place other banks use
            // for the collection fee.
            string lDataLiquidacaoTexto = pRegistro.Substring(175, 6);
            // All zeros counts as not informed, just like a blank or short field.
            if (lDataLiquidacaoTexto != null && lDataLiquidacaoTexto.Trim().Length == 6 && lDataLiquidacaoTexto != "000000")
            {
                int lDia = Converter.ToInt32(lDataLiquidacaoTexto.Substring(0, 2), "Dia da ocorrência");
                int lMes = Converter.ToInt32(lDataLiquidacaoTexto.Substring(2, 2), "Mês da ocorrência");
                int lAno = 2000 + Converter.ToInt32(lDataLiquidacaoTexto.Substring(4, 2), "Ano da ocorrência");
                // Only a blank field, a short field or exactly "000000" reaches the
                // ExcDataCreditoNaoInformada branch. An impossible day or month throws from the
                // DateTime constructor instead and is not treated as "no credit".
                DateTime rResultado = new DateTime(lAno, lMes, lDia);
                return rResultado;
            }
            else throw new ExcDataCreditoNaoInformada();
        }
    }
}
