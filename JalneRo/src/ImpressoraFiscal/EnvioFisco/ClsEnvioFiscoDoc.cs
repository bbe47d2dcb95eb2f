/*
 * Keeps the transmission state of one fiscal document sent through a web service, and persists
 * that state in the envio_fisco_doc table. Subclasses supply the transmission XML, the display
 * name and the output directories, and this base class builds signed query, cancel and reprocess
 * messages around the stored receipt code. Each web-service call hands its XML reply to a matching
 * Tratar* method, which maps the reply's processing code onto Situacao and then usually calls
 * AtualizaSituacao to write the row. Save inserts a new row; Get reads rows back and picks the
 * concrete subclass for each one. The generated XML and the replies are also written as files into
 * the subclass directories.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.ImpressoraFiscal.WebService.BlocoX;
using JalneRo.Padroes;
using JalneRo.Padroes.XML;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using JalneRo.Properties;

namespace JalneRo.ImpressoraFiscal.EnvioFisco {
    /// <summary>
    /// Holds both the in-memory state and the persistence logic. Most public operations take an
    /// open NpgsqlConnection and write back to the row identified by _id, so that id must come from
    /// Save or Get before any update.
    /// </summary>
    public abstract class ClsEnvioFiscoDoc {

        #region "---> Variáveis locais <------------------------------------------------

        /// <summary>
        /// Primary key of the envio_fisco_doc row. Save replaces it with the key the database
        /// returns.
        /// </summary>
        private long _id;
        /// <summary>
        /// Read once from the company settings when the instance is built. Save compares
        /// DataMovimento against it.
        /// </summary>
        private DateTime inicioObrigacao = ClsDadosEmpresa.GetInstancia().DataBlocoXPafEcf;
        /// <summary>
        /// Flag loaded from and written back to the xml_temp_gerado column. Nothing in this class
        /// reads it for decisions.
        /// </summary>
        public bool XmlTempGerado { get; set; } = false;

        #endregion

        #region "---> Construtores <---------------------------------------------------

        /// <summary>
        /// Copies stored column values as they are, with no validation. Get uses it through the
        /// subclasses to rebuild instances from rows.
        /// </summary>
        public ClsEnvioFiscoDoc(long pId, DateTime pDataMovimento, string pCodigoReciboTransmissao, DateTime? pDataHoraUltimaTentativaTransmissao, EnumSituacaoEnvioFiscoDoc pSituacao, string pMotivoCancelamento, string pErroUltimaTentativaTransmissao, string pXmlTransmissao, string pXmlRecibo, bool pXmlTempGerado) {
            this._id = pId;
            this.DataMovimento = pDataMovimento;
            this.CodigoReciboTransmissao = pCodigoReciboTransmissao;
            this.DataHoraUltimaTentativaTransmissao = pDataHoraUltimaTentativaTransmissao;
            this.Situacao = pSituacao;
            this.MotivoCancelamento = pMotivoCancelamento;
            this.ErroUltimaTentativaTransmissao = pErroUltimaTentativaTransmissao;
            this.XmlTransmissao = pXmlTransmissao;
            this.XmlRecibo = pXmlRecibo;
            this.XmlTempGerado = pXmlTempGerado;
        }

        #endregion

        #region "---> Properties <------------------------------------------------------

        public abstract string DataDisplay { get; }
        public abstract string DiretorioXmlTransmissao { get; }
        public abstract string DiretorioXmlRecibos { get; }
        public DateTime DataMovimento { get; }
        public string CodigoReciboTransmissao { get; set; }
        public DateTime? DataHoraUltimaTentativaTransmissao { get; set; }
        public string ErroUltimaTentativaTransmissao { get; set; }
        public string XmlTransmissao { get; set; }
        public string XmlRecibo { get; set; }
        public EnumSituacaoEnvioFiscoDoc Situacao { get; set; }
        public string MotivoCancelamento { get; set; }

        /// <summary>
        /// True in every state except Sucesso and XmlGerado, so a new, failed, waiting or cancelled
        /// document counts as pending.
        /// </summary>
        public bool IsPendente {
            get => Situacao != EnumSituacaoEnvioFiscoDoc.Sucesso && !(Situacao == EnumSituacaoEnvioFiscoDoc.XmlGerado);
        }

        /// <summary>
        /// A query needs a receipt code, so only the Novo state blocks it.
        /// </summary>
        public bool PodeConsultar {
            get => !(Situacao == EnumSituacaoEnvioFiscoDoc.Novo);
        }

        /// <summary>
        /// Allows cancelling only when IsPendente is false, that is, only in the Sucesso or
        /// XmlGerado states.
        /// </summary>
        public bool PodeCancelar {
            get => !IsPendente;
        }

        /// <summary>
        /// Novo, Erro and Cancelado are the states from which a new send is allowed. Transmitir
        /// itself does not check this flag.
        /// </summary>
        public bool PodeTransmitir {
            get => Situacao == EnumSituacaoEnvioFiscoDoc.Novo || Situacao == EnumSituacaoEnvioFiscoDoc.Erro || Situacao == EnumSituacaoEnvioFiscoDoc.Cancelado;
        }

        public bool PodeReprocessar {
            get => Situacao == EnumSituacaoEnvioFiscoDoc.Erro || Situacao == EnumSituacaoEnvioFiscoDoc.Cancelado;
        }

        /// <summary>
        /// Text taken from the enum's description attribute through ClsEnum.
        /// </summary>
        public string SituacaoDisplay {
            get => ClsEnum.GetDescription(Situacao);
        }

        public Image Imagem {
            get {
                // Shows the warning icon only when Situacao is not the enum's zero value and an
                // error text is stored. Clearing ErroUltimaTentativaTransmissao, as a successful
                // query does, removes the icon.
                if (((Situacao != 0) && !String.IsNullOrWhiteSpace(ErroUltimaTentativaTransmissao)))
                    return Resources.problem_16;
                return null;
            }
        }

        public abstract string Display { get; }
        #endregion

        #region "---> Métodos <--------------------------------------------------------

        public long GetId() {
            return _id;
        }

        /// <summary>
        /// Cancel and reprocess send the same message shape: Manutencao with a Versao attribute of
        /// 1.0, then Mensagem holding the stored receipt code and the reason. The result is signed
        /// before it is returned.
        /// </summary>
        private string MontarXmlCancelarOuReprocessar(string motivo) {
            // Apply runs each lambda on the freshly created node and returns that node, so the
            // nesting of the lambdas mirrors the XML tree.
            var xml = new XmlDocument().Apply(xml => {
                xml.AppendChild(xml.CreateXmlDeclaration("1.0", "utf-8", null));
                xml.AppendChild(xml.CreateNode(XmlNodeType.Element, "Manutencao", "")
                    .Apply(manutencao => {
                        manutencao.Attributes.Append(xml.CreateAttribute("Versao")
                            .Apply(it => it.Value = "1.0"));
                        manutencao.AppendChild(xml.CreateNode(XmlNodeType.Element, "Mensagem", "")
                            .Apply(mensagem => {
                                mensagem.AppendChild(xml.CreateNode(XmlNodeType.Element, "Recibo", "")
                                    .Apply(it => it.InnerText = this.CodigoReciboTransmissao));
                                mensagem.AppendChild(xml.CreateNode(XmlNodeType.Element, "Motivo", "")
                                    .Apply(it => it.InnerText = motivo));
                            }));
                    }));
            });
            // Signs the serialized document with the certificate from the NF-e configuration. The
            // web service receives the signed string, not the XmlDocument.
            var xmlAssinado = ClsAssinaturaDigital.Assinar(xml.InnerXml, ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD());
            return xmlAssinado;
        }

        /// <summary>
        /// Same envelope as the cancel message, but with only the Recibo element inside Mensagem.
        /// </summary>
        private string MontarXmlConsultar() {
            var xml = new XmlDocument();
            //Adicionando declaração do xml
            var dec = xml.CreateXmlDeclaration("1.0", "utf-8", null);
            xml.AppendChild(dec);
            var manut = xml.CreateNode(XmlNodeType.Element, "Manutencao", "");
            xml.AppendChild(manut);

            var versao = xml.CreateAttribute("Versao");
            versao.Value = "1.0";
            manut.Attributes.Append(versao);

            var msg = xml.CreateNode(XmlNodeType.Element, "Mensagem", "");
            manut.AppendChild(msg);

            var recibo = xml.CreateNode(XmlNodeType.Element, "Recibo", "");
            recibo.InnerText = this.CodigoReciboTransmissao;
            msg.AppendChild(recibo);

            var xmlAssinado = ClsAssinaturaDigital.Assinar(xml.InnerXml, ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD());
            return xmlAssinado;
        }

        /// <summary>
        /// Each subclass builds the full transmission XML for its own document type. The connection
        /// is passed through for any database reads it needs.
        /// </summary>
        public abstract string MontarXmlTransmitir(NpgsqlConnection pConnection);

        /// <summary>
        /// Marks the document as XmlGerado and inserts it through Save, which creates a new row and
        /// a new _id rather than updating an existing one. If GerarXml fails, it swallows the
        /// exception, so the insert still happens with the error text set.
        /// </summary>
        public void GerarESalvarXml(NpgsqlConnection pConnection) {
            this.GerarXml(pConnection);

            this.Situacao = EnumSituacaoEnvioFiscoDoc.XmlGerado;
            this.Save(pConnection);
        }

        /// <summary>
        /// Builds the XML only when none is stored yet, so an existing XmlTransmissao is kept as it
        /// is. Any failure is stored in ErroUltimaTentativaTransmissao and persisted, and the
        /// exception is not rethrown.
        /// </summary>
        public void GerarXml(NpgsqlConnection pConnection) {
            try {
                if (this.XmlTransmissao.IsNullOrWhiteSpace()) {
                    this.XmlTransmissao = this.MontarXmlTransmitir(pConnection);
                    // Writing the file replaces any earlier files in the transmission directory
                    // whose names start with Display.
                    CreateOrReplaceArquivoXml(this.XmlTransmissao, this.DiretorioXmlTransmissao, this.Display);
                }
            } catch (Exception e) {
                this.ErroUltimaTentativaTransmissao = e.Message;
                AtualizaSituacao(pConnection);
            }
        }

        /// <summary>
        /// Sends the document and processes the reply. A stored XmlTransmissao is reused, so a
        /// retry sends exactly the same content unless an earlier reply cleared it.
        /// </summary>
        public void Transmitir(NpgsqlConnection pConnection) {
            try {
                if (this.XmlTransmissao.IsNullOrWhiteSpace()) {
                    this.XmlTransmissao = this.MontarXmlTransmitir(pConnection);
                    CreateOrReplaceArquivoXml(this.XmlTransmissao, this.DiretorioXmlTransmissao, this.Display);
                }

                // The web-service client is configured from the company's city and the NF-e
                // environment setting.
                ClsWsBlocoX ws = new ClsWsBlocoX(ClsDadosEmpresa.GetInstancia().Cidade,
                    ClsConfigNFe.GetInstancia().Ambiente);
                // The attempt timestamp comes from the database clock, not the local machine. It
                // is kept in memory until a later AtualizaSituacao writes it.
                this.DataHoraUltimaTentativaTransmissao = ClsBDPostgreSQL.GetInstancia().GetDataHora(pConnection);
                // The XML is zipped with Display as the name before sending.
                var RetornoTransmissao = ws.Enviar(ClsDotNetZip.Zip(this.Display, this.XmlTransmissao));
                this.TratarRetornoTransmitir(pConnection, RetornoTransmissao, this.XmlTransmissao);
            } catch (Exception e) {
                // Records the error message and persists it before rethrowing, so the caller still
                // sees the failure while the row keeps the last error.
                this.ErroUltimaTentativaTransmissao = e.Message;
                AtualizaSituacao(pConnection);
                throw;
            }
        }

        /// <summary>
        /// Reads the receipt, processing code, description and message from the transmit reply. It
        /// then either accepts the reply, checks the existing receipt again through a query, or
        /// raises the server message as an exception.
        /// </summary>
        private void TratarRetornoTransmitir(NpgsqlConnection pConnection, string pRetornoTransmissao, string pXmlTransmissao) {
            XmlDocument xmlRetorno = new XmlDocument();
            // LoadXml throws on a reply that is not well-formed XML. Transmitir's catch records
            // that exception.
            xmlRetorno.LoadXml(pRetornoTransmissao);
            // The receipt is optional and ends up null when the reply lacks a Recibo element. The
            // other three elements are read without null checks.
            String recibo = xmlRetorno?.GetElementsByTagName("Recibo")?.Item(0)?.InnerText;
            String codigoErro = xmlRetorno.GetElementsByTagName("SituacaoProcessamentoCodigo").Item(0).InnerText;
            String textoErro = xmlRetorno.GetElementsByTagName("SituacaoProcessamentoDescricao").Item(0).InnerText;
            String mensagemErro = xmlRetorno.GetElementsByTagName("Mensagem").Item(0).InnerText;

            // The processing code is cast straight to the enum, so the numeric values the server
            // sends must match the enum's values.
            this.Situacao = (EnumSituacaoEnvioFiscoDoc)Int32.Parse(codigoErro);
            // For any numeric code other than 2, the reply counts as accepted. The receipt is
            // stored, the row is updated, and the reply is saved as a file in the receipts
            // directory.
            if (!String.IsNullOrWhiteSpace(codigoErro) && FenvoVex.ClsStatica.IsNumerico(codigoErro) && codigoErro != "2") {
                this.CodigoReciboTransmissao = recibo;
                this.XmlTransmissao = pXmlTransmissao;
                AtualizaSituacao(pConnection);
                CreateOrReplaceArquivoXml(pRetornoTransmissao, this.DiretorioXmlRecibos, this.Display);

            } else {
                // From here on the code is 2 or cannot be used, and the receipt decides what
                // happens next.
                if (recibo != null) {
                    // When the reply repeats the receipt already stored, and that receipt contains
                    // only letters, digits and hyphens, the document is queried again to learn its
                    // real state before anything else is done.
                    if (new Regex("^[a-zA-Z0-9\\-]+$").IsMatch(recibo) && this.CodigoReciboTransmissao == recibo) {
                        Consultar(pConnection);

                        // Only a query result of Cancelado leads to the reprocess prompt. Other
                        // query results end the method quietly, since Consultar has already
                        // persisted them or thrown.
                        if (this.Situacao == EnumSituacaoEnvioFiscoDoc.Cancelado) {
                            AtualizaSituacao(pConnection);
                            // Only a server message containing "Erro 1009:" offers to reprocess.
                            // Any other cancelled case throws the server message.
                            if (mensagemErro.Contains("Erro 1009:")) {
                                if (FrmMensagem.ShowMsgSimNao($"O documento recibo '{this.CodigoReciboTransmissao}' já foi transmitido e está 'Cancelado'.\n" +
                                    $"Deseja reprocessar o documento agora?", "Reprocessar?", null, false, null, null, EnumMensagemIcon.Warning)) {
                                    // Asks the user for a reason. The dialog's confirm event
                                    // passes that text to Reprocessar with the same connection.
                                    new FrmJustificativa("Reprocessar", "Motivo do reprocessamento")
                                        .Apply(it => it.btnInAltClick_user += (motivo, e1) => Reprocessar(pConnection, (String)motivo)).ShowDialog();
                                } else {
                                    // Builds the exception text from the server message plus a
                                    // suffix: the receipt when the code is blank, nothing when it
                                    // is numeric, and " - " plus the code otherwise.
                                    throw new Exception(mensagemErro + (String.IsNullOrWhiteSpace(codigoErro) ? recibo : FenvoVex.ClsStatica.IsNumerico(codigoErro) ? "" : " - " + codigoErro));
                                }
                            } else {
                                throw new Exception(mensagemErro + (String.IsNullOrWhiteSpace(codigoErro) ? recibo : FenvoVex.ClsStatica.IsNumerico(codigoErro) ? "" : " - " + codigoErro));
                            }

                        }
                    } else {
                        // A different receipt replaces the stored one only when it matches the
                        // allowed pattern; otherwise null is stored. Clearing XmlTransmissao makes
                        // the next Transmitir build the XML again.
                        this.CodigoReciboTransmissao = (new Regex("^[a-zA-Z0-9\\-]+$")).IsMatch(recibo) ? recibo : null;
                        this.XmlTransmissao = null;
                        AtualizaSituacao(pConnection);
                        // In this branch the exception also starts with the processing
                        // description, so the text reads "description - message" followed by the
                        // same suffix rule.
                        throw new Exception(textoErro + " - " + mensagemErro + (String.IsNullOrWhiteSpace(codigoErro) ? recibo : FenvoVex.ClsStatica.IsNumerico(codigoErro) ? "" : " - " + codigoErro));
                    }

                } else {
                    throw new Exception(mensagemErro + (String.IsNullOrWhiteSpace(codigoErro) ? recibo : FenvoVex.ClsStatica.IsNumerico(codigoErro) ? "" : " - " + codigoErro));
                }

            }
        }

        /// <summary>
        /// Sends a signed query for the stored receipt code and lets TratarRetornoConsulta update
        /// the state or throw.
        /// </summary>
        public void Consultar(NpgsqlConnection pConnection) {
            ClsWsBlocoX ws = new ClsWsBlocoX(ClsDadosEmpresa.GetInstancia().Cidade,
                ClsConfigNFe.GetInstancia().Ambiente);
            var mensagemConsulta = MontarXmlConsultar();
            var respostaConsulta = ws.Consultar(mensagemConsulta);
            TratarRetornoConsulta(pConnection, respostaConsulta);
        }

        /// <summary>
        /// An operation code of "0" means the query itself was answered. Only then is the
        /// processing code applied; any other value throws with the operation code, description and
        /// message.
        /// </summary>
        private void TratarRetornoConsulta(NpgsqlConnection pConnection, string pXmlRecibo) {
            XmlDocument xml_retorno = new XmlDocument();
            xml_retorno.LoadXml(pXmlRecibo);

            // Each field is read with null propagation, so a missing element yields null instead
            // of an exception.
            String situacao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoCodigo")?.Item(0)?.InnerText;
            String descricao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoDescricao")?.Item(0)?.InnerText;
            String Recibo = xml_retorno?.GetElementsByTagName("Recibo")?.Item(0)?.InnerText;
            String situacao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoCodigo")?.Item(0)?.InnerText;
            String descricao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoDescricao")?.Item(0)?.InnerText;
            String mensagem = xml_retorno?.GetElementsByTagName("Mensagem")?.Item(0)?.InnerText;


            if (situacao_comunicacao == "0") {
                // Int32.Parse throws when the processing code is missing or not a number.
                this.Situacao = (EnumSituacaoEnvioFiscoDoc)Int32.Parse(situacao_processamento);
                // Only these four states are persisted here. Any other processing code changes
                // Situacao in memory only.
                switch (this.Situacao) {
                    case EnumSituacaoEnvioFiscoDoc.Aguardando:
                        AtualizaSituacao(pConnection);
                        break;
                    case EnumSituacaoEnvioFiscoDoc.Sucesso:
                        // On success the whole reply is kept as the receipt XML and the stored
                        // error is cleared, which also removes the warning icon.
                        this.XmlRecibo = pXmlRecibo;
                        this.ErroUltimaTentativaTransmissao = null;
                        AtualizaSituacao(pConnection);
                        CreateOrReplaceArquivoXml(this.XmlRecibo, this.DiretorioXmlRecibos, this.Display);
                        break;
                    case EnumSituacaoEnvioFiscoDoc.Erro:
                        // An error discards both XML documents, so the next Transmitir builds a
                        // new transmission, and then throws the code, description and message.
                        this.XmlTransmissao = null;
                        this.XmlRecibo = null;
                        this.ErroUltimaTentativaTransmissao = descricao_processamento;
                        AtualizaSituacao(pConnection);
                        throw new Exception(situacao_processamento + " - " + descricao_processamento + "\n" + mensagem);
                    // A cancelled document loses its transmission XML so it can be built and sent
                    // again.
                    case EnumSituacaoEnvioFiscoDoc.Cancelado:
                        this.XmlTransmissao = null;
                        AtualizaSituacao(pConnection);
                        break;
                }
            } else {
                throw new Exception("Não foi possível consultar a situação do documento\r\n" + situacao_comunicacao + " - " + descricao_comunicacao + "\r\n" + mensagem);
            }
        }

        /// <summary>
        /// Sends a signed cancel request carrying the stored receipt and the given reason.
        /// TratarRetornoCancelar applies the reply.
        /// </summary>
        public void Cancelar(NpgsqlConnection pConnection, String pMotivo) {
            ClsWsBlocoX ws = new ClsWsBlocoX(ClsDadosEmpresa.GetInstancia().Cidade,
                ClsConfigNFe.GetInstancia().Ambiente);

            String xmlCancelamento = this.MontarXmlCancelarOuReprocessar(pMotivo);
            String respostaCancelamento = ws.Cancelar(xmlCancelamento);
            this.TratarRetornoCancelar(pConnection, respostaCancelamento);
        }

        /// <summary>
        /// When the operation code is "0", the processing code becomes Situacao and is always
        /// persisted. A Cancelado result also drops XmlTransmissao, and an Erro result stores the
        /// description as the last error.
        /// </summary>
        private void TratarRetornoCancelar(NpgsqlConnection pConnection, string xmlRecibo) {
            XmlDocument xml_retorno = new XmlDocument();
            xml_retorno.LoadXml(xmlRecibo);

            String situacao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoCodigo")?.Item(0)?.InnerText;
            String descricao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoDescricao")?.Item(0)?.InnerText;
            String Recibo = xml_retorno?.GetElementsByTagName("Recibo")?.Item(0)?.InnerText;
            String situacao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoCodigo")?.Item(0)?.InnerText;
            String descricao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoDescricao")?.Item(0)?.InnerText;
            String mensagem = xml_retorno?.GetElementsByTagName("Mensagem")?.Item(0)?.InnerText;

            if (situacao_comunicacao == "0") {
                this.Situacao = (EnumSituacaoEnvioFiscoDoc)Int32.Parse(situacao_processamento);
                if (this.Situacao == EnumSituacaoEnvioFiscoDoc.Cancelado) {
                        this.XmlTransmissao = null;
                } else if (this.Situacao == EnumSituacaoEnvioFiscoDoc.Erro) { 
                    this.ErroUltimaTentativaTransmissao = descricao_processamento;
                } 
                AtualizaSituacao(pConnection);
            } else {
                throw new Exception("Não foi possível cancelar o documento\n" + situacao_comunicacao + " - " + descricao_comunicacao + "\n" + mensagem);
            }
        }

        /// <summary>
        /// Sends the same signed envelope as Cancelar, with the reason, to the reprocess endpoint.
        /// TratarRetornoReprocessar handles the reply.
        /// </summary>
        public void Reprocessar(NpgsqlConnection pConnection, String pMotivo) {
            ClsWsBlocoX ws = new ClsWsBlocoX(ClsDadosEmpresa.GetInstancia().Cidade,
                ClsConfigNFe.GetInstancia().Ambiente);

            var xmlReprocessar = this.MontarXmlCancelarOuReprocessar(pMotivo);
            var respostaReprocessamento = ws.Reprocessar(xmlReprocessar);
            this.TratarRetornoReprocessar(pConnection, respostaReprocessamento);
        }

        /// <summary>
        /// Follows the same pattern as the cancel reply: a "0" operation code applies and persists
        /// the processing code, and any other code throws.
        /// </summary>
        private void TratarRetornoReprocessar(NpgsqlConnection pConnection, string xmlRecibo) {
            XmlDocument xml_retorno = new XmlDocument();
            xml_retorno.LoadXml(xmlRecibo);

            String situacao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoCodigo")?.Item(0)?.InnerText;
            String descricao_comunicacao = xml_retorno?.GetElementsByTagName("SituacaoOperacaoDescricao")?.Item(0)?.InnerText;
            String Recibo = xml_retorno?.GetElementsByTagName("Recibo")?.Item(0)?.InnerText;
            String situacao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoCodigo")?.Item(0)?.InnerText;
            String descricao_processamento = xml_retorno?.GetElementsByTagName("SituacaoProcessamentoDescricao")?.Item(0)?.InnerText;
            String mensagem = xml_retorno?.GetElementsByTagName("Mensagem")?.Item(0)?.InnerText;

            // A result of Aguardando is written right away, then written again by the common
            // AtualizaSituacao below. An Erro result stores its description first.
            if (situacao_comunicacao == "0") {
                this.Situacao = (EnumSituacaoEnvioFiscoDoc)Int32.Parse(situacao_processamento);
                if (this.Situacao == EnumSituacaoEnvioFiscoDoc.Aguardando) {
                    AtualizaSituacao(pConnection);
                } else if (this.Situacao == EnumSituacaoEnvioFiscoDoc.Erro) {
                    this.ErroUltimaTentativaTransmissao = descricao_processamento;
                }
                AtualizaSituacao(pConnection);
            } else {
                throw new Exception("Não foi possível reprocessar o documento\n" + situacao_comunicacao + " - " + descricao_comunicacao + "\n" + mensagem);
            }
        }

        /// <summary>
        /// Writes the mutable transmission fields to the existing row selected by _id. It does not
        /// touch data_movimento or motivo_cancelamento.
        /// </summary>
        public void AtualizaSituacao(NpgsqlConnection pConnection) {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE envio_fisco_doc SET 
                    situacao=@situacao,
                    codigo_recibo_transmissao=@codigo_recibo_transmissao, 
                    xml_transmissao=@xml_transmissao,
                    xml_recibo=@xml_recibo,
                    xml_temp_gerado=@xml_temp_gerado,
                    data_hora_ultima_tentativa_transmissao=@data_hora_ultima_tentativa_transmissao,
                    erro_ultima_tentativa_transmissao=@erro_ultima_tentativa_transmissao
                WHERE id_envio_fisco_doc=@id_envio_fisco_doc;");
            // Null properties are passed as parameter values directly to the command.
            cmm.Parameters.AddWithValue("@id_envio_fisco_doc", this.GetId());
            cmm.Parameters.AddWithValue("@situacao", (int)this.Situacao);
            cmm.Parameters.AddWithValue("@codigo_recibo_transmissao", this.CodigoReciboTransmissao);
            cmm.Parameters.AddWithValue("@xml_transmissao", this.XmlTransmissao);
            cmm.Parameters.AddWithValue("@xml_recibo", this.XmlRecibo);
            cmm.Parameters.AddWithValue("@xml_temp_gerado", this.XmlTempGerado);
            cmm.Parameters.AddWithValue("@data_hora_ultima_tentativa_transmissao", this.DataHoraUltimaTentativaTransmissao);
            cmm.Parameters.AddWithValue("@erro_ultima_tentativa_transmissao", this.ErroUltimaTentativaTransmissao);

            cmm.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
        }

        /// <summary>
        /// Supplies the columns for the INSERT in Save. Subclasses can override it to add their own
        /// columns, and each parameter name must match a column name with "@" in front.
        /// </summary>
        public virtual void CarregaParametrosSave(NpgsqlCommand cmm) {
            cmm.Parameters.AddWithValue("@data_movimento", this.DataMovimento);
            cmm.Parameters.AddWithValue("@xml_temp_gerado", this.XmlTempGerado);
            cmm.Parameters.AddWithValue("@xml_transmissao", this.XmlTransmissao);
            cmm.Parameters.AddWithValue("@situacao", (int)this.Situacao);
        }

        /// <summary>
        /// Inserts a new row and replaces _id with the returned key. Calling it twice creates two
        /// rows.
        /// </summary>
        public void Save(NpgsqlConnection pConnection) {
            // The limit is one second before the start of the obligation, so a movement exactly at
            // the start instant is still accepted and only earlier ones are refused.
            if (this.DataMovimento < inicioObrigacao.AddSeconds(-1)) throw new Exception("O documento está fora do período de obrigatoriedade do envio.");
            NpgsqlCommand cmm = new NpgsqlCommand();

            // The parameters must be added before the SQL text is built, because the column list
            // is taken from them.
            CarregaParametrosSave(cmm);

            // Column names are the parameter names without the first character. For example,
            // "@data_movimento" becomes the column data_movimento and the value placeholder stays
            // "@data_movimento", so both lists keep the same order.
            cmm.CommandText = $@"
                INSERT INTO envio_fisco_doc(
                    {String.Join(", ", cmm.Parameters.ToArray()
                        .Select(it => it.ParameterName.Substring(1)))}
                ) VALUES (
                    {String.Join(", ", cmm.Parameters.ToArray()
                        .Select(it => it.ParameterName))}
                )
                RETURNING 
                    id_envio_fisco_doc;";

            cmm.Connection = pConnection;
            // The RETURNING clause yields the new id as a scalar, and the code casts it to long.
            this._id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }
        #endregion

        #region "---> Métodos estáticos <----------------------------------------------
        /// <summary>
        /// Returns null when no row matches. Because the obligation filter stays on, a row dated
        /// before the obligation start is not found even if the id exists.
        /// </summary>
        public static ClsEnvioFiscoDoc GetById(NpgsqlConnection pConnection, long pId) {
            return Get(pConnection, null, false, true, pId)?.FirstOrDefault();
        }

        /// <summary>
        /// Builds the SELECT by adding one condition per filter. It returns a
        /// ClsEnvioFiscoDocEstoque for rows with no id_ecf_rz and a ClsEnvioFiscoDocReducaoZ
        /// otherwise.
        /// </summary>
        public static List<ClsEnvioFiscoDoc> Get(NpgsqlConnection pConnection, ClsPeriodo pPeriodo, bool pSomentePendentes, bool pSomenteNaObrigacaoDeEnvio = true, long? pId = null) {
            List<ClsEnvioFiscoDoc> lstRet = new List<ClsEnvioFiscoDoc>();
            NpgsqlDataReader dr = null;
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                SELECT 
                    id_envio_fisco_doc, 
                    id_ecf_rz, 
                    numero_serie_ecf,
                    data_movimento,
                    situacao,
                    codigo_recibo_transmissao, 
                    data_hora_ultima_tentativa_transmissao, 
                    erro_ultima_tentativa_transmissao, 
                    xml_transmissao, 
                    xml_recibo,
                    xml_temp_gerado,
                    motivo_cancelamento
                FROM 
                    envio_fisco_doc");

            // The first condition added uses this WHERE prefix, and each branch then switches it
            // to AND. For example, with only pSomentePendentes and pId set, the text becomes
            // "WHERE situacao != 1 and situacao != 4 AND id_envio_fisco_doc =
            // @id_envio_fisco_doc".
            var leftWhere = @"
                WHERE 
                    ";
            if (pSomenteNaObrigacaoDeEnvio) {
                cmm.CommandText += $@"{leftWhere}data_movimento >= @data_bloco_x_paf_ecf ";
                // The parameter is typed as Date, so the one-second shift still leaves a date-only
                // value when it is sent.
                cmm.Parameters.Add("@data_bloco_x_paf_ecf", NpgsqlTypes.NpgsqlDbType.Date).Value = ClsDadosEmpresa.GetInstancia().DataBlocoXPafEcf.AddSeconds(-1);
                leftWhere = @"
                    AND ";
            }
            if (pPeriodo != null) {
                cmm.CommandText += $@"{leftWhere}data_movimento BETWEEN @data_inicial AND @data_final ";
                cmm.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                cmm.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
                leftWhere = @"
                    AND ";
            }
            // This filter uses literal codes instead of parameters.
            if (pSomentePendentes) {
                cmm.CommandText += $"{leftWhere}situacao != 1 and situacao != 4";
                leftWhere = @"
                    AND ";
            }
            if (pId != null) {
                cmm.CommandText += $@"{leftWhere}id_envio_fisco_doc = @id_envio_fisco_doc";
                cmm.Parameters.AddWithValue("@id_envio_fisco_doc", pId);
                leftWhere = @"
                    AND ";
            }
            cmm.Connection = pConnection;

            try {
                // The reader is closed in the finally block below even when a row fails to map.
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm);
                while (dr.Read()) {
                    // A null id_ecf_rz selects the subclass, and that column is not passed to its
                    // constructor.
                    if (dr.IsDBNull(dr.GetOrdinal("id_ecf_rz"))) {
                        lstRet.Add(new ClsEnvioFiscoDocEstoque(
                            dr.GetInt64(dr.GetOrdinal("id_envio_fisco_doc")),
                            dr.GetDateTime(dr.GetOrdinal("data_movimento")),
                            dr.IsDBNull(dr.GetOrdinal("codigo_recibo_transmissao")) ? null : dr.GetString(dr.GetOrdinal("codigo_recibo_transmissao")),
                            !dr.IsDBNull(dr.GetOrdinal("data_hora_ultima_tentativa_transmissao")) ? dr.GetDateTime(dr.GetOrdinal("data_hora_ultima_tentativa_transmissao")) : (DateTime?)null,
                            (EnumSituacaoEnvioFiscoDoc)dr.GetInt32(dr.GetOrdinal("situacao")),
                            dr.IsDBNull(dr.GetOrdinal("motivo_cancelamento")) ? null : dr.GetString(dr.GetOrdinal("motivo_cancelamento")),
                            dr.IsDBNull(dr.GetOrdinal("erro_ultima_tentativa_transmissao")) ? null : dr.GetString(dr.GetOrdinal("erro_ultima_tentativa_transmissao")),
                            dr.IsDBNull(dr.GetOrdinal("xml_transmissao")) ? null : dr.GetString(dr.GetOrdinal("xml_transmissao")),
                            dr.IsDBNull(dr.GetOrdinal("xml_recibo")) ? null : dr.GetString(dr.GetOrdinal("xml_recibo")),
                            dr.GetBoolean(dr.GetOrdinal("xml_temp_gerado"))
                            ));
                    } else {
                        // This branch reads numero_serie_ecf with GetString and no null check.
                        lstRet.Add(new ClsEnvioFiscoDocReducaoZ(
                            dr.GetInt64(dr.GetOrdinal("id_envio_fisco_doc")),
                            dr.GetInt64(dr.GetOrdinal("id_ecf_rz")),
                            dr.GetString(dr.GetOrdinal("numero_serie_ecf")),
                            dr.GetDateTime(dr.GetOrdinal("data_movimento")),
                            dr.IsDBNull(dr.GetOrdinal("codigo_recibo_transmissao")) ? null : dr.GetString(dr.GetOrdinal("codigo_recibo_transmissao")),
                            !dr.IsDBNull(dr.GetOrdinal("data_hora_ultima_tentativa_transmissao")) ? dr.GetDateTime(dr.GetOrdinal("data_hora_ultima_tentativa_transmissao")) : (DateTime?)null,
                            (EnumSituacaoEnvioFiscoDoc)dr.GetInt32(dr.GetOrdinal("situacao")),
                            dr.IsDBNull(dr.GetOrdinal("motivo_cancelamento")) ? null : dr.GetString(dr.GetOrdinal("motivo_cancelamento")),
                            dr.IsDBNull(dr.GetOrdinal("erro_ultima_tentativa_transmissao")) ? null : dr.GetString(dr.GetOrdinal("erro_ultima_tentativa_transmissao")),
                            dr.IsDBNull(dr.GetOrdinal("xml_transmissao")) ? null : dr.GetString(dr.GetOrdinal("xml_transmissao")),
                            dr.IsDBNull(dr.GetOrdinal("xml_recibo")) ? null : dr.GetString(dr.GetOrdinal("xml_recibo")),
                            dr.GetBoolean(dr.GetOrdinal("xml_temp_gerado"))
                            ));
                    }
                }
            } finally {
                if (dr != null && !dr.IsClosed) {
                    dr.Close();
                }
            }

            return lstRet;
        }
        #endregion

        #region "---> Métodos privados <-----------------------------------------------
        /// <summary>
        /// Removes every file in the directory whose name starts with nomeArquivo and ends in .xml,
        /// then writes the new content as nomeArquivo.xml. For a name "A", files "A.xml" and
        /// "AB.xml" are both removed.
        /// </summary>
        private static void CreateOrReplaceArquivoXml(string conteudo, string diretorio, string nomeArquivo) {
            // new DirectoryInfo never returns null, so the null-conditional never skips the block.
            // GetFiles throws if the directory does not exist.
            new DirectoryInfo(diretorio)?.Apply(dir => {
                dir.GetFiles($"{nomeArquivo}*.xml").ToList().ForEach(file => {
                    file.Delete();
                });
            });
            JalneRo.Padroes.ClsStatica.SalvarStringEmArquivo(conteudo, diretorio, nomeArquivo + ".xml");
        }
        #endregion

        #region "---> Métodos Static <-------------------------------------------------
        /// <summary>
        /// Writes only the two XML columns for the given document, by id, through the given
        /// database object instead of a connection.
        /// </summary>
        public static void UpdateXmls(ClsEnvioFiscoDoc envioFiscoDoc, ClsBDPostgreSQL banco) {
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE envio_fisco_doc SET 
                    xml_transmissao=@xml_transmissao,
                    xml_recibo=@xml_recibo
                WHERE id_envio_fisco_doc=@id_envio_fisco_doc;");
            cmm.Parameters.AddWithValue("@id_envio_fisco_doc", envioFiscoDoc.GetId());
            cmm.Parameters.AddWithValue("@xml_transmissao", envioFiscoDoc.XmlTransmissao);
            cmm.Parameters.AddWithValue("@xml_recibo", envioFiscoDoc.XmlRecibo);

            banco.ExecutaQuery(cmm);
        }
        #endregion
    }
}
