/*
 * Links a bank slip to a source record. The public constructor fills due date, amount and customer
 * from the source and writes the source's id into the extra slip column that the source names. Get
 * loads the slip whose column holds that id and wraps it with the same source.
 */
using JalneRo.Cadastros.Cliente;
using NpgsqlTypes;
using QualaRio.Boleto;
using QualaRio.Cliente;
using QualaRio.Padroes.BDPostgreSQL;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using System.Collections.Generic;

namespace JalneRo.Boleto
{
    public class ClsBoletoInk : ClsBoletoFull
    {
        private IBoletoOrigem _origem;

        private ClsBoletoInk(ClsBoletoFull pBoleto, IBoletoOrigem pOrigem) :
            base(pBoleto, new ClsTables())
        {
            _origem = pOrigem;
        }

        public ClsBoletoInk(IBoletoOrigem pOrigem, Npgsql.NpgsqlConnection pConnection) :
            base(new ClsTables(), pConnection)
        {
            _origem = pOrigem;
            CarregarDadosParcela(pOrigem);
        }

        public void CarregarDadosParcela(IBoletoOrigem pOrigem)
        {
            HasVencimento = true;
            DataVencimento = pOrigem.DataVencimento;
            ValorDocumento = pOrigem.Valor;
            SetCliente(pOrigem.Cliente);
            // The source's Coluna must match an extra column's name; if none does, Find returns
            // null and the next line throws NullReferenceException.
            var reg = GetColunasAdicionais().Find(c => c.ColumnName == pOrigem.Coluna.ToString());
            reg.ColumnValue = pOrigem.GetId();
        }

        public static new ClsBoletoInk Get(IBoletoOrigem pOrigem)
        {
            List<ClsBDPostgreSQLColumn> filtros = new List<ClsBDPostgreSQLColumn>
            {
                new ClsBDPostgreSQLColumn(pOrigem.Coluna.ToString(), NpgsqlDbType.Integer, pOrigem.GetId())
            };
            ClsBoletoFull boleto = ClsBoletoFull.Get(filtros, new ClsTables());
            return new ClsBoletoInk(boleto, pOrigem);
        }
    }
}
