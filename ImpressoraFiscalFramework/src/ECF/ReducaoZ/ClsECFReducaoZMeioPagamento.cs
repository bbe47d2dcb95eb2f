/*
 * Holds one payment form's amount within its owning ClsECFReducaoZ and saves it to table
 * ecf_rz_meio_pagamento through Npgsql commands on the owner's Conexao. Save inserts a row and
 * stores the key that the database generates. Update and Delete then use that key to find the row.
 * The owner's GetId value is written as id_ecf_rz, so the owner needs its id before Save or Update
 * runs. Clone moves the same row data to another owner.
 */
using ImpressoraFiscalFramework.Exceptions;
using FenvoVex;
using Npgsql;
using NpgsqlTypes;

namespace ImpressoraFiscalFramework.ECF.ReducaoZ
{
    public class ClsECFReducaoZMeioPagamento : IDataTreatment
    {
        private long _id;
        private ClsECFReducaoZ _owner;
        private ClsECFFormaPagamento _formaPagamento;

        private decimal _valor;

        public ClsECFFormaPagamento FormaPagamento
        {
            get { return this._formaPagamento; }
            set { this._formaPagamento = value; }
        }

        public string NomeFormaPagamento
        {
            get { return this.FormaPagamento.Nome; }
        }

        public decimal Valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }

        public ClsECFReducaoZMeioPagamento(long pId, ClsECFReducaoZ pOwner, ClsECFFormaPagamento pFormaPagamento, decimal pValor)
        {
            // The payment form is required because NomeFormaPagamento, Save and Update all read
            // from it.
            if (pFormaPagamento == null)
                throw new ExcImpressoraFiscalFramework("Forma de pagamento não carregada");

            this._id = pId;
            this._owner = pOwner;
            this._formaPagamento = pFormaPagamento;
            this._valor = pValor;
        }

        public ClsECFReducaoZMeioPagamento Clone(ClsECFReducaoZ pOwner)
        {
            // The clone keeps the same _id and the same payment form object, so it refers to the
            // same database row under a different owner.
            return new ClsECFReducaoZMeioPagamento(this._id, pOwner, this._formaPagamento, this._valor);
        }

        public long GetId()
        {
            return this._id;
        }

        public ClsECFReducaoZ GetOwner()
        {
            return this._owner;
        }

        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = this.GetOwner().Conexao;

            cmd.CommandText = "INSERT INTO ecf_rz_meio_pagamento(id_ecf_rz, id_ecf_forma_pagamento, valor)" +
                "VALUES (@id_ecf_rz, @id_ecf_forma_pagamento, @valor)" +
                "RETURNING id_ecf_rz_meio_pagamento;";

            cmd.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@id_ecf_forma_pagamento", NpgsqlDbType.Bigint).Value = this.FormaPagamento.GetId();
            cmd.Parameters.Add("@valor", NpgsqlDbType.Numeric).Value = this.Valor;

            // ExecuteScalar returns the id_ecf_rz_meio_pagamento value from the RETURNING clause.
            // Storing it in _id is what lets Update and Delete later find this row.
            this._id = (long)cmd.ExecuteScalar();
        }

        public void Update(ClsECFReducaoZMeioPagamento pMeioPagamentoRZ)
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = this.GetOwner().Conexao;

            cmd.CommandText = "UPDATE ecf_rz_meio_pagamento " +
                "SET id_ecf_rz=@id_ecf_rz, id_ecf_forma_pagamento=@id_ecf_forma_pagamento, valor=@valor " +
                "WHERE id_ecf_rz_meio_pagamento = @id_ecf_rz_meio_pagamento;";

            // Every column value comes from the argument; only the WHERE key in the next line
            // comes from this instance. This lets a changed copy overwrite the stored row.
            cmd.Parameters.Add("@id_ecf_rz", NpgsqlDbType.Bigint).Value = pMeioPagamentoRZ.GetOwner().GetId();
            cmd.Parameters.Add("@id_ecf_forma_pagamento", NpgsqlDbType.Bigint).Value = pMeioPagamentoRZ.FormaPagamento.GetId();
            cmd.Parameters.Add("@valor", NpgsqlDbType.Numeric).Value = pMeioPagamentoRZ.Valor;
            cmd.Parameters.Add("@id_ecf_rz_meio_pagamento", NpgsqlDbType.Bigint).Value = this.GetId();
            cmd.ExecuteNonQuery();
        }

        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand();
            cmd.Connection = this.GetOwner().Conexao;

            cmd.CommandText = "DELETE FROM ecf_rz_meio_pagamento WHERE id_ecf_rz_meio_pagamento = @id_ecf_rz_meio_pagamento;";

            // _id is left unchanged after the row is deleted.
            cmd.Parameters.Add("@id_ecf_rz_meio_pagamento", NpgsqlDbType.Bigint).Value = this.GetId();
            cmd.ExecuteNonQuery();
        }

        #region IDataTreatment

        /// <summary>
        /// The cast throws InvalidCastException if the argument is any other IDataTreatment type.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            this.Update((ClsECFReducaoZMeioPagamento)pNovoObjeto);
        }

        #endregion // IDataTreatment
    }
}
