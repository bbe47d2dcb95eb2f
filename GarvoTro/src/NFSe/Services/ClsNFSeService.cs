/*
 * Validates and saves NFS-e documents, then drives their remote lifecycle through a resource
 * object: transmit, query, cancel, query the cancellation, and download PDF or XML copies. After
 * each remote call the local variable is replaced by the returned instance, which is saved through
 * the repository and then passed to the data-collection handler. On ExcErroNFSe the current
 * instance is saved before the exception is rethrown. In TransmitirNFSe and CancelarNFSe, any
 * other exception marks the document Indefinida, saves it and is rethrown as ExcErroNFSe. The only
 * mutable state shared between calls is the background resolve task, and subclasses supply
 * CreateNFSe.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FenvoVex;
using FenvoVex.Extensions;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.Padroes;
using GarvoTro.NFSe.Repositories;
using GarvoTro.NFSe.Resources;
using GarvoTro.NFSe.Entities;
using GarvoTro.Padroes.Exceptions;
using GarvoTro.ColetaDados.Services;
using GarvoTro.Portal.Resources;
using System.Diagnostics;
using System.IO;

namespace GarvoTro.NFSe.Services
{
    public abstract class ClsNFSeService : INFSeService
    {
        protected INFSeRepository _nfseRepository;
        protected IDadosEmpresa _dadosEmpresa;
        protected INFSeResource _nfseResource;
        protected INFSeConfigDadosEmpresaService _nfseConfigDadosEmpresaService;
        protected INFSeColetaDadosService _nfseColetaDadosService;
        protected ILicencaService _portalService;

        /// <summary>
        /// Last background task started by ResolverNFSe. It is null until the first call, and a new
        /// task starts only when this one is null or completed.
        /// </summary>
        private Task _resolverNFSeTask = null;

        public ClsNFSeService(INFSeRepository nfseRepository, IDadosEmpresa dadosEmpresa, INFSeResource nfseResource,
            INFSeConfigDadosEmpresaService nfseConfigDadosEmpresaService, INFSeColetaDadosService nfseColetaDadosService,
            ILicencaService portalService)
        {
            _nfseRepository = nfseRepository;
            _dadosEmpresa = dadosEmpresa;
            _nfseResource = nfseResource;
            _nfseConfigDadosEmpresaService = nfseConfigDadosEmpresaService;
            _nfseColetaDadosService = nfseColetaDadosService;
            _portalService = portalService;
        }

        public abstract ClsNFSe CreateNFSe();

        /// <summary>
        /// Builds an unsaved replacement in EmDigitacao that copies header fields from the replaced
        /// document and links back to it by Id and remote id. Items are cloned rather than shared,
        /// so editing the replacement leaves the original's items untouched.
        /// </summary>
        public ClsNFSe CreateNFSeSubstituta(ClsNFSe nfseSubstituida)
        {
            _portalService.ValidarNFSeAtivo();

            ClsNFSe nfse = new ClsNFSe()
            {
                Serie = nfseSubstituida.Serie,
                CpfCnpjPrestador = nfseSubstituida.CpfCnpjPrestador,
                Tomador = nfseSubstituida.Tomador,
                Situacao = EnumNFSeSituacao.EmDigitacao,
                DataEmissao = DateTime.Now,
                InformacoesComplementares = nfseSubstituida.InformacoesComplementares,
                IdNFSeSubstituida = nfseSubstituida.Id,
                IdPlugnotasSubstituida = nfseSubstituida.IdPlugnotas,
                RegimeApuracaoTributaria = nfseSubstituida.RegimeApuracaoTributaria
            };

            nfseSubstituida.Itens.ForEach(item =>
            {
                nfse.Itens.Add(item.Clone().Apply(cloneItem =>
                {
                    // Id 0 makes the clone a new row when saved (TransmitirNFSe treats Id 0 as
                    // unsaved). The back-reference is repointed to the new document and the
                    // negotiation item link is cleared.
                    cloneItem.Id = 0;
                    cloneItem.NFSe = nfse;
                    cloneItem.IdItemNegociacao = null;
                }));
            });

            return nfse;
        }

        public void SaveOrUpdate(ClsNFSe nfse)
        {
            // Checks run in order and the first failing rule throws a plain Exception, so nothing
            // is persisted or handed to the handler.
            if (nfse == null)
                throw new Exception("Nenhuma NFS-e selecionada.");

            if (nfse.CpfCnpjPrestador.IsNullOrWhiteSpace())
                throw new Exception("CNPJ do prestador é obrigatório.");

            if (!nfse.Itens.Any())
                throw new Exception("Nenhum item de serviço informado.");

            // Stops at the first invalid item; for example, an item with code and description but
            // Valor 0 fails here.
            nfse.Itens.ForEach(item =>
            {
                if (item.Codigo.IsNullOrWhiteSpace())
                    throw new Exception("Código do item é obrigatório.");

                if (item.Discriminacao.IsNullOrWhiteSpace())
                    throw new Exception("Discriminação do item é obrigatória.");

                if (item.Valor <= 0)
                    throw new Exception("Valor do item deve ser maior que zero.");
            });

            // Generated only when blank, so re-saving an existing document keeps its integration
            // id.
            if (nfse.IdIntegracao.IsNullOrWhiteSpace())
                nfse.IdIntegracao = Guid.NewGuid().ToString();

            // Persist before notifying the handler, so the handler receives the saved instance.
            _nfseRepository.SaveOrUpdate(nfse);
            _nfseColetaDadosService.EmissaoHandle(nfse);
        }

        public void Delete(ClsNFSe nfse)
        {
            // Only the two states that can still be transmitted may be deleted; every other state
            // throws.
            if (nfse.Situacao != EnumNFSeSituacao.EmDigitacao && nfse.Situacao != EnumNFSeSituacao.Rejeitado)
                throw new Exception($"NFS-e na situação \"{nfse.Situacao.GetDescription()}\" não pode ser excluída.");

            _nfseRepository.Delete(nfse.Id);
        }

        public List<ClsNFSe> GetAll(long? id = default, ClsPeriodo periodo = null, string serie = null,
            long? numero = default, EnumNFSeSituacao? situacao = default, long? idTomador = default, long? idNegociacaoItemVendido = default,
            long? idNFSeSubstituida = default)
        {
            return _nfseRepository.GetAll(id, periodo, serie, numero, situacao, idTomador, idNegociacaoItemVendido, idNFSeSubstituida);
        }

        public void TransmitirNFSe(ClsNFSe nfse)
        {
            // The configuration is read before the license check, but it is only tested
            // afterwards; a missing config or missing Emissao section aborts before any field is
            // changed.
            ClsNFSeConfigDadosEmpresa configDadosEmpresa = _nfseConfigDadosEmpresaService.Get();

            _portalService.ValidarNFSeAtivo();

            if (configDadosEmpresa?.Emissao == null)
            {
                throw new Exception("Configuração de emissão da NFS-e não encontrada.");
            }

            if (nfse == null)
                throw new Exception("Nenhuma NFS-e selecionada.");

            if (nfse.Id == 0)
                throw new Exception("NFS-e ainda não foi salva.");

            // EmDigitacao and Rejeitado are accepted, so a rejected document can be retransmitted
            // after correction.
            if (nfse.Situacao != EnumNFSeSituacao.EmDigitacao && nfse.Situacao != EnumNFSeSituacao.Rejeitado)
                throw new Exception($"NFS-e na situacao \"{nfse.Situacao.GetDescription()}\" não pode ser transmitida.");

            try
            {
                // These fields are stamped from the current company data and configuration on
                // every attempt, so a retransmitted document gets a new emission date and the
                // current schema settings.
                nfse.DataEmissao = DateTime.Now;
                nfse.RegimeApuracaoTributaria = _dadosEmpresa.RegimeApuracaoTributaria;
                nfse.VersaoEsquema = configDadosEmpresa.Emissao.VersaoEsquema;
                nfse.NFSeNacional = configDadosEmpresa.Emissao.NFSeNacional;

                // The returned instance replaces the local one. If it is null, nothing is saved
                // inside the try block.
                nfse = _nfseResource.Transmitir(nfse);

                if (nfse != null)
                {
                    _nfseRepository.SaveOrUpdate(nfse);
                    _nfseColetaDadosService.EmissaoHandle(nfse);
                }
            }
            catch (ExcErroNFSe exceptionNFSe)
            {
                // Saves whatever state the document holds, including the fields stamped above, so
                // that state is stored before the error propagates.
                _nfseRepository.SaveOrUpdate(nfse);
                throw exceptionNFSe;
            }
            catch (Exception exception)
            {
                // Any non-NFS-e failure leaves the remote outcome unknown. The status is recorded
                // as Indefinida and only the message survives in the new ExcErroNFSe.
                nfse.Situacao = EnumNFSeSituacao.Indefinida;
                _nfseRepository.SaveOrUpdate(nfse);
                throw new ExcErroNFSe(exception.Message);
            }
        }

        public void ConsultarNFSe(ClsNFSe nfse)
        {
            if (nfse == null)
                throw new Exception("Nenhuma NFS-e selecionada.");

            // Status captured before the query so a change can be detected afterwards.
            EnumNFSeSituacao situacao = nfse.Situacao;

            try
            {
                nfse = _nfseResource.Consultar(nfse);

                // Only a changed status is persisted and reported to the handler. An unchanged one
                // falls through to the background resolve instead.
                if (nfse.Situacao != situacao)
                {
                    _nfseRepository.SaveOrUpdate(nfse);
                    _nfseColetaDadosService.EmissaoHandle(nfse);

                    // When a replacement reaches Concluido, the document it replaces is queried
                    // too. Example: B replaces A and B completes; A is queried, and the
                    // Substituido check stops further queries once A has reached that state.
                    if (nfse.Situacao == EnumNFSeSituacao.Concluido && nfse.IdNFSeSubstituida.HasValue)
                    {
                        ClsNFSe nfseSubstituida = GetAll(id: nfse.IdNFSeSubstituida)
                            .FirstOrDefault();

                        if (nfseSubstituida != null && nfseSubstituida.Situacao != EnumNFSeSituacao.Substituido)
                            ConsultarNFSe(nfseSubstituida);
                    }
                }
                else
                {
                    // The resolve runs in the background, so this method returns without waiting
                    // for it.
                    ResolverNFSe(nfse);
                }
            }
            catch (ExcErroNFSe)
            {
                // Saves the instance held at the moment of failure, which is the original if the
                // query itself threw, then rethrows with the stack intact.
                _nfseRepository.SaveOrUpdate(nfse);

                throw;
            }
        }

        /// <summary>
        /// Fire-and-forget resolve. If a previous task is still running, this request is dropped
        /// rather than queued. Resolver is called only for Processando, Interrompido or Concluido,
        /// and any exception inside the task is discarded so it never reaches the caller.
        /// </summary>
        private void ResolverNFSe(ClsNFSe nfse)
        {
            if (_resolverNFSeTask == null || _resolverNFSeTask.IsCompleted)
            {
                _resolverNFSeTask = Task.Run(() =>
                {
                    try
                    {
                        if (new List<EnumNFSeSituacao>() { EnumNFSeSituacao.Processando, EnumNFSeSituacao.Interrompido, EnumNFSeSituacao.Concluido }.Contains(nfse.Situacao))
                            _nfseResource.Resolver(nfse);
                    }
                    catch (Exception) { }
                });
            }
        }

        /// <summary>
        /// The guards throw ExcErroNFSe inside the try, so a guard failure goes through the first
        /// catch below and triggers a save before rethrowing.
        /// </summary>
        public void CancelarNFSe(ClsNFSe nfse, string motivoCancelamento)
        {
            _portalService.ValidarNFSeAtivo();

            try
            {
                if (nfse == null)
                    throw new ExcErroNFSe("Nenhuma NFS-e selecionada.");
                if (nfse.Situacao == EnumNFSeSituacao.EmDigitacao)
                    throw new ExcErroNFSe("NFS-e ainda não foi transmitida.");
                // Only Concluido documents may be cancelled; EmDigitacao is caught first so the
                // user gets a more specific message.
                if (nfse.Situacao != EnumNFSeSituacao.Concluido)
                    throw new ExcErroNFSe($"Somente NFS-e na situação \"{EnumNFSeSituacao.Concluido.GetDescription()}\" pode ser cancelada.");

                // The returned instance replaces the local one; a null result skips the save and
                // the handler call.
                nfse = _nfseResource.Cancelar(nfse, motivoCancelamento);

                if (nfse != null)
                {
                    _nfseRepository.SaveOrUpdate(nfse);
                    _nfseColetaDadosService.EmissaoHandle(nfse);
                }
            }
            catch (ExcErroNFSe exceptionNFSe)
            {
                _nfseRepository.SaveOrUpdate(nfse);
                throw exceptionNFSe;
            }
            catch (Exception exception)
            {
                // Same handling as in transmission: an unexpected failure leaves the cancellation
                // outcome unknown, so the document is stored as Indefinida.
                nfse.Situacao = EnumNFSeSituacao.Indefinida;
                _nfseRepository.SaveOrUpdate(nfse);

                throw new ExcErroNFSe(exception.Message);
            }
        }

        public void ConsultarCancelamentoNFSe(ClsNFSe nfse)
        {
            if (nfse == null)
                throw new Exception("Nenhuma NFS-e selecionada.");

            try
            {
                // No state guard here; the resource decides what the cancellation query returns,
                // and any non-null result is saved.
                nfse = _nfseResource.ConsultarCancelamento(nfse);

                if (nfse != null)
                {
                    _nfseRepository.SaveOrUpdate(nfse);
                    _nfseColetaDadosService.EmissaoHandle(nfse);
                }
            }
            catch (ExcErroNFSe)
            {
                _nfseRepository.SaveOrUpdate(nfse);

                throw;
            }
        }

        public void ImprimirNFSe(ClsNFSe nfse)
        {
            // The file name combines Serie, Numero and the remote id, and it also serves as the
            // cache key in the local NFS-e folder.
            String nomeArquivoPDF = $"NFSe_{nfse.Serie}_{nfse.Numero}_{nfse.IdPlugnotas}.pdf";
            String localArquivoPDF = ClsDirectoryUtils.LocalArquivosNFSe + nomeArquivoPDF;

            // Downloads only when the file is absent, so an existing file is reused as is, without
            // re-fetching.
            if (!File.Exists(localArquivoPDF))
            {
                byte[] pdf = _nfseResource.BaixarPDF(nfse.IdPlugnotas);

                // A null or empty download throws before any file is written, so no empty PDF is
                // cached.
                if (pdf == null || pdf.Length == 0)
                    throw new Exception("Arquivo PDF não encontrado.");

                File.WriteAllBytes(localArquivoPDF, pdf);
            }

            // Hands the cached file path to Process.Start to open it.
            Process.Start(localArquivoPDF);

        }

        public void ExportarXMLNFSe(ClsNFSe nfse)
        {
            String nomeArquivoXML = $"NFSe_{nfse.Serie}_{nfse.Numero}_{nfse.IdPlugnotas}.xml";
            String localArquivoXML = ClsDirectoryUtils.LocalArquivosNFSe + nomeArquivoXML;

            // Uses the same cache rule as the PDF: download only when missing, and reject null or
            // empty content before writing.
            if (!File.Exists(localArquivoXML))
            {
                byte[] xml = _nfseResource.BaixarXML(nfse.IdPlugnotas);

                if (xml == null || xml.Length == 0)
                {
                    throw new Exception("Arquivo XML não encontrado.");
                }

                File.WriteAllBytes(localArquivoXML, xml);
            }

            // Launches Explorer with the exported file selected instead of opening the XML itself.
            Process.Start("explorer.exe", "/select,\"" + localArquivoXML + "\"");
        }

    }
}
