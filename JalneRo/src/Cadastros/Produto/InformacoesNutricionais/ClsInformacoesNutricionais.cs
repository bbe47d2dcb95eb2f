/*
 * Holds one nutrition-facts record, normalizing each nutrient as it is assigned (small values
 * become zero, then rounding, then an upper cap) and deriving daily-value percentages from the
 * stored amounts. Records are kept in the PostgreSQL table informacoes_nutricionais through the
 * shared ClsBDPostgreSQL instance. Save inserts a row and reads back the generated id and code,
 * Update writes another instance's values under this object's id and then refreshes cached scale
 * products, Delete removes the row by id, and Get loads a list filtered by description. The id is
 * set only by the full constructor or by Save, so Update and Delete on an object that was never
 * saved or loaded use id 0.
 */
using System;
using System.Collections.Generic;
using System.Data;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Cadastros.Produto.InformacoesNutricionais {
	public class ClsInformacoesNutricionais : FenvoVex.IFrmModeloBuscaItem {
		private long _id;
		private int _codigo;
		private string _descricao;
		private int _porcaoDe;
		private EnumInformacoesNutricionaisUnDePorcao _unPorcao;
		private int _inteiraMedidaCaseira;
		private EnumInformacoesNutricionaisDecimalMedidaCaseira _decimalMedidaCaseira;
		private EnumInformacoesNutricionaisMedidaCaseira _medidaCaseira;
		private int _valorEnergetico;
		private decimal _carboidratos;
		private decimal _proteinas;
		private decimal _gordurasTotais;
		private decimal _gordurasSaturadas;
		private decimal _gordurasTrans;
		private decimal _fibraAlimentar;
		private decimal _sodio;

		public int Codigo {
			get { return _codigo; }
			set { _codigo = value; }
		}

		public string Descricao {
			get { return _descricao; }
			set { _descricao = value; }
		}

		public int PorcaoDe {
			get { return _porcaoDe; }
			set { _porcaoDe = value; }
		}

		public EnumInformacoesNutricionaisUnDePorcao UnPorcao {
			get { return _unPorcao; }
			set { _unPorcao = value; }
		}

		public int InteiraMedidaCaseira {
			get { return _inteiraMedidaCaseira; }
			set { _inteiraMedidaCaseira = value; }
		}

		public EnumInformacoesNutricionaisDecimalMedidaCaseira DecimalMedidaCaseira {
			get { return _decimalMedidaCaseira; }
			set { _decimalMedidaCaseira = value; }
		}

		public EnumInformacoesNutricionaisMedidaCaseira MedidaCaseira {
			get { return _medidaCaseira; }
			set { _medidaCaseira = value; }
		}

		public int ValorEnergetico {
			get { return _valorEnergetico; }
			// Values above 2000 are stored as 2000; values below 2000, including negative ones,
			// are stored unchanged.
			set { _valorEnergetico = value > 2000 ? 2000 : value; }
		}

		public int VDValorEnergetico {
			// Percent of 2000: dividing by 20 gives the percentage, and banker's rounding sends
			// 250 / 20 = 12.5 to 12, not 13.
			get { return (int)decimal.Round(ValorEnergetico / 20m, 0, MidpointRounding.ToEven); }
		}

		public decimal Carboidratos {
			get { return _carboidratos; }
			set {
				// The input is rounded first and the cap then replaces the result. The cap is
				// compared against the raw input, so 0.4 becomes 0, 7.25 becomes 7.2 and 350
				// becomes 300.
				var valor = Arredondar(value, 0.5m);
				if (value > 300m) valor = 300m;
				_carboidratos = valor;
			}
		}

		public int VDCarboidratos {
			// Percent of 300 g, so 45 g gives 45 / 3 = 15.
			get { return (int)decimal.Round(Carboidratos / 3m, 0, MidpointRounding.ToEven); }
		}

		public decimal Proteinas {
			get { return _proteinas; }
			set {
				var valor = Arredondar(value, 0.5m);
				if (value > 75m) valor = 75m;
				_proteinas = valor;
			}
		}

		public int VDProteinas {
			// Percent of 75 g, so 10 g gives 13.33, which is stored as 13.
			get { return (int)decimal.Round(Proteinas / 0.75m, 0, MidpointRounding.ToEven); }
		}

		public decimal GordurasTotais {
			get { return _gordurasTotais; }
			set {
				var valor = Arredondar(value, 0.5m);
				if (value > 55m) valor = 55m;
				_gordurasTotais = valor;
			}
		}

		public int VDGordurasTotais {
			// Percent of 55 g, so 11 g gives 20.
			get { return (int)decimal.Round(GordurasTotais / 0.55m, 0, MidpointRounding.ToEven); }
		}

		public decimal GordurasSaturadas {
			get { return _gordurasSaturadas; }
			set {
				var valor = Arredondar(value, 0.2m);
				if (value > 22m) valor = 22m;
				_gordurasSaturadas = valor;
			}
		}

		public int VDGordurasSaturadas {
			// Percent of 22 g, so 4.4 g gives 20.
			get { return (int)decimal.Round(GordurasSaturadas / 0.22m, 0, MidpointRounding.ToEven); }
		}

		public decimal GordurasTrans {
			get { return _gordurasTrans; }
			// Unlike the other nutrients, this one has no upper cap and no daily-value property;
			// it only goes through the 0.2 threshold and the rounding.
			set { _gordurasTrans = Arredondar(value, 0.2m); }
		}

		public decimal FibraAlimentar {
			get { return _fibraAlimentar; }
			set {
				var valor = Arredondar(value, 0.5m);
				if (value > 25m) valor = 25m;
				_fibraAlimentar = valor;
			}
		}

		public int VDFibraAlimentar {
			// Percent of 25 g, so 5 g gives 20.
			get { return (int)decimal.Round(FibraAlimentar / 0.25m, 0, MidpointRounding.ToEven); }
		}

		public decimal Sodio {
			get { return _sodio; }
			set {
				// Uses a threshold of 5, so 4.9 becomes 0, 123.6 becomes 124 and 2401 becomes
				// 2400.
				var valor = Arredondar(value, 5m);
				if (value > 2400m) valor = 2400m;
				_sodio = valor;
			}
		}

		public int VDSodio {
			// Percent of 2400, so 480 gives 20.
			get { return (int)decimal.Round(Sodio / 24m, 0, MidpointRounding.ToEven); }
		}

		public ClsInformacoesNutricionais() {
		}

		public ClsInformacoesNutricionais(long pId, int pCodigo, string pDescricao, int pPorcaoDe,
			EnumInformacoesNutricionaisUnDePorcao pUnPorcao, int pInteiraMedidaCaseira,
			EnumInformacoesNutricionaisDecimalMedidaCaseira pDecimalMedidaCaseira,
			EnumInformacoesNutricionaisMedidaCaseira pMedidaCaseira, int pValorEnergetico,
			decimal pCarboidratos, decimal pProteinas, decimal pGordurasTotais, decimal pGordurasSaturadas,
			decimal pGordurasTrans, decimal pFibraAlimentar, decimal pSodio) {
			// The id bypasses any setter, while every other argument goes through its property, so
			// values loaded by Get are capped and rounded again on construction.
			_id = pId;
			Codigo = pCodigo;
			Descricao = pDescricao;
			PorcaoDe = pPorcaoDe;
			UnPorcao = pUnPorcao;
			InteiraMedidaCaseira = pInteiraMedidaCaseira;
			DecimalMedidaCaseira = pDecimalMedidaCaseira;
			MedidaCaseira = pMedidaCaseira;
			ValorEnergetico = pValorEnergetico;
			Carboidratos = pCarboidratos;
			Proteinas = pProteinas;
			GordurasTotais = pGordurasTotais;
			GordurasSaturadas = pGordurasSaturadas;
			GordurasTrans = pGordurasTrans;
			FibraAlimentar = pFibraAlimentar;
			Sodio = pSodio;
		}

		// Values up to the minimum count as zero; below 10 keep one decimal place, otherwise none.
		private static decimal Arredondar(decimal valor, decimal minimo) {
			// Anything up to and including the threshold becomes 0, and negative inputs do too.
			// With a threshold of 0.5, the value 0.5 gives 0, 9.95 gives 10.0 and 12.5 gives 12,
			// because midpoints go to the even digit.
			if (valor <= minimo) return 0m;
			return valor < 10m
				? decimal.Round(valor, 1, MidpointRounding.ToEven)
				: decimal.Round(valor, 0, MidpointRounding.ToEven);
		}

		public ClsInformacoesNutricionais Clone() {
			// A shallow memberwise copy. Every field is a value type or an immutable string, so
			// the copy can change independently of the original.
			return (ClsInformacoesNutricionais)MemberwiseClone();
		}

		public void Save() {
			// The database generates the id and code, so they are absent from the column list and
			// are returned through RETURNING.
			var comando = new NpgsqlCommand(@"  INSERT INTO informacoes_nutricionais(
                                descricao, porcao_de, un_porcao, inteira_medida_caseira, decimal_medida_caseira, 
                                medida_caseira, valor_energetico, carboidratos, proteinas, gorduras_totais, 
                                gorduras_saturadas, gorduras_trans, fibra_alimentar, sodio)
                        VALUES (@descricao, @porcao_de, @un_porcao, @inteira_medida_caseira, @decimal_medida_caseira, 
                                @medida_caseira, @valor_energetico, @carboidratos, @proteinas, @gorduras_totais, 
                                @gorduras_saturadas, @gorduras_trans, @fibra_alimentar, @sodio) 
                        RETURNING id_informacoes_nutricionais, informacoes_nutricionais_codigo;");
			AdicionarParametros(comando, this);
			NpgsqlDataReader leitor = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
			// Reads the one row produced by RETURNING, then overwrites the code and id so later
			// Update or Delete calls target the new row.
			leitor.Read();
			Codigo = leitor.GetInt32(leitor.GetOrdinal("informacoes_nutricionais_codigo"));
			_id = leitor.GetInt64(leitor.GetOrdinal("id_informacoes_nutricionais"));
			leitor.Close();
		}

		/// <summary>
		/// The column values come from pInfoNutri, but the row that is changed is the one matching
		/// this instance's _id.
		/// </summary>
		public void Update(ClsInformacoesNutricionais pInfoNutri) {
			var comando = new NpgsqlCommand(@"  UPDATE informacoes_nutricionais SET
                                descricao = @descricao, porcao_de = @porcao_de, un_porcao = @un_porcao, 
                                inteira_medida_caseira = @inteira_medida_caseira, decimal_medida_caseira = @decimal_medida_caseira, 
                                medida_caseira = @medida_caseira, valor_energetico = @valor_energetico, 
                                carboidratos = @carboidratos, proteinas = @proteinas, gorduras_totais = @gorduras_totais, 
                                gorduras_saturadas = @gorduras_saturadas, gorduras_trans = @gorduras_trans, 
                                fibra_alimentar = @fibra_alimentar, sodio = @sodio
                        WHERE id_informacoes_nutricionais = @id_informacoes_nutricionais;");
			AdicionarParametros(comando, pInfoNutri);
			// Uses this object's id, not the id of pInfoNutri.
			comando.Parameters.Add("@id_informacoes_nutricionais", NpgsqlDbType.Bigint).Value = _id;
			ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);

			// Goes through the in-memory product table. It covers only scale products
			// (ProdutoBalanca) that point to a record with this id, and passes each of them
			// pInfoNutri so they reflect the new values without a reload.
			foreach (DataRow linha in ClsDados.GetInstancia().Produtos.Rows) {
				var produto = (ClsProduto)linha["Produto"];
				// The null check comes before GetId and short-circuits, so products without
				// nutrition data are skipped.
				if (produto.ProdutoBalanca
					&& produto.GetInformacoesNutricionais() != null
					&& produto.GetInformacoesNutricionais().GetId() == _id) {
					produto.SetInformacoesNutricionais(pInfoNutri);
				}
			}
		}

		/// <summary>
		/// Enums are written as their integer values, and Get casts them back. Id and code are left
		/// out because the database assigns them.
		/// </summary>
		private static void AdicionarParametros(NpgsqlCommand comando, ClsInformacoesNutricionais info) {
			comando.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = info.Descricao;
			comando.Parameters.Add("@porcao_de", NpgsqlDbType.Integer).Value = info.PorcaoDe;
			comando.Parameters.Add("@un_porcao", NpgsqlDbType.Integer).Value = (int)info.UnPorcao;
			comando.Parameters.Add("@inteira_medida_caseira", NpgsqlDbType.Integer).Value = info.InteiraMedidaCaseira;
			comando.Parameters.Add("@decimal_medida_caseira", NpgsqlDbType.Integer).Value = (int)info.DecimalMedidaCaseira;
			comando.Parameters.Add("@medida_caseira", NpgsqlDbType.Integer).Value = (int)info.MedidaCaseira;
			comando.Parameters.Add("@valor_energetico", NpgsqlDbType.Integer).Value = info.ValorEnergetico;
			comando.Parameters.Add("@carboidratos", NpgsqlDbType.Numeric).Value = info.Carboidratos;
			comando.Parameters.Add("@proteinas", NpgsqlDbType.Numeric).Value = info.Proteinas;
			comando.Parameters.Add("@gorduras_totais", NpgsqlDbType.Numeric).Value = info.GordurasTotais;
			comando.Parameters.Add("@gorduras_saturadas", NpgsqlDbType.Numeric).Value = info.GordurasSaturadas;
			comando.Parameters.Add("@gorduras_trans", NpgsqlDbType.Numeric).Value = info.GordurasTrans;
			comando.Parameters.Add("@fibra_alimentar", NpgsqlDbType.Numeric).Value = info.FibraAlimentar;
			comando.Parameters.Add("@sodio", NpgsqlDbType.Numeric).Value = info.Sodio;
		}

		public void Delete() {
			// Only the database row is removed. Products cached in memory are not changed here.
			var comando = new NpgsqlCommand("DELETE FROM informacoes_nutricionais WHERE id_informacoes_nutricionais = @id_informacoes_nutricionais;");
			comando.Parameters.Add("@id_informacoes_nutricionais", NpgsqlDbType.Bigint).Value = _id;
			ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando);
		}

		public static List<ClsInformacoesNutricionais> Get(string pDescricao) {
			var lista = new List<ClsInformacoesNutricionais>();
			var comando = new NpgsqlCommand(@"  SELECT 
                            id_informacoes_nutricionais, informacoes_nutricionais_codigo, 
                            descricao, porcao_de, un_porcao, inteira_medida_caseira, decimal_medida_caseira, 
                            medida_caseira, valor_energetico, carboidratos, proteinas, gorduras_totais, 
                            gorduras_saturadas, gorduras_trans, fibra_alimentar, sodio
                        FROM informacoes_nutricionais ");
			// A null, empty or whitespace-only filter returns every row. Otherwise the untrimmed
			// text is wrapped in % signs, so "  leite " matches on "%  leite %" without regard to
			// case.
			if (pDescricao != null && pDescricao.Trim().Length > 0) {
				// The base query ends with a space after the table name, so appending the WHERE
				// clause gives valid SQL.
				comando.CommandText += "WHERE descricao ILIKE @descricao";
				comando.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = "%" + pDescricao + "%";
			}
			// The leading space keeps ORDER BY separate whether or not a WHERE clause was added.
			comando.CommandText += " ORDER BY descricao ASC;";

			NpgsqlDataReader leitor = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando);
			while (leitor.Read()) {
				// Columns are looked up by name, so their order in the SELECT list does not
				// matter. The integer columns are cast back to the three enum types.
				lista.Add(new ClsInformacoesNutricionais(
					leitor.GetInt64(leitor.GetOrdinal("id_informacoes_nutricionais")),
					leitor.GetInt32(leitor.GetOrdinal("informacoes_nutricionais_codigo")),
					leitor.GetString(leitor.GetOrdinal("descricao")),
					leitor.GetInt32(leitor.GetOrdinal("porcao_de")),
					(EnumInformacoesNutricionaisUnDePorcao)leitor.GetInt32(leitor.GetOrdinal("un_porcao")),
					leitor.GetInt32(leitor.GetOrdinal("inteira_medida_caseira")),
					(EnumInformacoesNutricionaisDecimalMedidaCaseira)leitor.GetInt32(leitor.GetOrdinal("decimal_medida_caseira")),
					(EnumInformacoesNutricionaisMedidaCaseira)leitor.GetInt32(leitor.GetOrdinal("medida_caseira")),
					leitor.GetInt32(leitor.GetOrdinal("valor_energetico")),
					leitor.GetDecimal(leitor.GetOrdinal("carboidratos")),
					leitor.GetDecimal(leitor.GetOrdinal("proteinas")),
					leitor.GetDecimal(leitor.GetOrdinal("gorduras_totais")),
					leitor.GetDecimal(leitor.GetOrdinal("gorduras_saturadas")),
					leitor.GetDecimal(leitor.GetOrdinal("gorduras_trans")),
					leitor.GetDecimal(leitor.GetOrdinal("fibra_alimentar")),
					leitor.GetDecimal(leitor.GetOrdinal("sodio"))));
			}
			leitor.Close();
			return lista;
		}

		/// <summary>
		/// Satisfies the search-form interface by returning the same shallow copy as the public
		/// Clone.
		/// </summary>
		FenvoVex.IFrmModeloBuscaItem FenvoVex.IFrmModeloBuscaItem.Clone() {
			return Clone();
		}

		/// <summary>
		/// Returns 0 until the record has been saved or loaded from the database.
		/// </summary>
		public long GetId() {
			return _id;
		}
	}
}
