/*
 * Builds one revenue entry for the SPED Contribuições file, either from an item of an NF-e or from
 * an item of a fiscal coupon. It copies the cash amount, the PIS and COFINS values, the model code
 * and the item code into read-only properties. Only the NF-e constructor sets the series,
 * situation, participant document and number. Neither constructor sets VlDescPis, VlDescCofins,
 * InfoCompl or CodCta, so these keep 0 or null.
 */
using GarriLor.NotaFiscal;
using ImpressoraFiscalFramework.ECF.Movimentacao;
using JalneRo.ImpressoraFiscal.CupomFiscalUtils;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    /// <summary>
    /// Receita de um item vendido (NF-e de saída ou cupom fiscal), agrupada nos registros F500,
    /// F525, F550 e 1900 do SPED Contribuições.
    /// </summary>
    public class ClsSpedReceitas
    {
        /// <summary>
        /// TipoReceita value for revenue itemized by fiscal document, used by the NF-e constructor.
        /// </summary>
        private const int IND_REC_DOCUMENTO_FISCAL = 4;
        /// <summary>
        /// TipoReceita value for revenue itemized by sold item, used by the coupon constructor.
        /// </summary>
        private const int IND_REC_ITEM_VENDIDO = 5;
        /// <summary>
        /// Fixed model code given to every coupon item, because that path has no note model to
        /// convert.
        /// </summary>
        private const string COD_MOD_CUPOM_FISCAL = "2D";

        public decimal VlRecCaixa { get; private set; }
        public string CstPis { get; private set; }
        public decimal VlDescPis { get; private set; }
        public decimal VlBcPis { get; private set; }
        public decimal AliqPis { get; private set; }
        public decimal VlPis { get; private set; }
        public string CstCofins { get; private set; }
        public decimal VlDescCofins { get; private set; }
        public decimal VlBcCofins { get; private set; }
        public decimal AliqCofins { get; private set; }
        public decimal VlCofins { get; private set; }
        public string CodMod { get; private set; }
        public int? Serie { get; private set; }
        public int CodSit { get; private set; }
        public int TipoReceita { get; private set; }
        public string CpfCnpj { get; private set; }
        public int? NumDoc { get; private set; }
        public string CodItem { get; private set; }
        public string InfoCompl { get; private set; }
        public string CodCta { get; private set; }

        /// <summary>
        /// Item de NF-e de saída: a receita é detalhada pelo documento fiscal e pelo destinatário.
        /// </summary>
        public ClsSpedReceitas(ClsNotaFiscalItem pItem, string pCpfCnpjDestinatario)
        {
            ClsNotaFiscal nota = pItem.GetNotaFiscal();
            // Uses the item's operation value here, while the coupon constructor uses the net
            // total instead.
            VlRecCaixa = pItem.ValorOperacao;
            CstPis = pItem.SitTribPIS.Codigo;
            VlBcPis = pItem.ValorBCPIS;
            AliqPis = pItem.ValorAliquotaPIS;
            VlPis = pItem.ValorPIS;
            CstCofins = pItem.SitTribCOFINS.Codigo;
            VlBcCofins = pItem.ValorBCCOFINS;
            AliqCofins = pItem.ValorAliquotaCOFINS;
            VlCofins = pItem.ValorCOFINS;
            // Turns the model enum's number into a two-digit code: a value of 55 gives "55" and a
            // value of 2 gives "02".
            CodMod = ((int)nota.Modelo).ToString("00");
            Serie = nota.Serie;
            CodSit = (int)nota.SituacaoDocumento;
            TipoReceita = IND_REC_DOCUMENTO_FISCAL;
            CpfCnpj = pCpfCnpjDestinatario;
            NumDoc = nota.Numero;
            CodItem = pItem.GetProduto().GetCodigo();
        }

        /// <summary>
        /// Item de cupom fiscal (ECF): a receita é detalhada pelo item vendido.
        /// </summary>
        public ClsSpedReceitas(ClsECFMovimentacaoCupomFiscalItem pItem)
        {
            var itemUtils = new ClsCupomFiscalItemUtils(pItem);
            VlRecCaixa = pItem.GetValorTotalLiquido(true);
            CstPis = itemUtils.CstPis;
            VlBcPis = itemUtils.BcPis;
            AliqPis = itemUtils.AliquotaPis;
            VlPis = itemUtils.ValorPis;
            CstCofins = itemUtils.CstCofins;
            VlBcCofins = itemUtils.BcCofins;
            AliqCofins = itemUtils.AliquotaCofins;
            VlCofins = itemUtils.ValorCofins;
            // On this path Serie, NumDoc and CpfCnpj stay null and CodSit stays 0.
            CodMod = COD_MOD_CUPOM_FISCAL;
            TipoReceita = IND_REC_ITEM_VENDIDO;
            CodItem = itemUtils.ProdutoOuServico.Codigo;
        }
    }
}
