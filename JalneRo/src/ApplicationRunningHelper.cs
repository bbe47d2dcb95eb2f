using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace JalneRo
{
    public static class ApplicationRunningHelper
    {
        [DllImport("user32.dll")]
        //IntPtr: identificador da janela ;
        //SetForegroundWindow : ativa a janela
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        // ShowWindowAsync : Mostra a janela
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        //IntPtr: identificador da janela ;
        //IsIconic : verifica se a janela está minimizada
        private static extern bool IsIconic(IntPtr hWnd);

        // nCmdShow de ShowWindowAsync (SW_RESTORE).
        private enum SHOW_Window_ShowType
        {
            Restore = 9
        }

        /// <summary>
        /// Returns true when another process with the same name exists and its window was brought
        /// to the front. If that window cannot be activated, the other process is killed and false
        /// is returned. With only this process running, it returns false.
        /// </summary>
        public static bool AlreadyRunning()
        {
            // Matching is by process name only, so any running program with the same executable
            // name counts as another instance.
            Process currentProcess = Process.GetCurrentProcess();
            // Busca se encontra um processo com mesmo nome em execução na máquina
            // retorna false se não encontrar
            // Busca todos os processos com o mesmo nome
            Process[] prcs = Process.GetProcessesByName(currentProcess.ProcessName);

            // Se possuir mais do  que 1 instancia...
            if (prcs.Length > 1)
            {
                // The break means only the first other instance found is handled, even if several
                // are running.
                for (int i = 0; i < prcs.Length; i++)
                {
                    // Pega a outra instancia...
                    if (prcs[i].Id != currentProcess.Id)
                    {
                        // Pega o ID da janela da outra instancia...
                        IntPtr hWnd = prcs[i].MainWindowHandle;
                        // SetForegroundWindow só ajuda a ativar a janela; mas se ela estiver minimizada, não funciona; temos que:
                        // Restaura a janela se ela estiver minimizada...
                        if (IsIconic(hWnd))
                        {
                            // ShowWindowAsync returns without waiting for the other process to
                            // restore its window.
                            ShowWindowAsync(hWnd, (int)SHOW_Window_ShowType.Restore);
                        }

                        // Ativa no topo...
                        if (!SetForegroundWindow(hWnd))
                        {
                            prcs[i].Kill();
                            return false;
                        }
                        break;
                    }
                }
                return true;
            }
            else
                return false;
        }
    }
}
