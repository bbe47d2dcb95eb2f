/*
 * Repository type arguments must implement this, which gives them a settable long Id.
 */
namespace GarvoTro.Padroes.Repositories {
    public interface IBaseEntity {
        long Id { get; set; }
    }
}
