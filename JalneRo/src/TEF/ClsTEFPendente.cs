/*
 * Tracks TEF returns still awaiting resolution in the tef_pendente table, keyed only by the return
 * id. Save writes through a connection the caller supplies. Delete and Get each open their own
 * standalone connection and close it in finally, ignoring errors from closing. Get rebuilds every
 * pending entry with its full return loaded from the database. VerificarTEFPendentes uses that
 * list to decide whether work must stop and to build the message shown to the user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.TEF
{
	public class ClsTEFPendente
	{
		#region Fields

		private ClsTEFRetorno _retornoTef;

		#endregion Fields

		#region Constructors

		public ClsTEFPendente(ClsTEFRetorno pRetornoTef)
		{
			if (pRetornoTef == null) throw new Exception("Retorno do TEF não informado.");

			_retornoTef = pRetornoTef;
		}

		#endregion Constructors

		#region Methods

		public ClsTEFRetorno GetRetornoTef()
		{
			return _retornoTef;
		}

		/// <summary>
		/// Uses the caller's connection so the insert can join whatever transaction the caller has
		/// open on it.
		/// </summary>
		public void Save(NpgsqlConnection pConnection)
		{
			if (pConnection == null) throw new Exception("Conexão não informada.");

			var sql = new NpgsqlCommand("INSERT INTO tef_pendente(id_tef_retorno) VALUES (@id_tef_retorno);");

			sql.Parameters.Add("@id_tef_retorno", NpgsqlDbType.Integer).Value = _retornoTef.GetId();

			sql.Connection = pConnection;
			sql.ExecuteNonQuery();
		}

		public void Delete()
		{
			var conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			conexao.Open();

			try
			{
				const string sql = "DELETE FROM tef_pendente WHERE id_tef_retorno = @id_tef_retorno;";
				var command = new NpgsqlCommand(sql);
				command.Parameters.Add("@id_tef_retorno", NpgsqlDbType.Integer).Value = _retornoTef.GetId();

				command.Connection = conexao;
				command.ExecuteNonQuery();
			}
			catch
			{
				throw;
			}
			finally
			{
				try { conexao.Close(); } catch { }
			}
		}

		#endregion Methods

		#region Static Methods

		public static List<ClsTEFPendente> Get()
		{
			var tefsPendentes = new List<ClsTEFPendente>();

			var conexao = ClsBDPostgreSQL.GetNewConnectionStandAlone(true, false);
			conexao.Open();

			try
			{
				const string sql = "SELECT id_tef_retorno FROM tef_pendente;";
				var command = new NpgsqlCommand(sql);

				command.Connection = conexao;
				var reader = command.ExecuteReader();

				while (reader.Read())
				{
					// The ClsTEFRetorno built here only carries the id; it is replaced by the
					// fully loaded return below.
					tefsPendentes.Add(new ClsTEFPendente(new ClsTEFRetorno(reader.GetInt64(0))));
				}
				// The reader is closed before the loop issues more commands, because an Npgsql
				// connection allows one open reader at a time.
				reader.Close();

				foreach (var retornoTef in tefsPendentes)
				{
					retornoTef._retornoTef = ClsTEFRetorno.Get(retornoTef._retornoTef.GetId(), conexao);
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				try { conexao.Close(); } catch { }
			}

			return tefsPendentes;
		}

		/// <summary>
		/// Returns true when any entry is pending. With exactly one, the message shows the bank
		/// correspondent code under "NSU SiTef" if IsCorrespondenteBancario, otherwise the NSU, and
		/// the value with two decimals (12.5 gives 12.50). With several, it shows a generic
		/// message. pMensagem is null when false is returned.
		/// </summary>
		public static bool VerificarTEFPendentes(out string pMensagem)
		{
			var tefPendentes = Get();
			if (tefPendentes.Count > 0)
			{
				pMensagem = null;

				if (tefPendentes.Count == 1)
					pMensagem =
						string.Format(
							"A seguinte transação pendente deve ser resolvida para continuar:\n{0}: {1}\nValor: R$ {2}",
							tefPendentes.First().GetRetornoTef().IsCorrespondenteBancario ? "NSU SiTef" : "NSU",
							tefPendentes.First().GetRetornoTef().IsCorrespondenteBancario
								? tefPendentes.First().GetRetornoTef().CodigoCorrespondenteBancario.ToString()
								: tefPendentes.First().GetRetornoTef().TransacaoNsu, tefPendentes.First().GetRetornoTef().TransacaoValor.ToString("0.00"));
				else
					pMensagem = "As transações pendentes devem ser resolvidas para continuar.";

				return true;
			}

			pMensagem = null;
			return false;
		}

		#endregion Static Methods
	}
}
