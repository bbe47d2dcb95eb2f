/*
 * Links one payment line to one of its payment's percentage fees. The amount is derived from the
 * fee's percentage and the line's ValorTotal. Rows are persisted through SincronizarTaxas, which
 * the line's Upsert calls once the line has an id.
 */
using Npgsql;
using FenvoVex;
using System;
using System.Linq;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public class ClsPagamentoProdutoTaxa
    {
        public long Id { get; private set; }
        public ClsPagamentoProduto Owner { get; private set; }
        public ClsPagamentoTaxa PagamentoTaxa { get; private set; }
        /// <summary>
        /// Left unrounded, so callers round: a fee Valor of 10 on a ValorTotal of 37.45 gives
        /// 3.745.
        /// </summary>
        public decimal ValorTotalTaxa { get => this.PagamentoTaxa.TaxaServico.Valor * this.Owner.ValorTotal / 100M; }
        public decimal PercentualTaxa { get => this.PagamentoTaxa.TaxaServico.Valor; }

        public ClsPagamentoProdutoTaxa(long id, ClsPagamentoProduto owner, ClsPagamentoTaxa pagamentoTaxa)
        {
            if (pagamentoTaxa == null) throw new ArgumentNullException(nameof(pagamentoTaxa));
            if (owner == null) throw new ArgumentNullException(nameof(owner));
            // Only percentage fees may be attached, and never to an exempt line. Both checks throw
            // instead of skipping.
            if (!pagamentoTaxa.TaxaServico.PercentualOuValor) throw new Exception("Somente taxas em percentual devem ser adicionadas a lista de taxas do item a pagar.");
            if (owner.IsentoTaxaServico) throw new Exception("Não é possível adicionar taxas em produtos isentos de taxas.");

            this.Id = id;
            this.Owner = owner;
            this.PagamentoTaxa = pagamentoTaxa;
        }

        public ClsPagamentoProdutoTaxa Clone(ClsPagamentoProduto owner)
        {
            // Looks up the same service fee in the new payment. If it is missing, Find returns
            // null and the constructor throws.
            return new ClsPagamentoProdutoTaxa(this.Id, owner, owner.GetOwner().Taxas.Find(it => it.TaxaServico.GetId() == this.PagamentoTaxa.TaxaServico.GetId()));
        }

        /// <summary>
        /// Follows the same DEFAULT / ON CONFLICT pattern as the line upsert, and requires Owner to
        /// already hold its database id.
        /// </summary>
        private void Upsert(IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand($@"
                INSERT INTO pagamento_produto_taxa(
                    id_pagamento_produto_taxa, 
                    id_pagamento_produto, 
                    id_pagamento_taxa
                ) VALUES (
                    {(this.Id != 0 ? "@id_pagamento_produto_taxa" : "DEFAULT")}, 
                    @id_pagamento_produto, 
                    @id_pagamento_taxa
                )
                ON CONFLICT (id_pagamento_produto_taxa) 
                DO UPDATE SET
                    id_pagamento_produto = @id_pagamento_produto,
                    id_pagamento_taxa = @id_pagamento_taxa
                RETURNING 
                    id_pagamento_produto_taxa;
            ");

            if (this.Id != 0) cmm.Parameters.AddWithValue("id_pagamento_produto_taxa", this.Id);
            cmm.Parameters.AddWithValue("@id_pagamento_produto", this.Owner.GetId());
            cmm.Parameters.AddWithValue("@id_pagamento_taxa", this.PagamentoTaxa.Id);

            this.Id = (long)database.ExecutaQueryScalar(cmm);
        }

        /// <summary>
        /// Deletes this line's fee rows that are missing from Taxas, and all of them when the list
        /// is empty or null. It then upserts each remaining fee, all inside one transaction.
        /// </summary>
        public static void SincronizarTaxas(ClsPagamentoProduto owner, IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand($@"
                DELETE FROM pagamento_produto_taxa
                WHERE 
                    id_pagamento_produto = @id_pagamento_produto
                    {(owner.Taxas?.Any() != true ? "" : $@"AND id_pagamento_produto_taxa NOT IN ({string.Join(", ", owner.Taxas.Select(it => it.Id))})")};
            ");
            cmm.Parameters.AddWithValue("@id_pagamento_produto", owner.GetId());

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
                owner.Taxas.ForEach(it => it.Upsert(database));
            });
        }
    }
}
