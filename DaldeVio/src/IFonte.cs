/*
 * Defines a source that exposes a description and a long id.
 */
using DaldeVio.Financeiro.Lancamento;
using Npgsql;
namespace DaldeVio
{
    public interface IFonte
    {
        string Descricao { get; }
        long GetId();
    }
}
