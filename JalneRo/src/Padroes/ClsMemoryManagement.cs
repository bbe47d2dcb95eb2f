/*
 * Decides whether to force memory trimming for the running process and then performs it.
 * VerificarLimpezaMemoria gets total physical memory from WMI, available memory from a performance
 * counter, and the working set of processes with this process's name, all in megabytes. When the
 * thresholds are met it calls FlushMemory and logs the figures. FlushMemory runs a full garbage
 * collection, waits for finalizers, and on Windows NT asks the OS to trim the process working set.
 */
using System;
using System.Diagnostics;
using System.Management;
using System.Runtime.InteropServices;

namespace JalneRo.Padroes
{
    public class ClsMemoryManagement
    {
        [DllImport("kernel32.dll", EntryPoint = "SetProcessWorkingSetSize", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
        private static extern int SetProcessWorkingSetSize(IntPtr process, int minimumWorkingSetSize, int maximumWorkingSetSize);

        public static void FlushMemory()
        {
            GC.Collect();
            // Waiting lets pending finalizers run before the working set is trimmed.
            GC.WaitForPendingFinalizers();
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Passing -1 for both sizes asks Windows to remove as many pages as possible from
                // the working set.
                SetProcessWorkingSetSize(System.Diagnostics.Process.GetCurrentProcess().Handle, -1, -1);
            }
        }

        public static void VerificarLimpezaMemoria()
        {
            double vMemoriaTotalGB = 0;
            double vMemoriaDisponivelMB = 0;
            double vMemoriaUsadaProcessoMB = 0;

            string vNomeProcesso = Process.GetCurrentProcess().ProcessName;
            double byteConvertDivisor = 1024;

            // Memória física total em MB
            ManagementObjectSearcher moc = new ManagementObjectSearcher("Select * From Win32_ComputerSystem");
            foreach (ManagementObject mo in moc.Get())
            {
                var memGB = Convert.ToDouble(mo["TotalPhysicalMemory"]);
                // Bytes are divided by 1024 twice, so the variable ends up holding megabytes; for
                // example, 8589934592 bytes becomes 8192.
                vMemoriaTotalGB = memGB / byteConvertDivisor / byteConvertDivisor;
            }

            // Memória física disponível em MB
            PerformanceCounter ramCounter;
            ramCounter = new PerformanceCounter("Memory", "Available MBytes");
            vMemoriaDisponivelMB = ramCounter.NextValue();

            // Memória usada pelo processo em MB
            foreach (Process proc in Process.GetProcessesByName(vNomeProcesso))
            {
                proc.Refresh();
                // If several processes share this name, the last one enumerated sets the value.
                vMemoriaUsadaProcessoMB = proc.WorkingSet64 / byteConvertDivisor / byteConvertDivisor;
            }

            // Calcular percentual de memória disponível
            double vDisponibilidadeMemoriaPercentual = vMemoriaDisponivelMB * 100 / vMemoriaTotalGB;

            // Executar limpeza caso a condição seja atendida
            if ((vDisponibilidadeMemoriaPercentual < 10 && vMemoriaUsadaProcessoMB > vMemoriaDisponivelMB) || vMemoriaUsadaProcessoMB > byteConvertDivisor)
            {
                FlushMemory();
                ClsErrosLog.RegistrarErro($"Limpeza de memória executada. PC: {vMemoriaTotalGB} MB | Disponível: {vMemoriaDisponivelMB} MB | {vNomeProcesso}: {vMemoriaUsadaProcessoMB} MB", nameof(ClsMemoryManagement) + "." + nameof(VerificarLimpezaMemoria));
            }
        }
    }
}
