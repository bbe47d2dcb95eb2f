/*
 * Keeps an in-memory list of Bloco X transmission documents (stock and Redução Z), creates new
 * ones, and drives their consultation and transmission. Filtrar must run first, because the typed
 * views and the pending checks read only the list it fills; the generate-and-save methods append
 * to that same list. TratarDocsPendentes walks one document type in movement-date order over a
 * single opened PostgreSQL connection. GetMsgAvisoPendencias turns the count of unresolved
 * documents into a user message that escalates at fixed thresholds. Static helpers decide whether
 * Bloco X applies and then block or notify, and ConsultarPendenciasContribuinte sends a signed
 * request, parses the reply and may update company parameters.
 */
using ImpressoraFiscalFramework.ECF;
using ImpressoraFiscalFramework.ECF.ReducaoZ;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;
using JalneRo.ImpressoraFiscal.WebService.BlocoX;
using JalneRo.NortaNia;
using JalneRo.Padroes;
using JalneRo.Padroes.XML;
using JalneRo.StateManagement;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Mensagem;
using GarvoTro;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using System.Xml;
using JalneRo.ImpressoraFiscal.EnvioFisco.XML;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.ImpressoraFiscal.EnvioFisco
{
    public class ClsEnvioFisco
    {
        #region Constantes 

        /// <summary>
        /// Blocking thresholds used by GetMsgAvisoPendencias; ValidarBloqueioPafEcfBlocoX also uses
        /// the stock one to decide whether to throw.
        /// </summary>
        private const int LIMITE_ESTOQUE_PENDENTES = 4;
        private const int LIMITE_RZ_PENDENTES = 19;

        /// <summary>
        /// Lower warning thresholds: at 3 unresolved stock or 10 unresolved Redução Z documents,
        /// when blocking does not apply, the message asks the user to contact the supplier.
        /// </summary>
        private const int LIMITE_AVISO_ESTOQUE_PENDENTES = 3;
        private const int LIMITE_AVISO_RZ_PENDENTES = 10;

        #endregion

        #region Propriedades 

        /// <summary>
        /// Returns the live list itself, so changes made through it affect every check below.
        /// </summary>
        public List<ClsEnvioFiscoDoc> Docs => _docs;

        /// <summary>
        /// Builds a new sorted copy on every read, and each Tem... property below pays that cost
        /// again.
        /// </summary>
        public List<ClsEnvioFiscoDocEstoque> DocsEstoque => _docs
            .OfType<ClsEnvioFiscoDocEstoque>()
            .OrderBy(it => it.DataMovimento)
            .ToList();

        /// <summary>
        /// Grouped by ECF serial number and then by date, so each printer's reductions stay in
        /// chronological order.
        /// </summary>
        public List<ClsEnvioFiscoDocReducaoZ> DocsReducaoZ => _docs
            .OfType<ClsEnvioFiscoDocReducaoZ>()
            .OrderBy(it => it.NumeroSerieFabricacaoEcf)
            .ThenBy(it => it.DataMovimento)
            .ToList();


        public bool TemDocsPendentes => Docs.Any(it => it.IsPendente);

        public bool TemDocsEstoquePendentes => DocsEstoque.Any(it => it.IsPendente);

        public bool TemDocsReducaoZPendentes => DocsReducaoZ.Any(it => it.IsPendente);


        /// <summary>
        /// Novo marks a document never transmitted, which is a different test from IsPendente,
        /// decided by the document class.
        /// </summary>
        public bool TemDocsNaoTransmitido => Docs.Any(it => it.Situacao == EnumSituacaoEnvioFiscoDoc.Novo);

        public bool TemDocsEstoqueNaoTransmitidos => DocsEstoque.Any(it => it.Situacao == EnumSituacaoEnvioFiscoDoc.Novo);

        public bool TemDocsReducaoZNaoTransmitidos => DocsReducaoZ.Any(it => it.Situacao == EnumSituacaoEnvioFiscoDoc.Novo);


        public bool Homologacao => ClsConfigNFe.GetInstancia().IsAmbienteHomologacao;

        #endregion

        
        #region Campos

        /// <summary>
        /// Filled by Filtrar and extended by the generate-and-save methods; nothing in this class
        /// removes single entries.
        /// </summary>
        private List<ClsEnvioFiscoDoc> _docs = new List<ClsEnvioFiscoDoc>();

        /// <summary>
        /// Last filter values passed to Filtrar.
        /// </summary>
        private ClsPeriodo _filtroPeriodo = null;

        private bool _filtroSomentePendentes = false;
        
        #endregion

        #region ClsEnvioFisco(Construtores.)

        public ClsEnvioFisco()
        {

        }
        

        #endregion

        #region Métodos (Auxiliares)

        /// <summary>
        /// Replaces the whole list with what ClsEnvioFiscoDoc.Get returns for these arguments; the
        /// static helpers below call it with a null period and pSomentePendentes set to true.
        /// </summary>
        public void Filtrar(ClsPeriodo pPeriodo, bool pSomentePendentes)
        {
            _filtroPeriodo = pPeriodo;
            _filtroSomentePendentes = pSomentePendentes;

            _docs.Clear();
            _docs.AddRange(ClsEnvioFiscoDoc.Get(null, pPeriodo, pSomentePendentes));
        }

        #endregion

        #region Métodos (Básicos)

        // Estoque X

        public void GerarESalvarNovoDocEstoque(int pDia, int pMes, int pAno, NpgsqlConnection pConnection)
        {
            ClsEnvioFiscoDoc doc = GerarNovoDocEstoque(pDia, pMes, pAno);
            // The document joins the list only after Save returns, so a failed save leaves the
            // list unchanged.
            doc.Save(pConnection);
            _docs.Add(doc);
        }

        public ClsEnvioFiscoDoc GerarNovoDocEstoque(int pDia, int pMes, int pAno)
        {
            // Uses the last second of the given day; an impossible day, such as 31 in a 30-day
            // month, makes the DateTime constructor throw ArgumentOutOfRangeException.
            DateTime dtMovimento = new DateTime(pAno, pMes, pDia, 23, 59, 59);

            // Not persisted here; GerarESalvarNovoDocEstoque is the caller that saves it.
            ClsEnvioFiscoDoc doc = new ClsEnvioFiscoDocEstoque(dtMovimento);
            return doc;
        }

        // Redução Z

        public void GerarESalvarNovoDocReducaoZ(ClsECFReducaoZ pRz, NpgsqlConnection pConnection)
        {
            ClsEnvioFiscoDoc doc = new ClsEnvioFiscoDocReducaoZ(pRz);
            // Unlike the stock path, persistence goes through GerarESalvarXml, and the document is
            // added only if that call returns.
            doc.GerarESalvarXml(pConnection);
            _docs.Add(doc);
        }

        // Outros

        public bool TratarDocsPendentes<T>() where T : ClsEnvioFiscoDoc
        {
            // Becomes true when any pending document could transmit before the loop starts, so it
            // stays true even if that transmission then fails.
            bool houveTransmissao = false;

            // Sorted by movement date so older documents are consulted and transmitted first.
            List<T> pendentes = _docs
                                .OfType<T>()
                                .OrderBy(it => it.DataMovimento)
                                .ToList();

            // With nothing pending, no connection is opened and false is returned.
            if (pendentes.Any(it => it.IsPendente))
            {
                using (NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionEmRede())
                {
                    conn.Open();

                    houveTransmissao = pendentes.Any(it => it.PodeTransmitir);

                    List<Exception> erros = new List<Exception>();

                    foreach (T doc in pendentes)
                    {
                        if (doc.IsPendente)
                        {
                            try
                            {
                                // Consultation runs before the PodeTransmitir check, so the
                                // transmit decision sees whatever state the consultation left on
                                // the document.
                                if (doc.PodeConsultar)
                                    doc.Consultar(conn);
                            }
                            catch (WebException)
                            {
                                // Network failures abort the loop at once and leave later
                                // documents untouched, while any other error is collected so the
                                // remaining documents are still processed.
                                throw;
                            }
                            catch (Exception ex)
                            {
                                erros.Add(ex);
                            }

                            try
                            {
                                if (doc.PodeTransmitir)
                                    doc.Transmitir(conn);
                            }
                            catch (WebException)
                            {
                                throw;
                            }
                            catch (Exception ex)
                            {
                                erros.Add(ex);
                            }
                        }
                    }

                    // Collected failures become one exception with each message on its own line,
                    // and houveTransmissao is then never returned.
                    if (erros.Any())
                        throw new Exception(string.Join(Environment.NewLine, erros.Select(it => it.Message)));
                }
            }

            return houveTransmissao;
        }

        public string GetMsgAvisoPendencias<T>() where T : ClsEnvioFiscoDoc
        {
            string msg = "";

            // Counts documents that are neither Sucesso nor Novo, that is, already sent but
            // unresolved; documents never transmitted do not count.
            int numPendencias = _docs
                                .OfType<T>()
                                .Count(it => it.Situacao != EnumSituacaoEnvioFiscoDoc.Sucesso && it.Situacao != EnumSituacaoEnvioFiscoDoc.Novo);

            if (numPendencias > 0)
            {
                // Any type other than the stock document gets the Redução Z wording.
                if (typeof(T) == typeof(ClsEnvioFiscoDocEstoque))
                {
                    msg = $"Há {numPendencias} arquivos com informações do estoque mensal do estabelecimento pendentes de transmissão ao FISCO."
                            + $" O contribuinte pode transmitir os arquivos pelo menu fiscal por meio do comando 'Envio ao FISCO-ESTOQUE'.";
                }
                else
                {
                    msg = $"Há {numPendencias} arquivos com informações da Redução Z do PAF-ECF pendentes de transmissão ao FISCO."
                            + $" O contribuinte pode transmitir os arquivos pelo menu fiscal por meio do comando 'Envio ao FISCO-REDUÇÃO Z'.";
                }

                var limite = typeof(T) == typeof(ClsEnvioFiscoDocEstoque)
                             ? LIMITE_ESTOQUE_PENDENTES
                             : LIMITE_RZ_PENDENTES;

                var limiteAviso = typeof(T) == typeof(ClsEnvioFiscoDocEstoque)
                                  ? LIMITE_AVISO_ESTOQUE_PENDENTES
                                  : LIMITE_AVISO_RZ_PENDENTES;

                // Example: 4 unresolved stock documents with BloquearPDVBlocoX on add the blocking
                // notice, while 3 add only the warning; for Redução Z the counts are 19 and 10.
                if (numPendencias >= limite && ClsPerfilRequisitos.GetInstancia().BloquearPDVBlocoX)
                {
                    msg += $"\nA partir da {limite}ª transmissão pendente, o seu programa será bloqueado e somente será liberado após todas as transmissões serem realizadas. Verifique urgentemente com o fornecedor do programa a solução da pendência.";
                }
                else if(numPendencias >= limiteAviso)
                {
                    msg += $"\nVerifique com o fornecedor do programa a solução da pendência.";
                }
            }
            else
            {
                // A zero count yields the success text, including when the list holds no documents
                // of type T or only Novo ones.
                if (typeof(T) == typeof(ClsEnvioFiscoDocEstoque))
                {
                    msg = $"Arquivo com informações do estoque mensal do estabelecimento transmitido com sucesso.";
                }
                else
                {
                    msg = $"Arquivo com informações da Redução Z do PAF-ECF transmitido com sucesso.";
                }
            }

            return msg;
        }

        // Bloco X

        public void ConsultarPendenciasContribuinte(NpgsqlConnection pConnection, Action<string> retornoMsg)
        {
            // The web service client is chosen by the company's city and the configured NF-e
            // environment.
            ClsWsBlocoX ws = new ClsWsBlocoX(ClsDadosEmpresa.GetInstancia().Cidade, ClsConfigNFe.GetInstancia().Ambiente);

            string data = MontarXmlConsultarPendenciasContribuinte();

            string xmlRecibo = ws.ConsultarPendenciasContribuinte(data);

            TratarRetornoConsultarPendenciasContribuinte(pConnection, xmlRecibo, retornoMsg);
        }

        private string MontarXmlConsultarPendenciasContribuinte()
        {
            // Builds ConsultarPendenciasContribuinte with Versao 1.0 and a Mensagem holding IE,
            // keeping only the digits of the state registration.
            var xmlDoc = new XmlDocument().Apply(xml =>
                {
                    xml.AppendChild(xml.CreateXmlDeclaration("1.0", "utf-8", null));

                    xml.AppendChild(xml.CreateNode(XmlNodeType.Element, "ConsultarPendenciasContribuinte", "")
                    .Apply(manutencao =>
                    {
                        manutencao.Attributes.Append(xml.CreateAttribute("Versao").Apply(it => it.Value = "1.0"));

                        manutencao.AppendChild(xml.CreateNode(XmlNodeType.Element, "Mensagem", "")
                        .Apply(mensagem =>
                        {
                            mensagem.AppendChild(xml.CreateNode(XmlNodeType.Element, "IE", "").Apply(it => it.InnerText = ClsDadosEmpresa.GetInstancia().InscEstadual.ExtrairNumeros()));
                        }));
                    }));
                });

            // Signed with the certificate from ClsConfigNFe; the signed string is what gets sent.
            string xmlSigned = ClsAssinaturaDigital.Assinar(xmlDoc.InnerXml, ClsConfigNFe.GetInstancia().GetCertificadoDigitalLocalOuBD());

            return xmlSigned;
        }

        private void TratarRetornoConsultarPendenciasContribuinte(
            NpgsqlConnection pConnection, 
            string xmlRecibo,
            Action<string> retornoMsg)
        {
            // recibo may be null, and the null-conditional test below then sends it to the
            // exception branch.
            var recibo = ClsString.XmlTo<RespostaConsultarPendenciasContribuinte>(xmlRecibo);

            // "0" is the only operation code treated as success.
            if (recibo?.SituacaoOperacaoCodigo == "0")
            {
                // DateTime.Parse uses the current culture and throws when the text cannot be
                // parsed.
                var dataInicioObrigacao = DateTime.Parse(recibo.DataInicioObrigacao);
                var transmiteEstoque = recibo.TransmiteEstoque.ToBool();

                // Local function that builds indented multi-line text and strips the indentation
                // with TrimIdent; it parses DataInicioObrigacao again on its own.
                string MontarMsgPendencias()
                {
                    string msg =
                        $"\r\n                        Deve transmitir a partir de {DateTime.Parse(recibo.DataInicioObrigacao).ToString("dd/MM/yyyy")}";

                    // The exemption line appears only when the flag converts to false, not when it
                    // is missing.
                    if (recibo?.TransmiteEstoque?.ToBool() == false)
                        msg += "\r\n                            Dispensado de transmitir o arquivo de estoque";

                    // For each stock entry: its reference date when present, then Avisos and
                    // Pendências, each written as code - description.
                    recibo?.Estoques?.Estoque?.ToList().ForEach(estoque =>
                    {
                        if (estoque.DataReferencia != null)
                            msg += $"\r\n                                Estoque de {DateTime.Parse(estoque.DataReferencia).ToString("dd/MM/yyyy")}";

                        if (estoque?.Avisos?.Any() == true)
                        {
                            msg += $"\r\n                                Avisos:";
                            estoque?.Avisos?.ToList().ForEach(aviso =>
                            {
                                msg += $"\r\n                                {aviso.Codigo} - {aviso.Descricao}";
                            });
                        }

                        if (estoque?.Pendencias?.Any() == true)
                        {
                            msg += $"\r\n                                Pendências:";
                            estoque?.Pendencias?.ToList().ForEach(pendencias =>
                            {
                                msg += $"\r\n                                {pendencias.Codigo} - {pendencias.Descricao}";
                            });
                        }
                    });

                    // Each ECF block lists its serial number and situation code and description,
                    // followed by its Avisos and Pendências.
                    recibo?.ReducoesZ?.ToList().ForEach(ecf =>
                    {
                        msg +=
                            $"\r\n\r\n                            ECF número de série {ecf.NumeroFabricacaoEcf}" +
                            $"\r\n                            Situação: " +
                            $"\r\n                            {ecf.SituacaoPafEcfCodigo} - {ecf.SituacaoPafEcfDescricao}" +
                            $"\r\n                            ";

                        if (ecf?.Avisos?.Any() == true)
                        {
                            msg += $"\r\n                                Avisos:";
                            ecf?.Avisos?.ToList().ForEach(aviso =>
                            {
                                msg += $"\r\n                                {aviso.Codigo} - {aviso.Descricao}";
                            });
                        }

                        if (ecf?.Pendencias?.Any() == true)
                        {
                            msg += $"\r\n                                Pendências:";
                            ecf?.Pendencias?.ToList().ForEach(pendencias =>
                            {
                                msg += $"\r\n                                {pendencias.Codigo} - {pendencias.Descricao}";
                            });
                        }
                    });

                    return msg.TrimIdent();
                }
                
                // The user is asked only when either returned value differs from the stored
                // company data; declining keeps the stored values, and the pendency text is still
                // delivered.
                if (dataInicioObrigacao != ClsDadosEmpresa.GetInstancia().DataBlocoXPafEcf ||
                    transmiteEstoque != ClsDadosEmpresa.GetInstancia().EmitirEstoqueBlocoXPafEcf)
                {
                    if (FrmMensagem.ShowMsgSimNao(
                        $@"Novos parâmetros de obrigatoriedade do Bloco X encontrados.
                            Data de início: {dataInicioObrigacao:dd/MM/yyyy}
                            Transmitir estoque: {transmiteEstoque.ToStringSN()}
                        
                            Deseja atualizar agora?"
                        .TrimIdent(), "Bloco X"))
                    {
                        // Both values are applied to a clone of the company data, and that clone
                        // is passed to Update.
                        ClsDadosEmpresa.GetInstancia().Update(ClsDadosEmpresa.GetInstancia().Clone().Apply(
                                                              (cfg) => dataInicioObrigacao.Apply(
                                                                       (it) => cfg.DataBlocoXPafEcf = it))
                                                              .Apply((cfg) => transmiteEstoque.Apply(
                                                                       (it) => cfg.EmitirEstoqueBlocoXPafEcf = it)));
                        
                        FrmMensagem.ShowMsg($"Parâmetros de obrigatoriedade do Bloco X atualizados com sucesso.", "Bloco X");
                    }
                }

                // Runs after any update prompt; a null callback means the text is built nowhere.
                retornoMsg?.Invoke(MontarMsgPendencias());
            }
            else
            {
                // A null reply or any code other than "0" ends here, with code and description
                // when they are available.
                throw new Exception($"Não foi possível consultar as pendências do contribuínte\n" + 
                    $"{recibo?.SituacaoOperacaoCodigo} - {recibo?.SituacaoOperacaoDescricao}");
            }
        }


        #endregion

        #region Métodos (Ações)

        public static bool GetVerificarObrigatoriedadeEnvioDocsBlocoX()
        {
            // Bloco X is checked only outside StandAlone state or while ClsNortaNia reports
            // online; otherwise the result is false.
            if (ClsStateManager.GetInstancia().State != EnumState.StandAlone ||
                ClsNortaNia.GetInstancia().OnLine)
            {
                // Requires a PAF-ECF profile other than ND and either company state SC or a
                // PafVersaoER different from "0203".
                bool jaTrazValorConsultado = ClsPerfilRequisitos.GetInstancia().Perfil != PerfilPafEcf.ND &&
                                             (ClsDadosEmpresa.GetInstancia().CidadeUF == "SC" || ClsConfig.GetConfigInk().ConfigPaf.PafVersaoER != "0203");
                                            
                
                // In addition, the current time must be on or after DataBlocoXPafEcf and NFC-e
                // must be disabled.
                return jaTrazValorConsultado &&
                       DateTime.Now >= ClsDadosEmpresa.GetInstancia().DataBlocoXPafEcf &&
                       !ClsConfig.HabilitarNFCe;
            }

            return false;
        }

        public static void ValidarBloqueioPafEcfBlocoX()
        {
           
            // Blocking is signalled by throwing, so callers must catch the exception to stop their
            // flow.
            if (GetVerificarObrigatoriedadeEnvioDocsBlocoX() &&
                ClsPerfilRequisitos.GetInstancia().BloquearPDVBlocoX)
            {
                ClsEnvioFisco envioFisco = new ClsEnvioFisco();
                envioFisco.Filtrar(null, true);

                // Only stock documents are checked, and only when the company must send stock;
                // with the limit at 4, five pending documents throw.
                if (ClsDadosEmpresa.GetInstancia().EmitirEstoqueBlocoXPafEcf &&
                    envioFisco.DocsEstoque.Count(it => it.IsPendente) > LIMITE_ESTOQUE_PENDENTES)
                {
                    // The exception text is the same pendency message shown to users.
                    throw new Exception(envioFisco.GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>());
                }
            }
        }

        public static void NotificarPendencias()
        {
            if (GetVerificarObrigatoriedadeEnvioDocsBlocoX())
            {
                try
                {
                    ClsEnvioFisco envioFisco = new ClsEnvioFisco();
                    envioFisco.Filtrar(null, true);

                    // The message appears only when some stock document is still Novo, while the
                    // count inside it covers sent but unresolved ones.
                    if (envioFisco.TemDocsEstoqueNaoTransmitidos)
                        FrmMensagem.ShowMsg(envioFisco.GetMsgAvisoPendencias<ClsEnvioFiscoDocEstoque>(), "Envio Fisco");
                }
                catch (Exception ex)
                {
                    // Errors from loading or from building the message are shown as a warning
                    // instead of being rethrown.
                    FrmMensagem.ShowMsg(ex.Message, "Atenção", pIcone: EnumMensagemIcon.Warning);
                }
            }
        }



        #endregion 
    }
}
