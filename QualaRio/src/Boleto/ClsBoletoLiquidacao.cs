/*
 * Holds the amounts of one manual payment of a boleto (paid value, interest, fine, rebate and
 * discount) with the ClsBoletoFull that owns it. Save writes them as one row to the table named by
 * tabelas.boletoLiquidacaoManual. It then invokes the callback registered in ClsQualaRio, if there
 * is one, and sets the owner's situation to Baixado. An owner must be set first, by the full
 * constructor, Clone or SetOwner, because the insert and the status update both use it.
 */
using NpgsqlTypes;
using QualaRio.Padroes.BDPostgreSQL;
using System;
using System.Linq;
using System.Text;

namespace QualaRio.Boleto
{
    public class ClsBoletoLiquidacao
    {

        private ClsBoletoFull _owner;
        ClsTables tabelas;
        private DateTime _dataLiquidacao;
        private decimal _valorLiquidacao;
        private decimal _valorMora;
        private decimal _valorMulta;
        private decimal _valorAbatimento;
        private decimal _valorDesconto;

        public DateTime DataLiquidacao { get => _dataLiquidacao; set => _dataLiquidacao = value; }
        public decimal ValorLiquidacao { get => _valorLiquidacao; set => _valorLiquidacao = value; }
        public decimal ValorMora { get => _valorMora; set => _valorMora = value; }
        public decimal ValorMulta { get => _valorMulta; set => _valorMulta = value; }
        public decimal ValorAbatimento { get => _valorAbatimento; set => _valorAbatimento = value; }
        public decimal ValorDesconto { get => _valorDesconto; set => _valorDesconto = value; }
        /// <summary>
        /// These read-only display values fall back to an empty string or zero when no owner is
        /// set, so they can be read on an instance built with the tables-only constructor.
        /// </summary>
        public string NomeCliente => (_owner == null) ? "" : _owner.GetCliente().Nome;
        public decimal ValorDocumento => (_owner == null) ? 0 : _owner.ValorDocumento;
        public string NumeroDocumento => (_owner == null) ? "" : _owner.NumeroDocumento.ToString();

        /// <summary>
        /// Leaves every amount at zero, the date at DateTime.MinValue and the owner null, so
        /// SetOwner must be called before Save.
        /// </summary>
        public ClsBoletoLiquidacao(ClsTables pTabelas)
        {
            tabelas = pTabelas;
        }

        public ClsBoletoLiquidacao(DateTime pDataLiquidacao, decimal pValorLiquidacao, decimal pValorMora, decimal pValorMulta, decimal pValorAbatimento, decimal pValorDesconto, ClsBoletoFull pOwner, ClsTables pTabelas)
        {
            _dataLiquidacao = pDataLiquidacao;
            _valorLiquidacao = pValorLiquidacao;
            _valorMora = pValorMora;
            _valorMulta = pValorMulta;
            _valorAbatimento = pValorAbatimento;
            _valorDesconto = pValorDesconto;
            _owner = pOwner;
            tabelas = pTabelas;
        }

        /// <summary>
        /// Copies every amount and keeps the same tabelas, but attaches the copy to the given owner
        /// instead of the current one.
        /// </summary>
        public ClsBoletoLiquidacao Clone(ClsBoletoFull pOwner)
        {
            return new ClsBoletoLiquidacao(_dataLiquidacao, _valorLiquidacao, _valorMora, _valorMulta, _valorAbatimento, _valorDesconto, pOwner, tabelas);
        }

        public ClsBoletoFull GetOwner()
        {
            return _owner;
        }

        public void SetOwner(ClsBoletoFull pOwner)
        {
            _owner = pOwner;
        }

        public void Save()
        {
            StringBuilder sBSQL = new StringBuilder();
            IBDPostgreSQL conexao = ClsQualaRio.GetInstancia().GetBDPostgreSQL();

            sBSQL.Append("INSERT INTO " + tabelas.boletoLiquidacaoManual + " (");
            sBSQL.Append("data_hora_audit, ");
            sBSQL.Append("valor_abatimento, ");
            sBSQL.Append("valor_desconto, ");
            sBSQL.Append("valor_efetivamente_pago, ");
            sBSQL.Append("valor_juros_mora, ");
            sBSQL.Append("valor_multa, ");
            sBSQL.Append("id_boleto) ");
            sBSQL.Append("VALUES (");
            sBSQL.Append("@data_hora_audit, ");
            sBSQL.Append("@valor_abatimento, ");
            sBSQL.Append("@valor_desconto, ");
            sBSQL.Append("@valor_efetivamente_pago, ");
            sBSQL.Append("@valor_juros_mora, ");
            sBSQL.Append("@valor_multa, ");
            sBSQL.Append("@id_boleto) ");

            Npgsql.NpgsqlCommand cmd = new Npgsql.NpgsqlCommand(sBSQL.ToString());
            // The audit timestamp is the local time of the save, not DataLiquidacao, which Save
            // never writes.
            cmd.Parameters.Add("@data_hora_audit", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DateTime.Now;
            cmd.Parameters.Add("@valor_abatimento", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorAbatimento;
            cmd.Parameters.Add("@valor_desconto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorDesconto;
            // ValorLiquidacao is stored in the valor_efetivamente_pago column.
            cmd.Parameters.Add("@valor_efetivamente_pago", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorLiquidacao;
            cmd.Parameters.Add("@valor_juros_mora", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorMora;
            cmd.Parameters.Add("@valor_multa", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _valorMulta;
            // With no owner set, this line throws before anything has been written.
            cmd.Parameters.Add("@id_boleto", NpgsqlTypes.NpgsqlDbType.Numeric).Value = _owner.GetId();
            conexao.ExecutaQuery(cmd);

            // The callback receives the owner after the row is inserted but before UpdateSituacao
            // is called.
            if (ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado() != null) ClsQualaRio.GetInstancia().GetOnBoletoSavedLiquidado().Invoke(_owner);

            // Uses the same tabelas instance that named the insert table.
            _owner.UpdateSituacao(SituacaoBoleto.Baixado, tabelas);
        }
    }
}
