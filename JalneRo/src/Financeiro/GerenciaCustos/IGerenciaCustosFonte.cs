/*
 * Source of a cost-management run, identified by type and id, which receives the result through
 * Update.
 */
namespace JalneRo.Financeiro.GerenciaCustos
{
	public interface IGerenciaCustosFonte
	{
		EnumGerenciaCustosTipoFonte TipoFonte { get; }
        string FonteDisplay { get; }
        long GetId();
        void Update(ClsGerenciaCustos pGerenciaCustos);
	}
}
