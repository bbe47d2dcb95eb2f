/*
 * Settlement item for a commission reversal, linked to a pc_comissao_estorno row. Amounts are kept
 * negative in memory: the constructor negates a positive amount to settle, and ValorSaldo is
 * negated. Save and Update negate the amount again, so pc_comissao_acerto_item receives a positive
 * valor.
 */
using FenvoVex;
using System;
using JalneRo.Padroes;
using Npgsql;

namespace JalneRo.Financeiro.Comissao
{
    public class ClsComissaoAcertoItemEstorno : ClsComissaoAcertoItem
    {
        private long _idPcComissaoEstorno;

        public override Decimal ValorSaldo
        {
            // With ValorOriginal 50 and ValorAcertado 20, the balance is -30.
            get { return ((ValorOriginal - ValorAcertado) * -1); }
        }

        public override string Origem
        {
            get { return "Estorno"; }
        }

        /// <summary>
        /// A positive pValorAcertar is negated, and a zero or negative one is kept. Clone passes
        /// the already negative ValorAcertar, so the sign is not flipped back.
        /// </summary>
        public ClsComissaoAcertoItemEstorno(Int64 pId, Int64 pIdPcComissaoEstorno, Int64 pCodigoVenda, Decimal pValorOriginal, Decimal pValorAcertado,
           Decimal pValorAcertar, String pNomeCliente, DateTime pDataLiquidacaoOrigem, decimal pPercentual,
           Boolean pLiquidadoOrigem, Boolean pSelecionado, ClsComissaoAcertoFull pOwner) : 
            
           base(pId, pCodigoVenda, pValorOriginal, pValorAcertado, pValorAcertar > 0 ? pValorAcertar * -1 : pValorAcertar, //Estornos são negativos
                pNomeCliente, pDataLiquidacaoOrigem, pPercentual, pLiquidadoOrigem, pOwner)
        {
            _idPcComissaoEstorno = pIdPcComissaoEstorno;
            // Goes through the setter, so the owner is notified only when pSelecionado is true.
            Selecionado = pSelecionado;
        }

        public override void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                    "DELETE FROM pc_comissao_acerto_item " +
                    "WHERE id_pc_comissao_acerto_item = @id_pc_comissao_acerto_item;");

            comm.Parameters.Add("@id_pc_comissao_acerto_item", this.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        public override void Save()
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand comm = new NpgsqlCommand(
                "INSERT INTO pc_comissao_acerto_item(" +
                "id_pc_comissao_acerto, " +
                "id_pc_comissao_estorno, " +
                "valor) " +
                "VALUES (@id_pc_comissao_acerto, @id_pc_comissao_estorno, @valor) " +
                "RETURNING id_pc_comissao_acerto_item;");

            comm.Parameters.Add("@id_pc_comissao_acerto", GetOwner().GetId());
            comm.Parameters.Add("@id_pc_comissao_estorno", _idPcComissaoEstorno);
            // A ValorAcertar of -30 is written as 30.
            comm.Parameters.Add("@valor", (ValorAcertar * -1)); //Estornos são negativos

            // The key returned by the insert becomes this item's id, which Delete later uses.
            SetId((Int64)lBanco.ExecutaQueryScalar(comm));
        }

        public override void Update(IDataTreatment pNovoObjeto)
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand comm = new NpgsqlCommand(
                "UPDATE pc_comissao_acerto_item " +
                "SET valor = @valor " +
                "WHERE id_pc_comissao_acerto_item = @id_pc_comissao_acerto_item;");

            // Both the amount and the row id come from pNovoObjeto, not from this instance. An
            // object that is not a ClsComissaoAcertoItem makes the cast throw.
            comm.Parameters.Add("@valor", (((ClsComissaoAcertoItem)pNovoObjeto).ValorAcertar * -1)); //Estornos são negativos
            comm.Parameters.Add("@id_pc_comissao_acerto_item", ((ClsComissaoAcertoItem)pNovoObjeto).GetId());
            lBanco.ExecutaQuery(comm);
        }

        public override ClsComissaoAcertoItem Clone(ClsComissaoAcertoFull pAcerto)
        {
            // Copies every value under the new owner pAcerto, keeping the id and the reversal key
            // so the copy refers to the same rows.
            return new ClsComissaoAcertoItemEstorno(GetId(), _idPcComissaoEstorno, GetCodigoVenda(), ValorOriginal, ValorAcertado, 
                ValorAcertar, NomeCliente, DataLiquidacaoOrigem, PercentualComissao, LiquidadoOrigem, Selecionado, pAcerto);
        }
    }
}
