/*
 * Driver listed on the document: one id string plus a name.
 */
namespace GarriLor.MDFe.Damdfe
{
    public interface ICondutor
    {
        string CpfCnpj { get; }
        string Nome { get; }
    }
}
