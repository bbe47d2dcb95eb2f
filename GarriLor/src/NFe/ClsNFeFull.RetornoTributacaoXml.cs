/*
 * Handles the SEFAZ side of an NF-e or NFC-e. It prepares and signs the XML to send, reads the
 * synchronous and asynchronous replies to a transmission, polls a batch receipt, queries and
 * applies the document's current situation, and runs plain and substitution cancellations. Replies
 * arrive as generated schema types and are checked by their cStat codes. They become state changes
 * through SetSituacaoNFe, SetNRec, SetDhRec, SetDigVal and the cached XML fields, which the
 * matching Update... method then persists on the given PostgreSQL connection. Rejections clear the
 * transmission data with LimparDadosTransmissao and surface as exceptions, most of them logged and
 * rethrown, while helpers build the per-item IPI and ICMS tags and normalize rejection messages.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using Npgsql;
using FenvoVex;
using GarriLor.NFe.Behaviors.Cancelar;
using GarriLor.NFe.Behaviors.CancelarSubstituicao;
using GarriLor.NFe.Danfe;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.consReciNFe;
using GarriLor.NFe.XML.consSitNFe;
using GarriLor.NFe.XML.nfe;
using GarriLor.NFe.XML.retEnviNFe;
using GarriLor.NFe.XML.retConsReciNFe;
using GarriLor.NFe.XML.retConsSitNFe;
using GarriLor.NotaFiscal;
using GarriLor.WebService.NfeConsulta;
using GarriLor.WebService.NfeRetAutorizacao;

namespace GarriLor.NFe
{
    /// <summary>
    /// Classe base para a NF-e e NFC-e.
    /// </summary>
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        #region Metodos Protegidos

        /// <summary>
        /// Resets all eight cached XML strings of the note (signed, authorized, cancelled,
        /// cancellation event, contingency, returned, transmitted and validated) to null in one
        /// step.
        /// </summary>
        protected void LimparXML()
        {
            _xmlAssinada = null;
            _xmlAutorizada = null;
            _xmlCancelada = null;
            _xmlCancelamento = null;
            _xmlContingencia = null;
            _xmlNFeRetornado = null;
            _xmlNFeTransmitido = null;
            _xmlValidada = null;
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Adiciona a tag infNFeSupl (Informações Suplementares de Interesse do Contribuinte) após a tag infNFe.
        /// </summary>
        /// <param name="pXmlATransmitir">XML válido e assinado pronto para ser transmitido para a Sefaz.</param>
        /// <returns>Retorna o XML com das informações suplementares previamente inseridas.</returns>
        private string CarregaInfNFeSupl(string pXmlATransmitir)
        {
            // Parses the signed XML into a DOM so the supplementary block can be placed as a
            // sibling of infNFe instead of by string concatenation.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(pXmlATransmitir);

            // The QR code content goes in a CDATA section, so characters such as & or < in its
            // query string are kept literally instead of being escaped; CreateNode ignores the
            // name given for a CDATA node.
            var content = xmlDoc.CreateNode(XmlNodeType.CDATA, "qrCodeCdata", "");
            content.InnerText = GetConteudoQRCode();

            // Both new elements are created in TARGET_NAMESPACE, the namespace of the NFe root, so
            // they are not written with an empty xmlns declaration of their own.
            var qrCodeElement = xmlDoc.CreateNode(XmlNodeType.Element, "qrCode", TARGET_NAMESPACE);
            qrCodeElement.AppendChild(content);

            var urlChaveElement = xmlDoc.CreateNode(XmlNodeType.Element, "urlChave", TARGET_NAMESPACE);
            // urlChave holds the DANFE lookup address taken from the web service configuration
            // returned by GetConfigWebService.
            urlChaveElement.InnerText = GetConfigWebService().EnderecoConsultaDanfe;

            var infNFeSuplElement = xmlDoc.CreateNode(XmlNodeType.Element, "infNFeSupl", TARGET_NAMESPACE);
            infNFeSuplElement.AppendChild(qrCodeElement);
            infNFeSuplElement.AppendChild(urlChaveElement);

            // Inserts infNFeSupl right after the first infNFe element found; InsertAfter requires
            // that reference node to be a direct child of the root element, so an infNFe nested
            // deeper makes this call throw.
            xmlDoc.DocumentElement.InsertAfter(infNFeSuplElement, xmlDoc.DocumentElement.GetElementsByTagName("infNFe").Item(0));
            return xmlDoc.OuterXml;
        }

        /// <summary>
        /// Normalizes the serialized note into the layout sent to SEFAZ, signs its infNFe element
        /// with the configured certificate and records the signature's digest value; the returned
        /// string is the signed XML.
        /// </summary>
        private string AssinarXmlATransmitir(string xml)
        {
            //Modificando o XML para enviar
            xml = xml.Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "").
                        Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "").
                        Replace(" xmlns=\"http://www.portalfiscal.inf.br/nfe\"", "");
            // By now the schema-instance declarations, in either attribute order, and every
            // default nfe namespace attribute are gone; the utf-16 encoding name, as written when
            // XML is serialized to a .NET string, becomes UTF-8.
            xml = xml.Replace("utf-16", "UTF-8");
            // Renames the generated root type name everywhere in the text, opening and closing
            // tags alike; any other occurrence of TNFe inside the document would be renamed as
            // well.
            xml = xml.Replace("TNFe", "NFe");

            // Puts the nfe namespace back on the root only, and children inherit it as default.
            // Example: a root written as <TNFe xmlns:xsd=... xmlns:xsi=... xmlns=nfe> loses the
            // two schema declarations, then the default namespace, leaving <TNFe >; the rename
            // gives <NFe >, which this line turns into <NFe xmlns=nfe>. A root laid out any other
            // way keeps no namespace.
            xml = xml.Replace("<NFe >", "<NFe xmlns=\"http://www.portalfiscal.inf.br/nfe\">");

            //Assinando o XML para enviar
            Log.EscreverLog("MontarXmlATransmitir - Assinando XML");
            // Signing must follow all text rewrites above, since any later change inside infNFe
            // would no longer match the computed digest.
            xml = ClsAssinaturaDigital.Assinar(xml, "infNFe", GetParametrizacoesNFe().CertificadoDigital);

            //Obtendo o Digest Value do XML assinado
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            Log.EscreverLog("MontarXmlATransmitir - Obtendo Digest Value do XML Assinado");
            // Takes the first DigestValue of the signed document and stores it through SetDigVal
            // only when it is not blank, so an empty value leaves the previous digest untouched.
            string digestValue = doc.GetElementsByTagName("DigestValue").Item(0).InnerText;
            if (!string.IsNullOrWhiteSpace(digestValue))
                SetDigVal(digestValue);

            return xml;
        }

        #endregion

        #region Atualizar[X]

        /// <summary>
        /// Atualiza dados da transmissão da NFe e faz testes para se caso criar XML de cancelamento.
        /// Método usado no carregamento das notas fiscais de acordo com o modelo que está sendo carregado.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        /// <param name="pRetConsSitNFe">Retorno da consulta da situação atual da nota.</param>
        public void AtualizarSituacao(NpgsqlConnection pConnection, TRetConsSitNFe pRetConsSitNFe, string pXmlATransmitir = null)
        {
            // Brings the local note in line with a SEFAZ situation query: it fills missing
            // transmission data from the returned protocol, keeps the returned protocol XML, and
            // then either records a cancellation with its event XML or stores the new situation.
            // Any exception, including the already-up-to-date one, is logged, the log saved and
            // the exception rethrown.
            try
            {
                #region Verificando se o objeto está preenchido
                Log.EscreverLog("AtualizarSituacao - Início do método");
                // Maps the query response to a SituacaoNFe; when it equals the current situation
                // the call throws before any state is touched.
                SituacaoNFe situacaoNFEConsulta = VerificarSituacao(pRetConsSitNFe);
                //Inserido as verificações separadamente para não retornar uma mensagem confusa
                if (Situacao == situacaoNFEConsulta)
                    throw new Exception("A situação da nota fiscal já está atualizada.");
                #endregion

                // The tpAmb enum member whose underlying value is 0 is taken as production and
                // every other member as homologation, overwriting the environment the note had.
                _ambiente = (int)pRetConsSitNFe.tpAmb == 0 ? EnumAmbiente.PRODUCAO : EnumAmbiente.HOMOLOGACAO;

                #region Nota Fiscal - Atualizando os dados da transmissão
                // Transmission data is only filled in when the response carries a protocol.
                if (pRetConsSitNFe.protNFe != null)
                {
                    // Runs when either the transmitted XML or the protocol number is missing; a
                    // note with both skips straight to the returned-XML step.
                    if (string.IsNullOrWhiteSpace(_xmlNFeTransmitido) || _protocolo == 0)
                    {
                        try
                        {
                            Log.EscreverLog("AtualizarSituacao - Atualizando dados da transmissão");

                            //Tentando garantir o XML transmitido
                            if (string.IsNullOrWhiteSpace(_xmlNFeTransmitido))
                            {
                                // Without an XML from the caller, the note's XML is rebuilt with
                                // MontarXmlATransmitir.
                                if (pXmlATransmitir == null)
                                    pXmlATransmitir = MontarXmlATransmitir();
                                _xmlNFeTransmitido = pXmlATransmitir;
                            }

                            // The receipt number is zeroed, and the receipt time and protocol
                            // number are taken from the protocol in the response.
                            SetNRec(0);
                            SetDhRec(pRetConsSitNFe.protNFe.infProt.dhRecbto);
                            _protocolo = FenvoVex.ClsStatica.Converter.ToInt64(pRetConsSitNFe.protNFe.infProt.nProt, "Número do protocolo", null, null);
                            // digVal arrives as bytes and is stored Base64 encoded; when it is
                            // absent the current digest is kept.
                            if (pRetConsSitNFe.protNFe.infProt.digVal != null)
                                SetDigVal(Convert.ToBase64String(pRetConsSitNFe.protNFe.infProt.digVal));

                            // Persists with the flag true, as the synchronous reply does;
                            // LeRetornoAssincrono passes false instead.
                            UpdateDadosTransmissao(pConnection, true);
                        }
                        catch
                        {
                            // Undoes both fields before rethrowing so no half-applied transmission
                            // remains in memory; both are reset even when only one was missing, so
                            // an already present transmitted XML is cleared too.
                            _xmlNFeTransmitido = null;
                            _protocolo = 0;
                            throw;
                        }
                    }

                    //Caso não possua o XML de retorno da SEFAZ, vamos atualizar as informações do XML de retorno
                    if (string.IsNullOrWhiteSpace(_xmlNFeRetornado))
                    {
                        Log.EscreverLog("AtualizarSituacao - Atualizando XML protocolo autorização ou denegação");
                        // An existing returned XML is kept; only a blank one is replaced by the
                        // serialized protocol from the response.
                        _xmlNFeRetornado = ClsSerializar.SerializeObject(pRetConsSitNFe.protNFe);
                    }
                }
                #endregion

                #region Status: Cancelado
                Log.EscreverLog("AtualizarSituacao - Atualizando situação para \"" + situacaoNFEConsulta + "\"");
                // A cancelled note needs its cancellation event from the response: the
                // justification and the event XML are read from it before the situation changes.
                if (situacaoNFEConsulta == SituacaoNFe.Cancelada)
                {
                    // Both a null and an empty event list fail here, so a Cancelada result without
                    // events never changes the note.
                    if (pRetConsSitNFe.procEventoNFe == null || pRetConsSitNFe.procEventoNFe.Count() == 0)
                        throw new Exception("A consulta retornou que a nota fiscal está Cancelada, porém os eventos da nota fiscal não foram retornados.");

                    bool cancelamentoSubstituicao = false;
                    // Only the first returned event decides the kind of cancellation: when its
                    // retEvento type is 110112 the search below looks for a 110112 event,
                    // otherwise for a 110111 one.
                    if (pRetConsSitNFe.procEventoNFe.FirstOrDefault().retEvento.infEvento.tpEvento == "110112")
                        cancelamentoSubstituicao = true;

                    // The match reads each event's own evento.infEvento, not the retEvento checked
                    // above; with no event of the chosen type the method throws.
                    var procEvento = pRetConsSitNFe.procEventoNFe.FirstOrDefault(it => it.evento.infEvento.tpEvento.Equals(cancelamentoSubstituicao ? "110112" : "110111"));
                    if (procEvento == null)
                        throw new Exception("A consulta retornou que a nota fiscal está Cancelada, porém as informações do evento de cancelamento não foram retornados.");

                    // The justification is the text of the first detEvento child named xJust;
                    // First throws when no such child exists.
                    _motivoCancelamento = procEvento.evento.infEvento.detEvento.Any.First(it => it.Name == "xJust").InnerText;

                    // The event XML gets the same treatment as the NFe root: the generated type
                    // name becomes procEventoNFe, schema-instance declarations in either order are
                    // removed, the nfe namespace is added to the opening tag and utf-16 becomes
                    // UTF-8.
                    _xmlCancelamento = ClsSerializar.SerializeObject(procEvento)
                        .Replace("TProcEvento", "procEventoNFe")
                        .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                        .Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                        .Replace("<procEventoNFe", "<procEventoNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\"")
                        .Replace("utf-16", "UTF-8");

                    // A note not yet recorded as Autorizada is first stored that way through
                    // UpdateDadosConsulta, so the cancellation is persisted on top of an
                    // authorized state. Example: a note in EmDigitacao whose query says Cancelada
                    // gets two writes, consulta with Autorizada and then cancelamento with
                    // Cancelada.
                    if (Situacao != SituacaoNFe.Autorizada)
                    {
                        SetSituacaoNFe(SituacaoNFe.Autorizada);
                        UpdateDadosConsulta(pConnection);
                    }

                    SetSituacaoNFe(SituacaoNFe.Cancelada);
                    UpdateDadosCancelamento(pConnection);
                }
                #endregion
                else
                {
                    // Any other situation is stored exactly as returned, through the consultation
                    // update.
                    SetSituacaoNFe(situacaoNFEConsulta);
                    UpdateDadosConsulta(pConnection);
                }
            }
            catch (Exception ex)
            {
                Log.EscreverLog("AtualizarSituacao - Erro: " + ex.Message);
                Log.SalvarLog();
                throw;
            }
        }
        #endregion

        #region GetSubString
        /// <summary>
        /// Método para retira os espaços e tamanho do objeto NotaFiscalInfo
        /// </summary>
        /// <param name="pTextoValidar">Texto a ser validado e retirado os espaços.</param>
        /// <param name="pTamanhoMax">Tamanho máximo para exportar para o objeto NotaFiscalInfo</param>
        /// <returns>Retorno o texto já retirado as informações desnecessárias.</returns>
        private string SubStringInfoNFe(string pTextoValidar, int pTamanhoMax)
        {
            // Trims, cuts to the maximum length, then trims again so a cut ending on a space
            // leaves no trailing blank. Example with max 4: '  abc def  ' trims to 'abc def' (7
            // chars), is cut to 'abc ' and returned as 'abc'; text within the limit is only
            // trimmed.
            if (pTextoValidar.Trim().Length > pTamanhoMax)
            {
                return pTextoValidar.Trim().Substring(0, pTamanhoMax).Trim();
            }
            return pTextoValidar.Trim();
        }
        #endregion

        #region LeRetorno[X]

        /// <summary>
        /// Responsável pela leitura do retorno síncrono da consulta da NFe na SEFAZ.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        /// <param name="xmlTransmitido"></param>
        /// <param name="retEnviNFe">Retorno síncrono da consulta na SEFAZ</param>
        private void LeRetornoSincrono(NpgsqlConnection pConnection, string xmlTransmitido, TRetEnviNFe retEnviNFe)
        {
            // Handles a reply whose protocol comes back in the same call: the batch status must be
            // 104, the protocol is then persisted as transmission data and its own cStat chooses
            // between authorization, a duplicate check or a rejection. Every exception is logged,
            // the log saved and the exception rethrown.
            try
            {
                // The motive gets the 'Rejeicao: ' prefix unless it already mentions a rejection,
                // before logging and exception texts use it.
                string xMotivo = TratarMensagemRejeicao(retEnviNFe.xMotivo);

                Log.EscreverLog("Lendo retorno síncrono - Retorno: " + retEnviNFe.cStat + " - " + xMotivo);

                // A batch status other than 104 throws ExcRejeicaoSefaz carrying the transmitted
                // XML before any note state changes.
                if (retEnviNFe.cStat != "104")
                    throw new ExcRejeicaoSefaz(retEnviNFe.cStat + " - " + xMotivo, xmlTransmitido, null);

                // The reply's Item is read as the protocol type; a null item ends in the 'no
                // protocol' exception below.
                if (((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item) != null)
                {
                    // The transmitted XML is kept, the signed copy dropped, and the transmission
                    // data persisted before the protocol status is checked, so it is written even
                    // for a rejected protocol; the rejection branches then call
                    // LimparDadosTransmissao.
                    this._xmlNFeTransmitido = xmlTransmitido;
                    this._xmlAssinada = null;

                    // A synchronous reply has no receipt number, so it is set to 0, the same value
                    // AtualizarSituacao uses and one that Consultar refuses to poll; the receipt
                    // time is parsed from the batch's dhRecbto text.
                    SetNRec(0);
                    SetDhRec(DateTime.Parse(retEnviNFe.dhRecbto));
                    if (((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.digVal != null)
                        SetDigVal(Convert.ToBase64String(((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.digVal));

                    UpdateDadosTransmissao(pConnection, true);

                    // The protocol's own cStat, converted to int, selects the outcome.
                    int cStat = FenvoVex.ClsStatica.Converter.ToInt32(((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.cStat, "cStat");
                    string infMotivo = TratarMensagemRejeicao(((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.xMotivo);

                    switch (cStat)
                    {
                        // 100 and 150 are handled alike: protocol number, environment from the
                        // parameters, Autorizada situation, serialized protocol XML and any state
                        // fiscal message are set before UpdateDadosConsulta persists them.
                        case 100:
                        case 150:
                            Protocolo = long.Parse(((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.nProt);
                            _ambiente = GetParametrizacoesNFe().Ambiente;

                            SetSituacaoNFe(SituacaoNFe.Autorizada);

                            _xmlNFeRetornado = ClsSerializar.SerializeObject((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item);

                            AdicionarMensagemDoFiscoEstadual(
                                    Convert.ToString(Emitente.Cidade.SiglaEstado),
                                    ((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.cMsg,
                                    ((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.xMsg);

                            UpdateDadosConsulta(pConnection);
                            break;
                        case 204: // Duplicidade de NF-e
                            // Queries SEFAZ for the note's current situation: if it still maps to
                            // EmDigitacao the note is reported as in processing, with the code and
                            // motive as inner exception; otherwise AtualizarSituacao applies the
                            // result. Since _xmlNFeTransmitido was set above, that call does not
                            // rebuild the XML.
                            var situacao = ConsultarSituacao(pConnection);
                            if (VerificarSituacao(situacao) == SituacaoNFe.EmDigitacao)
                                throw new Exception("A " + ModeloNFeOuNFCeDisplay + " encontra-se atualmente em processamento.", new Exception(cStat + " - " + infMotivo));
                            else
                                AtualizarSituacao(pConnection, situacao);
                            break;
                        // For 806, 778 and 835 the transmission data is cleared and a specific
                        // exception type is thrown; for 806 the message also names, by OrdemSeq,
                        // the first item that ClsNotaFiscal.VerificarCestValido rejects, if any.
                        case 806:
                            LimparDadosTransmissao(pConnection);
                            var rejeicao = new StringBuilder(cStat + " - " + infMotivo + ".");
                            var itemComCestInvalido = Itens.FirstOrDefault(it => !ClsNotaFiscal.VerificarCestValido(it));
                            if (itemComCestInvalido != null) rejeicao.Append(" Item: " + itemComCestInvalido.OrdemSeq);
                            throw new ExcCestInvalido(rejeicao.ToString(), xmlTransmitido);
                        case 778:
                            LimparDadosTransmissao(pConnection);
                            throw new ExcNcmInvalido(cStat + " - " + infMotivo, xmlTransmitido);
                        case 835:
                            LimparDadosTransmissao(pConnection);
                            throw new ExcNumDefensivoAgricolaNaoInformado(cStat + " - " + infMotivo + "\n\nNecessário informar os dados da receita do defensivo agrícola na aba \"Dados da NF-e\".", xmlTransmitido);
                        // Every other status clears the transmission data and throws
                        // ExcRejeicaoSefaz; status 464 adds an ExcHashQRCodeInvalido inner
                        // exception pointing at the CSC setting. The message uses the raw cStat
                        // string, not the converted number.
                        default:
                            LimparDadosTransmissao(pConnection);

                            var erro = ((GarriLor.NFe.XML.retEnviNFe.TProtNFe)retEnviNFe.Item).infProt.cStat;
                            Exception innerException = null;
                            if (erro.Equals("464"))
                                innerException = new ExcHashQRCodeInvalido("Um dos motivos para esta rejeição pode ser o código CSC incorreto. " +
                                                                                "Confira o código CSC nas \"Configurações de Documentos Fiscais Eletrônicos - 1012\".", xmlTransmitido);
                            throw new ExcRejeicaoSefaz((erro + " - " + infMotivo), xmlTransmitido, innerException);
                    }
                }
                else
                {
                    throw new Exception("Nenhum protocolo retornado.");
                }
            }
            catch (Exception ex)
            {
                Log.EscreverLog("Lendo retorno síncrono - Erro: " + ex.Message);
                Log.SalvarLog();
                throw;
            }
        }

        /// <summary>
        /// Responsável pela leitura do retorno assíncrono da consulta da NFe na SEFAZ.
        /// Caso o retorno seja diferente de 103 ou as informações do recebimento sejam nulas, lança um erro.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        /// <param name="xmlATransmitir"></param>
        /// <param name="retEnviNFe">Retorno assíncrono da consulta na SEFAZ</param>
        private void LeRetornoAssincrono(NpgsqlConnection pConnection, string xmlATransmitir, TRetEnviNFe retEnviNFe)
        {
            // Handles a reply that only acknowledges the batch: the receipt number and time are
            // stored and persisted with the flag false, so Consultar can later poll that receipt.
            // Unlike the synchronous path, the motive is used without the rejection prefix, and
            // every exception is logged, saved and rethrown.
            try
            {
                Log.EscreverLog("Lendo retorno assíncrono - Retorno: " + retEnviNFe.cStat + " - " + retEnviNFe.xMotivo);

                if (retEnviNFe.cStat != "103")
                    throw new Exception(retEnviNFe.cStat + " - " + retEnviNFe.xMotivo);

                if (retEnviNFe.Item != null)
                {
                    _xmlNFeTransmitido = xmlATransmitir;
                    this._xmlAssinada = null;
                    // nRec is parsed as a long; Consultar later sends this value back to fetch the
                    // protocol.
                    SetNRec(long.Parse(((TRetEnviNFeInfRec)retEnviNFe.Item).nRec));
                    SetDhRec(DateTime.Parse(retEnviNFe.dhRecbto));
                    UpdateDadosTransmissao(pConnection, false);
                }
                else
                    throw new Exception("Erro ao transmitir. As informações do Recebimento não foram carregadas.");
            }
            catch (Exception ex)
            {
                Log.EscreverLog("Lendo retorno assíncrono - Erro: " + ex.Message);
                Log.SalvarLog();
                throw;
            }
        }
        #endregion

        #region AdicionarMensagem[X]
        /// <summary>
        /// Adiciona mensagens sobre o Estado fiscal da empresa que emitiu a nota fiscal.
        /// </summary>
        /// <param name="pEstado">Estado fiscal da empresa.</param>
        /// <param name="pCodigoMensagem">Valida o código da mensagem que não podes ser vazio.</param>
        /// <param name="pMensagem">Valida o texto da mensagem que não podes ser vazio.</param>
        private void AdicionarMensagemDoFiscoEstadual(string pEstado, string pCodigoMensagem, string pMensagem)
        {
            // Only the MS state is handled; for any other state the code and message are ignored.
            // Blank values leave the stored _cMsg or _xMsg unchanged, and only a non-blank message
            // is forwarded to the linked NotaFiscal.
            switch (pEstado)
            {
                case "MS":
                    if (!string.IsNullOrWhiteSpace(pCodigoMensagem))
                        _cMsg = pCodigoMensagem;

                    if (!string.IsNullOrWhiteSpace(pMensagem))
                    {
                        _xMsg = pMensagem;
                        _notaFiscal.AdicionarMensagemDoFiscoEstadual(_xMsg);
                    }
                    break;
            }
        }
        #endregion

        #region CarregarOrigemMercadoria
        /// <summary>
        /// Responsável por fazer a verificação da origem da mercadoria de acordo com o código número passado de parâmetro.
        /// </summary>
        /// <param name="pCodOrigemMercadoria">Código da mercadoria parar verificarmos qual será a sua origem da mercadoria.</param>
        /// <returns>Retornamos a origem da mercadoria de acordo com o cógigo númerico passado de parâmetro.</returns>
        private Torig CarregarOrigemMercadoria(int pCodOrigemMercadoria)
        {
            // Maps codes 0 to 8 one-to-one onto Torig.Item0 to Torig.Item8, so 3 gives Item3; any
            // other code, such as 9 or a negative one, throws with the code in the message.
            switch (pCodOrigemMercadoria)
            {
                case 0:
                    return Torig.Item0;
                case 1:
                    return Torig.Item1;
                case 2:
                    return Torig.Item2;
                case 3:
                    return Torig.Item3;
                case 4:
                    return Torig.Item4;
                case 5:
                    return Torig.Item5;
                case 6:
                    return Torig.Item6;
                case 7:
                    return Torig.Item7;
                case 8:
                    return Torig.Item8;
                default:
                    throw new Exception("Código da mercadoria não identificado.\n: Código: " + pCodOrigemMercadoria);
            }
        }
        #endregion

        #region TributacaoIPI_[X]
        /// <summary>
        /// Retorna a configuração da tag IPITrib de acordo com os parâmetros informados.
        /// </summary>
        /// <param name="pItemNFe">Dados do item que será usado para obter os valores.</param>
        /// <param name="pCST">Dados do CST que será colocado na tag.</param>
        /// <returns></returns>
        private TIpiIPITrib TributacaoIPI_00_49_50_99(ClsNFeItem pItemNFe, TIpiIPITribCST pCST)
        {
            // Fills IPITrib for the CST given: vIPI, base and rate are formatted with two decimals
            // and any comma replaced by a dot, so 12.5 becomes 12.50 even under a culture that
            // writes 12,50.
            TIpiIPITrib tag = new TIpiIPITrib();
            tag.CST = pCST;
            tag.vIPI = pItemNFe.ValorIPI.ToString("0.00").Replace(",", ".");
            // ItemsElementName and Items are parallel arrays: the first name labels the first
            // value, so vBC must stay paired with the IPI base and pIPI with the rate.
            tag.ItemsElementName = new GarriLor.NFe.XML.nfe.ItemsChoiceType[] { GarriLor.NFe.XML.nfe.ItemsChoiceType.vBC, GarriLor.NFe.XML.nfe.ItemsChoiceType.pIPI };
            tag.Items = new string[] { pItemNFe.ValorBCIPI.ToString("0.00").Replace(",", "."),
                                       pItemNFe.ValorAliquotaIPI.ToString("0.00").Replace(",", ".") };

            return tag;
        }
        #endregion

        #region TributacaoICMSSimples_[X]
        /// <summary>
        /// TAG ICMS - CSOSN 202 e 203.
        /// </summary>
        /// <param name="pItemNFe">Objeto.</param>
        /// <param name="pCSOSN">Enum CSOSN.</param>
        /// <returns>Retorna o objeto preenchido.</returns>
        private object TributacaoICMSSimples_202_203(ClsNFeItem pItemNFe, TNFeInfNFeDetImpostoICMSICMSSN202CSOSN pCSOSN)
        {
            // Builds the ICMSSN202 tag for the CSOSN given, with origin, ST base modality and ST
            // values; an unknown origin code throws from CarregarOrigemMercadoria.
            TNFeInfNFeDetImpostoICMSICMSSN202 tag = new TNFeInfNFeDetImpostoICMSICMSSN202();
            tag.orig = CarregarOrigemMercadoria(pItemNFe.OrigemICMS.Codigo);
            tag.CSOSN = pCSOSN;

            // Modality codes 0 to 5 map onto Item0 to Item5; any other code cannot be represented
            // in this tag and throws.
            switch (pItemNFe.ModalidadeBCSTICMS.Codigo)
            {
                case 0:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item0;
                    break;
                case 1:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item1;
                    break;
                case 2:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item2;
                    break;
                case 3:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item3;
                    break;
                case 4:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item4;
                    break;
                case 5:
                    tag.modBCST = TNFeInfNFeDetImpostoICMSICMSSN202ModBCST.Item5;
                    break;
                default:
                    throw new Exception("Modalidade da base de cálculo de ST não pode ser usada com o CSOSN selecionado.");
            }

            // A zero MVA or zero ST base reduction leaves the field null, while ST base, rate and
            // value are always filled, written as 0.00 when zero.
            tag.pMVAST = (pItemNFe.ValorMVAICMS == 0) ? null : pItemNFe.ValorMVAICMS.ToString("0.00").Replace(",", ".");
            tag.pRedBCST = (pItemNFe.PercentualReducaoBCSTICMS == 0) ? null : pItemNFe.PercentualReducaoBCSTICMS.ToString("0.00").Replace(",", ".");
            tag.vBCST = pItemNFe.ValorBCSTICMS.ToString("0.00").Replace(",", ".");
            tag.pICMSST = pItemNFe.ValorAliquotaSTICMS.ToString("0.00").Replace(",", ".");
            tag.vICMSST = pItemNFe.ValorSTICMS.ToString("0.00").Replace(",", ".");

            // The three FCP-ST fields are filled only when the item asks for them; otherwise they
            // stay unset.
            if (pItemNFe.InformarFcpSt)
            {
                tag.vBCFCPST = pItemNFe.ValorBcFcpSt.ToString("0.00").Replace(",", ".");
                tag.pFCPST = pItemNFe.PercentualFcpSt.ToString("0.00").Replace(",", ".");
                tag.vFCPST = pItemNFe.ValorFcpSt.ToString("0.00").Replace(",", ".");
            }

            return tag;
        }

        /// <summary>
        /// TAG ICMS - CSOSN 102, 103, 300 e 400.
        /// </summary>
        /// <param name="pItemNFe">Objeto.</param>
        /// <param name="pCSOSN">Enum CSOSN.</param>
        /// <returns>Retorna o objeto preenchido.</returns>
        private object TributacaoICMSSimples_102_103_300_400(ClsNFeItem pItemNFe, TNFeInfNFeDetImpostoICMSICMSSN102CSOSN pCSOSN)
        {
            // Only origin and CSOSN are filled; origSpecified must be true because, under
            // XmlSerializer's Specified pattern, orig is otherwise left out of the XML.
            TNFeInfNFeDetImpostoICMSICMSSN102 tag = new TNFeInfNFeDetImpostoICMSICMSSN102();
            tag.orig = CarregarOrigemMercadoria(pItemNFe.OrigemICMS.Codigo);
            tag.origSpecified = true;
            tag.CSOSN = pCSOSN;

            return tag;
        }
        #endregion

        #region TributacaoICMS_[X]
        /// <summary>
        /// TAG ICMS - CST 40, 41 e 50.
        /// </summary>
        /// <param name="pItemNFe">Objeto.</param>
        /// <param name="pCST">Enum CST.</param>
        /// <returns>Retorna o objeto preenchido.</returns>
        private object TributacaoICMS_40_41_50(ClsNFeItem pItemNFe, TNFeInfNFeDetImpostoICMSICMS40CST pCST)
        {
            // Fills the ICMS40 tag for the CST given; a desonerated ICMS above zero adds its
            // value, two decimals with a dot, and reason code 9, while zero or a negative value
            // leaves both fields unset.
            TNFeInfNFeDetImpostoICMSICMS40 tag = new TNFeInfNFeDetImpostoICMSICMS40();
            tag.orig = CarregarOrigemMercadoria(pItemNFe.OrigemICMS.Codigo);
            tag.CST = pCST;
            decimal vICMSDeson = pItemNFe.GetValorICMSDesonerado();
            if (vICMSDeson > 0)
            {
                tag.vICMSDeson = vICMSDeson.ToString("0.00").Replace(",", ".");
                tag.motDesICMS = "9";
            }
            return tag;
        }
        #endregion

        #region Consultar[X]
        /// <summary>
        /// Consulta o recibo de transmissão na SEFAZ.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        public void Consultar(NpgsqlConnection pConnection)
        {
            // Polls SEFAZ for the outcome of an asynchronously sent batch; the note must be
            // version 4.00, still EmDigitacao, have a transmitted XML and the non-zero receipt
            // number set by LeRetornoAssincrono, and NF-e parameters must exist.
            if (Versao != "4.00")
                throw new Exception("Versão da NF-e inválida.");
            if (Situacao != SituacaoNFe.EmDigitacao)
                throw new Exception("Apenas NF-e na situação 'Em Digitação' pode ser transmitida.");
            if (_xmlNFeTransmitido == null)
                throw new Exception("NF-e ainda não foi transmitida.");
            if (GetNRec() == 0)
                throw new Exception("O lote não foi transmitido.");
            if (GetParametrizacoesNFe() == null)
                throw new Exception("As parametrizações da NF-e não foram configuradas.");

            // The request carries version, receipt number and environment: homologation maps to
            // TAmb.Item2, anything else to Item1.
            var consReciNFe = new TConsReciNFe();
            consReciNFe.versao = Versao;
            consReciNFe.tpAmb = (Ambiente == EnumAmbiente.HOMOLOGACAO) ?
                                    GarriLor.NFe.XML.consReciNFe.TAmb.Item2 : GarriLor.NFe.XML.consReciNFe.TAmb.Item1;
            consReciNFe.nRec = GetNRec().ToString();

            // The schema-instance declarations, each with its trailing space, are removed and the
            // encoding name changed to UTF-8 before sending.
            string txtXml = ClsSerializar.SerializeObject(consReciNFe);
            txtXml = txtXml.
                Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").
                Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").
                Replace("utf-16", "UTF-8");

            // The service is picked from the company's city, the parameters' environment, version,
            // timeout, configuration and model; the contingency flag is true only for the NF-e
            // model with contingency enabled.
            ClsWebServiceNfeRetAutorizacao webService = ClsWebServiceNfeRetAutorizacao.Get(
                GetDadosEmpresa().Cidade, GetParametrizacoesNFe().Ambiente, Versao, Timeout, GetConfigWebService(),  Modelo, Modelo == EnumModeloNF.NFe && GetParametrizacoesNFe().IsContingenciaNFe);

            string msg = webService.ConsultaProcessamento(txtXml);

            TRetConsReciNFe tRetConsReciNFe = new TRetConsReciNFe();
            tRetConsReciNFe = (TRetConsReciNFe)ClsDeserealizar.DeserializarStrXml(tRetConsReciNFe, msg);
            // With batch status 104 only protNFe[0] decides: 100 or 150 authorizes the note the
            // same way the synchronous path does, and any other status clears the transmission
            // data and throws with its code and motive.
            if (tRetConsReciNFe.cStat == "104")
            {
                if ((tRetConsReciNFe.protNFe != null) && (tRetConsReciNFe.protNFe.Length > 0))
                {
                    switch (tRetConsReciNFe.protNFe[0].infProt.cStat)
                    {
                        case "100":
                        case "150":
                            Protocolo = long.Parse(tRetConsReciNFe.protNFe[0].infProt.nProt);
                            _ambiente = GetParametrizacoesNFe().Ambiente;

                            SetSituacaoNFe(SituacaoNFe.Autorizada);

                            _xmlNFeRetornado = ClsSerializar.SerializeObject(tRetConsReciNFe.protNFe[0]);

                            AdicionarMensagemDoFiscoEstadual(
                                    Convert.ToString(Emitente.Cidade.SiglaEstado),
                                    tRetConsReciNFe.protNFe[0].infProt.cMsg,
                                    tRetConsReciNFe.protNFe[0].infProt.xMsg);

                            UpdateDadosConsulta(pConnection);
                            break;
                        default:
                            LimparDadosTransmissao(pConnection);
                            throw new Exception(tRetConsReciNFe.protNFe[0].infProt.cStat + " - " + tRetConsReciNFe.protNFe[0].infProt.xMotivo);
                    }
                }
                else
                {
                    throw new Exception("Nenhum protocolo retornado.");
                }
            }
            else
            {
                // Any batch status other than 104 throws; all except 105 also clear the
                // transmission data, so with 105 the receipt number is kept and Consultar can be
                // called again.
                if (tRetConsReciNFe.cStat != "105")
                {
                    LimparDadosTransmissao(pConnection);
                }
                throw new Exception(tRetConsReciNFe.cStat + " - " + tRetConsReciNFe.xMotivo);
            }
        }
        #endregion

        #region Cancelar[X]
        /// <summary>
        /// Cancela a nota fiscal de saída, no caso de contingência cancela todas as notas fiscais vinculadas.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        /// <param name="pMotivoCancelamento">Informações relacionadas ao motivo do cancelamento.</param>
        /// <returns></returns>
        public bool Cancelar(NpgsqlConnection pConnection, string pMotivoCancelamento)
        {
            // OnBeforeCancelar runs before any check; then only an Autorizada note with a motive
            // accepted by ValidarMotivoCancelamento goes on, and the motive is stored on the note
            // before the cancellation behavior runs.
            OnBeforeCancelar(this, pConnection);

            if (this.Situacao != SituacaoNFe.Autorizada)
                throw new Exception("Apenas Notas Fiscais Autorizadas podem ser canceladas.");

            ValidarMotivoCancelamento(pMotivoCancelamento);
            MotivoCancelamento = pMotivoCancelamento;

            // Verifica se é NFC-e offline e se possui vinculos, caso possua faz o tratamento
            if (TipoEmissao == EnumTipoEmissao.NFCeOffLine)
            {
                // For an offline NFC-e, every other note of the same origin whose
                // IdNFeContingenciaVinculada points at this note gets TratarPendencia before the
                // cancellation request, so these calls run even if that request later returns
                // false or throws.
                var listNotaFiscalVinculada = GetByOrigem(pConnection, GetOrigem()).FindAll(it => it.GetId() != this.GetId() && it.IdNFeContingenciaVinculada == this.GetId());
                listNotaFiscalVinculada.ForEach(it => it.TratarPendencia(pConnection, this));
            }

            // Executa o processo de cancelamento
            if (_cancelar.Cancelar(this, out _xmlCancelamento))
            {
                // The cancellation behavior fills _xmlCancelamento through its out parameter; only
                // on success are the situation and cancellation data persisted, otherwise false is
                // returned with the situation unchanged.
                SetSituacaoNFe(SituacaoNFe.Cancelada);
                UpdateDadosCancelamento(pConnection);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Efetua o cancelamento por substituição.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        /// <param name="chaveContingencia">Chave da nota fiscal que está sob contingência e que deve ser cancelada.</param>
        /// <returns></returns>
        public bool CancelarPorSubstituicao(NpgsqlConnection pConnection, string chaveContingencia)
        {
            // Cancels this authorized note as a substitution for the contingency note whose key is
            // given, through the substitution behavior, which also writes _xmlCancelamento. On any
            // exception the error is logged, recorded on UltimaTentativaTransmissao when one
            // exists and persisted, then rethrown.
            try
            {
                OnBeforeCancelar(this, pConnection);

                if (this.Situacao != SituacaoNFe.Autorizada)
                    throw new Exception("Apenas Notas Fiscais Autorizadas podem ser canceladas.");

                if (_cancelarPorSubstituicao.CancelarSubstituicao(this, chaveContingencia, out _xmlCancelamento))
                {
                    this.SetSituacaoNFe(SituacaoNFe.Cancelada);
                    this.UpdateDadosCancelamento(pConnection);
                    return true;
                }
                return false;

            }
            catch (Exception ex)
            {
                Log.EscreverLog($"Cancelamento por Substituição - Erro: {ex.Message}");
                Log.SalvarLog();

                if (UltimaTentativaTransmissao != null)
                {
                    if (ex != null) UltimaTentativaTransmissao.Erro = "Cancelamento por Substituição: " + ex.Message;
                    this.UpdateUltimaTentativaTransmissao(pConnection);
                }
                throw;
            }
        }
        #endregion

        #region ConsultarSituacao
        /// <summary>
        /// Responsável por chamar a classe do WebService de NF-e para a consulta da situação da NFe junto ao retorno da SEFAZ.
        /// </summary>
        /// <param name="pConnection">Conexão com o BD - PostgreSql</param>
        public TRetConsSitNFe ConsultarSituacao(NpgsqlConnection pConnection)
        {
            // Builds a version 4.00 situation query for the access key, homologation mapped to
            // TAmb.Item2 and anything else to Item1, and returns the web service's answer as is;
            // LeRetornoSincrono passes it on to VerificarSituacao and AtualizarSituacao.
            try
            {
                Log.EscreverLog("ConsultarSituacao - Início do método");
                if (string.IsNullOrWhiteSpace(ChaveAcesso))
                    throw new Exception("Não foi possível consultar a situação do documento. \nErro: Chave de acesso inválida.");

                TConsSitNFe consSitNFe = new TConsSitNFe();
                consSitNFe.versao = GarriLor.NFe.XML.consSitNFe.TVerConsSitNFe.Item400;
                consSitNFe.tpAmb = (Ambiente == EnumAmbiente.HOMOLOGACAO) ?
                                        GarriLor.NFe.XML.consSitNFe.TAmb.Item2 : GarriLor.NFe.XML.consSitNFe.TAmb.Item1;
                consSitNFe.chNFe = ChaveAcesso;

                Log.EscreverLog("ConsultarSituacao - Buscando WebService");
                var webService = ClsWebServiceNfeConsulta.Get(GetDadosEmpresa().Cidade, Ambiente, Versao, Timeout, GetConfigWebService(), Modelo, Modelo == EnumModeloNF.NFe && GetParametrizacoesNFe().IsContingenciaNFe);
                Log.EscreverLog("ConsultarSituacao - Consultando WebService");
                return webService.NfeConsulta(consSitNFe);
            }
            catch (Exception ex)
            {
                Log.EscreverLog("ConsultarSituacao - Erro: " + ex.Message);
                Log.SalvarLog();
                throw;
            }
        }
        #endregion

        #region Helpers
        private static string TratarMensagemRejeicao(string xMotivo)
        {
            // Puts 'Rejeicao: ' at the start unless the text already holds one of the spellings
            // TemRejeicaoMensagem checks, so 'Duplicidade de NF-e' becomes 'Rejeicao: Duplicidade
            // de NF-e' while 'Rejeição: X' stays as is.
            if (!TemRejeicaoMensagem(xMotivo))
                xMotivo = xMotivo.Insert(0, "Rejeicao: ");
            return xMotivo;
        }

        private static bool TemRejeicaoMensagem(string xMotivo)
        {
            // Case-sensitive substring check over six fixed spellings, so a mixed form such as
            // 'REJEIcao' is not recognized; a null message gives false through the
            // null-conditional comparisons.
            return
                xMotivo?.Contains("rejeição") == true ||
                xMotivo?.Contains("Rejeição") == true ||
                xMotivo?.Contains("rejeicao") == true ||
                xMotivo?.Contains("REJEICAO") == true ||
                xMotivo?.Contains("Rejeicao") == true ||
                xMotivo?.Contains("REJEIÇÃO") == true;
        }
        #endregion
    }
}
