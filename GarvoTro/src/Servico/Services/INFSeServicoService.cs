/*
 * Service contract to save, delete and list ClsNFSeServico records, with the list using the
 * repository's filters and an optional database handle.
 */
using FenvoVex;
using GarvoTro.Servico.Entities;
using System.Collections.Generic;

namespace GarvoTro.Servico.Services {
    public interface INFSeServicoService {
        void SaveOrUpdate(ClsNFSeServico servico);
        void Delete(ClsNFSeServico servico);
        List<ClsNFSeServico> GetAll(long? id = null, string codigo = null, string descricao = null, IFenvoVexDB banco = null);
    }
}
