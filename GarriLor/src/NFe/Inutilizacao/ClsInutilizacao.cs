/*
 * Voids ranges of fiscal document numbers and finds numbers that were never used. ClsInutilizacao
 * loads saved voided ranges from nfe_inutilizacao, optionally filtered by date. For each new
 * ClsInutilizacaoFaixaNum range it builds, signs and sends a void request, then saves the reply.
 * Each range reads company data and settings through its owner ClsInutilizacao, so it must be
 * built with a non-null owner. ClsInutilizacaoNumNaoUtilizada scans the nfe table for gaps below
 * the highest issued number, then drops numbers already covered by saved voided ranges.
 */
using Npgsql;
using GarriLor.DadosEmpresa;
using GarriLor.NotaFiscal;
using GarriLor.WebService.NfeInutilizacao;
using InutilizacaoXml = GarriLor.NFe.XML.inutNFe;
using InutilizacaoXmlRetorno = GarriLor.NFe.XML.retInutNFe;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.Parametrizacoes;

namespace GarriLor.NFe.Inutilizacao
{
    public class ClsInutilizacao
    {
        /// <summary>
        /// Replaced wholesale by the static Get with the rows loaded from the database. After that,
        /// it grows only through InutilizarFaixaDeNumeracao.
        /// </summary>
        private List<ClsInutilizacaoFaixaNum> _faxasNumeracaoInutilizadas = new List<ClsInutilizacaoFaixaNum>();
        public List<ClsInutilizacaoFaixaNum> FaixasNumeracaoInutilizadas { get { return _faxasNumeracaoInutilizadas; } }

        /// <summary>
        /// Both values are read from the framework singleton when the object is created, so later
        /// changes to company data or settings are not seen by an existing instance.
        /// </summary>
        private IParametrizacoes _parametrizacoesNFe = ClsNFeFramework.GetInstancia().GetParametrizacoesNFe();
        private IDadosEmpresa _dadosEmpresa = ClsNFeFramework.GetInstancia().GetDadosEmpresa();

        /// <summary>
        /// These display properties return an empty string when the data is missing, while
        /// Inutilizar and Save dereference the same objects without checks.
        /// </summary>
        public string DadosEmpresa_RazaoSocial { get { return _dadosEmpresa == null ? "" : _dadosEmpresa.RazaoSocial; } }
        public string DadosEmpresa_CNPJ { get { return _dadosEmpresa == null ? "" : _dadosEmpresa.CNPJ; } }
        public string DadosEmpresa_UF { get { return _dadosEmpresa == null ? "" : (_dadosEmpresa.Cidade == null ? "" : _dadosEmpresa.Cidade.SiglaEstado); } }
        public string ParametrizacoesNFe_Ambiente { get { return _parametrizacoesNFe == null ? "" : _parametrizacoesNFe.Ambiente.ToString(); } }

        public ClsInutilizacao()
        {
        }
        public IParametrizacoes GetParametrizacoesNFe()
        {
            return _parametrizacoesNFe;
        }

        public IDadosEmpresa GetDadosEmpresa()
        {
            return _dadosEmpresa;
        }

        /// <summary>
        /// The range is added to the list only after Inutilizar returns. If it throws, including
        /// the already-voided case where the row was still saved, the list is not updated.
        /// </summary>
        internal void InutilizarFaixaDeNumeracao(ClsInutilizacaoFaixaNum pFaixaNumeracao, NpgsqlConnection pConnection, int? pTimeout, EnumModeloNF pModelo)
        {
            pFaixaNumeracao.Inutilizar(pConnection, pTimeout, pModelo);
            _faxasNumeracaoInutilizadas.Add(pFaixaNumeracao);
        }

        public static ClsInutilizacao Get()
        {
            return Get(null);
        }

        /// <summary>
        /// A null period loads every saved range. Otherwise only ranges whose dt_inutilizacao falls
        /// between the period's two dates are loaded.
        /// </summary>
        public static ClsInutilizacao Get(ClsPeriodo pPeriodo)
        {
            ClsInutilizacao lInutilizacao = new ClsInutilizacao();
            lInutilizacao._faxasNumeracaoInutilizadas = ClsInutilizacaoFaixaNum.Get(lInutilizacao, pPeriodo);
            return lInutilizacao;
        }
    }

    /// <summary>
    /// One voided number range. A range built with the public constructor is sent by Inutilizar. A
    /// range built by the private constructor is a saved row loaded back from the database.
    /// </summary>
    public class ClsInutilizacaoFaixaNum
    {
        private ClsInutilizacao _owner;

        private long _id;
        private int _numeroInicial;        
        private int _numeroFinal;
        private EnumModeloNF _modelo;
        private int _serie;
        private string _justificativa;
        private DateTime _dtInutilizacao;
        private DateTime _dhRec;
        private long _nProt;
        private string _xmlEnviado;
        private string _xmlRetorno;

        /// <summary>
        /// Zero-padded to nine digits for display, e.g. 42 becomes "000000042".
        /// </summary>
        public string NumeroInicial { get { return _numeroInicial.ToString("000000000"); } }
        public string NumeroFinal { get { return _numeroFinal.ToString("000000000"); } }
        public EnumModeloNF Modelo { get { return _modelo; } }
        public int Serie { get { return _serie; } }
        public string Justificativa { get { return _justificativa; } }
        public DateTime DtInutilizacao { get { return _dtInutilizacao; } }
        public DateTime DhRec { get { return _dhRec; } }
        public long NProt { get { return _nProt; } }

        public ClsInutilizacaoFaixaNum(ClsInutilizacao pOwner, EnumModeloNF pModelo, int pSerie, int pNumeroInicial, int pNumeroFinal, string pJustificativa)
        {
            _owner = pOwner;
            _modelo = pModelo;
            _serie = pSerie;
            _numeroInicial = pNumeroInicial;
            _numeroFinal = pNumeroFinal;            
            _justificativa = pJustificativa;
        }
        /// <summary>
        /// Used only by the static Get to rebuild a saved row, including its id, timestamps,
        /// protocol and both XML texts.
        /// </summary>
        private ClsInutilizacaoFaixaNum(ClsInutilizacao pOwner, long pId, EnumModeloNF pModelo, int pSerie, int pNumeroInicial, int pNumeroFinal, string pJustificativa, DateTime pDtInutilizacao, DateTime pDhRec, long pNProt, string pXmlEnviado, string pXmlRetorno)
        {
            _owner = pOwner;
            _id = pId;
            _modelo = pModelo;
            _serie = pSerie;
            _numeroInicial = pNumeroInicial;
            _numeroFinal = pNumeroFinal;
            _justificativa = pJustificativa;
            _dtInutilizacao = pDtInutilizacao;
            _dhRec = pDhRec;
            _nProt = pNProt;
            _xmlEnviado = pXmlEnviado;
            _xmlRetorno = pXmlRetorno;
        }

        public ClsInutilizacao GetOwner()
        {
            return _owner;
        }

        public int GetNumeroInicial()
        {
            return _numeroInicial;
        }

        public int GetNumeroFinal()
        {
            return _numeroFinal;
        }

        /// <summary>
        /// Returns true when either XML is null or blank. Loaded rows can carry null XML, and
        /// GetXml would fail on them.
        /// </summary>
        public bool XmlsIsNullOrEmpty()
        {
            return (_xmlEnviado.IsNullOrWhiteSpace() || _xmlRetorno.IsNullOrWhiteSpace());
        }

        public void Inutilizar(NpgsqlConnection pConnection, int? pTimeout, EnumModeloNF pModelo)
        {
            // Checked first, so no request is built, sent or saved without a certificate.
            if(_owner.GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception("Certificado não encontrado");

            // The Id joins "ID", the state code, the current two-digit year, the CNPJ, the model
            // number, the series padded to 3 digits and both numbers padded to 9. For series 1 and
            // range 5 to 7 the tail is "001000000005000000007".
            string lId = "ID" + _owner.GetDadosEmpresa().Cidade.CodigoEstado.ToString() + DateTime.Now.ToString("yy") + _owner.GetDadosEmpresa().CNPJ + ((int)_modelo).ToString() + _serie.ToString("000") + _numeroInicial.ToString("000000000") + _numeroFinal.ToString("000000000");

            InutilizacaoXml.TInutNFe lXmlInutNFe = new InutilizacaoXml.TInutNFe();
            lXmlInutNFe.versao = "4.00";
            lXmlInutNFe.infInut = new InutilizacaoXml.TInutNFeInfInut();
            lXmlInutNFe.infInut.Id = lId;
            // The numeric value of the environment setting is turned into text and matched against
            // the XmlEnum text of TAmb. State code and model are mapped the same way below.
            lXmlInutNFe.infInut.tpAmb = ClsEnums.FindByXmlEnumAttribute<InutilizacaoXml.TAmb>(((int)_owner.GetParametrizacoesNFe().Ambiente).ToString());
            lXmlInutNFe.infInut.xServ = InutilizacaoXml.TInutNFeInfInutXServ.INUTILIZAR;
            lXmlInutNFe.infInut.cUF = ClsEnums.FindByXmlEnumAttribute<InutilizacaoXml.TCodUfIBGE>(_owner.GetDadosEmpresa().Cidade.CodigoEstado.ToString());
            lXmlInutNFe.infInut.ano = DateTime.Now.ToString("yy");            
            lXmlInutNFe.infInut.CNPJ = _owner.GetDadosEmpresa().CNPJ;
            // The XML uses the range's own _modelo, while the pModelo argument is only passed to
            // the web service lookup below.
            lXmlInutNFe.infInut.mod = ClsEnums.FindByXmlEnumAttribute<InutilizacaoXml.TMod>(((int)_modelo).ToString());
            lXmlInutNFe.infInut.serie = _serie.ToString();
            lXmlInutNFe.infInut.nNFIni = _numeroInicial.ToString();
            lXmlInutNFe.infInut.nNFFin = _numeroFinal.ToString();
            lXmlInutNFe.infInut.xJust = XML.ClsXmlUtils.TrataCampo(_justificativa);

            string lXmlEnvio = XML.ClsSerializar.SerializeObject(lXmlInutNFe);
            // Removes the xsi and xsd namespace declarations and relabels a utf-16 declaration as
            // UTF-8. This must happen before signing, since editing the text after signing would
            // change the signed content.
            lXmlEnvio = lXmlEnvio.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                                 .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                                 .Replace("utf-16", "UTF-8");
            // Signs the infInut element with the configured certificate.
            lXmlEnvio = XML.ClsAssinaturaDigital.Assinar(lXmlEnvio, "infInut", _owner.GetParametrizacoesNFe().CertificadoDigital);

            ClsWebServiceNfeInutilizacao lWsInutilizacaoNFe = ClsWebServiceNfeInutilizacao.Get(_owner.GetDadosEmpresa().Cidade, _owner.GetParametrizacoesNFe().Ambiente, "4.00", pTimeout, null, pModelo);
            string lXmlRetornoStr = lWsInutilizacaoNFe.Inutilizar(lXmlEnvio);

            InutilizacaoXmlRetorno.TRetInutNFe lXmlRetorno = new InutilizacaoXmlRetorno.TRetInutNFe();
            lXmlRetorno = (InutilizacaoXmlRetorno.TRetInutNFe)XML.ClsDeserealizar.DeserializarStrXml(lXmlRetorno, lXmlRetornoStr);

            // cStat "102" saves the reply normally. "256" and "563" also save it, then throw
            // ExcNumeracaoJaInutilizada. Any other status throws its code and reason without
            // saving anything.
            switch(lXmlRetorno.infInut.cStat)
            {
                case "102":
                    _dhRec = DateTime.Parse(lXmlRetorno.infInut.dhRecbto);
                    _nProt = Converter.ToInt64(lXmlRetorno.infInut.nProt, "Número de Protocolo");
                    _xmlEnviado = lXmlEnvio;
                    _xmlRetorno = lXmlRetornoStr;
                    // Save gets the connection passed to Inutilizar. When that is null, Save uses
                    // the framework's own database access.
                    Save(pConnection);
                    break;

                case "256":
                case "563":                    
                    _dhRec = DateTime.Parse(lXmlRetorno.infInut.dhRecbto);
                    _nProt = Converter.ToInt64(lXmlRetorno.infInut.nProt, "Número de Protocolo");
                    _xmlEnviado = lXmlEnvio;
                    _xmlRetorno = lXmlRetornoStr;
                    Save(pConnection);

                    // The save happens before the throw, so the reply for an already-voided range
                    // is still kept locally.
                    throw new ExcNumeracaoJaInutilizada();

                default:
                    throw new Exception(lXmlRetorno.infInut.cStat + " - " + lXmlRetorno.infInut.xMotivo);
            }
        }

        public void Save(NpgsqlConnection pConnection)
        {
            StringBuilder lQuery = new StringBuilder();
            lQuery.Append("INSERT INTO nfe_inutilizacao( ");
            lQuery.Append("numero_inicial, numero_final, modelo, serie, justificativa, id_dados_empresa, dh_rec, n_prot, xml_enviado, xml_retorno) ");
            lQuery.Append("VALUES ( ");
            lQuery.Append(":numero_inicial, :numero_final, :modelo, :serie, :justificativa, :id_dados_empresa, :dh_rec, :n_prot, :xml_enviado, :xml_retorno) ");
            // RETURNING hands back the new row's id and dt_inutilizacao so the object matches the
            // stored row without a second query.
            lQuery.Append("RETURNING id_nfe_inutilizacao, dt_inutilizacao;");

            NpgsqlCommand lCommand = new NpgsqlCommand(lQuery.ToString());
            lCommand.Parameters.Add(":numero_inicial", NpgsqlTypes.NpgsqlDbType.Integer).Value = _numeroInicial;
            lCommand.Parameters.Add(":numero_final", NpgsqlTypes.NpgsqlDbType.Integer).Value = _numeroFinal;
            lCommand.Parameters.Add(":modelo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)_modelo;
            lCommand.Parameters.Add(":serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = _serie;
            lCommand.Parameters.Add(":justificativa", NpgsqlTypes.NpgsqlDbType.Text).Value = _justificativa;
            lCommand.Parameters.Add(":id_dados_empresa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetDadosEmpresa().GetId();
            lCommand.Parameters.Add(":dh_rec", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = _dhRec;
            lCommand.Parameters.Add(":n_prot", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _nProt;
            lCommand.Parameters.Add(":xml_enviado", NpgsqlTypes.NpgsqlDbType.Text).Value = _xmlEnviado;
            lCommand.Parameters.Add(":xml_retorno", NpgsqlTypes.NpgsqlDbType.Text).Value = _xmlRetorno;

            NpgsqlDataReader dr = null;
            // With no connection passed, the query runs through the framework database object.
            // Otherwise it runs on the caller's connection.
            if (pConnection == null)
            {
                INFeFrameworkDB lBanco = ClsNFeFramework.GetInstancia().GetBD();

                dr = lBanco.ExecutaQueryComLeitura(lCommand);
            }
            else
            {
                lCommand.Connection = pConnection;
                dr = lCommand.ExecuteReader();
            }

            // Reads the one row produced by RETURNING and copies the generated id and
            // dt_inutilizacao into the object.
            dr.Read();
            _id = dr.GetInt64(0);
            _dtInutilizacao = dr.GetDateTime(1);

            dr.Close();
        }

        public string GetXml()
        {
            // Wraps the sent and returned XML in a ProcInutNFe element under a single utf-8
            // declaration. Each inner text has its exact "UTF-8" declaration stripped, which
            // matches the label written when the request was sent.
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                  "<ProcInutNFe versao=\"4.00\" xmlns=\"http://www.portalfiscal.inf.br/nfe\">" +
                    _xmlEnviado.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "") +
                    _xmlRetorno.Replace("<?xml version=\"1.0\" encoding=\"UTF-8\"?>", "") +
                  "</ProcInutNFe>";
        }



        internal static List<ClsInutilizacaoFaixaNum> Get(ClsInutilizacao pOwner, ClsPeriodo pPeriodo)
        {
            List<ClsInutilizacaoFaixaNum> lInutilizacoesNFe = new List<ClsInutilizacaoFaixaNum>();

            NpgsqlCommand lCommand = new NpgsqlCommand("SELECT " +
                                                            "id_nfe_inutilizacao, " +
                                                            "numero_inicial, " +
                                                            "numero_final, " +
                                                            "modelo, " +
                                                            "serie, " +
                                                            "justificativa, " +
                                                            "dt_inutilizacao, " +
                                                            "id_dados_empresa, " +
                                                            "dh_rec, " +
                                                            "n_prot, " +
                                                            "xml_enviado, " +
                                                            "xml_retorno " +
                                                       "FROM nfe_inutilizacao ");
            // The WHERE clause must be appended before ORDER BY so the SQL stays valid. BETWEEN
            // includes both dates.
            if (pPeriodo != null)
            {
                lCommand.CommandText += "WHERE dt_inutilizacao BETWEEN @dataInicial AND @dataFinal ";
                lCommand.Parameters.Add("@dataInicial", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataInicial;
                lCommand.Parameters.Add("@dataFinal", NpgsqlTypes.NpgsqlDbType.Date).Value = pPeriodo.DataFinal;
            }
            lCommand.CommandText += "ORDER BY numero_inicial ASC;";


            INFeFrameworkDB lBanco = ClsNFeFramework.GetInstancia().GetBD();
            NpgsqlDataReader dr = lBanco.ExecutaQueryComLeitura(lCommand);
            while (dr.Read())
            {
                // Columns are looked up by name, so their order in the SELECT does not matter.
                // Only the two XML columns are checked for NULL.
                lInutilizacoesNFe.Add(new ClsInutilizacaoFaixaNum(
                                          pOwner,
                                          dr.GetInt64(dr.GetOrdinal("id_nfe_inutilizacao")),
                                          (EnumModeloNF)dr.GetInt32(dr.GetOrdinal("modelo")),
                                          dr.GetInt32(dr.GetOrdinal("serie")),
                                          dr.GetInt32(dr.GetOrdinal("numero_inicial")),
                                          dr.GetInt32(dr.GetOrdinal("numero_final")),
                                          dr.GetString(dr.GetOrdinal("justificativa")),
                                          dr.GetDateTime(dr.GetOrdinal("dt_inutilizacao")),
                                          dr.GetDateTime(dr.GetOrdinal("dh_rec")),
                                          dr.GetInt64(dr.GetOrdinal("n_prot")),
                                          dr.IsDBNull(dr.GetOrdinal("xml_enviado")) ? null : dr.GetString(dr.GetOrdinal("xml_enviado")),
                                          dr.IsDBNull(dr.GetOrdinal("xml_retorno")) ? null : dr.GetString(dr.GetOrdinal("xml_retorno"))));
            }
            dr.Close();

            return lInutilizacoesNFe;
        }

    }

    public class ClsInutilizacaoNumNaoUtilizada
    {
        /// <summary>
        /// Stays NFe until SetUltimaNFe records the model of the highest numbered document found.
        /// </summary>
        private EnumModeloNF _modelo = EnumModeloNF.NFe;
        private int _serie;
        private int _numeroUltimaNFe;
        private DateTime _dataEmissaoUltimaNFe;
        /// <summary>
        /// Filled by Get with the unused numbers found, lowest first.
        /// </summary>
        private List<ClsInutilizacaoNumNaoUtilizadaItem> _numeracoesNaoUtilizadas;

        public EnumModeloNF Modelo { get { return _modelo; } }
        public string NumeroUltimaNFe { get { return _numeroUltimaNFe.ToString("000000000"); } }
        public DateTime DataEmissaoUltimaNFe { get { return _dataEmissaoUltimaNFe; } }
        public List<ClsInutilizacaoNumNaoUtilizadaItem> NumeracoesNaoUtilizadas { get { return _numeracoesNaoUtilizadas; } }

        private ClsInutilizacaoNumNaoUtilizada()
        {
        }

        internal void SetUltimaNFe(int pNumeroNFe, DateTime pDataEmissao, int pSerie, EnumModeloNF pModelo)
        {
            _numeroUltimaNFe = pNumeroNFe;
            _dataEmissaoUltimaNFe = pDataEmissao;
            _serie = pSerie;
            _modelo = pModelo;
        }

        internal int GetSerie()
        {
            return _serie;
        }

        /// <summary>
        /// Throws when no unused number is found. This happens when there is no matching document,
        /// or when every number below the highest one is issued or already voided.
        /// </summary>
        public static ClsInutilizacaoNumNaoUtilizada Get(int pSerie, EnumModeloNF pModelo)
        {
            ClsInutilizacaoNumNaoUtilizada lNumeracao = new ClsInutilizacaoNumNaoUtilizada();
            lNumeracao._numeracoesNaoUtilizadas = ClsInutilizacaoNumNaoUtilizadaItem.Get(lNumeracao, pSerie, pModelo);
            if (lNumeracao._numeracoesNaoUtilizadas == null || lNumeracao._numeracoesNaoUtilizadas.Count <= 0)
                throw new Exception("Nenhuma numeração não utilizada encontrada para esta combinação de modelo e série.");

            
            return lNumeracao;
        }

    }

    public class ClsInutilizacaoNumNaoUtilizadaItem
    {
        ClsInutilizacaoNumNaoUtilizada _owner;
        int _numeracao;

        public string Numeracao { get { return _numeracao.ToString("000000000"); } }

        private ClsInutilizacaoNumNaoUtilizadaItem(int pNumeracao, ClsInutilizacaoNumNaoUtilizada pOwner)
        {
            _numeracao = pNumeracao;
            _owner = pOwner;
        }

        internal int GetNumeracao()
        {
            return _numeracao;
        }

        public ClsInutilizacaoNumNaoUtilizada GetOwner()
        {
            return _owner;
        }

        public static List<ClsInutilizacaoNumNaoUtilizadaItem> Get(ClsInutilizacaoNumNaoUtilizada pOwner, int pSerie, EnumModeloNF pModelo)
        {            
            // Rejects a negative series or an unset model before any query runs.
            if (pSerie < 0)
                throw new Exception("Série inválida.");
            if (pModelo == EnumModeloNF.NaoInformado)
                throw new Exception("Modelo não informado");

            List<ClsInutilizacaoNumNaoUtilizadaItem> lNumeracoesNaoutilizadas = new List<ClsInutilizacaoNumNaoUtilizadaItem>();

            INFeFrameworkDB lBanco = ClsNFeFramework.GetInstancia().GetBD();

            //Pesquisa utlimas numerações nfe ordenadas de maneira decrescente
            NpgsqlCommand lCommand = new NpgsqlCommand("SELECT modelo, serie, numero_nfe, dt_emissao FROM nfe WHERE serie = @serie AND modelo = @modelo ORDER BY numero_nfe DESC;");
            lCommand.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pSerie;
            lCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pModelo).ToString();
            NpgsqlDataReader dr = lBanco.ExecutaQueryComLeitura(lCommand);
            while(dr.Read())
            {
                // Rows come in descending order, so the first row read has the highest number.
                // With the list still empty, it records that document as the last one and adds
                // every number from 1 to one below it.
                if(lNumeracoesNaoutilizadas.Count == 0)
                {
                    pOwner.SetUltimaNFe(dr.GetInt32(dr.GetOrdinal("numero_nfe")), dr.GetDateTime(dr.GetOrdinal("dt_emissao")), dr.GetInt32(dr.GetOrdinal("serie")), (EnumModeloNF)int.Parse(dr.GetString(dr.GetOrdinal("modelo"))));
                    for (int i = 1; i < dr.GetInt32(dr.GetOrdinal("numero_nfe")); i++)
                        lNumeracoesNaoutilizadas.Add(new ClsInutilizacaoNumNaoUtilizadaItem(i, pOwner));
                }
                    
                // Each document read removes its own number. For documents 5, 3 and 1, the list
                // starts as 1 to 4 and ends as 2 and 4.
                lNumeracoesNaoutilizadas.RemoveAll(n => n._numeracao == dr.GetInt32(dr.GetOrdinal("numero_nfe")));
            }
            dr.Close();                                   

            // The second query runs only if gaps remain. Each saved range removes every number
            // from its start to its end, inclusive.
            if(lNumeracoesNaoutilizadas.Count > 0)
            {
                //Remove numerações já que foram inutilizadas anteriormente
                lCommand = new NpgsqlCommand("SELECT numero_inicial, numero_final FROM nfe_inutilizacao WHERE serie = @serie AND modelo = @modelo ORDER BY numero_inicial ASC;");
                lCommand.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pSerie;
                lCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pModelo;
                dr = lBanco.ExecutaQueryComLeitura(lCommand);
                while (dr.Read())
                {
                    lNumeracoesNaoutilizadas.RemoveAll(it => it._numeracao >= dr.GetInt32(dr.GetOrdinal("numero_inicial")) && it._numeracao <= dr.GetInt32(dr.GetOrdinal("numero_final")));
                }
                dr.Close();
            }

            return lNumeracoesNaoutilizadas;
        }
    }

    public class ExcNumeracaoJaInutilizada : Exception
    {
        /// <summary>
        /// The fixed message carries the rejection text, whichever of the two statuses raised it.
        /// </summary>
        public ExcNumeracaoJaInutilizada() : base("563 - Rejeição: Já existe pedido de Inutilização com a mesma faixa de inutilização.") { }
    }
}
