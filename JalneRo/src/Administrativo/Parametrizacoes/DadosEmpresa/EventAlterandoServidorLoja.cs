/*
 * Handler for a store-server change; setting the ref pCancel lets a handler veto it.
 */
namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    public delegate void EventAlterandoServidorLoja(ClsDadosEmpresaLoja pLoja, string pServidorAntigo, string pServidorNovo, ref bool pCancel);
}
