/*
 * Tractor vehicle data for the print: plate and RNTRC.
 */
namespace GarriLor.MDFe.Damdfe
{
    public interface IVeiculoTracao
    {
        string Placa { get; }
        string RNTRC { get; }
    }
}
