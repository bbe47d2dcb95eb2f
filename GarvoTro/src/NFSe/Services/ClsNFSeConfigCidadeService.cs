/*
 * Manages the NFSe city configuration. Get returns what the repository has stored, and Sincronizar
 * fetches the configuration the resource returns for the company's city, saves it and returns it.
 */
using FenvoVex.Extensions;
using GarvoTro.Cidade.Entities;
using GarvoTro.Cidade.Repositories;
using GarvoTro.Cidade.Resources;
using GarvoTro.Config.Entities;
using System;

namespace GarvoTro.NFSe.Services
{
    public class ClsNFSeConfigCidadeService : INFSeConfigCidadeService
    {
        private INFSeConfigCidadeRepository _cidadeNFSeRepository;
        private IDadosEmpresa _dadosEmpresa;
        private INFSeConfigCidadeResource _nfseConfigCidadeResource;

        public ClsNFSeConfigCidadeService(
            INFSeConfigCidadeRepository cidadeNFSeRepository,
            IDadosEmpresa dadosEmpresa,
            INFSeConfigCidadeResource nfseConfigCidadeResource)
        {
            _cidadeNFSeRepository = cidadeNFSeRepository;
            _dadosEmpresa = dadosEmpresa;
            _nfseConfigCidadeResource = nfseConfigCidadeResource;
        }

        public ClsNFSeConfigCidade Get()
        {
            return _cidadeNFSeRepository.Get();
        }

        public ClsNFSeConfigCidade Sincronizar()
        {
            // Sincronizar needs both an address and a city in the company data. If either is null,
            // it throws before querying the resource.
            if (_dadosEmpresa.Endereco?.Cidade == null)
            {
                throw new Exception("Verifique se a cidade está preenchida nos dados da empresa.");
            }

            // The city code is passed to the resource as text.
            var idPlugnotas = _dadosEmpresa.Endereco.Cidade.CodigoCidade.ToString();

            var nfseCidade = _nfseConfigCidadeResource.Consultar(idPlugnotas);

            _cidadeNFSeRepository.SaveOrUpdate(nfseCidade);

            return nfseCidade;
        }
    }
}
