/*
 * Holds the single Pix configuration and caches it in a static instance. GetInstancia loads it
 * once through Get, or creates a blank configuration when no row exists, and returns that same
 * object until Upsert clears the cache. The next GetInstancia call then reads the database again.
 * Get reads config_pix together with the linked financial institution and its city, and builds the
 * city, the institution and the configuration from the reader. Upsert validates the data and then
 * inserts or overwrites the row with id 1.
 */
using System;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.InstituicaoFinanceira;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigPix
{
    public class ClsConfigPix
    { 
        /// <summary>
        /// Shared cache used by GetInstancia. A null value means the configuration has not been
        /// loaded yet, or Upsert has invalidated it.
        /// </summary>
        private static ClsConfigPix _instancia;

        public bool HabilitadoCaixa { get; set; }

        public bool HabilitadoCatalogo { get; set; }

        public string Chave { get; set; }

        public string Titular { get; set; }

        public string Cidade { get; set; }

        public string Descricao { get; set; }

        public ClsInstituicaoFinanceira InstituicaoFinanceira { get; set; }

        /// <summary>
        /// Called by the TipoChave setter only when the value actually changes. The constructors
        /// write the backing field directly, so building an instance never triggers this callback.
        /// </summary>
        public Action<EnumTipoChave> onTipoChaveChanged { get; set; }

        /// <summary>
        /// Validar enforces the required fields only when this is true, that is, when at least one
        /// of the two flags is set.
        /// </summary>
        public bool FormHabilitado => HabilitadoCaixa || HabilitadoCatalogo;

        /// <summary>
        /// Checks the same three fields as Validar, but does so whether or not Pix is enabled.
        /// Whitespace-only text counts as missing here, and Descricao is not required.
        /// </summary>
        public bool Incompleto => 
            ClsString.IsNullOrWhiteSpace(Chave) ||
            ClsString.IsNullOrWhiteSpace(Titular) ||
            ClsString.IsNullOrWhiteSpace(Cidade);

        /// <summary>
        /// Returns 1 when HabilitadoCatalogo is true and 0 otherwise. For example, a configuration
        /// with only HabilitadoCaixa set counts 0 here.
        /// </summary>
        public int CountFormasPagamentoCatalogo => HabilitadoCatalogo ? 1 : 0;

        private EnumTipoChave tipoChave = EnumTipoChave.CpfCnpj;
        public EnumTipoChave TipoChave
        {
            get => tipoChave;
            set
            {
                // Assigning the current value is ignored. For example, setting CpfCnpj on a new
                // blank instance does not call onTipoChaveChanged.
                if (tipoChave != value)
                {
                    tipoChave = value;
                    onTipoChaveChanged?.Invoke(tipoChave);
                }
            }
        }

        /// <summary>
        /// Returns null instead of throwing when no financial institution is linked.
        /// </summary>
        public string DisplayInstituicaoFinanceira => InstituicaoFinanceira?.Display;

        /// <summary>
        /// Used by Get to rebuild an instance from a database row, and by the public constructor to
        /// create the blank defaults. It assigns tipoChave to the field directly, so no change
        /// notification fires.
        /// </summary>
        private ClsConfigPix
            (
                EnumTipoChave tipoChave,
                bool habilitadoCaixa,
                bool habilitadoCatalogo,
                string chave,
                string titular,
                string cidade,
                string descricao,
                ClsInstituicaoFinanceira instituicaoFinanceira
            )
        {
            this.tipoChave = tipoChave;
            HabilitadoCaixa = habilitadoCaixa;
            HabilitadoCatalogo = habilitadoCatalogo;
            Chave = chave;
            Titular = titular;
            Cidade = cidade;
            Descricao = descricao;
            InstituicaoFinanceira = instituicaoFinanceira;
        }

        /// <summary>
        /// Cria uma nova instância vazia.
        /// Deve ser utilizada sempre que não existir registro no banco.
        /// </summary>
        public ClsConfigPix()
            : this
            (
                EnumTipoChave.CpfCnpj, 
                false, 
                false,
                null, 
                null,
                null,
                null, 
                null
            )
        {
        }
        
        /// <summary>
        /// Throws for the first missing field, checked in the order Chave, Titular, Cidade. When
        /// both flags are off, nothing is checked, so a disabled configuration can be saved with
        /// blank fields.
        /// </summary>
        void Validar()
        {
            if (FormHabilitado)
            {
                if (ClsString.IsNullOrWhiteSpace(Chave))
                    throw new Exception("A chave Pix deve ser informada.");

                if (ClsString.IsNullOrWhiteSpace(Titular))
                    throw new Exception("O nome do beneficiário da conta deve ser informado.");

                if (ClsString.IsNullOrWhiteSpace(Cidade))
                    throw new Exception("A cidade do beneficiário deve ser informada.");
            }
        }
        
        public void Upsert()
        {
            // Runs before the SQL is built, so an enabled but incomplete configuration never
            // reaches the database.
            Validar();

            // The ON CONFLICT clause turns a repeated insert of id 1 into an update of every
            // column. Null values also overwrite what was stored before, so the table keeps one
            // row for this configuration.
            var sql = @"
                INSERT INTO config_pix(
                    id_config_pix, 
                    habilitado, 
                    habilitado_catalogo,
                    tipo_chave, 
                    chave_pix, 
                    titular_conta, 
                    cidade, 
                    descricao, 
                    id_instituicao_financeira
                ) VALUES (
                    @id_config_pix, 
                    @habilitado, 
                    @habilitado_catalogo,
                    @tipo_chave, 
                    @chave_pix, 
                    @titular_conta, 
                    @cidade, 
                    @descricao,
                    @id_instituicao_financeira
                ) ON CONFLICT (
                    id_config_pix
                ) DO UPDATE SET
                    habilitado = EXCLUDED.habilitado,
                    habilitado_catalogo = EXCLUDED.habilitado_catalogo,
                    tipo_chave = EXCLUDED.tipo_chave,
                    chave_pix = EXCLUDED.chave_pix,
                    titular_conta = EXCLUDED.titular_conta,
                    cidade = EXCLUDED.cidade,
                    descricao = EXCLUDED.descricao,
                    id_instituicao_financeira = EXCLUDED.id_instituicao_financeira; ";

            // Usando parâmetros nomeados
            var command = new NpgsqlCommand(sql);
            // The id is always 1, so each Upsert targets the same row. Get reads the table without
            // filtering by id.
            command.Parameters.AddWithValue("id_config_pix", 1); // Fixo
            command.Parameters.AddWithValue("habilitado", HabilitadoCaixa);
            command.Parameters.AddWithValue("habilitado_catalogo", HabilitadoCatalogo);
            // The enum is stored as its integer value, and Get casts that integer back to
            // EnumTipoChave.
            command.Parameters.AddWithValue("tipo_chave", (int)TipoChave);
            command.Parameters.AddWithValue("chave_pix", Chave);
            command.Parameters.AddWithValue("titular_conta", Titular);
            command.Parameters.AddWithValue("cidade", Cidade);
            command.Parameters.AddWithValue("descricao", Descricao);
            // Passes null when no institution is set, which clears the stored link on update.
            command.Parameters.AddWithValue("id_instituicao_financeira", InstituicaoFinanceira?.GetId());

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            // Clears the cache so the next GetInstancia call reloads the saved row, including the
            // freshly joined institution and city data.
            _instancia = null;
        }


        /// <summary>
        /// Loads the configuration lazily. When Get finds no row, a blank instance is cached
        /// instead, so later calls do not query the database again until Upsert resets the cache.
        /// </summary>
        public static ClsConfigPix GetInstancia()
        {
            if (_instancia == null)
                _instancia = Get() ?? new ClsConfigPix();

            return _instancia;
        }

        public static ClsConfigPix Get()
        {
            // Stays null when the query returns no rows, and GetInstancia treats that as "no
            // configuration saved".
            ClsConfigPix configPix = null;

            ClsBDPostgreSQL.UsingNewConnectionEmRede(conn =>
            {
                // The LEFT JOINs keep the configuration row even when it has no institution, or
                // when the institution has no city. The institution comes from
                // administradora_cartao, matched on id_instituicao_financeira.
                var comm = new NpgsqlCommand(@"SELECT
                         -- CONFIG PIX
                        config_pix.tipo_chave                               AS config_pix_tipo_chave,
                        config_pix.habilitado                               AS config_pix_habilitado,
                        config_pix.habilitado_catalogo                      AS config_pix_habilitado_catalogo,
                        config_pix.chave_pix                                AS config_pix_chave_pix,
                        config_pix.titular_conta                            AS config_pix_titular_conta,
                        config_pix.cidade                                   AS config_pix_cidade,
                        config_pix.descricao                                AS config_pix_descricao,
                        config_pix.id_instituicao_financeira                AS config_pix_id_instituicao_financeira,

                        -- ADMINSTRADORA CARTÃO
                        administradora_cartao.id_administradora_cartao      AS administradora_cartao_id_administradora_cartao,
                        administradora_cartao.administradora_cartao_codigo  AS administradora_cartao_administradora_cartao_codigo,
                        administradora_cartao.nome                          AS administradora_cartao_nome,
                        administradora_cartao.cpf_cnpj                      AS administradora_cartao_cpf_cnpj,
                        administradora_cartao.insc_estadual                 AS administradora_cartao_insc_estadual,
                        administradora_cartao.suframa                       AS administradora_cartao_suframa,
                        administradora_cartao.logradouro                    AS administradora_cartao_logradouro,
                        administradora_cartao.numero                        AS administradora_cartao_numero,
                        administradora_cartao.complemento                   AS administradora_cartao_complemento,
                        administradora_cartao.bairro                        AS administradora_cartao_bairro,
                        administradora_cartao.cep                           AS administradora_cartao_cep,
                        administradora_cartao.id_cidade                     AS administradora_cartao_id_cidade,
                        administradora_cartao.inativo                       AS administradora_cartao_inativo,
                        administradora_cartao.usar_como_padrao_para_pix     AS administradora_cartao_usar_como_padrao_para_pix,

                        -- CIDADE
                        cidade.id_cidade                                    AS cidade_id_cidade,
                        cidade.cod_estado                                   AS cidade_cod_estado,
                        cidade.descricao                                    AS cidade_descricao,
                        cidade.cod_cidade                                   AS cidade_cod_cidade,
                        cidade.sigla_estado                                 AS cidade_sigla_estado,
                        cidade.populacao                                    AS cidade_populacao,
                        cidade.inativo                                      AS cidade_inativo
                    FROM 
                        config_pix
                    LEFT JOIN administradora_cartao 
                        ON administradora_cartao.id_administradora_cartao = config_pix.id_instituicao_financeira
                    LEFT JOIN cidade 
                        ON cidade.id_cidade = administradora_cartao.id_cidade;", conn);

                ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comm, (dr) => {
                    // With a LEFT JOIN, an unmatched city yields nulls in every city column, so
                    // testing the id column alone decides whether a city exists.
                    var cidade = dr.IsNull("cidade_id_cidade") ? null : new ClsCidade(
                        dr.Get("cidade_id_cidade", (long)0),
                        dr.Get("cidade_cod_cidade", 0),
                        dr.Get("cidade_descricao", null as string),
                        dr.Get("cidade_cod_estado", 0),
                        dr.Get("cidade_sigla_estado", null as string),
                        dr.Get("cidade_populacao", 0),
                        dr.Get("cidade_inativo", false)
                    );

                    ClsInstituicaoFinanceira instituicaoFinanceira;

                    // The same null test is applied to the institution. The city built above is
                    // passed in, so it is null when the institution has no city.
                    if (dr.IsNull("administradora_cartao_id_administradora_cartao"))
                        instituicaoFinanceira = null;
                    else
                        instituicaoFinanceira = new ClsInstituicaoFinanceira(
                            dr.Get("administradora_cartao_id_administradora_cartao", (long)0),
                            dr.Get("administradora_cartao_administradora_cartao_codigo", 0),
                            dr.Get("administradora_cartao_nome", null as string),
                            dr.Get("administradora_cartao_cpf_cnpj", null as string),
                            dr.Get("administradora_cartao_insc_estadual", null as string),
                            dr.Get("administradora_cartao_suframa", null as string),
                            dr.Get("administradora_cartao_logradouro", null as string),
                            dr.Get("administradora_cartao_numero", null as string),
                            dr.Get("administradora_cartao_complemento", null as string),
                            dr.Get("administradora_cartao_bairro", null as string),
                            dr.Get("administradora_cartao_cep", null as string),
                            cidade,
                            dr.Get("administradora_cartao_inativo", false),
                            dr.Get("administradora_cartao_usar_como_padrao_para_pix", false)
                        );

                    // Each dr.Get default applies when the column is null. For example, a null
                    // tipo_chave becomes 0 before the cast to EnumTipoChave.
                    configPix = new ClsConfigPix(
                        
                        (EnumTipoChave)dr.Get("config_pix_tipo_chave", 0),
                        dr.Get("config_pix_habilitado", false),
                        dr.Get("config_pix_habilitado_catalogo", false),
                        dr.Get("config_pix_chave_pix", null as string),
                        dr.Get("config_pix_titular_conta", null as string),
                        dr.Get("config_pix_cidade", null as string),
                        dr.Get("config_pix_descricao", null as string),
                        instituicaoFinanceira
                    );
                }, false);
            });
            return configPix;
        }
    }
}
