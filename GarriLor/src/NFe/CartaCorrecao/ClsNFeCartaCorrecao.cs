/*
 * Models a correction letter (CC-e) tied to one NF-e and handles its whole lifecycle: loading
 * existing letters from the nfe_cce table, sending a new one to the tax authority's event
 * reception web service, and storing the result. EnviarEvento checks the owner's state and
 * configuration, builds the event object, serializes and signs the XML, sends it, and hands back
 * the protocol number on success. Save records the letter with whatever protocol it is given, such
 * as the one EnviarEvento outputs. Get rebuilds letters for an NF-e in ascending sequence order.
 * The interface members expose the owner NF-e's data as display strings.
 */
using Npgsql;
using NpgsqlTypes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.NFe.CartaCorrecao.Impressao;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.CCe.envCCe;
using GarriLor.NFe.XML.CCe.retEnvCCe;
using GarriLor.WebService.RecepcaoEvento;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.NFe.CartaCorrecao
{
    /// <summary>
    /// Letter text, timestamp, protocol and sequence number live here, while everything about the
    /// NF-e itself is read from the owner on demand.
    /// </summary>
    public class ClsNFeCartaCorrecao : INFeCartaCorrecao
    {
        /// <summary>
        /// Database key; stays 0 for a new letter until Save assigns the value returned by the
        /// insert.
        /// </summary>
        private long _id;
        private ClsNFeFull _owner;
        private string _descricaoCorrecao;
        private DateTime _dataHora;
        private long _protocolo;
        /// <summary>
        /// Event sequence for this NF-e. It goes into the event Id as two digits and into
        /// nSeqEvento without padding.
        /// </summary>
        private int _nSeqEvento;

        /// <summary>
        /// Same conditions-of-use text that EnviarEvento sends through the xCondUso enum member.
        /// </summary>
        public string CondicoesUso
        {
            get
            {
                return "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970 e pode ser utilizada para regularizacao de erro ocorrido na emissao de documento fiscal, desde que o erro nao esteja relacionado com: I - as variaveis que determinam o valor do imposto tais como: base de calculo, aliquota, diferenca de preco, quantidade, valor da operacao ou da prestacao; II - a correcao de dados cadastrais que implique mudanca do remetente ou do destinatario; III - a data de emissao ou de saida.";
            }
        }
        public string DescricaoCorrecao
        {
            get { return _descricaoCorrecao; }
            set { _descricaoCorrecao = value; }
        }
        public DateTime DataHora
        {
            get { return _dataHora; }
            set { _dataHora = value; }
        }
        public string DataHoraDisplay
        {
            get { return _dataHora.ToString("dd/MM/yyyy HH:mm:ss"); }
        }
        public long Protocolo
        {
            get { return _protocolo; }
            set { _protocolo = value; }
        }
        /// <summary>
        /// Empty string while the protocol is 0 or negative, meaning the letter has not been given
        /// a protocol.
        /// </summary>
        public string ProtocoloDisplay
        {
            get
            {
                if (_protocolo > 0)
                    return _protocolo.ToString();
                else
                    return "";
            }
        }
        public int NSeqEvento
        {
            get { return _nSeqEvento; }
            set { _nSeqEvento = value; }
        }


        /// <summary>
        /// Used by Get to rebuild a letter already stored in the database.
        /// </summary>
        public ClsNFeCartaCorrecao(long pId, ClsNFeFull pOwner, string pDescricaoCorrecao, DateTime pDataHora, long pProtocolo, int pNSeqEvento)
        {
            _id = pId;
            _owner = pOwner;
            _descricaoCorrecao = pDescricaoCorrecao;
            _dataHora = pDataHora;
            _protocolo = pProtocolo;
            _nSeqEvento = pNSeqEvento;
        }
        /// <summary>
        /// Starts a new, unsent letter: empty text, current time, and id and protocol left at 0.
        /// </summary>
        public ClsNFeCartaCorrecao(ClsNFeFull pOwner, int pNSeqEvento)
        {
            _owner = pOwner;
            _descricaoCorrecao = "";
            _dataHora = DateTime.Now;
            _nSeqEvento = pNSeqEvento;
        }
        /// <summary>
        /// Sets the protocol before inserting, so the object and the stored row agree. A RETURNING
        /// clause gives back the new key, which replaces _id. Each call inserts a new row.
        /// </summary>
        public void Save(long pProtocoloCCe)
        {
            _protocolo = pProtocoloCCe;
            NpgsqlCommand pCommand = new NpgsqlCommand(@"INSERT INTO nfe_cce(                     
                    id_nfe, 
                    descricao_correcao, 
                    dt_hora,
                    protocolo,
                    n_seq_evento)
                    VALUES (
                    @id_nfe, 
                    @descricao_correcao, 
                    @dt_hora,
                    @protocolo, 
                    @n_seq_evento) 
                    RETURNING id_nfe_cce;");
            pCommand.Parameters.Add("@id_nfe", NpgsqlDbType.Integer).Value = _owner.GetId();
            pCommand.Parameters.Add("@descricao_correcao", NpgsqlDbType.Text).Value = _descricaoCorrecao;
            pCommand.Parameters.Add("@dt_hora", NpgsqlDbType.Timestamp).Value = _dataHora;
            pCommand.Parameters.Add("@protocolo", NpgsqlDbType.Bigint).Value = _protocolo;
            pCommand.Parameters.Add("@n_seq_evento", NpgsqlDbType.Integer).Value = _nSeqEvento;
            INFeFrameworkDB lFram = ClsNFeFramework.GetInstancia().GetBD();
            // ExecutaQueryScalar returns the id_nfe_cce from RETURNING; the cast assumes it comes
            // back as a long.
            _id = (long)lFram.ExecutaQueryScalar(pCommand);
        }

        public long GetId()
        {
            return _id;
        }

        public ClsNFeFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Returns true only on success; every failure path throws instead. The object itself is
        /// not changed, and the caller receives the protocol through pProtocoloCCe.
        /// </summary>
        public bool EnviarEvento(out long pProtocoloCCe)
        {
            // Status and text are checked before configuration, so an invalid letter fails even on
            // a badly configured system.
            if (_owner.Situacao != SituacaoNFe.Autorizada) throw new Exception("Somente NF-e na situação 'Autorizada' pode ter Carta de Correção.");
            ValidarCartaCorrecao();
            if (_owner.GetParametrizacoesNFe() == null) throw new Exception("As parametrizações da NF-e não foram configuradas.");
            if (_owner.GetParametrizacoesNFe().CertificadoDigital == null) throw new Exception("Certificado não selecionado.");
            if (_owner.GetDadosEmpresa() == null) throw new Exception("Os dados da empresa não foram cadastrados.");
            if (_owner.GetDadosEmpresa().Cidade == null) throw new Exception("A Cidade da empresa não foi informada.");
            if (_owner.GetDadosEmpresa().Cidade.SiglaEstado == null || _owner.GetDadosEmpresa().Cidade.SiglaEstado.Trim().Length == 0) throw new Exception("A Sigla do Estado (UF) da empresa não foi informada.");
            TEnvEvento lTEnvEvento = new TEnvEvento();
            lTEnvEvento.versao = "1.00";
            // Batch id is zero-padded to 15 digits, e.g. 42 becomes "000000000000042".
            lTEnvEvento.idLote = _owner.GetIdLote().ToString("000000000000000");
            lTEnvEvento.evento = new TEvento[] { new TEvento() };
            lTEnvEvento.evento[0].versao = "1.00";
            lTEnvEvento.evento[0].infEvento = new TEventoInfEvento();
            // Id is "ID", the event type 110110, the access key, and the sequence padded to two
            // digits. For sequence 1 with a 44-digit key it is 54 characters ending in "01".
            lTEnvEvento.evento[0].infEvento.Id = "ID" + "110110" + _owner.ChaveAcesso + NSeqEvento.ToString("00");
            // The issuing body comes from the emitter's city state code, while the web service
            // below is chosen from the company data's city.
            lTEnvEvento.evento[0].infEvento.cOrgao = ClsEnums.FindByXmlEnumAttribute<TCOrgaoIBGE>(_owner.Emitente.Cidade.CodigoEstado.ToString());
            lTEnvEvento.evento[0].infEvento.tpAmb = ClsEnums.FindByXmlEnumAttribute<TAmb>(((int)_owner.Ambiente).ToString());
            // A document number of 11 characters is sent as a CPF; any other length is sent as a
            // CNPJ.
            lTEnvEvento.evento[0].infEvento.ItemElementName = _owner.Emitente.CNPJ.Length == 11 ? ItemChoiceType.CPF : ItemChoiceType.CNPJ;
            lTEnvEvento.evento[0].infEvento.Item = _owner.Emitente.CNPJ;
            lTEnvEvento.evento[0].infEvento.chNFe = _owner.ChaveAcesso;
            // Event time is taken at send time with the UTC offset appended, not from _dataHora.
            lTEnvEvento.evento[0].infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            lTEnvEvento.evento[0].infEvento.tpEvento = TEventoInfEventoTpEvento.Item110110;
            lTEnvEvento.evento[0].infEvento.nSeqEvento = NSeqEvento.ToString();
            lTEnvEvento.evento[0].infEvento.verEvento = TEventoInfEventoVerEvento.Item100;
            lTEnvEvento.evento[0].infEvento.detEvento = new TEventoInfEventoDetEvento();
            lTEnvEvento.evento[0].infEvento.detEvento.versao = TEventoInfEventoDetEventoVersao.Item100;
            lTEnvEvento.evento[0].infEvento.detEvento.descEvento = TEventoInfEventoDetEventoDescEvento.CartadeCorrecao;
            // TrataCampo is applied to the letter text before it goes into xCorrecao.
            lTEnvEvento.evento[0].infEvento.detEvento.xCorrecao = DescricaoCorrecao.TrataCampo();
            lTEnvEvento.evento[0].infEvento.detEvento.xCondUso = TEventoInfEventoDetEventoXCondUso.ACartadeCorrecaoedisciplinadapeloparagrafo1oAdoart7odoConvenioSNde15dedezembrode1970epodeserutilizadapararegularizacaodeerroocorridonaemissaodedocumentofiscaldesdequeoerronaoestejarelacionadocomIasvariaveisquedeterminamovalordoimpostotaiscomobasedecalculoaliquotadiferencadeprecoquantidadevalordaoperacaooudaprestacaoIIacorrecaodedadoscadastraisqueimpliquemudancadoremetenteoudodestinatarioIIIadatadeemissaooudesaida;
            string cXml = ClsSerializar.SerializeObject(lTEnvEvento);
            // The namespace declarations are removed and the encoding label is changed before
            // signing. Editing the string after Assinar would break the signature over infEvento.
            cXml = cXml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "").Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "").Replace("utf-16", "UTF-8");
            // The signature covers the infEvento element and uses the certificate from the NF-e
            // parameters.
            cXml = ClsAssinaturaDigital.Assinar(cXml, "infEvento", _owner.GetParametrizacoesNFe().CertificadoDigital);
            // Contingency is requested only for the NFe model when the parameters flag
            // contingency. For other models this argument is always false.
            ClsWebServiceRecepcaoEvento lWebService = ClsWebServiceRecepcaoEvento.Get(_owner.GetDadosEmpresa().Cidade,
                                                                                    _owner.GetParametrizacoesNFe().Ambiente,
                                                                                    _owner.Versao,
                                                                                    _owner.Timeout,
                                                                                    null,
                                                                                    _owner.Modelo,
                                                                                    (_owner.Modelo == NotaFiscal.EnumModeloNF.NFe && _owner.GetParametrizacoesNFe().IsContingenciaNFe),
                                                                                    false,
                                                                                    false
                                                                                    );
            string lRetorno = lWebService.RecepcaoEvento(cXml, false);
            TRetEnvEvento pRetEnvEvento = new TRetEnvEvento();
            // The raw reply is deserialized into the return-of-event type; a malformed reply fails
            // inside the deserializer.
            pRetEnvEvento = (TRetEnvEvento)ClsDeserealizar.DeserializarStrXml(pRetEnvEvento, lRetorno);
            // A missing retEvento means the whole batch was rejected, so the batch-level status
            // and reason are reported.
            if (pRetEnvEvento.retEvento == null)
            {
                throw new Exception(pRetEnvEvento.cStat + " - " + pRetEnvEvento.xMotivo);
            }
            else if (pRetEnvEvento.retEvento[0].infEvento.cStat != "135")
            {
                throw new Exception(pRetEnvEvento.retEvento[0].infEvento.cStat + " - " + pRetEnvEvento.retEvento[0].infEvento.xMotivo);
            }
            // long.Parse throws if nProt is missing or not numeric, even though cStat was
            // accepted.
            pProtocoloCCe = long.Parse(pRetEnvEvento.retEvento[0].infEvento.nProt);
            return true;
        }
        /// <summary>
        /// The text is trimmed for the length check only. Length must be 15 to 1000 inclusive, so
        /// 14 non-blank characters fail and null fails.
        /// </summary>
        internal void ValidarCartaCorrecao()
        {
            if (!(_descricaoCorrecao != null && _descricaoCorrecao.Trim().Length >= 15 && _descricaoCorrecao.Trim().Length <= 1000))
                throw new Exception("Carta de Correção inválida.\nA correção deve ter entre 15 e 1000 caracteres.");
        }

        /// <summary>
        /// Returns an empty list when the NF-e has no letters; a null owner throws before any query
        /// runs.
        /// </summary>
        public static List<ClsNFeCartaCorrecao> Get(NpgsqlConnection pConnection, ClsNFeFull pOwner)
        {
            if (pOwner == null) throw new Exception("NF-e não informada.");
            NpgsqlCommand pCommand = new NpgsqlCommand(@"SELECT id_nfe_cce, id_nfe, descricao_correcao, dt_hora, protocolo, n_seq_evento FROM nfe_cce WHERE id_nfe = @id_nfe");
            pCommand.Parameters.Add("@id_nfe", pOwner.GetId());
            // The supplied connection is attached to the command here, unlike Save, which sets
            // none itself.
            pCommand.Connection = pConnection;
            INFeFrameworkDB lFram = ClsNFeFramework.GetInstancia().GetBD();
            System.Data.DataTable pDT = lFram.PreencheDataTable(pCommand);
            List<ClsNFeCartaCorrecao> pNFeCCeLs = new List<ClsNFeCartaCorrecao>();
            if (pDT.Rows.Count > 0)
            {
                foreach (System.Data.DataRow lDR in pDT.Rows)
                {
                    // Null columns map to defaults: "" for text, DateTime.MinValue for the time,
                    // and 0 for protocol and sequence, so ProtocoloDisplay shows empty for them.
                    pNFeCCeLs.Add(new ClsNFeCartaCorrecao((long)lDR["id_nfe_cce"],
                                                          pOwner,
                                                          lDR.IsNull("descricao_correcao") ? "" : (string)lDR["descricao_correcao"],
                                                          lDR.IsNull("dt_hora") ? DateTime.MinValue : (DateTime)lDR["dt_hora"],
                                                          lDR.IsNull("protocolo") ? 0 : (long)lDR["protocolo"],
                                                          lDR.IsNull("n_seq_evento") ? 0 : (int)lDR["n_seq_evento"]));
                }
            }
            // Sorted by sequence number rather than by database order, so letters come back oldest
            // event first. Rows with a null sequence (0) sort first.
            List<ClsNFeCartaCorrecao> lResult = pNFeCCeLs.OrderBy(it => it.NSeqEvento).ToList();
            return lResult;
        }

        #region INFeCartaCorrecao Members

        /// <summary>
        /// These members read live from the owner, so they reflect the NF-e's current values rather
        /// than a copy taken when the letter was made.
        /// </summary>
        public string NumeroNFe
        {
            get { return GetOwner().NumeroNFeDisplay; }
        }

        public int SerieNFe
        {
            get { return GetOwner().Serie; }
        }

        /// <summary>
        /// The model is exposed as the numeric value of its enum, converted to text.
        /// </summary>
        public string ModeloNFe
        {
            get { return ((int)GetOwner().Modelo).ToString(); }
        }

        public string ChaveAcessoFormatadaNFe
        {
            get { return GetOwner().ChaveAcessoFormatada; }
        }

        public string DataEmissaoNFe
        {
            // Uses the same day-first format with seconds as DataHoraDisplay.
            get { return GetOwner().DataEmissao.ToString("dd/MM/yyyy HH:mm:ss"); }
        }

        public byte[] ImageCodBarrasNFe
        {
            get { return GetOwner().ImageCodigoBarras; }
        }

        #endregion
    }
}
