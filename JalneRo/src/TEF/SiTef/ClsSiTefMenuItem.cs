
/*
 * Splits a menu option string such as "3:Credito" into its number (3) and its text ("Credito"),
 * and joins them again as "3 - Credito" for display, with the text passed through
 * ClsTEFDicionario.CorrigirTexto.
 */
namespace JalneRo.TEF.SiTef
{
	public class ClsSiTefMenuItem
	{
		private string _descricao;

		public int CodigoItem
		{
			get
			{
				// Needs a colon in the text; without one, IndexOf gives -1 and Substring throws.
				string _codigo = _descricao.Substring(0, _descricao.IndexOf(":"));
				return int.Parse(_codigo);
			}
		}
		public string Descricao
		{
			get
			{
				return _descricao;
			}
		}
		public string DescricaoSemCodigo
		{
			get
			{
				int _iContador = _descricao.IndexOf(":") + 1;
				string _descricaoSemCodigo = _descricao.Substring(_iContador, _descricao.Length - _iContador);
				return _descricaoSemCodigo;
			}
		}
		public string ItemDisplay
		{
			get
			{
				return CodigoItem.ToString() + " - " + ClsTEFDicionario.CorrigirTexto(DescricaoSemCodigo);
			}
		}

		public ClsSiTefMenuItem(string pDescricao)
		{
			_descricao = pDescricao;
		}
	}
}
