/*
 * Holds the electronic invoice settings (NF-e, NFC-e, MDF-e series, CSC token, contingency,
 * certificate and carrier) as a process-wide singleton, loaded from the single row of the
 * PostgreSQL table nfe_config. CarregarConfiguracoes fills the fields from that row and pulls the
 * numbering series, authorized XML recipients and CSRT entries from their own loaders. An editing
 * screen can work on a Clone, then call Save for the first insert or Update on a registered
 * record; both run inside a transaction and, after commit, copy the edited values back into the
 * singleton through AtualizarInstancia. The class also serves the IParametrizacoes interface,
 * where several values are forwarded from other configuration singletons.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Npgsql;
using NpgsqlTypes;
using System.Data;
using JalneRo.Cadastros.Transportadora;
using GarriLor.NFe;
using GarriLor.Parametrizacoes;
using JalneRo.Padroes;
using LinkConfig;
using System.Linq;
using FenvoVex;
using GarriLor.Tributacao;
using GarriLor.NotaFiscal;
using GarriLor.Transportadora;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNFe
{
    /// <summary>
    /// Also exposes its settings through IParametrizacoes; values like XSD paths and developer data
    /// are read from ClsConfig, not from nfe_config.
    /// </summary>
    public class ClsConfigNFe : ClsConfigDefault, IParametrizacoes
    {
        #region Atributos
        /// <summary>
        /// Shared instance handed out by GetInstancia; AtualizarInstancia throws if this is still
        /// null, so GetInstancia must run before any Save or Update.
        /// </summary>
        private static ClsConfigNFe _instancia;
        /// <summary>
        /// Defaults to production until a row is loaded; the two boolean environment properties
        /// below only ever switch between Producao and Homologacao.
        /// </summary>
        private EnumAmbiente _ambiente = EnumAmbiente.Producao;
        private ClsTransportadora _transportadora;
        /// <summary>
        /// Readonly, so a MemberwiseClone copy points to this same certificate holder;
        /// AtualizarInstancia copies only its Sujeito text.
        /// </summary>
        private readonly ClsConfigCertificadoDigital _configCertificadoDigital = new ClsConfigCertificadoDigital();
        private bool _usarPrecoCusto;
        private EnumIndicadorPresenca _indicadorPresencaNFe = EnumIndicadorPresenca.OperacaoNaoPresencialOutros;
        private bool _usarQrCode3;
        private long _idCSC;
        private string _CSC;
        private EnumIndicadorPresenca _indicadorPresencaNFCe = EnumIndicadorPresenca.OperacaoPresencial;
        private string _motivoCancelamentoNFCe;
        private string _motivoCancelamentoNFe;
        private string _justificativaContingenciaNFCe;
        private int _seriePadraoNFe;
        /// <summary>
        /// Keeps NF-e and NFC-e series in one list, told apart by Modelo; NumeracoesNFe and
        /// NumeracoesNFCe filter it.
        /// </summary>
        private List<ClsConfigNFeNumeracao> _numeracoes = new List<ClsConfigNFeNumeracao>();
        /// <summary>
        /// Null means no finalization indicator, saved as a SQL NULL.
        /// </summary>
        private EnumIndicadorFinalizacao? _indicadorFinalizacaoNFe = null;
        private int _seriePadraoMDFe;
        private bool _isContingenciaNFe;
        private string _justificativaContingenciaNFe;
        private DateTime _dataHoraContingenciaNFe;
        private List<ClsConfigNfeAutorizadosObterXml> _autorizadosObterXml = new List<ClsConfigNfeAutorizadosObterXml>();
        private List<ClsConfigNFeCSRT> _csrt = new List<ClsConfigNFeCSRT>();
        #endregion

        #region Propriedades
        public EnumAmbiente Ambiente { get { return _ambiente; } }

        /// <summary>
        /// Setting true selects homologation and setting false selects production, so assigning
        /// false here is the same as assigning true to IsAmbienteProducao.
        /// </summary>
        public bool IsAmbienteHomologacao
        {
            get { return Ambiente == EnumAmbiente.Homologacao; }
            set { _ambiente = value ? EnumAmbiente.Homologacao : EnumAmbiente.Producao; }
        }

        public bool IsAmbienteProducao
        {
            get { return Ambiente == EnumAmbiente.Producao; }
            set { _ambiente = value ? EnumAmbiente.Producao : EnumAmbiente.Homologacao; }
        }

        public string SujeitoCertificadoDigital { get { return _configCertificadoDigital.Sujeito; } }
        /// <summary>
        /// Blank when the certificate has no start date; otherwise formatted day/month/year, e.g.
        /// "05/03/2024".
        /// </summary>
        public string ValidadeInicialCertificadoDigital { get { return !_configCertificadoDigital.DataValidadeInicial.HasValue ? "" : _configCertificadoDigital.DataValidadeInicial.Value.ToString("dd/MM/yyyy"); } }
        public string ValidadeFinalCertificadoDigital { get { return !_configCertificadoDigital.DataValidadeFinal.HasValue ? "" : _configCertificadoDigital.DataValidadeFinal.Value.ToString("dd/MM/yyyy"); } }
        public string RazaoSocialTransportadora { get { return _transportadora == null ? "" : _transportadora.RazaoSocial; } }
        public bool UsarPrecoCusto
        {
            get { return _usarPrecoCusto; }
            set { _usarPrecoCusto = value; }
        }

        public EnumIndicadorPresenca IndicadorPresenca
        {
            get { return _indicadorPresencaNFe; }
            set { _indicadorPresencaNFe = value; }
        }

        /// <summary>
        /// Stored inverted: UsarQrCode2 = true writes _usarQrCode3 = false, so the two properties
        /// can never both be true.
        /// </summary>
        public bool UsarQrCode2 { get { return !_usarQrCode3; } set { _usarQrCode3 = !value; } }

        public bool UsarQrCode3
        {
            get { return _usarQrCode3; }
            set { _usarQrCode3 = value; }
        }

        public long IdCSC
        {
            get { return _idCSC; }
            set { _idCSC = value; }
        }

        public string CSC
        {
            get { return _CSC; }
            set { _CSC = value; }
        }

        public EnumIndicadorPresenca IndicadorPresencaNFCe
        {
            get { return _indicadorPresencaNFCe; }
            set { _indicadorPresencaNFCe = value; }
        }

        public string MotivoCancelamentoNFCe
        {
            get { return _motivoCancelamentoNFCe; }
            set { _motivoCancelamentoNFCe = value; }
        }

        public string MotivoCancelamentoNFe
        {
            get { return _motivoCancelamentoNFe; }
            set { _motivoCancelamentoNFe = value; }
        }

        public string JustificativaContingenciaNFCe
        {
            get { return _justificativaContingenciaNFCe; }
            set { _justificativaContingenciaNFCe = value; }
        }

        public int SeriePadraoNFe
        {
            get { return _seriePadraoNFe; }
            set { _seriePadraoNFe = value; }
        }

        public List<ClsConfigNFeNumeracao> NumeracoesNFCe
        {
            // FindAll builds a new list on every read; adding or removing from the returned list
            // leaves _numeracoes untouched, though the items themselves are shared.
            get
            {
                var listaNumeracoes = _numeracoes.FindAll(n => n.Modelo == EnumModeloNF.NFCe);
                return listaNumeracoes;
            }
        }

        public List<ClsConfigNFeNumeracao> NumeracoesNFe
        {
            get
            {
                var listaNumeracoes = _numeracoes.FindAll(n => n.Modelo == EnumModeloNF.NFe);
                return listaNumeracoes;
            }
        }

        public EnumIndicadorFinalizacao? IndicadorFinalizacaoNFe
        {
            get { return _indicadorFinalizacaoNFe; }
            set { _indicadorFinalizacaoNFe = value; }
        }

        public int SeriePadraoMdfe
        {
            get { return _seriePadraoMDFe; }
            set { _seriePadraoMDFe = value; }
        }

        /// <summary>
        /// Read-only view; the contingency flag is changed through IsEmissaoNFeNormal or
        /// IsEmissaoNFeEmContingencia.
        /// </summary>
        public bool IsContingenciaNFe { get => _isContingenciaNFe; }
        public bool IsEmissaoNFeNormal { get => !_isContingenciaNFe; set { _isContingenciaNFe = !value; } }
        /// <summary>
        /// Every assignment, even of false, stamps DataHoraContingenciaNFe with the current local
        /// time.
        /// </summary>
        public bool IsEmissaoNFeEmContingencia { get => _isContingenciaNFe; set { _isContingenciaNFe = value; _dataHoraContingenciaNFe = DateTime.Now; } }
        public string JustificativaContingenciaNFe { get => _justificativaContingenciaNFe; set => _justificativaContingenciaNFe = value; }
        public DateTime DataHoraContingenciaNFe { get => _dataHoraContingenciaNFe; set => _dataHoraContingenciaNFe = value; }
        public List<ClsConfigNfeAutorizadosObterXml> AutorizadosObterXml
        {
            get { return _autorizadosObterXml; }
            set { _autorizadosObterXml = value; }
        }

        /// <summary>
        /// Picks the first CSRT entry whose Ambiente matches the current environment; returns null
        /// when none matches, so switching the environment changes which entry is returned.
        /// </summary>
        public ClsConfigNFeCSRT CSRT => _csrt.FirstOrDefault(it => it.Ambiente == Ambiente);
        public bool EnviarCamposReformaTributaria { get; set; }

        #endregion

        /// <summary>
        /// Private, so instances come only from GetInstancia or Clone.
        /// </summary>
        private ClsConfigNFe()
        {
        }

        /// <summary>
        /// Rejects a starting number below the next free one: with NumeroLastNF = 10, Numero 11
        /// passes and Numero 10 throws. The pair series + model must also be unique in the list.
        /// </summary>
        public void AddNumeracao(ClsConfigNFeNumeracao pNum)
        {
            // A new series with no notes has NumeroLastNF 0, so any Numero of 1 or more is
            // accepted.
            if (pNum.Numero < pNum.NumeroLastNF + 1) throw new Exception("Número inválido.");
            if (_numeracoes.Exists(n => n.Serie == pNum.Serie && n.Modelo == pNum.Modelo))
            {
                throw new Exception("Esta série já foi inserida.");
            }
            _numeracoes.Add(pNum);
        }

        /// <summary>
        /// Series that already issued a note (NumeroLastNF &gt; 0) cannot be removed.
        /// </summary>
        public void RemoveNumeracao(ClsConfigNFeNumeracao pNum)
        {
            if (pNum.NumeroLastNF > 0) throw new Exception("Não é possível remover uma série/numeração que possua nota fiscal vinculada.");
            // Resets the next number to last + 1 before taking the entry out of the list.
            pNum.Numero = pNum.NumeroLastNF + 1;
            _numeracoes.Remove(pNum);
        }

        /// <summary>
        /// Recreates the list when it is null, since the public setter of AutorizadosObterXml
        /// accepts any value.
        /// </summary>
        public void AddCpfCnpjAutorizado(ClsConfigNfeAutorizadosObterXml pConfigNfeAutorizadosObterXml)
        {
            if (_autorizadosObterXml == null)
            {
                _autorizadosObterXml = new List<ClsConfigNfeAutorizadosObterXml>();
            }
            _autorizadosObterXml.Add(pConfigNfeAutorizadosObterXml);
        }

        /// <summary>
        /// Entries with a null CpfCnpj are left in the list.
        /// </summary>
        public void RemoveCpfCnpjAutorizado(ClsConfigNfeAutorizadosObterXml pConfigNfeAutorizadosObterXml)
        {
            if (pConfigNfeAutorizadosObterXml.CpfCnpj != null)
            {
                _autorizadosObterXml.Remove(pConfigNfeAutorizadosObterXml);
            }
        }

        /// <summary>
        /// Reads only the first row of nfe_config and returns false when the table is empty,
        /// leaving every field at its default. Nullable columns fall back to defaults: presence
        /// indicators to their initial values, id_csc to 0, text to null, contingency time to now
        /// and the tax reform flag to false.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"
                SELECT 
                    ambiente, 
                    certificado_digital, 
                    id_transportadora, 
                    usar_preco_custo, 
                    indicador_presenca, 
                    id_csc, 
                    csc, 
                    indicador_presenca_nfce, 
                    motivo_cancelamento_nfce,
                    motivo_cancelamento_nfe,
                    justificativa_contingencia_nfce,
                    serie_padrao_nfe,
                    indicador_finalizacao,
                    serie_padrao_mdfe,
                    contingencia_nfe,
                    data_hora_contingencia_nfe,
                    justificativa_contingencia_nfe,
                    enviar_campos_reforma_tributaria,
                    usar_versao300_qrcode
                FROM nfe_config;");
            // Uses its own new network connection, separate from the transactional ClsBDPostgreSQL
            // instance used by Save and Update.
            NpgsqlConnection conexao = ClsBDPostgreSQL.GetNewConnectionEmRede();
            conexao.Open();
            comando.Connection = conexao;
            try
            {
                DataTable data = new DataTable();
                NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(comando);
                adapter.Fill(data);
                if (data.Rows.Count > 0)
                {
                    DataRow row = data.Rows[0];
                    // Enum columns are stored as integers and cast straight back, so the integer
                    // values of these enums must match what Save and Update wrote.
                    _ambiente = (EnumAmbiente)(int)row["ambiente"];
                    _configCertificadoDigital.Sujeito = row.IsNull("certificado_digital") ? null : (string)row["certificado_digital"];
                    // Loads the carrier record by id while reading, so a set id_transportadora
                    // causes one more lookup.
                    _transportadora = row.IsNull("id_transportadora") ? null : ClsTransportadora.Get((long)row["id_transportadora"]);
                    _usarPrecoCusto = (bool)row["usar_preco_custo"];
                    _indicadorPresencaNFe = row.IsNull("indicador_presenca") ? EnumIndicadorPresenca.OperacaoNaoPresencialOutros : (EnumIndicadorPresenca)(int)row["indicador_presenca"];
                    _usarQrCode3 = (bool)row["usar_versao300_qrcode"];
                    _idCSC = row.IsNull("id_csc") ? 0 : (long)row["id_csc"];
                    _CSC = row.IsNull("csc") ? null : (string)row["csc"];
                    _indicadorPresencaNFCe = row.IsNull("indicador_presenca_nfce") ? EnumIndicadorPresenca.OperacaoPresencial : (EnumIndicadorPresenca)(int)row["indicador_presenca_nfce"];
                    _motivoCancelamentoNFCe = row.IsNull("motivo_cancelamento_nfce") ? null : (string)row["motivo_cancelamento_nfce"];
                    _motivoCancelamentoNFe = row.IsNull("motivo_cancelamento_nfe") ? null : (string)row["motivo_cancelamento_nfe"];
                    _justificativaContingenciaNFCe = row.IsNull("justificativa_contingencia_nfce") ? null : (string)row["justificativa_contingencia_nfce"];
                    _seriePadraoNFe = (int)row["serie_padrao_nfe"];
                    _indicadorFinalizacaoNFe = row.IsNull("indicador_finalizacao") ? (EnumIndicadorFinalizacao?)null : (EnumIndicadorFinalizacao)(int)row["indicador_finalizacao"];
                    _seriePadraoMDFe = (int)row["serie_padrao_mdfe"];
                    // Numbering series and authorized recipients come from their own loaders, not
                    // from this row; CSRT entries are read over this same open connection.
                    _numeracoes = ClsConfigNFeNumeracao.Get();
                    _isContingenciaNFe = (bool)row["contingencia_nfe"];
                    _justificativaContingenciaNFe = row.IsNull("justificativa_contingencia_nfe") ? null : (string)row["justificativa_contingencia_nfe"];
                    _dataHoraContingenciaNFe = row.IsNull("data_hora_contingencia_nfe") ? DateTime.Now : (DateTime)row["data_hora_contingencia_nfe"];
                    _autorizadosObterXml = ClsConfigNfeAutorizadosObterXml.Get();

                    _csrt = ClsConfigNFeCSRT.Get(conexao);

                    EnviarCamposReformaTributaria = !row.IsNull("enviar_campos_reforma_tributaria") && (bool)row["enviar_campos_reforma_tributaria"];
                    return true;
                }
                return false;
            }
            finally { try { conexao.Close(); } catch { } }
        }

        /// <summary>
        /// MemberwiseClone copies all fields, then numbering entries are cloned one by one so edits
        /// to series on the copy do not reach this instance. The authorized recipients get a new
        /// list but the same item objects, and the certificate holder, carrier and CSRT list stay
        /// shared with the original.
        /// </summary>
        public ClsConfigNFe Clone()
        {
            ClsConfigNFe Clone = (ClsConfigNFe)this.MemberwiseClone();
            List<ClsConfigNFeNumeracao> novaLista = new List<ClsConfigNFeNumeracao>();
            foreach (var n in _numeracoes) novaLista.Add(n.Clone());
            Clone._numeracoes = novaLista;

            Clone.AutorizadosObterXml = new List<ClsConfigNfeAutorizadosObterXml>();
            foreach (var n in _autorizadosObterXml) Clone.AutorizadosObterXml.Add(n);
            return Clone;
        }

        public ClsTransportadora GetTransportadora()
        {
            return _transportadora;
        }

        public void SetCertificadoDigital(X509Certificate2 pCertificadoDigital)
        {
            _configCertificadoDigital.CertificadoDigital = pCertificadoDigital;
        }

        /// <summary>
        /// A non-blank local certificate setting in ClsConfig wins and is read into a new holder on
        /// every call; otherwise the certificate held in _configCertificadoDigital is returned.
        /// </summary>
        internal X509Certificate2 GetCertificadoDigitalLocalOuBD()
        {
            if (!string.IsNullOrWhiteSpace(ClsConfig.NFeCertificadoDigital))
            {
                var nfeConfig = new ClsConfigCertificadoDigital(ClsConfig.NFeCertificadoDigital);
                return nfeConfig.CertificadoDigital;
            }
            else
            {
                return _configCertificadoDigital.CertificadoDigital;
            }
        }

        public void SetTransportadora(ClsTransportadora pTransportadora)
        {
            _transportadora = pTransportadora;
        }

        /// <summary>
        /// Inserts the single nfe_config row; refuses to run when the record is already registered
        /// (_cadastrada, kept by the base class), in which case Update must be used.
        /// </summary>
        public override void Save()
        {
            if (_cadastrada) throw new Exception("Configurações da NF-e já cadastradas.");
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO nfe_config(
                    ambiente,
                    certificado_digital, 
                    id_transportadora, 
                    usar_preco_custo, 
                    indicador_presenca, 
                    id_csc, 
                    csc, 
                    indicador_presenca_nfce, 
                    motivo_cancelamento_nfce, 
                    motivo_cancelamento_nfe,
                    justificativa_contingencia_nfce,
                    serie_padrao_nfe,
                    indicador_finalizacao,
                    serie_padrao_mdfe,
                    contingencia_nfe,
                    data_hora_contingencia_nfe,
                    justificativa_contingencia_nfe,
                    enviar_campos_reforma_tributaria,
                    usar_versao300_qrcode
                ) VALUES (
                    @ambiente, 
                    @certificado_digital, 
                    @id_transportadora, 
                    @usar_preco_custo, 
                    @indicador_presenca, 
                    @id_csc, 
                    @csc, 
                    @indicador_presenca_nfce, 
                    @motivo_cancelamento_nfce, 
                    @motivo_cancelamento_nfe,
                    @justificativa_contingencia_nfce,
                    @serie_padrao_nfe,
                    @indicador_finalizacao,
                    @serie_padrao_mdfe,
                    @contingencia_nfe,
                    @data_hora_contingencia_nfe,
                    @justificativa_contingencia_nfe,
                    @enviar_campos_reforma_tributaria,
                    @usar_versao300_qrcode
                );");

            comando.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)_ambiente;

            // Parameters added without a value go out as SQL NULL, used here when there is no
            // certificate, no carrier or no finalization indicator.
            if (!_configCertificadoDigital.TemValor) comando.Parameters.Add("@certificado_digital", NpgsqlDbType.Text);
            else comando.Parameters.Add("@certificado_digital", NpgsqlDbType.Text).Value = _configCertificadoDigital.Sujeito;

            if (_transportadora == null) comando.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);
            else comando.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = _transportadora.GetId();

            comando.Parameters.Add("@usar_preco_custo", NpgsqlDbType.Boolean).Value = _usarPrecoCusto;
            comando.Parameters.Add("@indicador_presenca", NpgsqlDbType.Integer).Value = (int)_indicadorPresencaNFe;
            comando.Parameters.Add("@id_csc", NpgsqlDbType.Integer).Value = _idCSC;
            comando.Parameters.Add("@csc", NpgsqlDbType.Text).Value = _CSC;
            comando.Parameters.Add("@indicador_presenca_nfce", NpgsqlDbType.Integer).Value = (int)_indicadorPresencaNFCe;
            comando.Parameters.Add("@motivo_cancelamento_nfce", NpgsqlDbType.Text).Value = _motivoCancelamentoNFCe;
            comando.Parameters.Add("@motivo_cancelamento_nfe", NpgsqlDbType.Text).Value = _motivoCancelamentoNFe;
            comando.Parameters.Add("@justificativa_contingencia_nfce", NpgsqlDbType.Text).Value = _justificativaContingenciaNFCe;
            comando.Parameters.Add("@serie_padrao_nfe", NpgsqlDbType.Integer).Value = _seriePadraoNFe;
            if (_indicadorFinalizacaoNFe.HasValue) comando.Parameters.Add("@indicador_finalizacao", NpgsqlDbType.Integer).Value = (int)_indicadorFinalizacaoNFe.Value;
            else comando.Parameters.Add("@indicador_finalizacao", NpgsqlDbType.Integer);
            comando.Parameters.Add("@serie_padrao_mdfe", NpgsqlDbType.Integer).Value = _seriePadraoMDFe;
            comando.Parameters.Add("@contingencia_nfe", NpgsqlDbType.Boolean).Value = _isContingenciaNFe;
            comando.Parameters.Add("@data_hora_contingencia_nfe", NpgsqlDbType.TimestampTz).Value = _dataHoraContingenciaNFe;
            comando.Parameters.Add("@justificativa_contingencia_nfe", NpgsqlDbType.Text).Value = _justificativaContingenciaNFe;
            // The only parameter whose database type is inferred from the .NET bool rather than
            // declared.
            comando.Parameters.AddWithValue("@enviar_campos_reforma_tributaria", EnviarCamposReformaTributaria);
            comando.Parameters.Add("@usar_versao300_qrcode", NpgsqlDbType.Boolean).Value = _usarQrCode3;

            // The command runs through the shared ClsBDPostgreSQL instance so it joins the same
            // transaction as the base save, series and recipients.
            ClsBDPostgreSQL bancoAdmin = ClsBDPostgreSQL.GetInstancia();
            try
            {
                bancoAdmin.BeginWork();
                bancoAdmin.ExecutaQuery(comando);
                base.Save();
                // Saves only series whose Numero is exactly NumeroLastNF + 1, e.g. Numero 1 with
                // NumeroLastNF 0 for a new series; others are skipped.
                foreach (var numeracao in _numeracoes.FindAll(it => it.Numero - 1 == it.NumeroLastNF))
                {
                    numeracao.Save();
                }
                foreach (var autorizado in _autorizadosObterXml)
                {
                    autorizado.Save();
                }
                bancoAdmin.CommitWork();
            }
            catch
            {
                bancoAdmin.RollBack();
                throw;
            }
            // Runs only after commit; it throws if GetInstancia was never called.
            AtualizarInstancia(this);
        }

        /// <summary>
        /// Writes pConfigNFe's values over the single nfe_config row (the UPDATE has no WHERE
        /// clause) and then aligns stored child lists. This instance supplies the old side of each
        /// list comparison, so it is expected to hold what is currently stored, such as the
        /// singleton, while pConfigNFe is the edited copy.
        /// </summary>
        public void Update(ClsConfigNFe pConfigNFe)
        {
            // Requires a registered record; the first write must go through Save.
            if (!_cadastrada) throw new Exception("As configurações da NF-e ainda não foram cadastradas.");
            NpgsqlCommand comando = new NpgsqlCommand(@"
                UPDATE nfe_config SET 
                    ambiente=@ambiente, 
                    certificado_digital=@certificado_digital, 
                    id_transportadora=@id_transportadora, 
                    usar_preco_custo=@usar_preco_custo, 
                    indicador_presenca=@indicador_presenca, 
                    id_csc=@id_csc, 
                    csc=@csc,
                    indicador_presenca_nfce=@indicador_presenca_nfce,
                    motivo_cancelamento_nfce=@motivo_cancelamento_nfce,
                    motivo_cancelamento_nfe=@motivo_cancelamento_nfe,
                    justificativa_contingencia_nfce=@justificativa_contingencia_nfce,
                    serie_padrao_nfe=@serie_padrao_nfe,
                    indicador_finalizacao=@indicador_finalizacao,
                    serie_padrao_mdfe=@serie_padrao_mdfe,
                    contingencia_nfe=@contingencia_nfe,
                    data_hora_contingencia_nfe=@data_hora_contingencia_nfe,
                    justificativa_contingencia_nfe=@justificativa_contingencia_nfe,
                    enviar_campos_reforma_tributaria=@enviar_campos_reforma_tributaria,
                    usar_versao300_qrcode=@usar_versao300_qrcode
                    ;");

            comando.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)pConfigNFe._ambiente;

            if (!pConfigNFe._configCertificadoDigital.TemValor) comando.Parameters.Add("@certificado_digital", NpgsqlDbType.Text);
            else comando.Parameters.Add("@certificado_digital", NpgsqlDbType.Text).Value = pConfigNFe._configCertificadoDigital.Sujeito;
            if (pConfigNFe._transportadora == null) comando.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint);
            else comando.Parameters.Add("@id_transportadora", NpgsqlDbType.Bigint).Value = pConfigNFe._transportadora.GetId();
            comando.Parameters.Add("@usar_preco_custo", NpgsqlDbType.Boolean).Value = pConfigNFe._usarPrecoCusto;
            comando.Parameters.Add("@indicador_presenca", NpgsqlDbType.Integer).Value = (int)pConfigNFe._indicadorPresencaNFe;
            comando.Parameters.Add("@id_csc", NpgsqlDbType.Integer).Value = pConfigNFe.IdCSC;
            comando.Parameters.Add("@csc", NpgsqlDbType.Text).Value = pConfigNFe.CSC;
            comando.Parameters.Add("@indicador_presenca_nfce", NpgsqlDbType.Integer).Value = (int)pConfigNFe._indicadorPresencaNFCe;
            comando.Parameters.Add("@motivo_cancelamento_nfce", NpgsqlDbType.Text).Value = pConfigNFe.MotivoCancelamentoNFCe;
            comando.Parameters.Add("@motivo_cancelamento_nfe", NpgsqlDbType.Text).Value = pConfigNFe.MotivoCancelamentoNFe;
            comando.Parameters.Add("@justificativa_contingencia_nfce", NpgsqlDbType.Text).Value = pConfigNFe.JustificativaContingenciaNFCe;
            comando.Parameters.Add("@serie_padrao_nfe", NpgsqlDbType.Integer).Value = pConfigNFe._seriePadraoNFe;
            if (pConfigNFe._indicadorFinalizacaoNFe.HasValue) comando.Parameters.Add("@indicador_finalizacao", NpgsqlDbType.Integer).Value = (int)pConfigNFe._indicadorFinalizacaoNFe.Value;
            else comando.Parameters.Add("@indicador_finalizacao", NpgsqlDbType.Integer);
            comando.Parameters.Add("@serie_padrao_mdfe", NpgsqlDbType.Integer).Value = pConfigNFe._seriePadraoMDFe;
            comando.Parameters.Add("@contingencia_nfe", NpgsqlDbType.Boolean).Value = pConfigNFe._isContingenciaNFe;
            comando.Parameters.Add("@data_hora_contingencia_nfe", NpgsqlDbType.TimestampTz).Value = pConfigNFe._dataHoraContingenciaNFe;
            comando.Parameters.Add("@justificativa_contingencia_nfe", NpgsqlDbType.Text).Value = pConfigNFe._justificativaContingenciaNFe;
            comando.Parameters.AddWithValue("@enviar_campos_reforma_tributaria", pConfigNFe.EnviarCamposReformaTributaria);
            comando.Parameters.Add("@usar_versao300_qrcode", NpgsqlDbType.Boolean).Value = pConfigNFe._usarQrCode3;
            ClsBDPostgreSQL bancoAdmin = ClsBDPostgreSQL.GetInstancia();
            try
            {
                bancoAdmin.BeginWork();
                bancoAdmin.ExecutaQuery(comando);
                // Old side: only series already stored (non-zero id). New side: the edited series
                // except those whose Numero equals NumeroLastNF + 1. Pairs are matched by model
                // and series through FindNumeracoes.
                ClsStatica.SincronizarLista(_numeracoes.FindAll(it => it.GetId() != 0), pConfigNFe._numeracoes.FindAll(it => it.Numero - 1 != it.NumeroLastNF), FindNumeracoes);
                // Recipients are compared in full on both sides and paired by id through
                // FindAutorizadosObterXml.
                ClsStatica.SincronizarLista(_autorizadosObterXml, pConfigNFe._autorizadosObterXml, FindAutorizadosObterXml);
                bancoAdmin.CommitWork();
                // After commit, edited series whose Numero equals NumeroLastNF + 1 get their id
                // set to 0 before the values are copied into the singleton.
                pConfigNFe._numeracoes.FindAll(it => it.Numero - 1 == it.NumeroLastNF).ForEach(it => it.SetId(0));
                AtualizarInstancia(pConfigNFe);
            }
            catch
            {
                bancoAdmin.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Matcher for SincronizarLista: two series entries are the same when both model and series
        /// number are equal; id is ignored.
        /// </summary>
        private IDataTreatment FindNumeracoes(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNFeNumeracao)it).Modelo == ((ClsConfigNFeNumeracao)pObject).Modelo && ((ClsConfigNFeNumeracao)it).Serie == ((ClsConfigNFeNumeracao)pObject).Serie);
        }
        /// <summary>
        /// Matcher for recipients: entries are the same when their ids are equal, so two unsaved
        /// entries that share an id such as 0 would also match.
        /// </summary>
        private IDataTreatment FindAutorizadosObterXml(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsConfigNfeAutorizadosObterXml)it).GetId() == ((ClsConfigNfeAutorizadosObterXml)pObject).GetId());
        }

        /// <summary>
        /// Reloads the series from their loader, replacing any unsaved series changes held in
        /// memory.
        /// </summary>
        public void AtualizarNumeracoes()
        {
            _numeracoes = ClsConfigNFeNumeracao.Get();
        }


        /// <summary>
        /// Lazily creates the empty singleton; loading from the database is not triggered here.
        /// </summary>
        public static ClsConfigNFe GetInstancia()
        {
            if (_instancia == null) _instancia = new ClsConfigNFe();
            return _instancia;
        }

        /// <summary>
        /// Copies field by field into the existing singleton rather than replacing it, so callers
        /// holding the reference see the new values. Series are cloned, recipients share items in a
        /// new list, only the certificate subject text is copied, and the CSRT list is not touched.
        /// </summary>
        private static void AtualizarInstancia(ClsConfigNFe pConfigNFe)
        {
            if (_instancia != null)
            {
                _instancia._ambiente = pConfigNFe._ambiente;
                _instancia._configCertificadoDigital.Sujeito = pConfigNFe._configCertificadoDigital.Sujeito;
                _instancia._transportadora = pConfigNFe._transportadora;
                _instancia._usarPrecoCusto = pConfigNFe._usarPrecoCusto;
                _instancia._indicadorPresencaNFe = pConfigNFe._indicadorPresencaNFe;
                _instancia._idCSC = pConfigNFe._idCSC;
                _instancia._CSC = pConfigNFe._CSC;
                _instancia._indicadorPresencaNFCe = pConfigNFe._indicadorPresencaNFCe;
                _instancia._motivoCancelamentoNFCe = pConfigNFe._motivoCancelamentoNFCe;
                _instancia._motivoCancelamentoNFe = pConfigNFe._motivoCancelamentoNFe;
                _instancia._justificativaContingenciaNFCe = pConfigNFe._justificativaContingenciaNFCe;
                _instancia._seriePadraoNFe = pConfigNFe._seriePadraoNFe;
                _instancia.IndicadorFinalizacaoNFe = pConfigNFe._indicadorFinalizacaoNFe;
                _instancia._seriePadraoMDFe = pConfigNFe._seriePadraoMDFe;
                _instancia._isContingenciaNFe = pConfigNFe._isContingenciaNFe;
                _instancia._dataHoraContingenciaNFe = pConfigNFe._dataHoraContingenciaNFe;
                _instancia._justificativaContingenciaNFe = pConfigNFe._justificativaContingenciaNFe;
                _instancia.EnviarCamposReformaTributaria = pConfigNFe.EnviarCamposReformaTributaria;
                _instancia._usarQrCode3 = pConfigNFe._usarQrCode3;
                _instancia._numeracoes = new List<ClsConfigNFeNumeracao>();
                foreach (var n in pConfigNFe._numeracoes) _instancia._numeracoes.Add(n.Clone());
                // Carries over the registered flag, so after the first Save the singleton also
                // counts as registered.
                _instancia._cadastrada = pConfigNFe._cadastrada;
                _instancia.AutorizadosObterXml = new List<ClsConfigNfeAutorizadosObterXml>();
                foreach (var n in pConfigNFe._autorizadosObterXml) _instancia.AutorizadosObterXml.Add(n);
            }
            else throw new Exception("Configurações da NF-e não carregadas.");
        }

        /// <summary>
        /// Looks in the current user's personal ("MY") store for a certificate valid now, allowing
        /// digital signature and with the exact subject distinguished name given. Returns the first
        /// match and throws when none is left after the three filters.
        /// </summary>
        private static X509Certificate2 GetCertificado(string pDescricao)
        {
            X509Store store = new X509Store("MY", StoreLocation.CurrentUser);
            // OpenExistingOnly makes Open fail instead of creating the store if it does not exist.
            store.Open(OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certificados = store.Certificates;
            X509Certificate2Collection result = certificados.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            result = result.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            result = result.Find(X509FindType.FindBySubjectDistinguishedName, pDescricao, false);
            if (result.Count > 0) return result[0];
            else throw new Exception("Certificado não encontrado.");
        }

        EnumAplicacaoMaterial IParametrizacoes.AplicacaoMaterial => EnumAplicacaoMaterial.Componente;
        bool IParametrizacoes.AplicacaoMaterialReadOnly => false;
        string IParametrizacoes.PathXmlAutorizada => null;
        /// <summary>
        /// Explicit interface version returning the same carrier as GetTransportadora.
        /// </summary>
        ITransportadora IParametrizacoes.GetTransportadora()
        {
            return _transportadora;
        }
        /// <summary>
        /// Rounding versus truncation is read from the product settings singleton on every access.
        /// </summary>
        bool IParametrizacoes.ArredondamentoOuTruncamento => ConfigProduto.ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento;
        bool IParametrizacoes.OrdenarItensDescricao => Parametrizacoes.ConfigRelatorio.Venda.ClsConfigRelVenda.GetInstancia().OrdenarItensDescricao;

        /// <summary>
        /// Each assignment saves the whole ClsConfig configuration right away.
        /// </summary>
        public string EmailLocalArquivos { get => ClsConfig.GetConfigInk().EmailLocalArquivos; set { ClsConfig.GetConfigInk().EmailLocalArquivos = value; ClsConfig.GetConfigInk().Save(); } }

        public string LocalDiretorioPadrao => ClsConfig.LocalDiretorioPadrao;

        public string LocalArquivosXsd => ClsConfig.LocalArquivosNFeSchemasXsd;
        public string LocalArquivosXsdMdfe => ClsConfig.LocalArquivosMDFeSchemasXsd;
        /// <summary>
        /// Through the interface the certificate always comes from GetCertificadoDigitalLocalOuBD,
        /// so a local setting overrides the stored one.
        /// </summary>
        X509Certificate2 IParametrizacoes.CertificadoDigital => GetCertificadoDigitalLocalOuBD();

        public string PafDesenvolvedoraCNPJ => ClsConfig.PafDesenvolvedoraCNPJ;

        public string PafDesenvolvedoraIE => ClsConfig.PafDesenvolvedoraIE;

        public string PafDesenvolvedoraIM => ClsConfig.PafDesenvolvedoraIM;

        public string PafDesenvolvedoraDenominacao => ClsConfig.PafDesenvolvedoraDenominacao;

        public string PafDesenvolvedoraEndereco => ClsConfig.PafDesenvolvedoraEndereco;

        public string PafDesenvolvedoraTelefone => ClsConfig.PafDesenvolvedoraTelefone;

        public string PafDesenvolvedoraContato => ClsConfig.PafDesenvolvedoraContato;

        public string PafDesenvolvedoraEmail => ClsConfig.PafDesenvolvedoraEmail;
        /// <summary>
        /// Special character handling is on only when the company's city is in the state with code
        /// "MT"; this is checked against the company data on every read.
        /// </summary>
        bool IParametrizacoes.TratarCaracteresEspeciais => DadosEmpresa.ClsDadosEmpresa.GetInstancia().Cidade.SiglaEstado == "MT";
        /// <summary>
        /// Same environment-based lookup as the public CSRT property, so it can be null.
        /// </summary>
        IParametrizacoesCSRT IParametrizacoes.CSRT => CSRT;
    }
}
