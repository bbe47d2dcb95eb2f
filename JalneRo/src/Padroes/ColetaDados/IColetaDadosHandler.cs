/*
 * Handler contract that processes one ClsColetaDados event per Handle call.
 */
namespace JalneRo.Padroes.ColetaDados
{
    public interface IColetaDadosHandler
    {
        void Handle(ClsColetaDados evento);
    }
}
