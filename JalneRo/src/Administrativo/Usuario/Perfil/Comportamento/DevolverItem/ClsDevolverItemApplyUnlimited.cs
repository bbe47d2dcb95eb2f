/*
 * Unlimited variant for returns: adds returned-item records to the negotiation directly. It
 * expands kits into their components and, for another sale, works out each item's remaining
 * quantity and adjusted unit value.
 */
namespace JalneRo.Administrativo.Usuario.Perfil.Comportamento.DevolverItem
{
    using JalneRo.Cadastros.Produto;
    using JalneRo.Comercial.Negociacao;
    using JalneRo.Comercial.Negociacao.Devolucao;
    using ClsConfig = JalneRo.Padroes.ClsConfig;
    using System;

    public class ClsDevolverItemApplyUnlimited : ClsDevolverItem
    {
        public override void DevolverItem(ClsNegociacaoFull pNegociacao, ClsProduto pProduto, decimal pQtd, decimal pPrecoLiquidoUnitario)
        {
            // A kit is returned as its components. For example, 2 kits whose composition holds 3
            // units of a component add 6 units of that component at its PrecoVenda;
            // pPrecoLiquidoUnitario is not used on this path.
            if (pProduto.TipoProdutoComposicao == EnumTipoProdutoComposicao.Kit)
            {
                ClsProdutoFull lProdutoFull = ClsProdutoFull.Get(pProduto.GetId());
                foreach (ClsProdutoComposicao l_ProdutoCompos in lProdutoFull.Composicao)
                {
                    pNegociacao.AddNewItemDevolvido(new ClsNegociacaoItemDevolvido(0, pNegociacao, l_ProdutoCompos.GetItem(), pQtd * l_ProdutoCompos.Qtd, l_ProdutoCompos.PrecoVenda, 0, l_ProdutoCompos.GetItem().Unidade.Descricao, l_ProdutoCompos.GetItem().Unidade.NumeroCasasDecimais, l_ProdutoCompos.GetItem().PrecoCusto, l_ProdutoCompos.GetItem().OutrosCustos));
                }
            }
            else
            {

                pNegociacao.AddNewItemDevolvido(new ClsNegociacaoItemDevolvido(0, pNegociacao, pProduto, pQtd, pPrecoLiquidoUnitario, 0, pProduto.Unidade.Descricao, pProduto.Unidade.NumeroCasasDecimais, pProduto.PrecoCusto, pProduto.OutrosCustos));
            }
        }

        public override void DevolverDeOutraVenda(ClsNegociacaoFull pNegociacao, ClsNegociacaoFull pVendaADevolver)
        {
            foreach (var l_ItemVendido in pVendaADevolver.ItensVendidos)
            {
                // Only entries whose IsProdutoOuServico is true are taken. The cast below requires
                // such entries to be ClsProduto at runtime.
                if (l_ItemVendido.GetProdutoOuServico().IsProdutoOuServico)
                {
                    decimal l_Qtd = (l_ItemVendido.Qtd - l_ItemVendido.GetQtdDevolvida());

                    // Worked example: a PrecoLiquidoTotal of 100 over a Qtd of 4 gives 25. The
                    // owner's 10% discount gives 22.5, and a 10% surcharge on that gives 24.75,
                    // which is then rounded to 4 decimals with banker's rounding.
                    decimal l_ValorUnitario = (l_ItemVendido.PrecoLiquidoTotal / l_ItemVendido.Qtd);

                    l_ValorUnitario = l_ValorUnitario - (l_ValorUnitario * (l_ItemVendido.GetOwner().DescontoPercentual / 100));
                    l_ValorUnitario = l_ValorUnitario + (l_ValorUnitario * (l_ItemVendido.GetOwner().AcrescimoPercentual / 100));

                    // Lines already fully returned have no remaining quantity and are skipped. The
                    // sold item's id is passed where DevolverItem passes 0.
                    if (l_Qtd > 0)
                        pNegociacao.AddNewItemDevolvido(new ClsNegociacaoItemDevolvido(0, pNegociacao, (ClsProduto)l_ItemVendido.GetProdutoOuServico(), l_Qtd, Math.Round(l_ValorUnitario, 4, MidpointRounding.ToEven), l_ItemVendido.GetId(), l_ItemVendido.DescricaoUnidade, l_ItemVendido.NumeroCasasDecimaisUnidade, l_ItemVendido.CustoUnitario, l_ItemVendido.OutrosCustosUnitario));
                }
            }
        }

    }
}
