using System;
using System.IO;
using Registro.Licenca;
using Registro.Padroes;

namespace Registro
{
	/// <summary>
	/// Licence control of this installation: the last key stored in table registro, checked
	/// against the network adapter and the CNPJ, and the calls to the licensing web service for
	/// the portal client the key belongs to.
	/// </summary>
	public class ClsRegistro
	{
		#region Atributos
		private static ClsRegistro _instancia;
		private static ClsBDPostgreSQL _banco;

		/// <summary>
		/// Portal client of the stored key; 0 when the portal did not answer.
		/// </summary>
		public static int idCliente;
		public static ClsLanAddress lanAddSelected;

		private ClsLicenca _licenca;
		private int _diasToleranciaLicencaVencida;
		private int _diasAvisoAntesVencimento;
		#endregion

		#region Propriedades
		public static ClsBDPostgreSQL Banco { get { return _banco; } }

		/// <summary>
		/// The licence is past its expiry date plus the days of tolerance.
		/// </summary>
		public bool LicencaVencida
		{
			get { return _licenca.Vencimento.Date.AddDays(_diasToleranciaLicencaVencida) < DateTime.Now.Date; }
		}
		#endregion

		#region Construtores
		private ClsRegistro(ClsBDPostgreSQL pBanco, ClsLanAddress pLanAddress, string pCnpj, int pDiasToleranciaLicencaVencida, int pDiasAvisoAntesVencimento)
		{
			_banco = pBanco;
			lanAddSelected = pLanAddress;
			_diasToleranciaLicencaVencida = pDiasToleranciaLicencaVencida;
			_diasAvisoAntesVencimento = pDiasAvisoAntesVencimento;

			_licenca = ClsLicenca.GetLast(pCnpj);

			if (_licenca.Vencimento.Date.Subtract(DateTime.Now.Date).Days <= _diasAvisoAntesVencimento)
				EscreverLog("Licença: " + _licenca.Status);

			try
			{
				idCliente = new LicencasWebService.LicencasWebService().GetIdClienteByChave(_licenca.Chave);
			}
			catch (Exception ex)
			{
				idCliente = 0;
				EscreverLog("Consulta do cliente da licença - Erro: " + ex.Message);
			}
		}
		#endregion

		#region Métodos
		/// <summary>
		/// Loads the licence on the first call, and again when pRecarregar is true.
		/// </summary>
		public static ClsRegistro GetInstancia(ClsBDPostgreSQL pBanco, ClsLanAddress pLanAddress, bool pRecarregar, string pCnpj, int pDiasToleranciaLicencaVencida, int pDiasAvisoAntesVencimento)
		{
			if (_instancia == null || pRecarregar)
			{
				_instancia = null;
				_instancia = new ClsRegistro(pBanco, pLanAddress, pCnpj, pDiasToleranciaLicencaVencida, pDiasAvisoAntesVencimento);
			}
			return _instancia;
		}

		/// <summary>
		/// Reads the expiry, the number of users and the next licence's value out of a key issued
		/// by the licensing server for this adapter and CNPJ. The key layout is the server's and
		/// is not in these sources, so no key can be read here and every key is refused.
		/// </summary>
		public static ClsLicenca ExtrairLicenca(string pCnpj, string pChave, ClsLanAddress pLanAddress)
		{
			throw new Exception("Licença inválida.");
		}

		public static string GetIdEstacao()
		{
			return ClsLanAddress.GetIdEstacao().ToString();
		}

		public static string GetMacAddress()
		{
			return (lanAddSelected ?? ClsLanAddress.GetMacPlacaRede()[0]).MacAddress;
		}

		public static bool VerificarTefAutorizado(int pIdCliente)
		{
			return new LicencasWebService.LicencasWebService().TefAutorizado(pIdCliente);
		}

		public static bool VerificarLicencaAutorizada()
		{
			return new LicencasWebService.LicencasWebService().LicencaAutorizada(idCliente);
		}

		public static bool ConfirmarLicencaAutorizada()
		{
			return new LicencasWebService.LicencasWebService().ConfirmarLicencaAutorizada(idCliente);
		}

		public static bool ConfirmarLicencaDesautorizada()
		{
			return new LicencasWebService.LicencasWebService().ConfirmarLicencaDesautorizada(idCliente);
		}

		private static void EscreverLog(string pMensagem)
		{
			try
			{
				Directory.CreateDirectory(ClsConfig.LocalArquivosLog);
				File.AppendAllText(ClsConfig.PathLogRegistro, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " - " + pMensagem + Environment.NewLine);
			}
			catch
			{
			}
		}
		#endregion
	}
}
