/*
 * Keeps the company's NFS-e issuing data in step between a local repository and a remote company
 * resource, and passes the resulting emission settings to the data-collection service. Sending
 * pushes the data to the resource, saves it locally, reads the remote record back by CpfCnpj and
 * saves that, then hands its Emissao to ConfigHandle. Get returns null when the repository's table
 * is missing, and SaveOrUpdate rejects null before delegating with the optional database handle.
 */
using FenvoVex;
using GarvoTro.ColetaDados.Services;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Repositories;
using GarvoTro.Config.Resources.Empresa;
using System;

namespace GarvoTro.Config.Services
{
    public class ClsNFSeConfigDadosEmpresaService : INFSeConfigDadosEmpresaService
    {
        private INFSeConfigDadosEmpresaRepository _nfseConfigDadosEmpresaRepository;
        private INFSeEmpresaResource _nfseEmpresaResource;
        private INFSeColetaDadosService _nfseColetaDadosService;

        public ClsNFSeConfigDadosEmpresaService(INFSeConfigDadosEmpresaRepository nfseConfigRepository,
                                                INFSeEmpresaResource nfseEmpresaResource,
                                                INFSeColetaDadosService nfseColetaDadosService)
        {
            _nfseConfigDadosEmpresaRepository = nfseConfigRepository;
            _nfseEmpresaResource = nfseEmpresaResource;
            _nfseColetaDadosService = nfseColetaDadosService;
        }

        public ClsNFSeConfigDadosEmpresa Get()
        {
            if (_nfseConfigDadosEmpresaRepository.TableExists() == false)
                return null;

            return _nfseConfigDadosEmpresaRepository.Get();
        }

        public ClsNFSeConfigDadosEmpresa SaveOrUpdate(ClsNFSeConfigDadosEmpresa dadosEmpresa, IFenvoVexDB banco = null)
        {
            if (dadosEmpresa == null)
                throw new Exception("Configuração inválida.");

            _nfseConfigDadosEmpresaRepository.SaveOrUpdate(dadosEmpresa, banco);

            return dadosEmpresa;
        }

        /// <summary>
        /// The local save comes before syncing, so the sent data stays stored even if the remote
        /// query throws. ConfigHandle receives the synced record's Emissao, which is the local one
        /// when the resource found nothing.
        /// </summary>
        public ClsNFSeConfigDadosEmpresa EnviarDadosEmpresa(ClsNFSeConfigDadosEmpresa dadosEmpresa)
        {
            _nfseEmpresaResource.Enviar(dadosEmpresa);
            dadosEmpresa = this.SaveOrUpdate(dadosEmpresa);

            dadosEmpresa = this.SincronizarDadosEmpresa(dadosEmpresa);
            _nfseColetaDadosService.ConfigHandle(dadosEmpresa.Emissao);

            return dadosEmpresa;
        }

        /// <summary>
        /// The remote record is kept except for Serie, LoginPrefeitura, SenhaPrefeitura and
        /// VersaoEsquema, which are copied from the local Emissao. dadosEmpresa and both Emissao
        /// objects must be non-null, because they are read without checks.
        /// </summary>
        public ClsNFSeConfigDadosEmpresa SincronizarDadosEmpresa(ClsNFSeConfigDadosEmpresa dadosEmpresa)
        {
            ClsNFSeConfigDadosEmpresa configSalvo = _nfseEmpresaResource.Consultar(dadosEmpresa.CpfCnpj);

            if (configSalvo != null)
            {
                configSalvo.Emissao.Serie = dadosEmpresa.Emissao.Serie;
                configSalvo.Emissao.LoginPrefeitura = dadosEmpresa.Emissao.LoginPrefeitura;
                configSalvo.Emissao.SenhaPrefeitura = dadosEmpresa.Emissao.SenhaPrefeitura;
                configSalvo.Emissao.VersaoEsquema = dadosEmpresa.Emissao.VersaoEsquema;

                return this.SaveOrUpdate(configSalvo);
            }

            return dadosEmpresa;
        }

        /// <summary>
        /// Does nothing when the stored record is missing or has a blank CpfCnpj, but the remote
        /// call then uses the CpfCnpj of the record passed in. IdCertificado is set only in memory,
        /// so the caller must save it.
        /// </summary>
        public ClsNFSeConfigDadosEmpresa AtualizarCertificado(ClsNFSeConfigDadosEmpresa dadosEmpresa, string idCertificado)
        {
            if (string.IsNullOrWhiteSpace(_nfseConfigDadosEmpresaRepository.Get()?.CpfCnpj))
                return dadosEmpresa;

            _nfseEmpresaResource.AtualizarCertificado(dadosEmpresa.CpfCnpj, idCertificado);
            dadosEmpresa.IdCertificado = idCertificado;

            return dadosEmpresa;
        }
    }
}
