/*
 * Parameterless handler signature signalling that the UF was altered.
 */
namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public delegate void EventUFAlterada();
}
