using System;
using System.Management;

namespace JalneRo.Padroes.ColetaDados
{
    /// <summary>
    /// Identificação desta estação nos eventos de coleta de dados: serial, modelo do computador e
    /// nome do sistema operacional (pelo WMI; sem ele, o nome da máquina e o Environment.OSVersion).
    /// </summary>
    public class ClsDadosEstacao
    {
        public string Serial { get; private set; }
        public string Modelo { get; private set; }
        public string SistemaOperacional { get; private set; }

        public static ClsDadosEstacao Get()
        {
            return new ClsDadosEstacao
            {
                Serial = ClsConfig.GetIdEstacao(),
                Modelo = LerWmi("Win32_ComputerSystem", "Model") ?? Environment.MachineName,
                SistemaOperacional = LerWmi("Win32_OperatingSystem", "Caption") ?? Environment.OSVersion.VersionString
            };
        }

        private static string LerWmi(string pClasse, string pPropriedade)
        {
            try
            {
                using (var mos = new ManagementObjectSearcher($"SELECT {pPropriedade} FROM {pClasse}"))
                    foreach (ManagementObject manage in mos.Get())
                        if (manage[pPropriedade] != null) return manage[pPropriedade].ToString().Trim();
            }
            catch { }
            return null;
        }
    }
}
