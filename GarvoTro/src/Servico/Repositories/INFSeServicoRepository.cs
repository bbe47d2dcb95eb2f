/*
 * Repository for ClsNFSeServico adding lookup by code and a list filtered by id, code or
 * description. Its GetById repeats the inherited signature, so one public method implements both.
 */
using FenvoVex;
using GarvoTro.Padroes.Repositories;
using GarvoTro.Servico.Entities;
using System.Collections.Generic;

namespace GarvoTro.Servico.Repositories {
    public interface INFSeServicoRepository : IBaseRepository<ClsNFSeServico> {
        ClsNFSeServico GetById(long id, IFenvoVexDB banco = null);
        ClsNFSeServico GetByCodigo(string codigo, IFenvoVexDB banco = null);
        List<ClsNFSeServico> GetAll(long? id = null, string codigo = null, string descricao = null, IFenvoVexDB banco = null);
    }
}
