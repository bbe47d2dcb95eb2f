/*
 * Contract to update the database and to validate its version.
 */
namespace GarvoTro.Migrations.Services {
    public interface INFSeMigrationService {
        void AtualizarBD();
        void ValidarVersaoDB();        
    }
}
