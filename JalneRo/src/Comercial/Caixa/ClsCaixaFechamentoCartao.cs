/*
 * Represents one card line of a cash closing: an amount posted to a chart-of-accounts card item
 * and tied to a ClsCaixaFechamento owner. Save inserts the line into caixa_fechamento_cartao and
 * keeps the generated key. Get rebuilds every line of a closing, reconstructing each account item
 * from the joined pc_itens row. Both go through the shared ClsBDPostgreSQL instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Npgsql;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Padroes;

namespace JalneRo.Comercial.Caixa
{
    public class ClsCaixaFechamentoCartao
    {
        /// <summary>
        /// Database key; Get fills it from the row, and Save overwrites it with the key returned by
        /// the insert.
        /// </summary>
        private Int64 _id;
        private ClsPlanoDeContasItem _pcItemCartao;
        private Decimal _valor;
        /// <summary>
        /// Closing this line belongs to; its GetId supplies the foreign key on insert.
        /// </summary>
        private ClsCaixaFechamento _owner;

        public ClsCaixaFechamentoCartao(Int64 pId, ClsPlanoDeContasItem pPcItemCartao, Decimal pValor, ClsCaixaFechamento pOwner)
        {
            _id = pId;
            _pcItemCartao = pPcItemCartao;
            _valor = pValor;
            _owner = pOwner;
        }

        public Decimal Valor
        {
            get { return _valor; }
            set { _valor = value; }
        }

        public String DescricaoPcConta
        {
            get { return _pcItemCartao.DescricaoCompleta; }
        }

        public ClsPlanoDeContasItem GetPcItemCartao()
        {
            return _pcItemCartao;
        }

        /// <summary>
        /// Each call inserts a new row and never updates an existing one, so calling it twice
        /// stores the line twice. The owner must already hold its own id, because _owner.GetId()
        /// becomes id_caixa_fechamento.
        /// </summary>
        public void Save()
        {
            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO caixa_fechamento_cartao(pc_codigo, id_caixa_fechamento, valor) 
                  VALUES (@pc_codigo, @id_caixa_fechamento, @valor) RETURNING id_caixa_fechamento_cartao;");

            cmd.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = _pcItemCartao.Codigo;
            cmd.Parameters.Add("@id_caixa_fechamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _owner.GetId();
            cmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valor;

            // RETURNING makes the scalar result the new id_caixa_fechamento_cartao, which is cast
            // to Int64 to match the bigint key.
            _id = (Int64)banco.ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Loads every card line of the given closing, and each line shares pCaixaFechamento as its
        /// owner. When the closing has no lines, an empty list is returned.
        /// </summary>
        public static List<ClsCaixaFechamentoCartao> Get(ClsCaixaFechamento pCaixaFechamento)
        {
            List<ClsCaixaFechamentoCartao> list = new List<ClsCaixaFechamentoCartao>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                SELECT  id_caixa_fechamento_cartao, pc_codigo, id_caixa_fechamento, valor,
	                    pc_itens.id_pc_itens, pc_itens.descricao, 
	                    pc_itens.pc_codigo_pai, pc_itens.dre_ou_bp, 
	                    pc_itens.credito_ou_debito, pc_itens.flutuante, 
	                    pc_itens.valor_ativo, pc_itens.credito_ou_debito
                FROM caixa_fechamento_cartao
                INNER JOIN pc_itens USING (pc_codigo)
                WHERE id_caixa_fechamento = @id_caixa_fechamento;");
            cmd.Parameters.Add("@id_caixa_fechamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCaixaFechamento.GetId();

            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            while (reader.Read())
            {
                // Nullable flags are mapped with defaults: a NULL dre_ou_bp or flutuante gives
                // false, and a NULL credito_ou_debito gives true. pc_codigo_pai, descricao and
                // valor_ativo are read without a NULL check, so a NULL in any of them throws. The
                // rebuilt account item gets an empty child list.
                list.Add(
                         new ClsCaixaFechamentoCartao(
                             reader.GetInt64(reader.GetOrdinal("id_caixa_fechamento_cartao")),
                             new ClsPlanoDeContasItem
                             (
                                 reader.GetString(reader.GetOrdinal("pc_codigo")),
                                 reader.GetString(reader.GetOrdinal("pc_codigo_pai")),
                                 reader.GetString(reader.GetOrdinal("descricao")),
                                 !reader.IsDBNull(reader.GetOrdinal("dre_ou_bp")) && reader.GetBoolean(reader.GetOrdinal("dre_ou_bp")),
                                 new List<ClsPlanoDeContasItem>(),
                                 reader.IsDBNull(reader.GetOrdinal("credito_ou_debito")) || reader.GetBoolean(reader.GetOrdinal("credito_ou_debito")),
                                 !reader.IsDBNull(reader.GetOrdinal("flutuante")) && reader.GetBoolean(reader.GetOrdinal("flutuante")),
                                 false,
                                 reader.GetDecimal(reader.GetOrdinal("valor_ativo"))
                             ),
                             reader.GetDecimal(reader.GetOrdinal("valor")),
                             pCaixaFechamento
                         )
                    );
            }

            reader.Close();

            return list;
        }
    }
}
