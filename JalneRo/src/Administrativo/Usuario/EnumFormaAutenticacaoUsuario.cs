/*
 * How a user is authenticated: logged-in user (1), informed (2), or authenticated (3). No member
 * is 0.
 */
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using GarriLor.DadosEmpresa;
using System.ComponentModel;

namespace JalneRo.Administrativo.Usuario
{
    public enum EnumFormaAutenticacaoUsuario
    {
        [Description("Usuário logado")]
        UsuarioLogado = 1,
        [Description("Informar")]
        Informar = 2,
        [Description("Autenticar")]
        Autenticar = 3
    }
}
