/*
 * Turns one detail line of a Caixa return file into a return item. The work is done inline in
 * LerDetalheRetorno. Lines whose field at index 56 does not start with "14" give a null item. For
 * the rest, it looks up the boleto by nosso número and builds the occurrence and motive. It then
 * either takes the item from ClsRetornoItemComBoleto.Get or builds one from the record's dates and
 * amounts. The two date helpers parse DDMMYY fields the same way, at different offsets.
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
    public class ClsRetornoLeituraCaixa : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno => "ret";
        /// <summary>
        /// A detail record is one whose character at index 0 is '1'.
        /// </summary>
        public override char IdentificadorRegistroDetalhe => '1';
        public override int PosicaoIdentificadorRegistroDetalhe => 0;
        public override char? IdentificadorRegistroHeaderArquivo => null;
        public override int? PosicaoIdentificadorRegistroHeaderArquivo => null;

        /// <summary>
        /// Header lines are never checked.
        /// </summary>
        public override void ValidarHeaderArquivo(string pRegistro) { }

        public ClsRetornoLeituraCaixa(ClsTables pTabelas) : base(pTabelas)
        {
        }

        public override ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            ClsBoleto lBoleto = null;
            try
            {
                // The return null exits the method outright, since the catch below does not catch
                // a return. Only lines whose two characters at index 56 are "14" produce an item.
                if (pRegistro.Substring(56, 2) != "14") return null;
                long lNossoNumeroCompleto = Converter.ToInt64(pRegistro.Substring(56, 17), "Nosso número");
                string lCodigoCarteira = lNossoNumeroCompleto.ToString().Substring(0, 2);
                // The 25-character field at index 31 loses its leading zeros, then surrounding
                // spaces. For example, "0000000000000000000012345" becomes "12345". Leading spaces
                // would stop the zero stripping.
                string lNossoNumeroTexto = pRegistro.Substring(31, 25).TrimStart('0').Trim();
                lBoleto = ClsBoleto.Get(lNossoNumeroTexto, tabelas);
            }
            catch { }
            string lCodigoOcorrencia = pRegistro.Substring(108, 2);
            // A blank occurrence code throws, and this is not caught inside the method.
            if (lCodigoOcorrencia == null || lCodigoOcorrencia.Trim().Length == 0) throw new Exception("Código da ocorrência não informado.");
            ClsOcorrenciaCaixa lOcorrencia = new ClsOcorrenciaCaixa(lCodigoOcorrencia);
            // Only occurrence "99" reads its motive from the three characters at index 79. Every
            // other occurrence reuses its own code as the motive code.
            ClsMotivo lMotivo = new ClsMotivoCaixa(lOcorrencia.Codigo == "99" ? pRegistro.Substring(79, 3).Trim() : lOcorrencia.Codigo, lOcorrencia);
            ClsRetornoItem lRetorno = null;
            if (lBoleto != null)
            {
                // A successful Get returns its item unchanged, skipping all field parsing below.
                try { lRetorno = ClsRetornoItemComBoleto.Get(lBoleto, lOcorrencia, lMotivo, tabelas); }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }
            if (lRetorno == null)
            {
                DateTime lDataOcorrencia = ExtractDataOcorrencia(pRegistro);
                decimal lValorEntrada = ConvertToDecimal(pRegistro.Substring(152, 13));
                decimal lValorAbatimentoConcedido = ConvertToDecimal(pRegistro.Substring(227, 13));
                decimal lValorDescontoConcedido = ConvertToDecimal(pRegistro.Substring(240, 13));
                decimal lValorEfetivamentePago = ConvertToDecimal(pRegistro.Substring(253, 13));
                decimal lValorJurosMora = ConvertToDecimal(pRegistro.Substring(266, 13));
                decimal lValorMulta = ConvertToDecimal(pRegistro.Substring(279, 13));
                bool lCreditoDefinido = true;
                DateTime lDataCredito = new DateTime();
                try { lDataCredito = ExtractDataCredito(pRegistro); }
                catch (ExcDataCreditoNaoInformada) { lCreditoDefinido = false; }
                decimal lValorDespesaCobranca = ConvertToDecimal(pRegistro.Substring(175, 13));
                // This layout gives no other-expenses field, so the value is always zero.
                decimal lValorOutrasDespesas = 0M;
                // The 10 characters at index 116 identify the item when no boleto was found.
                if (lBoleto != null) lRetorno = new ClsRetornoItemComBoleto(lBoleto, lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas, tabelas);
                else lRetorno = new ClsRetornoItemSemBoleto(pRegistro.Substring(116, 10), lOcorrencia, lMotivo, lDataOcorrencia, lValorEntrada, lValorAbatimentoConcedido, lValorDescontoConcedido, lValorEfetivamentePago, lValorJurosMora, lValorMulta, lCreditoDefinido, lDataCredito, lValorDespesaCobranca, lValorOutrasDespesas);
            }
            return lRetorno;
        }
        DateTime ExtractDataOcorrencia(string pRegistro)
        {
            string lDataOcorrenciaTexto = pRegistro.Substring(110, 6);
            // A blank or short occurrence date throws and aborts the record.
            if (lDataOcorrenciaTexto == null || lDataOcorrenciaTexto.Trim().Length != 6) throw new Exception("Data da ocorrência não informada.");
            int lDataOcorrenciaDia = Converter.ToInt32(lDataOcorrenciaTexto.Substring(0, 2), "Dia da ocorrência");
            int lDataOcorrenciaMes = Converter.ToInt32(lDataOcorrenciaTexto.Substring(2, 2), "Mês da ocorrência");
            // DDMMYY with the century fixed at 2000, so a year field of 15 gives 2015.
            int lDataOcorrenciaAno = 2000 + Converter.ToInt32(lDataOcorrenciaTexto.Substring(4, 2), "Ano da ocorrência");
            DateTime lDataOcorrencia = new DateTime(lDataOcorrenciaAno, lDataOcorrenciaMes, lDataOcorrenciaDia);
            return lDataOcorrencia;
        }
        DateTime ExtractDataCredito(string pRegistro)
        {
            // The credit date sits at index 293. Blank, short or all-zero text becomes
            // ExcDataCreditoNaoInformada, which the caller turns into an unset credit date.
            string lDataCreditoTexto = pRegistro.Substring(293, 6);
            if (lDataCreditoTexto == null || lDataCreditoTexto.Trim().Length != 6 || lDataCreditoTexto.Trim()=="000000") throw new ExcDataCreditoNaoInformada();
            int lDataCreditoDia = Converter.ToInt32(lDataCreditoTexto.Substring(0, 2), "Dia da crédito");
            int lDataCreditoMes = Converter.ToInt32(lDataCreditoTexto.Substring(2, 2), "Mês da crédito");
            int lDataCreditoAno = 2000 + Converter.ToInt32(lDataCreditoTexto.Substring(4, 2), "Ano da crédito");
            DateTime lDataCredito = new DateTime(lDataCreditoAno, lDataCreditoMes, lDataCreditoDia);
            return lDataCredito;
        }
    }
}
