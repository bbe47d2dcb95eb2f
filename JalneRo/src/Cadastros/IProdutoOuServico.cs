/*
 * Common read surface for anything sold, whether product or service, covering taxes, barcodes,
 * prices and costs, ICMS or ISS rates, stock, NCM and conditional-discount figures. PrecoVenda is
 * the only member with a setter. The interface extends IOwnerHash, so every implementer also meets
 * that contract.
 */
using ImpressoraFiscalFramework;
using ImpressoraFiscalFramework.Hash;
using JalneRo.Cadastros.Produto;
using JalneRo.ImpressoraFiscal;
using System.Collections.Generic;

namespace JalneRo.Cadastros
{
    public interface IProdutoOuServico : IOwnerHash
    {
        /// <summary>
        /// Indica se é um produto ou um serviço
        /// </summary>
        bool IsProdutoOuServico { get; }

        bool PossuiAcrescimoPadrao { get; }

        /// <summary>
        /// Propriedade que retorna o valor de tributos do produto ou serviço
        /// </summary>
        decimal ValorTributos { get; }
        /// <summary>
        /// Splits the tax value by federal, state and municipal level, declared beside
        /// ValorTributos as separate read-only values.
        /// </summary>
        decimal ValorTributosFederal { get; }
        decimal ValorTributosEstadual { get; }
        decimal ValorTributosMunicipal { get; }

        /// <summary>
        /// Propriedade que retorna o percentual de desconto
        /// </summary>
        decimal PercDesconto { get; }

        #region Código de barras

        /// <summary>
        /// A product can carry several ClsProdutoCodBarras entries in this list, alongside the
        /// single CEAN and CEANTrib strings.
        /// </summary>
        List<ClsProdutoCodBarras> CodBarras { get; }
        string CEAN { get; }
        string CEANTrib { get; }

        #endregion

        #region Preco

        /// <summary>
        /// The only writable member here, so holders of this interface can change the sale price of
        /// the instance.
        /// </summary>
        decimal PrecoVenda { get; set; }

        decimal CustoTotal { get; }

        decimal PrecoCusto { get; }

        decimal OutrosCustos { get; }

        #endregion

        #region ICMS ou ISS

        /// <summary>
        /// One rate slot serves either ICMS or ISS, matching the product-or-service split; the
        /// Efetiva rate is exposed as a separate value.
        /// </summary>
        decimal AliquotaIcmsOuIss { get; }

        decimal AliquotaIcmsOuIssEfetiva { get; }

        decimal AliquotaPis { get; }

        decimal AliquotaCofins { get; }

        bool InformarIcms { get; }

        bool TemAliquotaICMS { get; }

        bool TemAliquotaICMSST { get; }

        decimal ValorAliquotaSTICMS { get; }

        #endregion

        string Codigo { get; }

        string Descricao { get; }

        string Unidade { get; }

        int NumeroCasasDecimais { get; }

        decimal Comissao { get; }

        /// <summary>
        /// The fiscal-printer taxation and IAT types come from ImpressoraFiscalFramework.
        /// </summary>
        EnumTributacao TributacaoCupomFiscal { get; }

        EnumIAT IAT { get; }

        decimal QtdEstoque { get; }

        decimal QtdEstoqueMinimo { get; }

        bool ProducaoPropria { get; }

        decimal QtdFlash { get; }

        string CodNcm { get; }

        #region Desconto condicional

        /// <summary>
        /// Conditional-discount figures come in cash (Avista), credit (Aprazo) and current forms,
        /// mirroring the AVista and APrazo members of EnumTipoPagamento. Each percentage has a
        /// matching minimum quantity below.
        /// </summary>
        decimal DescontoCondicionalPercentualAvistaAtual { get; }

        decimal DescontoCondicionalPercentualAprazoAtual { get; }

        decimal DescontoCondicionalPercentualAtual { get; }

        decimal QtdMinimaDescontoAtual { get; }

        decimal QtdMinimaDescontoAvistaAtual { get; }

        decimal QtdMinimaDescontoAprazoAtual { get; }

        #endregion

        bool IsProdutoFinanceiro { get; }

        bool IsMercadoriaParaRevenda { get; }

        /// <summary>
        /// Numeric identifier, returned as a long like the GetId of the other contracts.
        /// </summary>
        long GetId();
    }
}
