using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using JalneRo.Padroes;

namespace JalneRo.TEF
{
	/// <summary>
	/// Transacao TEF aprovada e ainda nao confirmada nem desfeita (tabela tef_pendente). Gravada
	/// logo apos a aprovacao, para que a administracao de pendencias a resolva se o sistema cair.
	/// </summary>
	public class ClsTEFPendente
	{
		#region Fields

		private long _id;
		private readonly long _idTefRetorno;
		private ClsTEFRetorno _retornoTef;

		#endregion Fields

		#region Constructors

		public ClsTEFPendente(ClsTEFRetorno pRetornoTef)
		{
			_retornoTef = pRetornoTef;
			_idTefRetorno = pRetornoTef.GetId();
		}

		private ClsTEFPendente(long pId, long pIdTefRetorno)
		{
			_id = pId;
			_idTefRetorno = pIdTefRetorno;
		}

		#endregion Constructors

		#region Methods

		public long GetId() => _id;

		/// <summary>
		/// O retorno vinculado; carregado do banco na primeira leitura quando veio de Get().
		/// </summary>
		public ClsTEFRetorno GetRetornoTef()
		{
			if (_retornoTef == null)
				_retornoTef = ClsTEFRetorno.Get(_idTefRetorno);
			return _retornoTef;
		}

		/// <summary>
		/// Grava a pendencia; o retorno precisa ja estar gravado. Com conexao informada, usa a
		/// conexao (e a transacao) dela.
		/// </summary>
		public void Save(NpgsqlConnection pConnection)
		{
			if (_idTefRetorno <= 0) throw new Exception("Retorno do TEF não gravado.");

			NpgsqlCommand comando = new NpgsqlCommand(@"INSERT INTO tef_pendente(id_tef_retorno) VALUES (@id_tef_retorno) RETURNING id_tef_pendente;");
			comando.Parameters.AddWithValue("@id_tef_retorno", _idTefRetorno);

			if (pConnection == null) _id = Convert.ToInt64(ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(comando, true));
			else
			{
				comando.Connection = pConnection;
				_id = Convert.ToInt64(comando.ExecuteScalar());
			}
		}

		public void Delete()
		{
			NpgsqlCommand comando = new NpgsqlCommand(@"DELETE FROM tef_pendente WHERE id_tef_pendente = @id_tef_pendente;", ClsBDPostgreSQL.GetNewConnectionStandAlone());
			comando.Parameters.AddWithValue("@id_tef_pendente", _id);
			ClsBDPostgreSQL.GetInstancia().ExecutaQuery(comando, true);
		}

		public static List<ClsTEFPendente> Get()
		{
			List<ClsTEFPendente> itens = new List<ClsTEFPendente>();
			NpgsqlCommand comando = new NpgsqlCommand(@"SELECT id_tef_pendente, id_tef_retorno FROM tef_pendente ORDER BY id_tef_pendente;", ClsBDPostgreSQL.GetNewConnectionStandAlone());
			ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(comando,
				dr => itens.Add(new ClsTEFPendente(dr.Get<long>("id_tef_pendente"), dr.Get<long>("id_tef_retorno"))), true);
			return itens;
		}

		#endregion Methods
	}
}
