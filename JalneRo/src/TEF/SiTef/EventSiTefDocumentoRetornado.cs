/*
 * Handlers receive the ClsTEFRetorno by ref, so an assignment inside a handler replaces the
 * caller's variable. Handlers return an int.
 */
namespace JalneRo.TEF.SiTef
{
    public delegate int EventSiTefDocumentoRetornado(ref ClsTEFRetorno pRetornoTef, bool pPrimeiraVia);
}
