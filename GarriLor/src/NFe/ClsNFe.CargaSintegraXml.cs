using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.NFe.XML.retConsSitNFe;
using GarriLor.NotaFiscal;
using Npgsql;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFe
    {
        #region Constantes
        /// <summary>
        /// An NFC-e issued offline must reach the tax authority within 24 hours of its issue.
        /// </summary>
        public static readonly TimeSpan PRAZO_TRANSMISSAO_OFFLINE = TimeSpan.FromHours(24);

        /// <summary>
        /// Wait between two automatic transmission attempts of a pending invoice.
        /// </summary>
        public static readonly TimeSpan INTERVALO_TENTATIVA_TRANSMISSAO = TimeSpan.FromMinutes(5);
        #endregion

        #region Fields
        private ClsNFeLog _log;
        #endregion

        #region Propriedades
        public IDadosEmpresa Emitente => GetDadosEmpresa();

        /// <summary>
        /// The transmission log of this invoice, written by ClsNFeLog.SalvarLog.
        /// </summary>
        public ClsNFeLog Log => _log ?? (_log = new ClsNFeLog(this));

        /// <summary>
        /// File the transmission steps are timed into; null turns the timing log off.
        /// </summary>
        public string PathLogTransmissao { get; set; }

        /// <summary>
        /// Timeout of the web service calls, in milliseconds.
        /// </summary>
        public int Timeout { get; set; } = 60000;

        public string ModeloNFeOuNFCeDisplay => Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e";

        public string SituacaoNFeString => FenvoVex.ClsStatica.ClsEnums.ObterDescricao(Situacao);

        public string EnderecoCompletoDestinatario
        {
            get
            {
                INFeParticipante destinatario = GetDestinatario();
                if (destinatario == null)
                    return "";
                return GarriLor.Padroes.ClsStatica.MontarEnderecoCompleto(destinatario.Logradouro, destinatario.Numero, destinatario.Complemento,
                    destinatario.Bairro, destinatario.GetCidade(), destinatario.Cep, null, null, null);
            }
        }

        /// <summary>
        /// Time left to transmit an offline NFC-e, counted from the contingency entry (or the issue
        /// date); negative once the deadline has passed and null for any other invoice.
        /// </summary>
        public TimeSpan? PrazoTransmissaoOffline
        {
            get
            {
                if (Situacao != SituacaoNFe.Offline)
                    return null;
                DateTime inicio = this is ClsNFeFull full && full.DataHoraContingencia.HasValue ? full.DataHoraContingencia.Value : DataEmissao;
                return inicio.Add(PRAZO_TRANSMISSAO_OFFLINE) - DateTime.Now;
            }
        }

        /// <summary>
        /// How long ago the offline deadline passed; null while it has not.
        /// </summary>
        public TimeSpan? PrazoTransmissaoOfflineExpirado => IsOfflineExpirado ? PrazoTransmissaoOffline.Value.Negate() : (TimeSpan?)null;

        public bool IsOfflineExpirado => PrazoTransmissaoOffline.HasValue && PrazoTransmissaoOffline.Value.Ticks < 0;

        public string PrazoTransmissaoOfflineDisplay
        {
            get
            {
                TimeSpan? prazo = PrazoTransmissaoOffline;
                if (prazo == null)
                    return "";
                if (prazo.Value.Ticks < 0)
                    return "Expirado há " + FormatarTempo(prazo.Value.Negate());
                return FormatarTempo(prazo.Value);
            }
        }

        /// <summary>
        /// Time until the next automatic attempt, counted from the last one; null when no attempt
        /// has been made.
        /// </summary>
        public TimeSpan? TempoRestanteProximaTentativaTratarPendencia =>
            UltimaTentativaTransmissao == null ? (TimeSpan?)null : UltimaTentativaTransmissao.DataHora.Add(INTERVALO_TENTATIVA_TRANSMISSAO) - DateTime.Now;

        public string TempoRestanteProximaTentativaTransmissaoDisplay
        {
            get
            {
                TimeSpan? tempo = TempoRestanteProximaTentativaTratarPendencia;
                if (tempo == null)
                    return "";
                return tempo.Value.Ticks <= 0 ? "Aguardando" : "Nova tentativa em " + FormatarTempo(tempo.Value);
            }
        }

        /// <summary>
        /// One line for search lists: model, number/series and recipient.
        /// </summary>
        public string Display => ModeloNFeOuNFCeDisplay + " " + Numero + "/" + Serie + (GetDestinatario() == null ? "" : " - " + RazaoSocialDestinatario);
        #endregion

        #region Métodos
        /// <summary>
        /// Builds the access key (with its check digit) from the issuer's state and CNPJ, the
        /// issue date, model, series, number, issue mode and random code, in the layout of the
        /// invoice's version.
        /// </summary>
        public void GerarChaveAcesso()
        {
            ChaveAcesso = Behaviors.GerarChaveAcesso.ClsGerarChaveAcessoBehavior.Get(Versao).GetChaveAcesso(CNF, Serie, Numero, TipoEmissao,
                DataEmissao, Modelo, Versao, Emitente.Cidade.CodigoEstado, Emitente.CNPJ);
        }

        /// <summary>
        /// The XML that went to the tax authority: the transmitted one, else the signed one, else
        /// the contingency one.
        /// </summary>
        protected static string GetXmlTransmitido(string pXmlNFeTransmitido, string pXmlAssinada, string pXmlContingencia)
        {
            if (!string.IsNullOrWhiteSpace(pXmlNFeTransmitido))
                return pXmlNFeTransmitido;
            return !string.IsNullOrWhiteSpace(pXmlAssinada) ? pXmlAssinada : pXmlContingencia;
        }

        private static string FormatarTempo(TimeSpan pTempo)
        {
            return ((int)pTempo.TotalHours).ToString("00") + ":" + pTempo.Minutes.ToString("00") + ":" + pTempo.Seconds.ToString("00");
        }

        /// <summary>
        /// The status the tax authority reports for the invoice: 100 and 150 authorised; 101, 151
        /// and 155, or an authorised invoice with a cancellation event, cancelled; 110, 301, 302
        /// and 303 denied; 217 (not in its database) still being typed. Any other status throws.
        /// </summary>
        public SituacaoNFe VerificarSituacao(TRetConsSitNFe pRetConsSitNFe)
        {
            if (pRetConsSitNFe == null)
                throw new ArgumentNullException(nameof(pRetConsSitNFe));
            switch (pRetConsSitNFe.cStat)
            {
                case "100":
                case "150":
                    bool cancelada = pRetConsSitNFe.procEventoNFe != null && pRetConsSitNFe.procEventoNFe.Any(it =>
                        it.retEvento != null && it.retEvento.infEvento != null && it.retEvento.infEvento.tpEvento == "110111");
                    return cancelada ? SituacaoNFe.Cancelada : SituacaoNFe.Autorizada;
                case "101":
                case "151":
                case "155":
                    return SituacaoNFe.Cancelada;
                case "110":
                case "301":
                case "302":
                case "303":
                    return SituacaoNFe.Denegada;
                case "217":
                    return SituacaoNFe.EmDigitacao;
                default:
                    throw new Exception("Situação da " + ModeloNFeOuNFCeDisplay + " não identificada: " + pRetConsSitNFe.cStat + " - " + pRetConsSitNFe.xMotivo);
            }
        }
        #endregion

        #region Carga
        public static ClsNFeFull Get(NpgsqlConnection pConnection, long pId)
        {
            return ClsNFeFull.Get(pConnection, null, false, null, pId).FirstOrDefault();
        }

        private static List<SituacaoNFe> GetSituacoes(bool pEmDigitacao, bool pAutorizada, bool pCancelada, bool pDenegada, bool pNaoConsultada, bool pOffline)
        {
            var situacoes = new List<SituacaoNFe>();
            if (pEmDigitacao) situacoes.Add(SituacaoNFe.EmDigitacao);
            if (pAutorizada) situacoes.Add(SituacaoNFe.Autorizada);
            if (pCancelada) situacoes.Add(SituacaoNFe.Cancelada);
            if (pDenegada) situacoes.Add(SituacaoNFe.Denegada);
            if (pNaoConsultada) situacoes.Add(SituacaoNFe.NaoConsultada);
            if (pOffline) situacoes.Add(SituacaoNFe.Offline);
            return situacoes;
        }

        /// <summary>
        /// The invoices of an origin in the chosen statuses; no status chosen means all of them.
        /// </summary>
        public static List<ClsNFe> GetByOrigem(NpgsqlConnection pConnection, INFeOrigem pOrigem, bool pEmDigitacao, bool pAutorizada,
            bool pCancelada, bool pDenegada, bool pNaoConsultada, bool pOffline)
        {
            return ClsNFeFull.GetByOrigem(pConnection, pOrigem, GetSituacoes(pEmDigitacao, pAutorizada, pCancelada, pDenegada, pNaoConsultada, pOffline))
                .Cast<ClsNFe>().ToList();
        }

        /// <summary>
        /// The search of the invoice screen. Blank number or series, a null recipient, period,
        /// origin or model do not filter; no status ticked means every status.
        /// </summary>
        public static List<ClsNFe> Get(NpgsqlConnection pConnection, string pNumero, INFeParticipante pDestinatario, ClsPeriodo pPeriodoEmissao,
            ClsNFeFrameworkColumnDB pOrigem, bool pEmDigitacao, bool pAutorizada, bool pCancelada, bool pDenegada, bool pNaoConsultada,
            bool pOffline, long pIdEmpresa, ClsPeriodo pPeriodoSaida, EnumModeloNF? pModelo, string pSerie)
        {
            IEnumerable<ClsNFeFull> notas = ClsNFeFull.Get(pConnection, pPeriodoEmissao, true,
                GetSituacoes(pEmDigitacao, pAutorizada, pCancelada, pDenegada, pNaoConsultada, pOffline), 0, null, pModelo);
            if (int.TryParse(pNumero, out int numero))
                notas = notas.Where(it => it.Numero == numero);
            if (int.TryParse(pSerie, out int serie))
                notas = notas.Where(it => it.Serie == serie);
            if (pDestinatario != null)
                notas = notas.Where(it => it.GetDestinatario() != null && it.GetDestinatario().GetColumnDB().ColumnNameOrAlias == pDestinatario.GetColumnDB().ColumnNameOrAlias
                    && Equals(it.GetDestinatario().GetColumnDB().ColumnValue, pDestinatario.GetColumnDB().ColumnValue));
            if (pOrigem != null)
                notas = notas.Where(it => it.GetOrigem() != null && it.GetOrigem().GetColumnDB().ColumnNameOrAlias == pOrigem.ColumnNameOrAlias);
            if (pPeriodoSaida != null)
                notas = notas.Where(it => it.TemDataSaida && it.DataSaida >= pPeriodoSaida.DataInicial && it.DataSaida <= pPeriodoSaida.DataFinal);
            return notas.Cast<ClsNFe>().ToList();
        }

        /// <summary>
        /// Invoices that still need the tax authority: offline, not yet queried, or typed and
        /// already sent once. Null for pArquivadas lists archived ones too. At most pLimite
        /// invoices, newest first.
        /// </summary>
        public static List<ClsNFe> GetPendentes(NpgsqlConnection pConnection, bool? pArquivadas, int pLimite)
        {
            return ClsNFeFull.Get(pConnection, null, false, new List<SituacaoNFe> { SituacaoNFe.EmDigitacao, SituacaoNFe.NaoConsultada, SituacaoNFe.Offline },
                    0, null, null, pArquivadas)
                .Where(it => it.Situacao != SituacaoNFe.EmDigitacao || it.UltimaTentativaTransmissao != null || it.GetNRec() != 0)
                .Take(pLimite).Cast<ClsNFe>().ToList();
        }

        public static List<ClsNFe> GetAutorizadasByMesAno(NpgsqlConnection pConnection, int pMes, int pAno)
        {
            DateTime inicio = new DateTime(pAno, pMes, 1);
            return ClsNFeFull.Get(pConnection, new ClsPeriodo(inicio, inicio.AddMonths(1).AddTicks(-1)), true, new List<SituacaoNFe> { SituacaoNFe.Autorizada })
                .OrderBy(it => it.DataEmissao).Cast<ClsNFe>().ToList();
        }
        #endregion


        #region Sintegra
        private static string Alfa(string pValor, int pTamanho)
        {
            string valor = (pValor ?? "").Trim();
            return valor.Length > pTamanho ? valor.Substring(0, pTamanho) : valor.PadRight(pTamanho);
        }

        private static string Num(string pValor, int pTamanho)
        {
            string valor = new string((pValor ?? "").Where(char.IsDigit).ToArray());
            return valor.Length > pTamanho ? valor.Substring(valor.Length - pTamanho) : valor.PadLeft(pTamanho, '0');
        }

        private static string Valor(decimal pValor, int pTamanho)
        {
            return Num(((long)Math.Round(Math.Abs(pValor) * 100, 0, MidpointRounding.AwayFromZero)).ToString(), pTamanho);
        }

        /// <summary>
        /// The Sintegra file (Convênio ICMS 57/95) of the invoices: register 10 (taxpayer, period
        /// of the first to the last invoice), 11 (address and contact), one register 50 per
        /// invoice, CFOP and ICMS rate, and the totals register 90. Lines end with CR LF.
        /// </summary>
        public static string GeraArquivoSintegra(List<ClsNFe> pNotas, string pNomeComercial, string pResponsavel)
        {
            if (pNotas == null || pNotas.Count == 0)
                throw new Exception("Nenhuma NF-e autorizada no período.");

            IDadosEmpresa empresa = pNotas[0].Emitente;
            DateTime inicio = pNotas.Min(it => it.DataEmissao);
            inicio = new DateTime(inicio.Year, inicio.Month, 1);
            DateTime fim = inicio.AddMonths(1).AddDays(-1);
            string cnpj = Num(empresa.CNPJ, 14);
            string ie = Alfa(new OnlyNumbers(empresa.InscEstadual).ToString(), 14);
            var linhas = new List<string>();

            linhas.Add("10" + cnpj + ie + Alfa(pNomeComercial, 35) + Alfa(empresa.Cidade.DescricaoCidade, 30) + Alfa(empresa.Cidade.SiglaEstado, 2)
                + Num("", 10) + inicio.ToString("yyyyMMdd") + fim.ToString("yyyyMMdd") + "3" + "3" + "1");
            linhas.Add("11" + Alfa(empresa.Logradouro, 34) + Num(empresa.Numero, 5) + Alfa(empresa.Complemento, 22) + Alfa(empresa.Bairro, 15)
                + Num(empresa.CEP, 8) + Alfa(pResponsavel, 28) + Num(empresa.Fone, 12));

            foreach (ClsNFeFull nfe in pNotas.OfType<ClsNFeFull>().OrderBy(it => it.DataEmissao).ThenBy(it => it.Numero))
            {
                INFeParticipante destinatario = nfe.GetDestinatario();
                string cnpjDestinatario = destinatario == null ? Num("", 14) : Num(destinatario.CpfCnpj, 14);
                string ieDestinatario = destinatario == null || string.IsNullOrWhiteSpace(destinatario.InscEstadual) ? Alfa("ISENTO", 14)
                    : Alfa(new OnlyNumbers(destinatario.InscEstadual).ToString(), 14);
                string ufDestinatario = destinatario == null || destinatario.GetCidade() == null ? empresa.Cidade.SiglaEstado : destinatario.GetCidade().SiglaEstado;

                foreach (var grupo in nfe.Itens.Where(it => it.IsICMS).GroupBy(it => new { it.CFOP, it.ValorAliquotaICMS }))
                {
                    decimal valorTotal = grupo.Sum(it => it.ValorOperacao);
                    decimal bc = grupo.Sum(it => it.ValorBCICMS);
                    decimal icms = grupo.Sum(it => it.ValorICMS);
                    linhas.Add("50" + cnpjDestinatario + ieDestinatario + nfe.DataEmissao.ToString("yyyyMMdd") + Alfa(ufDestinatario, 2)
                        + Num(((int)nfe.Modelo).ToString(), 2) + Alfa(nfe.Serie.ToString(), 3) + Num(nfe.Numero.ToString(), 6) + Num(grupo.Key.CFOP, 4)
                        + "P" + Valor(valorTotal, 13) + Valor(bc, 13) + Valor(icms, 13) + Valor(bc == 0 ? valorTotal : 0, 13)
                        + Valor(bc == 0 ? 0 : valorTotal - bc, 13) + Valor(grupo.Key.ValorAliquotaICMS, 4) + "N");
                }
            }

            int registros50 = linhas.Count(it => it.StartsWith("50"));
            // Totals by register type (50, and 99 for every line of the file), blank-filled up to
            // position 125; position 126 holds the number of registers 90.
            string registro90 = "90" + cnpj + ie + "50" + Num(registros50.ToString(), 8) + "99" + Num((linhas.Count + 1).ToString(), 8);
            linhas.Add(registro90.PadRight(125) + "1");
            return string.Join("\r\n", linhas) + "\r\n";
        }
        #endregion

        #region XML
        /// <summary>
        /// The distributable XML (nfeProc) of an invoice: the stored authorised XML, or else the
        /// signed (or contingency, or transmitted) NFe joined to the protNFe of the stored reply.
        /// </summary>
        public static string GetProcNFe(EnumModeloNF pModelo, int pNumero, int pSerie, string pVersao, string pXmlNFeTransmitido,
            string pXmlNFeRetornado, string pXmlAssinada, string pXmlAutorizada, string pDigVal, string pXmlContingencia)
        {
            if (!string.IsNullOrWhiteSpace(pXmlAutorizada))
                return pXmlAutorizada;

            string xmlNFe = !string.IsNullOrWhiteSpace(pXmlAssinada) ? pXmlAssinada
                : !string.IsNullOrWhiteSpace(pXmlContingencia) ? pXmlContingencia : pXmlNFeTransmitido;
            if (string.IsNullOrWhiteSpace(xmlNFe) || string.IsNullOrWhiteSpace(pXmlNFeRetornado))
                throw new Exception("XML da " + (pModelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e") + " " + pNumero + "/" + pSerie + " não encontrado.");

            const string ns = "http://www.portalfiscal.inf.br/nfe";
            XmlDocument docNFe = new XmlDocument { PreserveWhitespace = true };
            docNFe.LoadXml(xmlNFe);
            XmlNode nfe = docNFe.GetElementsByTagName("NFe", ns).Cast<XmlNode>().FirstOrDefault();
            XmlDocument docRetorno = new XmlDocument { PreserveWhitespace = true };
            docRetorno.LoadXml(pXmlNFeRetornado);
            XmlNode prot = docRetorno.GetElementsByTagName("protNFe", ns).Cast<XmlNode>()
                .FirstOrDefault(it => string.IsNullOrEmpty(pDigVal) || it.InnerXml.Contains(pDigVal));
            if (nfe == null || prot == null)
                throw new Exception("XML da " + (pModelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e") + " " + pNumero + "/" + pSerie + " sem protocolo de autorização.");

            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><nfeProc versao=\"" + pVersao + "\" xmlns=\"" + ns + "\">"
                + nfe.OuterXml + prot.OuterXml + "</nfeProc>";
        }

        /// <summary>
        /// Writes the nfeProc of each invoice of the list into a folder the user picks (one folder
        /// per nature of operation when asked) and takes the exported ones out of the list, so
        /// what is left could not be exported.
        /// </summary>
        public static void ExportarXmlNFe(List<ClsNFe> pNotas, bool pSepararPorNatOp)
        {
            using (FolderBrowserDialog fbd = new FolderBrowserDialog())
            {
                if (fbd.ShowDialog() != DialogResult.OK)
                    return;
                foreach (ClsNFeFull nfe in pNotas.OfType<ClsNFeFull>().ToList())
                {
                    try
                    {
                        string pasta = fbd.SelectedPath;
                        if (pSepararPorNatOp && nfe.NaturezaOperacao != null)
                            pasta = Path.Combine(pasta, string.Join("_", nfe.NaturezaOperacao.Descricao.Split(Path.GetInvalidFileNameChars())));
                        Directory.CreateDirectory(pasta);
                        string xml = GetProcNFe(nfe.Modelo, nfe.Numero, nfe.Serie, nfe.Versao, nfe.GetXmlNFeTransmitido(), nfe.GetXmlNFeRetornado(),
                            nfe.GetXmlAssinada(), nfe.GetXmlAutorizada(), nfe.GetDigVal(), nfe.GetXmlContingencia());
                        File.WriteAllText(Path.Combine(pasta, nfe.ChaveAcesso + "-procNFe.xml"), xml, new UTF8Encoding(false));
                        pNotas.Remove(nfe);
                    }
                    catch (Exception)
                    {
                        // Kept in the list, which the caller reports as not exported.
                    }
                }
            }
        }
        #endregion
    }
}
