/*
 * Models one line of a payment: a quantity and value taken from a payable item, the percentage
 * service fees charged on it, and the installment it is tied to once paid. The fee amounts shown
 * and charged come from the owning payment's fee list, and each ClsPagamentoProdutoTaxa in Taxas
 * points back to this line. Get rebuilds the lines of a payment from pagamento_produto joined with
 * pagamento_produto_taxa. It matches installments, items and fees against objects the payment
 * already holds, so those must be loaded first. SincronizarPagamentoProdutos deletes rows that are
 * no longer in the payment's list, then upserts each line, and each upsert syncs that line's fee
 * rows inside the transaction.
 */
using JalneRo.Properties;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Drawing;
using System.Linq;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public class ClsPagamentoProduto
    {
        private long Id { get; set; }
        private ClsPagamento Owner { get; set; }
        public ClsPagamentoParcela ParcelaVinculada { get; set; }
        public decimal Qtd { get; set; }
        public string QtdDisplay
        {
            // For whole quantities it truncates Qtd to the unit's decimal places, using 2 when the
            // unit has 0. For a fraction it shows the item quantity over the number of parts, so
            // an item of Qtd 1 split into Qtd 0.25 displays "1/4".
            get => this.Qtd >= 1 ? ClsStatica.Truncate(this.Qtd, this.Item.Produto.Unidade.NumeroCasasDecimais.Let(it => it == 0 ? 2 : it)).ToString() : string.Format("{0}/{1}", this.Item.Qtd, decimal.Round(this.Item.Qtd / this.Qtd));
        }
        public decimal ValorTotal { get; set; }
        public IPagamentoOwnerItem Item { get; private set; }
        public bool IsentoTaxaServico { get; set; }
        /// <summary>
        /// Each fee is rounded to 2 places with banker's rounding before the sum, so the result can
        /// differ from rounding the total once.
        /// </summary>
        public decimal ValorTotalTaxas { get => this.Taxas.Sum(it => decimal.Round(it.ValorTotalTaxa, 2, MidpointRounding.ToEven)); }
        public bool Selecionado { get; set; }
        public string DescricaoProduto { get => this.Item.DescricaoProduto; }
        /// <summary>
        /// A linked installment means the line is already paid, and that takes precedence over
        /// Selecionado.
        /// </summary>
        public Image ImagemPago { get => this.ParcelaVinculada != null ? Resources.checkbox_checked_disabled_16 : (this.Selecionado ? Resources.checkbox_checked_16 : Resources.checkbox_unchecked_16); }
        /// <summary>
        /// A quantity that differs from the item's means the line was split, so the icon offers a
        /// merge.
        /// </summary>
        public Image ImagemDividir { get => this.Item.Qtd != this.Qtd ? Resources.arrow_merge_16 : Resources.arrow_split_16; }
        public List<ClsPagamentoProdutoTaxa> Taxas { get; set; }
        /// <summary>
        /// Reads the owner's fees live instead of Taxas, keeping only those that are selected, not
        /// cancelled and percentage-based.
        /// </summary>
        public List<ClsPagamentoTaxa> TaxasEmPercentualSelecionadasAPagar { get => this.Owner.Taxas.FindAll(it => it.Selecionada && !it.Cancelado && it.TaxaServico.PercentualOuValor).ToList(); }
        public decimal PercentualTotalTaxasAPagar { get => this.TaxasEmPercentualSelecionadasAPagar.Sum(it => it.Valor); }
        /// <summary>
        /// Builds throwaway fee objects with id 0 only to compute the amounts, and never adds them
        /// to Taxas. For example, a ValorTotal of 50 with one 10% fee gives 5.00.
        /// </summary>
        public decimal ValorTotalTaxasSelecionadasAPagar { get => decimal.Round(this.TaxasEmPercentualSelecionadasAPagar.Sum(it => new ClsPagamentoProdutoTaxa(0, this, it).ValorTotalTaxa), 2, MidpointRounding.ToEven); }
        /// <summary>
        /// The exemption is checked first, which matters because the ClsPagamentoProdutoTaxa
        /// constructor throws for exempt lines. Continuing the example above, the amount to pay is
        /// 55.00.
        /// </summary>
        public decimal ValorTotalAPagar { get => this.IsentoTaxaServico ? this.ValorTotal : decimal.Round(this.ValorTotal + this.ValorTotalTaxasSelecionadasAPagar, 2, MidpointRounding.ToEven); }

        /// <summary>
        /// This is the full constructor used by loading and cloning. Owner and item are required,
        /// but taxas is stored as given.
        /// </summary>
        public ClsPagamentoProduto(long id, ClsPagamento owner, ClsPagamentoParcela parcelaVinculada, decimal qtd, decimal valorTotal, IPagamentoOwnerItem item, List<ClsPagamentoProdutoTaxa> taxas, bool isentoTaxaServico)
        {
            Id = id;
            Owner = owner ?? throw new ArgumentNullException();
            ParcelaVinculada = parcelaVinculada;
            Qtd = qtd;
            ValorTotal = valorTotal;
            Item = item ?? throw new ArgumentNullException();
            Taxas = taxas;
            IsentoTaxaServico = isentoTaxaServico;
        }

        /// <summary>
        /// Creates an unsaved line (id 0). Unless the line is exempt, it attaches one fee record
        /// for every non-cancelled percentage fee of the owner, whether or not that fee is
        /// selected.
        /// </summary>
        public ClsPagamentoProduto(ClsPagamento owner, IPagamentoOwnerItem item, decimal qtd, decimal valorTotal, bool isentoTaxaServico) : this(0, owner, null, qtd, valorTotal, item, new List<ClsPagamentoProdutoTaxa>(), isentoTaxaServico)
        {
            if (!this.IsentoTaxaServico)
            {
                this.Taxas.AddRange(this.Owner.Taxas.FindAll(it => it.TaxaServico.PercentualOuValor && !it.Cancelado).Select(it => new ClsPagamentoProdutoTaxa(0, this, it)));
            }
        }

        /// <summary>
        /// Takes the whole item: its full quantity and its net total price.
        /// </summary>
        public ClsPagamentoProduto(ClsPagamento owner, IPagamentoOwnerItem item, bool isentoTaxaServico) : this(owner, item, item.Qtd, item.PrecoLiquidoTotal, isentoTaxaServico)
        {
        }

        /// <summary>
        /// The clone keeps Id, so saving it updates the same row. Its fees are rebuilt against the
        /// new payment's fees, matched by service fee id.
        /// </summary>
        public ClsPagamentoProduto Clone(ClsPagamento pagamentoNew, ClsPagamentoParcela parcelaVinculadaNew, IPagamentoOwnerItem itemNew)
        {
            ClsPagamentoProduto pagamentoProduto = new ClsPagamentoProduto(this.Id, pagamentoNew, parcelaVinculadaNew, this.Qtd, this.ValorTotal, itemNew, new List<ClsPagamentoProdutoTaxa>(), this.IsentoTaxaServico);

            foreach (ClsPagamentoProdutoTaxa taxa in this.Taxas)
            {
                pagamentoProduto.Taxas.Add(taxa.Clone(pagamentoProduto));
            }

            return pagamentoProduto;
        }

        public long GetId()
        {
            return this.Id;
        }

        public ClsPagamento GetOwner()
        {
            return this.Owner;
        }

        private void Validar()
        {
            if (this.Qtd <= 0) throw new Exception("A quantidade do produto deve ser maior que zero.");
            if (this.ValorTotal <= 0) throw new Exception("O valor do produto deve ser maior que zero.");
        }

        /// <summary>
        /// An Id of 0 inserts DEFAULT so the database assigns the key, and any other Id goes
        /// through ON CONFLICT to update the row. The item-id column comes from the item because
        /// different item kinds use different columns. The owner payment must already have an id.
        /// </summary>
        private void Upsert(IFenvoVexDB database = null)
        {
            this.Validar();

            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand($@"
                INSERT INTO pagamento_produto(
                    id_pagamento_produto, 
                    id_pagamento, 
                    id_pagamento_parcela, 
                    qtd,
                    valor, 
                    {this.Item.NomeColunaIdItem},
                    isento_taxa_servico
                ) VALUES(
                    {(this.GetId() != 0 ? "@id_pagamento_produto" : "DEFAULT")}, 
                    @id_pagamento, 
                    @id_pagamento_parcela, 
                    @qtd,
                    @valor, 
                    @idOwnerItem,
                    @isento_taxa_servico
                )
                ON CONFLICT (id_pagamento_produto) 
                DO UPDATE SET
	                id_pagamento = @id_pagamento, 
	                id_pagamento_parcela = @id_pagamento_parcela, 
	                qtd = @qtd, 
	                valor = @valor, 
	                {this.Item.NomeColunaIdItem} = @idOwnerItem,
                    isento_taxa_servico = @isento_taxa_servico                    
                RETURNING 
                    id_pagamento_produto;");

            if (this.GetId() != 0) cmm.Parameters.AddWithValue("@id_pagamento_produto", this.GetId());
            cmm.Parameters.AddWithValue("@id_pagamento", this.Owner.GetId());
            // Stores NULL while the line is not tied to an installment.
            cmm.Parameters.AddWithNullableValue("@id_pagamento_parcela", this.ParcelaVinculada?.GetId());
            cmm.Parameters.AddWithValue("@qtd", this.Qtd);
            cmm.Parameters.AddWithValue("@valor", this.ValorTotal);
            cmm.Parameters.AddWithValue("@idOwnerItem", this.Item.GetId());
            cmm.Parameters.AddWithValue("@isento_taxa_servico", this.IsentoTaxaServico);

            database.ExecutaTransacao(b =>
            {
                // The returned id must be written back before SincronizarTaxas, which uses it as
                // the foreign key of the fee rows.
                this.Id = (long)database.ExecutaQueryScalar(cmm);

                ClsPagamentoProdutoTaxa.SincronizarTaxas(this, database);
            });
        }

        /// <summary>
        /// pagamento.Parcelas, FonteItensASeremPagos and Taxas must already be loaded, because rows
        /// are matched against them. Grouping by line aggregates the fee ids, and array_remove
        /// drops the NULL that the left join yields for a line with no fees, leaving empty arrays.
        /// </summary>
        public static List<ClsPagamentoProduto> Get(ClsPagamento pagamento, NpgsqlConnection pConnection = null)
        {
            List<ClsPagamentoProduto> pagamentoProdutos = new List<ClsPagamentoProduto>();
            NpgsqlCommand cmm = new NpgsqlCommand($@"
                    SELECT 
			            id_pagamento_produto, 
			            id_pagamento_parcela,
			            qtd, 
			            valor, 
			            {string.Join(", ", pagamento.GetOwner().NomesColunasIdItem.Select(it => $"pagamento_produto.{it}"))},
                        isento_taxa_servico, 
                        array_remove(array_agg(pagamento_produto_taxa.id_pagamento_produto_taxa), NULL) AS ids_pagamento_produto_taxa,
				        array_remove(array_agg(pagamento_produto_taxa.id_pagamento_taxa), NULL) AS ids_pagamento_taxa
                    FROM 
                        pagamento_produto 
                        LEFT JOIN pagamento_produto_taxa USING(id_pagamento_produto)
                    WHERE 
                        id_pagamento = @id_pagamento
                    GROUP BY 
                        id_pagamento_produto;");
            cmm.Parameters.AddWithValue("@id_pagamento", pagamento.GetId());
            cmm.Connection = pConnection;

            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmm, dr =>
            {
                ClsPagamentoProduto pagamentoProduto = new ClsPagamentoProduto(
                    dr.GetInt64(dr.GetOrdinal("id_pagamento_produto")),
                    pagamento,
                    dr.IsDBNull(dr.GetOrdinal("id_pagamento_parcela")) ? null : pagamento.Parcelas.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_pagamento_parcela"))),
                    dr.GetDecimal(dr.GetOrdinal("qtd")),
                    dr.GetDecimal(dr.GetOrdinal("valor")),
                    pagamento.FonteItensASeremPagos.Find(it => !dr.IsDBNull(dr.GetOrdinal(it.NomeColunaIdItem)) && it.GetId() == dr.GetInt64(dr.GetOrdinal(it.NomeColunaIdItem))),
                    new List<ClsPagamentoProdutoTaxa>(),
                    dr.GetBoolean(dr.GetOrdinal("isento_taxa_servico"))
                );

                // Both arrays are aggregated over the same grouped rows, so element i of one pairs
                // with element i of the other.
                long[] idsPagamentoProdutoTaxa = (long[])dr.GetValue(dr.GetOrdinal("ids_pagamento_produto_taxa"));
                long[] idsPagamentoTaxa = (long[])dr.GetValue(dr.GetOrdinal("ids_pagamento_taxa"));
                for (int i = 0; i < idsPagamentoProdutoTaxa.Length; i++)
                {
                    pagamentoProduto.Taxas.Add(new ClsPagamentoProdutoTaxa(
                        idsPagamentoProdutoTaxa[i],
                        pagamentoProduto,
                        pagamentoProduto.Owner.Taxas.Find(it => it.Id == idsPagamentoTaxa[i])));
                }

                pagamentoProdutos.Add(pagamentoProduto);
            }, false);

            return pagamentoProdutos;
        }

        /// <summary>
        /// Deletes the payment's rows whose ids are not in Produtos, and deletes all of them when
        /// the list is empty or null. Deleting first keeps rows inserted by the upserts, whose ids
        /// are not known yet, from being removed.
        /// </summary>
        public static void SincronizarPagamentoProdutos(ClsPagamento owner, IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand cmm = new NpgsqlCommand($@"
                DELETE FROM pagamento_produto
                WHERE 
                    id_pagamento = @id_pagamento
                    {(owner.Produtos?.Any() != true ? "" : $@"AND id_pagamento_produto NOT IN ({string.Join(", ", owner.Produtos.Select(it => it.Id))})")};
            ");
            cmm.Parameters.AddWithValue("@id_pagamento", owner.GetId());

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
                owner.Produtos.ForEach(it => it.Upsert(database));
            });
        }
    }
}
