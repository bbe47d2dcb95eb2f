/*
 * Represents one line of a supplier's incoming invoice and stores it in the nota_entrada_item
 * table. It converts supplier units into stock units and the supplier's outgoing tax data into
 * entry tax data. The constructor only copies values; SetProduto links a product and converts
 * CFOP, ICMS CST/CSOSN, IPI, PIS and COFINS through the entry-invoice configuration, collecting
 * every missing conversion into one exception. Save, Update and Get all build their SQL from the
 * single COLUNAS list, and AdicionarParametros fills a parameter for each of those names, so the
 * two must stay in step. The explicit interface members feed the item to stock entry and to the
 * registration-difference report, reading invoice data through _owner, which persistence and those
 * members dereference.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNotaEntrada;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada.DiferencaCadastro;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.NotaFiscal;
using GarriLor.Produto;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Ipi;
using GarriLor.Tributacao.SitTrib.Pis;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalneRo.Estoque.NotaEntrada
{
    /// <summary>
    /// Item da nota fiscal de entrada (nota_entrada_item): o item da nota do fornecedor, com o código
    /// e a unidade do fornecedor, a quantidade de produto contida em cada unidade do fornecedor e as
    /// despesas que entram no custo.
    /// </summary>
    public class ClsNotaEntradaItem : ClsNotaFiscalItem, IDataTreatment, IEntradaItemFonte, INotaEntradaDiferencaCadastroItem
    {
        /// <summary>
        /// Situação do vínculo do item com o cadastro: vermelho sem produto cadastrado, azul com
        /// produto definido pela nota sem vínculo produto x fornecedor gravado, verde vinculado.
        /// </summary>
        public enum StatusProdRelacao
        {
            vermelho,
            azul,
            verde
        }

        #region Atributos
        /// <summary>
        /// Invoice that holds the item. AdicionarParametros takes id_nota_entrada from it,
        /// CarregarCFOPPadrao reads the supplier's state from it, and the interface members read
        /// number and emitter data from it. The constructor accepts null (it passes
        /// pOwner?.GetNotaFiscal() to the base), but those members then dereference null.
        /// </summary>
        private ClsNotaEntradaFull _owner;
        private string _codigo;
        private string _unidade;
        /// <summary>
        /// Conversion factor from supplier unit to stock unit. For example, a supplier box of 12
        /// gives 12 here, so 5 boxes enter stock as 60. The constructor stores whatever it
        /// receives, SetQtdProduto rejects zero or less, and Get reads a null column as 1.
        /// </summary>
        private decimal _qtdProduto;
        /// <summary>
        /// Null when the item did not come from the supplier's XML. GetStatusProdutoFornecedor uses
        /// it to tell XML items apart.
        /// </summary>
        private int? _ordemSeqXml;
        private bool _inseridoManualmente;
        private string _codBarrasFornecedor;
        private string _codBarrasACadastrar;
        /// <summary>
        /// Together with the FCP ST expense and the rate differential below, the ICMS ST expense is
        /// added to the operation value in GetValorCustoUnitario. The base-value fields and the
        /// Simples credit fields are only carried and persisted here.
        /// </summary>
        private decimal _valorBCDespesaICMSST;
        private decimal _valorDespesaICMSST;
        private decimal _valorBcDespesaFcpSt;
        private decimal _valorDespesaFcpSt;
        private decimal _valorBcCreditoIcmsSimples;
        private decimal _valorCreditoIcmsSimples;
        private decimal _valorDiferencialAliquotaIcms;
        /// <summary>
        /// Nullable so that ValorTotalTributos can fall back to the base calculation. The
        /// constructor turns 0 or less into null, while SetValorTotalTributosXML stores its
        /// argument as given.
        /// </summary>
        private decimal? _valorTotalTributosXML;
        private bool _recebidoConsignacao;
        /// <summary>
        /// Supplier-code-to-product link. Save and Update save it after the item row, and a null
        /// link on an unsaved XML item makes GetStatusProdutoFornecedor return azul.
        /// </summary>
        private ClsProdutoFornecedor _produtoFornecedor;
        /// <summary>
        /// Set by SetProduto and copied by Clone; nothing else here reads it.
        /// </summary>
        private EnumNotaEntradaItemFonte? _fonte;
        private bool _selecionado;
        /// <summary>
        /// Set to true by IEntradaItemFonte.SetQtdRecebida when the balance reaches exactly zero.
        /// Nothing in this class sets it back to false except the public setter.
        /// </summary>
        private bool _entradaConcluida;
        /// <summary>
        /// Created on the first SetQtdRecebida call with the product's decimal places. While it is
        /// null, the received quantity reads as 0.
        /// </summary>
        private ClsDecimal _qtdRecebida;
        private long _idItemFonte;

        /// <summary>
        /// Só enquanto verdadeiro o produto do item pode ser trocado (ver RelacionarProdutoFornecedor).
        /// </summary>
        public bool usuarioPodeAlterarProduto = false;
        #endregion

        #region Propriedades
        /// <summary>
        /// The base class reads the public field above, so callers grant or withdraw permission by
        /// assigning that field directly.
        /// </summary>
        public override bool UsuarioPodeAlterarProduto => usuarioPodeAlterarProduto;

        /// <summary>
        /// Código do produto na nota do fornecedor.
        /// </summary>
        public new string Codigo { get => _codigo; set => _codigo = value; }

        /// <summary>
        /// Unidade do produto na nota do fornecedor.
        /// </summary>
        public override string Unidade { get => _unidade; set => _unidade = value; }

        /// <summary>
        /// Quantidade do produto cadastrado contida em uma unidade do fornecedor (fator de conversão).
        /// </summary>
        public decimal QtdProduto => _qtdProduto;

        /// <summary>
        /// Quantidade que entra no estoque: a quantidade da nota vezes o fator de conversão.
        /// </summary>
        public decimal QtdEstoque => QtdNF * _qtdProduto;

        /// <summary>
        /// Gross value per stock unit, with a zero guard for empty quantities. Example:
        /// ValorBrutoTotal 120 over 60 stock units gives 2. IEntradaItemFonte.Valor uses this
        /// value.
        /// </summary>
        public decimal ValorBrutoUnitarioEstoque => QtdEstoque == 0 ? 0 : ValorBrutoTotal / QtdEstoque;
        /// <summary>
        /// Same division with the net total. Example: net total 108 over 60 units gives 1.8.
        /// </summary>
        public decimal ValorLiquidoUnitarioEstoque => QtdEstoque == 0 ? 0 : ValorLiquidoTotal / QtdEstoque;

        /// <summary>
        /// Posição do item no XML da nota do fornecedor; nulo para itens que não vieram do XML.
        /// </summary>
        public int? OrdemSeqXml { get => _ordemSeqXml; set => _ordemSeqXml = value; }
        /// <summary>
        /// Fixed at construction; only persisted and cloned here.
        /// </summary>
        public bool InseridoManualmente => _inseridoManualmente;
        public string CodBarrasFornecedor { get => _codBarrasFornecedor; set => _codBarrasFornecedor = value; }
        public string CodBarrasACadastrar { get => _codBarrasACadastrar; set => _codBarrasACadastrar = value; }
        public decimal ValorBCDespesaICMSST { get => _valorBCDespesaICMSST; set => _valorBCDespesaICMSST = value; }
        public decimal ValorDespesaICMSST { get => _valorDespesaICMSST; set => _valorDespesaICMSST = value; }
        public decimal ValorBcDespesaFcpSt { get => _valorBcDespesaFcpSt; set => _valorBcDespesaFcpSt = value; }
        public decimal ValorDespesaFcpSt { get => _valorDespesaFcpSt; set => _valorDespesaFcpSt = value; }
        public decimal ValorBcCreditoIcmsSimples { get => _valorBcCreditoIcmsSimples; set => _valorBcCreditoIcmsSimples = value; }
        public decimal ValorCreditoIcmsSimples { get => _valorCreditoIcmsSimples; set => _valorCreditoIcmsSimples = value; }
        public decimal ValorDiferencialAliquotaIcms { get => _valorDiferencialAliquotaIcms; set => _valorDiferencialAliquotaIcms = value; }

        /// <summary>
        /// O total de tributos lido do XML, quando houver; senão o calculado pelo produto.
        /// </summary>
        public override decimal ValorTotalTributos => _valorTotalTributosXML ?? base.ValorTotalTributos;

        public ClsProdutoFornecedor ProdutoFornecedor { get => _produtoFornecedor; set => _produtoFornecedor = value; }
        public bool Selecionado { get => _selecionado; set => _selecionado = value; }
        public bool EntradaConcluida { get => _entradaConcluida; set => _entradaConcluida = value; }

        /// <summary>
        /// O produto novo (id 0) que ocupa o lugar de um produto não cadastrado não conta.
        /// </summary>
        public bool IsProdutoCadastrado => GetProduto() != null && GetProduto().GetId() > 0;

        /// <summary>
        /// These three return empty text or 0 for an unregistered item, so the placeholder
        /// product's data never shows.
        /// </summary>
        public string CodigoProduto => IsProdutoCadastrado ? GetProduto().GetCodigo() : "";
        public string DescricaoProduto => IsProdutoCadastrado ? GetProduto().GetDescricao() : "";
        public decimal PrecoVendaProduto => IsProdutoCadastrado ? GetProduto().GetPrecoVenda() : 0;

        /// <summary>
        /// O código de barras que vai para o cadastro do produto: o CEAN quando a unidade da nota
        /// equivale a uma unidade de estoque, senão o CEAN tributável (mesma regra do UPDATE de
        /// ClsNotaEntradaFull.AtualizarCEANProdutos).
        /// </summary>
        public string CEANACadastrar => _qtdProduto == 1 ? CEAN : CEANTrib;

        /// <summary>
        /// Código para um produto novo cadastrado a partir do item da nota quando a configuração
        /// "Importar código do produto do fornecedor" está ligada: o próprio código do fornecedor,
        /// sem espaços nas pontas. Retorna null (e o banco numera o produto) quando o código está
        /// vazio ou já pertence a outro produto carregado.
        /// </summary>
        public static string GerarCodigoProdutoComBaseCodigoFornecedor(string pCodigoFornecedor)
        {
            // Checked before trimming, so a null code returns null instead of failing on Trim.
            if (string.IsNullOrWhiteSpace(pCodigoFornecedor))
                return null;

            string codigo = pCodigoFornecedor.Trim();
            try
            {
                // The lookup is used only for its exception: any product returned means the code
                // is taken, so null is returned. Other exceptions propagate to the caller.
                // Example: " 123 " becomes "123", and if no product has code "123", "123" is
                // returned.
                ClsProduto.GetByCodigo(codigo);
                return null;
            }
            catch (ExcProdutoNaoEncontrado)
            {
                return codigo;
            }
        }

        /// <summary>
        /// Nonzero only when ST ICMS plus previously retained ST is positive. The result then adds
        /// ST ICMS, FCP ST and retained FCP ST, rounded to 2 places. Example: ST 10.004, FCP ST 2,
        /// retained FCP 0 gives 12.00. Retained ICMS enters the test but not the sum.
        /// </summary>
        public override decimal ValorAjusteApuracaoIN482018SpedFiscal => ValorSTICMS + IcmsSTRetidoAnteriormenteTotal > 0 ? decimal.Round(ValorSTICMS + ValorFcpSt + ValorFcpStRet, 2) : 0;
        /// <summary>
        /// The C170 item value is the gross total, before discounts and expenses.
        /// </summary>
        public override decimal ValorItemC170SpedFiscal => ValorBrutoTotal;
        #endregion

        #region Construtores
        /// <summary>
        /// The quantity goes to the base wrapped in a ClsDecimal with the product's unit decimal
        /// places, or -1 when no product is given. The owner's invoice is passed through ?., so an
        /// ownerless item can still be built; Clone relies on this constructor as well.
        /// </summary>
        public ClsNotaEntradaItem(
            ClsNotaEntradaFull pOwner,
            long pId,
            IProduto pProduto,
            string pDescricao,
            decimal pValorBrutoUnitario,
            decimal pQtdNF,
            string pDesconto,
            int pOrdemSeq,
            string pNcm,
            string pExTipi,
            string pInfAdic,
            ClsNaturezaOperacao pNaturezaOperacao,
            string pCodigo,
            string pUnidade,
            decimal pValorFrete,
            decimal pValorSeguro,
            decimal pValorOutrasDespesas,
            decimal pQtdProduto,
            int? pOrdemSeqXml,
            string pFCI,
            string pCEAN,
            string pCEANTrib,
            ClsDecimal pValorTotalBrutoInformado,
            ClsDecimal pValorTotalLiquidoInformado,
            bool pInseridoManualmente,
            string pCodBarrasFornecedor,
            string pCest,
            decimal pValorBCDespesaICMSST,
            decimal pValorDespesaICMSST,
            decimal pValorDiferencialAliquotaIcms,
            decimal pValorBcCreditoIcmsSimples,
            decimal pValorCreditoIcmsSimples,
            decimal pValorTotalTributosXML,
            string pCodigoAnp,
            string pDescricaoAnp,
            decimal pPercentualGlp,
            decimal pPercentualGlgnn,
            decimal pPercentualGlgni,
            decimal pValorPartidaGlp,
            string pCodBarrasACadastrar,
            decimal pValorDespesaFcpSt,
            decimal pValorBcDespesaFcpSt,
            bool pRecebidoConsignacao,
            string pCodigoBeneficioFiscal,
            string pNumeroPedidoCompra,
            int pNumeroItemPedidoCompra,
            List<ClsNotaFiscalItemLote> pLotes,
            EnumIndicadorImportacao? pIndicadorImportacao,
            int? pCodigoUFOrigem,
            decimal? pPercentualOriginarioUF,
            decimal? pPercentualBiodiesel,
            string pChaveAcessoDFeReferenciado = null,
            int? pNumeroItemDFeReferenciado = null)
            : base(pId, pProduto, pDescricao, pValorBrutoUnitario, new ClsDecimal(pQtdNF, pProduto == null ? -1 : pProduto.GetNumeroCasasDecimaisUnidade()),
                  pDesconto, pOrdemSeq, pNcm, pExTipi, pInfAdic, pNaturezaOperacao, true, pValorFrete, pValorSeguro, pValorOutrasDespesas, pFCI, pCEAN, pCEANTrib,
                  pOwner?.GetNotaFiscal(), pValorTotalBrutoInformado, pValorTotalLiquidoInformado, pCest, pCodigoAnp, pDescricaoAnp, pPercentualGlp, pPercentualGlgnn,
                  pPercentualGlgni, pValorPartidaGlp, pCodigoBeneficioFiscal, pNumeroPedidoCompra, pNumeroItemPedidoCompra, pLotes, pIndicadorImportacao,
                  pCodigoUFOrigem, pPercentualOriginarioUF, pPercentualBiodiesel, pChaveAcessoDFeReferenciado, pNumeroItemDFeReferenciado)
        {
            _owner = pOwner;
            _codigo = pCodigo;
            _unidade = pUnidade;
            _qtdProduto = pQtdProduto;
            // Items outside the supplier's XML carry no XML position (0 from the callers).
            _ordemSeqXml = pOrdemSeqXml > 0 ? pOrdemSeqXml : null;
            _inseridoManualmente = pInseridoManualmente;
            _codBarrasFornecedor = pCodBarrasFornecedor;
            _codBarrasACadastrar = pCodBarrasACadastrar;
            _valorBCDespesaICMSST = pValorBCDespesaICMSST;
            _valorDespesaICMSST = pValorDespesaICMSST;
            _valorDiferencialAliquotaIcms = pValorDiferencialAliquotaIcms;
            _valorBcCreditoIcmsSimples = pValorBcCreditoIcmsSimples;
            _valorCreditoIcmsSimples = pValorCreditoIcmsSimples;
            // Example: 0 from the XML, or from a null column read through Dec, becomes null, so
            // ValorTotalTributos uses the base calculation.
            _valorTotalTributosXML = pValorTotalTributosXML > 0 ? pValorTotalTributosXML : (decimal?)null;
            _valorDespesaFcpSt = pValorDespesaFcpSt;
            _valorBcDespesaFcpSt = pValorBcDespesaFcpSt;
            _recebidoConsignacao = pRecebidoConsignacao;
        }
        #endregion

        #region Métodos
        public ClsNotaEntradaFull GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Only _owner changes; the invoice handed to the base constructor is not touched here.
        /// </summary>
        public void SetOwner(ClsNotaEntradaFull pOwner)
        {
            _owner = pOwner;
        }

        public bool GetIsRecebidoConsignacao()
        {
            return _recebidoConsignacao;
        }

        /// <summary>
        /// Rejecting zero or less keeps QtdEstoque positive whenever QtdNF is positive.
        /// </summary>
        public void SetQtdProduto(decimal pQtdProduto)
        {
            if (pQtdProduto <= 0) throw new Exception("Quantidade do produto por unidade do fornecedor deve ser maior que zero.");
            _qtdProduto = pQtdProduto;
        }

        /// <summary>
        /// Troca a quantidade da nota sem passar pelas validações da edição do item (usado ao
        /// distribuir um item do fornecedor entre vários produtos).
        /// </summary>
        public void SetQtdNFSemValidacao(decimal pQtdNF)
        {
            // Writes into the existing ClsDecimal, so the decimal places fixed when the product
            // was set are kept.
            GetQtdNF().Valor = pQtdNF;
        }

        public void SetValorTotalTributosXML(decimal pValorTotalTributos)
        {
            // Unlike the constructor, a 0 stored here is kept and overrides the base calculation
            // in ValorTotalTributos.
            _valorTotalTributosXML = pValorTotalTributos;
        }

        public void SetQtdRecebida(decimal pQtdRecebida)
        {
            // Only the first call fixes the decimal places. It needs a product at that moment,
            // because GetProduto() is dereferenced.
            if (_qtdRecebida == null)
                _qtdRecebida = new ClsDecimal(0, GetProduto().GetNumeroCasasDecimaisUnidade());
            _qtdRecebida.Valor = pQtdRecebida;
        }

        public void SetIdItemFonte(long pId)
        {
            _idItemFonte = pId;
        }

        /// <summary>
        /// Example: an unregistered product gives vermelho. A registered product on an unsaved XML
        /// item (id 0) with no link object gives azul. Any saved item or manual item gives verde,
        /// with or without a link object.
        /// </summary>
        public StatusProdRelacao GetStatusProdutoFornecedor()
        {
            if (!IsProdutoCadastrado)
                return StatusProdRelacao.vermelho;
            if (_ordemSeqXml != null && _produtoFornecedor == null && GetId() == 0)
                return StatusProdRelacao.azul;
            return StatusProdRelacao.verde;
        }

        /// <summary>
        /// Custo de uma unidade de estoque: o valor da operação com as despesas de ST e FCP ST e o
        /// diferencial de alíquota, dividido pela quantidade de estoque.
        /// </summary>
        public decimal GetValorCustoUnitario()
        {
            // Guards the division for items with no quantity, returning 0 instead of throwing.
            if (QtdEstoque == 0) return 0;
            // Example: operation value 100, ST expense 10, FCP ST expense 2, rate differential 8,
            // over 60 stock units gives 120 / 60 = 2.00.
            return decimal.Round((ValorOperacao + _valorDespesaICMSST + _valorDespesaFcpSt + _valorDiferencialAliquotaIcms) / QtdEstoque, 2);
        }

        /// <summary>
        /// Hands cost management stock quantities and per-stock-unit cost rather than supplier
        /// units. Because the product is reloaded by its id, the item needs a registered product.
        /// </summary>
        public ClsGerenciaCustosItem GerarItemGerenciaCusto(ClsGerenciaCustos pGerenciaCustos)
        {
            // The product is reloaded by id, as ClsCompraItem does, so cost management works on the
            // stored product.
            return new ClsGerenciaCustosItem(pGerenciaCustos, GetOwner(), ClsProduto.GetById(GetProduto().GetId()), QtdEstoque, GetValorCustoUnitario(), null);
        }

        /// <summary>
        /// Carrega a tributação de entrada do produto: ICMS, PIS e COFINS de entrada do cadastro ou
        /// da configuração padrão.
        /// </summary>
        public void CarregarTributacaoPadrao(ClsProduto pProduto)
        {
            // Entry ICMS from the product, or the default when the product has none.
            ClsIcms icms = pProduto.GetIcmsEntradaProdOuPadrao();
            // Keeps the current origin when the item already has ICMS. All informed values are
            // null and the percentages 0, so the tax values are recalculated rather than taken
            // from the invoice.
            SetIcms(new ClsNotaFiscalItemIcms(this, icms, null, null, null, null, null, ICMS != null ? ICMS.OrigemMercadoria : null, 0, 0, 0, null, null, null, 0, 0));
            // PIS and COFINS use the product's entry situation and its rates, with no informed
            // values, so both are recalculated.
            SetPis(new ClsNotaFiscalItemPis(this, new ClsPis(pProduto.GetSitTribPisEntradaProdOuPadrao(), pProduto.AliquotaPis), null, null));
            SetCofins(new ClsNotaFiscalItemCofins(this, new ClsCofins(pProduto.GetSitTribCofinsEntradaProdOuPadrao(), pProduto.AliquotaCofins), null, null));
        }

        /// <summary>
        /// Define o CFOP de compra configurado, do estado ou de outro estado conforme a UF do
        /// fornecedor, e com ou sem substituição conforme o ICMS do item.
        /// </summary>
        public void CarregarCFOPPadrao(ClsProduto pProduto)
        {
            // The supplier is required because the CFOP choice depends on the supplier's state.
            if (_owner == null || _owner.Emitente == null) throw new ExcFornecedorNaoInformado();

            // Same state as the company gives an in-state entry CFOP; any other state gives the
            // interstate one.
            EnumTipoOperacaoCFOP tipoOperacao = _owner.UfEmitente == ClsDadosEmpresa.GetInstancia().CidadeUF ? EnumTipoOperacaoCFOP.EntradaDoEstado : EnumTipoOperacaoCFOP.EntradaDeOutroEstado;
            // The substitution variant applies only when the item's ICMS is of the ST type; a
            // missing ICMS counts as no substitution.
            bool substituicao = SitTribICMS != null && SitTribICMS.TipoTributacao == TipoTributacaoIcms.SubstituicaoTributaria;
            var configCfop = Administrativo.Parametrizacoes.ConfigFiscal.ClsConfigFiscal.GetInstancia().FindConfigCFOP(
                Administrativo.Parametrizacoes.ConfigFiscal.EnumFindConfigCFOPTipoMovimentacao.VendaCompra, tipoOperacao, substituicao, pProduto);
            // With no matching configuration the current CFOP is kept and no error is raised.
            if (configCfop != null)
                NaturezaOperacao = configCfop.GetNaturezaOperacao();
        }

        /// <summary>
        /// Troca o produto do item e converte a tributação da nota do fornecedor (CFOP de saída,
        /// CST/CSOSN, IPI, PIS e COFINS) para a de entrada pela configuração da nota de entrada. As
        /// conversões que faltarem são lançadas juntas em ExcConvertendoTributacao.
        /// </summary>
        public void SetProduto(IProduto pProduto, EnumNotaEntradaItemFonte pFonte)
        {
            // The product is set first, so the conversions below run against the new product. The
            // cast at the CFOP step then requires a ClsProduto whenever the CFOP is an exit CFOP.
            SetProduto(pProduto, pProduto.GetNumeroCasasDecimaisUnidade());
            _fonte = pFonte;

            // Failures are collected so the user sees all missing conversions at once. Conversions
            // that succeeded before the throw stay applied to the item.
            var erros = new List<Exception>();
            ClsConfigNotaEntrada config = ClsConfigNotaEntrada.GetInstancia();

            // Only an exit CFOP (the supplier's sale) is converted; an entry CFOP is kept as it
            // is.
            if (NaturezaOperacao != null && NaturezaOperacao.IsSaida)
            {
                ClsNaturezaOperacao cfopEntrada = config.ConverterCFOP(NaturezaOperacao, ((ClsProduto)pProduto).Tipo, SitTribICMS);
                if (cfopEntrada != null)
                    NaturezaOperacao = cfopEntrada;
                else
                    erros.Add(new ExcConvertendoCFOP($"O CFOP \"{NaturezaOperacao.Cfop}\" não está configurado para conversão."));
            }

            if (SitTribICMS != null)
            {
                // A CST or CSOSN from the other tax regime must be converted, and failing that is
                // an error. The CFOP is converted first so that the new entry CFOP can steer the
                // CST choice; only an entry CFOP is passed.
                if (SitTribICMS.Regime != ClsDadosEmpresa.GetInstancia().TipoRegimeTributario)
                {
                    ClsSitTribIcms cstConvertido = config.ConverterCstCsosn(SitTribICMS, NaturezaOperacao != null && NaturezaOperacao.IsEntrada ? NaturezaOperacao : null);
                    if (cstConvertido != null)
                        ConverterRegimeIcms(cstConvertido);
                    else
                        erros.Add(new ExcConvertendoCstCsosnRegimeDiferente(SitTribICMS.Codigo));
                }
                else
                {
                    // Same regime: the conversion is optional, and without a configuration the
                    // supplier's code stays silently.
                    ClsSitTribIcms cstConvertido = config.ConverterCstCsosn(SitTribICMS, NaturezaOperacao != null && NaturezaOperacao.IsEntrada ? NaturezaOperacao : null);
                    if (cstConvertido != null)
                        SitTribICMS = cstConvertido;
                }
            }

            // IPI, PIS and COFINS conversions are all optional; a missing configuration leaves the
            // supplier's code unchanged.
            if (TemIPI && SitTribIPI != null)
            {
                ClsSitTribIpi ipiConvertido = config.ConverterIpi(SitTribIPI);
                if (ipiConvertido != null) SitTribIPI = ipiConvertido;
            }

            ClsConfigNotaEntradaPis configPis = SitTribPIS != null ? config.GetConfigPis(SitTribPIS) : null;
            if (configPis != null) SitTribPIS = configPis.GetSitTribPis();

            ClsConfigNotaEntradaCofins configCofins = SitTribCOFINS != null ? config.GetConfigCofins(SitTribCOFINS) : null;
            if (configCofins != null) SitTribCOFINS = configCofins.GetSitTribCofins();

            // Thrown only after every step has run, carrying the item with the conversions already
            // applied.
            if (erros.Count > 0)
                throw new ExcConvertendoTributacao(erros, this);
        }

        /// <summary>
        /// Passa o ICMS do item para o regime da empresa com a situação tributária informada,
        /// mantendo origem e valores informados.
        /// </summary>
        public void ConverterRegimeIcms(ClsSitTribIcms pSitTribIcms)
        {
            // Read before the replacement. With no current ICMS, every value below falls back to 0
            // or null.
            ClsIcms icmsAtual = ICMS?.GetIcms();
            ClsIcms icms;
            // The type of the target situation chooses the Simples or Normal ICMS class. Any
            // non-Simples situation must be a ClsSitTribIcmsNormal for the cast. The Simples rate
            // is set to 0.
            if (pSitTribIcms is ClsSitTribIcmsSimples simples)
                icms = new ClsIcmsSimples(simples, icmsAtual?.ModalidadeBCST, icmsAtual?.ValorMVA ?? 0, icmsAtual?.ValorAliquotaST ?? 0, icmsAtual?.PercentualReducaoBCST ?? 0,
                    icmsAtual?.ModalidadeBC, icmsAtual?.PercentualReducaoBC ?? 0, icmsAtual?.ValorAliquota ?? 0, 0, icmsAtual?.BcIcmsSTRetidoAnteriormente ?? 0,
                    icmsAtual?.IcmsSTRetidoAnteriormente ?? 0, icmsAtual?.PercentualDiferimento ?? 0);
            else
                icms = new ClsIcmsNormal(icmsAtual?.ModalidadeBC, icmsAtual?.PercentualReducaoBC ?? 0, (ClsSitTribIcmsNormal)pSitTribIcms, icmsAtual?.ModalidadeBCST,
                    icmsAtual?.ValorMVA ?? 0, icmsAtual?.ValorAliquotaST ?? 0, icmsAtual?.PercentualReducaoBCST ?? 0, icmsAtual?.ValorAliquota ?? 0,
                    icmsAtual?.BcIcmsSTRetidoAnteriormente ?? 0, icmsAtual?.IcmsSTRetidoAnteriormente ?? 0, icmsAtual?.PercentualDiferimento ?? 0);

            // Rewrapped with the previous informed values, origin, FCP percentages and relieved
            // ICMS, so the supplier's amounts are not recalculated by the regime change.
            ClsNotaFiscalItemIcms atual = ICMS;
            SetIcms(new ClsNotaFiscalItemIcms(this, icms, atual?.GetValorBcInformado(), atual?.GetValorBcStInformado(), atual?.GetValorIcmsInformado(),
                atual?.GetValorIcmsStInformado(), atual?.GetValorICMSSimplesInformado(), atual?.OrigemMercadoria, atual?.PercentualFcp ?? 0, atual?.PercentualFcpSt ?? 0,
                atual?.PercentualFcpStRet ?? 0, atual?.GetValorFcpInformado(), atual?.GetValorFcpStInformado(), atual?.GetValorFcpStRetInformado(),
                atual?.ValorICMSDesonerado ?? 0, atual?.ValorICMSMonoRet ?? 0));
        }

        /// <summary>
        /// Builds an item with the same id under the given owner. Tax objects are cloned onto the
        /// clone, and lots are rebuilt with the clone as their item while keeping their ids. PIS
        /// and COFINS are dereferenced, so both must be set.
        /// </summary>
        public ClsNotaEntradaItem Clone(ClsNotaEntradaFull pOwner)
        {
            // Lots go in as null and are added below. A stored tax total of 0 passes as 0, which
            // the constructor turns back into null.
            var clone = new ClsNotaEntradaItem(pOwner, GetId(), GetProduto(), Descricao, ValorBrutoUnitario, QtdNF, Desconto, OrdemSeq, NCM, ExTipi, InfAdic,
                NaturezaOperacao, _codigo, _unidade, ValorFrete, ValorSeguro, ValorOutrasDespesas, _qtdProduto, _ordemSeqXml, FCI, CEAN, CEANTrib,
                GetValorTotalBrutoInformado()?.Clone(), GetValorTotalLiquidoInformado()?.Clone(), _inseridoManualmente, _codBarrasFornecedor, CEST,
                _valorBCDespesaICMSST, _valorDespesaICMSST, _valorDiferencialAliquotaIcms, _valorBcCreditoIcmsSimples, _valorCreditoIcmsSimples,
                _valorTotalTributosXML ?? 0, CodigoAnp, DescricaoAnp, PercentualGlp, PercentualGlgnn, PercentualGlgni, ValorPartidaGlp, _codBarrasACadastrar,
                _valorDespesaFcpSt, _valorBcDespesaFcpSt, _recebidoConsignacao, CodigoBeneficioFiscal, NumeroPedidoCompra, NumeroItemPedidoCompra,
                null, IndicadorImportacao, CodigoUFOrigem, PercentualOriginarioUF, PercentualBiodiesel, ChaveAcessoDFeReferenciado, NumeroItemDFeReferenciado);

            if (ICMS != null) clone.SetIcms(ICMS.Clone(clone));
            clone.SetPis(PIS.Clone(clone));
            clone.SetCofins(COFINS.Clone(clone));
            if (TemIPI) clone.SetIpi(IPI.Clone(clone));
            if (Lotes != null)
            {
                clone.Lotes = new List<ClsNotaFiscalItemLote>();
                // The list is typed as the base lot class; each entry is cast to the entry-invoice
                // lot to read its id and dates.
                foreach (ClsNotaEntradaItemLote lote in Lotes)
                    clone.Lotes.Add(new ClsNotaEntradaItemLote(lote.GetId(), clone, lote.NumeroLote, lote.DataFabricacao, lote.DataValidade, lote.EnabledDataFabricacao));
            }
            clone._produtoFornecedor = _produtoFornecedor;
            clone._fonte = _fonte;
            clone._selecionado = _selecionado;
            clone._entradaConcluida = _entradaConcluida;
            // The received quantity is cloned rather than shared, so changes on the clone do not
            // reach the original.
            clone._qtdRecebida = _qtdRecebida?.Clone();
            clone._idItemFonte = _idItemFonte;
            return clone;
        }
        #endregion

        #region Banco de dados
        private const string COLUNAS = "id_nota_entrada, id_produto, id_natureza_operacao, descricao, codigo, unidade, ordem_seq, ordem_seq_xml, ncm, ex_tipi, qtd_nf, qtd_produto, " +
            "valor_bruto_unitario, desconto, valor_frete, valor_seguro, valor_outras_despesas, fci, cean, cean_trib, cest, info_adic, inserido_manualmente, " +
            "cod_barras_fornecedor, cod_barras_a_cadastrar, recebido_consignacao, valor_bc_despesa_icms_st, valor_despesa_icms_st, valor_bc_despesa_fcp_st, " +
            "valor_despesa_fcp_st, valor_bc_credito_icms_simples, valor_credito_icms_simples, valor_diferencial_aliquota_icms, valor_total_tributos_xml, " +
            "valor_total_bruto_informado, valor_total_liquido_informado, codigo_anp, descricao_anp, percentual_glp, percentual_glgnn, percentual_glgni, " +
            "valor_partida_glp, codigo_beneficio_fiscal, numero_pedido_compra, numero_item_pedido_compra, indicador_importacao, codigo_uf_origem, " +
            "percentual_originario_uf, percentual_biodiesel, chave_acesso_dfe_referenciado, numero_item_dfe_referenciado, origem_mercadoria, sit_trib_icms, " +
            "sit_trib_icms_simples, modalidade_bc_icms, aliquota_icms, perc_red_bc_icms, perc_diferimento, valor_bc_icms, valor_icms, aliquota_icms_simples, " +
            "valor_icms_simples, modalidade_bc_st_icms, aliquota_st_icms, perc_red_bc_st_icms, mva_st_icms, bc_icms_st_retido_anteriormente, " +
            "icms_st_retido_anteriormente, valor_bc_icms_st, valor_icms_st, percentual_fcp, valor_fcp, percentual_fcp_st, valor_fcp_st, percentual_fcp_st_ret, " +
            "valor_fcp_st_ret, valor_icms_desonerado, sit_trib_ipi, aliquota_ipi, classe_enq_ipi, cod_selo_controle_ipi, qtd_selo_controle_ipi, valor_bc_ipi, " +
            "valor_ipi, sit_trib_pis, aliquota_pis, valor_bc_pis, valor_pis, sit_trib_cofins, aliquota_cofins, valor_bc_cofins, valor_cofins";

        /// <summary>
        /// C# null becomes DBNull so Npgsql sends SQL NULL. The "@" prefix matches the placeholders
        /// built from COLUNAS.
        /// </summary>
        private static void Param(NpgsqlCommand pCommand, string pNome, NpgsqlDbType pTipo, object pValor)
        {
            pCommand.Parameters.Add("@" + pNome, pTipo).Value = pValor ?? DBNull.Value;
        }

        /// <summary>
        /// Os valores informados (na nota do fornecedor) são gravados; os não informados ficam nulos
        /// e voltam a ser calculados na leitura.
        /// </summary>
        private void AdicionarParametros(NpgsqlCommand pCommand)
        {
            // The owner must already have its id, or the item would point to no invoice.
            Param(pCommand, "id_nota_entrada", NpgsqlDbType.Bigint, _owner.GetId());
            // Writes null for an unregistered product; Get later replaces that null with a new
            // ClsProduto.
            Param(pCommand, "id_produto", NpgsqlDbType.Bigint, IsProdutoCadastrado ? (object)GetProduto().GetId() : null);
            Param(pCommand, "id_natureza_operacao", NpgsqlDbType.Bigint, NaturezaOperacao?.GetId());
            // Free text is trimmed, and blank optional text is stored as null rather than as an
            // empty string.
            Param(pCommand, "descricao", NpgsqlDbType.Text, Descricao?.Trim());
            Param(pCommand, "codigo", NpgsqlDbType.Text, _codigo);
            Param(pCommand, "unidade", NpgsqlDbType.Text, _unidade);
            Param(pCommand, "ordem_seq", NpgsqlDbType.Integer, OrdemSeq);
            Param(pCommand, "ordem_seq_xml", NpgsqlDbType.Integer, _ordemSeqXml);
            Param(pCommand, "ncm", NpgsqlDbType.Text, string.IsNullOrWhiteSpace(NCM) ? null : NCM.Trim());
            Param(pCommand, "ex_tipi", NpgsqlDbType.Text, string.IsNullOrWhiteSpace(ExTipi) ? null : ExTipi.Trim());
            Param(pCommand, "qtd_nf", NpgsqlDbType.Numeric, QtdNF);
            Param(pCommand, "qtd_produto", NpgsqlDbType.Numeric, _qtdProduto);
            Param(pCommand, "valor_bruto_unitario", NpgsqlDbType.Numeric, ValorBrutoUnitario);
            Param(pCommand, "desconto", NpgsqlDbType.Text, string.IsNullOrWhiteSpace(Desconto) ? null : Desconto.Trim());
            Param(pCommand, "valor_frete", NpgsqlDbType.Numeric, ValorFrete);
            Param(pCommand, "valor_seguro", NpgsqlDbType.Numeric, ValorSeguro);
            Param(pCommand, "valor_outras_despesas", NpgsqlDbType.Numeric, ValorOutrasDespesas);
            Param(pCommand, "fci", NpgsqlDbType.Text, FCI);
            Param(pCommand, "cean", NpgsqlDbType.Text, CEAN);
            Param(pCommand, "cean_trib", NpgsqlDbType.Text, CEANTrib);
            Param(pCommand, "cest", NpgsqlDbType.Text, CEST);
            Param(pCommand, "info_adic", NpgsqlDbType.Text, string.IsNullOrWhiteSpace(InfAdic) ? null : InfAdic.Trim());
            Param(pCommand, "inserido_manualmente", NpgsqlDbType.Boolean, _inseridoManualmente);
            Param(pCommand, "cod_barras_fornecedor", NpgsqlDbType.Text, _codBarrasFornecedor);
            Param(pCommand, "cod_barras_a_cadastrar", NpgsqlDbType.Text, _codBarrasACadastrar);
            Param(pCommand, "recebido_consignacao", NpgsqlDbType.Boolean, _recebidoConsignacao);
            Param(pCommand, "valor_bc_despesa_icms_st", NpgsqlDbType.Numeric, _valorBCDespesaICMSST);
            Param(pCommand, "valor_despesa_icms_st", NpgsqlDbType.Numeric, _valorDespesaICMSST);
            Param(pCommand, "valor_bc_despesa_fcp_st", NpgsqlDbType.Numeric, _valorBcDespesaFcpSt);
            Param(pCommand, "valor_despesa_fcp_st", NpgsqlDbType.Numeric, _valorDespesaFcpSt);
            Param(pCommand, "valor_bc_credito_icms_simples", NpgsqlDbType.Numeric, _valorBcCreditoIcmsSimples);
            Param(pCommand, "valor_credito_icms_simples", NpgsqlDbType.Numeric, _valorCreditoIcmsSimples);
            Param(pCommand, "valor_diferencial_aliquota_icms", NpgsqlDbType.Numeric, _valorDiferencialAliquotaIcms);
            Param(pCommand, "valor_total_tributos_xml", NpgsqlDbType.Numeric, _valorTotalTributosXML);
            // Null when the total was not informed, so it is recalculated on reading.
            Param(pCommand, "valor_total_bruto_informado", NpgsqlDbType.Numeric, GetValorTotalBrutoInformado()?.Valor);
            Param(pCommand, "valor_total_liquido_informado", NpgsqlDbType.Numeric, GetValorTotalLiquidoInformado()?.Valor);
            Param(pCommand, "codigo_anp", NpgsqlDbType.Text, CodigoAnp);
            Param(pCommand, "descricao_anp", NpgsqlDbType.Text, DescricaoAnp);
            Param(pCommand, "percentual_glp", NpgsqlDbType.Numeric, PercentualGlp);
            Param(pCommand, "percentual_glgnn", NpgsqlDbType.Numeric, PercentualGlgnn);
            Param(pCommand, "percentual_glgni", NpgsqlDbType.Numeric, PercentualGlgni);
            Param(pCommand, "valor_partida_glp", NpgsqlDbType.Numeric, ValorPartidaGlp);
            Param(pCommand, "codigo_beneficio_fiscal", NpgsqlDbType.Text, CodigoBeneficioFiscal);
            Param(pCommand, "numero_pedido_compra", NpgsqlDbType.Text, NumeroPedidoCompra);
            Param(pCommand, "numero_item_pedido_compra", NpgsqlDbType.Integer, NumeroItemPedidoCompra);
            Param(pCommand, "indicador_importacao", NpgsqlDbType.Integer, IndicadorImportacao.HasValue ? (object)(int)IndicadorImportacao.Value : null);
            Param(pCommand, "codigo_uf_origem", NpgsqlDbType.Integer, CodigoUFOrigem);
            Param(pCommand, "percentual_originario_uf", NpgsqlDbType.Numeric, PercentualOriginarioUF);
            Param(pCommand, "percentual_biodiesel", NpgsqlDbType.Numeric, PercentualBiodiesel);
            Param(pCommand, "chave_acesso_dfe_referenciado", NpgsqlDbType.Text, ChaveAcessoDFeReferenciado);
            Param(pCommand, "numero_item_dfe_referenciado", NpgsqlDbType.Integer, NumeroItemDFeReferenciado);

            ClsNotaFiscalItemIcms icms = ICMS;
            ClsIcms icmsBase = icms?.GetIcms();
            // Any regime other than NORMAL counts as Simples. Exactly one of the two situation
            // columns gets a value, and Get uses that to rebuild the matching ICMS class.
            bool simples = icmsBase != null && icmsBase.Regime != EnumTipoRegimeTributario.NORMAL;
            Param(pCommand, "origem_mercadoria", NpgsqlDbType.Integer, icms?.OrigemMercadoria?.Codigo);
            Param(pCommand, "sit_trib_icms", NpgsqlDbType.Text, icmsBase != null && !simples ? icmsBase.SitTrib.Codigo : null);
            Param(pCommand, "sit_trib_icms_simples", NpgsqlDbType.Text, simples ? icmsBase.SitTrib.Codigo : null);
            Param(pCommand, "modalidade_bc_icms", NpgsqlDbType.Integer, icmsBase?.ModalidadeBC?.Codigo);
            Param(pCommand, "aliquota_icms", NpgsqlDbType.Numeric, icmsBase?.ValorAliquota);
            Param(pCommand, "perc_red_bc_icms", NpgsqlDbType.Numeric, icmsBase?.PercentualReducaoBC);
            Param(pCommand, "perc_diferimento", NpgsqlDbType.Numeric, icmsBase?.PercentualDiferimento);
            Param(pCommand, "valor_bc_icms", NpgsqlDbType.Numeric, icms?.GetValorBcInformado()?.Valor);
            Param(pCommand, "valor_icms", NpgsqlDbType.Numeric, icms?.GetValorIcmsInformado()?.Valor);
            // The cast is guarded by the regime test, so it only runs for Simples ICMS.
            Param(pCommand, "aliquota_icms_simples", NpgsqlDbType.Numeric, simples ? (object)((ClsIcmsSimples)icmsBase).ValorAliquotaICMSSimples : null);
            Param(pCommand, "valor_icms_simples", NpgsqlDbType.Numeric, icms?.GetValorICMSSimplesInformado()?.Valor);
            Param(pCommand, "modalidade_bc_st_icms", NpgsqlDbType.Integer, icmsBase?.ModalidadeBCST?.Codigo);
            Param(pCommand, "aliquota_st_icms", NpgsqlDbType.Numeric, icmsBase?.ValorAliquotaST);
            Param(pCommand, "perc_red_bc_st_icms", NpgsqlDbType.Numeric, icmsBase?.PercentualReducaoBCST);
            Param(pCommand, "mva_st_icms", NpgsqlDbType.Numeric, icmsBase?.ValorMVA);
            Param(pCommand, "bc_icms_st_retido_anteriormente", NpgsqlDbType.Numeric, icmsBase?.BcIcmsSTRetidoAnteriormente);
            Param(pCommand, "icms_st_retido_anteriormente", NpgsqlDbType.Numeric, icmsBase?.IcmsSTRetidoAnteriormente);
            Param(pCommand, "valor_bc_icms_st", NpgsqlDbType.Numeric, icms?.GetValorBcStInformado()?.Valor);
            Param(pCommand, "valor_icms_st", NpgsqlDbType.Numeric, icms?.GetValorIcmsStInformado()?.Valor);
            Param(pCommand, "percentual_fcp", NpgsqlDbType.Numeric, icms?.PercentualFcp);
            Param(pCommand, "valor_fcp", NpgsqlDbType.Numeric, icms?.GetValorFcpInformado());
            Param(pCommand, "percentual_fcp_st", NpgsqlDbType.Numeric, icms?.PercentualFcpSt);
            Param(pCommand, "valor_fcp_st", NpgsqlDbType.Numeric, icms?.GetValorFcpStInformado());
            Param(pCommand, "percentual_fcp_st_ret", NpgsqlDbType.Numeric, icms?.PercentualFcpStRet);
            Param(pCommand, "valor_fcp_st_ret", NpgsqlDbType.Numeric, icms?.GetValorFcpStRetInformado());
            Param(pCommand, "valor_icms_desonerado", NpgsqlDbType.Numeric, icms?.ValorICMSDesonerado);

            // Without IPI every IPI column is null; Get creates IPI only when sit_trib_ipi has a
            // value.
            ClsIpi ipi = TemIPI ? IPI.GetIpi() : null;
            Param(pCommand, "sit_trib_ipi", NpgsqlDbType.Text, ipi?.SitTrib?.Codigo);
            Param(pCommand, "aliquota_ipi", NpgsqlDbType.Numeric, ipi?.ValorAliquota);
            Param(pCommand, "classe_enq_ipi", NpgsqlDbType.Text, ipi?.ClasseEnq);
            Param(pCommand, "cod_selo_controle_ipi", NpgsqlDbType.Text, ipi?.CodSeloControle);
            Param(pCommand, "qtd_selo_controle_ipi", NpgsqlDbType.Bigint, ipi?.QtdSeloControle);
            Param(pCommand, "valor_bc_ipi", NpgsqlDbType.Numeric, ipi != null ? IPI.GetValorBcIpiInformado()?.Valor : null);
            Param(pCommand, "valor_ipi", NpgsqlDbType.Numeric, ipi != null ? IPI.GetValorIpiInformado()?.Valor : null);

            // PIS and COFINS are always written and dereferenced, so both must be set before
            // saving.
            Param(pCommand, "sit_trib_pis", NpgsqlDbType.Text, PIS.GetPis().SitTrib.Codigo);
            Param(pCommand, "aliquota_pis", NpgsqlDbType.Numeric, PIS.GetPis().ValorAliquota);
            Param(pCommand, "valor_bc_pis", NpgsqlDbType.Numeric, PIS.GetValorBcPisInformado()?.Valor);
            Param(pCommand, "valor_pis", NpgsqlDbType.Numeric, PIS.GetValorPisInformado()?.Valor);
            Param(pCommand, "sit_trib_cofins", NpgsqlDbType.Text, COFINS.GetCofins().SitTrib.Codigo);
            Param(pCommand, "aliquota_cofins", NpgsqlDbType.Numeric, COFINS.GetCofins().ValorAliquota);
            Param(pCommand, "valor_bc_cofins", NpgsqlDbType.Numeric, COFINS.GetValorBcCofinsInformado()?.Valor);
            Param(pCommand, "valor_cofins", NpgsqlDbType.Numeric, COFINS.GetValorCofinsInformado()?.Valor);
        }

        /// <summary>
        /// Insert with RETURNING gives the new key. The link and the lots are saved only after
        /// SetId, because lots are stored against the item's id.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("INSERT INTO nota_entrada_item (" + COLUNAS + ") VALUES (" +
                string.Join(", ", COLUNAS.Split(',').Select(it => "@" + it.Trim())) + ") RETURNING id_nota_entrada_item;");
            AdicionarParametros(cmd);
            // The scalar is the returned id_nota_entrada_item.
            SetId((long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd));
            // O vínculo do código do fornecedor com o produto (RelacionarProdutoFornecedor) é gravado com o item.
            _produtoFornecedor?.Save();

            if (Lotes != null)
                foreach (ClsNotaEntradaItemLote lote in Lotes)
                    lote.Upsert();
        }

        /// <summary>
        /// Writes the new object's values over this row. The new object then receives this row's
        /// id, so its lots and later saves refer to the same row. The argument must be a
        /// ClsNotaEntradaItem.
        /// </summary>
        public void Update(IDataTreatment pNovoObjeto)
        {
            ClsNotaEntradaItem novo = (ClsNotaEntradaItem)pNovoObjeto;
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE nota_entrada_item SET " +
                string.Join(", ", COLUNAS.Split(',').Select(it => it.Trim() + " = @" + it.Trim())) +
                " WHERE id_nota_entrada_item = @id_nota_entrada_item;");
            novo.AdicionarParametros(cmd);
            Param(cmd, "id_nota_entrada_item", NpgsqlDbType.Bigint, GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            novo.SetId(GetId());
            novo._produtoFornecedor?.Save();

            // A null lot list becomes an empty list, so every stored lot of the item is removed.
            List<ClsNotaEntradaItemLote> lotes = novo.Lotes == null ? new List<ClsNotaEntradaItemLote>() : novo.Lotes.Cast<ClsNotaEntradaItemLote>().ToList();
            // Lots missing from the list are deleted before the remaining ones are upserted.
            ClsNotaEntradaItemLote.DeleteSeNaoTiverNaLista(lotes, novo);
            foreach (ClsNotaEntradaItemLote lote in lotes)
                lote.Upsert();
        }

        /// <summary>
        /// Both deletes run in one command, lots first, since lot rows refer to the item by
        /// id_nota_entrada_item.
        /// </summary>
        public void Delete()
        {
            NpgsqlCommand cmd = new NpgsqlCommand("DELETE FROM nota_entrada_item_lote WHERE id_nota_entrada_item = @id_nota_entrada_item; " +
                "DELETE FROM nota_entrada_item WHERE id_nota_entrada_item = @id_nota_entrada_item;");
            Param(cmd, "id_nota_entrada_item", NpgsqlDbType.Bigint, GetId());
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Dec turns a null column into 0. DecInf keeps null, meaning not informed and
        /// recalculated. Str keeps null as null.
        /// </summary>
        private static decimal Dec(DataRow pRow, string pColuna) => pRow.IsNull(pColuna) ? 0 : Convert.ToDecimal(pRow[pColuna]);
        private static ClsDecimal DecInf(DataRow pRow, string pColuna) => pRow.IsNull(pColuna) ? null : new ClsDecimal(Convert.ToDecimal(pRow[pColuna]));
        private static string Str(DataRow pRow, string pColuna) => pRow.IsNull(pColuna) ? null : Convert.ToString(pRow[pColuna]);

        /// <summary>
        /// Itens da nota em ordem, com a tributação e os lotes gravados.
        /// </summary>
        public static List<ClsNotaEntradaItem> Get(ClsNotaEntradaFull pOwner, NpgsqlConnection pConnection)
        {
            // Ordered by ordem_seq, so items come back in invoice order.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT id_nota_entrada_item, " + COLUNAS + " FROM nota_entrada_item WHERE id_nota_entrada = @id_nota_entrada ORDER BY ordem_seq;");
            Param(cmd, "id_nota_entrada", NpgsqlDbType.Bigint, pOwner.GetId());
            cmd.Connection = pConnection;

            var itens = new List<ClsNotaEntradaItem>();
            // The owner invoice's incidence is used to resolve the PIS and COFINS situations
            // below.
            EnumIncidenciaTributaria incidencia = pOwner.GetNotaFiscal().IncidenciaTributaria;
            using (DataTable dt = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(cmd, null))
            {
                foreach (DataRow row in dt.Rows)
                {
                    // Rows without a product get a new ClsProduto placeholder; the others load
                    // their product by id, one lookup per row.
                    IProduto produto = row.IsNull("id_produto") ? new ClsProduto() : (IProduto)ClsProduto.GetById(Convert.ToInt64(row["id_produto"]));
                    var item = new ClsNotaEntradaItem(pOwner, Convert.ToInt64(row["id_nota_entrada_item"]), produto, Str(row, "descricao"), Dec(row, "valor_bruto_unitario"),
                        Dec(row, "qtd_nf"), Str(row, "desconto"), row.IsNull("ordem_seq") ? 0 : Convert.ToInt32(row["ordem_seq"]), Str(row, "ncm"), Str(row, "ex_tipi"),
                        Str(row, "info_adic"), row.IsNull("id_natureza_operacao") ? null : ClsNaturezaOperacao.Get(pConnection, Convert.ToInt64(row["id_natureza_operacao"])),
                        Str(row, "codigo"), Str(row, "unidade"), Dec(row, "valor_frete"), Dec(row, "valor_seguro"), Dec(row, "valor_outras_despesas"),
                        row.IsNull("qtd_produto") ? 1 : Dec(row, "qtd_produto"), row.IsNull("ordem_seq_xml") ? (int?)null : Convert.ToInt32(row["ordem_seq_xml"]),
                        Str(row, "fci"), Str(row, "cean"), Str(row, "cean_trib"), DecInf(row, "valor_total_bruto_informado"), DecInf(row, "valor_total_liquido_informado"),
                        !row.IsNull("inserido_manualmente") && (bool)row["inserido_manualmente"], Str(row, "cod_barras_fornecedor"), Str(row, "cest"),
                        Dec(row, "valor_bc_despesa_icms_st"), Dec(row, "valor_despesa_icms_st"), Dec(row, "valor_diferencial_aliquota_icms"),
                        Dec(row, "valor_bc_credito_icms_simples"), Dec(row, "valor_credito_icms_simples"), Dec(row, "valor_total_tributos_xml"),
                        Str(row, "codigo_anp"), Str(row, "descricao_anp"), Dec(row, "percentual_glp"), Dec(row, "percentual_glgnn"), Dec(row, "percentual_glgni"),
                        Dec(row, "valor_partida_glp"), Str(row, "cod_barras_a_cadastrar"), Dec(row, "valor_despesa_fcp_st"), Dec(row, "valor_bc_despesa_fcp_st"),
                        !row.IsNull("recebido_consignacao") && (bool)row["recebido_consignacao"], Str(row, "codigo_beneficio_fiscal"), Str(row, "numero_pedido_compra"),
                        row.IsNull("numero_item_pedido_compra") ? 0 : Convert.ToInt32(row["numero_item_pedido_compra"]), null,
                        row.IsNull("indicador_importacao") ? (EnumIndicadorImportacao?)null : (EnumIndicadorImportacao)Convert.ToInt32(row["indicador_importacao"]),
                        row.IsNull("codigo_uf_origem") ? (int?)null : Convert.ToInt32(row["codigo_uf_origem"]),
                        row.IsNull("percentual_originario_uf") ? (decimal?)null : Dec(row, "percentual_originario_uf"),
                        row.IsNull("percentual_biodiesel") ? (decimal?)null : Dec(row, "percentual_biodiesel"), Str(row, "chave_acesso_dfe_referenciado"),
                        row.IsNull("numero_item_dfe_referenciado") ? (int?)null : Convert.ToInt32(row["numero_item_dfe_referenciado"]));

                    // PIS and COFINS are always rebuilt from the row, each with its informed
                    // values or null.
                    item.SetPis(new ClsNotaFiscalItemPis(item, new ClsPis(ClsSitTribPis.Get(Str(row, "sit_trib_pis"), incidencia), Dec(row, "aliquota_pis")),
                        DecInf(row, "valor_pis"), DecInf(row, "valor_bc_pis")));
                    item.SetCofins(new ClsNotaFiscalItemCofins(item, new ClsCofins(ClsSitTribCofins.Get(Str(row, "sit_trib_cofins"), incidencia), Dec(row, "aliquota_cofins")),
                        DecInf(row, "valor_cofins"), DecInf(row, "valor_bc_cofins")));

                    // The Simples column is read first; a row with neither keeps the default ICMS.
                    ClsIcms icms = null;
                    ClsIcmsModalidadeBCST modalidadeSt = row.IsNull("modalidade_bc_st_icms") ? null : ClsIcmsModalidadeBCST.Get(Convert.ToInt32(row["modalidade_bc_st_icms"]));
                    ClsIcmsNormalModalidadeBC modalidade = row.IsNull("modalidade_bc_icms") ? null : ClsIcmsNormalModalidadeBC.Get(Convert.ToInt32(row["modalidade_bc_icms"]));
                    if (!row.IsNull("sit_trib_icms_simples"))
                        icms = new ClsIcmsSimples(ClsSitTribIcmsSimples.Get(Str(row, "sit_trib_icms_simples")), modalidadeSt, Dec(row, "mva_st_icms"), Dec(row, "aliquota_st_icms"),
                            Dec(row, "perc_red_bc_st_icms"), modalidade, Dec(row, "perc_red_bc_icms"), Dec(row, "aliquota_icms"), Dec(row, "aliquota_icms_simples"),
                            Dec(row, "bc_icms_st_retido_anteriormente"), Dec(row, "icms_st_retido_anteriormente"), Dec(row, "perc_diferimento"));
                    else if (!row.IsNull("sit_trib_icms"))
                        icms = new ClsIcmsNormal(modalidade, Dec(row, "perc_red_bc_icms"), ClsSitTribIcmsNormal.Get(Str(row, "sit_trib_icms")), modalidadeSt, Dec(row, "mva_st_icms"),
                            Dec(row, "aliquota_st_icms"), Dec(row, "perc_red_bc_st_icms"), Dec(row, "aliquota_icms"), Dec(row, "bc_icms_st_retido_anteriormente"),
                            Dec(row, "icms_st_retido_anteriormente"), Dec(row, "perc_diferimento"));
                    // With neither situation column filled, the item keeps whatever ICMS it has
                    // after construction. The monophasic value has no column and is rebuilt as 0.
                    if (icms != null)
                        item.SetIcms(new ClsNotaFiscalItemIcms(item, icms, DecInf(row, "valor_bc_icms"), DecInf(row, "valor_bc_icms_st"), DecInf(row, "valor_icms"),
                            DecInf(row, "valor_icms_st"), DecInf(row, "valor_icms_simples"),
                            row.IsNull("origem_mercadoria") ? null : ClsIcmsOrigem.Get(Convert.ToInt32(row["origem_mercadoria"])),
                            Dec(row, "percentual_fcp"), Dec(row, "percentual_fcp_st"), Dec(row, "percentual_fcp_st_ret"),
                            row.IsNull("valor_fcp") ? (decimal?)null : Dec(row, "valor_fcp"), row.IsNull("valor_fcp_st") ? (decimal?)null : Dec(row, "valor_fcp_st"),
                            row.IsNull("valor_fcp_st_ret") ? (decimal?)null : Dec(row, "valor_fcp_st_ret"), Dec(row, "valor_icms_desonerado"), 0));

                    // IPI exists only when a situation was stored, matching the TemIPI test in
                    // AdicionarParametros.
                    if (!row.IsNull("sit_trib_ipi"))
                        item.SetIpi(new ClsNotaFiscalItemIpi(item, new ClsIpi(ClsSitTribIpi.Get(Str(row, "sit_trib_ipi")), Str(row, "classe_enq_ipi") ?? "",
                            Str(row, "cod_selo_controle_ipi") ?? "", row.IsNull("qtd_selo_controle_ipi") ? 0 : Convert.ToInt64(row["qtd_selo_controle_ipi"]), Dec(row, "aliquota_ipi")),
                            DecInf(row, "valor_ipi"), DecInf(row, "valor_bc_ipi")));

                    itens.Add(item);
                }
            }

            // Batches are read after the items exist, since each batch points to its item.
            foreach (ClsNotaEntradaItem item in itens)
                item.Lotes = ClsNotaEntradaItemLote.Get(item).Cast<ClsNotaFiscalItemLote>().ToList();

            return itens;
        }
        #endregion

        #region IEntradaItemFonte
        /// <summary>
        /// False marks the source as an incoming invoice rather than a purchase.
        /// </summary>
        bool IEntradaItemFonte.CompraOuNotaEntrada => false;
        string IEntradaItemFonte.UnidadeProduto => ((ClsProduto)GetProduto()).DescricaoUnidade;
        string IEntradaItemFonte.DescricaoProduto => GetProduto().GetDescricao();
        /// <summary>
        /// Stock entry works in stock units. Example: 5 boxes of 12 give 60 to enter.
        /// </summary>
        decimal IEntradaItemFonte.QtdAEntrar => QtdEstoque;
        decimal IEntradaItemFonte.QtdRecebida => _qtdRecebida == null ? 0 : _qtdRecebida.Valor;
        /// <summary>
        /// Example: 60 to enter with 45 received leaves 15.
        /// </summary>
        decimal IEntradaItemFonte.QtdSaldo => QtdEstoque - ((IEntradaItemFonte)this).QtdRecebida;
        /// <summary>
        /// The stock entry is fed the gross value of one stock unit, as for purchases.
        /// </summary>
        decimal IEntradaItemFonte.Valor => ValorBrutoUnitarioEstoque;
        ClsProduto IEntradaItemFonte.GetProduto() => (ClsProduto)GetProduto();
        long IEntradaItemFonte.GetId() => GetId();
        /// <summary>
        /// Dereferences the owner, so the item needs one here.
        /// </summary>
        long IEntradaItemFonte.GetIdOwner() => _owner.GetId();
        long IEntradaItemFonte.GetIdItemFonte() => _idItemFonte;
        void IEntradaItemFonte.SetIdItemFonte(long pId) => SetIdItemFonte(pId);
        void IEntradaItemFonte.SetValor(decimal pValor)
        {
        }
        /// <summary>
        /// The received quantity is stored first, then the balance is checked. Example: 60 to enter
        /// and 60 received gives balance 0, so the entry is concluded. A negative balance leaves
        /// the flag as it was.
        /// </summary>
        void IEntradaItemFonte.SetQtdRecebida(decimal pQtdRecebida)
        {
            SetQtdRecebida(pQtdRecebida);
            if (((IEntradaItemFonte)this).QtdSaldo == 0)
                _entradaConcluida = true;
        }
        #endregion

        #region INotaEntradaDiferencaCadastroItem
        /// <summary>
        /// Reloads the product from the database on each access, so every property below triggers
        /// its own lookup. It is null for an unregistered product.
        /// </summary>
        private ClsProduto ProdutoCadastro => IsProdutoCadastrado ? ClsProduto.GetById(GetProduto().GetId()) : null;
        /// <summary>
        /// Compares against the product's exit ICMS; an unregistered product yields an empty
        /// string.
        /// </summary>
        string INotaEntradaDiferencaCadastroItem.CodSitTribICMSCadastro => ProdutoCadastro?.GetIcmsSaidaProdOuPadrao().CodigoSitTrib ?? "";
        string INotaEntradaDiferencaCadastroItem.NCMCadastro => ProdutoCadastro?.CodNcm ?? "";
        string INotaEntradaDiferencaCadastroItem.ExTipiCadastro => ProdutoCadastro?.ExNcm?.ToString() ?? "";
        string INotaEntradaDiferencaCadastroItem.CESTCadastro => ProdutoCadastro?.CEST ?? "";
        /// <summary>
        /// An item without ICMS compares as an empty string, so it differs from any registered code
        /// that is not empty.
        /// </summary>
        bool INotaEntradaDiferencaCadastroItem.TemDiferencaCadastroCodSitTribICMS => (ICMS?.GetIcms().CodigoSitTrib ?? "") != ((INotaEntradaDiferencaCadastroItem)this).CodSitTribICMSCadastro;
        bool INotaEntradaDiferencaCadastroItem.TemDiferencaCadastroNCM => (NCM ?? "") != ((INotaEntradaDiferencaCadastroItem)this).NCMCadastro;
        bool INotaEntradaDiferencaCadastroItem.TemDiferencaCadastroExTipi => (ExTipi ?? "") != ((INotaEntradaDiferencaCadastroItem)this).ExTipiCadastro;
        bool INotaEntradaDiferencaCadastroItem.TemDiferencaCadastroCEST => (CEST ?? "") != ((INotaEntradaDiferencaCadastroItem)this).CESTCadastro;
        int INotaEntradaDiferencaCadastroItem.Numero => _owner.Numero;
        string INotaEntradaDiferencaCadastroItem.CpfCnpjEmitente => _owner.CpfCnpjEmitente;
        string INotaEntradaDiferencaCadastroItem.RazaoSocialEmitente => _owner.RazaoSocialEmitente;
        string INotaEntradaDiferencaCadastroItem.EnderecoCompletoEmitente => _owner.EnderecoCompletoEmitente;
        string INotaEntradaDiferencaCadastroItem.EmailEmitente => _owner.Emitente?.Email;
        /// <summary>
        /// Phones are joined as "A / B"; no phone list gives an empty string.
        /// </summary>
        string INotaEntradaDiferencaCadastroItem.FoneEmitente => _owner.Emitente?.Fones == null ? "" : string.Join(" / ", _owner.Emitente.Fones.Select(it => it.Fone));
        /// <summary>
        /// Empty when the invoice has no XML; otherwise the description of the supplier's regime
        /// read from that XML.
        /// </summary>
        string INotaEntradaDiferencaCadastroItem.RegimeEmitente => _owner.GetXmlNFe() == null ? "" : FenvoVex.ClsStatica.ClsEnums.ObterDescricao(_owner.GetRegimeFornecedorByXml());
        #endregion
    }
}
