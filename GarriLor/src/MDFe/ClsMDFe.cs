/*
 * Holds one fiscal manifest row from the fisc_mdfe table and builds its access key. The key is
 * assembled from the emitter's state code, the emission month, the CNPJ, the model, series,
 * number, emission type and code, then a mod-11 check digit is appended. The static Get overloads
 * build a filtered, parameterised query and turn each row into an instance through the full
 * constructor. The ClsNFeFramework singleton is shared state: it supplies the configured
 * environment, the database and the company data that becomes every row's emitter. A key is
 * produced only after Emitente (with city and CNPJ) and a positive CodigoMDFe are set.
 */
using FenvoVex;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GarriLor.MDFe {
    public class ClsMDFe: IFrmModeloBuscaItem {
        public const string VERSAO_MDFE = "3.00";
        /// <summary>
        /// Model code written into the access key between the CNPJ and the series.
        /// </summary>
        public const string MODELO_MDFE = "58";

        private long _id;
        /// <summary>
        /// Nullable because the ambiente column may be NULL; the Ambiente getter often ignores this
        /// field anyway.
        /// </summary>
        private EnumAmbiente? _ambiente = null;
        private int _serie;
        private int _numeroMDFe;
        private long _codigoMDFe;
        /// <summary>
        /// New instances start in EmDigitacao, which makes Ambiente follow the framework setting
        /// until the status changes.
        /// </summary>
        private EnumSituacaoMDFe _situacao = EnumSituacaoMDFe.EmDigitacao;
        private DateTime _dataHoraEmissao;
        private EnumTipoEmissaoMDFe _tipoEmissao = EnumTipoEmissaoMDFe.Normal;
        private string _ufCarregamento;
        private string _ufDescarregamento;
        private IDadosEmpresa _emitente;
        /// <summary>
        /// Monetary total kept inside a ClsDecimal wrapper; the ValorTotalCarga property reads and
        /// writes its Valor, so each instance must own its wrapper (see Clone).
        /// </summary>
        private ClsDecimal _valorTotalCarga = new ClsDecimal(0, 2);
        private EnumUnidadeCargaMDFe _unidadeCarga;
        /// <summary>
        /// Cargo quantity wrapper, built with 4 where the total uses 2; QtdCarga goes through its
        /// Valor.
        /// </summary>
        private ClsDecimal _qtdCarga = new ClsDecimal(0, 4);
        private string _informacoesComplementaresContribuinte;
        private string _informacoesAdicionaisFisco;

        public EnumAmbiente? Ambiente {
            // While the document is EmDigitacao, EmContingencia or NaoConsultada, the current
            // framework setting wins over the stored value. In any other status the stored
            // _ambiente is returned, which can be null.
            get { return ((Situacao == EnumSituacaoMDFe.EmDigitacao) || (Situacao == EnumSituacaoMDFe.EmContingencia) || (Situacao == EnumSituacaoMDFe.NaoConsultada)) ? ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente : _ambiente; }
            set { _ambiente = value; }
        }

        public bool IsAmbienteHomologacao {
            // True when Ambiente is HOMOLOGACAO. Otherwise, including when Ambiente is null, the
            // framework's configured environment decides. Example: stored PRODUCAO-like value with
            // framework HOMOLOGACAO gives true.
            get { return (!Ambiente.HasValue || Ambiente.Value != EnumAmbiente.HOMOLOGACAO) ? ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente == EnumAmbiente.HOMOLOGACAO : true; }
        }

        public int Serie {
            get { return _serie; }
            set { _serie = value; }
        }

        public int NumeroMDFe {
            get { return _numeroMDFe; }
            set { _numeroMDFe = value; }
        }

        public long CodigoMDFe {
            get { return _codigoMDFe; }
            set { _codigoMDFe = value; }
        }

        public string ChaveAcesso {
            // Recomputed on every read and not cached. Because it validates the emitter, reading
            // it can throw.
            get { return GetChaveAcesso(this); }
        }

        public EnumSituacaoMDFe Situacao {
            set { _situacao = value; }
            get { return _situacao; }
        }

        public string SituacaoDisplay {
            get { return ClsEnums.ObterDescricao(Situacao); }
        }

        public DateTime DataHoraEmissao {
            get { return _dataHoraEmissao; }
            set { _dataHoraEmissao = value; }
        }

        public EnumTipoEmissaoMDFe TipoEmissao {
            set { _tipoEmissao = value; }
            get { return _tipoEmissao; }
        }

        public string UfCarregamento {
            get { return _ufCarregamento; }
            set { _ufCarregamento = value; }
        }

        public string UfDescarregamento {
            get { return _ufDescarregamento; }
            set { _ufDescarregamento = value; }
        }

        public IDadosEmpresa Emitente {
            get { return _emitente; }
            set { _emitente = value; }
        }

        public decimal ValorTotalCarga {
            get {
                return _valorTotalCarga.Valor;
            }
            set {
                // Writes into the existing wrapper instead of replacing it, so a clone sharing the
                // wrapper would see the change; Clone avoids this.
                _valorTotalCarga.Valor = value;
            }
        }

        public EnumUnidadeCargaMDFe UnidadeCarga {
            get { return _unidadeCarga; }
            set { _unidadeCarga = value; }
        }

        public decimal QtdCarga {
            get {
                return _qtdCarga.Valor;
            }
            set {
                _qtdCarga.Valor = value;
            }
        }

        public string InformacoesComplementaresContribuinte {
            get { return _informacoesComplementaresContribuinte; }
            set { _informacoesComplementaresContribuinte = value; }
        }

        public string InformacoesAdicionaisFisco {
            get { return _informacoesAdicionaisFisco; }
            set { _informacoesAdicionaisFisco = value; }
        }

        public string UnidadeCargaDisplay {
            get { return ClsEnums.ObterDescricao(UnidadeCarga); }
        }

        /// <summary>
        /// Money and quantity are copied into the wrappers the field initialisers created, not
        /// stored as new objects. No argument is validated here; emitter checks run only when a key
        /// is built.
        /// </summary>
        public ClsMDFe(long pId, EnumAmbiente? pAmbiente, int pSerie, int pNumeroMDFe, long pCodigoMDFe, EnumSituacaoMDFe pSituacao, DateTime pDataHoraEmissao, EnumTipoEmissaoMDFe pTipoEmissao, string pUfCarregamento, string pUfDescarregamento, IDadosEmpresa pEmitente, decimal pValorTotalCarga, EnumUnidadeCargaMDFe pUnidadeCarga, decimal pQtdCarga, string pInformacoesComplementaresContribuinte, string pInformacoesAdicionaisFisco) {
            _id = pId;
            _ambiente = pAmbiente;
            _serie = pSerie;
            _numeroMDFe = pNumeroMDFe;
            _codigoMDFe = pCodigoMDFe;
            _situacao = pSituacao;
            _dataHoraEmissao = pDataHoraEmissao;
            _tipoEmissao = pTipoEmissao;
            _ufCarregamento = pUfCarregamento;
            _ufDescarregamento = pUfDescarregamento;
            _emitente = pEmitente;
            _valorTotalCarga.Valor = pValorTotalCarga;
            _unidadeCarga = pUnidadeCarga;
            _qtdCarga.Valor = pQtdCarga;
            _informacoesComplementaresContribuinte = pInformacoesComplementaresContribuinte;
            _informacoesAdicionaisFisco = pInformacoesAdicionaisFisco;
        }

        public long GetId() {
            return _id;
        }

        /// <summary>
        /// Protected so that only this class and subclasses can change the identity, for example
        /// after persisting.
        /// </summary>
        protected void SetId(long pId) {
            _id = pId;
        }

        /// <summary>
        /// Setting a positive code is what enables GetChaveAcesso to return a key instead of "".
        /// </summary>
        protected void SetCodigoMDFe(long pCodigoMDFe) {
            _codigoMDFe = pCodigoMDFe;
        }

        /// <summary>
        /// Validates the emitter first, so a null Emitente or city fails with a clear message
        /// instead of a NullReferenceException. Example: state 35, emission 2024-03, CNPJ digits
        /// padded to 14, model 58, series 1 as 001, number 123 as 000000123, type 1, code 42 as
        /// 00000042. With a one-digit type this gives 43 characters.
        /// </summary>
        private string GetChaveSemDV() {
            ValidarEmitente();

            string lTipoEmissao = ((int)TipoEmissao).ToString();

            string lChave = Emitente.GetCidade().CodigoEstado.ToString();
            lChave += DataHoraEmissao.ToString("yyMM");
            // The CNPJ mask is removed before left-padding to 14 digits. A shorter digit string
            // gets leading zeros.
            lChave += Emitente.CNPJ.RemoverMascaraCpfCnpj().PadLeft(14, '0');
            lChave += MODELO_MDFE;
            lChave += Serie.ToString("000");
            lChave += NumeroMDFe.ToString("000000000");
            // Emission type as its raw enum integer with no padding.
            lChave += lTipoEmissao;
            lChave += CodigoMDFe.ToString("00000000");

            return lChave;
        }

        protected int GetDV() {
            // Rebuilds the base key from scratch, so it sees the same fields as the caller only if
            // nothing changed in between.
            string lChave = GetChaveSemDV();

            return ClsStatica.CalculaDVModulo11(lChave, 0, true);
        }

        protected internal void ValidarEmitente() {
            // The checks run in order, so each later check may assume the earlier ones passed. The
            // state code must print as exactly two characters, so 5 or 123 is rejected and 35
            // passes. A blank or whitespace-only CNPJ is also rejected.
            if (Emitente == null)
                throw new Exception("Emitente não informado.");
            else if (Emitente.GetCidade() == null)
                throw new Exception("Cidade do Emitente não informada.");
            else if (!(Emitente.GetCidade().CodigoEstado.ToString().Trim().Length == 2))
                throw new Exception("Código do Estado do Emitente é inválido.\nCódigo: " + Emitente.GetCidade().CodigoEstado.ToString());
            else if (Emitente.CNPJ == null || Emitente.CNPJ.Trim().Length == 0)
                throw new Exception("O CNPJ do Emitente não foi informado.");
        }

        #region MÉTODOS ESTÁTICOS
        public static string GetChaveAcesso(ClsMDFe pMDFe) {
            // A code of zero or less means no key yet, and an empty string is returned without
            // touching the emitter. The base is built twice here, once directly and once inside
            // GetDV, so validation also runs twice.
            if (pMDFe.CodigoMDFe > 0)
            {
				string lChave = pMDFe.GetChaveSemDV();
				int lDV = pMDFe.GetDV();
				return (lChave + lDV.ToString());
			}
			else
            {
				return "";
			}
        }

        public static List<ClsMDFe> Get() {
            // No filters, so every row in fisc_mdfe is loaded, newest emission first.
            return GetDefault();
        }

        public static List<ClsMDFe> Get(ClsPeriodo pPeriodoEmissao, int? pNumero, int? pSerie, params EnumSituacaoMDFe[] pSituacoes) {
            return GetDefault(pPeriodoEmissao, pNumero, pSerie, pSituacoes);
        }

        private static List<ClsMDFe> GetDefault(ClsPeriodo pPeriodoEmissao = null, int? pNumero = null, int? pSerie = null, params EnumSituacaoMDFe[] pSituacoes) {
            // An inverted period, with a negative day interval, is rejected before any SQL is
            // built.
            if (pPeriodoEmissao != null && pPeriodoEmissao.IntervaloEmDias < 0) throw new ArgumentException("Período inválido", "pPeriodoEmissao");
            if (pSituacoes != null && pSituacoes.Any(it => it == null)) throw new ArgumentNullException("pSituacoes");

            List<ClsMDFe> lLista = new List<ClsMDFe>();

            Npgsql.NpgsqlCommand lSqlComm = new Npgsql.NpgsqlCommand(@"
                SELECT 
                    id_fisc_mdfe, 
                    versao, 
                    ambiente, 
                    tipo_emitente, 
                    modelo, 
                    serie, 
                    numero_mdfe, 
                    codigo_mdfe, 
                    modalidade, 
                    situacao, 
                    data_hora_emissao, 
                    tipo_emissao, 
                    uf_carregamento, 
                    uf_descarregamento, 
                    id_dados_empresa, 
                    valor_total_carga, 
                    unidade_carga, 
                    qtd_carga, 
                    informacoes_complementares_contribuinte, 
                    informacoes_adicionais_fisco
                FROM 
                    fisc_mdfe");

            // Separator for the next filter. It starts as WHERE and becomes AND after the first
            // filter is appended. Example: only number and series given gives "WHERE numero_mdfe =
            // @numero_mdfe AND serie = @serie".
            String lAnd = @"
                WHERE 
                    ";
            if (pPeriodoEmissao != null) {
                // BETWEEN is inclusive at both ends, so emissions exactly at DataInicial or
                // DataFinal are included.
                lSqlComm.CommandText += lAnd + @"data_hora_emissao BETWEEN @data_hora_inicio AND @data_hora_fim";
                lSqlComm.Parameters.Add("@data_hora_inicio", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoEmissao.DataInicial;
                lSqlComm.Parameters.Add("@data_hora_fim", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pPeriodoEmissao.DataFinal;
                lAnd = @"
                    AND ";
            }
            if (pNumero != null) {
                lSqlComm.CommandText += lAnd + @"numero_mdfe = @numero_mdfe";
                lSqlComm.Parameters.Add("@numero_mdfe", NpgsqlTypes.NpgsqlDbType.Integer).Value = pNumero;
                lAnd = @"
                    AND ";
            }
            if (pSerie != null) {
                lSqlComm.CommandText += lAnd + @"serie = @serie";
                lSqlComm.Parameters.Add("@serie", NpgsqlTypes.NpgsqlDbType.Integer).Value = pSerie;
                lAnd = @"
                    AND ";
            }
            if (pSituacoes != null && pSituacoes.Any()) {
                // Statuses are matched by their enum names as quoted text, because the situacao
                // column stores names rather than numbers. An empty array adds no status filter.
                lSqlComm.CommandText += lAnd + string.Format("situacao in ({0})", string.Join(", ", pSituacoes.Select(it => "'" + it.ToString() + "'")));
                lAnd = @"
                    AND ";
            }
            lSqlComm.CommandText += @"
                ORDER BY data_hora_emissao DESC; ";

            // The using block disposes the reader even if a row fails to convert. Any bad value
            // throws and discards the list built so far.
            using (Npgsql.NpgsqlDataReader lLeitor = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(lSqlComm)) {
                // Columns are looked up by name, so column order in the SELECT does not matter. A
                // NULL ambiente becomes null, and the two information texts map NULL to null. The
                // emitter is the framework's current company data for every row. unidade_carga is
                // read as text and converted to the enum's integer.
                while (lLeitor.Read())
                    lLista.Add(
                        new ClsMDFe(
                            lLeitor.GetInt64(lLeitor.GetOrdinal("id_fisc_mdfe")),
                            (EnumAmbiente?)(lLeitor.IsDBNull(lLeitor.GetOrdinal("ambiente")) ? (EnumAmbiente?)null : (EnumAmbiente?)lLeitor.GetInt32(lLeitor.GetOrdinal("ambiente"))),
                            lLeitor.GetInt32(lLeitor.GetOrdinal("serie")),
                            lLeitor.GetInt32(lLeitor.GetOrdinal("numero_mdfe")),
                            lLeitor.GetInt64(lLeitor.GetOrdinal("codigo_mdfe")),
                            (EnumSituacaoMDFe)ClsEnums.Find(typeof(EnumSituacaoMDFe), lLeitor.GetString(lLeitor.GetOrdinal("situacao")), false),
                            lLeitor.GetDateTime(lLeitor.GetOrdinal("data_hora_emissao")),
                            (EnumTipoEmissaoMDFe)lLeitor.GetInt32(lLeitor.GetOrdinal("tipo_emissao")),
                            lLeitor.GetString(lLeitor.GetOrdinal("uf_carregamento")),
                            lLeitor.GetString(lLeitor.GetOrdinal("uf_descarregamento")),
                            ClsNFeFramework.GetInstancia().GetDadosEmpresa(),
                            lLeitor.GetDecimal(lLeitor.GetOrdinal("valor_total_carga")),
                            (EnumUnidadeCargaMDFe)Converter.ToInt(lLeitor.GetString(lLeitor.GetOrdinal("unidade_carga")), "unidade_carga"),
                            lLeitor.GetDecimal(lLeitor.GetOrdinal("qtd_carga")),
                            lLeitor.IsDBNull(lLeitor.GetOrdinal("informacoes_complementares_contribuinte")) ? null : lLeitor.GetString(lLeitor.GetOrdinal("informacoes_complementares_contribuinte")),
                            lLeitor.IsDBNull(lLeitor.GetOrdinal("informacoes_adicionais_fisco")) ? null : lLeitor.GetString(lLeitor.GetOrdinal("informacoes_adicionais_fisco"))
                        ));
            }

            return lLista;
        }
        #endregion

        #region INTERFACE IFRMMODELOBUSCAITEM
        /// <summary>
        /// This is a shallow copy, except that the ClsDecimal fields get their own instances, so
        /// setting ValorTotalCarga or QtdCarga on one does not change the other.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone() {
            // Ambiente, Emitente and the strings are copied by reference. Only the two ClsDecimal
            // wrappers are replaced.
            ClsMDFe lClone = (ClsMDFe)this.MemberwiseClone();
            lClone._valorTotalCarga = new ClsDecimal(0, 2);
            lClone._valorTotalCarga.Valor = ValorTotalCarga;
            lClone._qtdCarga = new ClsDecimal(0, 4);
            lClone._qtdCarga.Valor = QtdCarga;
            return (IFrmModeloBuscaItem)lClone;
        }
        #endregion
    }
}
