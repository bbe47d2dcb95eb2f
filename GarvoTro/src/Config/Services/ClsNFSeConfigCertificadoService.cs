/*
 * Keeps the NFS-e certificate configuration in step between a local repository and a remote
 * certificate resource. Uploads and deletions go to the resource first, and the local record is
 * saved only afterwards, so a remote call that throws leaves the local record unchanged. After an
 * upload, the record is read back from the resource by its IdPlugnotas and that copy is saved, so
 * the local store matches what the remote side reports.
 */
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Utils;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Repositories;
using GarvoTro.Config.Resources.Certificado;
using System;

namespace GarvoTro.Config.Services
{
    public class ClsNFSeConfigCertificadoService : INFSeConfigCertificadoService
    {
        private INFSeConfigCertificadoRepository _nfseConfigCertificadoRepository;
        private INFSeCertificadoResource _nfseCertificadoResource;

        public ClsNFSeConfigCertificadoService(INFSeConfigCertificadoRepository nfseConfigCertificadoRepository, INFSeCertificadoResource nfseCertificadoResource)
        {
            _nfseCertificadoResource = nfseCertificadoResource;
            _nfseConfigCertificadoRepository = nfseConfigCertificadoRepository;
        }

        /// <summary>
        /// Returns null without querying when the repository reports that its table is missing, so
        /// callers must handle null as well as whatever the repository's Get returns.
        /// </summary>
        public ClsNFSeConfigCertificado Get()
        {
            if (_nfseConfigCertificadoRepository.TableExists() == false)
                return null;

            return _nfseConfigCertificadoRepository.Get();
        }

        public ClsNFSeConfigCertificado SaveOrUpdate(ClsNFSeConfigCertificado certificado, IFenvoVexDB banco = null)
        {
            if (certificado == null)
                throw new Exception("Configuração de NFS-e inválida.");

            _nfseConfigCertificadoRepository.SaveOrUpdate(certificado, banco);

            return certificado;
        }

        /// <summary>
        /// The current IdPlugnotas, or null when certificado is null, goes to the resource with the
        /// file path and password. The returned id is saved before syncing, so it stays stored even
        /// if the later query throws or finds nothing. When nothing is found, this method returns
        /// null.
        /// </summary>
        public ClsNFSeConfigCertificado EnviarCertificado(ClsNFSeConfigCertificado certificado,
                                                          string caminhoCertificado,
                                                          string senha,
                                                          string email = null)
        {
            string idRetorno = _nfseCertificadoResource.Enviar(certificado?.IdPlugnotas,
                                                               caminhoCertificado,
                                                               senha,
                                                               email);

            if (certificado == null)
                certificado = new ClsNFSeConfigCertificado();

            certificado.IdPlugnotas = idRetorno;
            certificado = this.SaveOrUpdate(certificado);

            certificado = this.SincronizarCertificado(certificado.IdPlugnotas);

            return certificado;
        }

        public void DeletarCertificado(ClsNFSeConfigCertificado certificado)
        {
            if (certificado == null)
                throw new Exception("Certificado inválido.");

            _nfseCertificadoResource.Deletar(certificado.IdPlugnotas);

            certificado.IdPlugnotas = null;
            certificado.Nome = null;
            certificado.Vencimento = null;
            this.SaveOrUpdate(certificado);
        }

        /// <summary>
        /// Throws for a null, empty or whitespace id. Otherwise it saves and returns the resource's
        /// copy, or returns null without saving when the resource finds nothing.
        /// </summary>
        public ClsNFSeConfigCertificado SincronizarCertificado(string idCertificado)
        {
            if (idCertificado.IsNullOrWhiteSpace() == true)
                throw new Exception("Identificados do certificado inválido.");

            ClsNFSeConfigCertificado certificado = _nfseCertificadoResource.Consultar(idCertificado);

            if (certificado != null)
                certificado = this.SaveOrUpdate(certificado);

            return certificado;
        }
    }
}
