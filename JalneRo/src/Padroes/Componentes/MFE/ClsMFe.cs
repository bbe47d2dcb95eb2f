/*
 * Wraps an MFE fiscal device through a native library. GetInstancia builds one device-specific
 * subclass, chosen from configuration, and caches it. The base constructor first checks that the
 * DLL and the monitor executable exist and that the monitor process is running, then queries and
 * validates the operational status, so any failure surfaces as an exception and no instance is
 * produced. The sale, cancel and status methods each pass a random session number and the
 * configured activation code to ClsMFeDeclaracoesDll and wrap the returned text in a result
 * object. Subclasses supply only the four homologation identity values.
 */
using LinkConfig;
using JalneRo.Padroes.Componentes.MFe;
using JalneRo.Padroes.Componentes.MFe.Retorno;
using JalneRo.Padroes.Componentes.MFE.Retorno;
using FenvoVex;
using FenvoVex.Extensions;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace JalneRo.Padroes.Componentes.MFE;

public abstract class ClsMFe
{
    /// <summary>
    /// Looked up in ClsConfig.LocalInstalacaoSistema before any native call; the same file name as
    /// ClsMFeDeclaracoesDll.PATH.
    /// </summary>
    public const string DEPENDENCIA_DLL = "mfe.dll";

    /// <summary>
    /// Filled only by GetInstancia; if a constructor throws, the assignment never happens and the
    /// next call tries again.
    /// </summary>
    private static ClsMFe _instancia = null;

    public abstract string CNPJSoftwareHouseHomologacao { get; }
    public abstract string CNPJEmitenteHomologacao { get; }
    public abstract string IEEmitenteHomologacao { get; }
    public abstract string AssinaturaSoftwareHouseHomologacao { get; }

    /// <summary>
    /// Set once in the constructor and already validated there, so VersaoLayout can rely on it
    /// after construction.
    /// </summary>
    private ClsMFERetornoConsultarStatusOperacional _statusOperacional = null;
    
    /// <summary>
    /// Null when the status reply had fewer than twenty fields.
    /// </summary>
    public Version VersaoLayout => _statusOperacional?.VersaoLayout;
    
    public string DependenciaMonitor { get; }

    /// <summary>
    /// Joined by plain string concatenation, so its own leading and trailing backslashes separate
    /// the Program Files folder from DependenciaMonitor.
    /// </summary>
    public string LOCAL_DEPENDENCIAS_MONITOR = "\\SEFAZ-CE\\Driver MFE\\";

    /// <summary>
    /// The order matters: dependency checks run before the first native call, and Validar throws
    /// ExcMFe on any non-success status, so a constructed object has already passed both.
    /// </summary>
    protected ClsMFe()
    {
        // Must be set before TrataDependencias, which builds both the executable path and the
        // process names from it.
        DependenciaMonitor = "Monitor.exe";

        TrataDependencias();

        _statusOperacional = ConsultarStatusOperacional();
        _statusOperacional.Validar();
    }

    /// <summary>
    /// Runs three checks in turn, each throwing a plain Exception with a user-facing message: the
    /// DLL in the install folder, the monitor executable under the x86 Program Files folder, then a
    /// running monitor process.
    /// </summary>
    private void TrataDependencias()
    {
        var caminhoDLL = Path.Combine(ClsConfig.LocalInstalacaoSistema, ClsMFe.DEPENDENCIA_DLL);
        if (!File.Exists(caminhoDLL))
            throw new Exception("Não foi possível ativar o MFE."
            + Environment.NewLine + "Verifique se mfe.dll está na pasta do sistema.");
        
        var direotioDLL = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFilesX86) + LOCAL_DEPENDENCIAS_MONITOR + DependenciaMonitor;
        if (!File.Exists(direotioDLL))
            throw new Exception("Não foi possível ativar o MFE."
            + Environment.NewLine + "Verifique se todos os drivers estão instalados corretamente.");

        // Process names are matched both with and without ".exe" ("Monitor.exe" and "Monitor"); it
        // throws only when neither finds a process.
        if (Process.GetProcessesByName(DependenciaMonitor.ToString()).Length == 0 &&
             Process.GetProcessesByName(DependenciaMonitor.ToString().Replace(".exe", "")).Length == 0)
            throw new Exception("Foi verificado que o " + DependenciaMonitor.ToString() + " não está sendo executado."
                                +
                                Environment.NewLine + "Tente iniciá-lo e abra novamente o caixa.");

    }

    /// <summary>
    /// Returns the parsed reply without checking it; the caller inspects the result object.
    /// </summary>
    public ClsMFERetornoEnviarDadosVenda EnviarDadosVenda(string XML)
    {
        // Random.Next excludes its upper bound, so session numbers fall in 0 to 999998.
        var strReturn = ClsMFeDeclaracoesDll.MFe_EnviarDadosVenda(
            new Random().Next(0, 999999),
            ClsConfig.CFeMFECodigoAtivacao,
            XML);

        return new ClsMFERetornoEnviarDadosVenda(strReturn);
    }

    /// <summary>
    /// chaveCFe identifies the sale to cancel and XML carries the cancellation data; both go
    /// unchanged to the native call.
    /// </summary>
    public ClsMFERetornoCancelarUltimaVenda CancelarUltimaVenda(string chaveCFe, string XML)
    {
        var strReturn = ClsMFeDeclaracoesDll.MFe_CancelarUltimaVenda(
            new Random().Next(0, 999999),
            ClsConfig.CFeMFECodigoAtivacao,
            chaveCFe,
            XML);
        
        return new ClsMFERetornoCancelarUltimaVenda(strReturn);
    }

    /// <summary>
    /// Also called by the constructor. It does not validate; callers call Validar. Parsing throws
    /// ExcMFe when the reply contains no '|'.
    /// </summary>
    public ClsMFERetornoConsultarStatusOperacional ConsultarStatusOperacional()
    {
        var strReturn = ClsMFeDeclaracoesDll.MFe_ConsultarStatusOperacional(
            new Random().Next(0, 999999),
            ClsConfig.CFeMFECodigoAtivacao);

        return new ClsMFERetornoConsultarStatusOperacional(strReturn);
    }

    /// <summary>
    /// Lazy and unlocked. Exceptions from device selection or construction reach the caller.
    /// </summary>
    public static ClsMFe GetInstancia()
    {
        if (_instancia == null)
            _instancia = CarregaByEquipamento(ClsConfig.CFeMFEEquipamento);
        return _instancia;
    }

    /// <summary>
    /// Both Elgin models (Smart MFE and Linker C1) map to ClsMFEElgin; an unlisted brand throws ExcMFe.
    /// </summary>
    private static ClsMFe CarregaByEquipamento(EnumEquipamentoMFE equipamento)
    {
        switch (equipamento)
        {
            case EnumEquipamentoMFE.Gertec_GerMFE:
                return new ClsMFEGertec();
            case EnumEquipamentoMFE.Tanca:
                return new ClsMFETanca();
            case EnumEquipamentoMFE.Dimep:
                return new ClsMFEDimep();
            case EnumEquipamentoMFE.Cs_devices:
                return new ClsMFECare();
            case EnumEquipamentoMFE.Elgin_LinkerC1:
                return new ClsMFEElgin();
            case EnumEquipamentoMFE.Elgin_SmartMFE:
                return new ClsMFEElgin();
            default:
                throw new ExcMFe("Equipamento MFE não é válido");
        }
    }

}

/// <summary>
/// Returns empty strings for all four values, like ClsMFECare. Both Elgin enum values build this
/// class.
/// </summary>
public class ClsMFEElgin : ClsMFe
{
    public override string CNPJEmitenteHomologacao => "";
    public override string IEEmitenteHomologacao => "";
    public override string CNPJSoftwareHouseHomologacao => "";
    public override string AssinaturaSoftwareHouseHomologacao => "";
}
public class ClsMFEDimep : ClsMFe
{
    /// <summary>
    /// Dimep, Tanca and Gertec share the software-house CNPJ. Gertec uses a different signature
    /// text.
    /// </summary>
    public override string CNPJEmitenteHomologacao => "61099008000141";
    public override string IEEmitenteHomologacao => "11111111111";
    public override string CNPJSoftwareHouseHomologacao => "16716114000172";
    public override string AssinaturaSoftwareHouseHomologacao => "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT";
}
public class ClsMFECare : ClsMFe
{
    public override string CNPJEmitenteHomologacao => "";
    public override string IEEmitenteHomologacao => "";
    public override string CNPJSoftwareHouseHomologacao => "";
    public override string AssinaturaSoftwareHouseHomologacao => "";
}
public class ClsMFETanca : ClsMFe
{
    public override string CNPJEmitenteHomologacao => "08723218000186";
    public override string IEEmitenteHomologacao => "562377111111";
    public override string CNPJSoftwareHouseHomologacao => "16716114000172";
    public override string AssinaturaSoftwareHouseHomologacao => "SGR-SAT SISTEMA DE GESTAO E RETAGUARDA DO SAT";
}
public class ClsMFEGertec : ClsMFe
{
    public override string CNPJEmitenteHomologacao => "03654119000176";
    public override string IEEmitenteHomologacao => "000052619494";
    public override string CNPJSoftwareHouseHomologacao => "16716114000172";
    public override string AssinaturaSoftwareHouseHomologacao => "CODIGO DE VINCULACAO AC DO MFE-CFE";
}

//Classe de exceção para MFe
[Serializable]
public class ExcMFe : Exception
{
    public ExcMFe()
    {

    }

    /// <summary>
    /// Both message constructors prefix "Retorno MFE: ". The parameterless one keeps the default
    /// message.
    /// </summary>
    public ExcMFe(string message)
        : base("Retorno MFE: " + message)
    {

    }

    public ExcMFe(string message, Exception innerException)
        : base("Retorno MFE: " + message, innerException)
    {

    }

    /// <summary>
    /// Needed for the [Serializable] contract so the exception can be rebuilt from serialized data.
    /// </summary>
    protected ExcMFe(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
    {
    }
}
