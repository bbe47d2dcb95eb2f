/*
 * Works out conditional discounts in reais for negotiation items and applies them once the user
 * picks an offer from a menu. Each item's threshold and percentage come from its product or
 * service, for à vista, a prazo or no payment type. The threshold is checked against the summed
 * quantity of that product or service across the negotiation. The totals methods add these
 * per-item values, rounded to two places, and TrataDescontoCondicionalItens uses them to decide
 * which offers exist and to project each scenario's final total. It then shows a modal menu whose
 * options can overwrite item discounts; ReverterDescontoCondicionalItens restores the values saved
 * in ValorDescontoTotalOld and clears the chosen payment type.
 */
using JalneRo.Padroes.Preco.Extensions;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using static FenvoVex.ClsStatica;
using FenvoVex.Extensions;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalneRo.Cadastros.DescontoCondicional
{
   /// <summary>
   /// Keeps no state of its own besides the owner, so every result is recomputed from the owner's
   /// current items, percentages and taxes on each call.
   /// </summary>
   public class ClsDescontoCondicionalHandler
   {
      /// <summary>
      /// Negotiation whose items, taxes and global percentages are read, and whose item discounts
      /// and conditional payment type are written by the menu options.
      /// </summary>
      private IDescontoCondicionalOwner _descontoCondicionalOwner;

      public ClsDescontoCondicionalHandler(IDescontoCondicionalOwner pDescontoCondicionalOwner)
      {
         _descontoCondicionalOwner = pDescontoCondicionalOwner;
      }

      /// <summary>
      /// Returns the conditional discount in reais for one item, or 0 when the quantity threshold
      /// is not reached or the chosen percentage is not positive; the value is not rounded here.
      /// </summary>
      public decimal GetDescontoCondicionalReaisByTipoPagamento(IDescontoCondicionalItem item, EnumTipoPagamento? pTipoPagamento, bool porQuantidade = true)
      {
         decimal result = 0;

         decimal minimoQtdCondicionalDescontoItem = 0;
         // AVista and APrazo use their own minimum quantity; null or any other value falls to the
         // general minimum.
         switch (pTipoPagamento)
         {
            case EnumTipoPagamento.AVista:
               minimoQtdCondicionalDescontoItem = item.GetProdutoOuServico().QtdMinimaDescontoAvistaAtual;
               break;
            case EnumTipoPagamento.APrazo:
               minimoQtdCondicionalDescontoItem = item.GetProdutoOuServico().QtdMinimaDescontoAprazoAtual;
               break;
            default:
               minimoQtdCondicionalDescontoItem = item.GetProdutoOuServico().QtdMinimaDescontoAtual;
               break;
         }
         // Quantity is summed over every item of the item's own owner that has the same
         // product-or-service flag and id, so two lines of the same product together can reach the
         // minimum.
         var qtdTotalProdutoOuServicoNaNegociacao = item.GetOwner().ItensNegociacao.FindAll(it => it.GetProdutoOuServico().IsProdutoOuServico == item.GetProdutoOuServico().IsProdutoOuServico && it.GetProdutoOuServico().GetId() == item.GetProdutoOuServico().GetId()).Sum(it => it.Qtd);

         decimal percentualDescontoCondicionalForPrazo = 0;
         // With a minimum of 0 this holds for any non-negative total quantity.
         if(qtdTotalProdutoOuServicoNaNegociacao >= minimoQtdCondicionalDescontoItem)
         {
            switch (pTipoPagamento)
            {
               case EnumTipoPagamento.AVista:
                  percentualDescontoCondicionalForPrazo = item.GetProdutoOuServico().DescontoCondicionalPercentualAvistaAtual;
                  break;
               case EnumTipoPagamento.APrazo:
                  percentualDescontoCondicionalForPrazo = item.GetProdutoOuServico().DescontoCondicionalPercentualAprazoAtual;
                  break;
               default:
                  // With no payment type, porQuantidade true takes the general percentage only
                  // when a minimum is configured, and false only when the minimum is 0, so the two
                  // calls never both return a value for the same item.
                  if (porQuantidade && minimoQtdCondicionalDescontoItem > 0) percentualDescontoCondicionalForPrazo = item.GetProdutoOuServico().DescontoCondicionalPercentualAtual;
                  else if (!porQuantidade && minimoQtdCondicionalDescontoItem == 0) percentualDescontoCondicionalForPrazo = item.GetProdutoOuServico().DescontoCondicionalPercentualAtual;
                  break;
            }
         }
         if (percentualDescontoCondicionalForPrazo > 0)
         {
            // Example: ValorBrutoMaisAcrescimoTotal 200 and 5 percent give 200 / 100 * 5 = 10.
            result += item.ValorBrutoMaisAcrescimoTotal / 100 * percentualDescontoCondicionalForPrazo;
         }

         return result;
      }

      /// <summary>
      /// Adds each item's discount, rounded to two places, for the given payment type across the
      /// owner's items.
      /// </summary>
      public decimal GetDescontoCondicionalTotalItensReaisByTipoPagamento(EnumTipoPagamento? pTipoPagamento, bool porQuantidade = true)
      {
         decimal result = 0;

         foreach (var item in _descontoCondicionalOwner.ItensNegociacao)
         {
            var total = GetDescontoCondicionalReaisByTipoPagamento(item, pTipoPagamento, porQuantidade).RoundDefault(2);
            // For null, AVista or APrazo, a positive item value has the no-minimum general
            // discount (null, false) subtracted before it is added, and that subtracted value is
            // not rounded.
            if ((!pTipoPagamento.HasValue || pTipoPagamento == EnumTipoPagamento.AVista || pTipoPagamento == EnumTipoPagamento.APrazo) && total > 0)
            {
               var totalDeQtde = GetDescontoCondicionalReaisByTipoPagamento(item, null, false);
               total -= totalDeQtde;
            }
            result += total;
         }

         return result;
      }

      /// <summary>
      /// Adds, per item, only the part of the rounded conditional discount that exceeds the item's
      /// current ValorDescontoTotal; an item already discounted by more adds 0, e.g. 15 against 10
      /// adds 5 and 8 against 10 adds 0.
      /// </summary>
      public decimal GetDescontoCondicionalTotalItensReaisByTipoPagamentoRestante(EnumTipoPagamento? pTipoPagamento, bool porQuantidade = true)
      {
         decimal result = 0;

         foreach (var item in _descontoCondicionalOwner.ItensNegociacao)
         {
            var totalDesconto = GetDescontoCondicionalReaisByTipoPagamento(item, pTipoPagamento, porQuantidade).RoundDefault(2);
            result += Math.Max(totalDesconto - item.ValorDescontoTotal,0);
         }

         return result;
      }

      /// <summary>
      /// Only items with a saved ValorDescontoTotalOld are restored, and the saved value is cleared
      /// so a second call changes nothing.
      /// </summary>
      public void ReverterDescontoCondicionalItens()
      {
         _descontoCondicionalOwner.ItensNegociacao.ForEach(item =>
         {
            if (item.ValorDescontoTotalOld != null)
            {
               item.ValorDescontoTotal = (decimal)item.ValorDescontoTotalOld;
               item.ValorDescontoTotalOld = null;
            }
         });
         // The payment type is cleared even when no item had a saved value.
         _descontoCondicionalOwner.TipoPagamentoDescontoCondicional = null;
      }
      /// <summary>
      /// Calcula o acrescimo global.
      /// </summary>
      /// <param name="totalItens">Em reais.</param>
      /// <returns>Em reais.</returns>
      private decimal CalculaAcrescimoGlobal(decimal totalItens)
      {
         // Example: 1000 with AcrescimoPercentual 2.5 gives 25.00.
         return (totalItens * _descontoCondicionalOwner.AcrescimoPercentual / 100).RoundDefault(2);
      }
      /// <summary>
      /// Calcula o desconto global.
      /// </summary>
      /// <param name="totalItens">Em reais.</param>
      /// <returns>Em reais.</returns>
      private decimal CalculaDescontoGlobal(decimal totalItens)
      {
         // Same formula as the surcharge, using DescontoPercentual.
         return (totalItens * _descontoCondicionalOwner.DescontoPercentual / 100).RoundDefault(2);
      }
      /// <summary>
      /// Calcula as taxas.
      /// </summary>
      /// <param name="totalItens">Em reais.</param>
      /// <returns>Em reais.</returns>
      private decimal CalculaTotaltaxas(decimal totalItens)
      {
         // Fixed-value taxes are added as they are, without depending on totalItens.
         var result = _descontoCondicionalOwner.TaxasValor.Sum();
         // Each percentage tax is rounded separately before summing; e.g. totalItens 200 with 1.5
         // percent adds 3.00, so with a fixed 5 the result is 8.00.
         result += _descontoCondicionalOwner.TaxasPercentual.Sum(tx => (totalItens * (tx / 100)).RoundDefault(2));
         return result;
      }

      /// <summary>
      /// Returns false when no conditional offer applies, and true after the user picks an option.
      /// If the menu is closed without a choice it throws, so callers must handle that exception.
      /// pTipoPagamento limits the à vista offer to null or AVista.
      /// </summary>
      public bool TrataDescontoCondicionalItens(Form pFormOwner, EnumTipoPagamento? pTipoPagamento = null)
      {
         // General discount of items with no minimum quantity; it is also added to the scenario
         // totals below.
         var totalItensAVista = GetDescontoCondicionalTotalItensReaisByTipoPagamento(null, false);
         var existeDescontoAvistaItens = totalItensAVista > 0;
         // Quantity-based discount still not covered by the items' current discounts.
         decimal descontoRestanteItens = GetDescontoCondicionalTotalItensReaisByTipoPagamentoRestante(null, true);
         var totalItensdescontoQtd = GetDescontoCondicionalTotalItensReaisByTipoPagamento(null, true);
         var descontoQtdNegociacao = totalItensdescontoQtd;
         // The quantity offer exists only when there is a quantity discount that is at least the
         // amount still uncovered.
         var temPrecoCondicionalQtd = descontoQtdNegociacao > 0 && descontoRestanteItens > 0 && descontoQtdNegociacao >= descontoRestanteItens;


         decimal descontoRestanteVendaAVista = GetDescontoCondicionalTotalItensReaisByTipoPagamentoRestante(EnumTipoPagamento.AVista, true);
         decimal descontoQtd_e_ProdutosAvistaNegociacao= GetDescontoCondicionalTotalItensReaisByTipoPagamento(EnumTipoPagamento.AVista, true);
         // The à vista offer needs a positive à vista discount, some of it not yet covered, and
         // the combined discounts to be at least that uncovered amount.
         var temPrecoCondicionalAvistaItens = (!pTipoPagamento.HasValue || pTipoPagamento == EnumTipoPagamento.AVista) && (descontoQtd_e_ProdutosAvistaNegociacao > 0 && descontoRestanteVendaAVista > 0) && (descontoQtd_e_ProdutosAvistaNegociacao + descontoQtdNegociacao + totalItensAVista) >= descontoRestanteVendaAVista;



         decimal descontoRestanteVendaAPrazo = GetDescontoCondicionalTotalItensReaisByTipoPagamentoRestante(EnumTipoPagamento.APrazo, true);
         decimal descontoQtd_e_ProdutosAprazoNegociacao = GetDescontoCondicionalTotalItensReaisByTipoPagamento(EnumTipoPagamento.APrazo);
         // Same test for a prazo, without the pTipoPagamento filter used for à vista.
         var temPrecoCondicionalAprazoItens = descontoQtd_e_ProdutosAprazoNegociacao > 0 && descontoRestanteVendaAPrazo > 0 && (descontoQtd_e_ProdutosAprazoNegociacao + descontoQtdNegociacao + totalItensAVista) >= descontoRestanteVendaAPrazo;

         if (temPrecoCondicionalQtd || temPrecoCondicionalAvistaItens || temPrecoCondicionalAprazoItens)
         {
            // Projected base per scenario; e.g. ValorTotalSemDescontoAcrescimoGlobal 1000,
            // descontoRestanteItens 50 and totalItensAVista 10 give 1000 - (50 - 10) = 960.
            var totalVendaQtd = (_descontoCondicionalOwner.ValorTotalSemDescontoAcrescimoGlobal - (descontoRestanteItens - totalItensAVista));
            var totalVendaAvista = (_descontoCondicionalOwner.ValorTotalSemDescontoAcrescimoGlobal - (descontoRestanteVendaAVista - descontoQtdNegociacao - totalItensAVista));
            var totalVendaAprazo = (_descontoCondicionalOwner.ValorTotalSemDescontoAcrescimoGlobal - (descontoRestanteVendaAPrazo - descontoQtdNegociacao - totalItensAVista));
            var totalVendaAtual = _descontoCondicionalOwner.ValorTotalSemDescontoAcrescimoGlobal;

            // Taxes are computed on each scenario's own base, so percentage taxes differ between
            // scenarios.
            var taxasVendaQtd = CalculaTotaltaxas(totalVendaQtd);
            var taxasVendaAvista = CalculaTotaltaxas(totalVendaAvista);
            var taxasVendaAprazo = CalculaTotaltaxas(totalVendaAprazo);
            var taxasVendaAtual = CalculaTotaltaxas(totalVendaAtual);

            var somaTotalEncargosVendaQtd = (totalVendaQtd + taxasVendaQtd);
            var somaTotalEncargosVendaAvista = (totalVendaAvista + taxasVendaAvista);
            var somaTotalEncargosVendaAPrazo = (totalVendaAprazo + taxasVendaAprazo);
            var somaTotalEncargosVendaAtual = (totalVendaAtual + taxasVendaAtual);

            // Global discount and surcharge are both taken on base plus taxes, not on each other's
            // result.
            var descontosVendaQtd = CalculaDescontoGlobal(somaTotalEncargosVendaQtd);
            var descontosVendaAvista = CalculaDescontoGlobal(somaTotalEncargosVendaAvista);
            var descontosVendaAPrazo = CalculaDescontoGlobal(somaTotalEncargosVendaAPrazo);
            var descontosVendaAtual = CalculaDescontoGlobal(somaTotalEncargosVendaAtual);

            var acrescimosVendaQtd = CalculaAcrescimoGlobal(somaTotalEncargosVendaQtd);
            var acrescimosVendaAvista = CalculaAcrescimoGlobal(somaTotalEncargosVendaAvista);
            var acrescimosVendaAPrazo = CalculaAcrescimoGlobal(somaTotalEncargosVendaAPrazo);
            var acrescimosVendaAtual = CalculaAcrescimoGlobal(somaTotalEncargosVendaAtual);

            // Final totals shown on the options: base plus taxes, minus global discount, plus
            // global surcharge, rounded to two places.
            totalVendaQtd = (somaTotalEncargosVendaQtd - descontosVendaQtd + acrescimosVendaQtd).RoundDefault(2); 
            totalVendaAvista = (somaTotalEncargosVendaAvista - descontosVendaAvista + acrescimosVendaAvista).RoundDefault(2); 
            totalVendaAprazo = (somaTotalEncargosVendaAPrazo - descontosVendaAPrazo + acrescimosVendaAPrazo).RoundDefault(2); 
            totalVendaAtual = (somaTotalEncargosVendaAtual - descontosVendaAtual + acrescimosVendaAtual).RoundDefault(2);

            //os menores sao os com desconto..
            var frmMenuOpcoes = new FrmMenuOpcoes("Preço Condicional", 120, new Font(FontFamily.GenericSansSerif, 8.5f));
            var opcaoSelecionada = false;

            // The à vista option is also offered when à vista is already the owner's conditional
            // type and the filter allows it, even if no new à vista discount remains.
            if (temPrecoCondicionalAvistaItens || (_descontoCondicionalOwner.TipoPagamentoDescontoCondicional == EnumTipoPagamento.AVista && (!pTipoPagamento.HasValue || pTipoPagamento == EnumTipoPagamento.AVista)))
            {
               frmMenuOpcoes.AddOpcao(new UserControlOpcao($"{ClsEnums.ObterDescricao(EnumTipoPagamento.AVista)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}", null, () =>
               {
                  Cursor.Current = Cursors.WaitCursor;
                  opcaoSelecionada = true;
                  frmMenuOpcoes.Close();
                  try
                  {
                     // Only items whose à vista discount exceeds their current discount are
                     // changed; the new value adds the à vista discount to the quantity-based
                     // discount.
                     _descontoCondicionalOwner.ItensNegociacao.ForEach(item =>
                     {
                        var totalDesconto = GetDescontoCondicionalReaisByTipoPagamento(item, null, true);
                        var totalDescontoPrecoAvista = GetDescontoCondicionalReaisByTipoPagamento(item, EnumTipoPagamento.AVista, true);
                        if (totalDescontoPrecoAvista > item.ValorDescontoTotal)
                        {
                           decimal totalDescontoItem = 0;
                           // Inside this branch the extra no-minimum discount is used only when
                           // the à vista discount is exactly 0.
                           if (totalDescontoPrecoAvista == 0) totalDescontoItem = GetDescontoCondicionalReaisByTipoPagamento(item, null, false);

                           // The previous value is kept for ReverterDescontoCondicionalItens only
                           // when the owner allows reverting.
                           if (_descontoCondicionalOwner.PodeReverterDescontoItem) item.ValorDescontoTotalOld = item.ValorDescontoTotal;

                           _descontoCondicionalOwner.AplicandoDescontoCondicional = true;
                           _descontoCondicionalOwner.TipoPagamentoDescontoCondicional = EnumTipoPagamento.AVista;
                           item.ValorDescontoTotal = totalDescontoPrecoAvista + totalDesconto + totalDescontoItem;
                        }
                     });
                  }
                  catch (Exception ex)
                  {
                     // A failure while applying is shown as a warning; items changed before the
                     // failure keep their new values.
                     MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
                  Cursor.Current = Cursors.Default;
               }, opcao => opcao.Text = $"{ClsEnums.ObterDescricao(EnumTipoPagamento.AVista)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}\n{totalVendaAvista:C}",
               opcao=> opcao.Text = $"{ClsEnums.ObterDescricao(EnumTipoPagamento.AVista)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}"));
            }

            // Mirrors the à vista option, writing APrazo as the owner's conditional type.
            if (temPrecoCondicionalAprazoItens)
            {
               frmMenuOpcoes.AddOpcao(new UserControlOpcao($"{ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}", null, () =>
               {
                  Cursor.Current = Cursors.WaitCursor;
                  opcaoSelecionada = true;
                  frmMenuOpcoes.Close();
                  try
                  {
                     _descontoCondicionalOwner.ItensNegociacao.ForEach(item =>
                     {
                        var totalDesconto = GetDescontoCondicionalReaisByTipoPagamento(item, null, true);
                        // Here the variable holds the a prazo conditional discount.
                        var totalDescontoPrecoAvista = GetDescontoCondicionalReaisByTipoPagamento(item, EnumTipoPagamento.APrazo, true);
                        if (totalDescontoPrecoAvista > item.ValorDescontoTotal)
                        {
                           decimal totalDescontoItem = 0;
                           if (totalDescontoPrecoAvista == 0) totalDescontoItem = GetDescontoCondicionalReaisByTipoPagamento(item, null, false);

                           if (_descontoCondicionalOwner.PodeReverterDescontoItem) item.ValorDescontoTotalOld = item.ValorDescontoTotal;

                           _descontoCondicionalOwner.AplicandoDescontoCondicional = true;
                           _descontoCondicionalOwner.TipoPagamentoDescontoCondicional = EnumTipoPagamento.APrazo;
                           item.ValorDescontoTotal = totalDescontoPrecoAvista + totalDesconto + totalDescontoItem;
                        }
                     });
                  }
                  catch (Exception ex)
                  {
                     MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
                  Cursor.Current = Cursors.Default;
               }, opcao => opcao.Text = $"{ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}\n{totalVendaAprazo:C}",
               opcao => opcao.Text = $"{ClsEnums.ObterDescricao(EnumTipoPagamento.APrazo)}{" / Por qtd.".ReturnIfTrue(descontoQtdNegociacao > 0)}"));
            }

            // The quantity-only option is added only when neither payment-type option was added.
            if (temPrecoCondicionalQtd && frmMenuOpcoes.QuantidadeOpcoes == 0)
            {
               frmMenuOpcoes.AddOpcao(new UserControlOpcao($"Por qtd.", null, () =>
               {
                  Cursor.Current = Cursors.WaitCursor;
                  opcaoSelecionada = true;
                  frmMenuOpcoes.Close();
                  try
                  {
                     _descontoCondicionalOwner.ItensNegociacao.ForEach(item =>
                     {
                        var totalDesconto = GetDescontoCondicionalReaisByTipoPagamento(item, null, true);
                        if (totalDesconto > item.ValorDescontoTotal)
                        {
                           _descontoCondicionalOwner.AplicandoDescontoCondicional = true;
                           _descontoCondicionalOwner.TipoPagamentoDescontoCondicional = null;
                           // Unlike the payment-type options, the previous value is always saved
                           // here, whatever PodeReverterDescontoItem says.
                           item.ValorDescontoTotalOld = item.ValorDescontoTotal;
                           item.ValorDescontoTotal = totalDesconto;
                        }
                     });
                  }
                  catch (Exception ex)
                  {
                     MessageBox.Show(ex.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                  }
                  Cursor.Current = Cursors.Default;
               }, opcao => opcao.Text = $"Por qtd.\n{totalVendaQtd:C}",
               opcao=> opcao.Text = "Por qtd."));
            }

            // Because && binds first, this adds the keep/skip option when both payment-type offers
            // exist or when exactly one option is in the menu so far.
            if (temPrecoCondicionalAvistaItens && temPrecoCondicionalAprazoItens || frmMenuOpcoes.QuantidadeOpcoes == 1)
            {
               // Shows "Manter" when a conditional type is already set and the owner has
               // discounts, otherwise "Não aplicar"; choosing it changes no item.
               frmMenuOpcoes.AddOpcao(new UserControlOpcao($"{(_descontoCondicionalOwner.TipoPagamentoDescontoCondicional.HasValue && _descontoCondicionalOwner.ValorTotalDescontos > 0 ? "Manter" : "Não aplicar")}", null, () =>
               {
                  opcaoSelecionada = true;
                  frmMenuOpcoes.Close();

                  // With no discounts left, the stored conditional type is cleared.
                  if (_descontoCondicionalOwner.ValorTotalDescontos == 0) _descontoCondicionalOwner.TipoPagamentoDescontoCondicional = null;

               }, opcao => opcao.Text = $"{(_descontoCondicionalOwner.TipoPagamentoDescontoCondicional.HasValue && _descontoCondicionalOwner.ValorTotalDescontos > 0 ? "Manter" : "Não aplicar")}\n{totalVendaAtual:C}",
               opcao => opcao.Text = $"{(_descontoCondicionalOwner.TipoPagamentoDescontoCondicional.HasValue && _descontoCondicionalOwner.ValorTotalDescontos > 0 ? "Manter" : "Não aplicar")}"), '9');
            }

            // Modal: execution waits here until an option closes the menu or the user closes it.
            frmMenuOpcoes.ShowDialog(pFormOwner);

            // Every option sets opcaoSelecionada before closing, so reaching this with false means
            // the menu was dismissed without a choice.
            if (!opcaoSelecionada ) throw new Exception("Operação cancelada pelo usuário.");

            return true;
         }
         return false;
      }
   }
}
