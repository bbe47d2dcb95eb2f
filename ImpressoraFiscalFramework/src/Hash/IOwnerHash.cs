/*
 * Implementers expose a ClsHashController through their single GetHashController method.
 */
namespace ImpressoraFiscalFramework.Hash
{
    public interface IOwnerHash
    {
        ClsHashController GetHashController();
    }
}
