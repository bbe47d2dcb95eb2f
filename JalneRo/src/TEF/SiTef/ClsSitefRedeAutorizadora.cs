/*
 * Loads the list of authorising networks, as code and description pairs, from a JSON file in the
 * install folder and keeps it in a static cache.
 */
using JalneRo.Padroes;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.IO;

namespace JalneRo.TEF.SiTef
{
	public class ClsSitefRedeAutorizadora
	{
		public const string NOME_ARQUIVO_JSON = "redes_autorizadoras.json";

		[JsonProperty("codigo")]
		private int _codigo;
		[JsonProperty("descricao")]
		private string _descricao;

		private static List<ClsSitefRedeAutorizadora> redesAutorizadoras;

		public int Codigo
		{
			get => _codigo; set => _codigo = value;
		}
		public string Descricao
		{
			get => _descricao; set => _descricao = value;
		}

		public static List<ClsSitefRedeAutorizadora> Get()
		{
			// Read once, on the first call; later calls return the same list object, so changes to
			// the file after that first load are not seen.
			if (redesAutorizadoras == null)
				redesAutorizadoras = JsonConvert.DeserializeObject<List<ClsSitefRedeAutorizadora>>(File.ReadAllText(Path.Combine(ClsConfig.LocalInstalacaoSistema, NOME_ARQUIVO_JSON)));

			return redesAutorizadoras;
		}
	}
}
