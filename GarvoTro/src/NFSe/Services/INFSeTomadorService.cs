/*
 * Contract to search for a tomador and to display a given one.
 */
using GarvoTro.NFSe.Entities;

namespace GarvoTro.NFSe.Services {
    public interface INFSeTomadorService {
        INFSeTomador BuscarTomador();
        void VisualizarTomador(INFSeTomador tomador);
    }
}
