/*
 * Contract to search for an intermediary and to display a given one.
 */
using GarvoTro.Intermediario.Entities;

namespace GarvoTro.Intermediario.Services {
    public interface INFSeIntermediarioService {
        INFSeIntermediario BuscarIntermediario();
        void VisualizarIntermediario(INFSeIntermediario tomador);
    }
}
