/*
 * Adapts the Bematech base printer driver to a matrix fiscal printer model by overriding its
 * device hooks. Item sale, Z reduction, fiscal memory reading by reduction range or date range,
 * and payment method reading call the native library held in dll and hand each return code to
 * AnalisarRetornoFuncao. Most identification and counter properties return fixed values, and many
 * other operations either do nothing or throw ExcImpressoraFiscalMetodoNaoDisponivel.
 * AnalisarRetornoEstendido reads the extended status bytes and turns set bits into a message that
 * it throws as ExcImpressoraFiscalBematech. The class carries an Obsolete attribute with error set
 * to true, so code that references it fails to compile.
 */
namespace ImpressoraFiscalFramework.Bematech.OLD
{
    using ImpressoraFiscalFramework.ECF;
    using ImpressoraFiscalFramework.ECF.Movimentacao;
    using ImpressoraFiscalFramework.ECF.ReducaoZ;
    using ImpressoraFiscalFramework.Exceptions;
    using Npgsql;
    using FenvoVex;
    using System;
    using System.Collections.Generic;
    using System.IO;

    [Obsolete("(09/10/15) Ana/Bruno: Bematech OLD.", true)]
    internal class ClsImpressoraFiscalBematechMatricial : ClsImpressoraFiscalBematech
    {
        public override bool RequerZImpressora
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// This property and the identification and counter properties after it return constants
        /// (empty string, zero, DateTime.MinValue, TimeSpan.MinValue or null) without querying the
        /// device, so the values carry no device data.
        /// </summary>
        protected internal override string NumSerieFabricacaoImpressora
        {
            get
            {
                return "";
            }
        }

        public override bool GavetaAbertaImpressora
        {
            get
            {
                return false;
            }
        }

        protected internal override string CodigoNacionalImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override string MFAdicionalImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override string TipoImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override string MarcaImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override string VersaoSBImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override DateTime DataInstalacaoSBImpressora
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        protected internal override TimeSpan HoraInstalacaoSBImpressora
        {
            get
            {
                return TimeSpan.MinValue;
            }
        }

        protected internal override int NumeroSequencialImpressora
        {
            get
            {
                return 0;
            }
        }

        internal override ClsCNPJ CNPJImpressora
        {
            get
            {
                // Returns null rather than a ClsCNPJ instance, so a caller that dereferences it
                // needs a null check.
                return null;
            }
        }

        protected internal override string IEUsuarioECFImpressora
        {
            get
            {
                return "";
            }
        }

        protected internal override int NumeroUsuarioECFImpressora
        {
            get
            {
                return 0;
            }
        }

        public override long CCFImpressora
        {
            get
            {
                return 0L;
            }
        }

        public override DateTime DataHoraFinalEmissaoUltimoDocumentoImpressora
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        public override DateTime DataHoraInicioEmissaoUltimoDocumentoImpressora
        {
            get
            {
                return DateTime.MinValue;
            }
        }

        public override long GRGImpressora
        {
            get
            {
                return 0L;
            }
        }

        public override long CDCImpressora
        {
            get
            {
                return 0L;
            }
        }

        public override decimal GTImpressora
        {
            get
            {
                // Throws on every read instead of returning a value, so the grand total cannot be
                // obtained from this model.
                throw new ExcImpressoraFiscalMetodoNaoDisponivel("Parametro de grande total (GT)");
            }
        }

        /// <summary>
        /// Passes the flag to the base constructor and stores nothing of its own.
        /// </summary>
        public ClsImpressoraFiscalBematechMatricial(bool p32bitsOu64bits) : base(p32bitsOu64bits)
        {
        }

        protected override void AnalisarRetornoEstendido(string pMetodo)
        {
            // statusE and statusP are filled by reference by RetornoImpressora and decoded below.
            int statusM = 0;
            int statusE = 0;
            int statusP = 0;
            // A result of -8 stops decoding at once and raises an error about writing the status
            // file.
            if (dll.RetornoImpressora(ref statusM, ref statusE, ref statusP) == -8)
            {
                throw new ExcImpressoraFiscalBematech("Erro ao gravar o arquivo STATUS.TXT");
            }
            string mensagem = "";
            // Bits are peeled from the highest down: each test subtracts the bit it matched, so
            // the smaller tests that follow see only the remaining bits. For example, statusE 0xA0
            // matches 0x80 (paper end) and leaves 0x20, which then matches the clock error, so
            // both messages are produced. This decoding holds for values below 0x100.
            if (statusE >= 0x80)
            {
                statusE -= 0x80;
                mensagem = "Fim de Papel.\n";
            }
            if (statusE >= 0x40)
            {
                statusE -= 0x40;
            }
            if (statusE >= 0x20)
            {
                statusE -= 0x20;
                mensagem = mensagem + "Erro no Relógio.\n";
            }
            if (statusE >= 0x10)
            {
                statusE -= 0x10;
                mensagem = mensagem + "Impressora em Erro.\n";
            }
            if (statusE >= 8)
            {
                statusE -= 8;
                mensagem = mensagem + "Comando não iniciado com ESC.\n";
            }
            if (statusE >= 4)
            {
                statusE -= 4;
                mensagem = "Comando Inexistente.\n";
            }
            if (statusE >= 2)
            {
                statusE -= 2;
                mensagem = "Cupom Aberto.\n";
            }
            if (statusE >= 1)
            {
                statusE--;
                mensagem = "Número de Parâmetro(s) Inválido(s).\n";
            }
            // statusP is decoded with the same highest-bit-first subtraction.
            if (statusP >= 0x80)
            {
                statusP -= 0x80;
                mensagem = "Tipo de Parâmetro de Comando Inválido.\n";
            }
            if (statusP >= 0x40)
            {
                statusP -= 0x40;
                mensagem = "Memória Fiscal Lotada.\n";
            }
            if (statusP >= 0x20)
            {
                statusP -= 0x20;
                mensagem = "Erro na Memória RAM.\n";
            }
            if (statusP >= 0x10)
            {
                statusP -= 0x10;
                mensagem = "Alíquota Não Programada.\n";
            }
            if (statusP >= 8)
            {
                statusP -= 8;
                mensagem = "Capacidade de Alíquotas Lotada.\n";
            }
            if (statusP >= 4)
            {
                statusP -= 4;
                mensagem = "Cancelamento Não Permitido.\n";
            }
            if (statusP >= 2)
            {
                statusP -= 2;
                mensagem = "CNPJ/IE do Proprietário Não Programado.\n";
            }
            if (statusP >= 1)
            {
                statusP--;
                mensagem = "Comando Não Executado.";
            }
            // A non-blank message is thrown with the method name appended. When no message bit is
            // set, the method returns normally.
            if ((mensagem != null) && (mensagem.Trim().Length > 0))
            {
                throw new ExcImpressoraFiscalBematech(mensagem + "\nMétodo: " + pMetodo);
            }
        }

        /// <summary>
        /// Returns the fixed configuration string without asking the device.
        /// </summary>
        protected override string GetConfigImpressora()
        {
            return "0";
        }

        /// <summary>
        /// Report indices cannot be read on this model, so any lookup by position throws.
        /// </summary>
        internal override int GetIndiceImpressora(int pPosicao)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Índice dos relatórios.");
        }

        /// <summary>
        /// Sends no configuration to the device and returns immediately.
        /// </summary>
        protected internal override void ConfigurarImpressora()
        {
        }

        protected override void VendeItemImpressora(string pCodigo, string pDescricao, string pUnidadeMedida, EnumTributacao pTributacao, decimal pAliquota, decimal pQtd, decimal pValorUnitario, decimal pDescontoAcrescimo, bool pDescontoOuAcrescimo, bool pIsProdutoOuServico)
        {
            string aliquota;
            int retorno = 0;
            // Taxed items send the rate as four digits with no separator. For example, 18 formats
            // as 18.00 or 18,00 depending on culture, and removing both separators gives 1800; 7.5
            // gives 0750. Other tax types use the code returned by TipoTributacao.
            if (pTributacao == EnumTributacao.Tributado)
            {
                aliquota = pAliquota.ToString("00.00").Replace(",", "").Replace(".", "");
            }
            else
            {
                aliquota = ClsImpressoraFiscalBematech.TipoTributacao(pTributacao);
            }
            // The adjustment and the quantity use banker's rounding before formatting. A quantity
            // of 1.2345 becomes 1.234 and 2.5555 becomes 2.556, because the midpoint goes to the
            // even last digit.
            string stringDecimal = Math.Round(pDescontoAcrescimo, 2, MidpointRounding.ToEven).ToString("0.00");
            string pStringQtd = Math.Round(pQtd, 3, MidpointRounding.ToEven).ToString("0.000");
            // Accents are removed and the description is cut to 29 characters (0x1d), so longer
            // text is truncated without notice.
            string pStringDescricao = ClsImpressoraFiscalFramework.RemoverAcentos(pDescricao).Trim();
            if (pStringDescricao.Length > 0x1d)
            {
                pStringDescricao = pStringDescricao.Substring(0, 0x1d);
            }
            // The unit price is rounded to two decimals in the same way. When pDescontoOuAcrescimo
            // is false, the adjustment field is sent as "0" and any pDescontoAcrescimo amount is
            // dropped.
            retorno = dll.VendeItem(pCodigo, pStringDescricao, aliquota, "F", pStringQtd, 2, Math.Round(pValorUnitario, 2, MidpointRounding.ToEven).ToString("0.00"), "$", pDescontoOuAcrescimo ? stringDecimal : "0");
            // The raw return code goes to AnalisarRetornoFuncao with a label that identifies the
            // operation.
            this.AnalisarRetornoFuncao(retorno, "Vender item.");
        }

        /// <summary>
        /// Issues the Z reduction with empty arguments. After the return code is checked it returns
        /// null, so no ClsECFReducaoZ data reaches the caller.
        /// </summary>
        protected override ClsECFReducaoZ ReducaoZImpressora()
        {
            int retorno = dll.ReducaoZ("", "");
            this.AnalisarRetornoFuncao(retorno, "Redução Z");
            return null;
        }

        /// <summary>
        /// pSimplificadaOuCompleta affects neither branch, and the reduction numbers are sent as
        /// plain decimal strings, so 5 becomes "5". When printing is requested, the range is
        /// printed and null is returned. Otherwise the serial read runs and the path ATO_MF_CRZ.TXT
        /// under LocalArquivosECF is returned without checking that the file exists.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(int pReducaoInicial, int pReducaoFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            if (pImpressaOuArquivo)
            {
                int retorno = dll.LeituraMemoriaFiscalReducao(pReducaoInicial.ToString(), pReducaoFinal.ToString());
                this.AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
                return null;
            }
            int num2 = dll.LeituraMemoriaFiscalSerialReducao(pReducaoInicial.ToString(), pReducaoFinal.ToString());
            this.AnalisarRetornoFuncao(num2, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_CRZ.TXT");
        }

        /// <summary>
        /// Uses the same split as the reduction overload, but the dates are sent as six-digit
        /// ddMMyy strings (two-digit day, month and year) and the returned file name is
        /// ATO_MF_DATA.TXT.
        /// </summary>
        public override string LeituraMemoriaFiscalImpressora(DateTime pDataInicial, DateTime pDataFinal, bool pSimplificadaOuCompleta, bool pImpressaOuArquivo)
        {
            if (pImpressaOuArquivo)
            {
                int retorno = dll.LeituraMemoriaFiscalData(pDataInicial.ToString("ddMMyy"), pDataFinal.ToString("ddMMyy"));
                this.AnalisarRetornoFuncao(retorno, "Leitura Memória Fiscal");
                return null;
            }
            int num2 = dll.LeituraMemoriaFiscalSerialData(pDataInicial.ToString("ddMMyy"), pDataFinal.ToString("ddMMyy"));
            this.AnalisarRetornoFuncao(num2, "Leitura Memória Fiscal");
            return Path.Combine(ClsImpressoraFiscalFramework.LocalArquivosECF, "ATO_MF_DATA.TXT");
        }

        /// <summary>
        /// Empty overrides like this one, for payment methods, non-fiscal receipts, paper cutting
        /// and AbreRelatorioGerencial make those calls no-ops on this model.
        /// </summary>
        protected internal override void AtualizarRelatoriosGerenciais(NpgsqlConnection pConnection)
        {
        }

        /// <summary>
        /// Managerial report reading, programming and opening throw
        /// ExcImpressoraFiscalMetodoNaoDisponivel, so callers must be ready to handle that
        /// exception.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetRelatoriosGerenciaisImpressora()
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Leitura dos relatórios gerenciais.");
        }

        protected internal override void ProgramaRelatorioGerencialImpressora(string pDescricao)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Configuração do relatório gerencial.");
        }

        /// <summary>
        /// Does nothing, and because this override does not call AbreRelatorioGerencialImpressora,
        /// the throwing version below is not reached through it.
        /// </summary>
        public override void AbreRelatorioGerencial(EnumRelatorioGerencial pRelatorioGerencial)
        {
        }

        protected override ClsECFMovimentacaoDemaisDocumentos AbreRelatorioGerencialImpressora(int pPosicao)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Abertura do relatório gerencial.");
        }

        protected internal override void AtualizarFormasPagamento(NpgsqlConnection pConnection)
        {
        }

        /// <summary>
        /// A 3016-character (0xbc8) buffer of spaces is passed by reference for the library to fill
        /// with comma-separated entries.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetFormasPagamentoImpressora()
        {
            string buf = new string(' ', 0xbc8);
            int retorno = dll.VerificaFormasPagamento(ref buf);
            this.AnalisarRetornoFuncao(retorno, "Ler formas de pagamento");
            // A blank buffer yields an empty list rather than null.
            if ((buf != null) && (buf.Trim().Length > 0))
            {
                string[] items = buf.Split(new char[] { ',' });
                List<ClsECFRegistro> formasPagamento = new List<ClsECFRegistro>();
                string nome = "";
                ClsECFRegistro item = null;
                foreach (string nomeAux in items)
                {
                    // Only the first 16 characters (0x10) of each entry are kept as the name, and
                    // entries that are blank after trimming are skipped.
                    nome = nomeAux.Substring(0, 0x10).Trim();
                    if (nome.Length > 0)
                    {
                        item = new ClsECFRegistro();
                        item.Nome = nome;
                        // Position is the number of entries already added, so positions stay
                        // contiguous from 0 even when blank entries are skipped. For example,
                        // entries A, blank and B give positions 0 and 1.
                        item.Posicao = formasPagamento.Count;
                        formasPagamento.Add(item);
                    }
                }
                return formasPagamento;
            }
            return new List<ClsECFRegistro>();
        }

        /// <summary>
        /// Payment methods cannot be programmed on this model, whatever the TEF flag.
        /// </summary>
        protected internal override void ProgramaFormaPagamentoImpressora(string pDescricao, bool pPermiteOperacaoTEF)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Configuração da forma de pagamento.");
        }

        protected internal override void AtualizarComprovantesNaoFiscais(NpgsqlConnection pConnection)
        {
        }

        /// <summary>
        /// Non-fiscal receipts can be neither read nor programmed, so both calls throw.
        /// </summary>
        protected internal override List<ClsECFRegistro> GetComprovantesNaoFiscalImpressora()
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Ler comprovantes não fiscais.");
        }

        protected internal override int ProgramaComprovanteNaoFiscalImpressora(string pDescricao, bool pEntradaOuSaida)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Programa comprovante não fiscal.");
        }

        /// <summary>
        /// Every step of a non-fiscal receipt (open, item, subtotal, close, cancel) throws
        /// ExcImpressoraFiscalMetodoNaoDisponivel.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos AbreNaoFiscalImpressora(string pCpfCnpj, string pNome, string pEndereco)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Abertura de cupom não fiscal.");
        }

        public override void RegistraItemNaoFiscalImpressora(EnumComprovanteNaoFiscal pComprovanteNaoFiscal, decimal pValor)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Inserção de item em cupom não fiscal.");
        }

        public override void SubtotalizaNaoFiscalImpressora(decimal pValorDescontoAcrescimo, bool pDescontoOuAcrescimo)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Subtotalização de cupom não fiscal.");
        }

        protected override DateTime FechaNaoFiscalImpressora(string pMensagem)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Fechamento de cupom não fiscal.");
        }

        /// <summary>
        /// The out parameter is never assigned, which the language allows because the body always
        /// throws.
        /// </summary>
        protected override ClsECFMovimentacaoDemaisDocumentos CancelaNaoFiscalImpressora(out long pGNFCancelado)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Cancelamento de cupom não fiscal.");
        }

        /// <summary>
        /// Paper cutting is a no-op whatever the value of pCorteParcial.
        /// </summary>
        protected internal override void CortaPapelImpressora(bool pCorteParcial)
        {
        }

        /// <summary>
        /// CCD reversal is unavailable and throws before using any argument.
        /// </summary>
        protected override void EstornarCCDImpressora(long pCOOCCD, long pCOOCupomFiscal, decimal pValorPago)
        {
            throw new ExcImpressoraFiscalMetodoNaoDisponivel("Estornar CCD.");
        }
    }
}
