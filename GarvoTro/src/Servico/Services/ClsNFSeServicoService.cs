/*
 * Checks service entries, then hands them to the INFSeServicoRepository given to the constructor,
 * which stores and queries them. Saving or deleting a null entry raises a plain Exception whose
 * message is meant for the user. GetAll passes its filters through unchanged.
 */
using FenvoVex;
using GarvoTro.Servico.Entities;
using GarvoTro.Servico.Repositories;
using System;
using System.Collections.Generic;

namespace GarvoTro.Servico.Services
{
    /// <summary>
    /// The service catalogue, read and written through the servico repository.
    /// </summary>
    public class ClsNFSeServicoService : INFSeServicoService
    {
        private INFSeServicoRepository _nfseServicoRepository;

        public ClsNFSeServicoService(INFSeServicoRepository nfseServicoRepository)
        {
            _nfseServicoRepository = nfseServicoRepository;
        }

        public void SaveOrUpdate(ClsNFSeServico servico)
        {
            // The message is shown as is by the calling form, so it is worded for the user.
            if (servico == null)
                throw new Exception("Nenhum serviço selecionado.");
            _nfseServicoRepository.SaveOrUpdate(servico);
        }

        public void Delete(ClsNFSeServico servico)
        {
            if (servico == null)
                throw new Exception("Nenhum serviço selecionado.");
            // Deletion goes by Id alone; the entry's other fields play no part here.
            _nfseServicoRepository.Delete(servico.Id);
        }

        public List<ClsNFSeServico> GetAll(long? id = null, string codigo = null, string descricao = null, IFenvoVexDB banco = null)
        {
            // Filters that are left null, as the search form does for id and banco, are passed to
            // the repository as null.
            return _nfseServicoRepository.GetAll(id, codigo, descricao, banco);
        }
    }
}
