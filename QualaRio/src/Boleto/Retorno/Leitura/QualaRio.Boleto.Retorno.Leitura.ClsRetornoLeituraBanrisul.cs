/*
 * Turns one detail line of a Banrisul return file into a return item. The fixed properties give
 * the detail marker and its position, and no header marker. LerDetalheRetorno first looks up the
 * boleto, then the occurrence and its motive, and asks ClsRetornoItemComBoleto.Get for an item.
 * The private Extract helpers read fixed-width, zero-based fields from the same record string.
 * Only when no item comes back are the dates and amounts parsed, to build an item with or without
 * a boleto.
 */
using System;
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
    public class ClsRetornoLeituraBanrisul : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno => "RET";
        /// <summary>
        /// A line counts as a detail record when its first character, index 0, is '1'.
        /// </summary>
        public override char IdentificadorRegistroDetalhe => '1';
        public override int PosicaoIdentificadorRegistroDetalhe => 0;
        public override char? IdentificadorRegistroHeaderArquivo => null;
        public override int? PosicaoIdentificadorRegistroHeaderArquivo => null;

        /// <summary>
        /// Header validation is a no-op, so any header line is accepted.
        /// </summary>
        public override void ValidarHeaderArquivo(string pRegistro) { }

        public ClsRetornoLeituraBanrisul(ClsTables pTabelas) : base(pTabelas)
        {
        }

        public override ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            ClsBoleto lBoleto = null;
            // Any failure in the boleto lookup is swallowed, so a bad or unknown key still yields
            // an item, built as ClsRetornoItemSemBoleto.
            try { lBoleto = ExtractBoleto(pRegistro); } catch { }
            // Unlike the boleto lookup, a blank occurrence code throws here and aborts the whole
            // record.
            ClsOcorrencia lOcorrencia = ExtractOcorrencia(pRegistro);
            ClsMotivo lMotivo = ExtractMotivo(pRegistro, lOcorrencia);
            ClsRetornoItem lRetorno = null;
            if (lBoleto != null)
            {
                // When Get succeeds, its item is returned as is and none of the value or date
                // fields below are read.
                try { lRetorno = ClsRetornoItemComBoleto.Get(lBoleto, lOcorrencia, lMotivo, tabelas); }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }
            if (lRetorno == null)
            {
                // Reached when no boleto matched or Get threw ExcRetornoBoletoNaoEncontrado; the
                // record itself then supplies every value.
                DateTime lDataOcorrencia = ExtractDataOcorrencia(pRegistro);
                // Each amount is a 13-character field at a zero-based offset; index 152 is the
                // record's 153rd character.
                decimal lValorEntrada = ConvertToDecimal(pRegistro.Substring(152, 13));
                decimal lValorAbatimentoConcedido = ConvertToDecimal(pRegistro.Substring(227, 13));
                decimal lValorDescontoConcedido = ConvertToDecimal(pRegistro.Substring(240, 13));
                decimal lValorEfetivamentePago = ConvertToDecimal(pRegistro.Substring(253, 13));
                decimal lValorJurosMora = ConvertToDecimal(pRegistro.Substring(266, 13));
                decimal lValorMulta = ConvertToDecimal(pRegistro.Substring(279, 13));
                bool lCreditoDefinido = true;
                DateTime lDataCredito = new DateTime();
                // A missing credit date is not an error: the flag goes false and the date stays at
                // the DateTime default.
                try { lDataCredito = ExtractDataCredito(pRegistro); }
                catch (ExcDataCreditoNaoInformada) { lCreditoDefinido = false; }
                decimal lValorDespesaCobranca = ConvertToDecimal(pRegistro.Substring(175, 13));
                decimal lValorOutrasDespesas = ConvertToDecimal(pRegistro.Substring(188, 13));
                // With a boleto, the item is built against the reader's tabelas. Without one, the
                // 10 characters at index 116 stand in as the item's identifier.
                if (lBoleto != null) lRetorno = new ClsRetornoItemComBoleto(lBoleto, lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas, tabelas);
                else lRetorno = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10), lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas);
            }
            return lRetorno;
        }
        ClsBoleto ExtractBoleto(string pRegistro)
        {
            // The 24-character field at index 37, trimmed, is the key passed to ClsBoleto.Get.
            string lConvenio = pRegistro.Substring(37, 24);
            ClsBoleto lBoleto = ClsBoleto.Get(lConvenio.Trim(), new ClsTables());
            return lBoleto;
        }
        ClsOcorrencia ExtractOcorrencia(string pRegistro)
        {
            string lCodigoOcorrencia = pRegistro.Substring(108, 2);
            if (lCodigoOcorrencia == null || lCodigoOcorrencia.Trim().Length == 0) throw new Exception("Código da ocorrência não informado.");
            ClsOcorrencia lOcorrencia = new ClsOcorrenciaBanrisul(lCodigoOcorrencia);
            return lOcorrencia;
        }
        ClsMotivo ExtractMotivo(string pRegistro, ClsOcorrencia pOcorrencia)
        {
            string lCodigoMotivo = "";
            // The 10 characters at index 382 are trimmed and resolved through the occurrence, so
            // the same code can mean different motives under different occurrences.
            lCodigoMotivo = pRegistro.Substring(382, 10);
            ClsMotivo lMotivo = pOcorrencia.GetMotivo(lCodigoMotivo.Trim());
            return lMotivo;
        }
        DateTime ExtractDataCredito(string pRegistro)
        {
            string lDataCreditoTexto = pRegistro.Substring(295, 6);
            // Blank text, text not six characters long after trimming, or exactly "000000" all
            // mean no credit date.
            if (lDataCreditoTexto == null || lDataCreditoTexto.Trim().Length != 6 || lDataCreditoTexto == "000000") throw new ExcDataCreditoNaoInformada();
            int lDataCreditoDia = Converter.ToInt32(lDataCreditoTexto.Substring(0, 2), "Dia da crédito");
            int lDataCreditoMes = Converter.ToInt32(lDataCreditoTexto.Substring(2, 2), "Mês da crédito");
            // Fields are in DDMMYY order and the year is always taken as 2000 plus two digits, so
            // 07 becomes 2007.
            int lDataCreditoAno = 2000 + Converter.ToInt32(lDataCreditoTexto.Substring(4, 2), "Ano da crédito");
            DateTime lDataCredito = new DateTime(lDataCreditoAno, lDataCreditoMes, lDataCreditoDia);
            return lDataCredito;
        }
        DateTime ExtractDataOcorrencia(string pRegistro)
        {
            string lDataOcorrenciaTexto = pRegistro.Substring(110, 6);
            // Unlike the credit date, a missing occurrence date throws a plain Exception and
            // aborts the record.
            if (lDataOcorrenciaTexto == null || lDataOcorrenciaTexto.Trim().Length != 6) throw new Exception("Data da ocorrência não informada.");
            int lDataOcorrenciaDia = Converter.ToInt32(lDataOcorrenciaTexto.Substring(0, 2), "Dia da ocorrência");
            int lDataOcorrenciaMes = Converter.ToInt32(lDataOcorrenciaTexto.Substring(2, 2), "Mês da ocorrência");
            int lDataOcorrenciaAno = 2000 + Converter.ToInt32(lDataOcorrenciaTexto.Substring(4, 2), "Ano da ocorrência");
            DateTime lDataOcorrencia = new DateTime(lDataOcorrenciaAno, lDataOcorrenciaMes, lDataOcorrenciaDia);
            return lDataOcorrencia;
        }
    }
}
