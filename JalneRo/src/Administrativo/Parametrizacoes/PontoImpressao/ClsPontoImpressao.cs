/*
 * Holds one print point's settings and stores them in the PostgreSQL table ponto_impressao: the
 * printer type, name, port, speed, widths, line height, print server address, font size, whether
 * printing is on, and the kitchen monitor link. Save inserts a new row and keeps the generated
 * key. Update writes another instance's values onto the row keyed by this instance's id, and
 * Delete removes that row. Get builds a SELECT with optional filters and turns each row back into
 * an instance, with defaults for null columns. VincularMonitorKds links a monitor through an HTTP
 * client before it stores the returned link id, so the record must already be saved.
 */
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using JalneRo.Padroes;
using JalneRo.VinculacaoApps;
using JalneRo.VinculacaoApps.DataContract;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.PontoImpressao
{
    /// <summary>
    /// The explicit interface members below only forward to the public Clone and Update, so both
    /// interfaces share one behaviour.
    /// </summary>
    public class ClsPontoImpressao : IConfigImpressoraNaoFiscal, FenvoVex.IFrmModeloBuscaItem, IFrmModeloFullItem
    {
        /// <summary>
        /// Zero means the record has no row yet. Save replaces it with the generated key, and
        /// VincularMonitorKds refuses to run while it is still zero.
        /// </summary>
        private long _id = 0;
        private String _descricao = "";
        /// <summary>
        /// Null is allowed only while printing is disabled, because Validar rejects a missing type
        /// only when ImpressaoHabilitada is true.
        /// </summary>
        private EnumTipoImpressora? _tipo = null;
        private String _nomeImpressoraSomenteTexto = "";
        /// <summary>
        /// These starting values (COM1, 115200, 48, 64, 40) apply only to instances built with the
        /// parameterless constructor. The full constructor overwrites all of them.
        /// </summary>
        private String _porta = "COM1";
        private Int32 _velocidade = 115200;
        private Int32 _largura = 48;
        private Int32 _larguraCondensada = 64;
        private Int32 _alturaLinha = 40;
        /// <summary>
        /// Null when no print server address is set. Save and Update then store it through
        /// AddWithNullableValue.
        /// </summary>
        private IPAddress _enderecoServidorImpressao;
        private Boolean _impressaoHabilitada = false;
        private Boolean _monitorKdsHabilitado = false;
        /// <summary>
        /// Null while no monitor is linked. VincularMonitorKds sets it from the server response and
        /// DesvincularMonitorKds clears it.
        /// </summary>
        private Guid? _monitorKdsIdVinculacao = null;

        public long Id { get => _id; set => _id = value; }

        public String Descricao { get => _descricao; set => _descricao = value; }

        public EnumTipoImpressora? Tipo { get => _tipo; set => _tipo = value; }
        /// <summary>
        /// Returns an empty string when Tipo is null, and otherwise the text from the
        /// ObterDescricao extension.
        /// </summary>
        public String TipoDisplay { get => _tipo.HasValue ? _tipo.ObterDescricao() : ""; }

        /// <summary>
        /// Always reads as null and ignores any value assigned. No field backs it.
        /// </summary>
        public EnumLarguraImpressaoSpooler? LarguraImpressaoSpooler { get => null; set { } }

        /// <summary>
        /// Read-only mirror of NomeImpressoraSomenteTexto. Assignments are discarded, so set the
        /// other property to change the name.
        /// </summary>
        public String NomeImpressora { get => this.NomeImpressoraSomenteTexto; set { } }
        public String NomeImpressoraSomenteTexto { get => _nomeImpressoraSomenteTexto; set => _nomeImpressoraSomenteTexto = value; }

        /// <summary>
        /// Defaults to Pequeno. Save and Update store it as the enum member's name text, and Get
        /// parses that text back with Pequeno as the fallback.
        /// </summary>
        public EnumTamanhoFonte TamanhoFonte { get; set; } = EnumTamanhoFonte.Pequeno;

        public String Porta { get => _porta; set => _porta = value; }

        public Int32 Velocidade { get => _velocidade; set => _velocidade = value; }

        public Int32 Largura { get => _largura; set => _largura = value; }

        public Int32 LarguraCondensada { get => _larguraCondensada; set => _larguraCondensada = value; }

        public Int32 AlturaLinha { get => _alturaLinha; set => _alturaLinha = value; }

        public IPAddress EnderecoServidorImpressao { get => _enderecoServidorImpressao; set => _enderecoServidorImpressao = value; }
        public String EnderecoServidorImpressaoDisplay { get => this.EnderecoServidorImpressao?.ToString(); set => this.EnderecoServidorImpressao = String.IsNullOrWhiteSpace(value) ? null : IPAddress.Parse(value); }

        public Boolean ImpressaoHabilitada { get => _impressaoHabilitada; set => _impressaoHabilitada = value; }
        public Boolean MonitorKdsHabilitado { get => _monitorKdsHabilitado; set => _monitorKdsHabilitado = value; }
        public Guid? MonitorKdsIdVinculacao { get => _monitorKdsIdVinculacao; set => _monitorKdsIdVinculacao = value; }

        /// <summary>
        /// Assigns every field as given, with no validation. Clone and Get depend on this to
        /// rebuild an instance exactly.
        /// </summary>
        public ClsPontoImpressao(Int64 pId, String pDescricao, EnumTipoImpressora? pTipo, String pNomeImpressoraSomenteTexto, String pPorta, Int32 pVelocidade, Int32 pLargura, Int32 pLarguraCondesada, Int32 pAlturaLinha, IPAddress pEnderecoServidorImpressao, EnumTamanhoFonte tamanhoFonte, Boolean impressaoHabilitada, Boolean monitorKdsHabilitado, Guid? idVinculacao)
        {
            _id = pId;
            _descricao = pDescricao;
            _tipo = pTipo;
            _nomeImpressoraSomenteTexto = pNomeImpressoraSomenteTexto;
            _porta = pPorta;
            _velocidade = pVelocidade;
            _largura = pLargura;
            _larguraCondensada = pLarguraCondesada;
            _alturaLinha = pAlturaLinha;
            _enderecoServidorImpressao = pEnderecoServidorImpressao;
            this.TamanhoFonte = tamanhoFonte;
            _impressaoHabilitada = impressaoHabilitada;
            _monitorKdsHabilitado = monitorKdsHabilitado;
            _monitorKdsIdVinculacao = idVinculacao;
        }

        /// <summary>
        /// Leaves every field at its declared default, for example port COM1 and width 48.
        /// </summary>
        public ClsPontoImpressao() { }

        /// <summary>
        /// Copies all fields into a new instance. The same IPAddress object is passed on rather
        /// than a new one.
        /// </summary>
        public ClsPontoImpressao Clone()
        {
            return new ClsPontoImpressao(_id, _descricao, _tipo, _nomeImpressoraSomenteTexto, _porta, _velocidade,
                _largura, _larguraCondensada, _alturaLinha, _enderecoServidorImpressao, this.TamanhoFonte, _impressaoHabilitada, _monitorKdsHabilitado, _monitorKdsIdVinculacao);
        }

        /// <summary>
        /// Explicit implementation for the search-item interface that returns the typed clone.
        /// </summary>
        FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Requires a non-blank description. The printer type is required only when printing is
        /// enabled, so a point with no type and printing off passes.
        /// </summary>
        public void Validar()
        {
            if (String.IsNullOrWhiteSpace(this.Descricao))
                throw new Exception("Descrição não informada.");

            if (!this.Tipo.HasValue && this.ImpressaoHabilitada)
                throw new Exception("Impressora não informada.");
        }

        /// <summary>
        /// Always runs an INSERT, whatever the current _id. It then overwrites _id with the key
        /// returned by RETURNING id_ponto_impressao.
        /// </summary>
        public void Save()
        {
            this.Validar();

            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO ponto_impressao(
                    descricao, 
                    tipo_impressora_nao_fiscal, 
                    nome_impressora_somente_texto, 
                    porta_impressora_nao_fiscal, 
                    velocidade_impressora_nao_fiscal, 
                    largura, 
                    largura_condensada, 
                    altura_linha,
                    endereco_servidor_impressao,
                    tamanho_fonte,
                    impressao_habilitada,
                    monitor_kds_habilitado,
                    monitor_kds_id_vinculacao
                ) VALUES (
                    @descricao, 
                    @tipo_impressora_nao_fiscal, 
                    @nome_impressora_somente_texto, 
                    @porta_impressora_nao_fiscal, 
                    @velocidade_impressora_nao_fiscal, 
                    @largura, 
                    @largura_condensada, 
                    @altura_linha,
                    @endereco_servidor_impressao,
                    @tamanho_fonte,
                    @impressao_habilitada,
                    @monitor_kds_habilitado,
                    @monitor_kds_id_vinculacao
                ) RETURNING id_ponto_impressao;");

            // The typed parameters are added first, and each one gets a value only when its check
            // below passes.
            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@tipo_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@nome_impressora_somente_texto", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@porta_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@velocidade_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@largura", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@largura_condensada", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@altura_linha", NpgsqlTypes.NpgsqlDbType.Integer);

            // The description is trimmed before it is stored. For example, "  Cozinha " is saved
            // as "Cozinha".
            if (!String.IsNullOrWhiteSpace(this.Descricao))
                comando.Parameters["@descricao"].Value = this.Descricao.Trim();

            if (this.Tipo.HasValue)
                comando.Parameters["@tipo_impressora_nao_fiscal"].Value = (int)this.Tipo;

            // The text-only printer name is stored only for types
            // VerificarTipoPodeTerImpressoraSomenteTexto accepts, which are COM and USB. For other
            // types the name typed in is not stored.
            if (!String.IsNullOrWhiteSpace(this.NomeImpressoraSomenteTexto)
                && VerificarTipoPodeTerImpressoraSomenteTexto(this.Tipo))
                comando.Parameters["@nome_impressora_somente_texto"].Value = this.NomeImpressoraSomenteTexto.Trim();

            if (!String.IsNullOrWhiteSpace(this.Porta))
                comando.Parameters["@porta_impressora_nao_fiscal"].Value = this.Porta.Trim();

            // Zero or negative speed, widths and line height get no value here, unlike the
            // positive ones.
            if (this.Velocidade > 0)
                comando.Parameters["@velocidade_impressora_nao_fiscal"].Value = this.Velocidade;

            if (this.Largura > 0)
                comando.Parameters["@largura"].Value = this.Largura;

            if (this.LarguraCondensada > 0)
                comando.Parameters["@largura_condensada"].Value = this.LarguraCondensada;

            if (this.AlturaLinha > 0)
                comando.Parameters["@altura_linha"].Value = this.AlturaLinha;

            // The address and link id go through AddWithNullableValue because either can be null.
            // The font size is stored as the enum name, matching how Get parses it.
            comando.Parameters.AddWithNullableValue("@endereco_servidor_impressao", this.EnderecoServidorImpressao);
            comando.Parameters.AddWithValue("@tamanho_fonte", this.TamanhoFonte.ToString());
            comando.Parameters.AddWithValue("@impressao_habilitada", this.ImpressaoHabilitada);
            comando.Parameters.AddWithValue("@monitor_kds_habilitado", this.MonitorKdsHabilitado);
            comando.Parameters.AddWithNullableValue("@monitor_kds_id_vinculacao", this.MonitorKdsIdVinculacao);

            // The scalar result is the generated id_ponto_impressao, cast to Int64 and kept as
            // this instance's id.
            this._id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando);

            // ClsStatica.InicializaPollingPontoImpressao is called only when printing is enabled.
            // Saving a disabled point does not call it.
            if (this.ImpressaoHabilitada)
            {
                ClsStatica.InicializaPollingPontoImpressao();
            }
        }

        /// <summary>
        /// Validates and reads the argument, but the WHERE key is this instance's _id, not
        /// pPontoDeImpressao.Id. This instance's other fields are left unchanged.
        /// </summary>
        public void Update(ClsPontoImpressao pPontoDeImpressao)
        {
            pPontoDeImpressao.Validar();

            NpgsqlCommand comando = new NpgsqlCommand(@"
                UPDATE ponto_impressao 
                SET 
                    descricao = @descricao, 
                    tipo_impressora_nao_fiscal = @tipo_impressora_nao_fiscal, 
                    nome_impressora_somente_texto = @nome_impressora_somente_texto, 
                    porta_impressora_nao_fiscal = @porta_impressora_nao_fiscal, 
                    velocidade_impressora_nao_fiscal = @velocidade_impressora_nao_fiscal, 
                    largura = @largura, 
                    largura_condensada = @largura_condensada, 
                    altura_linha = @altura_linha, 
                    endereco_servidor_impressao = @endereco_servidor_impressao, 
                    tamanho_fonte = @tamanho_fonte,
                    impressao_habilitada = @impressao_habilitada,
                    monitor_kds_habilitado = @monitor_kds_habilitado,
                    monitor_kds_id_vinculacao = @monitor_kds_id_vinculacao
                WHERE 
                    id_ponto_impressao=@id_ponto_impressao;");

            comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@tipo_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@nome_impressora_somente_texto", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@porta_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Text);
            comando.Parameters.Add("@velocidade_impressora_nao_fiscal", NpgsqlTypes.NpgsqlDbType.Bigint);
            comando.Parameters.Add("@largura", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@largura_condensada", NpgsqlTypes.NpgsqlDbType.Integer);
            comando.Parameters.Add("@altura_linha", NpgsqlTypes.NpgsqlDbType.Integer);

            // The key parameter is typed Bigint to match the long _id assigned below.
            comando.Parameters.Add("@id_ponto_impressao", NpgsqlTypes.NpgsqlDbType.Bigint);

            if (!String.IsNullOrWhiteSpace(pPontoDeImpressao.Descricao))
                comando.Parameters["@descricao"].Value = pPontoDeImpressao.Descricao.Trim();

            if (pPontoDeImpressao.Tipo.HasValue)
                comando.Parameters["@tipo_impressora_nao_fiscal"].Value = (int)pPontoDeImpressao.Tipo;

            // Same rule as Save: the name is kept only for COM and USB types.
            if (!String.IsNullOrWhiteSpace(pPontoDeImpressao.NomeImpressoraSomenteTexto)
                && VerificarTipoPodeTerImpressoraSomenteTexto(pPontoDeImpressao.Tipo))
                comando.Parameters["@nome_impressora_somente_texto"].Value = pPontoDeImpressao.NomeImpressoraSomenteTexto.Trim();

            if (!String.IsNullOrWhiteSpace(pPontoDeImpressao.Porta))
                comando.Parameters["@porta_impressora_nao_fiscal"].Value = pPontoDeImpressao.Porta.Trim();

            if (pPontoDeImpressao.Velocidade > 0)
                comando.Parameters["@velocidade_impressora_nao_fiscal"].Value = pPontoDeImpressao.Velocidade;

            if (pPontoDeImpressao.Largura > 0)
                comando.Parameters["@largura"].Value = pPontoDeImpressao.Largura;

            if (pPontoDeImpressao.LarguraCondensada > 0)
                comando.Parameters["@largura_condensada"].Value = pPontoDeImpressao.LarguraCondensada;

            if (pPontoDeImpressao.AlturaLinha > 0)
                comando.Parameters["@altura_linha"].Value = pPontoDeImpressao.AlturaLinha;

            comando.Parameters.AddWithNullableValue("@endereco_servidor_impressao", pPontoDeImpressao.EnderecoServidorImpressao);
            comando.Parameters.AddWithValue("@tamanho_fonte", pPontoDeImpressao.TamanhoFonte.ToString());
            comando.Parameters.AddWithValue("@impressao_habilitada", pPontoDeImpressao.ImpressaoHabilitada);
            comando.Parameters.AddWithValue("@monitor_kds_habilitado", pPontoDeImpressao.MonitorKdsHabilitado);
            comando.Parameters.AddWithNullableValue("@monitor_kds_id_vinculacao", pPontoDeImpressao.MonitorKdsIdVinculacao);
            // Targets the row of the instance Update is called on. Calling it on an unsaved
            // instance (_id 0) targets key 0.
            comando.Parameters["@id_ponto_impressao"].Value = _id;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);

            // The polling call depends on the argument's flag, not this instance's.
            if (pPontoDeImpressao.ImpressaoHabilitada)
            {
                ClsStatica.InicializaPollingPontoImpressao();
            }
        }

        /// <summary>
        /// Deletes the row keyed by _id. The in-memory object, including its _id, is left as it
        /// was.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand comando = new NpgsqlCommand("DELETE FROM ponto_impressao WHERE id_ponto_impressao = @id_ponto_impressao;");
            comando.Parameters.Add("@id_ponto_impressao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.ExecutaQuery(comando);
        }


        /// <summary>
        /// Checks in order that the point is saved, the code is present and the description is set,
        /// each failing with its own exception. The remote link is made before the database is
        /// touched, so if the HTTP call throws, nothing is written.
        /// </summary>
        public void VincularMonitorKds(String code)
        {
            if (this.Id == 0)
            {
                throw new Exception("Salve o ponto de impressão antes de vincular o Monitor de Cozinha.");
            }

            if (code.IsNullOrWhiteSpace())
            {
                throw new Exception("Código de vinculação não informado.");
            }

            if (Descricao.IsNullOrWhiteSpace())
            {
                throw new Exception("Descricao não informada.");
            }

            // Sends the code, the value 1 and an anonymous payload carrying the description, an
            // application code string chosen by ClsConfig.ModoHom, and this point's local id.
            ClsVinculacaoContract vinculacao = new ClsVinculacaoAppsHttpClient().Vincular(code, 1, new
            {
                nomeAplicativo = this.Descricao,
                codigoAplicativo = ClsConfig.ModoHom ? "Link Pro" : "Link Paf",
                idReferenciaLocalDb = this.Id
            });

            // Stores the returned link id and sets monitor_kds_habilitado to true in the same
            // statement.
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE ponto_impressao 
                SET 
                    monitor_kds_id_vinculacao = @monitor_kds_id_vinculacao,
                    monitor_kds_habilitado = @monitor_kds_habilitado
                WHERE 
                    id_ponto_impressao=@id_ponto_impressao;");

            cmd.Parameters.AddWithNullableValue("@monitor_kds_id_vinculacao", vinculacao.IdVinculacaoAplicativo);
            cmd.Parameters.AddWithNullableValue("@monitor_kds_habilitado", true);
            cmd.Parameters.AddWithValue("@id_ponto_impressao", _id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            // Only MonitorKdsIdVinculacao is refreshed in memory. MonitorKdsHabilitado on this
            // instance keeps its earlier value until the point is loaded again.
            this.MonitorKdsIdVinculacao = vinculacao.IdVinculacaoAplicativo;
        }

        /// <summary>
        /// Clears only the link id, both in the row and in memory. monitor_kds_habilitado keeps its
        /// stored value, and no Id check runs first.
        /// </summary>
        public void DesvincularMonitorKds()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                UPDATE ponto_impressao 
                SET 
                    monitor_kds_id_vinculacao = @monitor_kds_id_vinculacao
                WHERE 
                    id_ponto_impressao=@id_ponto_impressao;");

            // A null value is passed so the column is written as NULL.
            cmd.Parameters.AddWithNullableValue("@monitor_kds_id_vinculacao", null);
            cmd.Parameters.AddWithValue("@id_ponto_impressao", _id);

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

            this.MonitorKdsIdVinculacao = null;
        }

        public static List<ClsPontoImpressao> Get(NpgsqlConnection pConnection, String pDescricao = null, Boolean apenasComMonitorKdsHabilitadoEVinculado = false)
        {
            List<ClsPontoImpressao> pontosImpressao = new List<ClsPontoImpressao>();

            String where = @" 
                WHERE ";
            NpgsqlCommand comando = new NpgsqlCommand();

            comando.CommandText += @"
                SELECT 
                    id_ponto_impressao, 
                    descricao, 
                    tipo_impressora_nao_fiscal, 
                    nome_impressora_somente_texto, 
                    porta_impressora_nao_fiscal, 
                    velocidade_impressora_nao_fiscal, 
                    largura, 
                    largura_condensada, 
                    altura_linha, 
                    endereco_servidor_impressao, 
                    tamanho_fonte,
                    impressao_habilitada,
                    monitor_kds_habilitado,
                    monitor_kds_id_vinculacao
                FROM 
                    ponto_impressao";

            // A blank pDescricao adds no filter, so all rows are returned.
            if (!String.IsNullOrWhiteSpace(pDescricao))
            {
                comando.CommandText += where;
                where = @" 
                    AND ";

                comando.CommandText += @"
                    descricao ILIKE @descricao";
                // Wrapping in % makes ILIKE a case-insensitive substring match. For example, "coz"
                // finds "Cozinha". Any % or _ in the input also acts as a wildcard.
                comando.Parameters.Add("@descricao", NpgsqlTypes.NpgsqlDbType.Text).Value = "%" + pDescricao + "%";
            }

            // Keeps only points whose monitor is both enabled and linked.
            if (apenasComMonitorKdsHabilitadoEVinculado)
            {
                comando.CommandText += where;
                where = @" 
                    AND ";

                comando.CommandText += @"
                    monitor_kds_habilitado = true
                    AND monitor_kds_id_vinculacao IS NOT NULL
                ";
            }

            comando.CommandText += @"
                ORDER BY 
                    descricao;";

            comando.Connection = pConnection;

            // Each row becomes one instance through the full constructor. NULL text columns become
            // "", NULL numbers become 0, and a NULL type, address or link id becomes null. A NULL
            // or unknown font name becomes Pequeno, and a NULL flag becomes false.
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comando, dr =>
            {
                pontosImpressao.Add(new ClsPontoImpressao(
                    dr.GetInt64(dr.GetOrdinal("id_ponto_impressao")),
                    dr.GetString(dr.GetOrdinal("descricao")),
                    dr.IsDBNull(dr.GetOrdinal("tipo_impressora_nao_fiscal")) ? null : (EnumTipoImpressora?)dr.GetInt32(dr.GetOrdinal("tipo_impressora_nao_fiscal")),
                    dr.IsDBNull(dr.GetOrdinal("nome_impressora_somente_texto")) ? "" : dr.GetString(dr.GetOrdinal("nome_impressora_somente_texto")),
                    dr.IsDBNull(dr.GetOrdinal("porta_impressora_nao_fiscal")) ? "" : dr.GetString(dr.GetOrdinal("porta_impressora_nao_fiscal")),
                    dr.IsDBNull(dr.GetOrdinal("velocidade_impressora_nao_fiscal")) ? 0 : dr.GetInt32(dr.GetOrdinal("velocidade_impressora_nao_fiscal")),
                    dr.IsDBNull(dr.GetOrdinal("largura")) ? 0 : dr.GetInt32(dr.GetOrdinal("largura")),
                    dr.IsDBNull(dr.GetOrdinal("largura_condensada")) ? 0 : dr.GetInt32(dr.GetOrdinal("largura_condensada")),
                    dr.IsDBNull(dr.GetOrdinal("altura_linha")) ? 0 : dr.GetInt32(dr.GetOrdinal("altura_linha")),
                    dr.IsDBNull(dr.GetOrdinal("endereco_servidor_impressao")) ? null : (IPAddress)dr.GetValue(dr.GetOrdinal("endereco_servidor_impressao")),
                    dr.Get<String>("tamanho_fonte", null).ToEnum(EnumTamanhoFonte.Pequeno),
                    dr.Get("impressao_habilitada", false),
                    dr.Get("monitor_kds_habilitado", false),
                    dr.Get<Guid?>("monitor_kds_id_vinculacao", null)
                    ));
            }, false);

            return pontosImpressao;
        }

        /// <summary>
        /// True only for COM or USB. A null type gives false.
        /// </summary>
        public static Boolean VerificarTipoPodeTerImpressoraSomenteTexto(EnumTipoImpressora? pTipo)
            => pTipo.HasValue && (pTipo == EnumTipoImpressora.COM || pTipo == EnumTipoImpressora.USB);

        /// <summary>
        /// EXISTS always returns one boolean row: true when the table has at least one point, false
        /// when it is empty.
        /// </summary>
        public static Boolean ExistePontoImpressaoCadastrado()
            => (Boolean)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(new NpgsqlCommand("SELECT EXISTS(SELECT FROM ponto_impressao);"));

        /// <summary>
        /// Loads every point through Get(null). The result is true when some point has printing
        /// enabled and its address equals one in ipAddresses. A point with a null address never
        /// matches, and an empty list gives false.
        /// </summary>
        public static Boolean ExistePontoImpressaoComImpressaoHabilitada(List<IPAddress> ipAddresses)
            => Get(null).Any(pontoImpressao => ipAddresses.Any(ipAddress => ipAddress.Equals(pontoImpressao.EnderecoServidorImpressao) && pontoImpressao.ImpressaoHabilitada == true));

        /// <summary>
        /// Shorthand for Get with no description filter and the monitor filter on.
        /// </summary>
        public static List<ClsPontoImpressao> GetPontosImpressaoComMonitorKdsHabilitadoEVinculado(NpgsqlConnection pConnection)
            => Get(pConnection, null, true);

        /// <summary>
        /// The cast throws InvalidCastException if pItem is any other IFrmModeloFullItem type.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem)
        {
            this.Update((ClsPontoImpressao)pItem);
        }

        /// <summary>
        /// Explicit implementation for the full-item interface that returns the typed clone.
        /// </summary>
        IFrmModeloFullItem IFrmModeloFullItem.Clone()
        {
            return this.Clone();
        }
    }
}
