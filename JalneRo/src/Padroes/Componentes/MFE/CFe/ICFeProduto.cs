/*
 * Read-only fiscal data for an item's product: identification codes, the IAT value, the goods
 * origin, the total tax amount, and the ICMS, PIS and COFINS situations, each paired with its rate
 * and typed with the GarriLor.Tributacao classes.
 */
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using JalneRo.ImpressoraFiscal;

namespace JalneRo.Padroes.Componentes.MFE.CFe
{
    /// <summary>
    /// Dados fiscais do produto (ou servico) de um item do CF-e.
    /// </summary>
    public interface ICFeProduto
    {
        string Codigo { get; }
        string Descricao { get; }
        string CEAN { get; }
        string CEST { get; }
        string CodigoAnp { get; }
        EnumIAT IAT { get; }
        ClsIcmsOrigem OrigemMercadoria { get; }
        decimal ValorTotalTributos { get; }
        ClsIcms ICMS { get; }
        decimal AliquotaIcms { get; }
        decimal AliquotaIcmsEfetiva { get; }
        ClsSitTribPis SitTribPis { get; }
        decimal AliquotaPis { get; }
        ClsSitTribCofins SitTribCofins { get; }
        decimal AliquotaCofins { get; }
    }
}
