/*
 * Loads the read-only set of CFOPs flagged as not generating debit from
 * config_cfop_nao_gerador_debito and keeps it in a lazily created static instance.
 * ClsConfigCfopNaoGeradorDebitoItem.Get reads every row and resolves each stored id against the
 * SPED CFOP table, and CarregarConfiguracoes fills the configuration from it. The configuration
 * offers no write path, since Save always throws.
 */
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigCfopNaoGeradorDebito
{
    public class ClsConfigCfopNaoGeradorDebito : ClsConfigDefault
    {
        /// <summary>
        /// Created on the first GetInstancia call; Destruct clears it so that the next call builds
        /// a fresh one from the database.
        /// </summary>
        private static ClsConfigCfopNaoGeradorDebito _instancia;

        /// <summary>
        /// Lista que contém a lista de CFOPs Não Geradores de Débito. 
        /// </summary>
        public List<ClsConfigCfopNaoGeradorDebitoItem> CfopsNaoGeradoresDebito { get => _cfopsNaoGeradoresDebito; set => _cfopsNaoGeradoresDebito = value; }
        private List<ClsConfigCfopNaoGeradorDebitoItem> _cfopsNaoGeradoresDebito = new List<ClsConfigCfopNaoGeradorDebitoItem>();

        public ClsConfigCfopNaoGeradorDebito() : base(true)
        {
        }

        protected override bool CarregarConfiguracoes()
        {
            // The configuration reports loaded only when at least one row exists.
            this.CfopsNaoGeradoresDebito = ClsConfigCfopNaoGeradorDebitoItem.Get();

            return this.CfopsNaoGeradoresDebito.Count > 0;
        }
        
        public override void Save()
        {
            // Writing is refused with NotImplementedException, so these rows are only read here.
            throw new NotImplementedException("As configurações de CFOP Não Geradores de Débito não podem ser alteradas pelo usuário.");
        }

        public static ClsConfigCfopNaoGeradorDebito GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigCfopNaoGeradorDebito();

            return _instancia;
        }

        public static void Destruct()
        {
            _instancia = null;
        }
    }

    /// <summary>
    /// Classe que representa um registro da tabela 'config_cfop_nao_gerador_debito'.
    /// </summary>
    public class ClsConfigCfopNaoGeradorDebitoItem
    {
        private long _id;
        private ClsSpedTabelaRegistro _cfop;

        /// <summary>
        /// Cfop da configuração.
        /// </summary>
        public ClsSpedTabelaRegistro Cfop { get => _cfop; set => _cfop = value; }
        public string CodigoCfopDisplay => _cfop.Codigo;
        public string DescricaoCfopDisplay => _cfop.Descricao;

        public ClsConfigCfopNaoGeradorDebitoItem(long pId, ClsSpedTabelaRegistro pCfop)
        {
            // Only records of the CFOP SPED table are accepted.
            if (pCfop.Tabela.TipoTabela != EnumSpedTipoTabela.TabelaCFOP)
                throw new Exception("CFOP inválido");

            _id = pId;
            _cfop = pCfop;
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Carrega todos os CFOPs Não Geradores de Débito configurados.
        /// </summary>
        public static List<ClsConfigCfopNaoGeradorDebitoItem> Get()
        {
            // The CFOP table is fetched once to map each stored id back to its record.
            ClsSpedTabela tabelaCFOP = ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCFOP);

            // No filter and no ORDER BY: every row is returned in whatever order the database
            // yields.
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT id_config_cfop_nao_gerador_debito, id_sped_tabela_registro_cfop
                FROM config_cfop_nao_gerador_debito;");

            List<ClsConfigCfopNaoGeradorDebitoItem> lista = new List<ClsConfigCfopNaoGeradorDebitoItem>();

            NpgsqlDataReader dr = null;

            try
            {
                dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

                while (dr.Read())
                {
                    // Each stored CFOP id is matched against the in-memory CFOP records instead of
                    // being joined in SQL.
                    lista.Add(new ClsConfigCfopNaoGeradorDebitoItem(
                        dr.GetInt64(dr.GetOrdinal("id_config_cfop_nao_gerador_debito")),
                        tabelaCFOP.Registros.FirstOrDefault(it => it.GetId().Equals(dr.GetInt64(dr.GetOrdinal("id_sped_tabela_registro_cfop"))))
                    ));
                }
            }
            finally
            {
                // The reader is closed even when reading throws.
                if (dr != null && !dr.IsClosed) dr.Close();
            }

            return lista;
        }
    }
}
