/*
 * Wraps a SAT device behind one shared instance. GetInstancia picks a concrete subclass from
 * ClsConfig.CFeSATEquipamento. The base constructor then copies that subclass's files out of the
 * resources folder and queries the operational status. Each operation call goes through
 * ClsSatDeclaracoesDll with a fresh random session number and the configured activation code, and
 * wraps the returned XML text in a matching result object. Subclasses only supply their file list
 * and their test-environment identifiers.
 */
using LinkConfig;
using JalneRo.Padroes.Componentes.SAT.Retorno;
using FenvoVex.Extensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.SAT
{
    public abstract class ClsSat
    {
        public const int LIMITE_MAXIMO_ITENS = 500;
        public const decimal LIMITE_MAXIMO_VALOR_TOTAL = 10000;
        public const int LIMITE_MAXIMO_PAGAMENTO = 10;

        #region VARIÁVEIS DE AMBIENTE

        /// <summary>
        /// Folder relative to ClsConfig.LocalInstalacaoSistema; for a dependency named sat_x.dll
        /// the source path becomes &lt;install&gt;\Resources\sat\sat_x.dll.
        /// </summary>
        public const string LOCAL_DEPENDENCIAS = @"Resources\sat";

        #endregion

        #region PROPRIEDADES ESTÁTICAS

        private static ClsSat _instancia;
        private ClsSatRetornoConsultarStatusOperacional _statusOperacional;

        #endregion

        #region PROPRIEDADES DE HOMOLOGAÇÃO

        public abstract string CNPJSoftwareHouseHomologacao { get; }
        public abstract string CNPJEmitenteHomologacao { get; }
        public abstract string IEEmitenteHomologacao { get; }
        #endregion

        #region PROPRIEDADES ABSTRATAS

        /// <summary>
        /// Read from the base constructor, before any subclass constructor body runs, so overrides
        /// must not rely on state set there.
        /// </summary>
        public abstract List<string> Dependencias { get; }


        #endregion
        public Version VersaoLayout => _statusOperacional?.VersaoLayout;

        /// <summary>
        /// Order matters: the files are copied before the first native call, because dllsat.dll is
        /// loaded when ConsultarStatusOperacional first runs. An exception from copying, from the
        /// query or from Validar aborts construction.
        /// </summary>
        protected ClsSat()
        {
            TrataDependencias();
            _statusOperacional = ConsultarStatusOperacional();
            _statusOperacional.Validar();


        }
        private void TrataDependencias()
        {
            foreach (var dependencia in Dependencias)
            {
                var caminho = Path.Combine(ClsConfig.LocalInstalacaoSistema, LOCAL_DEPENDENCIAS, dependencia);
                // Every .dll dependency lands under this one fixed name, which is the library
                // ClsSatDeclaracoesDll imports from.
                var destino = Path.Combine(ClsConfig.LocalInstalacaoSistema, "dllsat.dll");

                // The outer message is for the user; the inner one carries the missing path, the
                // configured equipment description and whether the process runs as 64 or 32 bits.
                if (!File.Exists(caminho))
                    throw new Exception("Não foi possível ativar o SAT." + Environment.NewLine +
                        "Verifique se o equipamento é suportado nesta plataforma.",
                         new Exception($@"Arquivo ""{caminho}"" {"não encontrado."}" +
                             Environment.NewLine +
                             $"SAT: {ClsConfig.CFeSATEquipamento.GetDescription()}" +
                             Environment.NewLine +
                             $"Plataforma: {(Environment.Is64BitProcess ? "64 bits" : "32 bits")}"));

                // Substring test: any name containing .dll takes this branch, while an .ini entry
                // goes to the plain copy below.
                if (dependencia.Contains(".dll"))
                {
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.UseShellExecute = false;
                    p.StartInfo.RedirectStandardOutput = true;
                    p.StartInfo.FileName = "cmd.exe";
                    p.StartInfo.Arguments = $@"/C copy ""{caminho}"" ""{destino}""";
                    p.StartInfo.CreateNoWindow = true;
                    p.Start();
                    // Standard output is read to the end before WaitForExit so the child cannot
                    // stall on a full pipe; the copy's text is echoed to the console.
                    Console.WriteLine(p.StandardOutput.ReadToEnd());
                    p.WaitForExit();
                    p.Close();
                }
                else
                {
                    // Non-library files keep their own name and overwrite any existing copy.
                    File.Copy(caminho, Path.Combine(ClsConfig.LocalInstalacaoSistema, dependencia), true);
                }


            }
        }
        /// <summary>
        /// Sends the XML unchanged and hands the device's text reply to
        /// ClsSatRetornoEnviarDadosVenda. Random.Next(0, 999999) excludes its upper bound, so the
        /// session number falls in 0..999998.
        /// </summary>
        public ClsSatRetornoEnviarDadosVenda EnviarDadosVenda(string XML)
        {
            //Preenche XML
            string retornoXML = ClsSatDeclaracoesDll.Sat_EnviarDadosVenda(new Random().Next(0, 999999), ClsConfig.CFeSATCodigoAtivacao, XML);

            //Retorna objeto de retorno
            return new ClsSatRetornoEnviarDadosVenda(retornoXML);
        }
        /// <summary>
        /// Same flow, passing the key of the sale to cancel ahead of the cancellation XML.
        /// </summary>
        public ClsSatRetornoCancelarUltimaVenda CancelarUltimaVenda(string chaveCFe, string XML)
        {
            //Preenche XML
            string retornoXML = ClsSatDeclaracoesDll.Sat_CancelarUltimaVenda(new Random().Next(0, 999999), ClsConfig.CFeSATCodigoAtivacao, chaveCFe, XML);

            //Retorna objeto de retorno
            return new ClsSatRetornoCancelarUltimaVenda(retornoXML);
        }
        /// <summary>
        /// Also run by the constructor; each call returns a new status object, while VersaoLayout
        /// keeps the one read at construction.
        /// </summary>
        public ClsSatRetornoConsultarStatusOperacional ConsultarStatusOperacional()
        {
            //Preenche XML
            string retornoXML = ClsSatDeclaracoesDll.Sat_ConsultarStatusOperacional(new Random().Next(0, 999999), ClsConfig.CFeSATCodigoAtivacao);
            return new ClsSatRetornoConsultarStatusOperacional(retornoXML);
        }
       
        /// <summary>
        /// sessaoConsulta must be a decimal integer string: "42" becomes 42, while text or an
        /// out-of-range value makes int.Parse throw before the device is called.
        /// </summary>
        public ClsSatRetornoConsultarNumeroSessao ConsultarNumeroSessao(string sessaoConsulta)
        {
            //Preenche XML
            string retornoXML = ClsSatDeclaracoesDll.Sat_ConsultarNumeroSessao(new Random().Next(0, 999999), ClsConfig.CFeSATCodigoAtivacao, int.Parse(sessaoConsulta));

            //Retorna objeto de retorno
            return new ClsSatRetornoConsultarNumeroSessao(retornoXML);
        }
        /// <summary>
        /// Built on the first call only; later calls return the cached object, and a failed
        /// construction leaves the field null so the next call tries again.
        /// </summary>
        public static ClsSat GetInstancia()
        {
            if (_instancia == null)
                _instancia = CarregaByEquipamento(ClsConfig.CFeSATEquipamento);

            return _instancia;
        }

        /// <summary>
        /// Maps the configured equipment to its wrapper (Kryptus builds ClsSatKryptus, Tanca builds
        /// ClsSatTanca, and so on). Unknown values throw ExcSAT.
        /// </summary>
        private static ClsSat CarregaByEquipamento(EnumEquipamentoSAT equipamento)
        {
           
            switch (equipamento)
            {
                case EnumEquipamentoSAT.Daruma:
                    return new ClsSatDaruma();
                case EnumEquipamentoSAT.Bematech:
                    return new ClsSatBematech();
                case EnumEquipamentoSAT.Tanca:
                    return new ClsSatTanca();
                case EnumEquipamentoSAT.Emulador:
                    return new ClsSatEmulador();
                case EnumEquipamentoSAT.Kryptus:
                    return new ClsSatKryptus();
                case EnumEquipamentoSAT.Dimep:
                    return new ClsSatDimep();
                case EnumEquipamentoSAT.Elgin_Linker1:
                    return new ClsSatElgin_Linker1();
                case EnumEquipamentoSAT.Elgin_Linker2:
                    return new ClsSatElgin_Linker2();
                case EnumEquipamentoSAT.Elgin_Smart:
                    return new ClsSatElgin_Smart();
                case EnumEquipamentoSAT.Epson:
                    return new ClsSatEpson();
                case EnumEquipamentoSAT.Nitere:
                    return new ClsSatNitere();
                case EnumEquipamentoSAT.Sweda:
                    return new ClsSatSweda();
                case EnumEquipamentoSAT.BrileDex:
                    return new ClsSatBrileDex();
                case EnumEquipamentoSAT.Gertec:
                    return new ClsSatGertec();
                case EnumEquipamentoSAT.Care:
                    return new ClsSatCare();
                case EnumEquipamentoSAT.Jetway:
                    return new ClsSatJetway();
                default:
                    throw new ExcSAT("Equipamento SAT não é válido");
            }
        }
    }
}
