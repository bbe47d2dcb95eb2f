/*
 * Finds the machine's non-loopback network adapters through WMI and turns each MAC address into a
 * 16-digit licence number. GetMacPlacaRede builds one ClsLanAddress per distinct matching MAC, and
 * the constructor reduces that MAC to digits, then cuts or stretches it to 16 digits. Serial
 * derives 15 characters from that number, and GetIdEstacao hashes the joined MACs once and caches
 * the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Text;
using Registro.Tabelas;

namespace Registro
{
	public class ClsLanAddress
	{
		private string ipAddress;
		private string macAddress;
		/// <summary>
		/// Set on the first GetIdEstacao call and kept for the process lifetime, so later adapter
		/// changes are not reflected.
		/// </summary>
		private static int? _idEstacao;

		public string IpAddress
		{
			get { return ipAddress; }
		}

		public string MacAddress
		{
			get { return macAddress; }
		}

		public string Serial
		{
			// Example: 1234567891234567 times 7 is 8641975238641969, giving 864197523864196; a
			// 16-digit numberLicenca keeps the product at least 16 digits long, so Substring has
			// enough characters.
			get { return (numberLicenca * 7L).ToString().Substring(0, 15); }
		}

		public long numberLicenca = 0L;

		public ClsLanAddress(string pMacAddress, string pIpAddress)
		{
			try
			{
				ipAddress = pIpAddress;
				macAddress = pMacAddress;

				string digits = OnlyNumbers(pMacAddress);
				digits = digits.TrimStart('0');

				if (digits.Length >= 16)
				{
					numberLicenca = long.Parse(digits.Substring(0, 16));
					digits = numberLicenca.ToString();
				}

				// Short inputs repeat their own digits cyclically: MAC 000123456789 trims to
				// 123456789, gains 1234567 and becomes 1234567891234567. An empty digit string
				// fails on digits[index] and surfaces as the generic exception below.
				if (digits.Length < 16)
				{
					int missing = 16 - digits.Length;
					string padding = "";
					int index = 0;
					while (missing != 0)
					{
						padding += digits[index].ToString();
						if (index == digits.Length - 1)
							index = 0;
						else
							index++;
						missing--;
					}
					numberLicenca = long.Parse(digits.Insert(digits.Length, padding));
				}
			}
			catch
			{
				throw new Exception("Erro ao criar instância da placa de rede.");
			}
		}

		/// <summary>
		/// Keeps digits, maps the letters A to J (after upper-casing) through ClsTabelaCinco, and
		/// drops every other character, such as separators.
		/// </summary>
		private string OnlyNumbers(string toNormalize)
		{
			List<char> numbers = new List<char>("0123456789");
			List<char> letters = new List<char>("ABCDEFGHIJ");
			StringBuilder result = new StringBuilder(toNormalize.Length);

			foreach (char current in toNormalize.ToUpper())
			{
				if (numbers.Contains(current))
				{
					result.Append(current);
				}
				else if (letters.Contains(current))
				{
					ClsTabela tabela = new ClsTabelaCinco();
					result.Append(tabela.GetNumero(current));
				}
			}

			return result.ToString();
		}

		public static List<ClsLanAddress> GetMacPlacaRede()
		{
			List<ClsLanAddress> addresses = new List<ClsLanAddress>();

			ManagementClass managementClass = new ManagementClass("Win32_NetworkAdapterConfiguration");
			if (managementClass == null)
				throw new Exception("Não foi possível carregar as configurações de rede.");

			ManagementObjectCollection instances = managementClass.GetInstances();
			if (instances == null)
				throw new Exception("Não foi possível carregar as instâncias da configuração de rede.");

			IEnumerable<NetworkInterface> interfaces = NetworkInterface.GetAllNetworkInterfaces()
				.Where(it => it.NetworkInterfaceType != NetworkInterfaceType.Loopback);

			foreach (ManagementBaseObject instance in instances)
			{
				try
				{
					string mac = (string)instance["MacAddress"];
					if (!string.IsNullOrWhiteSpace(mac))
					{
						mac = mac.Replace(":", "").Replace("-", "");
						// PhysicalAddress.ToString yields uppercase hex without separators, so a
						// WMI MAC matches only in that form, and a MAC already listed is not added
						// again.
						if (interfaces.Any(it => it.GetPhysicalAddress().ToString() == mac) && !addresses.Exists(la => la.MacAddress == mac))
						{
							// Uses the first entry of the IPAddress array, or an empty string when
							// WMI reports none.
							addresses.Add(new ClsLanAddress(mac, instance["IPAddress"] != null ? ((string[])instance["IPAddress"])[0] : ""));
						}
					}
					if (instance != null)
						instance.Dispose();
				}
				catch
				{
				}
			}

			if (addresses.Count == 0)
				throw new Exception("Nenhum dispositivo de rede encontrado.");

			return addresses;
		}

		public static int GetIdEstacao()
		{
			if (!_idEstacao.HasValue)
				_idEstacao = string.Join("", GetMacPlacaRede().Select(it => it.MacAddress)).GetHashCode();
			return _idEstacao.Value;
		}
	}
}
