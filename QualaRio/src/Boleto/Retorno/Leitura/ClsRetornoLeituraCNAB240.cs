/*
 * Reads CNAB 240 return files, where each title comes as a segment T record followed by a segment
 * U record. LerDetalheRetorno sends each detail line to the reader for its segment. The T reader
 * looks up the boleto from the nosso número, and if an item for that boleto already exists it
 * returns it at once. Otherwise it builds a partial item, keeps it in _retornoParcialSegmentoT and
 * returns null, and the next U record completes it with dates and amounts. ValidarHeaderArquivo
 * checks the header's CNPJ against the company configuration.
 */
using System;
using System.Linq;
using QualaRio.Boleto;
using QualaRio.Boleto.Ocorrencia.CNAB240;
using QualaRio.Padroes.BDPostgreSQL;
using FenvoVex;
using QualaRio.Boleto.Motivo;
using QualaRio.Banco;
using QualaRio.DadosEmpresa;
using FenvoVex.Mensagem;
using Converter = FenvoVex.ClsStatica.Converter;

namespace QualaRio.Boleto.Retorno.Leitura
{
    public class ClsRetornoLeituraCNAB240 : ClsRetornoLeitura
    {
        public override string ExtensaoArquivoRetorno
        {
            get { return "*"; }
        }

        /// <summary>
        /// Detail records carry '3' and header records '0', both at index 7 of the line.
        /// </summary>
        public override char IdentificadorRegistroDetalhe
        {
            get { return '3'; }
        }

        public override int PosicaoIdentificadorRegistroDetalhe
        {
            get { return 7; }
        }

        public override char? IdentificadorRegistroHeaderArquivo
        {
            get { return '0'; }
        }

        public override int? PosicaoIdentificadorRegistroHeaderArquivo
        {
            get { return 7; }
        }

        public ClsRetornoLeituraCNAB240(ClsTables pTabelas)
            :base(pTabelas)
        { }

        /// <summary>
        /// Holds the item built by a segment T record until its segment U arrives, so the two
        /// records must be read in order. A new T discards any pending item that never got its U.
        /// </summary>
        private QualaRio.Boleto.Retorno.ClsRetornoItem _retornoParcialSegmentoT;

        public override QualaRio.Boleto.Retorno.ClsRetornoItem LerDetalheRetorno(string pRegistro)
        {
            // The character at index 13 is the segment code. Any segment other than T or U throws,
            // so the caller must only pass detail lines.
            switch (pRegistro.Substring(13, 1))
            {
                case "T":
                    return this.LerDetalheSegmentoT(pRegistro);
                case "U":
                    return this.LerDetalheSegmentoU(pRegistro);
                default:
                    throw new Exception("Linha informada não é um segmento válido.");
            }
        }

        private QualaRio.Boleto.Retorno.ClsRetornoItem LerDetalheSegmentoT(string pRegistro)
        {
            // Clears the pending item first, so a failed lookup here never leaves an item from an
            // earlier T for the next U to complete.
            this._retornoParcialSegmentoT = null;
            ClsRetornoItem retorno = null;

            ClsBoleto boleto = null;
            String seuNumero = pRegistro.Substring(58, 15).Trim();
            // The nosso número is 8 digits when the record's first three characters match the
            // Banrisul bank code, and 9 digits otherwise. It is parsed to Int64, so leading zeros
            // are dropped.
            Int64 nossoNumero = pRegistro.Substring(0, 3) == ClsBancoBanrisul240.CodigoBanri ? Converter.ToInt64(pRegistro.Substring(37, 8), "Nosso Número", null, null) : Converter.ToInt64(pRegistro.Substring(37, 9), "Nosso Número", null, null);
            // Amounts are stored as integers in cents: "000000000012345" becomes 12345 / 100 =
            // 123.45.
            Decimal valorTarifa = Converter.ToDecimal(pRegistro.Substring(198, 15), "Valor da Tarifa/Custas") / 100;
            ClsOcorrenciaRetornoCNAB240 ocorrencia = new ClsOcorrenciaRetornoCNAB240((EnumOcorrenciaRetornoCNAB240)(Converter.ToInt32(pRegistro.Substring(15, 2), "Código da ocorrência")));
            ClsMotivo motivo = ocorrencia.GetMotivo(pRegistro.Substring(213, 10));
            try
            {
                // The first two digits of the parsed number select the convênio and the rest is
                // the sequence. For example, 123456789 gives "12" and 3456789. Any failure, such
                // as a number shorter than two digits or no boleto found, is swallowed and leaves
                // boleto null.
                String nossoNumeroConvenio = nossoNumero.ToString().Substring(0, 2);
                Int64 nossoNumeroNumerico = Converter.ToInt64(nossoNumero.ToString().Remove(0, 2), "Nosso número sequencial");
                boleto = ClsBoleto.Get(nossoNumeroConvenio, nossoNumeroNumerico, this.tabelas);
            }
            catch { }
            if (boleto != null)
            {
                try
                {
                    // When an item already exists for this boleto, occurrence and motivo, it is
                    // returned directly. No partial item is stored, so the matching U record then
                    // returns null.
                    retorno = ClsRetornoItemComBoleto.Get(boleto, ocorrencia, motivo, this.tabelas);
                }
                catch (ExcRetornoBoletoNaoEncontrado) { }
            }
            // A new item takes only the tarifa from this record. Dates and the other amounts stay
            // at MinValue or zero until segment U fills them.
            if (retorno == null)
            {
                if (boleto != null)
                {
                    retorno = new ClsRetornoItemComBoleto(boleto,
                        ocorrencia,
                        motivo,
                        DateTime.MinValue,
                        0m,
                        0m,
                        0m,
                        0m,
                        0m,
                        0m,
                        false,
                        DateTime.MinValue,
                        valorTarifa,
                        0m,
                        this.tabelas);
                }
                else
                {
                    retorno = new ClsRetornoItemSemBoleto(seuNumero,
                        ocorrencia,
                        motivo,
                        DateTime.MinValue,
                        0m,
                        0m,
                        0m,
                        0m,
                        0m,
                        0m,
                        false,
                        DateTime.MinValue,
                        valorTarifa,
                        0m);
                }
                this._retornoParcialSegmentoT = retorno;
                // Returning null tells the caller there is no finished item yet for this line.
                return null;
            }
            else
                return retorno;
        }

        private QualaRio.Boleto.Retorno.ClsRetornoItem LerDetalheSegmentoU(string pRegistro)
        {
            ClsRetornoItem retorno = null;
            // A U record with no pending T returns null, which covers the case where T already
            // returned an existing item.
            if (this._retornoParcialSegmentoT != null)
            {
                retorno = this._retornoParcialSegmentoT;
                this._retornoParcialSegmentoT = null;
                // The occurrence date is required. If the field is empty, ExtractData returns null
                // and .Value throws, whereas a missing credit date falls back to MinValue.
                retorno.DataOcorrencia = this.ExtractData(pRegistro, 137, 8, "Data da ocorrência").Value;
                retorno.ValorOcorrencia = Converter.ToDecimal(pRegistro.Substring(165, 15), "Valor da ocorrência") / 100;
                retorno.ValorAbatimentoConcedido = Converter.ToDecimal(pRegistro.Substring(47, 15), "Valor do abatimento") / 100;
                retorno.ValorDescontoConcedido = Converter.ToDecimal(pRegistro.Substring(32, 15), "Valor dos descontos") / 100;
                retorno.ValorEfetivamentePago = Converter.ToDecimal(pRegistro.Substring(77, 15), "Valor pago") / 100;
                retorno.ValorJurosMora = Converter.ToDecimal(pRegistro.Substring(17, 15), "Valor dos acréscimos") / 100;
                // The fine is set to zero rather than read from this record.
                retorno.ValorMulta = 0m;
                retorno.ValorOutrasDespesas = Converter.ToDecimal(pRegistro.Substring(107, 15), "Valor de outras despesas") / 100;
                DateTime? dataCredito = this.ExtractData(pRegistro, 145, 8, "Data do crédito");
                retorno.DataCredito = dataCredito.HasValue ? dataCredito.Value : DateTime.MinValue;
                retorno.TemDataCredito = dataCredito.HasValue;
            }
            return retorno;
        }

        protected DateTime? ExtractData(String pRegistro, Int32 pPosicao, Int32 pTamanho, String pNomeCampo)
        {
            // Accepts DDMMYY or DDMMYYYY. A field that has spaces or is all zeros yields null
            // instead of a date.
            if (pTamanho != 6 && pTamanho != 8)
                throw new Exception("Tamanho inválido para campo tipo data. Deve ser 6 ou 8.");
            String strData = pRegistro.Substring(pPosicao, pTamanho);
            if (strData == null || strData.Trim().Length != pTamanho || strData.All(it => it == '0'))
                return null;
            Int32 dia = Converter.ToInt32(strData.Substring(0, 2), "Dia da ocorrência");
            Int32 mes = Converter.ToInt32(strData.Substring(2, 2), "Mês da ocorrência");
            Int32 ano;
            // Two-digit years are taken as 20YY, so "150324" becomes 15 March 2024. An impossible
            // day or month makes the DateTime constructor throw.
            if (pTamanho == 6)
                ano = 2000 + Converter.ToInt32(strData.Substring(4, 2), "Ano da ocorrência");
            else
                ano = Converter.ToInt32(strData.Substring(4, 4), "Ano da ocorrência");
            DateTime data = new DateTime(ano, mes, dia);
            return data;
        }

        public override void ValidarHeaderArquivo(string pRegistro)
        {
            IDadosEmpresa dadosEmpresa = ClsQualaRio.GetInstancia().GetDadosEmpresa();
            Int32 posicaoCnpj = 18;
            // The 14 characters from offset 18 of the header hold the CNPJ. Both sides are
            // unmasked before they are compared.
            if (ClsStatica.RemoverMascaraCpfCnpj(pRegistro.Substring(posicaoCnpj, 14)) != ClsStatica.RemoverMascaraCpfCnpj(dadosEmpresa.CNPJ)) 
            {
                // On a mismatch the user decides whether to continue. Only when the dialog returns
                // Button3 is the file abandoned through ExcNenhumArquivoRetorno.
                if (FrmMensagem.ShowMsg("CNPJ do arquivo de retorno não condiz com a configuração de Dados Empresa.\nDeseja prosseguir?", "Atenção!", EnumMensagemButtons.questionYesNo, EnumMensagemIcon.question) == EnumMensagemResult.Button3) 
                {
                    throw new ExcNenhumArquivoRetorno();
                }
            }
        }
    }
}
