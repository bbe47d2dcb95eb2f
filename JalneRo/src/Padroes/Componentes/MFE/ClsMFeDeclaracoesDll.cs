/*
 * Declares the exports of mfe.dll through P/Invoke and adds MFe_ wrappers that turn each returned
 * native pointer into a managed string. Since no EntryPoint is given, each extern binds to the
 * export with its own method name. String arguments are marshaled as null-terminated ANSI text.
 * Every export takes a session number and returns a pointer to the device's reply text.
 */
using System;
using System.Runtime.InteropServices;

namespace JalneRo.Padroes.Componentes.MFe;

public static class ClsMFeDeclaracoesDll
{
    public const string PATH = "mfe.dll";

    /// <summary>
    /// This export, not ConsultarStatusOperacional, is the one that MFe_ConsultarStatusOperacional
    /// calls.
    /// </summary>
    [DllImport(PATH)]
    internal static extern IntPtr ConsultarStatusOperacionalMFE(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoAtivacao);
    
    [DllImport(PATH)]
    public static extern IntPtr ConsultarStatusOperacional(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao);
    
    [DllImport(PATH)]
    internal static extern IntPtr DesbloquearMFe(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao);
    
    [DllImport(PATH)]
    public static extern IntPtr EnviarDadosVenda(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao, [MarshalAs(UnmanagedType.LPStr)] string dadosVenda);
    
    /// <summary>
    /// Unlike the other exports, this one also takes integer sub-command and state-code arguments.
    /// </summary>
    [DllImport(PATH)]
    public static extern IntPtr AtivarMFe(int numeroSessao, int subComando, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao, [MarshalAs(UnmanagedType.LPStr)] string cnpj, int cUf);
    
    [DllImport(PATH)]
    public static extern IntPtr AtualizarSoftwareMFe(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao);
    
    [DllImport(PATH)]
    public static extern IntPtr BloquearMFe(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao);
    
    [DllImport(PATH)]
    public static extern IntPtr CancelarUltimaVenda(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)] string codigoDeAtivacao, [MarshalAs(UnmanagedType.LPStr)] string chave, [MarshalAs(UnmanagedType.LPStr)] string dadosCancelamento);
    
    [DllImport(PATH)]
    public static extern IntPtr ConsultarMFe(int numeroSessao);
    
    /// <summary>
    /// Takes a second session number, cNumeroDeSessao, besides the one for this call.
    /// </summary>
    [DllImport(PATH)]
    public static extern IntPtr ConsultarNumeroSessao(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)]  string codigoDeAtivacao, int cNumeroDeSessao);
    
    //Funções para tratar o retorno do output
    public static string MFe_ConsultarStatusOperacional(int numeroSessao, [MarshalAs(UnmanagedType.LPStr)]  string codigoAtivacao) => Marshal.PtrToStringAnsi(ConsultarStatusOperacionalMFE(numeroSessao, codigoAtivacao));
    /// <summary>
    /// Marshal.PtrToStringAnsi copies up to the null terminator and returns null for a zero
    /// pointer. Each wrapper passes that result straight to its caller.
    /// </summary>
    public static string MFe_DesbloquearMFe(int numeroSessao, string codigoDeAtivacao) => Marshal.PtrToStringAnsi(DesbloquearMFe(numeroSessao, codigoDeAtivacao));
    public static string MFe_ConsultarMFe(int numeroSessao) => Marshal.PtrToStringAnsi(ConsultarMFe(numeroSessao));
    public static string MFe_EnviarDadosVenda(int numeroSessao, string codigoDeAtivacao, string dadosVenda) => Marshal.PtrToStringAnsi(EnviarDadosVenda(numeroSessao, codigoDeAtivacao, dadosVenda));
    public static string MFe_CancelarUltimaVenda(int sessao,[MarshalAs(UnmanagedType.LPStr)] string cod,[MarshalAs(UnmanagedType.LPStr)] string chave,[MarshalAs(UnmanagedType.LPStr)] string dadoscancel) => Marshal.PtrToStringAnsi(CancelarUltimaVenda(sessao, cod, chave, dadoscancel));

}
