/*
 * Settlement item for a generated commission, linked to a pc_comissao_gerada row and carrying the
 * account description as Origem. Amounts stay positive throughout: ValorSaldo is the plain open
 * balance, and Save and Update write ValorAcertar unchanged to pc_comissao_acerto_item.
 */
using System;
using JalneRo.Padroes;
using FenvoVex;
using Npgsql;

namespace JalneRo.Financeiro.Comissao
{
    public class ClsComissaoAcertoItemGerada : ClsComissaoAcertoItem
    {
        private String _origem;
        private Int64 _idPcComissaoGerada;

        public override Decimal ValorSaldo
        {
            // With ValorOriginal 100 and ValorAcertado 30, the balance is 70.
            get { return (ValorOriginal - ValorAcertado); }
        }

        public override string Origem
        {
            get { return _origem; }
        }

        public ClsComissaoAcertoItemGerada(Int64 pId, Int64 pIdPcComissaoGerada, Int64 pCodigoVenda, Decimal pValorOriginal, Decimal pValorAcertado,
           Decimal pValorAcertar, String pNomeCliente, String pOrigem, DateTime pDataLiquidacaoOrigem, decimal pPercentual,
           Boolean pLiquidadoOrigem, Boolean pSelecionado, ClsComissaoAcertoFull pOwner)
            : base(pId, pCodigoVenda, pValorOriginal, pValorAcertado, pValorAcertar, pNomeCliente, pDataLiquidacaoOrigem, pPercentual, pLiquidadoOrigem, pOwner)
        {
            _origem = pOrigem;
            _idPcComissaoGerada = pIdPcComissaoGerada;
            // Goes through the setter after the base constructor, so the owner is notified only
            // when pSelecionado is true.
            Selecionado = pSelecionado;
        }

        public override void Delete()
        {
            NpgsqlCommand comm = new NpgsqlCommand(
                    "DELETE FROM pc_comissao_acerto_item " +
                    "WHERE id_pc_comissao_acerto_item = @id_pc_comissao_acerto_item;");

            // Removes only this item's row, found by the id Save assigned. An item never saved
            // still has id 0 here.
            comm.Parameters.Add("@id_pc_comissao_acerto_item", this.GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comm);
        }

        public override void Save()
        {
            ClsBDPostgreSQL lBanco = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand comm = new NpgsqlCommand(
                "INSERT INTO pc_comissao_acerto_item(" +
                "id_pc_comissao_acerto, " +
                "id_pc_comissao_gerada, " +
                "valor) " +
                "VALUES (@id_pc_comissao_acerto, @id_pc_comissao_gerada, @valor) " +
                "RETURNING id_pc_comissao_acerto_item;");

            comm.Parameters.Add("@id_pc_comissao_acerto", GetOwner().GetId());
            comm.Parameters.Add("@id_pc_comissao_gerada", _idPcComissaoGerada);
            comm.Parameters.Add("@valor", ValorAcertar);

            // Stores the key from RETURNING, so later Delete calls address this row.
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
            comm.Parameters.Add("@valor", ((ClsComissaoAcertoItem)pNovoObjeto).ValorAcertar);
            comm.Parameters.Add("@id_pc_comissao_acerto_item", ((ClsComissaoAcertoItem)pNovoObjeto).GetId());
            lBanco.ExecutaQuery(comm);
        }

        public override ClsComissaoAcertoItem Clone(ClsComissaoAcertoFull pAcerto)
        {
            // Copies every value under the new owner pAcerto, keeping the id and the
            // generated-commission key so the copy refers to the same rows.
            return new ClsComissaoAcertoItemGerada(GetId(), _idPcComissaoGerada, GetCodigoVenda(), ValorOriginal, ValorAcertado, ValorAcertar,
                NomeCliente, Origem, DataLiquidacaoOrigem, PercentualComissao, LiquidadoOrigem, Selecionado, pAcerto);
        }
    }
}
