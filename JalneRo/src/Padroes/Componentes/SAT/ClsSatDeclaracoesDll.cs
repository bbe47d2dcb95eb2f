/*
 * Binds the functions exported by the native library dllsat.dll and turns their results into
 * managed strings. Every extern takes a session number, and all but ConsultarSAT also take an
 * activation code. String arguments are marshalled as ANSI (LPStr), and each extern returns a
 * pointer to null-terminated ANSI text. The public Sat_ wrappers call one extern each and copy
 * that text with Marshal.PtrToStringAnsi. ClsSat calls the four wrappers, and the library is
 * resolved at the first call, after ClsSat has copied the device library to that name.
 */
using System;
using System.Runtime.InteropServices;

namespace JalneRo.Padroes.Componentes.SAT
{
    public static class ClsSatDeclaracoesDll
    {

        /// <summary>
        /// A bare file name with no folder, so the Windows loader searches its usual directories
        /// for it. It must match the name ClsSat copies the device library to.
        /// </summary>
        public const string PATH = "dllsat.dll";

        /// <summary>
        /// No CallingConvention is given, so the platform default (Winapi) applies. The returned
        /// pointer is only read by the wrappers and never freed here, so the buffer stays with the
        /// native library.
        /// </summary>
        [DllImport(PATH, EntryPoint = "ConsultarStatusOperacional")]
        internal static extern IntPtr ConsultarStatusOperacional(int sessao, [MarshalAs(UnmanagedType.LPStr)] string codAtivacao);

        [DllImport(PATH, EntryPoint = "EnviarDadosVenda")]
        internal static extern IntPtr EnviarDadosVenda(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string dados);

        [DllImport(PATH, EntryPoint = "CancelarUltimaVenda")]
        internal static extern IntPtr CancelarUltimaVenda(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string chave, [MarshalAs(UnmanagedType.LPStr)] string dadoscancel);

        [DllImport(PATH, EntryPoint = "TesteFimAFim")]
        internal static extern IntPtr TesteFimAFim(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string dados);

        [DllImport(PATH, EntryPoint = "ConsultarSAT")]
        internal static extern IntPtr ConsultarSAT(int sessao);

        [DllImport(PATH, EntryPoint = "ConsultarNumeroSessao")]
        internal static extern IntPtr ConsultarNumeroSessao(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, int sessao_a_ser_consultada);

        [DllImport(PATH, EntryPoint = "AtivarSAT")]
        internal static extern IntPtr AtivarSAT(int sessao, int tipoCert,
            [MarshalAs(UnmanagedType.LPStr)] string cod_Ativacao,
            [MarshalAs(UnmanagedType.LPStr)] string cnpj, int uf);

        [DllImport(PATH, EntryPoint = "ComunicarCertificadoICPBRASIL")]
        internal static extern IntPtr ComunicarCertificadoICPBRASIL(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string csr);

        [DllImport(PATH, EntryPoint = "ConfigurarInterfaceDeRede")]
        internal static extern IntPtr ConfigurarInterfaceDeRede(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string xmlConfig);

        [DllImport(PATH, EntryPoint = "AssociarAssinatura")]
        internal static extern IntPtr AssociarAssinatura(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string cnpj, [MarshalAs(UnmanagedType.LPStr)] string sign_cnpj);

        [DllImport(PATH, EntryPoint = "DesbloquearSAT")]
        internal static extern IntPtr DesbloquearSAT(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod_ativacao);

        [DllImport(PATH, EntryPoint = "BloquearSAT")]
        internal static extern IntPtr BloquearSAT(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod_ativacao);

        [DllImport(PATH, EntryPoint = "TrocarCodigoDeAtivacao")]
        internal static extern IntPtr TrocarCodigoDeAtivacao(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod_ativacao, int opcao,
            [MarshalAs(UnmanagedType.LPStr)] string nova_senha, [MarshalAs(UnmanagedType.LPStr)] string conf_senha);

        [DllImport(PATH, EntryPoint = "ExtrairLogs")]
        internal static extern IntPtr ExtrairLogs(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod_ativacao);

        [DllImport(PATH, EntryPoint = "AtualizarSoftwareSAT")]
        internal static extern IntPtr AtualizarSoftwareSAT(int sessao, [MarshalAs(UnmanagedType.LPStr)] string cod_ativacao);

        /// <summary>
        /// PtrToStringAnsi copies up to the first null byte; a null pointer comes back as null,
        /// which the result constructors in ClsSat then receive.
        /// </summary>
        public static string Sat_ConsultarStatusOperacional(Int32 sessao, [MarshalAs(UnmanagedType.LPStr)] string codAtivacao)
        {
            return Marshal.PtrToStringAnsi(ConsultarStatusOperacional(sessao, codAtivacao));
        }
        /// <summary>
        /// Session, code and sale XML pass through unchanged. Because the XML is marshalled as
        /// ANSI, characters outside the system code page do not survive the call.
        /// </summary>
        public static string Sat_EnviarDadosVenda(Int32 sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string dados)
        {
            return Marshal.PtrToStringAnsi(EnviarDadosVenda(sessao, cod, dados));
        }
        /// <summary>
        /// Argument order matches the export: chave comes before the cancellation XML.
        /// </summary>
        public static string Sat_CancelarUltimaVenda(Int32 sessao, [MarshalAs(UnmanagedType.LPStr)] string cod, [MarshalAs(UnmanagedType.LPStr)] string chave, [MarshalAs(UnmanagedType.LPStr)] string dadoscancel)
        {
            return Marshal.PtrToStringAnsi(CancelarUltimaVenda(sessao, cod, chave, dadoscancel));
        }
        /// <summary>
        /// sessaoConsulta is the earlier session number being looked up, distinct from sessao,
        /// which numbers this call itself.
        /// </summary>
        public static string Sat_ConsultarNumeroSessao(Int32 sessao, [MarshalAs(UnmanagedType.LPStr)] string codAtivacao, Int32 sessaoConsulta)
        {
            return Marshal.PtrToStringAnsi(ConsultarNumeroSessao(sessao, codAtivacao, sessaoConsulta));
        }
    }
}
