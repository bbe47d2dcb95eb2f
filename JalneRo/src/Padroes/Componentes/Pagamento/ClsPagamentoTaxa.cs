/*
 * Models one fee attached to a payment, keeps the payment's product lines in step with it, and
 * stores it in the pagamento_taxa table. When the fee's configuration has PercentualOuValor true,
 * the fee exists as per-product ClsPagamentoProdutoTaxa entries on the owner's products. Otherwise
 * it is a single fixed amount that appears as its own ClsPagamentoProduto line. CancelarAtivarTaxa
 * flips Cancelado and adds or removes those entries, while ValorTotalTaxaNoPagamento sums them
 * back into a total. Get loads a payment's rows and matches each to a service or delivery fee
 * configuration, and Save, Update and Delete write single rows keyed by Id.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Npgsql;
using FenvoVex;

namespace JalneRo.Padroes.Componentes.Pagamento
{
    public class ClsPagamentoTaxa : IPagamentoOwnerItem, IDataTreatmentDB
    {
        /// <summary>
        /// Holds 0 for instances built with the two-argument constructor until Save assigns the id
        /// returned by the INSERT.
        /// </summary>
        public long Id
        {
            get; private set;
        }

        public ClsPagamento Owner
        {
            get;
            private set;
        }

        public Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa TaxaServico
        {
            get;
            private set;
        }

        public string NomeTaxa
        {
            get => TaxaServico.Nome;
        }

        public decimal Valor
        {
            get; set;
        }

        public bool Cancelado
        {
            get; set;
        }

        public Image ImagemCancelado
        {
            // The image shows a checked box while the fee is active and an unchecked one once it
            // is cancelled.
            get => Cancelado ? Properties.Resources.checkbox_unchecked_16 : Properties.Resources.checkbox_checked_16;
        }

        public bool Selecionada { get; set; } = true;

        public string TaxaServicoDisplay
        {
            get => TaxaServico.Nome;
        }

        public decimal ValorTotalTaxaNoPagamento
        {
            get
            {
                // A cancelled fee yields zero, and a fixed fee yields Valor. Otherwise the total
                // adds every matching per-product entry, each rounded to 2 places with banker's
                // rounding. For example, entries of 1.005 and 2.335 round to 1.00 and 2.34, for a
                // total of 3.34.
                return !Cancelado ? (!TaxaServico.PercentualOuValor ? Valor : Owner.Produtos.Sum(pagamentoProduto =>
                        pagamentoProduto.Taxas.FindAll(pagamentoProdutoTaxa =>
                            pagamentoProdutoTaxa.PagamentoTaxa.TaxaServico.GetId() == TaxaServico.GetId()).Sum(pagamentoProdutoTaxa =>
                            Math.Round(pagamentoProdutoTaxa.ValorTotalTaxa, 2, MidpointRounding.ToEven)))) : decimal.Zero;
            }
        }

        /// <summary>
        /// Used for rows loaded from the database and by Clone, and throws ArgumentNullException
        /// when owner or taxaServico is null.
        /// </summary>
        public ClsPagamentoTaxa(long id, ClsPagamento owner, Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa taxaServico, decimal valor, bool cancelado)
        {
            Id = id;
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));
            TaxaServico = taxaServico ?? throw new ArgumentNullException(nameof(taxaServico));
            Valor = valor;
            Cancelado = cancelado;
        }

        /// <summary>
        /// Creates a new, active fee whose Valor starts from the configured amount. Id stays 0
        /// until Save runs.
        /// </summary>
        public ClsPagamentoTaxa(ClsPagamento owner, Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa taxaServico)
        {
            Owner = owner ?? throw new ArgumentNullException(nameof(owner));
            TaxaServico = taxaServico ?? throw new ArgumentNullException(nameof(taxaServico));
            Valor = TaxaServico.Valor;
        }

        /// <summary>
        /// Copies only the fee's own fields onto a new owner. The per-product entries and product
        /// lines tied to it belong to the payment and are not duplicated here.
        /// </summary>
        public ClsPagamentoTaxa Clone(ClsPagamento owner)
        {
            return new ClsPagamentoTaxa(Id, owner, TaxaServico, Valor, Cancelado);
        }

        public void CancelarAtivarTaxa()
        {
            // ativar is true while the fee is still active, so the first branch cancels it and the
            // else branch restores it. The final assignment stores the flipped state.
            var ativar = !Cancelado;
            if (ativar)
            {
                if (TaxaServico.PercentualOuValor)
                {
                    // Only products without a ParcelaVinculada lose their entry for this fee, so
                    // products tied to an installment keep theirs.
                    Owner.Produtos.FindAll(prod => prod.ParcelaVinculada == null).ForEach(prod => prod.Taxas.RemoveAll(tx => tx.PagamentoTaxa.TaxaServico.GetId() == TaxaServico.GetId()));
                }
                else
                {
                    // Removes the fixed fee's product line by matching the item's Taxa id. Lines
                    // whose Taxa is null never match.
                    Owner.Produtos.RemoveAll(prod => prod.Item.Taxa?.GetId() == TaxaServico.GetId());
                }
            }
            else
            {
                if (TaxaServico.PercentualOuValor)
                {
                    // Restoring adds a fresh entry with id 0 to each product that has no
                    // ParcelaVinculada and is not IsentoTaxaServico. Ids from earlier entries are
                    // not reused.
                    Owner.Produtos.FindAll(pagamentoItem => pagamentoItem.ParcelaVinculada == null && !pagamentoItem.IsentoTaxaServico).ForEach(pagamentoItem =>
                        pagamentoItem.Taxas.Add(new ClsPagamentoProdutoTaxa(0, pagamentoItem, this)));
                }
                else
                {
                    // A fixed fee needs TaxaServico.Produto to build its product line. Without
                    // one, an exception is thrown before Cancelado changes.
                    Owner.Produtos.Add(new ClsPagamentoProduto(Owner, this, (TaxaServico.Produto ?? throw new Exception("Taxa fixa sem produto vinculado.")).IsentoTaxaServico));
                }
            }

            Cancelado = ativar;
        }

        void Validar()
        {
        }

        public void Save(IFenvoVexDB database = null)
        {
            Validar();

            if (database == null) database = ClsBDPostgreSQL.GetInstancia();
            var command = new NpgsqlCommand(@"
                INSERT INTO pagamento_taxa(
                    id_pagamento,
                    id_config_taxa_servico,
                    valor,
                    cancelado
                ) VALUES (
                    @id_pagamento,
                    @id_config_taxa_servico,
                    @valor,
                    @cancelado
                )
                RETURNING id_pagamento_taxa;
            ");
            command.Parameters.AddWithValue("@id_pagamento", Owner.GetId());
            command.Parameters.AddWithValue("@id_config_taxa_servico", TaxaServico.GetId());
            command.Parameters.AddWithValue("@valor", Valor);
            command.Parameters.AddWithValue("@cancelado", Cancelado);
            // The INSERT's RETURNING clause supplies the new key, which becomes this instance's Id
            // so that later Update and Delete calls can target the row.
            Id = (long)database.ExecutaQueryScalar(command);
        }

        /// <summary>
        /// Writes the values of pagamentoTaxa into the row identified by this instance's Id. The
        /// argument's own Id is not used.
        /// </summary>
        public void Update(ClsPagamentoTaxa pagamentoTaxa, IFenvoVexDB database = null)
        {
            pagamentoTaxa.Validar();

            if (database == null) database = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand command = new NpgsqlCommand(@"
                UPDATE pagamento_taxa
                SET
                    id_pagamento = @id_pagamento,
                    id_config_taxa_servico = @id_config_taxa_servico,
                    valor = @valor,
                    cancelado = @cancelado
                WHERE id_pagamento_taxa = @id_pagamento_taxa;
            ");
            command.Parameters.AddWithValue("@id_pagamento", pagamentoTaxa.Owner.GetId());
            command.Parameters.AddWithValue("@id_config_taxa_servico", pagamentoTaxa.TaxaServico.GetId());
            command.Parameters.AddWithValue("@valor", pagamentoTaxa.Valor);
            command.Parameters.AddWithValue("@cancelado", pagamentoTaxa.Cancelado);
            command.Parameters.AddWithValue("@id_pagamento_taxa", Id);
            database.ExecutaQuery(command);
        }

        public void Delete(IFenvoVexDB database = null)
        {
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand command = new NpgsqlCommand(@"
                DELETE FROM pagamento_taxa
                WHERE id_pagamento_taxa = @id_pagamento_taxa;
            ");
            command.Parameters.AddWithValue("@id_pagamento_taxa", Id);
            database.ExecutaQuery(command);
        }

        public static List<ClsPagamentoTaxa> Get(ClsPagamento pagamento, NpgsqlConnection pConnection = null)
        {
            // Loads active service fee and delivery fee configurations into one list, so each
            // row's id_config_taxa_servico can be matched against either kind.
            var configTaxas = Administrativo.Parametrizacoes.ConfigTaxa.TaxaServico.ClsTaxaServico.Get(true, pConnection, true).OfType<Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa>().ToList();
            configTaxas.AddRange(Administrativo.Parametrizacoes.ConfigTaxa.TaxaDelivery.ClsTaxaDelivery.Get(true, pConnection).OfType<Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa>().ToList());

            var pagamentoTaxas = new List<ClsPagamentoTaxa>();

            NpgsqlCommand command = new NpgsqlCommand(
                $@"
                SELECT
	                id_pagamento_taxa,
	                id_pagamento,
	                id_config_taxa_servico,
                    valor,
	                cancelado
                FROM
	                pagamento_taxa
                WHERE
                    id_pagamento = @id_pagamento;");
            command.Parameters.AddWithValue("@id_pagamento", pagamento.GetId());
            command.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(command, dr =>
            {
                // If no loaded configuration matches the row's id, Find returns null and the
                // constructor throws ArgumentNullException for taxaServico.
                pagamentoTaxas.Add(new ClsPagamentoTaxa(dr.GetInt64(dr.GetOrdinal("id_pagamento_taxa")), pagamento,
                    configTaxas.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_config_taxa_servico"))), dr.GetDecimal(dr.GetOrdinal("valor")), dr.GetBoolean(dr.GetOrdinal("cancelado"))));
            }, false);

            return pagamentoTaxas;
        }

        #region IPagamentoOwnerItem Members
        Cadastros.Produto.ClsProduto IPagamentoOwnerItem.Produto
        {
            get => TaxaServico.Produto;
        }

        decimal IPagamentoOwnerItem.Qtd
        {
            // The fee always counts as one unit, so its net total equals Valor.
            get => decimal.One;
        }

        decimal IPagamentoOwnerItem.PrecoLiquidoTotal
        {
            get => Valor;
        }

        string IPagamentoOwnerItem.DescricaoProduto
        {
            get => $"({TaxaServico.Nome})";
        }

        string IPagamentoOwnerItem.NomeColunaIdItem
        {
            get => "id_pagamento_taxa";
        }

        long IPagamentoOwnerItem.GetId()
            => Id;

        Administrativo.Parametrizacoes.ConfigTaxa.IClsTaxa IPagamentoOwnerItem.Taxa
        {
            get => TaxaServico;
        }

        EnumPagamentoTipoOwnerItem IPagamentoOwnerItem.Tipo
        {
            get => EnumPagamentoTipoOwnerItem.TaxaServico;
        }

        public decimal PrecoBrutoUnitarioMaisAcrescimo => Valor;

        public decimal DescontoReaisTotal => decimal.Zero;

        void IPagamentoOwnerItem.Cancelar(decimal qtd)
        {
            if (Cancelado) throw new Exception("Esta taxa já foi cancelada.");
            // Any quantity of at least one cancels the whole fee through CancelarAtivarTaxa.
            // Smaller values are rejected, as is a fee that is already cancelled.
            if (qtd < decimal.One) throw new Exception("Cancelamento parcial não permitido para taxa.");
            CancelarAtivarTaxa();
        }

        void IDataTreatmentDB.Update(IDataTreatmentDB pNovoObjeto, IFenvoVexDB database)
        {
            Update((ClsPagamentoTaxa)pNovoObjeto, database);
        }
        #endregion
    }
}
