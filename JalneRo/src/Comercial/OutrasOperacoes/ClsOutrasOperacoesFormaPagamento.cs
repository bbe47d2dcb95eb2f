/*
 * Represents one payment line of an "outras operações" record, stores it in the PostgreSQL table
 * outras_operacoes_forma_pagamento, and exposes it to the cash summary report. The owning
 * operation supplies the foreign key on Save and Update. It also supplies the date, the
 * description and the report operation type. So every member that reads the owner needs it set.
 * Save stores the key returned by the insert in the object, and Update and Delete then use that
 * key to find the row.
 */
using System;
using JalneRo.Comercial.OutrasOperacoes;
using Npgsql;
using JalneRo.Padroes;
using static FenvoVex.ClsStatica;
using FenvoVex;

namespace JalneRo.Comercial.OutrasOperacoes
{
    /// <summary>
    /// Serves two report interfaces and the generic persistence interface at once, so the same
    /// object feeds both the database and the cash summary.
    /// </summary>
    public class ClsOutrasOperacoesFormaPagamento : JalneRo.Relatorios.Comercial.Caixa.Resumo.IRelCaixaResumoOperacaoFormaPagamento, JalneRo.Relatorios.Comercial.Caixa.Resumo.IRelCaixaResumoFormaPagamento, IDataTreatment
    {
        #region Atributos

        private Int64 _id;
        private ClsOutrasOperacoes _owner;
        private EnumTipoFormaPagamentoOutrasOperacoes _tipo;
        private decimal _valor;
        /// <summary>
        /// Readonly, so the sign orientation is fixed at construction; Clone copies it unchanged.
        /// </summary>
        private readonly bool _positivoOuNegativo;

        #endregion

        #region Propriedades

        public EnumTipoFormaPagamentoOutrasOperacoes Tipo
        {
            get { return _tipo; }
            set { _tipo = value; }
        }

        public string TipoDisplay
        {
            get => ClsEnums.ObterDescricao(Tipo);
        }

        public decimal Valor
        {
            get { return this._valor; }
            set { this._valor = value; }
        }

        /// <summary>
        /// The amount paid off is the stored value itself, with no sign or discount applied.
        /// </summary>
        public decimal ValorLiquidacao
        {
            get => Valor;
        }

        public bool PositivoOuNegativo
        {
            get { return _positivoOuNegativo; }
        }

        /// <summary>
        /// Reads through to the owner, so a null owner makes this throw.
        /// </summary>
        public DateTime Data => _owner.Data;

        public string Descricao => GetOwner().TipoDisplay;

        #endregion

        #region Construtor

        public ClsOutrasOperacoesFormaPagamento(Int64 pId, ClsOutrasOperacoes pOwner, EnumTipoFormaPagamentoOutrasOperacoes pTipo, decimal pValor, bool pPositivoOuNegativo)
        {
            if (pPositivoOuNegativo != (_valor > 0) && _valor != 0)
                throw new Exception("A orientação (+/-) da forma de pagamento deve ser a mesma do seu valor");

            // Holds the database key; Save overwrites it with the key the insert generates.
            this._id = pId;
            this._tipo = pTipo;
            this._valor = pValor;
            this._positivoOuNegativo = pPositivoOuNegativo;
            this._owner = pOwner;
        }

        #endregion

        #region Metodos

        /// <summary>
        /// MemberwiseClone gives a shallow copy that keeps the id, kind, value and sign, and only
        /// the owner is swapped. The copy therefore still points at the same row until Save gives
        /// it a new id, so Update or Delete on it would hit the original row.
        /// </summary>
        public ClsOutrasOperacoesFormaPagamento Clone(ClsOutrasOperacoes pOwner)
        {
            var clone = (ClsOutrasOperacoesFormaPagamento)this.MemberwiseClone();
            clone._owner = pOwner;
            return clone;
        }

        public ClsOutrasOperacoes GetOwner() => _owner;

        public Int64 GetId() => _id;

        /// <summary>
        /// Reads the owner's id at call time to fill the link column, so the owner needs its own
        /// database id first.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                    INSERT INTO outras_operacoes_forma_pagamento( 
                        id_outras_operacoes, 
                        tipo, 
                        valor, 
                        positivo_ou_negativo)
                    VALUES (
                        @id_outras_operacoes, 
                        @tipo, 
                        @valor, 
                        @positivo_ou_negativo)
                    RETURNING id_outras_operacoes_forma_pagamento;");
            cmd.Parameters.Add("@id_outras_operacoes", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetOwner().GetId();
            cmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)this.Tipo;
            cmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.Valor;
            cmd.Parameters.Add("@positivo_ou_negativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.PositivoOuNegativo;
            // The RETURNING clause yields the new bigint key as a scalar, and that key replaces
            // the id used by later Update and Delete calls.
            _id = (Int64)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
        }

        /// <summary>
        /// Writes the given object's owner link, kind, value and sign into the row keyed by this
        /// object's id. Example: this has id 10, and the argument holds Valor 50 and a new owner,
        /// so row 10 gets valor 50 and that owner's id.
        /// </summary>
        public void Update(ClsOutrasOperacoesFormaPagamento pformaPagamento)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"
                    UPDATE outras_operacoes_forma_pagamento
                    SET  
                        id_outras_operacoes=@id_outras_operacoes,
                        tipo=@tipo, 
                        valor=@valor, 
                        positivo_ou_negativo=@positivo_ou_negativo
                    WHERE id_outras_operacoes_forma_pagamento = @id_outras_operacoes_forma_pagamento;");
            cmd.Parameters.Add("id_outras_operacoes_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            cmd.Parameters.Add("@id_outras_operacoes", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pformaPagamento.GetOwner().GetId();
            cmd.Parameters.Add("@tipo", NpgsqlTypes.NpgsqlDbType.Integer).Value = (int)pformaPagamento.Tipo;
            cmd.Parameters.Add("@valor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pformaPagamento.Valor;
            cmd.Parameters.Add("@positivo_ou_negativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pformaPagamento.PositivoOuNegativo;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Removes only the row matching this object's id; the in-memory object keeps its values.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM outras_operacoes_forma_pagamento WHERE " +
                                                    " id_outras_operacoes_forma_pagamento = @id_outras_operacoes_forma_pagamento;");
            cmd.Parameters.Add("@id_outras_operacoes_forma_pagamento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Explicit interface entry that casts to this class, so passing any other IDataTreatment
        /// type throws InvalidCastException.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
            Update((ClsOutrasOperacoesFormaPagamento)pNovoObjeto);
        }

        #endregion

        #region JalneRo.Relatorios.Comercial.Caixa.Resumo.IRelCaixaResumoOperacaoFormaPagamento

        /// <summary>
        /// Maps each of the three known payment kinds one to one onto the report's enum; any other
        /// value throws instead of defaulting.
        /// </summary>
        public JalneRo.Relatorios.Comercial.Caixa.Resumo.EnumTipoFormaPagamentoRelCaixaResumo TipoFormaPagamento
        {
            get
            {
                switch (Tipo)
                {
                    case EnumTipoFormaPagamentoOutrasOperacoes.Dinheiro:
                        return JalneRo.Relatorios.Comercial.Caixa.Resumo.EnumTipoFormaPagamentoRelCaixaResumo.Dinheiro;
                    case EnumTipoFormaPagamentoOutrasOperacoes.Cheque:
                        return JalneRo.Relatorios.Comercial.Caixa.Resumo.EnumTipoFormaPagamentoRelCaixaResumo.Cheque;
                    case EnumTipoFormaPagamentoOutrasOperacoes.Outros:
                        return JalneRo.Relatorios.Comercial.Caixa.Resumo.EnumTipoFormaPagamentoRelCaixaResumo.Outros;
                    default:
                        throw new Exception("Tipo da forma de pagamento não identificada.");
                }
            }
        }

        public string TipoFormaPagamentoDisplay
        {
            get => TipoDisplay;
        }


        /// <summary>
        /// Casts the owner to the report operation interface, so the owner's class must implement
        /// it or this throws.
        /// </summary>
        public JalneRo.Relatorios.Comercial.Caixa.Resumo.EnumTipoOperacaoRelCaixaResumo TipoOperacao
        {
            get => ((JalneRo.Relatorios.Comercial.Caixa.Resumo.IRelCaixaResumoOperacao)GetOwner()).Tipo;
        }

        /// <summary>
        /// Gives the same text as Descricao, the owner's type description.
        /// </summary>
        public string TipoOperacaoDisplay
        {
            get => GetOwner().TipoDisplay;
        }

        #endregion
    }
}
