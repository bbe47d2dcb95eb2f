/*
 * Lists the four ways a label can show text, an image, or both, in order.
 */
using System.ComponentModel;

namespace EtiquetasFramework
{
	public enum EnumEtiquetaDisplay
	{
		[Description("Texto")]
		Texto = 1,
		[Description("Imagem")]
		Imagem = 2,
		[Description("Texto e Imagem")]
		TextoEImagem = 3,
		[Description("Imagem e Texto")]
		ImagemETexto = 4
	}
}
