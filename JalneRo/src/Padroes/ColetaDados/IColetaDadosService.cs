/*
 * Sender contract with two Send overloads, one taking an explicit request URI; both return a bool.
 */
namespace JalneRo.Padroes.ColetaDados
{
    public interface IColetaDadosService
    {
        bool Send(ClsColetaDados content);
        bool Send(string requestUri, ClsColetaDados content);
    }
}
