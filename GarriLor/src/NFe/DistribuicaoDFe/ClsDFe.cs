/*
 * Stores and classifies documents received from a distribution service, with one row of the dfe
 * table per document. An instance is built in one of three ways: from a returned compressed
 * document, which is unpacked, parsed for key, issuer, date, total and event type, and then typed
 * by its schema prefix; from a bare access key typed in by hand; or from database rows through
 * Get. Save and Update write instances back, and Manifestar sends a recipient event before
 * persisting it. Status is recomputed on every read from Tipo, TipoManifestacao, JaImportado,
 * Finalizado and whether an NSU exists.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using GarriLor.NFe.ManifestacaoDestinatario;
using GarriLor.NFe.XML;
using GarriLor.NFe.XML.DistribuicaoDFe.resEvento;
using GarriLor.NFe.XML.DistribuicaoDFe.resNFe;
using GarriLor.NFe.XML.DistribuicaoDFe.retDistDFeInt;
using GarriLor.NFe.XML.procNFe;
using GarriLor.NotaFiscal;
using GarriLor.Padroes;
using TNfeProc = GarriLor.NFe.XML.procNFe.TNfeProc;
using ClsStatica = FenvoVex.ClsStatica;

namespace GarriLor.NFe.DistribuicaoDFe
{
    public class ClsDFe
    {
        /// <summary>
        /// Schema prefixes recognised by CarregarValoresXML; the text before the first underscore
        /// of Schema is compared with these, and any other prefix makes parsing throw.
        /// </summary>
        private const string resNFe_schema = "resNFe";
        private const string procNFe_schema = "procNFe";
        private const string resEvento_schema = "resEvento";
        private const string procEventoNFe_schema = "procEventoNFe";

        /// <summary>
        /// Database key, filled by Save, by the row-loading constructor or by Get(long); Update and
        /// Delete address the row through it, so it stays 0 on an instance that was never saved or
        /// loaded.
        /// </summary>
        private long _id;
        private EnumAmbiente _ambiente;
        /// <summary>
        /// Null only for records created from a bare access key, which is what makes Status start
        /// them as InseridoManualmente.
        /// </summary>
        private string _nsu;
        private string _schema;
        private EnumTipoDFe? _tipo;
        /// <summary>
        /// Compressed document bytes as received or stored; GetXmlDoc unpacks them and no unpacked
        /// copy is kept.
        /// </summary>
        private byte[] _xmlDocZip;
        private EnumTipoManifestacao? _tipoManifestacao;
        private string _chaveAcesso;
        private string _cpfCnpjEmitente;
        private DateTime? _data;
        private bool _jaImportado;
        private bool _finalizado;
        private bool _selecionado;

        private EnumTipoOperacaoNF? _tipoOperacao;

        #region Variáveis de leitura

        public EnumAmbiente Ambiente { get => _ambiente; set => _ambiente = value; }
        public string Nsu { get => _nsu; set => _nsu = value; }
        public string Schema { get => _schema; set => _schema = value; }
        public EnumTipoDFe? Tipo { get => _tipo; set => _tipo = value; }
        public EnumTipoManifestacao? TipoManifestacao { get => _tipoManifestacao; set => _tipoManifestacao = value; }
        /// <summary>
        /// Shows the description of the manifestation, or a dash when none has been recorded.
        /// </summary>
        public string TipoManifestacaoDisplay
        {
            get
            {
                if (this.TipoManifestacao.HasValue)
                    return ClsStatica.ClsEnums.ObterDescricao(this.TipoManifestacao);
                return "-";
            }
        }
        public byte[] XmlDocZip { get => _xmlDocZip; set => _xmlDocZip = value; }
        /// <summary>
        /// Unpacks XmlDocZip again on every read, so repeated reads repeat the decompression.
        /// </summary>
        public string XmlDoc => GetXmlDoc(XmlDocZip);

        public string ChaveAcesso { get => _chaveAcesso; set => _chaveAcesso = value; }
        public string CpfCnpjEmitente { get => _cpfCnpjEmitente; set => _cpfCnpjEmitente = value; }
        /// <summary>
        /// Chooses the mask by length: 11 digits get the CPF layout, anything else the CNPJ layout,
        /// for example "12345678901" becomes "123.456.789-01".
        /// </summary>
        public string CpfCnpjEmitenteDisplay
        {
            get
            {
                MaskedTextProvider m = null;
                if (_cpfCnpjEmitente.Length == 11)
                    m = new MaskedTextProvider(@"000\.000\.000-00");
                else
                    m = new MaskedTextProvider(@"00\.000\.000/0000-00");

                m.Set(_cpfCnpjEmitente);
                return m.ToString();
            }
        }
        private string _nomeEmitente = "";
        public string NomeEmitente { get => _nomeEmitente; set => _nomeEmitente = value; }
        public DateTime? Data { get => _data; set => _data = value; }

        /// <summary>
        /// Recomputed on each read, never stored, so it changes as soon as Tipo, TipoManifestacao,
        /// JaImportado or Finalizado change.
        /// </summary>
        public EnumStatusDFe Status
        {
            get
            {
                // A record created from a bare access key has no NSU and starts as inserted manually;
                // one fetched from the distribution service starts as awaiting its XML. Types other
                // than NFe and ResumoNFe keep this starting status.
                EnumStatusDFe returnStatus = (_nsu == null) ? EnumStatusDFe.InseridoManualmente : EnumStatusDFe.AguardandoXml;

                switch (Tipo)
                {
                    // A full document is XmlImportado once imported and finalized, Incompleta if
                    // imported but not finalized, and otherwise NaoIdentificado after a disowning
                    // manifestation or XmlBaixado.
                    case EnumTipoDFe.NFe:
                        if (JaImportado)
                        {
                            if (Finalizado)
                            {
                                returnStatus = EnumStatusDFe.XmlImportado;
                            }
                            else
                            {
                                returnStatus = EnumStatusDFe.Incompleta;
                            }
                        }
                        else if (this.TipoManifestacao == EnumTipoManifestacao.DesconhecimentoDaOperacao
                            || this.TipoManifestacao == EnumTipoManifestacao.OperacaoNaoRealizada)
                            returnStatus = EnumStatusDFe.NaoIdentificado;
                        else
                            returnStatus = EnumStatusDFe.XmlBaixado;
                        break;
                    // A summary with a manifestation other than the two disowning kinds is waiting
                    // for its full XML; one with a disowning manifestation is NaoIdentificado; one
                    // with no manifestation yet is XmlDisponivel.
                    case EnumTipoDFe.ResumoNFe:
                        if (this.TipoManifestacao.HasValue
                            && TipoManifestacao != EnumTipoManifestacao.DesconhecimentoDaOperacao
                            && TipoManifestacao != EnumTipoManifestacao.OperacaoNaoRealizada)
                            returnStatus = EnumStatusDFe.AguardandoXml;
                        else if (this.TipoManifestacao == EnumTipoManifestacao.DesconhecimentoDaOperacao
                            || this.TipoManifestacao == EnumTipoManifestacao.OperacaoNaoRealizada)
                            returnStatus = EnumStatusDFe.NaoIdentificado;
                        else
                            returnStatus = EnumStatusDFe.XmlDisponivel;
                        break;
                }

                return returnStatus;
            }
        }
        public string StatusDisplay => ClsStatica.ClsEnums.ObterDescricao(Status);

        public bool JaImportado { get => _jaImportado; set => _jaImportado = value; }
        public bool Finalizado { get => _finalizado; set => _finalizado = value; }

        public bool Selecionado { get => _selecionado; set => _selecionado = value; }

        /// <summary>
        /// Takes the 9 characters starting at index 25 of the access key, and "-" when there is no
        /// key.
        /// </summary>
        public string NumeroNFe => ChaveAcesso != null ? ChaveAcesso.Substring(25, 9) : "-";
        public EnumTipoOperacaoNF? TipoOperacao { get => _tipoOperacao; set => _tipoOperacao = value; }
        /// <summary>
        /// Filled only from the vNF tag when XML is parsed; it is not written by Save or Update.
        /// </summary>
        public decimal ValorTotal { get; set; }

        #endregion

        #region Construtores
        /// <summary>
        /// Leaves every field at its default; Get(long) uses it and then sets only the id and the
        /// compressed XML.
        /// </summary>
        public ClsDFe()
        {

        }

        /// <summary>
        /// Builds a record from one document returned by the distribution service. Schema is
        /// assigned before CarregarValoresXML because that method switches on it. The import check
        /// runs afterwards because it needs the access key taken from the XML.
        /// </summary>
        public ClsDFe(EnumAmbiente pAmbiente,
            XML.DistribuicaoDFe.retDistDFeInt.retDistDFeIntLoteDistDFeIntDocZip pDocZip)
        {
            _ambiente = pAmbiente;
            _nsu = pDocZip.NSU;
            _schema = pDocZip.schema;
            _xmlDocZip = pDocZip.Value;

            CarregarValoresXML(GetXmlDoc(pDocZip.Value));
            _jaImportado = ClsNFeFramework.GetInstancia().VerificarChaveAcessoImportada(ChaveAcesso);
        }

        /// <summary>
        /// Builds a record from a typed access key alone, with no NSU, schema or XML, so Status
        /// reports InseridoManualmente and Tipo stays null.
        /// </summary>
        public ClsDFe(EnumAmbiente pAmbiente, string pChaveAcesso)
        {
            // Takes the 14 characters starting at index 6 of the key as the issuer document; a
            // numeric value loses its leading zeros and is then padded to 11 digits if it is that
            // short or shorter, and to 14 otherwise. For example "00000012345678" trims to
            // "12345678", which is padded to "00012345678".
            var cpfCnpj = FenvoVex.ClsStatica.RemoverMascaraCpfCnpj(pChaveAcesso.Substring(6, 14));
            if (ClsStatica.IsNumerico(cpfCnpj))
            {
                cpfCnpj = cpfCnpj.TrimStart('0');

                if (cpfCnpj.Length <= 11)
                {
                    cpfCnpj = cpfCnpj.PadLeft(11, '0');
                }
                else
                {
                    cpfCnpj = cpfCnpj.PadLeft(14, '0');
                }
            }


            _ambiente = pAmbiente;
            _chaveAcesso = pChaveAcesso;
            _cpfCnpjEmitente = cpfCnpj;
            _jaImportado = false;
            _finalizado = false;
        }

        /// <summary>
        /// Rebuilds a record from a database row. When XML bytes are present, the parsed values
        /// replace the key, issuer, name, date, Tipo and operation type wherever the XML contains
        /// them, and TipoManifestacao only when the XML holds a known event code. The import flags
        /// are assigned last, so parsing never touches them.
        /// </summary>
        public ClsDFe(long pId, EnumAmbiente pAmbiente, string pNsu, string pSchema, byte[] pXmlDocZip,
            EnumTipoDFe? pTipo, EnumTipoManifestacao? pTipoManifestacao, string pChaveAcesso, string pCpfCnpjEmitente, 
            string pNomeEmitente, DateTime? pData, bool pJaImportado, EnumTipoOperacaoNF? pTipoOperacao, bool pFinalizado)
        {
            _id = pId;
            _ambiente = pAmbiente;
            _nsu = pNsu;
            _schema = pSchema;
            _xmlDocZip = pXmlDocZip;

            _tipoManifestacao = pTipoManifestacao;
            _tipo = pTipo;
            _tipoOperacao = pTipoOperacao;

            _chaveAcesso = pChaveAcesso;
            _cpfCnpjEmitente = pCpfCnpjEmitente;
            _nomeEmitente = pNomeEmitente;
            _data = pData;

            if (pXmlDocZip != null && pXmlDocZip.Length > 0)
            {
                CarregarValoresXML(GetXmlDoc(pXmlDocZip));
            }

            _jaImportado = pJaImportado;
            _finalizado = pFinalizado;
        }
        #endregion variaveis


        public long GetId()
        {
            return this._id;
        }

        /// <summary>
        /// Reads the document once, collects each value into a local, sets Tipo and
        /// TipoManifestacao, and only then copies the non-null values onto the instance, so a tag
        /// missing from the XML leaves the current property unchanged.
        /// </summary>
        private void CarregarValoresXML(string pXmlDoc)
        {
            string chaveAcesso = null;
            string cpfCnpjEmitente = null;
            string nomeEmitente = null;
            string tpEvento = null;
            DateTime? data = null;
            string tpNF = null;

            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the parser does not fetch any external resource the document
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.LoadXml(pXmlDoc);
            // Each tag is searched anywhere in the document and only its first occurrence is used,
            // except CPF and CNPJ, which are searched inside emit when the document has one.
            // When both CPF and CNPJ appear, CNPJ wins because it is read second, and likewise
            // dhEvento overrides dhEmi.
            if (xmlDoc.DocumentElement.GetElementsByTagName("chNFe").Count > 0)
                chaveAcesso = xmlDoc.DocumentElement.GetElementsByTagName("chNFe").Item(0).InnerText;
            // Falls back to the whole document when there is no emit element, so a summary's
            // top-level CPF or CNPJ is still found.
            XmlElement emitente = xmlDoc.DocumentElement.GetElementsByTagName("emit").Count > 0
                ? (XmlElement)xmlDoc.DocumentElement.GetElementsByTagName("emit").Item(0)
                : xmlDoc.DocumentElement;
            if (emitente.GetElementsByTagName("CPF").Count > 0)
                cpfCnpjEmitente = emitente.GetElementsByTagName("CPF").Item(0).InnerText;
            if (emitente.GetElementsByTagName("CNPJ").Count > 0)
                cpfCnpjEmitente = emitente.GetElementsByTagName("CNPJ").Item(0).InnerText;
            if (xmlDoc.DocumentElement.GetElementsByTagName("xNome").Count > 0)
                nomeEmitente = xmlDoc.DocumentElement.GetElementsByTagName("xNome").Item(0).InnerText;
            if (xmlDoc.DocumentElement.GetElementsByTagName("tpEvento").Count > 0)
                tpEvento = xmlDoc.DocumentElement.GetElementsByTagName("tpEvento").Item(0).InnerText;
            // DateTime.Parse uses the current culture; a value it cannot parse throws and aborts
            // the whole load.
            if (xmlDoc.DocumentElement.GetElementsByTagName("dhEmi").Count > 0)
                data = DateTime.Parse(xmlDoc.DocumentElement.GetElementsByTagName("dhEmi").Item(0).InnerText);
            if (xmlDoc.DocumentElement.GetElementsByTagName("dhEvento").Count > 0)
                data = DateTime.Parse(xmlDoc.DocumentElement.GetElementsByTagName("dhEvento").Item(0).InnerText);
            if (xmlDoc.DocumentElement.GetElementsByTagName("tpNF").Count > 0)
                tpNF = xmlDoc.DocumentElement.GetElementsByTagName("tpNF").Item(0).InnerText;
            // The presence check is made on the root element but the value is read from the whole
            // document; invariant culture means "1234.56" becomes 1234.56, and text that does not
            // parse gives 0.
            if (xmlDoc.DocumentElement.GetElementsByTagName("vNF").Count > 0)
                this.ValorTotal = decimal.TryParse(xmlDoc.GetElementsByTagName("vNF")?.Item(0)?.InnerText, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var resultado) ? resultado : 0;

            // Uses the schema text before the first underscore, so a name such as "procNFe_v4.00"
            // selects procNFe.
            switch (this.Schema.Split('_')[0])
            {

                case resNFe_schema:
                    this.Tipo = EnumTipoDFe.ResumoNFe;
                    break;
                case procNFe_schema:
                    this.Tipo = EnumTipoDFe.NFe;
                    break;
                case resEvento_schema:
                    // Event code "110111" separates the cancellation types from other events, for
                    // both summary and full event schemas.
                    if (tpEvento == "110111")
                    {
                        this.Tipo = EnumTipoDFe.ResumoEventoCancelamento;
                    }
                    else
                    {
                        this.Tipo = EnumTipoDFe.ResumoEvento;
                    }
                    break;
                case procEventoNFe_schema:
                    if (tpEvento == "110111")
                    {
                        this.Tipo = EnumTipoDFe.EventoCancelamento;
                    }
                    else
                    {
                        this.Tipo = EnumTipoDFe.Evento;
                    }
                    break;
                default:
                    throw new Exception(String.Format("Tipo de documento não identificado. Schema {0}", this.Schema));
            }
            // Only these four codes set a manifestation; any other event code, or none, leaves
            // TipoManifestacao as it was.
            switch (tpEvento)
            {
                case "210200":
                    this.TipoManifestacao = EnumTipoManifestacao.ConfirmacaoDaOperacao;
                    break;
                case "210210":
                    this.TipoManifestacao = EnumTipoManifestacao.CienciaDaOperacao;
                    break;
                case "210220":
                    this.TipoManifestacao = EnumTipoManifestacao.DesconhecimentoDaOperacao;
                    break;
                case "210240":
                    this.TipoManifestacao = EnumTipoManifestacao.OperacaoNaoRealizada;
                    break;
            }

            if (chaveAcesso != null)
                this.ChaveAcesso = chaveAcesso;
            if (cpfCnpjEmitente != null)
                this.CpfCnpjEmitente = cpfCnpjEmitente;
            if (nomeEmitente != null)
                this.NomeEmitente = nomeEmitente;
            if (data.HasValue)
                this.Data = data.Value;
            if (tpNF != null)
                this.TipoOperacao = (EnumTipoOperacaoNF)Convert.ToInt32(tpNF);
        }

        /// <summary>
        /// The event is sent first; if EnviarEvento throws, neither the field nor the database
        /// changes. After a successful send, the whole row is rewritten with the new manifestation.
        /// </summary>
        public void Manifestar(EnumTipoManifestacao pTipoManifestacao, string pJustificativaOperacaoNaoRealizada = null)
        {
            ManifestacaoDestinatario.ClsManifestacaoDestinatario.EnviarEvento(pTipoManifestacao, pJustificativaOperacaoNaoRealizada, this.ChaveAcesso);

            _tipoManifestacao = pTipoManifestacao;
            Update(this);
        }

        /// <summary>
        /// Inserts the record and stores the returned id. When a row with the same environment and
        /// NSU already exists, the DO UPDATE branch leaves its data unchanged but still lets
        /// RETURNING give the existing id, so saving the same document twice keeps one row.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                INSERT INTO dfe(
                    ambiente,
                    nsu, 
                    schema_xml, 
                    tipo,
                    xml_zip, 
                    chave_acesso,
                    cpf_cnpj_emitente,
                    nome_emitente,
                    data,
                    tipo_manifestacao,
                    tipo_operacao)
                VALUES (
                    @ambiente,
                    @nsu, 
                    @schema_xml,
                    @tipo, 
                    @xml_zip,  
                    @chave_acesso,
                    @cpf_cnpj_emitente,
                    @nome_emitente,
                    @data,
                    @tipo_manifestacao,
                    @tipo_operacao)
                ON CONFLICT (ambiente, nsu) DO UPDATE SET
                    nsu = excluded.nsu
                RETURNING id_dfe;");

            cmd.Parameters.AddWithValue("@ambiente", (int)this._ambiente);
            cmd.Parameters.AddWithValue("@nsu", this._nsu);
            cmd.Parameters.AddWithValue("@schema_xml", this._schema);
            // Enums are stored by name as text, matching how Get reads them back with
            // ClsEnums.Find.
            cmd.Parameters.AddWithValue("@tipo", this._tipo?.ToString());
            cmd.Parameters.AddWithValue("@xml_zip", this._xmlDocZip);
            cmd.Parameters.AddWithValue("@chave_acesso", this._chaveAcesso);
            cmd.Parameters.AddWithValue("@cpf_cnpj_emitente", this._cpfCnpjEmitente);
            cmd.Parameters.AddWithValue("@nome_emitente", this._nomeEmitente);
            cmd.Parameters.AddWithValue("@data", this._data);
            // The operation type is stored as its integer value, or null when not known.
            cmd.Parameters.AddWithValue("@tipo_operacao", (int?)this._tipoOperacao);
            cmd.Parameters.AddWithValue("@tipo_manifestacao", this._tipoManifestacao?.ToString());

            this._id = (long)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Overwrites every column of the row whose id is this instance's id with the values of
        /// pDfe, so pDfe is normally this same instance, as in Manifestar.
        /// </summary>
        public void Update(ClsDFe pDfe)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE dfe SET 
                    ambiente=@ambiente,
                    nsu=@nsu, 
                    schema_xml=@schema_xml, 
                    tipo=@tipo,
                    xml_zip=@xml_zip,  
                    chave_acesso=@chave_acesso,
                    cpf_cnpj_emitente=@cpf_cnpj_emitente,
                    nome_emitente=@nome_emitente,
                    data=@data,
                    tipo_manifestacao=@tipo_manifestacao,
                    tipo_operacao=@tipo_operacao
                WHERE id_dfe=@id_dfe;");
            cmd.Parameters.AddWithValue("@id_dfe", GetId());
            cmd.Parameters.AddWithValue("@ambiente", (int)pDfe.Ambiente);
            cmd.Parameters.AddWithValue("@nsu", pDfe.Nsu);
            cmd.Parameters.AddWithValue("@schema_xml", pDfe.Schema);
            cmd.Parameters.AddWithValue("@tipo", pDfe.Tipo?.ToString());
            cmd.Parameters.AddWithValue("@xml_zip", pDfe.XmlDocZip);
            cmd.Parameters.AddWithValue("@chave_acesso", pDfe.ChaveAcesso);
            cmd.Parameters.AddWithValue("@cpf_cnpj_emitente", pDfe.CpfCnpjEmitente);
            cmd.Parameters.AddWithValue("@nome_emitente", pDfe.NomeEmitente);
            cmd.Parameters.AddWithValue("@data", pDfe.Data);
            cmd.Parameters.AddWithValue("@tipo_operacao", (int?)pDfe.TipoOperacao);
            cmd.Parameters.AddWithValue("@tipo_manifestacao", pDfe.TipoManifestacao?.ToString());
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Rewrites only the compressed XML of the row with pDfe's id, using the database object it
        /// is given rather than the framework's default one.
        /// </summary>
        public static void UpdateXml(ClsDFe pDfe, INFeFrameworkDB banco)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dfe SET xml_zip = @xml_zip WHERE id_dfe = @id_dfe;");
            cmd.Parameters.AddWithValue("@id_dfe", pDfe.GetId());
            cmd.Parameters.AddWithValue("@xml_zip", pDfe.XmlDocZip);
            banco.ExecutaQuery(cmd);
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"DELETE FROM dfe WHERE id_dfe = @id_dfe");
            cmd.Parameters.AddWithValue("@id_dfe", GetId());
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Unpacks the stored bytes into the XML text used by the parser and by the XmlDoc
        /// property.
        /// </summary>
        private static string GetXmlDoc(byte[] pXmlDocZip)
        {
            return ClsGZipUtils.Unzip(pXmlDocZip);
        }

        /// <summary>
        /// Picks the target class by exact type equality among the six supported document classes,
        /// deserializes the XML into it and casts back to T; any other T, including a subclass,
        /// throws.
        /// </summary>
        public static T GetDoc<T>(string pXmlDoc)
        {
            if (typeof(T) == typeof(resNFe))
            {
                resNFe resumoNFe = new resNFe();
                resumoNFe = (resNFe)(ClsDeserealizar.DeserializarStrXml(resumoNFe, pXmlDoc));
                return (T)(object)resumoNFe;
            }
            else if (typeof(T) == typeof(TNfeProc))
            {
                TNfeProc nfeProc = new TNfeProc();
                nfeProc = (TNfeProc)(ClsDeserealizar.DeserializarStrXml(nfeProc, pXmlDoc));
                return (T)(object)nfeProc;
            }
            else if (typeof(T) == typeof(resEvento))
            {
                resEvento resumoEvento = new resEvento();
                resumoEvento = (resEvento)(ClsDeserealizar.DeserializarStrXml(resumoEvento, pXmlDoc));
                return (T)(object)resumoEvento;
            }
            else if (typeof(T) == typeof(XML.Cancelamento.procEventoCancNFe.TProcEvento))
            {
                var procCancNFe = new XML.Cancelamento.procEventoCancNFe.TProcEvento();
                procCancNFe = (XML.Cancelamento.procEventoCancNFe.TProcEvento)(ClsDeserealizar.DeserializarStrXml(procCancNFe, pXmlDoc));
                return (T)(object)procCancNFe;

            }
            else if (typeof(T) == typeof(GarriLor.NFe.XML.CCe.procCCeNFe.TProcEvento))
            {
                var procEvento = new GarriLor.NFe.XML.CCe.procCCeNFe.TProcEvento();
                procEvento = (GarriLor.NFe.XML.CCe.procCCeNFe.TProcEvento)(ClsDeserealizar.DeserializarStrXml(procEvento, pXmlDoc));
                return (T)(object)procEvento;

            }
            else if (typeof(T) == typeof(XML.ManifestacaoDestinatario.procConfRecebtoNFe.TProcEvento))
            {
                var procConfRecebtoNFe = new XML.ManifestacaoDestinatario.procConfRecebtoNFe.TProcEvento();
                procConfRecebtoNFe = (XML.ManifestacaoDestinatario.procConfRecebtoNFe.TProcEvento)(ClsDeserealizar.DeserializarStrXml(procConfRecebtoNFe, pXmlDoc));
                return (T)(object)procConfRecebtoNFe;
            }
            else
            {
                throw new Exception("Tipo de documento não identificado");
            }
        }

        /// <summary>
        /// Returns one row per access key: the row holding the highest NSU among summaries, full
        /// documents and cancellations, kept only if it is a summary or full document. For example,
        /// a key with a ResumoNFe at NSU 10 and an NFe at NSU 15 yields the NFe row, while a later
        /// EventoCancelamento at NSU 20 drops the key from the result. Optional filters are
        /// appended as AND clauses, and rows come newest date first.
        /// </summary>
        public static List<ClsDFe> Get(EnumAmbiente pAmbiente, string pChaveAcesso = null, ClsPeriodo pPeriodo = null,
            string pCpfCnpjEmitente = null, string pNomeEmitente = null,
            EnumTipoOperacaoNF? pTipoOperacao = null)
        {
            List<ClsDFe> lista = new List<ClsDFe>();
            // NSU and key are concatenated and MAX compares the resulting text, so the highest NSU
            // wins when NSUs share one padded length; a missing NSU counts as fifteen zeros. The
            // manifestation column comes from the newest row with the same key that has one, so a
            // manifestation recorded on an event row appears on the document row.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    dfe.id_dfe, 
                    dfe.ambiente,
                    dfe.nsu, 
                    dfe.schema_xml, 
                    dfe.tipo,
                    dfe.xml_zip,  
                    dfe.chave_acesso,
                    dfe.cpf_cnpj_emitente,
                    dfe.nome_emitente,
                    dfe.data,
                    --dfe.tipo_manifestacao,
                    (SELECT D.tipo_manifestacao FROM dfe AS D WHERE d.chave_acesso = dfe.chave_acesso AND D.tipo_manifestacao IS NOT NULL ORDER BY D.id_dfe DESC LIMIT 1) AS tipo_manifestacao,
                    (vw_dfe_chave_acesso_importada.chave_acesso IS NOT NULL) AS ja_importado,
                    vw_dfe_chave_acesso_importada.finalizada,
                    dfe.tipo_operacao
                FROM dfe
	                LEFT JOIN vw_dfe_chave_acesso_importada ON vw_dfe_chave_acesso_importada.chave_acesso = dfe.chave_acesso 
                -- Ana/Bruno: Filtra somente os últimos documentos disponibilizados referentes aos status que representam disponibilização da NF-e, download ou cancelamento. Não filtra, por exemplo, CC-e.
                WHERE 
                    (dfe.chave_acesso || COALESCE(nsu, '000000000000000')) IN (
                        -- Ana/Bruno: Retorna os últimos NSU agrupados por chave de acesso referentes aos status que representam disponibilização da NF-e, download ou cancelamento
                        SELECT chave_acesso || MAX(COALESCE(nsu, '000000000000000'))
                        FROM dfe	
                        WHERE tipo IS null OR tipo IN ('ResumoNFe', 'NFe', 'ResumoEventoCancelamento', 'EventoCancelamento')
                        GROUP BY chave_acesso
                    )
	                -- Ana/Bruno: Filtra somente os status que representam disponibilização da NF-e ou download
	                AND (tipo IS null OR tipo IN ('ResumoNFe', 'NFe'))
	                AND dfe.ambiente=@ambiente");

            cmd.Parameters.Add("@ambiente", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pAmbiente;

            if (!string.IsNullOrWhiteSpace(pChaveAcesso))
            {
                cmd.CommandText += @"
                    AND dfe.chave_acesso=@chave_acesso";

                cmd.Parameters.Add("@chave_acesso", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pChaveAcesso;
            }

            if (pPeriodo != null)
            {
                // Rows with no date are kept by the period filter, so manually inserted keys are
                // always listed.
                cmd.CommandText += @"
                    AND (dfe.data is null OR dfe.data BETWEEN @data_inicial AND @data_final)";

                cmd.Parameters.Add("@data_inicial", NpgsqlTypes.NpgsqlDbType.TimestampTZ).Value = pPeriodo.DataInicial;
                cmd.Parameters.Add("@data_final", NpgsqlTypes.NpgsqlDbType.TimestampTZ).Value = pPeriodo.DataFinal;
            }

            if (!String.IsNullOrWhiteSpace(pCpfCnpjEmitente))
            {
                cmd.CommandText += @"
                    AND dfe.cpf_cnpj_emitente=@cpf_cnpj_emitente";
                cmd.Parameters.Add("@cpf_cnpj_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = pCpfCnpjEmitente;
            }

            if (!String.IsNullOrWhiteSpace(pNomeEmitente))
            {
                cmd.CommandText += @"
                    AND dfe.nome_emitente ILIKE @nome_emitente";
                // Case-insensitive substring match on the issuer name, built by wrapping the text
                // in percent signs.
                cmd.Parameters.Add("@nome_emitente", NpgsqlTypes.NpgsqlDbType.Varchar).Value = "%" + pNomeEmitente + "%";
            }

            if (pTipoOperacao.HasValue)
            {
                cmd.CommandText += @"
                    AND dfe.tipo_operacao = @tipo_operacao";
                cmd.Parameters.Add("@tipo_operacao", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pTipoOperacao.Value;
            }

            cmd.CommandText += @"
                ORDER BY dfe.data DESC;";

            // The query runs on its own connection, which the finally block closes along with the
            // reader even when building a record throws.
            cmd.Connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false);
            NpgsqlDataReader dr = null;
            try
            {
                cmd.Connection.Open();
                dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // Each row goes through the full constructor, so stored XML is unpacked and
                    // parsed again and can override the column values.
                    lista.Add(new ClsDFe(
                        pId:dr.Get<long>("id_dfe"),
                        pAmbiente: (EnumAmbiente)dr.Get<int>("ambiente"),
                        pNsu: dr.Get<string>("nsu"),
                        pSchema: dr.Get<string>("schema_xml"),
                        pXmlDocZip: dr.IsDBNull(dr.GetOrdinal("xml_zip")) ? null : (byte[])dr["xml_zip"],
                        pTipo: dr.IsDBNull(dr.GetOrdinal("tipo")) ? (EnumTipoDFe?)null : (EnumTipoDFe?)(object)ClsStatica.ClsEnums.Find(typeof(EnumTipoDFe), dr.Get<string>("tipo"), false),
                        pTipoManifestacao: dr.IsDBNull(dr.GetOrdinal("tipo_manifestacao")) ? (EnumTipoManifestacao?)null : (EnumTipoManifestacao?)(object)ClsStatica.ClsEnums.Find(typeof(EnumTipoManifestacao), dr.Get<string>("tipo_manifestacao"), false),
                        pChaveAcesso:dr.Get<string>("chave_acesso"),
                        pCpfCnpjEmitente:dr.Get<string>("cpf_cnpj_emitente"),
                        pNomeEmitente:dr.Get<string>("nome_emitente"),
                        pData:dr.Get<DateTime?>("data"),
                        pJaImportado: dr.Get<bool>("ja_importado"),
                        pTipoOperacao: !dr.IsDBNull(dr.GetOrdinal("tipo_operacao")) ? (EnumTipoOperacaoNF?)dr.Get<int>("tipo_operacao") : null,
                        pFinalizado: dr.Get<bool>("finalizada"))
                    );
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                if (cmd.Connection.State != System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }

            return lista;
        }
        /// <summary>
        /// Loads only the id and compressed XML, returns null when no row matches, and leaves every
        /// other property at its default, so Status, Tipo and the key are not filled.
        /// </summary>
        public static ClsDFe Get(long pId)
        {
            ClsDFe dfe = null;
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT 
                    dfe.id_dfe,
                    dfe.xml_zip 
                FROM dfe 
                WHERE dfe.id_dfe=@id_dfe
                LIMIT 1;")
            {
                Connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(false)
            };
            cmd.Parameters.AddWithValue("@id_dfe", pId);

            NpgsqlDataReader dr = null;
            try
            {
                cmd.Connection.Open();
                dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    dfe = new ClsDFe()
                    {
                        _id = dr.Get<long>("id_dfe"),
                        _xmlDocZip = dr.IsDBNull(dr.GetOrdinal("xml_zip")) ? null : (byte[])dr["xml_zip"]
                    };
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
                if (cmd.Connection.State != System.Data.ConnectionState.Closed)
                    cmd.Connection.Close();
            }

            return dfe;
        }

        /// <summary>
        /// Returns the maximum NSU for the environment as text, or "0" when there are no rows; MAX
        /// compares strings, so this is the numeric maximum only when NSUs share one padded length.
        /// </summary>
        public static string GetUltimoNsuCadastrado(EnumAmbiente pAmbiente)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT COALESCE(Max(nsu), '0') FROM dfe WHERE ambiente=@ambiente;");
            cmd.Parameters.Add("@ambiente", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pAmbiente;

            return (string)ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryScalar(cmd);
        }
    }
}
