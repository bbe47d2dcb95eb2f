/*
 * Turns one Bradesco detail line into a return item. LerDetalheRetorno first looks up the slip by
 * wallet and sequence number, then reads the event and its reason, and reuses an existing item for
 * that slip when the lookup finds one. Otherwise it builds a new item from the line's dates and
 * amounts. Every field is read at a fixed offset. A blank event, reason or occurrence date throws
 * and stops the line, while slip-lookup failures are absorbed. The tables passed to the
 * constructor are the tabelas used by the slip and item lookups.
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
    /// <summary>
    /// Reader for Bradesco return files: detail lines start with '1' at position 0, and no file
    /// header line is recognised.
    /// </summary>
    public class ClsRetornoLeituraBradesco : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno => "RET";
        public override char IdentificadorRegistroDetalhe => '1';
        public override int PosicaoIdentificadorRegistroDetalhe => 0;
        public override char? IdentificadorRegistroHeaderArquivo => null;
        public override int? PosicaoIdentificadorRegistroHeaderArquivo => null;

        public override void ValidarHeaderArquivo(string pRegistro) { }

        /// <summary>
        /// The tables handed to the base are what the slip and return-item lookups below reach as
        /// tabelas.
        /// </summary>
        public ClsRetornoLeituraBradesco(ClsTables pTabelas) : base(pTabelas)
        {
        }

        /// <summary>
        /// The result is either an item already stored for this slip and event, or a new item with
        /// a slip or without one. It is never null on the normal path.
        /// </summary>
        public override ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            ClsBoleto lBoleto = null;
            // A missing or unparsable number, or a failed lookup, leaves lBoleto null, and the
            // line is recorded without a slip.
            try { lBoleto = ExtractBoleto(pRegistro); } catch { }
            // This runs whether or not a slip was found, and nothing catches its exception, so a
            // blank event code stops the line.
            ClsOcorrencia lOcorrencia = ExtractOcorrencia(pRegistro);
            // The reason depends on the event's code, so it must be read after the event.
            ClsMotivo lMotivo = ExtractMotivo(pRegistro, lOcorrencia);
            ClsRetornoItem lRetorno = null;
            if (lBoleto != null)
            {
                // Only the not-found exception is absorbed here; any other error from the lookup
                // stops the line.
                try { lRetorno = ClsRetornoItemComBoleto.Get(lBoleto, lOcorrencia, lMotivo, tabelas); }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }
            // lRetorno is still null here either because no slip was found or because the slip has
            // no stored item for this event.
            if (lRetorno == null)
            {
                DateTime lDataOcorrencia = ExtractDataOcorrencia(pRegistro);
                // Each amount is a 13-character field: entry at 152, then abatement 227, discount
                // 240, paid 253, interest 266 and fine 279, each 13 apart.
                decimal lValorEntrada = ConvertToDecimal(pRegistro.Substring(152, 13));
                decimal lValorAbatimentoConcedido = ConvertToDecimal(pRegistro.Substring(227, 13));
                decimal lValorDescontoConcedido = ConvertToDecimal(pRegistro.Substring(240, 13));
                decimal lValorEfetivamentePago = ConvertToDecimal(pRegistro.Substring(253, 13));
                decimal lValorJurosMora = ConvertToDecimal(pRegistro.Substring(266, 13));
                decimal lValorMulta = ConvertToDecimal(pRegistro.Substring(279, 13));
                bool lCreditoDefinido = true;
                DateTime lDataCredito = new DateTime();
                // When the credit date is blank, lCreditoDefinido becomes false and the date stays
                // at DateTime.MinValue.
                try { lDataCredito = ExtractDataCredito(pRegistro); }
                catch (ExcDataCreditoNaoInformada) { lCreditoDefinido = false; }
                // The collection fee at 175 runs through 187, so it ends exactly where the
                // other-expenses field at 188 begins.
                decimal lValorDespesaCobranca = ConvertToDecimal(pRegistro.Substring(175, 13));
                decimal lValorOutrasDespesas = ConvertToDecimal(pRegistro.Substring(188, 13));
                // With a slip, the item is built with the tables. Without one, the 10 characters
                // from 116 are the only reference the item keeps to the line.
                if (lBoleto != null) lRetorno = new ClsRetornoItemComBoleto(lBoleto, lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas, tabelas);
                else lRetorno = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10), lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas);
            }
            return lRetorno;
        }
        ClsBoleto ExtractBoleto(string pRegistro)
        {
            // The 12 characters from position 70 run through index 81.
            string lConvenio = pRegistro.Substring(70, 12);
            // Within the 12 characters from position 70, the first two are the wallet code, and
            // position 3 begins the eight-digit sequence; the character at index 2 is skipped.
            string lCodigoCarteira = lConvenio.Substring(0, 2);
            string lNossoNumeroTexto = lConvenio.Substring(3, 8);
            // This check only gives a clearer message. The caller discards any exception from this
            // method and continues without a slip.
            if (lNossoNumeroTexto == null || lNossoNumeroTexto.Trim().Length==0) throw new Exception("Nosso Número não informado.");
            // The sequence is parsed as Int32 and then widened, so eight digits always fit.
            long lNossoNumero = Converter.ToInt32(lNossoNumeroTexto,"Nosso Número Sequencial");
            ClsBoleto lBoleto = ClsBoleto.Get(lCodigoCarteira, lNossoNumero, tabelas);
            return lBoleto;
        }
        ClsOcorrencia ExtractOcorrencia(string pRegistro)
        {
            string lCodigoOcorrencia = pRegistro.Substring(108, 2);
            if (lCodigoOcorrencia == null || lCodigoOcorrencia.Trim().Length == 0) throw new Exception("Código da ocorrência não informado.");
            // Unlike the other readers, which construct the event directly, Bradesco obtains it
            // from a Get factory on the event class.
            ClsOcorrencia lOcorrencia = ClsOcorrenciaBradesco.Get(lCodigoOcorrencia);
            return lOcorrencia;
        }
        ClsMotivo ExtractMotivo(string pRegistro, ClsOcorrencia pOcorrencia)
        {
            string lCodigoMotivo = "";
            // For event "19" the reason is a single character at position 294; for every other
            // event it is two characters at position 318. A blank reason throws.
            if (pOcorrencia.Codigo == "19") lCodigoMotivo = pRegistro.Substring(294, 1);
            else lCodigoMotivo = pRegistro.Substring(318, 2);
            if (lCodigoMotivo == null || lCodigoMotivo.Trim().Length == 0) throw new Exception("Código do motivo não informado.");
            // The code is passed untrimmed, so a padded two-character field such as "A " reaches
            // GetMotivo with its space.
            ClsMotivo lMotivo = pOcorrencia.GetMotivo(lCodigoMotivo);
            return lMotivo;
        }
        DateTime ExtractDataOcorrencia(string pRegistro)
        {
            string lDataOcorrenciaTexto = pRegistro.Substring(110, 6);
            // A field with a leading or trailing space, such as " 10324", trims to fewer than six
            // characters and is rejected like a blank one.
            if (lDataOcorrenciaTexto == null || lDataOcorrenciaTexto.Trim().Length != 6) throw new Exception("Data da ocorrência não informada.");
            int lDataOcorrenciaDia = Converter.ToInt32(lDataOcorrenciaTexto.Substring(0, 2), "Dia da ocorrência");
            int lDataOcorrenciaMes = Converter.ToInt32(lDataOcorrenciaTexto.Substring(2, 2), "Mês da ocorrência");
            // Two-digit years map to 2000–2099.
            int lDataOcorrenciaAno = 2000 + Converter.ToInt32(lDataOcorrenciaTexto.Substring(4, 2), "Ano da ocorrência");
            // An impossible date such as "310224" (31 February) makes the DateTime constructor
            // throw ArgumentOutOfRangeException, which stops the line.
            DateTime lDataOcorrencia = new DateTime(lDataOcorrenciaAno, lDataOcorrenciaMes, lDataOcorrenciaDia);
            return lDataOcorrencia;
        }
        DateTime ExtractDataCredito(string pRegistro)
        {
            string lDataCreditoTexto = pRegistro.Substring(295, 6);
            // Only a blank field or exactly "000000" raises ExcDataCreditoNaoInformada, which the
            // caller turns into "no credit". Any other bad date throws an exception the caller
            // does not catch.
            if (lDataCreditoTexto == null || lDataCreditoTexto.Trim().Length != 6 || lDataCreditoTexto == "000000") throw new ExcDataCreditoNaoInformada();
            int lDataCreditoDia = Converter.ToInt32(lDataCreditoTexto.Substring(0, 2), "Dia da crédito");
            int lDataCreditoMes = Converter.ToInt32(lDataCreditoTexto.Substring(2, 2), "Mês da crédito");
            int lDataCreditoAno = 2000 + Converter.ToInt32(lDataCreditoTexto.Substring(4, 2), "Ano da crédito");
            DateTime lDataCredito = new DateTime(lDataCreditoAno, lDataCreditoMes, lDataCreditoDia);
            return lDataCredito;
        }
    }
}
