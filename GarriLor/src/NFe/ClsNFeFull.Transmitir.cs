/*
 * Sends a fiscal note (NF-e or NFC-e) to the authorization web service and reconciles notes that
 * have an offline contingency substitute. Transmitir checks the note's state and appends FCP tax
 * details to each item's additional info. It then wraps the note XML in an enviNFe batch, calls
 * the web service and passes the parsed reply to the synchronous or asynchronous reader. On
 * failure it may mark the note as not consulted, turn schema errors into field-level messages,
 * record the error on the last transmission attempt, and restore the items' original additional
 * info. TratarPendencia queries the note's status and then either voids its number and deletes it,
 * or cancels it, depending on the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;
using FenvoVex;
using FenvoVex.Mensagem;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.Inutilizacao;
using GarriLor.NFe.XML.retConsSitNFe;
using GarriLor.NFe.XML.retEnviNFe;
using GarriLor.NFe.XML.retInutNFe;
using GarriLor.NotaFiscal;
using GarriLor.Padroes;
using GarriLor.WebService.NfeAutorizacao;
using GarriLor.WebService.NfeInutilizacao;
using GarriLor.WebService.NfeRetAutorizacao;
using GarriLor.NFe.Inutilizacao;
using FenvoVex.Extensions;
using GarriLor.WebService;
using GarriLor.NFe.Danfe;
using GarriLor.WebService.RecepcaoEvento;
using WebService = GarriLor.WebService;
using ClsStatica = GarriLor.Padroes.ClsStatica;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.Tributacao.SitTrib.Icms;
namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, INFe, IEventoNFeOwner
    {
        #region Métodos       

        /// <summary>
        ///     Transmite a Nota Fiscal, consulta a nota transmitida e insere os dados retornados da consulta na Nota Fiscal
        ///     atual.
        /// </summary>
        public void Transmitir(NpgsqlConnection pConnection)
        {
            // Clears any reply from an earlier call so it cannot outlive a failed attempt.
            _xmlNFeRetornoTransmissao = null;
            DateTime de = DateTime.Now;
            Exception erro = null;
            // Copies each item's InfAdic before the FCP text is appended below, so every failure
            // path can put back and persist the original values.
            List<KeyValuePair<ClsNotaFiscalItem, string>> infAdicAntesTratamento = Itens.Select(it => new KeyValuePair<ClsNotaFiscalItem, string>(it, (string)it.InfAdic.Clone())).ToList();

            try
            {
                // PathLogTransmissao is optional; when null, the separate timing log is skipped
                // throughout the method.
                if (PathLogTransmissao != null)
                {
                    ClsStatica.EscreverLog("------------------------------------------------------", PathLogTransmissao);
                    ClsStatica.EscreverLog(Modelo + " | Número: " + Numero + " | Série: " + Serie + " | Chave de Acesso: " + ChaveAcesso, PathLogTransmissao);
                }

                Log.EscreverLog("------------------------------------------------------");
                Log.EscreverLog("StackTrace: " + Environment.StackTrace);
                Log.EscreverLog("Transmitir - Inicio do método");
                Log.EscreverLog(Modelo + " | Número: " + Numero + " | Série: " + Serie + " | Chave de Acesso: " + ChaveAcesso);

                Log.EscreverLog("Transmitir - Atualiza os dados da última tentativa de transmissão");
                // Runs before any validation, so even validation failures end up recorded in
                // UltimaTentativaTransmissao by the outer catch.
                LimparUltimaTentativaTransmissao(pConnection);
                Log.EscreverLog("Transmitir - Buscando tipo de transmissão (Assíncrona ou Síncrona)");
                // This flag sets both the indSinc value in the envelope and which reader handles
                // the reply.
                bool lIsSincrono = this.GetConfigWebService().TransmissaoSincrona;
                Log.EscreverLog("Transmitir - Tipo de transmissão: " + (lIsSincrono ? "Síncrona" : "Assíncrona"));
                // Can throw when the user declines the production confirmation, which aborts the
                // transmission here.
                ValidarTransmissaoProducao(this);
                if (Situacao != SituacaoNFe.EmDigitacao && Situacao != SituacaoNFe.Offline && Situacao != SituacaoNFe.NaoConsultada) throw new Exception("Apenas notas ficais nas situações 'Em Digitação', 'Offline' ou 'Não Consultada' podem ser transmitidas.");
                // A receipt number greater than zero means a batch was already accepted for this
                // note.
                if (GetNRec() > 0) throw new Exception("NF-e já transmitida.");
                ValidarTransmissaoComNotaOfflineVinculada(pConnection);
                // Only a normal-emission NFC-e still being edited gets its emission and exit dates
                // moved to now; contingency and offline notes keep their recorded dates.
                if (Modelo == EnumModeloNF.NFCe && Situacao == SituacaoNFe.EmDigitacao && TipoEmissao == EnumTipoEmissao.EmissaoNormal)
                {
                    Log.EscreverLog("Transmitir - Atualiza a data de emissão da NFC-e NÃO em contingência");
                    UpdateDataEmissaoDataSaidaToNow(pConnection);
                }

                // Each item with FCP values gets one or more summary lines appended and saved
                // right away through UpdateInfoAdic, which is why the rollback must also write to
                // the database.
                foreach (ClsNotaFiscalItem item in Itens)
                {
                    if (item.TemValorFcp)
                    {
                        // Checked before the switch and independently of it, so a code "900" item
                        // can receive this ST line in addition to any line the switch adds.
                        if (item.SitTribICMS.Codigo == "900")
                        {
                            item.InfAdic += string.Format("{0}FCP ST BC R$: {1} | Percentual ST: {2} | Valor ST R$: {3}."
                                , Environment.NewLine
                                , item.ValorBcFcpSt
                                , item.PercentualFcpSt
                                , item.ValorFcpSt);
                        }
                        // Tax types other than these two add nothing here.
                        switch (item.SitTribICMS.TipoTributacao)
                        {
                            case TipoTributacaoIcms.Tributado:
                                item.InfAdic += string.Format("{0}FCP BC R$: {1} | Percentual: {2} | Valor R$: {3}."
                                    , Environment.NewLine
                                    , item.ValorBcFcp
                                    , item.PercentualFcp
                                    , item.ValorFcp);
                                // A taxed item with code "90" gets both the plain FCP line and the
                                // FCP ST line.
                                if (item.SitTribICMS.Codigo == "90")
                                {
                                    item.InfAdic += string.Format("{0}FCP ST BC R$: {1} | Percentual ST: {2} | Valor ST R$: {3}."
                                        , Environment.NewLine
                                        , item.ValorBcFcpSt
                                        , item.PercentualFcpSt
                                        , item.ValorFcpSt);
                                }
                                break;
                            case TipoTributacaoIcms.SubstituicaoTributaria:
                                // Previously withheld ST uses the retained (Ret) base, rate and
                                // value; otherwise the current ST values are used.
                                if (item.SitTribICMS.TemSTRetidoAnteriormente)
                                {
                                    item.InfAdic += string.Format("{0}FCP ST RET. BC R$: {1} | Percentual ST RET.: {2} | Valor ST RET. R$: {3}."
                                        , Environment.NewLine
                                        , item.ValorBcFcpStRet
                                        , item.PercentualFcpStRet
                                        , item.ValorFcpStRet);
                                }
                                else
                                {
                                    item.InfAdic += string.Format("{0}FCP ST BC R$: {1} | Percentual ST: {2} | Valor ST R$: {3}."
                                        , Environment.NewLine
                                        , item.ValorBcFcpSt
                                        , item.PercentualFcpSt
                                        , item.ValorFcpSt);
                                }
                                break;
                        }
                        ((ClsNFeItem)item).UpdateInfoAdic(pConnection);
                    }
                }
                Log.EscreverLog("Transmitir - Carregando XML para transmissão");
                // An offline NFC-e reuses its stored contingency XML, while any other note has its
                // XML built fresh; either string is also kept in _xmlAssinada.
                string lXmlATransmitir = TipoEmissao == EnumTipoEmissao.NFCeOffLine ? _xmlContingencia : MontarXmlATransmitir();
                _xmlAssinada = lXmlATransmitir;
                Log.EscreverLog("Transmitir - XML carregado");
                // Resets the start time so the logged duration covers only the envelope and web
                // service round trip.
                de = DateTime.Now;
                try
                {
                    // Removes the note's own XML declaration because the note is embedded inside
                    // enviNFe; only this exact uppercase "UTF-8" form is matched.
                    string lXmlNFeEnvio = lXmlATransmitir.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "");
                    // idLote is padded with zeros to 15 digits, for example 42 becomes
                    // 000000000000042; indSinc is 1 for synchronous and 0 for asynchronous.
                    string lXmlEnvio = "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                             + "<enviNFe xmlns=\"http://www.portalfiscal.inf.br/nfe\" versao=\"" + Versao + "\">"
                             + "<idLote>" + GetIdLote().ToString("000000000000000") + "</idLote>"
                             + "<indSinc>" + (lIsSincrono ? "1" : "0") + "</indSinc>"
                             + lXmlNFeEnvio
                             + "</enviNFe>";
                    Log.EscreverLog("Transmitir - Buscando WebService");
                    // The endpoint is chosen by the company's city, the environment, the version,
                    // the timeout, the web service config and the model; the contingency flag is
                    // passed only for the NF-e model.
                    ClsWebServiceNfeAutorizacao lWebService = ClsWebServiceNfeAutorizacao.Get(GetDadosEmpresa().Cidade, this.GetParametrizacoesNFe().Ambiente, Versao, Timeout, GetConfigWebService(), Modelo, Modelo == EnumModeloNF.NFe && this.GetParametrizacoesNFe().IsContingenciaNFe);
                    Log.EscreverLog("Transmitir - Transmitindo para o WebService");
                    _xmlNFeRetornoTransmissao = lWebService.Transmitir(lXmlEnvio);
                    // Removes an empty cUF element from the reply before it is deserialized.
                    _xmlNFeRetornoTransmissao = _xmlNFeRetornoTransmissao.Replace("<cUF />", "");
                    Log.EscreverLog("Transmitir - XML transmitido");
                    Log.EscreverLog("Transmitir - Lendo retorno do WebService");
                    TRetEnviNFe lRetorno = new TRetEnviNFe();
                    lRetorno = GarriLor.NFe.XML.ClsDeserealizar.DeserializarStrXml<TRetEnviNFe>(_xmlNFeRetornoTransmissao);
                    // Both readers receive the connection, the XML that was sent and the parsed
                    // reply.
                    if (lIsSincrono) LeRetornoSincrono(pConnection, lXmlATransmitir, lRetorno);
                    else LeRetornoAssincrono(pConnection, lXmlATransmitir, lRetorno);
                    if (PathLogTransmissao != null)
                    {
                        DateTime ate = DateTime.Now;
                        ClsStatica.EscreverLog(string.Format("Transmissão: {0} segundos", (ate - de).TotalSeconds.ToString()), PathLogTransmissao);
                    }
                }
                catch (Exception ex)
                {
                    // Keeps the transmission exception so the outer catch can use its message and
                    // rethrow it in place of exT.
                    erro = ex;
                    if (PathLogTransmissao != null)
                    {
                        DateTime ate = DateTime.Now;
                        ClsStatica.EscreverLog(string.Format("Transmissão (ERRO: {0}): {1} segundos", erro.Message, (ate - de).TotalSeconds.ToString()), PathLogTransmissao);
                    }
                    Log.EscreverLog("Transmitir - Erro: " + erro.Message);
                    // When the send fails for a reason other than a SEFAZ rejection, and the note
                    // is not already Não Consultada, Offline or Denegada, it is persisted as Não
                    // Consultada so its real status can be queried later.
                    if (Situacao != SituacaoNFe.NaoConsultada && Situacao != SituacaoNFe.Offline && Situacao != SituacaoNFe.Denegada && !(ex is ExcRejeicaoSefaz))
                    {
                        try
                        {
                            // Copies the current Ambiente into _ambiente before the status change
                            // is saved.
                            _ambiente = this.Ambiente;
                            SetSituacaoNFe(SituacaoNFe.NaoConsultada);
                            Log.EscreverLog("Transmitir - Atualizando situação para \"Não Consultada\"");
                            UpdateSituacao(pConnection);
                        }
                        catch (Exception ex2)
                        {
                            Log.EscreverLog("Transmitir - Erro ao atualizar situação para \"Não Consultada\"" + ex2.Message);
                            // If the status cannot be saved, both error messages are combined into
                            // one exception, which replaces erro as the exception reaching the
                            // outer catch.
                            throw new Exception(string.Format("Não foi possível atualizar a nota fiscal para a situação \"Não Consultada\".\nErro: {0}\n\nNão foi possível transmitir a nota fiscal.\nErro: {1}", ex2.Message, erro.Message));
                        }
                    }
                    throw erro;
                }
            }
            catch (Exception exT)
            {
                // Collects friendly labels for known fields that appear in the error message.
                var lColClNFed = new List<string>();
                try
                {
                    List<KeyValuePair<string, string>> campos = new List<KeyValuePair<string, string>>();
                    campos.Add(new KeyValuePair<string, string>("xBairro", "\"Bairro\""));
                    campos.Add(new KeyValuePair<string, string>("xLgr", "\"Logradouro\""));
                    campos.Add(new KeyValuePair<string, string>("nro", "\"Número\""));
                    campos.Add(new KeyValuePair<string, string>("IE", "\"Inscrição estadual\""));
                    // Captures the text between "nfe:" and the next apostrophe; for example, a
                    // message containing nfe:xBairro' yields xBairro, which maps to "Bairro".
                    // Names not in the list are ignored.
                    foreach (Match match in Regex.Matches(exT.Message, @"nfe:(.*?)'"))
                    {
                        if (campos.FindAll(it => it.Key == match.Groups[1].Value.Trim()).Any()) lColClNFed.Add(campos.Find(it => it.Key == match.Groups[1].Value.Trim()).Value);
                    }
                    // The friendly exception is thrown inside this try on purpose, so the catch
                    // below can record it and restore InfAdic before passing it on; exT is kept as
                    // its inner exception.
                    if (lColClNFed.Any())
                    {
                        // Two or more fields give the plural message, and a single field gives the
                        // singular one.
                        if (lColClNFed.Count > 1) throw new Exception("Os campos " + string.Join(", ", lColClNFed) + " estão inválidos ou não foram preenchidos.", exT);
                        throw new Exception("O campo " + string.Join(", ", lColClNFed) + " está inválido ou não foi preenchido.", exT);
                    }
                }
                catch (Exception ex)
                {
                    // A non-empty list means the caught exception is the friendly one built above;
                    // an empty list means the mapping itself failed, and exT is rethrown after
                    // logging.
                    if (lColClNFed.Any())
                    {
                        if (UltimaTentativaTransmissao != null)
                        {
                            // The attempt records the original technical message, not the friendly
                            // text that is thrown.
                            UltimaTentativaTransmissao.Erro = erro != null ? erro.Message : exT.Message;
                            UpdateUltimaTentativaTransmissao(pConnection);
                        }
                        // Restores the saved InfAdic in memory first, then persists it, undoing
                        // the FCP text added earlier.
                        infAdicAntesTratamento.ForEach(it => ((ClsNFeItem)it.Key).SetInfAdic(it.Value));
                        infAdicAntesTratamento.ForEach(it => ((ClsNFeItem)it.Key).UpdateInfoAdic(pConnection));
                        throw ex;
                    }
                    Log.EscreverLog("Transmitir (Tratamento específico de erros) - Erro: " + ex.Message);
                    Log.SalvarLog();
                    throw exT;
                }
                // Reached when no known field matched, so the error is handled generically.
                Log.EscreverLog("Transmitir - Erro: " + exT.Message);
                Log.SalvarLog();
                if (UltimaTentativaTransmissao != null)
                {
                    if (erro != null)
                        UltimaTentativaTransmissao.Erro = erro.Message;
                    else
                        UltimaTentativaTransmissao.Erro = exT.Message;
                    UpdateUltimaTentativaTransmissao(pConnection);
                }
                infAdicAntesTratamento.ForEach(it => ((ClsNFeItem)it.Key).SetInfAdic(it.Value));
                infAdicAntesTratamento.ForEach(it => ((ClsNFeItem)it.Key).UpdateInfoAdic(pConnection));
                // Whenever the inner transmission block stored an exception, that exception is
                // thrown; failures in the earlier validation and preparation steps are rethrown as
                // they are.
                if (erro != null) throw erro;
                throw;
            }
            finally
            {
                // Closes the timing log block on every exit, whether the call succeeded or failed.
                if (PathLogTransmissao != null)
                {
                    ClsStatica.EscreverLog("------------------------------------------------------", PathLogTransmissao);
                }
            }
        }

        /// <summary>
        /// Asks the user to confirm before a note goes out in the production environment and throws
        /// if they do not confirm.
        /// </summary>
        public static void ValidarTransmissaoProducao(ClsNFeFull pNFe)
        {
            string lModelo = pNFe.Modelo == EnumModeloNF.NFCe ? "NFC-e" : "NF-e";
            bool Producao = false;
            // Compares the company CNPJ, with its mask removed, against one fixed CNPJ string.
            bool EmpresaProducao = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(pNFe.GetDadosEmpresa().CNPJ) == "11222333000181";
            // The dialog appears only when the note's environment is PRODUCAO and one of the two
            // flags is set.
            if (pNFe.Ambiente == EnumAmbiente.PRODUCAO && (Producao || EmpresaProducao))
            {
                string lMsg = lModelo + " será transmitida em ambiente de PRODUÇÃO.\n";
                // Any result other than Ok cancels with an exception, which stops Transmitir
                // before anything is sent.
                if (FrmMensagem.ShowMsg(lMsg, "Atenção", EnumMensagemButtons.OkCancel, EnumMensagemIcon.Warning, EnumMensagemDefaultButton.Button1, false, null, null, null, 5) != EnumMensagemResult.Ok) throw new Exception("Transmissão cancelada pelo usuário.");
            }
        }

        /// <summary>
        /// Trata a pendência da instância atual com base na situação da nota em contingência substituta
        /// </summary>
        public void TratarPendencia(NpgsqlConnection pConnection, ClsNFe notaContingenciaVinculada)
        {
            try
            {
                Log.EscreverLog("------------------------------------------------------");
                Log.EscreverLog("TratarPendencia - Inicio do método");
                Log.EscreverLog($"{Modelo} | Número: {Numero} | Série: {Serie} | Chave de Acesso: {ChaveAcesso} | Tipo de emissão: {TipoEmissao.GetDescription()}");
                // A pending note must be linked to its offline substitute; otherwise the user is
                // sent to the NF-e/NFC-e module.
                if (notaContingenciaVinculada == null) throw new Exception("Notas fiscal sem vínculo com a nota em contingência offline.\nExecute a operação desejada diretamente no módulo de NF-e/NFC-e");
                Log.EscreverLog("TratarPendencia - Atualiza os dados da última tentativa de tratamento de pendência");
                // Clears the last attempt data so that any error caught below is recorded against
                // this handling run.
                LimparUltimaTentativaTransmissao(pConnection);
                Log.EscreverLog($"{Modelo} vinculada | Número: {Numero} | Série: {Serie} | Chave de Acesso: {ChaveAcesso} | Tipo de emissão: {TipoEmissao.GetDescription()}");
                // The substitute must already have a final result at SEFAZ (authorized, cancelled
                // or denied) before the original can be resolved.
                if (notaContingenciaVinculada.Situacao != SituacaoNFe.Autorizada && notaContingenciaVinculada.Situacao != SituacaoNFe.Cancelada && notaContingenciaVinculada.Situacao != SituacaoNFe.Denegada) throw new Exception(notaContingenciaVinculada.Display + " (nota em contigência substituta) ainda não transmitida,");
                // Queries SEFAZ and updates the local record only when the returned status differs
                // from the stored one, so the switch below acts on the current status.
                TRetConsSitNFe lResult = ConsultarSituacao(pConnection);
                SituacaoNFe lSituacao = VerificarSituacao(lResult);
                if (lSituacao != Situacao)
                {
                    Log.EscreverLog($"{Modelo} vinculada | Situação: {Situacao.GetDescription()}");
                    Log.EscreverLog($"{Modelo} vinculada | Situação SEZAZ: {lSituacao.GetDescription()}");
                    AtualizarSituacao(pConnection, lResult, null);
                }
                // Only these two statuses lead to an action; any other status leaves the note
                // unchanged.
                switch (Situacao)
                {
                    // SEFAZ never received the note, so its single number (Numero to Numero) is
                    // voided with a message citing the substitute, and the record is then deleted.
                    case SituacaoNFe.EmDigitacao:
                        try
                        {
                            Log.EscreverLog("Inutilizando a numeração da nota vinculada");
                            ClsInutilizacao lInutil = new ClsInutilizacao();
                            lInutil.InutilizarFaixaDeNumeracao(new
                                ClsInutilizacaoFaixaNum(lInutil, Modelo, Serie, Numero, Numero,
                                string.Format("Ocorreu um erro ao ler o retorno da transmissão desta NFC-e, então, foi emitida a seguinte NFC-e Offline em substituição: NFC-e Número/Série: {0}/{1}"
                                                , notaContingenciaVinculada.NumeroNFeDisplay
                                                , notaContingenciaVinculada.Serie.ToString()))
                                , pConnection
                                , Timeout
                                , Modelo);
                        }
                        catch (ExcNumeracaoJaInutilizada) { }
                        Log.EscreverLog("Deletando nota vinculada");
                        this.Delete(pConnection);
                        break;
                    // The original was authorized, which duplicates the substitute, so it must be
                    // cancelled.
                    case SituacaoNFe.Autorizada:
                        Log.EscreverLog("Cancelando nota vinculada");
                        // An NFC-e whose substitute is authorized is cancelled by substitution,
                        // referencing the substitute's access key; any other case uses a plain
                        // cancellation with an explanatory text.
                        if (Modelo == EnumModeloNF.NFCe && notaContingenciaVinculada.Situacao == SituacaoNFe.Autorizada)
                            CancelarPorSubstituicao(pConnection, notaContingenciaVinculada.ChaveAcesso.ToString());
                        else
                            Cancelar(pConnection, "Chave de acesso da nota emitida em substituição: " + ChaveAcesso);
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.EscreverLog("TrataNFeVinculada - Erro: " + ex.Message);
                Log.EscreverLog("------------------------------------------------------");
                Log.SalvarLog();
                // Saves the error on the last attempt record before rethrowing it unchanged.
                if (this.UltimaTentativaTransmissao != null)
                {
                    this.UltimaTentativaTransmissao.Erro = ex.Message;
                    this.UpdateUltimaTentativaTransmissao(pConnection);
                }
                throw;
            }
        }

        /// <summary>
        /// Stops transmission when another note with the same origin exists, as found by
        /// GetByOrigem, so the same origin is not sent twice.
        /// </summary>
        private void ValidarTransmissaoComNotaOfflineVinculada(NpgsqlConnection pConnection)
        {
            // Skipped for offline notes themselves and for notes without an origin.
            if (Situacao != SituacaoNFe.Offline && GetOrigem() != null)
            {
                Log.EscreverLog("Verificando existencia de nota Offline vinculada");
                var lNFeOffLine = ClsNFe.GetByOrigem(pConnection, GetOrigem(), false, false, false, false, false, true).FirstOrDefault();
                if (lNFeOffLine != null) throw new Exception("Existe nota fiscal Offline vinculada.");
            }
        }

        #endregion        

    }
}
