/*
 * Models a full stock entry with its items, supplier, stock sector and the purchase or entry-note
 * items it receives from, and reads and writes it in PostgreSQL. Get rebuilds the object in three
 * queries: the header with its items, the source rows, and the links between items and sources.
 * Save inserts the header, then the source rows, then, for stock counts, moves counted stock with
 * ZeraEstoque before saving the items. Update rewrites the header and sources and synchronises
 * items against the edited copy. GerarNotaEntrada and GerarCompra derive a saved entry note or
 * purchase from the items, and ImportarComprasVersaoAnterior runs once to turn stored purchases
 * into entries.
 */
using Npgsql;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.SetorEstoque;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using DaldeVio.Financeiro.Lancamento;
using GarriLor.NotaFiscal;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static DaldeVio.Financeiro.Lancamento.ClsLancamento;
using static JalneRo.Estoque.Compra.ClsCompra;
using FenvoVex;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using static JalneRo.Cadastros.Fornecedor.ClsFornecedor;
using static GarriLor.NotaFiscal.ClsNotaFiscal;
using static JalneRo.Cadastros.Produto.ClsProdutoSetorEstoque;
using static JalneRo.Cadastros.SetorEstoque.ClsSetorEstoque;

namespace JalneRo.Estoque.Entrada {
    /// <summary>
    /// Extends ClsEntrada with items, sources, supplier, sector and the linked purchase and note
    /// ids; totals are recomputed from ItensEntrada on every read rather than cached.
    /// </summary>
    public class ClsEntradaFull : ClsEntrada {
        /// <summary>
        /// Purchase or entry-note items this entry receives from; Save and Update write one
        /// entrada_fonte row per element and store the returned id back on it with SetIdItemFonte.
        /// </summary>
        private List<IEntradaItemFonte> _itensFonte = new List<IEntradaItemFonte>();
        /// <summary>
        /// Items of this entry; the constructors build the collection with this entry as owner.
        /// </summary>
        private ClsEntradaItemCollection _itensEntrada;
        private ClsFornecedor _fornecedor;
        /// <summary>
        /// Id of the linked purchase, or 0 when none; Get maps a NULL id_compra to 0.
        /// </summary>
        private long _idCompraAutomatica;
        /// <summary>
        /// Id of the linked entry note, or 0 when none; Get maps a NULL id_nota_entrada to 0.
        /// </summary>
        private long _idNotaEntradaAutomatica;
        /// <summary>
        /// When true the entry is a stock count: Save appends a marker to Obs and runs ZeraEstoque,
        /// and the SetorEstoque setter reloads sector stock on each item.
        /// </summary>
        private bool _contagemEstoque;
        /// <summary>
        /// Required before saving; Validar throws when it is null.
        /// </summary>
        private ClsSetorEstoque _setorEstoque;

        public ClsEntradaItemCollection ItensEntrada {
            get => _itensEntrada;
            set => _itensEntrada = value;
        }

        /// <summary>
        /// Builds a new collection on every read with one synthetic item per product (id 0, no
        /// sources); quantities, discounts and other expenses are summed, while unit value, cost,
        /// sale price, BC reduction, DIFAL and desonerated ICMS are averaged weighted by received
        /// quantity. Example: product 7 with qty 2 at Valor 10 and qty 3 at Valor 20 gives qty 5
        /// and Valor (20 + 60) / 5 = 16.
        /// </summary>
        public ClsEntradaItemCollection ItensEntradaAgrupadosPorProduto {
            get {
                ClsEntradaItemCollection itensEntradaAgrupadosPorProduto = new ClsEntradaItemCollection(this);
                foreach (IGrouping<long, ClsEntradaItem> itensDoProduto in ItensEntrada.GroupBy(it => it.GetProduto().GetId())) {
                    // The summed quantity keeps the decimal places of the group's first item;
                    // stock quantities below are also taken from that first item.
                    ClsDecimal qtdSoma = new ClsDecimal(itensDoProduto.Sum(it => it.QtdRecebida), itensDoProduto.First().GetQtdRecebida().NumeroCasasDecimais);
                    // Guards the weighted averages against division by zero: when every item of
                    // the product has qty 0, each weighted sum is also 0, so dividing by 1 yields
                    // 0.
                    decimal qtdSomaPrecos = qtdSoma.Valor == 0 ? 1 : qtdSoma.Valor;
                    itensEntradaAgrupadosPorProduto.Add(new ClsEntradaItem(0,
                                                                           new List<IEntradaItemFonte>(),
                                                                           itensDoProduto.First().GetProduto(),
                                                                           itensDoProduto.Sum(it => it.Valor * it.QtdRecebida) / qtdSomaPrecos,
                                                                           itensDoProduto.Sum(it => it.OutrasDespesas),
                                                                           itensDoProduto.Sum(it => it.Desconto),
                                                                           qtdSoma,
                                                                           this,
                                                                           itensDoProduto.First().GetQtdEstoqueSetor(),
                                                                           itensDoProduto.First().GetQtdEstoqueTotal(),
                                                                           itensDoProduto.Sum(it => it.PrecoCusto * it.QtdRecebida) / qtdSomaPrecos,
                                                                           itensDoProduto.Sum(it => it.PrecoVenda * it.QtdRecebida) / qtdSomaPrecos,
                                                                           itensDoProduto.Sum(it => it.PercentualReducaoBCIcms * it.QtdRecebida) / qtdSomaPrecos,
                                                                           itensDoProduto.Sum(it => it.ValorDiferencialAliquotaIcms * it.QtdRecebida) / qtdSomaPrecos,
                                                                           itensDoProduto.Sum(it => it.ValorICMSDesonerado * it.QtdRecebida) / qtdSomaPrecos));
                }
                return itensEntradaAgrupadosPorProduto;
            }
        }

        /// <summary>
        /// Chooses the grouped or the raw list by ExibirItensEntradaAgrupado; the grouped list is
        /// rebuilt on each read, so edits to its items never reach ItensEntrada.
        /// </summary>
        public ClsEntradaItemCollection ItensEntradaDisplay => ExibirItensEntradaAgrupado ? ItensEntradaAgrupadosPorProduto : ItensEntrada;
        public bool ExibirItensEntradaAgrupado { get; set; }

        public List<IEntradaItemFonte> ItensFonte {
            get => _itensFonte;
            set => _itensFonte = value;
        }

        /// <summary>
        /// Sum of item discounts accumulated in a ClsDecimal created with two decimal places; with
        /// no items it is 0.
        /// </summary>
        public decimal DescontoTotal {
            get {
                ClsDecimal descontoTotal = new ClsDecimal(0, 2);
                foreach (ClsEntradaItem itemEntrada in ItensEntrada)
                    descontoTotal.Valor += itemEntrada.Desconto;
                return descontoTotal.Valor;
            }
        }

        /// <summary>
        /// Sum of item other expenses, accumulated the same way as DescontoTotal.
        /// </summary>
        public decimal OutrasDespesasTotal {
            get {
                ClsDecimal outrasDespesas = new ClsDecimal(0, 2);
                foreach (ClsEntradaItem itemEntrada in ItensEntrada)
                    outrasDespesas.Valor += itemEntrada.OutrasDespesas;
                return outrasDespesas.Valor;
            }
        }

        /// <summary>
        /// Plain decimal sum of ValorBrutoTotal over all items, without a two-place ClsDecimal.
        /// </summary>
        public decimal ValorBruto {
            get {
                decimal valorTotal = 0;
                foreach (ClsEntradaItem itemEntrada in ItensEntrada)
                    valorTotal += itemEntrada.ValorBrutoTotal;
                return valorTotal;
            }
        }

        /// <summary>
        /// Sums the items' net totals and, as a side effect, stores the two-place result in the
        /// inherited _valorTotal, so every read (Save, Update, Clone, GerarCompra,
        /// GerarNotaEntrada) refreshes the base value.
        /// </summary>
        public decimal ValorTotal {
            get {
                decimal valorTotal = 0;
                foreach (ClsEntradaItem itemEntrada in ItensEntrada)
                    valorTotal += itemEntrada.ValorLiquidoTotal;
                ClsDecimal total = new ClsDecimal(valorTotal, 2);
                _valorTotal = total;
                return total.Valor;
            }
        }

        public bool ContagemEstoque {
            get => _contagemEstoque;
            set => _contagemEstoque = value;
        }

        /// <summary>
        /// Inverse of ContagemEstoque.
        /// </summary>
        public bool EntradaOuContagemEstoque => !_contagemEstoque;

        /// <summary>
        /// Sum of item DIFAL values; Save and Update write it to valor_diferencial_aliquota_icms.
        /// </summary>
        public decimal ValorDiferencialAliquota => ItensEntrada.Sum(it => it.ValorDiferencialAliquotaIcms);

        /// <summary>
        /// Assigning the same reference does nothing. With no items any value, null included, is
        /// accepted; once items exist null throws, and for stock counts a change to a different
        /// sector id reloads every item's QtdEstoqueSetor for the new sector; plain entries keep
        /// their stored quantities.
        /// </summary>
        public ClsSetorEstoque SetorEstoque {
            get => _setorEstoque;
            set {
                if (_setorEstoque != value) {
                    if (ItensEntrada.Count > 0) {
                        if (value == null) {
                            throw new Exception(String.Format("O setor não pode ser removido em {0} que já possuem itens.", (ContagemEstoque ? "contagens de estoque" : "entradas")));
                        }
                        else if (ContagemEstoque) {
                            // Ids are compared as well as references, so a different instance of
                            // the same sector does not trigger the reload.
                            if (_setorEstoque == null ||
                                    _setorEstoque.GetId() != value.GetId()) {
                                foreach (ClsEntradaItem item in ItensEntrada)
                                    item.QtdEstoqueSetor = ClsProdutoSetorEstoque.GetQtdEstoque(item.GetProduto(), value);
                            }
                        }
                    }
                    // Assigned only after the item checks pass, so a thrown exception leaves the
                    // previous sector in place.
                    _setorEstoque = value;
                }
            }
        }

        public decimal ValorTotalICMSDesonerado => ItensEntrada.Sum(it => it.ValorICMSDesonerado);
        public bool AlteraDescontoDespesasItemEntrada = true;

        /// <summary>
        /// Starts with an empty item collection owned by this entry; the sector stays null, so
        /// Validar fails until SetorEstoque is set.
        /// </summary>
        public ClsEntradaFull() {
            _itensEntrada = new ClsEntradaItemCollection(this);
        }

        /// <summary>
        /// A null item collection or source list is replaced with an empty one; the sector is
        /// assigned directly, bypassing the checks in the SetorEstoque setter.
        /// </summary>
        public ClsEntradaFull(long pId, DateTime pData, string pRazaoSocialFornecedor, decimal pValorTotal, string pObs, ClsEntradaItemCollection pItensEntrada, List<IEntradaItemFonte> pItensFonte, ClsFornecedor pFornecedor, long pIdCompraAutomatica, long pIdNotaEntradaAutomatica, bool pContagemEstoque, ClsSetorEstoque pSetorEstoque) : base(pId, pData, pRazaoSocialFornecedor, pValorTotal, pObs) {
            if (pItensEntrada == null) pItensEntrada = new ClsEntradaItemCollection(this);
            if (pItensFonte == null) pItensFonte = new List<IEntradaItemFonte>();
            _itensFonte = pItensFonte;
            _itensEntrada = pItensEntrada;
            _fornecedor = pFornecedor;
            _idCompraAutomatica = pIdCompraAutomatica;
            _idNotaEntradaAutomatica = pIdNotaEntradaAutomatica;
            _contagemEstoque = pContagemEstoque;
            _setorEstoque = pSetorEstoque;
        }

        /// <summary>
        /// Builds a new entry with the same id and header, then clones each item against the new
        /// entry; the source list is a new list holding the same source objects, so both entries
        /// share them.
        /// </summary>
        public ClsEntradaFull Clone() {
            ClsEntradaFull entradaNovo = new ClsEntradaFull(_id,
                                                 Data,
                                                 GetFornecedor() != null ? GetFornecedor().RazaoSocial : "",
                                                 ValorTotal,
                                                 Obs,
                                                 null,
                                                 new List<IEntradaItemFonte>(),
                                                 GetFornecedor(),
                                                 _idCompraAutomatica,
                                                 _idNotaEntradaAutomatica,
                                                 ContagemEstoque,
                                                 _setorEstoque);
            // Items are cloned after construction because the constructor got null and created an
            // empty collection owned by entradaNovo.
            foreach (ClsEntradaItem it in ItensEntrada)
                entradaNovo.ItensEntrada.Add(it.Clone(entradaNovo));
            foreach (IEntradaItemFonte it in _itensFonte)
                entradaNovo._itensFonte.Add(it);
            return entradaNovo;
        }

        public long GetIdCompraAutomatica() => _idCompraAutomatica;
        public long GetIdNotaEntradaAutomatica() => _idNotaEntradaAutomatica;
        public ClsFornecedor GetFornecedor() => _fornecedor;

        /// <summary>
        /// Keeps RazaoSocialFornecedor in step with the supplier; clearing the supplier sets it to
        /// an empty string.
        /// </summary>
        public void SetFornecedor(ClsFornecedor pFornecedor) {
            _fornecedor = pFornecedor;
            if (pFornecedor != null)
                RazaoSocialFornecedor = _fornecedor.RazaoSocial;
            else
                RazaoSocialFornecedor = "";
        }

        /// <summary>
        /// Upgrades the stored supplier in place: when its exact type is not ClsFornecedorFull it
        /// is replaced by ClsFornecedorFull.Get for the same id, so later calls reuse the loaded
        /// object; returns null when there is no supplier.
        /// </summary>
        public ClsFornecedorFull GetFornecedorCompleto() {
            if (_fornecedor != null) {
                if (_fornecedor.GetType() != typeof(ClsFornecedorFull)) {
                    _fornecedor = ClsFornecedorFull.Get(_fornecedor.GetId());
                }
                return (ClsFornecedorFull)_fornecedor;
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Builds an NFe-model entry note from this entry: source Entrada and this entry's id,
        /// emission and exit dates from Data, emitter loaded from the supplier, Obs as additional
        /// information and ValorTotal as the note total, with one note item per entry item. The
        /// note is then saved and the related purchases are pointed at it.
        /// </summary>
        public ClsNotaEntradaFull GerarNotaEntrada() {
            ClsNotaEntradaFull notaEntrada = new ClsNotaEntradaFull();
            notaEntrada.SetIdEntradaAutomatica(GetId());
            notaEntrada.Fonte = EnumNotaEntradaFonte.Entrada;
            notaEntrada.DataEmissao = Data;
            notaEntrada.DataSaida = Data;
            notaEntrada.Emitente = ClsFornecedorFull.Get(GetFornecedor());
            notaEntrada.Modelo = EnumModeloNF.NFe;
            notaEntrada.InformacoesAdicionais = Obs;
            notaEntrada.GetNotaFiscal().ValorTotal = ValorTotal;
            foreach (ClsEntradaItem itemEntrada in ItensEntrada) {
                // Loads the full product once per item for NCM, code, CEST, ANP fields, fiscal
                // benefit code and import data that the entry item does not carry.
                ClsProdutoFull produto = ClsProdutoFull.Get(itemEntrada.GetProduto().GetId());
                // Item number is the current note item count plus 1; since AddItem follows, items
                // are numbered 1, 2, 3 in entry order.
                ClsNotaEntradaItem itemNotaEntrada = new ClsNotaEntradaItem(notaEntrada,
                                                                            0,
                                                                            itemEntrada.GetProduto(),
                                                                            itemEntrada.DescricaoProduto,
                                                                            itemEntrada.Valor,
                                                                            itemEntrada.QtdRecebida,
                                                                            null,
                                                                            notaEntrada.Itens.Count + 1,
                                                                            produto.CodNcm,
                                                                            "", "", null,
                                                                            produto.Codigo,
                                                                            itemEntrada.UnidadeProduto,
                                                                            0,
                                                                            0,
                                                                            itemEntrada.OutrasDespesas,
                                                                            1,
                                                                            0, null,
                                                                            itemEntrada.GetProduto().CEAN,
                                                                            itemEntrada.GetProduto().CEANTrib, null, null,
                                                                            false,
                                                                            null,
                                                                            produto.CEST,
                                                                            0,
                                                                            0,
                                                                            itemEntrada.ValorDiferencialAliquotaIcms,
                                                                            0,
                                                                            0,
                                                                            0,
                                                                            produto.CodigoAnp,
                                                                            produto.DescricaoAnp,
                                                                            produto.PercentualGlp,
                                                                            produto.PercentualGlgnn,
                                                                            produto.PercentualGlgni,
                                                                            produto.ValorPartidaGlp,
                                                                            null,
                                                                            0,
                                                                            0,
                                                                            false,
                                                                            produto.CodigoBeneficioFiscal,
                                                                            null, 0, null,
                                                                            produto.IndicadorImportacao,
                                                                            produto.CodigoUFOrigem,
                                                                            produto.PercentualOriginarioUF,
                                                                            produto.PercentualBiodiesel);
                // Only a positive discount is copied; zero or negative leaves the note item's
                // default.
                if (itemEntrada.Desconto > 0)
                    itemNotaEntrada.DescontoReaisTotal = itemEntrada.Desconto;
                // Default taxation is loaded from the product before the default CFOP.
                itemNotaEntrada.CarregarTributacaoPadrao(produto);
                itemNotaEntrada.CarregarCFOPPadrao(produto);
                notaEntrada.AddItem(itemNotaEntrada);
            }
            // Saving the note and linking purchases share one unit of work: any failure rolls back
            // both and rethrows, and the unsaved note is not returned.
            try {
                ClsBDPostgreSQL.GetInstancia().BeginWork();
                notaEntrada.Save();
                // An entry created from a purchase links only that purchase; otherwise every
                // purchase that ClsCompra.Get(0, id) returns for this entry id is linked.
                if (_idCompraAutomatica > 0) {
                    ClsCompra.UpdateIdNotaEntrada(notaEntrada.GetId(), _idCompraAutomatica);
                }
                else {
                    List<ClsCompra> comprasDaEntrada = ClsCompra.Get(0, this.GetId());
                    foreach (ClsCompra compra in comprasDaEntrada) {
                        ClsCompra.UpdateIdNotaEntrada(notaEntrada.GetId(), compra.GetId());
                    }
                }
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
            return notaEntrada;
        }

        /// <summary>
        /// Creates and saves a purchase mirroring this entry: the three dates all equal Data, the
        /// supplier and ValorTotal are copied, the source is Entrada with this entry's id, and each
        /// entry item becomes a purchase item with the same value, quantity (also passed as
        /// received quantity), discount, other expenses, BC reduction, DIFAL and desonerated ICMS.
        /// </summary>
        public ClsCompraFull GerarCompra() {
            // Only the first entry note found for this entry id is linked; with none the purchase
            // gets note id 0.
            List<ClsNotaEntrada> notasEntrandaVinculadas = ClsNotaEntrada.Get(0, GetId());
            ClsCompraFull compraNovo = new ClsCompraFull(
                                     new ClsCompra(Data,
                                                   Data,
                                                   Data,
                                                   true,
                                                   GetFornecedor(),
                                                   ValorTotal), 
                                     new List<ClsCompraItem>(),
                                     Obs,
                                     null,
                                     notasEntrandaVinculadas.Count > 0 ? notasEntrandaVinculadas[0].GetId() : 0,
                                     EnumCompraFonte.Entrada,
                                     GetId());
            foreach (ClsEntradaItem it in ItensEntrada) {
                compraNovo.AddItem(new ClsCompraItem(0,
                                                     compraNovo,
                                                     it.GetProduto(),
                                                     it.Valor,
                                                     it.QtdRecebida,
                                                     null,
                                                     it.Desconto,
                                                     it.OutrasDespesas,
                                                     0,
                                                     true,
                                                     it.QtdRecebida,
                                                     0,
                                                     0,
                                                     0,
                                                     it.PercentualReducaoBCIcms,
                                                     it.ValorDiferencialAliquotaIcms,
                                                     null, null, 0, it.ValorICMSDesonerado));
            }
            // Saved without a transaction opened here, so atomicity depends on ClsCompraFull.Save
            // or the caller.
            compraNovo.Save();
            return compraNovo;
        }

        /// <summary>
        /// For each product (grouped, so duplicate lines of a product run once), one command
        /// subtracts the recorded sector quantity from the product total and from this entry's
        /// sector, then adds it to the default deposit sector read from config_produto. Example:
        /// product 5 with QtdEstoqueSetor 8 gets produto -8, this sector -8 and the deposit sector
        /// +8. Save calls it before the counted items are saved.
        /// </summary>
        private void ZeraEstoque() {
            foreach (IGrouping<long, ClsEntradaItem> item in ItensEntrada.GroupBy(it => it.GetProduto().GetId())) {
                NpgsqlCommand command = new NpgsqlCommand(@"
                    UPDATE produto SET 
                        qtd_estoque = qtd_estoque - @qtd_estoque_setor 
                    WHERE 
                        id_produto = @id_produto;


                    UPDATE produto_setor_estoque SET 
                        qtd_estoque = qtd_estoque - @qtd_estoque_setor
                    WHERE 
                        id_produto = @id_produto AND 
                        id_setor_estoque = @id_setor_estoque;


                    UPDATE produto_setor_estoque SET 
                        qtd_estoque = qtd_estoque + @qtd_estoque_setor
                    WHERE 
                        id_produto = @id_produto AND 
                        id_setor_estoque = (SELECT id_setor_estoque_padrao_deposito FROM config_produto);");
                // Only the first item of the product group supplies the quantity; other lines of
                // the same product are not read.
                command.Parameters.Add("@qtd_estoque_setor", NpgsqlTypes.NpgsqlDbType.Numeric).Value = item.First().QtdEstoqueSetor;
                command.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = item.Key;
                // SetorEstoque must be set; Save runs Validar before reaching this.
                command.Parameters.Add("@id_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = SetorEstoque.GetId();
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            }
        }

        /// <summary>
        /// Only the stock sector is checked; a missing supplier or an empty item list passes.
        /// </summary>
        private void Validar() {
            if (_setorEstoque == null)
                throw new Exception("Setor de estoque não informado.");
        }

        /// <summary>
        /// Opens and commits its own transaction.
        /// </summary>
        public void Save() {
            Save(false);
        }

        /// <summary>
        /// Order matters: the header insert yields _id, which the source rows need, and counted
        /// stock is moved before items are saved. With pTransacaoJaIniciada true no transaction is
        /// begun, committed or rolled back here; the caller owns it.
        /// </summary>
        public void Save(bool pTransacaoJaIniciada) {
            Validar();
            // Appends with no separator on every save of a count. Example: Obs "Lote A" becomes
            // "Lote AContagem de Estoque".
            if (ContagemEstoque)
                Obs += "Contagem de Estoque";
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

            NpgsqlCommand command = new NpgsqlCommand(@"INSERT INTO entrada(
                        id_fornecedor, 
                        data_hora, 
                        valor_total, 
                        obs, 
                        contagem_estoque, 
                        valor_diferencial_aliquota_icms,
                        id_setor_estoque
                    ) VALUES (
                        @id_fornecedor, 
                        @data_hora, 
                        @valor_total, 
                        @obs, 
                        @contagem_estoque, 
                        @valor_diferencial_aliquota_icms,
                        @id_setor_estoque 
                    ) RETURNING id_entrada;");
            command.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = Data;
            // Reading ValorTotal here also refreshes the inherited _valorTotal.
            command.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorTotal;
            command.Parameters.Add("@contagem_estoque", NpgsqlTypes.NpgsqlDbType.Boolean).Value = ContagemEstoque;
            command.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = ValorDiferencialAliquota;
            command.Parameters.Add("@id_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _setorEstoque.GetId();

            // The value is only set when Obs has non-whitespace text; otherwise the parameter
            // keeps no value.
            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            if (Obs != null && Obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = Obs;

            // Same pattern for the supplier: no value is set when the entry has no supplier.
            command.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);
            if (_fornecedor != null)
                command.Parameters["@id_fornecedor"].Value = _fornecedor.GetId();
            NpgsqlTransaction transaction = null;
            if (!pTransacaoJaIniciada)
                transaction = bd.Conexao.BeginTransaction();
            try {
                // The new id comes from RETURNING; no row throws, which reaches the catch below
                // and resets _id.
                using (NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(command)) {
                    if (dr.Read())
                        _id = dr.GetInt64(dr.GetOrdinal("id_entrada"));
                    else
                        throw new Exception("Entrada não foi salvo.");
                    // The reader is closed before further commands run on the same connection,
                    // since Npgsql allows one open reader per connection.
                    dr.Close();
                    // CompraOuNotaEntrada true fills id_compra_item, false fills
                    // id_nota_entrada_item; the returned id_entrada_fonte is stored on the source,
                    // and Get later matches entrada_item_fonte rows by it.
                    foreach (var it in ItensFonte) {
                        command = new NpgsqlCommand(@"INSERT INTO entrada_fonte(id_entrada, id_compra_item, id_nota_entrada_item, qtd_recebida, entrada_concluida)
                                  VALUES (@id_entrada, @id_compra_item, @id_nota_entrada_item, @qtd_recebida, @entrada_concluida) RETURNING id_entrada_fonte;");
                        command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                        command.Parameters.Add("@id_compra_item", NpgsqlTypes.NpgsqlDbType.Bigint);
                        command.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint);
                        command.Parameters.Add("@qtd_recebida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = it.QtdRecebida;
                        command.Parameters.Add("@entrada_concluida", NpgsqlTypes.NpgsqlDbType.Boolean).Value = it.EntradaConcluida;
                        if (it.CompraOuNotaEntrada)
                            command.Parameters["id_compra_item"].Value = it.GetId();
                        else
                            command.Parameters["id_nota_entrada_item"].Value = it.GetId();
                        it.SetIdItemFonte((long)bd.ExecutaQueryScalar(command));
                    }
                    if (ContagemEstoque) {
                        ZeraEstoque();
                    }
                    // Items are saved last, after _id and the source ids are known.
                    foreach (ClsEntradaItem item in ItensEntrada)
                        item.Save();
                }
            } catch (Exception ex) {
                // Resetting _id keeps a failed entry from looking saved; rollback happens only for
                // a transaction opened here, and the exception is rethrown.
                _id = 0;
                if (!pTransacaoJaIniciada)
                    transaction.Rollback();
                throw ex;
            }
            finally {
                // Commit runs in finally even after a rollback; the InvalidOperationException
                // Npgsql raises for an already finished transaction is swallowed.
                if (!pTransacaoJaIniciada) {
                    try {
                        transaction.Commit();
                    }
                    catch (InvalidOperationException) { }
                }
            }
        }

        /// <summary>
        /// This object holds the stored state and pEntradaNovo the edited one: the header row with
        /// this _id gets the new values, all source rows are deleted and rewritten from the new
        /// sources, and items are synchronised by id. The contagem_estoque column is not written
        /// and ZeraEstoque is not run here.
        /// </summary>
        public void Update(ClsEntradaFull pEntradaNovo) {
            // The edited entry is validated, which guarantees the SetorEstoque read below is not
            // null.
            pEntradaNovo.Validar();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand command = new NpgsqlCommand(@"UPDATE entrada SET 
                        id_fornecedor = @id_fornecedor, 
                        data_hora = @data_hora, 
                        valor_total = @valor_total, 
                        obs = @obs, 
                        valor_diferencial_aliquota_icms = @valor_diferencial_aliquota_icms,
                        id_setor_estoque = @id_setor_estoque
                      WHERE id_entrada = @id_entrada;");
            command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            if (pEntradaNovo.GetFornecedor() != null)
                command.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEntradaNovo.GetFornecedor().GetId();
            else
                command.Parameters.Add("@id_fornecedor", NpgsqlTypes.NpgsqlDbType.Bigint);
            command.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pEntradaNovo.Data;
            command.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pEntradaNovo.ValorTotal;
            command.Parameters.Add("@valor_diferencial_aliquota_icms", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pEntradaNovo.ValorDiferencialAliquota;

            command.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text);
            if (pEntradaNovo.Obs != null && pEntradaNovo.Obs.Trim().Length > 0)
                command.Parameters["@obs"].Value = pEntradaNovo.Obs;

            command.Parameters.Add("@id_setor_estoque", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEntradaNovo.SetorEstoque.GetId();

            // Unlike Save, always opens its own transaction.
            using(NpgsqlTransaction transaction = bd.Conexao.BeginTransaction()) { 
                try {
                    bd.ExecutaQuery(command);

                    // Sources are replaced wholesale, so each update gives them new
                    // id_entrada_fonte values, stored back on the objects below.
                    NpgsqlCommand commandDelete = new NpgsqlCommand("DELETE FROM entrada_fonte WHERE id_entrada = @id_entrada;");
                    commandDelete.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                    bd.ExecutaQuery(commandDelete);
                    foreach (var it in pEntradaNovo.ItensFonte) {
                        command = new NpgsqlCommand(@"INSERT INTO entrada_fonte(id_entrada, id_compra_item, id_nota_entrada_item, qtd_recebida, entrada_concluida)
                                  VALUES (@id_entrada, @id_compra_item, @id_nota_entrada_item, @qtd_recebida, @entrada_concluida) RETURNING id_entrada_fonte;");
                        command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
                        command.Parameters.Add("@id_compra_item", NpgsqlTypes.NpgsqlDbType.Bigint);
                        command.Parameters.Add("@id_nota_entrada_item", NpgsqlTypes.NpgsqlDbType.Bigint);
                        command.Parameters.Add("@qtd_recebida", NpgsqlTypes.NpgsqlDbType.Numeric).Value = it.QtdRecebida;
                        command.Parameters.Add("@entrada_concluida", NpgsqlTypes.NpgsqlDbType.Boolean).Value = it.EntradaConcluida;
                        if (it.CompraOuNotaEntrada)
                            command.Parameters["id_compra_item"].Value = it.GetId();
                        else
                            command.Parameters["id_nota_entrada_item"].Value = it.GetId();
                        it.SetIdItemFonte((long)bd.ExecutaQueryScalar(command));
                    }
                    // Old and new item lists are matched through FindEntradaItem, which pairs
                    // items by id.
                    ClsStatica.SincronizarLista(_itensEntrada, pEntradaNovo._itensEntrada, FindEntradaItem);
                } catch (Exception ex) {
                    transaction.Rollback();
                    throw ex;
                }
                finally {
                    // Same commit-in-finally pattern as Save, swallowing the error from committing
                    // after a rollback.
                    try {
                        transaction.Commit();
                    }
                    catch (InvalidOperationException) { }
                }
            }
        }

        /// <summary>
        /// Deletes only the entrada row, outside any transaction, then calls each item's hash
        /// controller Update on the shared connection.
        /// </summary>
        public void Delete() {
            NpgsqlCommand command = new NpgsqlCommand("DELETE FROM entrada WHERE id_entrada = @id_entrada;");
            command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(command);
            foreach (ClsEntradaItem it in ItensEntrada)
                it.GetHashController().Update(ClsBDPostgreSQL.GetInstancia().Conexao);
        }

        /// <summary>
        /// Delegates to the item collection and returns what its Add returns.
        /// </summary>
        public IEntradaItemFonte InsertItemEntrada(ClsProduto pProduto, ClsDecimal pQtd, decimal pValor) {
            return ItensEntrada.Add(pProduto, pQtd, pValor);
        }

        /// <summary>
        /// Matcher for SincronizarLista: finds the list element with the same id as pObject, or
        /// null; both sides are cast to ClsEntradaItem.
        /// </summary>
        private IDataTreatment FindEntradaItem(List<IDataTreatment> pList, IDataTreatment pObject) {
            return pList.Find(it => ((ClsEntradaItem)it).GetId() == ((ClsEntradaItem)pObject).GetId());
        }

        /// <summary>
        /// Rebuilds a full entry on the given connection in three steps: header and items from one
        /// joined query, sources from entrada_fonte, then the links between items and sources.
        /// Date, total and Obs come from pEntrada, while supplier, count flag, sector and the
        /// purchase and note ids come from the database.
        /// </summary>
        public static ClsEntradaFull Get(ClsEntrada pEntrada, NpgsqlConnection pConnection) {
            ClsEntradaFull entradaFull = null;
            // All sectors are loaded once so each row's id_setor_estoque is resolved from memory.
            List<ClsSetorEstoque> setoresEstoque = ClsSetorEstoque.Get(pConnection);

            NpgsqlCommand command = new NpgsqlCommand(@"SELECT 	
                        entrada.id_entrada, 
                        entrada.data_hora, 
                        entrada.valor_total, 
                        entrada.obs, 
                        entrada.contagem_estoque, 
                        entrada.id_setor_estoque, 

                        fornecedor.id_fornecedor, 
                        fornecedor.fornecedor_codigo, 
                        fornecedor.inativo, 
                        fornecedor.razao_social, 
                        fornecedor.nome_fantasia, 
                        fornecedor.cpf_cnpj, 

	                    entrada_item.id_entrada_item, 
                        entrada_item.qtd_recebida, 
                        entrada_item.desconto, 
                        entrada_item.outras_despesas, 
                        entrada_item.valor, 
                        entrada_item.id_produto, 
                        entrada_item.qtd_estoque_setor, 
                        entrada_item.qtd_estoque_total,
                        entrada_item.preco_custo, 
                        entrada_item.preco_venda,
                        entrada_item.perc_red_bc_icms,
                        entrada_item.valor_diferencial_aliquota_icms,
                        entrada_item.valor_icms_desonerado,

                        compra.id_compra,
                        nota_entrada.id_nota_entrada

                    FROM entrada
                    LEFT JOIN entrada_item USING (id_entrada)
                    LEFT JOIN fornecedor USING (id_fornecedor)
                    LEFT JOIN compra ON compra.id_entrada = entrada.id_entrada
                    LEFT JOIN nota_entrada ON nota_entrada.id_entrada = entrada.id_entrada

                    WHERE entrada.id_entrada = @id_entrada;");
            command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEntrada.GetId();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            command.Connection = pConnection;
            using (NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(command)) {
                while (dr.Read()) {
                    // The first row builds the entry; every row that has a product adds an item.
                    if (entradaFull == null) {
                        ClsFornecedor fornecedorPadrao = null;
                        if (!dr.IsDBNull(dr.GetOrdinal("id_fornecedor")))
                            fornecedorPadrao = new ClsFornecedor(dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                                                                          dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                                                                          dr.GetBoolean(dr.GetOrdinal("inativo")),
                                                                          dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                                                                          dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                                                                          dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj")));

                        // The purchase and note ids are read from the first row only.
                        entradaFull = new ClsEntradaFull(pEntrada.GetId(),
                                                         pEntrada.Data,
                                                         fornecedorPadrao != null ? fornecedorPadrao.RazaoSocial : null,
                                                         pEntrada.ValorTotal,
                                                         pEntrada.Obs,
                                                         null,
                                                         null,
                                                         fornecedorPadrao,
                                                         dr.IsDBNull(dr.GetOrdinal("id_compra")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_compra")),
                                                         dr.IsDBNull(dr.GetOrdinal("id_nota_entrada")) ? 0 : dr.GetInt64(dr.GetOrdinal("id_nota_entrada")),
                                                         dr.GetBoolean(dr.GetOrdinal("contagem_estoque")),
                                                         setoresEstoque.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_setor_estoque"))));
                    }
                    // With no items the LEFT JOIN yields one row with NULL item columns, so no
                    // item is added.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_produto"))) {
                        ClsProduto produto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                        // Quantities use the product unit's decimal places; NULL stock columns
                        // become an empty ClsQtdEstoque and NULL prices and tax values become 0.
                        // Sources start null and are filled from entrada_item_fonte below.
                        ClsEntradaItem itemEntrada = new ClsEntradaItem(dr.GetInt64(dr.GetOrdinal("id_entrada_item")),
                                                                        null,
                                                                      produto,
                                                                      dr.GetDecimal(dr.GetOrdinal("valor")),
                                                                      dr.GetDecimal(dr.GetOrdinal("outras_despesas")),
                                                                      dr.GetDecimal(dr.GetOrdinal("desconto")),
                                                                      new ClsDecimal(dr.GetDecimal(dr.GetOrdinal("qtd_recebida")), produto.Unidade.NumeroCasasDecimais),
                                                                      entradaFull,
                                                                      dr.IsDBNull(dr.GetOrdinal("qtd_estoque_setor")) ? new ClsQtdEstoque() : new ClsQtdEstoque(dr.GetDecimal(dr.GetOrdinal("qtd_estoque_setor")), produto.Unidade.NumeroCasasDecimais),
                                                                      dr.IsDBNull(dr.GetOrdinal("qtd_estoque_total")) ? new ClsQtdEstoque() : new ClsQtdEstoque(dr.GetDecimal(dr.GetOrdinal("qtd_estoque_total")), produto.Unidade.NumeroCasasDecimais),
                                                                      dr.IsDBNull(dr.GetOrdinal("preco_custo")) ? 0 : dr.GetDecimal(dr.GetOrdinal("preco_custo")),
                                                                      dr.IsDBNull(dr.GetOrdinal("preco_venda")) ? 0 : dr.GetDecimal(dr.GetOrdinal("preco_venda")),
                                                                      dr.IsDBNull(dr.GetOrdinal("perc_red_bc_icms")) ? decimal.Zero : dr.GetDecimal(dr.GetOrdinal("perc_red_bc_icms")),
                                                                      dr.IsDBNull(dr.GetOrdinal("valor_diferencial_aliquota_icms")) ? decimal.Zero : dr.GetDecimal(dr.GetOrdinal("valor_diferencial_aliquota_icms")),
                                                                      dr.IsDBNull(dr.GetOrdinal("valor_icms_desonerado")) ? decimal.Zero : dr.GetDecimal(dr.GetOrdinal("valor_icms_desonerado"))); 
                        entradaFull.ItensEntrada.Add(itemEntrada);
                    }
                }
                dr.Close();
            }
            // Each source row is joined to its purchase or note header so the full document can be
            // loaded; ordering by id_entrada_fonte keeps ItensFonte in insertion order.
            command = new NpgsqlCommand(@"    SELECT 	compra.id_compra, nota_entrada.id_nota_entrada, 
	                        entrada_fonte.id_compra_item, entrada_fonte.id_nota_entrada_item, 
                            entrada_fonte.qtd_recebida, entrada_fonte.entrada_concluida,
                            entrada_fonte.id_entrada_fonte
	
                    FROM entrada_fonte  

                    LEFT JOIN compra_item ON compra_item.id_compra_item = entrada_fonte.id_compra_item
                    LEFT JOIN compra ON compra.id_compra = compra_item.id_compra

                    LEFT JOIN nota_entrada_item ON nota_entrada_item.id_nota_entrada_item = entrada_fonte.id_nota_entrada_item
                    LEFT JOIN nota_entrada ON nota_entrada.id_nota_entrada = nota_entrada_item.id_nota_entrada

                    WHERE entrada_fonte.id_entrada = @id_entrada

                    ORDER BY entrada_fonte.id_entrada_fonte ASC;");
            command.Parameters.Add("@id_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pEntrada.GetId();
            command.Connection = pConnection;
            // The lists cache loaded purchases and notes, so several rows from purchase 12 trigger
            // a single ClsCompraFull.Get.
            using (DataTable dt = bd.PreencheDataTable(command, null)) {
                List<ClsCompraFull> listaCompras = new List<ClsCompraFull>();
                List<ClsNotaEntradaFull> listaNotasEntrada = new List<ClsNotaEntradaFull>();
                foreach (DataRow dr in dt.Rows) {
                    // A row with a purchase id goes down the purchase path; any other row is read
                    // as an entry-note source.
                    if (!dr.IsNull("id_compra")) {
                        ClsCompraFull compraTemp = listaCompras.Find(c => c.GetId() == (long)dr["id_compra"]);
                        if (compraTemp == null) {
                            compraTemp = ClsCompraFull.Get((long)dr["id_compra"]);
                            listaCompras.Add(compraTemp);
                        }
                        // The item object inside the loaded purchase is reused as the source, with
                        // this entry's received quantity, source id and completion flag written
                        // onto it.
                        ClsCompraItem itemCompraTemp = compraTemp.Itens.Find(ci => ci.GetId() == (long)dr["id_compra_item"]);
                        ((IEntradaItemFonte)itemCompraTemp).SetQtdRecebida((decimal)dr["qtd_recebida"]);
                        ((IEntradaItemFonte)itemCompraTemp).SetIdItemFonte((long)dr["id_entrada_fonte"]);
                        itemCompraTemp.EntradaConcluida = (bool)dr["entrada_concluida"];
                        entradaFull.ItensFonte.Add(itemCompraTemp);
                    }
                    else {
                        ClsNotaEntradaFull notaEntradaTemp = listaNotasEntrada.Find(n => n.GetId() == (long)dr["id_nota_entrada"]);
                        if (notaEntradaTemp == null) {
                            notaEntradaTemp = ClsNotaEntradaFull.Get((long)dr["id_nota_entrada"], pConnection);
                            listaNotasEntrada.Add(notaEntradaTemp);
                        }
                        ClsNotaEntradaItem notaEntradaItemTemp = notaEntradaTemp.Itens.Find(ni => ni.GetId() == (long)dr["id_nota_entrada_item"]);
                        notaEntradaItemTemp.SetQtdRecebida((decimal)dr["qtd_recebida"]);
                        notaEntradaItemTemp.SetIdItemFonte((long)dr["id_entrada_fonte"]);
                        notaEntradaItemTemp.EntradaConcluida = (bool)dr["entrada_concluida"];
                        entradaFull.ItensFonte.Add(notaEntradaItemTemp);
                    }
                }
                // Skipped when there are no items, so the query never ends with an empty WHERE.
                if (entradaFull.ItensEntrada.Count > 0) {
                    NpgsqlCommand commandFontes = new NpgsqlCommand();
                    string query = "SELECT id_entrada_item, id_entrada_fonte FROM entrada_item_fonte WHERE ";
                    // Marks whether a term has been written; from the second item on, " OR " is
                    // prepended. Example with two items: id_entrada_item = @id_entrada_item0 OR
                    // id_entrada_item = @id_entrada_item1;
                    bool primeiro = false;
                    foreach (ClsEntradaItem item in entradaFull.ItensEntrada) {
                        if (primeiro) query += " OR "; else primeiro = true;
                        // Parameter names are numbered by the current parameter count, so each is
                        // unique.
                        string nomeParametro = "@id_entrada_item" + commandFontes.Parameters.Count;
                        query += "id_entrada_item = " + nomeParametro;
                        commandFontes.Parameters.Add(nomeParametro, NpgsqlTypes.NpgsqlDbType.Bigint).Value = item.GetId();
                    }
                    query += ";";
                    commandFontes.CommandText = query;
                    commandFontes.Connection = pConnection;
                    using (NpgsqlDataReader dr = bd.ExecutaQueryComLeitura(commandFontes)) {
                        ClsEntradaItem itemTemp = null;
                        while (dr.Read()) {
                            // The last found item is reused while consecutive rows share its id,
                            // avoiding a search per row.
                            if (itemTemp == null || itemTemp.GetId() != dr.GetInt64(dr.GetOrdinal("id_entrada_item"))) {
                                itemTemp = entradaFull.ItensEntrada.Find(ei => ei.GetId() == dr.GetInt64(dr.GetOrdinal("id_entrada_item")));
                            }
                            // Sources are matched by the id_entrada_fonte set in the loop above.
                            IEntradaItemFonte fonte = entradaFull.ItensFonte.Find(f => f.GetIdItemFonte() == dr.GetInt64(dr.GetOrdinal("id_entrada_fonte")));
                            itemTemp.GetFontes().Add(fonte);
                        }
                    }
                }
            }
            return entradaFull;
        }

        /// <summary>
        /// Runs only while dados_empresa.data_hota_sinc_compra_entrada is empty. Inside one unit of
        /// work it disables the update_estoque trigger on entrada_item, folds each purchase's
        /// financial discount and surcharge into its own values, calls GerarEntrada(true) for each
        /// purchase, then re-enables the trigger and stamps the time.
        /// </summary>
        internal static void ImportarComprasVersaoAnterior() {
            ClsLogin.Notificar("Importando compras da versão antiga.");
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlCommand command = new NpgsqlCommand("SELECT data_hota_sinc_compra_entrada FROM dados_empresa;");
            Object obj = bd.ExecutaQueryScalar(command);
            // A NULL or missing timestamp means the routine has not run; otherwise nothing
            // happens.
            if (obj == null || obj.GetType() == typeof(DBNull)) {
                // Both singletons are requested before the work starts; only their GetInstancia
                // calls happen here.
                ClsFinanceiro.GetInstancia();
                ClsDados.GetInstancia();
                try {
                    bd.BeginWork();
                    // The trigger is disabled so it does not fire for entry items written while
                    // the entries are generated; as ALTER TABLE is transactional in PostgreSQL, a
                    // rollback also re-enables it.
                    command = new NpgsqlCommand("ALTER TABLE entrada_item DISABLE TRIGGER update_estoque;");
                    bd.ExecutaQuery(command);
                    List<ClsCompraFull> compras = ClsCompraFull.Get();
                    StringBuilder stErros = new StringBuilder();
                    foreach (ClsCompraFull compra in compras) {
                        try {
                            // Only purchases with a non-zero financial discount or surcharge are
                            // rewritten; all of them still get an entry below.
                            decimal descontoFinanceiro = compra.DescontoFinanceiro;
                            decimal acrescimoFinanceiro = compra.AcrescimoFinanceiro;
                            if (descontoFinanceiro != 0 || acrescimoFinanceiro != 0) {
                                // The clone keeps the stored state as the target of Update, the
                                // same old-object-with-new-object pattern used by this class.
                                ClsCompraFull compraAntigo = compra.Clone();
                                if (descontoFinanceiro != 0) {
                                    // The financial discount is applied through AplicarDesconto
                                    // and then cleared.
                                    compra.AplicarDesconto(descontoFinanceiro, 2);
                                    compra.DescontoFinanceiro = 0;
                                }
                                if (acrescimoFinanceiro != 0) {
                                    // The financial surcharge becomes other expenses and is
                                    // cleared.
                                    compra.ValorOutrasDespesas = acrescimoFinanceiro;
                                    compra.AcrescimoFinanceiro = 0;
                                }
                                // The first payment source is set to the new purchase total; a
                                // remaining difference is absorbed as a discount when positive or
                                // as other expenses when negative. Example: a difference of -0.03
                                // raises ValorOutrasDespesas by 0.03.
                                compra.GetLancamento().Fonte[0].ValorRequerido = compra.ValorTotalCompra;
                                if (compra.GetLancamento().DiferencaRequeridoETotal != 0) {
                                    if (compra.GetLancamento().DiferencaRequeridoETotal > 0) {
                                        compra.AplicarDesconto(compra.GetLancamento().DiferencaRequeridoETotal, 2);
                                    }
                                    else {
                                        compra.ValorOutrasDespesas -= compra.GetLancamento().DiferencaRequeridoETotal;
                                    }
                                    compra.GetLancamento().Fonte[0].ValorRequerido = compra.ValorTotalCompra;
                                }
                                compraAntigo.Update(compra);
                            }
                            compra.GerarEntrada(true);
                        }
                        catch (Exception ex) {
                            // A failing purchase is recorded with its code and message and the
                            // loop goes on to the next one.
                            stErros.AppendLine("\nCompra: " + compra.Codigo + "\nErro: " + ex.Message);
                        }
                    }
                    // Any recorded error aborts the whole run through the catch below, so the
                    // timestamp is not written and the routine runs again on the next call.
                    if (stErros.Length > 0) {
                        throw new Exception("Não foi possível sincronizar as compras e entradas. Detalhes:\n" + stErros.ToString());
                    }
                    command = new NpgsqlCommand("ALTER TABLE entrada_item ENABLE TRIGGER update_estoque;");
                    bd.ExecutaQuery(command);
                    // Stamping the time makes later calls skip the import.
                    command = new NpgsqlCommand("UPDATE dados_empresa SET data_hota_sinc_compra_entrada = NOW();");
                    bd.ExecutaQuery(command);
                    bd.CommitWork();
                }
                catch {
                    bd.RollBack();
                    throw;
                }
            }
        }
    }
}
