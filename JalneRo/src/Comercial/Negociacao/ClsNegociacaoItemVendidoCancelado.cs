/*
 * Represents one cancelled line of a negotiation. It is a fixed snapshot of quantity, gross price,
 * discount and surcharge held in a ClsPreco, plus unit, OS, fiscal-coupon and NCM data. Items are
 * built in one of three ways: from a product or service when the line is cancelled, from rows of a
 * stand-alone database through GetStandAlone, or by Clone onto another owner. Save inserts the
 * row, stores the generated id and then updates the hash through a controller that covers only
 * this item. Price and quantity setters and IDataTreatment.Delete throw, so quantity and prices
 * stay as they were built.
 */
using ImpressoraFiscalFramework.ECF.Movimentacao;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Cadastros;
using JalneRo.Cadastros.Produto;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.ImpressoraFiscal;
using JalneRo.Padroes;
using JalneRo.Padroes.Preco;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.Negociacao
{
    /// <summary>
    /// Exposes the same data to printed documents, the fiscal printer and the hash machinery
    /// through its interfaces. Every price figure comes from _calularValores.
    /// </summary>
    public class ClsNegociacaoItemVendidoCancelado : IDataTreatment, IImpressoraFiscalVendaItem, IOwnerHash, IHash, IImpressoNegociacaoItem
    {
        #region atributos
        private long _id;
        private ClsNegociacaoFull _owner;
        private readonly IProdutoOuServico _produtoOuServico;
        /// <summary>
        /// Holds quantity, gross unit price, discount percentage and unit surcharge. All price and
        /// discount properties read from it.
        /// </summary>
        private ClsPreco _calularValores;
        /// <summary>
        /// Zero means the item did not come from a service OS; FromOS tests this field together
        /// with _idOsProduto.
        /// </summary>
        private long _idOsServico;
        private long _idOsProduto;
        /// <summary>
        /// Set from the product's unit for products and left null for services; DescricaoUnidade
        /// replaces it for services.
        /// </summary>
        private string _descricaoUnidade;
        private int _numeroCasasDecimaisUnidade;
        /// <summary>
        /// Used only for services; chooses between unit and hour in DescricaoUnidade and
        /// NumeroCasasDecimaisUnidade.
        /// </summary>
        private bool _unidadeOuHoraServico;
        /// <summary>
        /// May be null when the item is not linked to a fiscal coupon line; Save then writes no
        /// coupon item id.
        /// </summary>
        private ClsECFMovimentacaoCupomFiscalItem _itemCupomFiscal;
        private ClsHashController _hashController;
        private ClsHash _hash;
        private int _numeroItem;
        private string _codNCM;
        /// <summary>
        /// Neither constructor assigns this field, and Clone does not copy it; it changes only
        /// through IdNegociacaoItemVendidoVendaEntregaFutura.
        /// </summary>
        private long _idNegociacaoItemVendidoVendaEntregaFutura;
        #endregion

        #region IImpressoNegociacaoItem
        public string CodigoItem { get { return _produtoOuServico.Codigo; } }
        public string DescricaoItem { get { return _produtoOuServico.Descricao; } }
        /// <summary>
        /// The setter throws ExcItemCanceladoNaoPodeSerAlterado, like the other price setters
        /// below, so a cancelled item's figures cannot be edited after construction.
        /// </summary>
        public decimal Qtd { get { return _calularValores.Qtd.Valor; } set { throw new ExcItemCanceladoNaoPodeSerAlterado(); } }
        public bool FromOS { get { return _idOsServico != 0 || _idOsProduto != 0; } }
        /// <summary>
        /// Products use the stored unit. Services show "UN" when UnidadeOuHoraServico is true and
        /// "Hora" otherwise.
        /// </summary>
        public string DescricaoUnidade { get { return _produtoOuServico.IsProdutoOuServico ? _descricaoUnidade : (UnidadeOuHoraServico ? "UN" : "Hora"); } }
        /// <summary>
        /// For services, unit-based items get 2 decimals and hour-based items get 0. Products use
        /// the stored unit's decimals.
        /// </summary>
        public int NumeroCasasDecimaisUnidade { get { return _produtoOuServico.IsProdutoOuServico ? _numeroCasasDecimaisUnidade : (UnidadeOuHoraServico ? 2 : 0); } }
        public bool UnidadeOuHoraServico { get { return _unidadeOuHoraServico; } }
        public ClsECFMovimentacaoCupomFiscalItem ItemCupomFiscal { get { return _itemCupomFiscal; } }
        public decimal PrecoBrutoUnitario { get { return _calularValores.PrecoBrutoUnitario; } }
        public decimal PrecoBrutoTotal { get { return _calularValores.PrecoBrutoTotal; } }
        public decimal PrecoBrutoMaisAcrescimoUnitario { get { return _calularValores.PrecoBrutoMaisAcrescimoUnitario; } }
        public decimal PrecoBrutoMaisAcrescimoTotal { get { return _calularValores.PrecoBrutoMaisAcrescimoTotal; } }
        public decimal PrecoLiquidoUnitario { get { return _calularValores.PrecoLiquidoUnitario; } set { throw new ExcItemCanceladoNaoPodeSerAlterado(); } }
        public decimal PrecoLiquidoTotal { get { return _calularValores.PrecoLiquidoTotal; } set { throw new ExcItemCanceladoNaoPodeSerAlterado(); } }
        public decimal DescontoPercentual { get { return _calularValores.DescontoPercentual; } set { throw new ExcItemCanceladoNaoPodeSerAlterado(); } }
        public decimal DescontoReaisUnitario { get { return _calularValores.DescontoReaisUnitario; } }
        public decimal DescontoReaisTotal { get { return _calularValores.DescontoReaisTotal; } set { throw new ExcItemCanceladoNaoPodeSerAlterado(); } }
        public string Descricao
        {
            get
            {
                string strResultado = "(Cancelado) " + DescricaoItem;

                // The unit surcharge line is added only in a specific case: outside ModoHom, when
                // the surcharge is not part of the item value, the owner is a quote, and the
                // surcharge is positive. For example, a surcharge of 1.5 appends a second line
                // with the value formatted to two decimals in the current culture.
                if (!ClsConfig.ModoHom && !ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem && GetOwner().IsOrcamento && GetValorAcrescimoPadrao() > 0)
                    strResultado += "\nAcréscimo unitário: R$" + GetValorAcrescimoPadrao().ToString("0.00");

                return strResultado;
            }
        }
        public string CodigoDeBarrasConcatenado
        {
            get
            {
                string strResultado = "";

                int i = 0;
                // A null or empty barcode list gives an empty string.
                if (_produtoOuServico.CodBarras != null && _produtoOuServico.CodBarras.Count > 0)
                {
                    foreach (ClsProdutoCodBarras barras in _produtoOuServico.CodBarras)
                    {
                        // Barcodes are joined with newlines and no trailing separator; for
                        // example, "A" and "B" give "A\nB".
                        strResultado += (i == 0 ? barras.CodigoBarras : "\n" + barras.CodigoBarras);
                        i++;
                    }
                }

                return strResultado;
            }
        }
        /// <summary>
        /// Settable so that ClsNegociacaoItemVendidoCanceladoCollection.Add can give a number to
        /// items that arrive with 0.
        /// </summary>
        public int NumeroItem { get { return _numeroItem; } set { _numeroItem = value; } }
        public bool Cancelado { get { return true; } }
        /// <summary>
        /// Rounds half to even; for example, a net total of 10.125 becomes 10.12 and 10.135 becomes
        /// 10.14.
        /// </summary>
        public decimal Total { get { return decimal.Round(PrecoLiquidoTotal, 2, MidpointRounding.ToEven); } }
        public string CodNcm { get { return _codNCM; } set { _codNCM = value; } }

        public long IdNegociacaoItemVendidoVendaEntregaFutura { get => _idNegociacaoItemVendidoVendaEntregaFutura; set => _idNegociacaoItemVendidoVendaEntregaFutura = value; }
        public long? IdAtendimentoItem { get; set; }

        public bool TemTaxaServicoVinculada { get; set; }

        public string DescricaoInformadaServico { get; set; }

        public bool FinalizadoNFSe { get; set; }
        #endregion

        #region construtores
        /// <summary>
        /// Full constructor used by Clone and GetStandAlone. Every stored value is passed in,
        /// including the id and whether the hash is already valid.
        /// </summary>
        public ClsNegociacaoItemVendidoCancelado(IProdutoOuServico pProdutoOuServico, decimal pQtd, decimal pDescontoPercentual, decimal pPrecoBrutoUnitario, decimal pValorAcrescimoPadrao, ClsNegociacaoFull pOwner, long pIdOsServico, long pIdOsProduto, string pDescricaoUnidade, int pNumeroCasasDecimaisUnidade, bool pUnidadeOuHoraServico, ClsECFMovimentacaoCupomFiscalItem pItemCupomFiscal, bool pHashValido, int pNumeroItem, long pId, string pCodNCM, long? pIdAtendimentoItem, bool pTemTaxaServicoVinculada, string descricaoInformadaServico, bool finalizadoNFSe)
        {
            if (pProdutoOuServico == null) throw new Exception("Produto não informado.");
            if (pOwner == null) throw new Exception("Negociação não informada.");
            
            _produtoOuServico = pProdutoOuServico;
            // For products, the quantity's precision comes from the unit's decimals. For services,
            // it comes from the service's own NumeroCasasDecimais.
            _calularValores = new ClsPreco(pPrecoBrutoUnitario, pProdutoOuServico.IsProdutoOuServico ? new ClsDecimal(pQtd, pNumeroCasasDecimaisUnidade) : new ClsDecimal(pQtd, pProdutoOuServico.NumeroCasasDecimais), pDescontoPercentual, pValorAcrescimoPadrao);
            _owner = pOwner;
            _idOsServico = pIdOsServico;
            _idOsProduto = pIdOsProduto;
            _descricaoUnidade = pDescricaoUnidade;
            _numeroCasasDecimaisUnidade = pNumeroCasasDecimaisUnidade;
            _unidadeOuHoraServico = pUnidadeOuHoraServico;
            _itemCupomFiscal = pItemCupomFiscal;
            _numeroItem = pNumeroItem;
            _id = pId;
            _codNCM = pCodNCM;
            IdAtendimentoItem = pIdAtendimentoItem;
            TemTaxaServicoVinculada = pTemTaxaServicoVinculada;
            DescricaoInformadaServico = descricaoInformadaServico;
            FinalizadoNFSe = finalizadoNFSe;

            // The hash is created after all fields are set and before the controller. The
            // controller is given this item as its only IHash.
            _hash = new ClsHash(this, pHashValido);

            InicializaHashController();
}
        #endregion

        /// <summary>
        /// Constructor for a newly cancelled line. The id stays 0 until Save, and the hash starts
        /// as valid.
        /// </summary>
        public ClsNegociacaoItemVendidoCancelado(IProdutoOuServico pProdutoOuServico, decimal pQtd, decimal pDescontoPercentual, decimal pValorAcrescimoPadrao, ClsNegociacaoFull pOwner, decimal pPrecoBrutoUnitario, long pIdOsServico, long pIdOsProduto, int pNumeroItem, string pCodNCM)
        {
            if (pProdutoOuServico == null) throw new Exception("Produto não informado.");
            if (pOwner == null) throw new Exception("Negociação não informada.");

            _produtoOuServico = pProdutoOuServico;
            // Unlike the full constructor, quantity precision always comes from
            // NumeroCasasDecimais, even for products.
            _calularValores = new ClsPreco(pPrecoBrutoUnitario, new ClsDecimal(pQtd, pProdutoOuServico.NumeroCasasDecimais), pDescontoPercentual, pValorAcrescimoPadrao);
            _owner = pOwner;
            _idOsServico = pIdOsServico;
            _idOsProduto = pIdOsProduto;
            // IsProdutoOuServico true is treated as a product and cast to ClsProduto; false is
            // cast to ClsServico. Any other implementation of IProdutoOuServico would throw
            // InvalidCastException here.
            if (pProdutoOuServico.IsProdutoOuServico)
            {
                _descricaoUnidade = ((ClsProduto)pProdutoOuServico).Unidade.Descricao;
                _numeroCasasDecimaisUnidade = ((ClsProduto)pProdutoOuServico).Unidade.NumeroCasasDecimais;
                _unidadeOuHoraServico = false;
            }
            else
            {
                _descricaoUnidade = null;
                _numeroCasasDecimaisUnidade = 0;
                _unidadeOuHoraServico = ((JalneRo.Cadastros.Servico.ClsServico)pProdutoOuServico).UnidadeOuHora;
            }

            _numeroItem = pNumeroItem;
            _codNCM = pCodNCM;
            _hash = new ClsHash(this, true);
            
            InicializaHashController();
        }

        private void InicializaHashController()
        {
            _hashController = new ClsHashController(this, new List<IHash>() { this });
        }

        /// <summary>
        /// Copies every stored value onto a new owner, including id, hash validity and number. The
        /// product and coupon item objects are shared by reference, not copied.
        /// </summary>
        public ClsNegociacaoItemVendidoCancelado Clone(ClsNegociacaoFull pOwner)
        {
            return new ClsNegociacaoItemVendidoCancelado(_produtoOuServico, Qtd, DescontoPercentual, PrecoBrutoUnitario, GetValorAcrescimoPadrao(), pOwner, _idOsServico, _idOsProduto, _descricaoUnidade, _numeroCasasDecimaisUnidade, _unidadeOuHoraServico, _itemCupomFiscal, _hash.Valido, _numeroItem, _id, _codNCM, IdAtendimentoItem, TemTaxaServicoVinculada, DescricaoInformadaServico, FinalizadoNFSe);
        }

        #region get metodos

        public long GetId()
        {
            return _id;
        }

        public ClsNegociacaoFull GetOwner()
        {
            return _owner;
        }

        public IProdutoOuServico GetProdutoOuServico()
        {
            return _produtoOuServico;
        }

        /// <summary>
        /// Returns the unit surcharge kept in ClsPreco. This is the value saved as
        /// valor_acrescimo_padrao and passed back in by Clone.
        /// </summary>
        public decimal GetValorAcrescimoPadrao()
        {
            return _calularValores.AcrescimoReaisUnitario;
        }

        public long GetIdOsServico()
        {
            return _idOsServico;
        }

        public long GetIdOsProduto()
        {
            return _idOsProduto;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }
        #endregion

        #region metodos

        private void Validar()
        {
            if (_produtoOuServico == null) throw new Exception("Produto não informado.");
            if (_owner == null) throw new Exception("Negociação não informada.");
            // Rejects a zero or negative quantity before any SQL is built.
            if (_calularValores.Qtd.Valor <= 0) throw new Exception("Quantidade deve ser maior que zero.");
        }

        public void Save()
        {
            Save(null);
        }

        /// <summary>
        /// When pConnection is given, both the insert and the hash update run on it, so a caller's
        /// open transaction covers both.
        /// </summary>
        public void Save(NpgsqlConnection pConnection)
        {
            Validar();

            string strQuery = @"
                INSERT INTO negociacao_item_vendido_cancelado(
                    id_negociacao, 
                    venda, 
                    id_produto, 
                    id_servico,
                    qtd, 
                    preco_bruto_unitario, 
                    desconto_percentual, 
                    valor_acrescimo_padrao, 
                    preco_custo_produto, 
                    outros_custos_produto, 
                    preco_venda_produto, 
                    comissao_produto,
                    id_os_servico,
                    id_os_produto,
                    comissao_vendedor,
                    descricao_unidade,
                    numero_casas_decimais_unidade,
                    unidade_ou_hora_servico,
                    id_ecf_movimentacao_cupom_fiscal_item,
                    numero_item,
                    cod_ncm,
                    id_atendimento_item,
                    descricao_informada_servico
                ) VALUES (
                    @id_negociacao, 
                    @venda, 
                    @id_produto, 
                    @id_servico,
                    @qtd, 
                    @preco_bruto_unitario, 
                    @desconto_percentual, 
                    @valor_acrescimo_padrao, 
                    @preco_custo_produto, 
                    @outros_custos_produto, 
                    @preco_venda_produto, 
                    @comissao_produto,
                    @id_os_servico,
                    @id_os_produto,
                    @comissao_vendedor,
                    @descricao_unidade,
                    @numero_casas_decimais_unidade,
                    @unidade_ou_hora_servico,
                    @id_ecf_movimentacao_cupom_fiscal_item,
                    @numero_item,
                    @cod_ncm,
                    @id_atendimento_item,
                    @descricao_informada_servico
                ) RETURNING id_negociacao_item_vendido_cancelado;";
            
            NpgsqlCommand comm = new NpgsqlCommand(strQuery.ToString());
            comm.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = _owner.GetId();
            comm.Parameters.Add("@venda", NpgsqlDbType.Boolean).Value = _owner.Venda;

            // Cost, sale price, commission and unit columns are filled only for products. For
            // services, the parameters are added without a value.
            if (_produtoOuServico.IsProdutoOuServico)
            {
                comm.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.PrecoCusto;
                comm.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.OutrosCustos;
                comm.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.PrecoVenda;
                comm.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric).Value = _produtoOuServico.Comissao;
                comm.Parameters.Add("@descricao_unidade", NpgsqlDbType.Text).Value = DescricaoUnidade;
                comm.Parameters.Add("@numero_casas_decimais_unidade", NpgsqlDbType.Integer).Value = NumeroCasasDecimaisUnidade;
            }
            else
            {
                comm.Parameters.Add("@preco_custo_produto", NpgsqlDbType.Numeric);
                comm.Parameters.Add("@outros_custos_produto", NpgsqlDbType.Numeric);
                comm.Parameters.Add("@preco_venda_produto", NpgsqlDbType.Numeric);
                comm.Parameters.Add("@comissao_produto", NpgsqlDbType.Numeric);
                comm.Parameters.Add("@descricao_unidade", NpgsqlDbType.Text);
                comm.Parameters.Add("@numero_casas_decimais_unidade", NpgsqlDbType.Integer);
            }
            comm.Parameters.Add("@qtd", NpgsqlDbType.Numeric).Value = Qtd;
            comm.Parameters.Add("@preco_bruto_unitario", NpgsqlDbType.Numeric).Value = PrecoBrutoUnitario;
            comm.Parameters.Add("@desconto_percentual", NpgsqlDbType.Numeric).Value = DescontoPercentual;
            comm.Parameters.Add("@valor_acrescimo_padrao", NpgsqlDbType.Numeric).Value = GetValorAcrescimoPadrao();
            comm.Parameters.Add("@unidade_ou_hora_servico", NpgsqlDbType.Boolean);
            comm.Parameters.Add("@id_produto", NpgsqlDbType.Bigint);
            comm.Parameters.Add("@id_servico", NpgsqlDbType.Bigint);
            comm.Parameters.Add("@id_os_servico", NpgsqlDbType.Bigint);
            comm.Parameters.Add("@id_os_produto", NpgsqlDbType.Bigint);
            // Seller commission is 0 when the owner has no user.
            comm.Parameters.Add("@comissao_vendedor", NpgsqlDbType.Numeric).Value = GetOwner().GetUsuario() == null ? 0 : GetOwner().GetUsuario().Comissao;
            // A product fills id_produto and a service fills id_servico; the other column's
            // parameter is left without a value.
            if (_produtoOuServico.IsProdutoOuServico)
            {
                comm.Parameters["@id_produto"].Value = _produtoOuServico.GetId();

                // FromOS is true if either OS id is nonzero. In that case the product branch
                // writes _idOsProduto as it stands, even if that value is 0.
                if (FromOS) comm.Parameters["@id_os_produto"].Value = _idOsProduto;
            }
            else
            {
                comm.Parameters["@id_servico"].Value = _produtoOuServico.GetId();
                if (FromOS) comm.Parameters["@id_os_servico"].Value = _idOsServico;
                comm.Parameters["@unidade_ou_hora_servico"].Value = UnidadeOuHoraServico;
            }
            if (ItemCupomFiscal != null)
                comm.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint).Value = ItemCupomFiscal.GetId();
            else
                comm.Parameters.Add("@id_ecf_movimentacao_cupom_fiscal_item", NpgsqlDbType.Bigint);

            comm.Parameters.Add("@numero_item", NpgsqlDbType.Integer).Value = NumeroItem;

            // A blank or whitespace-only NCM is sent without a value instead of as text.
            if (!string.IsNullOrWhiteSpace(CodNcm))
                comm.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar).Value = CodNcm;
            else
                comm.Parameters.Add("@cod_ncm", NpgsqlDbType.Varchar);

            comm.Parameters.AddWithValue("@id_atendimento_item", IdAtendimentoItem);

            comm.Parameters.AddWithValue("@descricao_informada_servico", DescricaoInformadaServico);

            if (pConnection == null)
            {
                ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();

                // The INSERT returns the new key, so _id is replaced here and is no longer 0 after
                // this call.
                _id = (long)bd.ExecutaQueryScalar(comm);

                // Runs after _id is assigned, so IHash.GetValorColunaId now returns the inserted
                // row's key instead of 0.
                _hashController.Update(bd.Conexao);
            }
            else
            {
                comm.Connection = pConnection;

                _id = (long)comm.ExecuteScalar();
                _hashController.Update(pConnection);
            }
        }
        #endregion

        /// <summary>
        /// Matches by id, and both arguments are cast to this class, so other IDataTreatment types
        /// throw InvalidCastException. The method returns null when nothing matches. Unsaved items
        /// all have id 0 and therefore match each other.
        /// </summary>
        public static IDataTreatment Find(List<IDataTreatment> pItens, IDataTreatment pItem)
        {
            return pItens.Find(it => ((ClsNegociacaoItemVendidoCancelado)it).GetId() == ((ClsNegociacaoItemVendidoCancelado)pItem).GetId());
        }

        #region busca
        /// <summary>
        /// Loads the cancelled items of a negotiation from a separate stand-alone database. Hash
        /// validity is computed in SQL by fnc_valida_hash over the whole row.
        /// </summary>
        public static ClsNegociacaoItemVendidoCanceladoCollection GetStandAlone(ClsNegociacaoFull pNegociacaoStandAlone, NpgsqlConnection pConnectionStandAlone)
        {
            if (pNegociacaoStandAlone == null) throw new Exception("Negociação não informada.");
            if (pConnectionStandAlone == null) throw new Exception("Conexão com o banco de dados Stand Alone não informada.");

            ClsNegociacaoItemVendidoCanceladoCollection collResultado = new ClsNegociacaoItemVendidoCanceladoCollection();

            NpgsqlCommand comm = new NpgsqlCommand(@"SELECT 
                        negociacao_item_vendido_cancelado.id_negociacao_item_vendido_cancelado, 
                        negociacao_item_vendido_cancelado.id_produto, 
                        negociacao_item_vendido_cancelado.qtd, 
                        negociacao_item_vendido_cancelado.preco_bruto_unitario, 
                        negociacao_item_vendido_cancelado.desconto_percentual, 
                        negociacao_item_vendido_cancelado.valor_acrescimo_padrao,
                        negociacao_item_vendido_cancelado.descricao_unidade, 
                        negociacao_item_vendido_cancelado.numero_casas_decimais_unidade, 
                        negociacao_item_vendido_cancelado.unidade_ou_hora_servico, 
                        fnc_valida_hash(hstore(negociacao_item_vendido_cancelado.*)) as hash_valido_item_vendido, 
                        negociacao_item_vendido_cancelado.numero_item AS numero_item_vendido, 
                        negociacao_item_vendido_cancelado.cod_ncm,
                        negociacao_item_vendido_cancelado.id_atendimento_item,
                        -- Cupom Fiscal
                        ecf_movimentacao_cupom_fiscal_item.numero_item
                    FROM negociacao_item_vendido_cancelado
                        LEFT JOIN ecf_movimentacao_cupom_fiscal_item USING(id_ecf_movimentacao_cupom_fiscal_item)
                    WHERE negociacao_item_vendido_cancelado.id_negociacao = @id_negociacao;");
            // Both negotiation arguments must be non-null; the id is read from the stand-alone
            // negotiation.
            comm.Parameters.Add("@id_negociacao", NpgsqlDbType.Bigint).Value = pNegociacaoStandAlone.GetId();

            comm.Connection = pConnectionStandAlone;

            NpgsqlDataAdapter da = new NpgsqlDataAdapter(comm);
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow row in dt.Rows)
            {
                ClsProduto temp = null;
                try
                {
                    // Every row is loaded as a product through id_produto. If the product is
                    // missing locally, a base product is created from that id.
                    temp = ClsProduto.GetById((long)row["id_produto"]);
                }
                catch (ExcProdutoNaoEncontrado)
                {
                    temp = ClsProdutoStandAlone.CriarProdutoBasePrincipal((long)row["id_produto"]);
                }
                                
                // The OS ids are passed as 0, so FromOS is false for loaded items. The service-tax
                // flag, informed description and NFSe flag get defaults.
                collResultado.Add(new ClsNegociacaoItemVendidoCancelado(temp,
                    (decimal)row["qtd"],
                    (decimal)row["desconto_percentual"], 
                    (decimal)row["preco_bruto_unitario"],
                    row.IsNull("valor_acrescimo_padrao") ? 0 : (decimal)row["valor_acrescimo_padrao"],
                    pNegociacaoStandAlone, 
                    0, 
                    0,
                    row.IsNull("descricao_unidade") ? null : (string)row["descricao_unidade"],
                    row.IsNull("numero_casas_decimais_unidade") ? 0 : (int)row["numero_casas_decimais_unidade"],
                    !row.IsNull("unidade_ou_hora_servico") && (bool)row["unidade_ou_hora_servico"],
                    row.IsNull("numero_item") ? null : pNegociacaoStandAlone.CupomFiscal.Itens.Find(it => it.NumeroItem == (int)row["numero_item"]),
                    (bool)row["hash_valido_item_vendido"],
                    (int)row["numero_item_vendido"],
                    (long)row["id_negociacao_item_vendido_cancelado"],
                    row.IsNull("cod_ncm") ? null : (string)row["cod_ncm"],
                    row.IsNull("id_atendimento_item") ? (long?)null : (long)row["id_atendimento_item"],
                    false,
                    null,
                    false));
            }
            return collResultado;
        }
        #endregion

        #region IImpressoraFiscalVendaItem
        /// <summary>
        /// Gives the fiscal printer the same quantity that Qtd returns.
        /// </summary>
        decimal IImpressoraFiscalVendaItem.GetQtd()
        {
            return Qtd;
        }

        decimal IImpressoraFiscalVendaItem.GetPrecoUnitario()
        {
            // Whether the surcharge is printed inside the unit price depends on the product
            // configuration.
            if (ClsConfigProduto.GetInstancia().AcrescimoCompoeValorItem)
                return PrecoBrutoMaisAcrescimoUnitario;
            else
                return PrecoBrutoUnitario;
        }

        decimal IImpressoraFiscalVendaItem.GetDescontoAcrescimoTotal()
        {
            /*
            * Arredondamento:
            * 1 - Calcula valor total do item sem desconto, que para fins de arredondamento, deve ser arredondado em 2 casas decimais.
            * 2 - Para desconto concedido, o padrão será pegar o desconto total do item e tirar do total sem desconto.
            * Exemplo:
            *  1 - Preço Unitário: R$ 2,5555 x Quantidade: 2 = R$ 5,111 /Arredondando = R$ 5,11.
            *  2a - Preço Líquido: R$ 5,111 /Arredondando = R$ 5,11 - R$ 5,11 (sem desconto) = R$ 0,00 de desconto.
            *  2b - Preço Líquido: R$ 5,00 / Arredondando = R$ 5,00 - R$ 5,11 (sem desconto) = -R$ 0,11 de desconto(ficou consumidor com desconto).
            *
            * Truncamento:
            * 1 - Calcula valor total do item sem desconto, que para fins de arredondamento, deve ser arredondado em 2 casas decimais.
            * 2 - Para desconto concedido, o padrão será pegar o desconto total do item e tirar do total sem desconto.
            * Exemplo:
            *  1 - Preço Unitário: R$ 2,5555 x Quantidade: 2 = R$ 5,111 /Truncando = R$ 5,11.
            *  2a - Preço Líquido: R$ 5,111 /Truncando = R$ 5,11 - R$ 5,11 (sem desconto) = R$ 0,00 de desconto.
            *  2b - Preço Líquido: R$ 5,10 / Truncando = R$ 5,10 - R$ 5,11 (sem desconto) = -R$ 0,01 de desconto(ficou consumidor com desconto).
            */
            decimal config_valorUnitario = ((IImpressoraFiscalVendaItem)this).GetPrecoUnitario() * ((IImpressoraFiscalVendaItem)this).GetQtd();

            // The two methods can differ at the third decimal. For example, 1.2575 × 2 = 2.515
            // rounds half to even to 2.52 but truncates to 2.51. If the net total is 2.40, the
            // result is −0.12 or −0.11.
            if (ClsConfigProduto.GetInstancia().ArredondamentoOuTruncamento) config_valorUnitario = decimal.Round(config_valorUnitario, 2, MidpointRounding.ToEven);
            else config_valorUnitario = ClsStatica.Truncate(config_valorUnitario, 2);

            // A negative result is a reduction and a positive one a surcharge relative to the
            // printed gross total.
            decimal config_descontoAcrescimoTotal = (PrecoLiquidoTotal - config_valorUnitario);
            return config_descontoAcrescimoTotal;            
        }

        IProdutoOuServico IImpressoraFiscalVendaItem.GetProduto()
        {
            return GetProdutoOuServico();
        }

        ClsECFMovimentacaoCupomFiscalItem IImpressoraFiscalVendaItem.ItemCupomFiscal
        {
            get { return _itemCupomFiscal; }
            set { _itemCupomFiscal = value; }
        }

        int IImpressoraFiscalVendaItem.GetNumeroItem()
        {
            return NumeroItem;
        }
        #endregion

        #region IDataTreatment
        /// <summary>
        /// Does nothing, so merging a new version into a cancelled item leaves it as it is.
        /// </summary>
        void IDataTreatment.Update(IDataTreatment pNovoObjeto)
        {
        }

        void IDataTreatment.Delete()
        {
            // Cancelled items cannot be deleted through IDataTreatment.
            throw new Exception("O item cancelado não pode ser removido.");
        }
        #endregion        

        #region ImpressoraFiscalFramework.Hash.IHash
        string IHash.GetNomeTabela()
        {
            // Same table and key column that Save inserts into and returns.
            return "negociacao_item_vendido_cancelado";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_negociacao_item_vendido_cancelado";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }
        #endregion
    }
}
