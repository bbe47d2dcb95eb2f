/*
 * Represents one product line of a service ticket (`ClsAtendimentoFull`) and moves it to and from
 * the `atendimento_item` table and its option and transfer tables. Every quantity and price value
 * is delegated to a nested `ClsPreco` subclass, which adds the selected option prices into the
 * unit price. Setting `Produto` or `ItemMisto` sets how many decimal places the quantity keeps, so
 * both constructors create the price helper before anything else. `Save` inserts the row and then
 * its transfer, selected options and print flags inside one transaction. `Get` rebuilds every item
 * of a ticket, sharing one misto object among rows with the same misto id and resolving transfer
 * origins in a single batch at the end.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigGeral;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Administrativo.Parametrizacoes.ConfigTaxa;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros;
using JalneRo.Cadastros.DescontoCondicional;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.Produto.OpcaoProduto;
using JalneRo.Comercial.Atendimento.MonitorKds;
using JalneRo.Comercial.InformarNcm;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.Pagamento;
using JalneRo.Padroes.Preco;
using Newtonsoft.Json;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Comercial.Atendimento
{
    /// <summary>
    /// Besides its own persistence, the class serves four roles through its interfaces: generic
    /// persistence (`Update`), NCM entry (`CodNcm`, `AtualizaNCMCadastro`), payment item
    /// (`Cancelar`, net total) and conditional-discount target (`AplicarDescontoCondicional`,
    /// `GetOwner`).
    /// </summary>
    public class ClsAtendimentoItem : IDataTreatmentDB, IInformarNcm, IPagamentoOwnerItem, IDescontoCondicionalItem
    {
        /// <summary>
        /// Database key of the row; it stays 0 for a new item until `Save` stores the id returned
        /// by the INSERT, and `Update`, `Delete` and the print-flag updates all target the row with
        /// this value.
        /// </summary>
        private long _id;
        /// <summary>
        /// Holds quantity, gross price, discount and acrescimo; almost every numeric property below
        /// reads or writes through it, and it must exist before `Produto` or `ItemMisto` is
        /// assigned because their setters write its `Qtd` decimal places.
        /// </summary>
        private ClsAtendimentoPrecoVendaUtils _precoVendaUtils;

        public ClsAtendimentoFull Atendimento { get; set; }
        /// <summary>
        /// Assigning a product also resets the quantity's decimal places from that product, so
        /// replacing the product can change how `Qtd` is rounded.
        /// </summary>
        public ClsProduto Produto
        {
            get { return _produto; }
            set
            {
                _produto = value;
                AtualizaNumeroCasasDecimais();
            }
        }
        private ClsProduto _produto; //Produto

        public string DescricaoProduto
        {
            get { return Produto.DescricaoProdutoAtendimento + DescricaoTransfDaMesa; }
        }
        /// <summary>
        /// Suffix appended to the product description for items moved from another ticket: it names
        /// the origin table or comanda number when the origin has one, otherwise the origin
        /// ticket's title; items without transfer get an empty string.
        /// </summary>
        public string DescricaoTransfDaMesa
        {
            get
            {
                if (this.Transferencia != null)
                {
                    if (this.Transferencia.AtendimentoOrigem.TemComandaOuMesa) return " (Transf. da " + ClsConfigGeral.GetInstancia().ComandaOuMesaDisplay + " " + this.Transferencia.AtendimentoOrigem.NumeroComandaMesaDisplay + ")";
                    else return " (Transf. do Atendimento " + this.Transferencia.AtendimentoOrigem.TituloDisplay + ")";
                }
                else return "";
            }
        }
        public string DescricaoUnidadeProduto
        {
            get { return Produto.DescricaoUnidade; }
        }
        /// <summary>
        /// The setter always runs the cancel, payment and transfer checks of `SetQtd`; code that
        /// must bypass them calls `SetQtd(value, false)`.
        /// </summary>
        public decimal Qtd
        {
            get { return _precoVendaUtils.Qtd.Valor; }
            set { SetQtd(value, true); }
        }
        public decimal PrecoBrutoUnitario
        {
            get => _precoVendaUtils.PrecoBrutoUnitario;
            set => _precoVendaUtils.PrecoBrutoUnitario = value;
        }
        public decimal DescontoPercentual
        {
            get => _precoVendaUtils.DescontoPercentual;
            set => _precoVendaUtils.DescontoPercentual = value;
        }
        public decimal DescontoReaisUnitario
        {
            get => _precoVendaUtils.DescontoReaisUnitario;
            set => _precoVendaUtils.DescontoReaisUnitario = value;
        }
        public decimal DescontoReaisTotal
        {
            get => _precoVendaUtils.DescontoReaisTotal;
        }
        public decimal AcrescimoReaisUnitario
        {
            get => _precoVendaUtils.AcrescimoReaisUnitario;
            set => _precoVendaUtils.AcrescimoReaisUnitario = value;
        }
        public decimal AcrescimoReaisTotal
        {
            get => _precoVendaUtils.AcrescimoReaisTotal;
            set => _precoVendaUtils.AcrescimoReaisTotal = value;
        }
        /// <summary>
        /// Valor total das opções do item (valor total que corresponde a um único item). Somatório de todas as opções selecionadas de todos os itens para multisabores e somatório de todas as opções selecionadas do item caso contrário.
        /// </summary>
        public decimal ValorTotalOpcoesUnitario
        {
            // Example: selected options priced 2.50 and 1.00 give 3.50; unselected options are
            // ignored, and for a multisabores misto the misto's own options replace this item's
            // list.
            get
            {
                if (ItemMisto != null && ItemMisto.IsMultisabores)
                    return ItemMisto.Opcoes.FindAll(it => it.Selecionado).Sum(it => it.Preco);
                else
                    return Opcoes.FindAll(it => it.Selecionado).Sum(it => it.Preco);
            }
        }
        /// <summary>
        /// The helper's setter subtracts the current option total before storing, so writing 25
        /// with options worth 3.50 hands 21.50 to the base price class.
        /// </summary>
        public decimal PrecoLiquidoUnitario
        {
            get => _precoVendaUtils.PrecoLiquidoUnitario;
            set => _precoVendaUtils.PrecoLiquidoUnitario = value;
        }
        public decimal ValorBrutoTotal
        {
            get => _precoVendaUtils.PrecoBrutoTotal;
        }
        public decimal ValorTotal
        {
            get => _precoVendaUtils.PrecoLiquidoTotal;
            set => _precoVendaUtils.PrecoLiquidoTotal = value;
        }
        /// <summary>
        /// Utilizado para cálculo do amortizado do item quando o atendimento não for amortizado pelo próprio item.
        /// </summary>
        public decimal ValorTotalSemArredondamento
        {
            get => _precoVendaUtils.PrecoLiquidoTotalSemArredondamento;
        }
        /// <summary>
        /// Only a change to true is blocked by a linked payment; setting false is always allowed.
        /// Either way, the payment's product list is resynchronised, which requires `Atendimento`
        /// to be set.
        /// </summary>
        public bool Cancelado
        {
            get { return _cancelado; }
            set
            {
                if (value)
                {
                    if (TemPagamentoVinculado) throw new Exception("Item pago não pode ser cancelado.");
                }

                _cancelado = value;
                this.Atendimento.Pagamento?.SincronizarProdutos();
            }
        }
        private bool _cancelado = false; //Cancelado
        /// <summary>
        /// Null means printing is not tracked for this item (no enabled print point when created);
        /// `Save` writes the flag only when it has a value.
        /// </summary>
        public bool? Impresso { get; set; } //Impresso
        /// <summary>
        /// Request flag consumed by `Update`, which resets both print flags in the database and
        /// then clears this flag.
        /// </summary>
        public bool ReverterImpresso { get; set; }
        public System.Drawing.Image ImpressoStatusImagem
        {
            get
            {
                if (Impresso.HasValue && Impresso.Value) return Properties.Resources.printer_16;
                else return Properties.Resources.printer_disabled_16;
            }
        }
        public string CodigoItem
        {
            get { return Produto.Codigo; }
        }
        public string CodNcm { get; set; } //Ncm para comprovante
        public DateTime DataHoraInclusao { get; set; } = DateTime.Now; //DataHora Inclusão
        public ClsAtendimentoItemInfoTransferencia Transferencia { get; set; }
        /// <summary>
        /// Uses the product id as the image key only when a 48-pixel photo exists; "0" otherwise.
        /// </summary>
        public string ImageName => Produto.Foto48 != null ? Produto.GetId().ToString() : "0";
        /// <summary>
        /// Like `Produto`, the setter recalculates the quantity's decimal places, since a
        /// multisabores misto forces two places.
        /// </summary>
        public ClsAtendimentoItemMisto ItemMisto
        {
            get => _itemMisto;
            set
            {
                _itemMisto = value;
                AtualizaNumeroCasasDecimais();
            }
        }
        private ClsAtendimentoItemMisto _itemMisto = null;
        public bool TemItemMisto => ItemMisto != null;
        public long? IdAtendimentoItemUltimoPedido
        {
            get => _idAtendimentoItemUltimoPedido;
            set => _idAtendimentoItemUltimoPedido = value;
        }
        private long? _idAtendimentoItemUltimoPedido = null;
        /// <summary>
        /// True when any payment product row that already has an installment attached points at
        /// this instance; false when the ticket has no payment.
        /// </summary>
        public bool TemPagamentoVinculado
        {
            get => this.Atendimento.Pagamento?.Produtos.Any(pagamentoProduto => pagamentoProduto.ParcelaVinculada != null && pagamentoProduto.Item == this) ?? false;
        }
        /// <summary>
        /// Sums the linked payment amounts for this item and requires exact equality with
        /// `ValorTotal`, e.g. parcels of 10 and 20 against a total of 30 give true, 29.99 gives
        /// false; no payment gives false.
        /// </summary>
        public bool PagoTotal
        {
            get => this.Atendimento.Pagamento?.Produtos
                .FindAll(pagamentoProduto => pagamentoProduto.ParcelaVinculada != null && pagamentoProduto.Item == this)
                .Sum(it => it.ValorTotal).Equals(ValorTotal) ?? false;
        }
        public ClsUsuario UsuarioAtendente { get; set; } = null;
        public string UsuarioAtendenteDisplay => UsuarioAtendente?.Nome ?? "Não informado";
        public bool? ImpressoSegundaVia { get; set; } //Segunda via impressa
        public string Obs { get; set; }
        public long? IdPedidoMenuDigital { get; set; } = null; //Pedido eletrônico
        public string CodigoPedidoMenuDigital { get; set; } = null; //Pedido eletrônico
        /// <summary>
        /// Example: gross 20, acrescimo 0 and selected options 3.50 give 23.50.
        /// </summary>
        public decimal PrecoBrutoUnitarioMaisAcrescimo { get => PrecoBrutoUnitario + AcrescimoReaisUnitario + ValorTotalOpcoesUnitario; }
        /// <summary>
        /// Builds a multi-line text: one product line, then option lines; for a misto, a header
        /// line for the misto product followed by each child product indented five spaces with its
        /// own options.
        /// </summary>
        public string ItemDisplay
        {
            get
            {
                var espacos = new
                {
                    spaceQtd = "x ",
                    spaceDefault = "     "
                };

                if (TemItemMisto)
                {
                    // The header always shows quantity 1; it is marked inactive when any child
                    // product of a combo is inactive, and passing true for the misto flag keeps it
                    // from ever showing the no-price tag.
                    string s = LinhaDoProduto(1, ItemMisto.Produto, ItemMisto.ItensDoProdutoMisto.Any(it => it.Produto.Inativo) && ItemMisto.IsCombo, true);
                    var opcoesMisto = ItemMisto.Opcoes?.Where(o => o.Selecionado)?.ToList();
                    if (opcoesMisto != null && opcoesMisto.Any())
                    {
                        s += LinhasDasOpcoes(opcoesMisto);
                    }

                    // Children print their own quantities and every selected option of each
                    // child's list.
                    foreach (var it in ItemMisto.ItensDoProdutoMisto)
                    {
                        s += espacos.spaceDefault + LinhaDoProduto(it.Qtd, it.Produto) + LinhasDasOpcoes(it.Opcoes);
                    }

                    return s;
                }
                else
                {
                    // Example: quantity 2 of an active, priced product "Pizza" with selected
                    // option "Borda" yields "2x  Pizza" then a line of ten spaces and "*Borda".
                    return LinhaDoProduto(Qtd, Produto) + LinhasDasOpcoes(Opcoes);
                }
            }
        }
        /// <summary>
        /// Indica se o estoque do item foi atualizado. Utilizado no Kds.
        /// </summary>
        public bool EstoqueAtualizado { get; set; }
        public Guid? CodigoPedido { get; set; }
        public List<ClsAtendimentoItemOpcao> Opcoes { get; set; } = new List<ClsAtendimentoItemOpcao>(); //Opções para o produto
        public ClsAtendimentoMonitorKds MonitorKds { get; set; }

        /// <summary>
        /// Creates a new, unsaved item: the price starts at the product's sale price with no
        /// discount or acrescimo, and `_id` stays 0 until `Save`.
        /// </summary>
        public ClsAtendimentoItem(ClsAtendimentoFull pAtendimento, ClsProduto pProduto, decimal pQtd, string pCodNCM, ClsAtendimentoItemInfoTransferencia pTransferencia, List<ClsAtendimentoItemOpcao> pOpcoes, ClsAtendimentoItemMisto pItemMisto, ClsUsuario pUsuarioAtendente, long? pIdAtendimentoItemUltimoPedido = null)
        {
            // Multisabores products keep all quantity decimals (`NaoPerderDecimais`); this helper
            // must be built first because the `Produto` and `ItemMisto` setters below write into
            // its `Qtd`.
            this._precoVendaUtils = new ClsAtendimentoPrecoVendaUtils(this, pProduto.PrecoVenda, new ClsDecimal() { NaoPerderDecimais = pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores, Valor = pQtd }, 0, 0);

            this.Atendimento = pAtendimento;
            this.CodNcm = pCodNCM;
            this.Transferencia = pTransferencia;
            // The `ItemMisto` setter reads `_produto.NumeroCasasDecimais`, so assigning the misto
            // before the product would dereference a null product.
            this.Produto = pProduto; //Deve ser antes do Opcoes e do ItemMisto.
            this.Opcoes = pOpcoes;
            this.ItemMisto = pItemMisto;
            this.UsuarioAtendente = pUsuarioAtendente;
            this._idAtendimentoItemUltimoPedido = pIdAtendimentoItemUltimoPedido;

            // Print flags start at false only when ticket receipts are enabled and the product's
            // print point prints; otherwise `Impresso` and `ImpressoSegundaVia` stay null and are
            // never written by `Save`.
            ClsConfigNegociacaoComprovante pConfigComprovante = ClsConfigNegociacao.GetInstancia().GetConfigComprovante(EnumConfigNegociacaoComprovante.AtendimentoPedido);
            if (pConfigComprovante.HabilitarComprovante)
            {
                if (Produto.PontoImpressao != null && Produto.PontoImpressao.ImpressaoHabilitada)
                {
                    this.Impresso = false;
                    if (pConfigComprovante.HabilitarSegundaVia) ImpressoSegundaVia = false;
                }
                ///Itens Filhos do Produto Misto não terão a propriedade "Impresso" inicializada com false                
            }
        }
        /// <summary>
        /// Use apenas para inicializar objetos.
        /// </summary>
        public ClsAtendimentoItem(long pId, ClsAtendimentoFull pAtendimento, ClsProduto pProduto, DateTime pDataHoraInclusao, decimal pQtd, decimal pPrecoBrutoUnitario, decimal pDescontoPercentual, bool pCancelado, bool? pImpresso, string pCodNCM, ClsAtendimentoItemInfoTransferencia pTransferencia, List<ClsAtendimentoItemOpcao> pOpcoes, ClsAtendimentoItemMisto pItemMisto, decimal pAacrescimoReaisUnitario, ClsUsuario pUsuarioAtendente, bool? pImpressoSegundaVia, string pObs, long? pIdPedidoMenuDigital, string pCodigoPedidoMenuDigital, long? pIdAtendimentoItemUltimoPedido = null, bool pEstoqueAtualizado = false, Guid? pCodigoPedido = null, ClsAtendimentoMonitorKds pMonitorKds = null)
        {
            // Restores an existing item with stored prices, discount and acrescimo instead of the
            // product's current price.
            this._precoVendaUtils = new ClsAtendimentoPrecoVendaUtils(this, pPrecoBrutoUnitario, new ClsDecimal() { NaoPerderDecimais = pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores, Valor = pQtd }, pDescontoPercentual, pAacrescimoReaisUnitario);
            this._id = pId;
            this.Atendimento = pAtendimento;
            this.DataHoraInclusao = pDataHoraInclusao;
            // Writes the backing field so loading a cancelled item skips the setter's payment
            // check and payment resynchronisation.
            this._cancelado = pCancelado;
            this.Impresso = pImpresso;
            this.CodNcm = pCodNCM;
            this.Transferencia = pTransferencia;
            this.Produto = pProduto; //Deve ser antes do Opcoes e do ItemMisto.
            this.Opcoes = pOpcoes;
            this.ItemMisto = pItemMisto;
            this.UsuarioAtendente = pUsuarioAtendente;
            this.ImpressoSegundaVia = pImpressoSegundaVia;
            this.Obs = pObs;
            this.IdPedidoMenuDigital = pIdPedidoMenuDigital;
            this.CodigoPedidoMenuDigital = pCodigoPedidoMenuDigital;
            this._idAtendimentoItemUltimoPedido = pIdAtendimentoItemUltimoPedido;
            this.EstoqueAtualizado = pEstoqueAtualizado;
            this.CodigoPedido = pCodigoPedido;
            this.MonitorKds = pMonitorKds;
        }
        /// <summary>
        /// Copies the item into another ticket and misto while keeping the same id; options and KDS
        /// data are cloned rather than shared, and `EstoqueAtualizado` is reset to false.
        /// </summary>
        public ClsAtendimentoItem Clone(ClsAtendimentoFull pAtendimento, ClsAtendimentoItemMisto pItemMisto)
        {
            // The transfer is passed as null here because its clone must point at the new item,
            // which exists only after this call.
            var clone = new ClsAtendimentoItem(this.GetId(), pAtendimento, this.Produto, this.DataHoraInclusao, this.Qtd, this.PrecoBrutoUnitario, this.DescontoPercentual, this.Cancelado, this.Impresso, this.CodNcm, null, new List<ClsAtendimentoItemOpcao>(), pItemMisto, this.AcrescimoReaisUnitario, this.UsuarioAtendente, this.ImpressoSegundaVia, this.Obs, this.IdPedidoMenuDigital, this.CodigoPedidoMenuDigital, this.IdAtendimentoItemUltimoPedido, false, this.CodigoPedido, this.MonitorKds?.Clone());
            clone.ReverterImpresso = this.ReverterImpresso;
            foreach (var i in this.Opcoes)
                clone.Opcoes.Add(i.Clone());
            // Cloning the transfer with `clone` as owner keeps the transfer's back reference on
            // the copy instead of the original.
            if (this.Transferencia != null) clone.Transferencia = this.Transferencia.Clone(clone);

            return clone;
        }
        public long GetId()
        {
            return _id;
        }
        public void SetId(long pId)
        {
            _id = pId;
        }
        /// <summary>
        /// With `pValidar` true, cancelled, paid or transferred items reject the change; partial
        /// cancellation passes false to reduce quantity on a paid item.
        /// </summary>
        public void SetQtd(decimal pQtd, bool pValidar)
        {
            if (pValidar)
            {
                if (this.Cancelado) throw new Exception("Item cancelado não pode ser alterado.");
                if (this.TemPagamentoVinculado) throw new Exception("Item pago não pode ser alterado.");
                if (this.Transferencia != null) throw new Exception("A quantidade de um item de transferência não pode ser alterada.");
            }

            // Writes the value into the shared `ClsDecimal`, whose decimal-place setting was fixed
            // by the product or misto.
            _precoVendaUtils.Qtd.Valor = pQtd;
        }

        /// <summary>
        /// Returns the helper's own `ClsDecimal` instance, so changing it alters this item's
        /// quantity without the `SetQtd` checks.
        /// </summary>
        public ClsDecimal GetQtd()
        {
            return _precoVendaUtils.Qtd;
        }

        /// <summary>
        /// Decimal places come from the product; a multisabores misto overrides them to 2, allowing
        /// fractional quantities such as 0.50.
        /// </summary>
        private void AtualizaNumeroCasasDecimais()
        {
            _precoVendaUtils.Qtd.NumeroCasasDecimais = _produto.NumeroCasasDecimais; //Este atributo (_produto) é uma cópia do _produto do Atendimento
            if (ItemMisto != null && ItemMisto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores)
                _precoVendaUtils.Qtd.NumeroCasasDecimais = 2;
        }
        /// <summary>
        /// Called by `Save` and `Update` before any SQL runs. Example: discount 99.99 passes, 100
        /// fails; quantity 0 or gross price 0 fails.
        /// </summary>
        public void Validar()
        {
            if (Qtd <= 0) throw new Exception("Quantidade do item deve ser maior que zero.");
            if (PrecoBrutoUnitario <= 0) throw new Exception("Preço unitário do item deve ser maior que zero.");
            if (DescontoPercentual < 0 || DescontoPercentual >= 100) throw new Exception("Desconto percentual do item deve ser maior ou igual a zero e menor que cem.");
            if (AcrescimoReaisUnitario < 0) throw new Exception("Acréscimo do item deve ser maior ou igual a zero.");
            // Combo children must have quantity exactly 1, and multisabores children at most 1;
            // these limits apply only when the misto already lists children.
            if (this.TemItemMisto && ItemMisto.ItensDoProdutoMisto.Any())
            {
                if (ItemMisto.IsCombo && Qtd != 1) throw new Exception("A quantidade dos itens do combo devem ser iguais a um.");
                if (ItemMisto.IsMultisabores && this.Qtd > 1) throw new Exception("A quantidade dos itens do produto multissabores não deve ser superior a um.");
            }
        }
        /// <summary>
        /// Decides whether two items can be grouped: product code, gross price, misto presence,
        /// transfer suffix and selected options must match; quantity, discount and cancellation are
        /// not compared.
        /// </summary>
        public bool EqualsItens(ClsAtendimentoItem item)
        {
            if (item == null)
                return false;
            if (CodigoItem != item.CodigoItem || PrecoBrutoUnitario != item.PrecoBrutoUnitario)
                return false;
            if (TemItemMisto != item.TemItemMisto)
                return false;
            if (DescricaoTransfDaMesa != item.DescricaoTransfDaMesa)
                return false;
            // Counts only selected options on both sides before the option-by-option match.
            if (Opcoes.Where(e => e.Selecionado).ToList().Count != item.Opcoes.Where(e => e.Selecionado).ToList().Count)
                return false;

            // Walks every option of `item`, selected or not, and requires some option here to
            // match it by `EqualsOpcaoToGroupBy`.
            foreach (var itA in item.Opcoes)
            {
                if (!Opcoes.Any(itB => itB.EqualsOpcaoToGroupBy(itA)))
                    return false;
            }

            return true;
        }
        /// <summary>
        /// Validates, then inserts the row including the KDS columns, and saves the dependent rows
        /// in the same transaction; when no database is given, the shared PostgreSQL instance is
        /// used.
        /// </summary>
        public void Save(IFenvoVexDB database = null)
        {
            // Validation throws before any command is built, so an invalid item writes nothing.
            this.Validar();

            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                INSERT INTO atendimento_item(
                    id_atendimento,
                    id_produto,
                    data_hora_inclusao,
                    qtd,
                    preco_bruto_unitario,
                    desconto_percentual,
                    cancelado,
                    cod_ncm,
                    id_atendimento_item_misto,
                    acrescimo_reais_unitario,
                    id_usuario_atendente,
                    obs,
                    id_pedido_menu_digital,
                    codigo_pedido_menu_digital,
                    id_atendimento_item_ultimo_pedido,
                    -- Monitor KDS
                    codigo_pedido,
                    data_hora_finalizado_preparo_kds,
                    status_producao_kds
                ) VALUES (
                    @id_atendimento,
                    @id_produto,
                    @data_hora_inclusao,
                    @qtd,
                    @preco_bruto_unitario,
                    @desconto_percentual,
                    @cancelado,
                    @cod_ncm,
                    @id_atendimento_item_misto,
                    @acrescimo_reais_unitario,
                    @id_usuario_atendente,
                    @obs,
                    @id_pedido_menu_digital,
                    @codigo_pedido_menu_digital,
                    @id_atendimento_item_ultimo_pedido,
                    @codigo_pedido,
                    @data_hora_finalizado_preparo_kds,
                    @status_producao_kds
                )
                RETURNING
                    id_atendimento_item;");

            cmm.Parameters.Add("@id_atendimento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Atendimento.GetId();
            cmm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Produto.GetId();
            cmm.Parameters.Add("@data_hora_inclusao", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = this.DataHoraInclusao;
            cmm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.Qtd;
            cmm.Parameters.Add("@preco_bruto_unitario", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.PrecoBrutoUnitario;
            cmm.Parameters.Add("@desconto_percentual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.DescontoPercentual;
            cmm.Parameters.Add("@cancelado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.Cancelado;
            // Blank or whitespace NCM codes are stored as NULL rather than as an empty char value.
            if (String.IsNullOrWhiteSpace(this.CodNcm))
                cmm.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Char).Value = DBNull.Value;
            else
                cmm.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Char).Value = this.CodNcm;
            // Child items of a misto store the misto's id; plain items store NULL.
            if (this.TemItemMisto)
                cmm.Parameters.AddWithValue("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint, this.ItemMisto.GetId());
            else
                cmm.Parameters.Add("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmm.Parameters.AddWithValue("@acrescimo_reais_unitario", this.AcrescimoReaisUnitario);
            cmm.Parameters.AddWithNullableValue("@obs", this.Obs);
            cmm.Parameters.AddWithNullableValue("@id_pedido_menu_digital", this.IdPedidoMenuDigital);
            cmm.Parameters.AddWithNullableValue("@codigo_pedido_menu_digital", this.CodigoPedidoMenuDigital);
            cmm.Parameters.AddWithNullableValue("@id_atendimento_item_ultimo_pedido", this.IdAtendimentoItemUltimoPedido);
            cmm.Parameters.AddWithNullableValue("@id_usuario_atendente", this.UsuarioAtendente?.GetId());
            // Monitor KDS
            cmm.Parameters.AddWithNullableValue("@codigo_pedido", this.CodigoPedido);
            cmm.Parameters.AddWithNullableValue("@data_hora_finalizado_preparo_kds", this.MonitorKds?.DataHoraFinalizado);
            cmm.Parameters.AddWithNullableValue("@status_producao_kds", this.MonitorKds?.StatusProducao);

            // Order matters inside the transaction: the item row first, so the transfer and
            // options saved next already see the new id through this instance.
            database.ExecutaTransacao(b =>
            {
                // The INSERT's RETURNING clause yields the generated id, which replaces the
                // previous `_id`.
                this._id = (long)database.ExecutaQueryScalar(cmm);
                if (this.Transferencia != null) this.Transferencia.Save(database);
                foreach (var o in this.Opcoes.FindAll(it => it.Selecionado))
                {
                    o.Save(this, null, database);
                }

                // Print flags go through separate UPDATEs on the transaction's connection, and
                // only when they have a value.
                if (this.Impresso.HasValue) AtualizarImpresso(this.Impresso.Value, database.Conexao);
                if (this.ImpressoSegundaVia.HasValue) AtualizarImpressoSegundaVia(this.ImpressoSegundaVia.Value, database.Conexao);
            });
        }
        /// <summary>
        /// Writes `pItem`'s values onto the row whose id is this item's id, then replaces its
        /// stored options; the KDS columns and the print flags themselves are not part of this
        /// UPDATE.
        /// </summary>
        public void Update(ClsAtendimentoItem pItem, IFenvoVexDB database = null)
        {
            pItem.Validar();

            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                UPDATE atendimento_item SET
                    id_atendimento=@id_atendimento,
                    id_produto=@id_produto,
                    data_hora_inclusao=@data_hora_inclusao,
                    qtd=@qtd,
                    preco_bruto_unitario=@preco_bruto_unitario,
                    desconto_percentual=@desconto_percentual,
                    cancelado=@cancelado,
                    cod_ncm=@cod_ncm,
                    id_atendimento_item_misto=@id_atendimento_item_misto,
                    acrescimo_reais_unitario=@acrescimo_reais_unitario,
                    id_usuario_atendente=@id_usuario_atendente,
                    obs = @obs,
                    id_pedido_menu_digital = @id_pedido_menu_digital,
                    codigo_pedido_menu_digital = @codigo_pedido_menu_digital,
                    id_atendimento_item_ultimo_pedido = @id_atendimento_item_ultimo_pedido
                WHERE
                    id_atendimento_item=@id_atendimento_item;");

            // The key comes from `this` while every other parameter comes from `pItem`, so the
            // same instance or a copy with the same id is expected.
            cmm.Parameters.Add("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            cmm.Parameters.Add("@id_atendimento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pItem.Atendimento.GetId();
            cmm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pItem.Produto.GetId();
            cmm.Parameters.Add("@data_hora_inclusao", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pItem.DataHoraInclusao;
            cmm.Parameters.Add("@qtd", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.Qtd;
            cmm.Parameters.Add("@preco_bruto_unitario", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.PrecoBrutoUnitario;
            cmm.Parameters.Add("@desconto_percentual", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pItem.DescontoPercentual;
            cmm.Parameters.Add("@cancelado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pItem.Cancelado;
            if (String.IsNullOrWhiteSpace(pItem.CodNcm))
                cmm.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Char).Value = DBNull.Value;
            else
                cmm.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Char).Value = pItem.CodNcm;
            if (pItem.TemItemMisto)
                cmm.Parameters.AddWithValue("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint, pItem.ItemMisto.GetId());
            else
                cmm.Parameters.Add("@id_atendimento_item_misto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = DBNull.Value;
            cmm.Parameters.AddWithValue("@acrescimo_reais_unitario", pItem.AcrescimoReaisUnitario);
            cmm.Parameters.AddWithNullableValue("@id_usuario_atendente", pItem.UsuarioAtendente?.GetId());
            cmm.Parameters.AddWithNullableValue("@obs", pItem.Obs);
            cmm.Parameters.AddWithNullableValue("@id_pedido_menu_digital", pItem.IdPedidoMenuDigital);
            cmm.Parameters.AddWithNullableValue("@codigo_pedido_menu_digital", pItem.CodigoPedidoMenuDigital);
            cmm.Parameters.AddWithNullableValue("@id_atendimento_item_ultimo_pedido", pItem.IdAtendimentoItemUltimoPedido);

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
                // A pending revert clears both print flags in the database and in memory, then
                // drops the request so a later update does not repeat it.
                if (pItem.ReverterImpresso)
                {
                    pItem.AtualizarImpresso(false, database.Conexao);
                    pItem.AtualizarImpressoSegundaVia(false, database.Conexao);
                    pItem.ReverterImpresso = false;
                }
                // Options are replaced rather than diffed: all stored option rows for the item are
                // deleted and the currently selected ones inserted again.
                pItem.RemoveOpcoesProduto(database);

                foreach (var o in pItem.Opcoes.FindAll(it => it.Selecionado))
                {
                    o.Save(pItem, null, database);
                }
            });
        }
        /// <summary>
        /// Deletes only the item row, without an explicit transaction; related option or transfer
        /// rows are not touched here.
        /// </summary>
        public void Delete(IFenvoVexDB database = null)
        {
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand("DELETE FROM atendimento_item WHERE id_atendimento_item=@id_atendimento_item;");
            cmm.Parameters.Add("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            database.ExecutaQuery(cmm);
        }
        /// <summary>
        /// Updates the print flag on the given connection (null uses the command's default) and
        /// then mirrors the value in memory.
        /// </summary>
        public void AtualizarImpresso(bool impresso = true, NpgsqlConnection pConnection = null)
        {
            var cmm = new NpgsqlCommand(@"
                UPDATE
                    atendimento_item
                SET
                    impresso = @impresso
                WHERE
                    id_atendimento_item=@id_atendimento_item;
            ");
            cmm.Parameters.Add("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            cmm.Parameters.AddWithValue("@impresso", impresso);
            // `Save` and `Update` pass `database.Conexao` here so the update runs on the
            // connection of their current transaction.
            cmm.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
            this.Impresso = impresso;
        }
        public void AtualizarImpressoSegundaVia(bool impresso = true, NpgsqlConnection pConnection = null)
        {
            var cmm = new NpgsqlCommand(@"
                UPDATE
                    atendimento_item
                SET
                    impresso_segunda_via = @impresso_segunda_via
                WHERE
                    id_atendimento_item=@id_atendimento_item;
            ");
            cmm.Parameters.Add("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();
            cmm.Parameters.AddWithValue("@impresso_segunda_via", impresso);
            cmm.Connection = pConnection;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmm);
            this.ImpressoSegundaVia = impresso;
        }
        /// <summary>
        /// Sets the percentage directly on the price helper without range checks; `Validar`
        /// enforces the 0 to under 100 range on save.
        /// </summary>
        public void AplicarDescontoCondicional(decimal pDescontoPercentual)
        {
            _precoVendaUtils.DescontoPercentual = pDescontoPercentual;
        }
        /// <summary>
        /// Remove opções do produto. Deve ter item carregado (atribuído).
        /// </summary>
        private void RemoveOpcoesProduto(IFenvoVexDB database = null)
        {
            // Removes every option row of this item by its id, so the id must already be set.
            if (database == null)
                database = ClsBDPostgreSQL.GetInstancia();

            var cmm = new NpgsqlCommand(@"
                    DELETE FROM atendimento_item_opcao_produto_item
                    WHERE id_atendimento_item=@id_atendimento_item;
                ");
            cmm.Parameters.AddWithValue("@id_atendimento_item", NpgsqlTypes.NpgsqlDbType.Bigint, this.GetId());

            database.ExecutaTransacao(b =>
            {
                database.ExecutaQuery(cmm);
            });
        }
        /// <summary>
        /// Loads all items of a ticket ordered by inclusion time and id. Users and the option
        /// catalogue are read once up front and reused for every row instead of being queried per
        /// item.
        /// </summary>
        public static List<ClsAtendimentoItem> Get(ClsAtendimentoFull pAtendimento, NpgsqlConnection pConnection = null)
        {
            //Carregando dependências
            List<ClsAtendimentoItem> resultado = new List<ClsAtendimentoItem>();
            // Active-user flag and option catalogue both use `pConnection`; atendente ids without
            // a match in this list end up as a null atendente.
            List<ClsUsuario> pUsuarios = ClsUsuario.Get(true, pConnection);
            List<ClsOpcaoProduto> diferentesOpcoesDosProdutos = ClsOpcaoProduto.Get(null, pConnection);

            // Each row is one item; its own options and its misto's options are folded into two
            // JSON text arrays, and `array_remove` drops the NULL produced when a left join finds
            // no option.
            var cmm = new NpgsqlCommand(@"
                SELECT
                    atendimento_item.id_atendimento_item,
                    atendimento_item.id_produto,
                    data_hora_inclusao,
                    qtd,
                    preco_bruto_unitario,
                    desconto_percentual,
                    cancelado,
                    impresso,
                    cod_ncm,
                    id_atendimento_transferido,
                    data_hora_abertura_atendimento_original,
                    acrescimo_reais_unitario,
                    id_usuario_atendente,
                    impresso_segunda_via,
                    atendimento_item.obs,
                    atendimento_item.id_pedido_menu_digital,
                    atendimento_item.codigo_pedido_menu_digital,
                    atendimento_item.codigo_pedido,
                    atendimento_item.data_hora_finalizado_preparo_kds,
                    atendimento_item.status_producao_kds,
                    id_atendimento_item_ultimo_pedido,
                    estoque_atualizado,

                    -- Opções do item (Complementos)
                    array_remove(ARRAY_AGG(row_to_json(opcao_item.*)::TEXT), NULL) as opcao_produto_item,
		            array_remove(ARRAY_AGG(row_to_json(opcao_item_misto.*)::TEXT), NULL) as opcao_produto_item_misto,

                    -- Item Misto (Multisabores/Combo)
                    atendimento_item_misto.id_atendimento_item_misto,
                    atendimento_item_misto.descricao AS descricao_misto,
                    atendimento_item_misto.tipo_produto_composicao,
                    atendimento_item_misto.id_produto AS id_produto_misto,
                    atendimento_item_misto.obs AS obs_misto
                FROM
                    atendimento_item
                    LEFT JOIN atendimento_item_transferencia USING(id_atendimento_item)
                    LEFT JOIN atendimento_item_opcao_produto_item AS opcao_item USING(id_atendimento_item)

                    LEFT JOIN atendimento_item_misto ON atendimento_item_misto.id_atendimento_item_misto = atendimento_item.id_atendimento_item_misto
                    LEFT JOIN atendimento_item_opcao_produto_item AS opcao_item_misto ON atendimento_item_misto.id_atendimento_item_misto = opcao_item_misto.id_atendimento_item_misto
                WHERE
                    id_atendimento = @id_atendimento
                GROUP BY
                    atendimento_item.id_atendimento_item,
                    atendimento_item_transferencia.id_atendimento_item,
                    atendimento_item_misto.id_atendimento_item_misto
                ORDER BY
                    data_hora_inclusao,
                    atendimento_item.id_atendimento_item;
            ");
            cmm.Parameters.AddWithValue("@id_atendimento", NpgsqlTypes.NpgsqlDbType.Bigint, pAtendimento.GetId());
            cmm.Connection = pConnection;

            // Product, options and misto objects are built while the reader is open; transfer
            // origins are only stubs here and are resolved after the reader closes.
            using (var dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmm))
            {
                while (dr.Read())
                {
                    ClsProduto pProduto = ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto")));
                    // Starts from every option offered for the product's subgroup, unselected, so
                    // the item can later show all choices with the stored ones marked.
                    List<ClsAtendimentoItemOpcao> pOpcoes = ClsAtendimentoItemOpcao.CarregarBySubgrupo(pProduto.GetIdSubGrupo(), diferentesOpcoesDosProdutos, pConnection);

                    if (!dr.IsDBNull(dr.GetOrdinal("opcao_produto_item")))
                    {
                        // Both option joins share one group, so an entry can repeat; a repeated
                        // JSON matches the option added or marked by its first occurrence and is
                        // not added twice.
                        string[] val = (string[])dr.GetValue(dr.GetOrdinal("opcao_produto_item"));
                        for (int i = 0; i < val.Length; i++)
                        {
                            string j = val[i];
                            var opcao = JsonConvert.DeserializeObject<ClsAtendimentoItemOpcao>(j);
                            // Stored options are matched to catalogue options by owner name,
                            // description and price; a stored option no longer in the catalogue is
                            // appended as is, and either way it ends up selected.
                            var opcaoExistente = pOpcoes.FirstOrDefault(it => it.NomeOwner.Equals(opcao.NomeOwner) && it.Descricao.Equals(opcao.Descricao) && it.Preco.Equals(opcao.Preco));
                            if (opcaoExistente == null)
                            {
                                opcaoExistente = opcao;
                                pOpcoes.Add(opcaoExistente);
                            }
                            opcaoExistente.Selecionado = true;
                        }
                    }

                    ClsAtendimentoItemMisto pItemMisto = null;
                    if (!dr.IsDBNull(dr.GetOrdinal("id_atendimento_item_misto")))
                    {
                        // Rows of the same misto reuse the instance built for an earlier row, so
                        // all children of one combo or multisabores share one `ItemMisto` object.
                        pItemMisto = resultado.FirstOrDefault(it => it.TemItemMisto && it.ItemMisto.GetId() == dr.GetInt64(dr.GetOrdinal("id_atendimento_item_misto")))?.ItemMisto;
                        if (pItemMisto == null)
                        {
                            pItemMisto = new ClsAtendimentoItemMisto(
                                dr.GetInt64(dr.GetOrdinal("id_atendimento_item_misto")),
                                pAtendimento,
                                dr.GetString(dr.GetOrdinal("descricao_misto")),
                                new List<ClsAtendimentoItemOpcao>(),
                                (EnumTipoProdutoComposicao)dr.GetInt32(dr.GetOrdinal("tipo_produto_composicao")),
                                (dr.IsDBNull(dr.GetOrdinal("id_produto_misto")) ? null : ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto_misto")))),
                                dr.Get<string>("obs_misto")
                            );
                        }
                    }
                    if (!dr.IsDBNull(dr.GetOrdinal("opcao_produto_item_misto")) && pItemMisto != null)
                    {
                        // Each child row appends its subgroup's catalogue again; the `Distinct`
                        // pass with the option comparer removes the repeats before stored
                        // selections are marked.
                        pItemMisto.Opcoes.AddRange(ClsAtendimentoItemOpcao.CarregarBySubgrupo(pProduto.GetIdSubGrupo(), diferentesOpcoesDosProdutos, pConnection));
                        //Garantia de que não existe nenhuma opção duplicada
                        pItemMisto.Opcoes = pItemMisto.Opcoes.Distinct(new ClsAtendimentoItemOpcao.ClsAtendimentoItemOpcaoEqualityComparer()).ToList();
                        string[] val = (string[])dr.GetValue(dr.GetOrdinal("opcao_produto_item_misto"));
                        for (int i = 0; i < val.Length; i++)
                        {
                            string j = val[i];
                            var opcao = JsonConvert.DeserializeObject<ClsAtendimentoItemOpcao>(j);
                            var opcaoExistente = pItemMisto.Opcoes.FirstOrDefault(it => it.NomeOwner.Equals(opcao.NomeOwner) && it.Descricao.Equals(opcao.Descricao) && it.Preco.Equals(opcao.Preco));
                            if (opcaoExistente == null)
                            {
                                opcaoExistente = opcao;
                                pItemMisto.Opcoes.Add(opcaoExistente);
                            }
                            opcaoExistente.Selecionado = true;
                        }
                    }

                    // Goes through the loading constructor, so a cancelled flag is restored
                    // without payment checks and a missing NCM becomes an empty string.
                    resultado.Add(
                        new ClsAtendimentoItem(
                            dr.GetInt64(dr.GetOrdinal("id_atendimento_item")),
                            pAtendimento,
                            pProduto,
                            dr.GetDateTime(dr.GetOrdinal("data_hora_inclusao")),
                            dr.GetDecimal(dr.GetOrdinal("qtd")),
                            dr.GetDecimal(dr.GetOrdinal("preco_bruto_unitario")),
                            dr.GetDecimal(dr.GetOrdinal("desconto_percentual")),
                            dr.GetBoolean(dr.GetOrdinal("cancelado")),
                            dr.Get<bool?>("impresso"),
                            (dr.IsDBNull(dr.GetOrdinal("cod_ncm")) ? "" : dr.GetString(dr.GetOrdinal("cod_ncm"))),
                            null,
                            pOpcoes,
                            pItemMisto,
                            dr.GetDecimal(dr.GetOrdinal("acrescimo_reais_unitario")),
                            (dr.IsDBNull(dr.GetOrdinal("id_usuario_atendente")) ? null :
                                pUsuarios.Find(usuario => usuario.GetId() == dr.GetInt64(dr.GetOrdinal("id_usuario_atendente")))
                            ),
                            dr.Get<bool?>("impresso_segunda_via"),
                            dr.Get<string>("obs"),
                            dr.Get<long?>("id_pedido_menu_digital"),
                            dr.Get<string>("codigo_pedido_menu_digital"),
                            dr.Get<long?>("id_atendimento_item_ultimo_pedido"),
                            dr.Get<bool>("estoque_atualizado"),
                            dr.Get<Guid?>("codigo_pedido"),
                            new ClsAtendimentoMonitorKds(
                                dr.Get<DateTime?>("data_hora_finalizado_preparo_kds"),
                                dr.Get<int?>("status_producao_kds")
                            )
                        )
                    );
                    // Origin ticket is a stub holding only its id; it is replaced by the fully
                    // loaded ticket after the loop.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_atendimento_transferido")))
                    {
                        resultado.Last().Transferencia = new ClsAtendimentoItemInfoTransferencia(
                            resultado.Last(),
                            new ClsAtendimento { Id = dr.GetInt64(dr.GetOrdinal("id_atendimento_transferido")) },
                            dr.GetDateTime(dr.GetOrdinal("data_hora_abertura_atendimento_original"))
                        );
                    }
                }
            }

            // One batched `ClsAtendimento.Get` call loads the origins of every transferred item
            // instead of one query per item.
            var itensTransferidos = resultado.FindAll(it => it.Transferencia != null);
            if (itensTransferidos.Count > 0)
            {
                bool pDetalhesDosItensDosAtendimentos = false, pContemDestinoDeTransferencia = true;
                List<long> pIds = itensTransferidos.Select(it => it.Transferencia.AtendimentoOrigem.Id).ToList();
                List<ClsAtendimento> atendimentosDosItensTransferidos = ClsAtendimento.Get(pDetalhesDosItensDosAtendimentos, pContemDestinoDeTransferencia, pConnection, null, pIds);
                foreach (var item in itensTransferidos)
                {
                    // If an origin id is not returned by the batch load, `Find` leaves the origin
                    // as null.
                    item.Transferencia.AtendimentoOrigem = atendimentosDosItensTransferidos.Find(atendimento => atendimento.Id == item.Transferencia.AtendimentoOrigem.Id);
                }
            }

            return resultado;
        }
        /// <summary>
        /// Returns whether any item row references the digital-menu order id, running the command
        /// directly on the given connection.
        /// </summary>
        public static bool ExisteItemComIdPedidoMenuDigital(long idPedidoMenuDigital, NpgsqlConnection connection = null)
        {
            var cmm = new NpgsqlCommand("SELECT EXISTS (SELECT FROM atendimento_item WHERE id_pedido_menu_digital = @id_pedido_menu_digital);", connection);
            cmm.Parameters.AddWithValue("@id_pedido_menu_digital", idPedidoMenuDigital);

            return (bool)cmm.ExecuteScalar();
        }

        /// <summary>
        /// Generic update entry point; the new object must be a `ClsAtendimentoItem`, or the cast
        /// throws `InvalidCastException`.
        /// </summary>
        void IDataTreatmentDB.Update(IDataTreatmentDB pNovoObjeto, IFenvoVexDB database)
        {
            Update((ClsAtendimentoItem)pNovoObjeto, database);
        }

        string IInformarNcm.DescricaoItem
        {
            get { return DescricaoProduto; }
        }
        /// <summary>
        /// Copies this item's NCM code into the product's master record; only a null code is
        /// rejected.
        /// </summary>
        public void AtualizaNCMCadastro()
        {
            if (CodNcm == null) throw new Exception("Não é possível atualizar o Cod. NCM no cadastro.\nNCM não informado para o item.");
            string sql = "UPDATE produto SET cod_ncm=@cod_ncm WHERE id_produto=@id_produto;";
            var cmm = new NpgsqlCommand(sql);
            cmm.Parameters.Add("@cod_ncm", NpgsqlTypes.NpgsqlDbType.Char).Value = CodNcm;
            cmm.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetProdutoOuServico().GetId();
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            bd.ExecutaQuery(cmm);
        }

        decimal IPagamentoOwnerItem.PrecoLiquidoTotal => ValorTotal;
        string IPagamentoOwnerItem.DescricaoProduto => DescricaoProduto;
        string IPagamentoOwnerItem.NomeColunaIdItem => "id_atendimento_item";

        IClsTaxa IPagamentoOwnerItem.Taxa => null;
        EnumPagamentoTipoOwnerItem IPagamentoOwnerItem.Tipo => EnumPagamentoTipoOwnerItem.AtendimentoItem;

        /// <summary>
        /// Partial cancellation from payment: cancelling the full quantity marks the item
        /// cancelled, otherwise quantity shrinks, e.g. Qtd 3 minus 1 leaves 2.
        /// </summary>
        void IPagamentoOwnerItem.Cancelar(decimal qtd)
        {
            if (this.Cancelado) throw new Exception("Este item já foi cancelado.");
            // For a product whose unit has no decimal places, a fractional amount such as 1.5 is
            // refused.
            if (Produto.Unidade.NumeroCasasDecimais == 0 && qtd % 1 != 0) throw new Exception("Cancelamento parcial não permitido para este item.");
            // Full cancellation goes through the `Cancelado` setter and its payment check; the
            // partial path calls `SetQtd` without validation.
            if (qtd == this.Qtd) this.Cancelado = true;
            else this.SetQtd(this.Qtd - qtd, false);
        }

        public IProdutoOuServico GetProdutoOuServico()
        {
            return this._produto;
        }
        public IDescontoCondicionalOwner GetOwner()
        {
            return this.Atendimento;
        }

        public decimal? ValorDescontoTotalOld { get; set; }
        /// <summary>
        /// Total discount is unit discount times quantity; setting 6 with Qtd 3 stores a unit
        /// discount of 2, and with Qtd 0 the division throws `DivideByZeroException`.
        /// </summary>
        public decimal ValorDescontoTotal
        {
            get => _precoVendaUtils.DescontoReaisUnitario * Qtd;
            set => _precoVendaUtils.DescontoReaisUnitario = value / Qtd;
        }
        public decimal ValorBrutoMaisAcrescimoTotal
        {
            get => _precoVendaUtils.PrecoBrutoMaisAcrescimoTotal;
        }
        /// <summary>
        /// Produces "&lt;qty&gt;x &lt;tag&gt; &lt;description&gt;" plus newline, where the tag is
        /// "(INATIVO)" for inactive products, empty for misto headers or priced products, and "(SEM
        /// PREÇO)" for a zero sale price.
        /// </summary>
        private static string LinhaDoProduto(decimal pQtd, ClsProduto pProduto, bool pInativo = false, bool pItemMisto = false)
        {
            var espacos = new
            {
                spaceQtd = "x ",
                spaceDefault = "     "
            };

            // Quantity uses decimal's default `ToString`, so its scale and the culture's decimal
            // separator appear as stored.
            return pQtd + espacos.spaceQtd + ((pProduto.Inativo || pInativo) ? "(INATIVO)" : (pItemMisto || pProduto.PrecoVenda != 0) ? "" : "(SEM PREÇO)") + " " + pProduto.Descricao + Environment.NewLine;
        }
        /// <summary>
        /// One line per selected option, indented ten spaces and prefixed with "*"; an empty string
        /// when none is selected.
        /// </summary>
        private static string LinhasDasOpcoes(List<ClsAtendimentoItemOpcao> pOpcoes)
        {
            var espacos = new
            {
                spaceDefault = "     "
            };

            string s = "";
            if (pOpcoes.Any(e => e.Selecionado))
            {
                foreach (ClsAtendimentoItemOpcao item in pOpcoes)
                {
                    if (item.Selecionado) s += espacos.spaceDefault + espacos.spaceDefault + "*" + item.Descricao + Environment.NewLine;
                }
            }

            return s;
        }

        /// <summary>
        /// Price calculator for atendimento items: it adds the owner item's selected option total
        /// to the unit price and rejects positive acrescimos.
        /// </summary>
        private class ClsAtendimentoPrecoVendaUtils : ClsPreco
        {
            public ClsAtendimentoItem AtendimentoItem { get; set; }

            /// <summary>
            /// Option prices are added on top of the base gross-plus-acrescimo unit price, e.g. 20
            /// plus options 3.50 gives 23.50.
            /// </summary>
            public override decimal PrecoBrutoMaisAcrescimoUnitario => base.PrecoBrutoMaisAcrescimoUnitario + AtendimentoItem.ValorTotalOpcoesUnitario;

            public override decimal PrecoLiquidoUnitario
            {
                get => base.PrecoLiquidoUnitario;
                // The options are removed before the value reaches the base class, so the option
                // total is not counted twice in later calculations.
                set => base.PrecoLiquidoUnitario = value - AtendimentoItem.ValorTotalOpcoesUnitario;
            }
            public override decimal DescontoPercentual
            {
                get => base.DescontoPercentual;
                set
                {
                    base.DescontoPercentual = value;
                }
            }
            public override decimal AcrescimoReaisUnitario
            {
                get => base.AcrescimoReaisUnitario;
                set
                {
                    // Any positive acrescimo throws; zero and negative values reach the base
                    // class, and `Validar` separately rejects negatives.
                    if (value > 0) throw new Exception("Não é permitido acréscimo no atendimento.");
                    base.AcrescimoReaisUnitario = value;
                }
            }

            public ClsAtendimentoPrecoVendaUtils(ClsAtendimentoItem pAtendimentoItem, decimal pPrecoBrutoUnitario, ClsDecimal pQtd, decimal pDescontoPercentual, decimal pAcrescimoReaisUnitario) : base(pPrecoBrutoUnitario, pQtd, pDescontoPercentual, pAcrescimoReaisUnitario)
            {
                AtendimentoItem = pAtendimentoItem;
            }
        }
    }
}
