/*
 * Starts the configuration program. If a packages folder sits under the install directory, it
 * first moves the common libraries and the ones matching the process bitness into place, then
 * deletes that folder. Any failure in this step shows a message and ends the program without
 * opening FrmConfig; success goes on to the usual WinForms setup and runs FrmConfig.
 */
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using System;
using System.Windows.Forms;


namespace LinkConfig
{

   public static  class  Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            try
            {
                // Runs only while the packages folder exists, and a full pass deletes it, so later
                // starts skip this block.
                if (System.IO.Directory.Exists(ClsConfig.LocalInstalacaoSistema + "\\packages"))
                {


                    ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\anyCPU",
                                                    ClsConfig.LocalInstalacaoSistema,
                                                    true);

                    // Goes by the process bitness, not the operating system: a 32-bit process on
                    // 64-bit Windows takes the x86 branch.
                    if (Environment.Is64BitProcess)
                    {
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema+"\\packages\\x64",
                                               ClsConfig.LocalInstalacaoSistema,
                                               true);
                        // Library files go to the install root, but the dump subfolder goes to
                        // Resources\dump.
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema+"\\packages\\x64\\dump", ClsConfig.LocalInstalacaoSistema+"\\Resources\\dump", true);
                    }


                    if (!Environment.Is64BitProcess)
                    {
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema+ "\\packages\\x86",
                                               ClsConfig.LocalInstalacaoSistema,
                                               true);
                        ClsIOUtils.MoveAllFiles(ClsConfig.LocalInstalacaoSistema + "\\packages\\x86\\dump", ClsConfig.LocalInstalacaoSistema + "\\Resources\\dump", true);
                        
                    }

                    // The recursive delete also removes the unused architecture folder and
                    // anything left behind.
                    System.IO.Directory.Delete(ClsConfig.LocalInstalacaoSistema+"\\packages", true);
                }

            }

            catch (Exception error)
            {
                FrmMensagem.ShowMsg("Ocorreu o seguinte erro ao tratar as " +
                                     "bibliotecas: " + error.Message, "Atenção");
                // Returning here skips Application.Run, so a library error ends the program before
                // any form opens.
                return;
            }
            Application.EnableVisualStyles();
            // WinForms requires this call before the first window is created, so it must stay
            // ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmConfig());
           
        }
    }
}
