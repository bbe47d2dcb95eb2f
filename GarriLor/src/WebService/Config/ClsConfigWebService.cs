/*
 * Loads the web service configuration and its list of service endpoints from the
 * fisc_config_web_service tables, chosen by UF, environment, invoice model and contingency flag,
 * and then picks the endpoint for a given service. The static Get runs one joined query. It builds
 * the configuration from the first row and appends one ClsConfigWebServiceEndereco per row to the
 * list exposed by Enderecos. Callers then ask GetEnderecoByServico for a service and version: it
 * matches on service first, then prefers a version and contingency match, and otherwise falls back
 * to the first entry for that service. No property has a setter; after construction only the
 * endpoint list can change.
 */
#region Imports
using FenvoVex;
using static FenvoVex.ClsStatica;
using GarriLor.NFe;
using GarriLor.Padroes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
#endregion

namespace GarriLor.WebService.Config
{
    /// <summary>
    /// Holds one configuration row plus its endpoints, and every value comes in through the single
    /// constructor.
    /// </summary>
    public class ClsConfigWebService
    {
        #region Atributos

        /// <summary>
        /// Primary key of the configuration row; Get compares each joined row against it to detect
        /// rows from another configuration.
        /// </summary>
        private Int64 _id;
        private ClsUF _uf;
        private EnumAmbiente _ambiente;
        private bool _transmissaoSincrona = true;
        private List<ClsConfigWebServiceEndereco> _enderecos;
        private string _enderecoConsultaNFCe;
        /// <summary>
        /// True for NF-e and false for NFC-e, matching the nfe_nfce parameter that Get derives from
        /// the model.
        /// </summary>
        private bool _isNfeOuNfce;
        private string _enderecoConsultaDanfe;

        /// <summary>
        /// Read from the contingencia column of the first row, so for objects built by Get it
        /// equals the flag Get was called with.
        /// </summary>
        private bool _IsNfeEmContingencia;
        #endregion

        #region Metodos

        #region Getters & Setters

        public ClsUF Uf {
            get { return _uf; }
        }

        public EnumAmbiente Ambiente {
            get { return _ambiente; }
        }

        public bool TransmissaoSincrona {
            get { return _transmissaoSincrona; }
        }

        /// <summary>
        /// Returns the live list, not a copy, which is how Get fills it after the constructor has
        /// run.
        /// </summary>
        public List<ClsConfigWebServiceEndereco> Enderecos {
            get { return _enderecos; }
        }

        public String EnderecoConsultaNFCe {
            get { return _enderecoConsultaNFCe; }
        }

        public bool IsNfeOuNfce {
            get { return _isNfeOuNfce; }
        }

        /// <summary>
        /// Same value as IsNfeOuNfce, while IsNfce is its negation, so exactly one of the two is
        /// true.
        /// </summary>
        public bool IsNfe {
            get { return _isNfeOuNfce; }
        }

        public bool IsNfce {
            get { return !_isNfeOuNfce; }
        }

        public String EnderecoConsultaDanfe
        {
            get { return _enderecoConsultaDanfe; }
        }

        public bool IsNfeContingencia { get => _IsNfeEmContingencia; }
        #endregion

        #region Construtores

        public ClsConfigWebService
        (
            Int64 pId,
            ClsUF pUf,
            EnumAmbiente pAmbiente,
            bool pTransmissaoSincrona,
            List<ClsConfigWebServiceEndereco> pEnderecos,
            String pEnderecoConsultaNFCe,
            bool pIsNfeOuNfce,
            string pEnderecoConsultaDanfe,
            bool pIsNfeEmContingencia
        ) {
            this._id = pId;
            this._uf = pUf;
            this._ambiente = pAmbiente;
            this._transmissaoSincrona = pTransmissaoSincrona;
            this._enderecos = pEnderecos;
            this._enderecoConsultaNFCe = pEnderecoConsultaNFCe;
            this._isNfeOuNfce = pIsNfeOuNfce;
            this._enderecoConsultaDanfe = pEnderecoConsultaDanfe;
            _IsNfeEmContingencia = pIsNfeEmContingencia;
        }

        #endregion

        #region Getters & Setters

        public Int64 GetId() {
            return this._id;
        }

        #endregion

        #region Funções de banco/persistencia/busca

        #region Métodos Estáticos

        /// <summary>
        /// Throws when no endpoint exists for the service; otherwise it cannot return null, because
        /// a non-empty match list always yields at least its first element.
        /// </summary>
        public ClsConfigWebServiceEndereco GetEnderecoByServico(EnumServicoWebService pServico, String pVersao, bool pIsNfeEmContingencia) {
            List<ClsConfigWebServiceEndereco> enderecos = _enderecos.FindAll(delegate (ClsConfigWebServiceEndereco it) {
                return it.Servico == pServico;
            });

            // Preference order: first the entry whose Versao contains pVersao as a substring and
            // whose contingency flag equals pIsNfeEmContingencia. For example, with entries "3.10"
            // and "4.00", both non-contingency, a request for "4.00" with false returns the "4.00"
            // entry. A request for "2.00" matches neither, so the first entry for the service, in
            // row order, is returned whatever its version.
            if (enderecos.Count > 0) {
                // verifica se é contingencia
                ClsConfigWebServiceEndereco endereco = enderecos.FirstOrDefault(it => it.Versao.Contains(pVersao) && it.IsContingencia.Equals(pIsNfeEmContingencia));
                
                // se nao for, tenta um qualquer
                if (endereco == null)
                    endereco = enderecos.FirstOrDefault();

                return endereco;
            } else {
                // The message carries UF, environment, service and requested version so the
                // missing row can be located.
                throw new Exception(String.Format("Endereço de Web Service não configurado.\nUF: {0}\nAmbiente: {1}\nServiço: {2}\nVersão: {3}", this.Uf.Uf, this.Ambiente.ToString(), pServico.ToString(), pVersao));
            }
        }

        /// <summary>
        /// Requires a non-null UF and an NFe or NFCe model, and returns a configuration holding at
        /// least one endpoint or throws.
        /// </summary>
        public static ClsConfigWebService Get(ClsUF pUf, EnumAmbiente pAmbiente, NotaFiscal.EnumModeloNF pModelo, bool pIsNfeEmContingencia) {
            // valida parametros
            if (pUf == null) {
                throw new Exception("UF não informada.");
            }

            // Only these two models map onto the boolean nfe_nfce column.
            if (pModelo != NotaFiscal.EnumModeloNF.NFe && pModelo != NotaFiscal.EnumModeloNF.NFCe) {
                throw new NotImplementedException("Modelo de nota fiscal não implementado");
            }

            // obtendo endereços para UF e ambiente
            Npgsql.NpgsqlCommand query = new Npgsql.NpgsqlCommand(
                    @"SELECT 
                        -- Configuração do Web Service para UF e Ambiente
                        fisc_config_web_service.id_fisc_config_web_service,
                        fisc_config_web_service.sigla_estado,
                        fisc_config_web_service.ambiente,
                        fisc_config_web_service.transmissao_sincrona,
                        fisc_config_web_service.endereco_consulta,
                        fisc_config_web_service.nfe_nfce,
                        fisc_config_web_service.endereco_consulta_danfe,
                        -- Endereços
                        fisc_config_web_service_endereco.id_fisc_config_web_service_endereco, 
                        fisc_config_web_service_endereco.id_fisc_config_web_service, 
                        fisc_config_web_service_endereco.servico, 
                        fisc_config_web_service_endereco.versao, 
                        fisc_config_web_service_endereco.url,
                        fisc_config_web_service_endereco.contingencia
                    FROM fisc_config_web_service 
                    INNER JOIN fisc_config_web_service_endereco USING(id_fisc_config_web_service)
                    WHERE sigla_estado = @sigla_estado
                    AND ambiente = @ambiente
                    AND nfe_nfce = @nfe_nfce
                    AND contingencia = @contingencia;"
            );
            query.Parameters.Add("@sigla_estado", NpgsqlTypes.NpgsqlDbType.Text).Value = pUf.Uf;
            // The environment is stored as the enum's integer value and cast back to EnumAmbiente
            // when read.
            query.Parameters.Add("@ambiente", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pAmbiente;
            // True selects NF-e rows and false selects NFC-e rows.
            query.Parameters.Add("@nfe_nfce", NpgsqlTypes.NpgsqlDbType.Boolean).Value = (pModelo == NotaFiscal.EnumModeloNF.NFe);
            // Because the query filters on this flag, all endpoints in a configuration built here
            // share one contingency value.
            query.Parameters.Add("@contingencia", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pIsNfeEmContingencia;
            query.Connection = ClsNFeFramework.GetInstancia().GetBD().GetNewConnection(true);
            Npgsql.NpgsqlDataReader dt = null;
            // The finally block closes the reader and the connection even when a row check or a
            // conversion throws part-way through the loop.
            try {
                query.Connection.Open();
                dt = query.ExecuteReader();

                ClsConfigWebService config = null;
                while (dt.Read()) {
                    // Ler configuração do web service
                    if (config == null) {
                        // Configuration fields are taken from the first row only; later rows
                        // contribute just their endpoint columns. The UF is the first result of
                        // ClsUF.Get for the stored sigla, or null if that lookup returns nothing.
                        config = new ClsConfigWebService(
                            dt.GetInt64(dt.GetOrdinal("id_fisc_config_web_service")),
                            ClsUF.Get(0, dt.GetString(dt.GetOrdinal("sigla_estado"))).FirstOrDefault(),
                            (EnumAmbiente)dt.GetInt32(dt.GetOrdinal("ambiente")),
                            dt.GetBoolean(dt.GetOrdinal("transmissao_sincrona")),
                            new List<ClsConfigWebServiceEndereco>(),
                            (dt.IsDBNull(dt.GetOrdinal("endereco_consulta"))) ? null : dt.GetString(dt.GetOrdinal("endereco_consulta")),
                            dt.GetBoolean(dt.GetOrdinal("nfe_nfce")),
                            (dt.IsDBNull(dt.GetOrdinal("endereco_consulta_danfe"))) ? null : dt.GetString(dt.GetOrdinal("endereco_consulta_danfe")),
                            dt.GetBoolean(dt.GetOrdinal("contingencia"))
                        );
                    }

                    // Tem no configuração algum erro?
                    if(config.GetId() != dt.GetInt64(dt.GetOrdinal("id_fisc_config_web_service"))) {
                        // Several configuration rows could match the filters and the join would
                        // then mix their endpoints, so any row with a different id aborts the
                        // load.
                        throw new Exception("Endereço de Web Service não pertence a UF e Ambiente.");
                    }

                    // Somar os endereços para a configuração
                    config.Enderecos.Add(
                        new ClsConfigWebServiceEndereco(
                            (EnumServicoWebService)ClsEnums.Find(typeof(EnumServicoWebService), dt.GetString(dt.GetOrdinal("servico")), false),
                            dt.GetString(dt.GetOrdinal("versao")),
                            dt.GetString(dt.GetOrdinal("url")),
                            dt.GetBoolean(dt.GetOrdinal("contingencia"))
                        )
                    );
                }

                // No rows means either no configuration or one without endpoints, since the INNER
                // JOIN drops configurations that have no endpoint rows.
                if (config == null) {
                    throw new Exception("Endereços de Web Services da NF-e não configurados para a UF '" + pUf.Uf + "' no ambiente '" + pAmbiente.ToString() + "'.");
                }

                return config;
            } finally {
                // The reader is closed before its connection, and each close is skipped if that
                // object is already closed or was never created.
                if (dt != null && !dt.IsClosed) {
                    dt.Close();
                }
                if(query.Connection != null && query.Connection.State != ConnectionState.Closed) {
                    query.Connection.Close();
                }
            }
        }

        #endregion

        #endregion

        #endregion
    }
}
