/*
 * A single check, ValidarNFSeAtivo, taking no arguments and returning nothing.
 */
namespace GarvoTro.Portal.Resources {
    public interface ILicencaService {
        void ValidarNFSeAtivo();
    }
}
