/*
 * Checks whether a fiscal configuration item's type equals the tab requested for opening, when one
 * is set.
 */
using System.Windows.Forms;
using JalneRo.Padroes;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigFiscal
{
  public partial class FrmConfigFiscal : FrmModeloSimple
  {
    private bool EhAbaSelecionadaParaAbertura(ClsConfigFiscalItem pItem)
    {
      var lAba = this.AbaSelecionadaParaAbertura;
      var lTipo = pItem.TipoConfigFiscal;
      // With no tab set, HasValue makes the result false, even if the item's type equals the
      // default value.
      return lTipo == lAba.GetValueOrDefault() & lAba.HasValue;
    }
  }
}
