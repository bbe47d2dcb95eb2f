/*
 * ExcSAT subtype with a fixed message, thrown for status 06010 with sub-code 1409.
 */
namespace JalneRo.Padroes.Componentes.SAT.Retorno
{
    public class ExcValorMaximoSAT : ExcSAT
    {
        public ExcValorMaximoSAT() : base("Valor total do CF-e-SAT supera o máximo permitido.")
        {
        }
    }
}
