/*
 * Represents one payment line of a fiscal movement (ClsECFMovimentacao) and stores it in
 * ecf_movimentacao_meio_pagamento. The constructor requires an owner movement and a payment form,
 * wraps the stored hash-valid flag in a ClsHash, and builds a hash controller whose only hashed
 * item is this same instance. Save inserts the row under the owner's id, so the owner must already
 * have its database id, and then refreshes the hash through the controller. Get rebuilds every
 * line of one movement, resolving each payment form from the owner's ECF list and taking the hash
 * verdict computed by the database.
 */
using ImpressoraFiscalFramework.Exceptions;
using ImpressoraFiscalFramework.Hash;
using Npgsql;
using NpgsqlTypes;
using System.Collections.Generic;

namespace ImpressoraFiscalFramework.ECF.Movimentacao
{
    /// <summary>
    /// The class is both the owner of its hash controller and the single item that controller
    /// hashes.
    /// </summary>
    public class ClsECFMovimentacaoMeioPagamento : IOwnerHash, IHash
    {
        #region Atributos
        /// <summary>
        /// Holds the value given to the constructor until Save replaces it with the key generated
        /// by the INSERT.
        /// </summary>
        private long _id;
        private ClsECFMovimentacao _owner;
        private ClsECFFormaPagamento _formaPagamento;
        private decimal _valorPago;
        private ClsHashController _hashController;
        private ClsHash _hash;
        #endregion

        #region Propriedades
        /// <summary>
        /// Tipo de formulário de pagamento utilizado
        /// </summary>
        public ClsECFFormaPagamento FormaPagamento
        {
            get => _formaPagamento;
            set => _formaPagamento = value;
        }
        /// <summary>
        /// Valor do Meio de Pagamento
        /// </summary>
        public decimal ValorPago
        {
            get => _valorPago;
            set => _valorPago = value;
        }
        #endregion

        #region Construtores
        public ClsECFMovimentacaoMeioPagamento(long pId, ClsECFMovimentacao pOwner, ClsECFFormaPagamento pFormaPagamento,
            decimal pValorPago, bool pHashValido)
        {
            if (pOwner is null)
                throw new ExcImpressoraFiscalFramework("Movimentação não informada.");
            if (pFormaPagamento is null)
                throw new ExcImpressoraFiscalFramework("Forma de pagamento não informada.");

            _id = pId;
            _owner = pOwner;
            _formaPagamento = pFormaPagamento;
            _valorPago = pValorPago;
            // When built by Get, pHashValido is the result of fnc_valida_hash for the stored row.
            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }
        #endregion

        #region Métodos
        private void InicializaHashController()
        {
            // The list holds only this instance, so Update on this controller touches the hash of
            // this one row.
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }

        public long GetId()
        {
            return _id;
        }

        public ClsECFMovimentacao GetOwner()
        {
            return _owner;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        public void Save(NpgsqlConnection pConnection)
        {
            if (_hash is null)
                throw new ExcImpressoraFiscalFramework("Hash não carregado.");

            NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO ecf_movimentacao_meio_pagamento(
                        id_ecf_movimentacao, id_ecf_forma_pagamento, valor_pago)
                    VALUES (
                        @id_ecf_movimentacao, @id_ecf_forma_pagamento, @valor_pago)
                    RETURNING id_ecf_movimentacao_meio_pagamento;", pConnection);

            // The owner's GetId is written as the foreign key, so the owner movement has to be
            // saved before its payment lines.
            cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = GetOwner().GetId();
            cmd.Parameters.Add("@id_ecf_forma_pagamento", NpgsqlDbType.Bigint).Value = FormaPagamento.GetId();
            cmd.Parameters.Add("@valor_pago", NpgsqlDbType.Numeric).Value = ValorPago;

            // The new key is stored before the hash controller runs, so GetValorColunaId already
            // returns it during the update.
            _id = (long)cmd.ExecuteScalar();
            _hashController.Update(pConnection);
        }
        /// <summary>
        /// Recupera lista de instância de forma pagamento encontradas no banco de dados interligadas à movimentação
        /// </summary>
        /// <param name="pConnection">Conexão deverá estar aberta e válida</param>
        /// <param name="pMovimentacao">Movimentação que se deseja recuperar as instâncias de forma pagamento</param>
        /// <returns>Retorna lista de instância de forma pagamento encontradas no banco de dados interligadas à movimentação</returns>
        public static List<ClsECFMovimentacaoMeioPagamento> Get(NpgsqlConnection pConnection, ClsECFMovimentacao pMovimentacao)
        {
            if (pConnection is null)
                throw new ExcImpressoraFiscalFramework("Conexão não informada.");
            if (pMovimentacao is null)
                throw new ExcImpressoraFiscalFramework("Movimentação não informada.");

            List<ClsECFMovimentacaoMeioPagamento> retorno = new List<ClsECFMovimentacaoMeioPagamento>();
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT 
                        id_ecf_movimentacao_meio_pagamento, 
                        id_ecf_movimentacao, 
                        id_ecf_forma_pagamento, 
                        valor_pago,
                        fnc_valida_hash(hstore(ecf_movimentacao_meio_pagamento.*))as hash_valido 
                    FROM ecf_movimentacao_meio_pagamento 
                    WHERE id_ecf_movimentacao = @id_ecf_movimentacao;", pConnection);

            cmd.Parameters.Add("@id_ecf_movimentacao", NpgsqlDbType.Bigint).Value = pMovimentacao.GetId();

            NpgsqlDataReader dr = cmd.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    retorno.Add(new ClsECFMovimentacaoMeioPagamento(
                        dr.GetInt64(dr.GetOrdinal("id_ecf_movimentacao_meio_pagamento")),
                        pMovimentacao,
                        pMovimentacao.ECF.FormasPagamento.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_ecf_forma_pagamento"))),
                        dr.GetDecimal(dr.GetOrdinal("valor_pago")),
                        dr.GetBoolean(dr.GetOrdinal("hash_valido"))
                    ));
                }
            }
            finally
            {
                // Closing in finally releases the reader even when a row fails to build, so the
                // same connection can run later commands.
                dr.Close();
            }
            return retorno;
        }
        #endregion

        /// <summary>
        /// Explicit IHash members give the table, key column and key value that identify this row
        /// for the hash logic.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "ecf_movimentacao_meio_pagamento";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_ecf_movimentacao_meio_pagamento";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }
    }
}
