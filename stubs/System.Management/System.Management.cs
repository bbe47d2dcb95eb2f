// Stand-in for System.Management (WMI), which Windows serves and Mono lacks: only the members and the WMI classes and
// properties the code reads (Win32_NetworkAdapterConfiguration, Win32_ComputerSystem, Win32_OperatingSystem),
// answered from this machine (its network interfaces, /proc/meminfo, /etc/os-release, the DMI product name).
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace System.Management
{
    public class ManagementBaseObject : IDisposable
    {
        private readonly Dictionary<string, object> _propriedades;

        internal ManagementBaseObject(Dictionary<string, object> pPropriedades)
        {
            _propriedades = new Dictionary<string, object>(pPropriedades, StringComparer.OrdinalIgnoreCase);
        }

        public object this[string propertyName]
        {
            get
            {
                // Only the properties filled in by Wmi.Instancias exist in this stub, so any other
                // property of the real WMI class throws "Not found" here instead of giving its
                // value.
                if (!_propriedades.TryGetValue(propertyName, out object valor))
                    throw new ManagementException("Not found");
                return valor;
            }
        }

        /// <summary>
        /// Empty in this stub, unlike the real class, which releases the underlying WMI object.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class ManagementObject : ManagementBaseObject
    {
        internal ManagementObject(Dictionary<string, object> pPropriedades) : base(pPropriedades)
        {
        }
    }

    public class ManagementException : SystemException
    {
        public ManagementException(string message) : base(message)
        {
        }
    }

    public class ManagementObjectCollection : IEnumerable, IDisposable
    {
        private readonly List<ManagementObject> _objetos;

        internal ManagementObjectCollection(IEnumerable<ManagementObject> pObjetos)
        {
            _objetos = pObjetos.ToList();
        }

        public IEnumerator GetEnumerator() => _objetos.GetEnumerator();

        public void Dispose()
        {
        }
    }

    public class ManagementClass
    {
        private readonly string _classe;

        public ManagementClass(string path)
        {
            // The path is taken as a bare class name. A path with a namespace, which the real
            // class accepts, ends in "Invalid class" when GetInstances is called.
            _classe = path;
        }

        public ManagementObjectCollection GetInstances() => new ManagementObjectCollection(Wmi.Instancias(_classe));
    }

    public class ManagementObjectSearcher : IDisposable
    {
        private readonly string _classe;

        /// <summary>Takes a WQL query of the form "SELECT ... FROM Classe".</summary>
        public ManagementObjectSearcher(string queryString)
        {
            // Only the class after FROM is read. The select list and any WHERE clause are ignored,
            // so every instance comes back with all its properties, unlike WMI, which filters by
            // the WHERE clause.
            Match match = Regex.Match(queryString, @"\bFROM\s+(\w+)", RegexOptions.IgnoreCase);
            if (!match.Success)
                throw new ManagementException("Invalid query");
            _classe = match.Groups[1].Value;
        }

        public ManagementObjectCollection Get() => new ManagementObjectCollection(Wmi.Instancias(_classe));

        public void Dispose()
        {
        }
    }

    internal static class Wmi
    {
        internal static IEnumerable<ManagementObject> Instancias(string pClasse)
        {
            switch (pClasse.ToLowerInvariant())
            {
                case "win32_networkadapterconfiguration":
                    return NetworkInterface.GetAllNetworkInterfaces().Select(AdaptadorRede);
                case "win32_computersystem":
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        ["Model"] = LerArquivo("/sys/class/dmi/id/product_name"),
                        ["TotalPhysicalMemory"] = MemoriaTotal()
                    }) };
                case "win32_operatingsystem":
                    return new[] { new ManagementObject(new Dictionary<string, object>
                    {
                        ["Caption"] = NomeSistemaOperacional(),
                        ["OSArchitecture"] = Environment.Is64BitOperatingSystem ? "64 bits" : "32 bits"
                    }) };
                default:
                    throw new ManagementException("Invalid class");
            }
        }

        private static ManagementObject AdaptadorRede(NetworkInterface pInterface)
        {
            byte[] mac = pInterface.GetPhysicalAddress().GetAddressBytes();
            string[] enderecos = pInterface.GetIPProperties().UnicastAddresses
                .OrderBy(it => it.Address.AddressFamily == AddressFamily.InterNetwork ? 0 : 1)
                .Select(it => it.Address.ToString()).ToArray();
            return new ManagementObject(new Dictionary<string, object>
            {
                ["MacAddress"] = mac.Length == 0 ? null : string.Join(":", mac.Select(b => b.ToString("X2"))),
                ["IPAddress"] = enderecos.Length == 0 ? null : enderecos
            });
        }

        private static ulong? MemoriaTotal()
        {
            string linha = File.Exists("/proc/meminfo") ? File.ReadLines("/proc/meminfo").FirstOrDefault(it => it.StartsWith("MemTotal:")) : null;
            if (linha == null)
                return null;
            return ulong.Parse(Regex.Match(linha, @"\d+").Value) * 1024;
        }

        private static string NomeSistemaOperacional()
        {
            string linha = File.Exists("/etc/os-release") ? File.ReadLines("/etc/os-release").FirstOrDefault(it => it.StartsWith("PRETTY_NAME=")) : null;
            return linha != null ? linha.Substring("PRETTY_NAME=".Length).Trim('"') : Environment.OSVersion.VersionString;
        }

        private static string LerArquivo(string pCaminho) => File.Exists(pCaminho) ? File.ReadAllText(pCaminho).Trim() : null;
    }
}
