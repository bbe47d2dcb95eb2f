/*
 * Holds the state of the NFS-e configuration screen and works with three services: one for the
 * company data, one for the certificate and one for the city's NFS-e availability. Load must run
 * first. It reads all three, builds a company record from IDadosEmpresa when none is stored, and
 * tries one availability sync when none is known. The certificate and company-data actions send
 * changes through the services and replace the held objects with what they return. They keep the
 * certificate id in the company data in step with the certificate's IdPlugnotas. The other
 * properties derive status text, colors and icons from NFSeConfigCidade.
 */
using FenvoVex.Extensions;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.Padroes;
using GarvoTro.Padroes.Endereco;
using GarvoTro.Properties;
using GarvoTro.Cidade.Entities;
using System;
using System.Drawing;

namespace GarvoTro.Config.Controllers
{
    public class ClsNFSeConfigController
    {
        private INFSeConfigDadosEmpresaService _nfseConfigDadosEmpresaService;
        private INFSeConfigCertificadoService _nfseConfigCertificadoService;
        private NFSe.Services.INFSeConfigCidadeService _nfseConfigCidadeService;
        private IDadosEmpresa _dadosEmpresa;
        /// <summary>
        /// Null until Load runs, and every action method dereferences it, so Load must be called
        /// first.
        /// </summary>
        public ClsNFSeConfig NFSeConfig { get; set; }
        public ClsNFSeConfigCidade NFSeConfigCidade { get; set; }
        /// <summary>
        /// Availability has three states: not verified when NFSeConfigCidade is null, unavailable
        /// when it is present but Disponivel is false, and available otherwise. The message, colors
        /// and icons below all test them in that order.
        /// </summary>
        public bool NFSeDiponibilidadeVerificada => NFSeConfigCidade != null;
        public bool NFSeDiponibilidadeNaoVerificada => !NFSeDiponibilidadeVerificada;
        public bool NFSeDisponivelCidade => NFSeDiponibilidadeVerificada && NFSeConfigCidade.Disponivel;
        public bool NFSeIndisponivelCidade => !NFSeDisponivelCidade;
        public string MensagemDisponibilidade
        {
            get
            {
                if (NFSeDiponibilidadeNaoVerificada)
                    return "Integração da NFS-e não verificada para o município da empresa.";
                else if (NFSeIndisponivelCidade)
                    return $"Integração da NFS-e indisponível para o município da empresa.";
                else
                    return "Integração da NFS-e disponível para o município da empresa";
            }
        }
        /// <summary>
        /// Each state pairs a pale background here with a stronger tone of the same hue in
        /// CorTextoDisponibilidade, which also serves as the border color.
        /// </summary>
        public Color CorBackgroundDisponibilidade
        {
            get
            {
                if (NFSeDiponibilidadeNaoVerificada) //Laranja
                    return Color.FromArgb(240, 235, 230);
                else if (NFSeIndisponivelCidade) //Vermelho
                    return Color.FromArgb(230, 220, 220);
                else //Verde
                    return Color.FromArgb(220, 230, 220);
            }
        }
        public Color CorTextoDisponibilidade
        {
            get
            {
                if (NFSeDiponibilidadeNaoVerificada) //Laranja
                    return Color.FromArgb(230, 135, 0);
                else if (NFSeIndisponivelCidade) //Vermelho
                    return Color.FromArgb(180, 60, 60);
                else //Verde
                    return Color.FromArgb(80, 140, 80);
            }
        }
        public Color CorBordaDisponibilidade => CorTextoDisponibilidade;
        /// <summary>
        /// The icon resources follow the same three states and colors.
        /// </summary>
        public Bitmap IconeSincDisponibilidade
        {
            get
            {
                if (NFSeDiponibilidadeNaoVerificada) //Laranja
                    return Properties.Resources.sync_orange;
                else if (NFSeIndisponivelCidade) //Vermelho
                    return Properties.Resources.sync_red;
                else //Verde
                    return Properties.Resources.sync_green;
            }
        }
        public Bitmap IconeDisponibilidade
        {
            get
            {
                if (NFSeDiponibilidadeNaoVerificada) //Laranja
                    return Properties.Resources.right_arrow_orange;
                else if (NFSeIndisponivelCidade) //Vermelho
                    return Properties.Resources.right_arrow_red;
                else //Verde
                    return Properties.Resources.right_arrow_green;
            }
        }
        /// <summary>
        /// True only when a certificate is held; before Load it is false because NFSeConfig is
        /// still null.
        /// </summary>
        public bool CertificadoConfigurado => NFSeConfig?.Certificado != null;
        public bool CertificadoNaoConfigurado => !CertificadoConfigurado;
        public ClsNFSeConfigController(INFSeConfigDadosEmpresaService nfseConfigService,
            INFSeConfigCertificadoService nfseConfigCertificadoService, NFSe.Services.INFSeConfigCidadeService nfseConfigCidadeService,IDadosEmpresa dadosEmpresa)
        {
            _nfseConfigDadosEmpresaService = nfseConfigService;
            _nfseConfigCertificadoService = nfseConfigCertificadoService;
            _nfseConfigCidadeService = nfseConfigCidadeService;
            _dadosEmpresa = dadosEmpresa;
        }
        /// <summary>
        /// Availability is read first so the later check can tell whether anything is stored yet.
        /// </summary>
        public void Load()
        {
            NFSeConfigCidade = _nfseConfigCidadeService.Get();
            NFSeConfig = new ClsNFSeConfig();
            NFSeConfig.DadosEmpresa = _nfseConfigDadosEmpresaService.Get();
            NFSeConfig.Certificado = _nfseConfigCertificadoService.Get();
            // With no stored company data, a new record is filled from the company's general
            // registration so the screen starts with values. It has no Id or IdCertificado and
            // gets a fresh Emissao with its default flags.
            if(NFSeConfig.DadosEmpresa == null)
            {
                NFSeConfig.DadosEmpresa = new ClsNFSeConfigDadosEmpresa()
                {
                    CpfCnpj = _dadosEmpresa.CpfCnpj,
                    InscricaoMunicipal = _dadosEmpresa.InscricaoMunicipal,
                    InscricaoEstadual = _dadosEmpresa.InscricaoEstadual,
                    RazaoSocial = _dadosEmpresa.RazaoSocial,
                    NomeFantasia = _dadosEmpresa.NomeFantasia,
                    RegimeTributario = _dadosEmpresa.RegimeTributario,
                    IncentivadorCultural = _dadosEmpresa.IncentivadorCultural,
                    IncentivoFiscal = _dadosEmpresa.IncentivoFiscal,
                    SimplesNacional = _dadosEmpresa.SimplesNacional,
                    RegimeTributarioEspecial = _dadosEmpresa.RegimeTributarioEspecial,
                    Email = _dadosEmpresa.Endereco.Email,
                    Endereco = _dadosEmpresa.Endereco,
                    Emissao = new ClsNFSeConfigEmissao()
                };
            }
            // Load tries a sync only when no availability was recorded. Any exception is caught so
            // loading still finishes, and the state then stays not verified.
            if(NFSeConfigCidade == null)
            {
                try
                {
                    SincronizarDisponibilidadeNFSe();
                }
                catch(Exception)
                {

                }
            }
        }

        /// <summary>
        /// The service syncs first and the value is then re-read, so NFSeConfigCidade reflects what
        /// the sync stored. Unlike in Load, exceptions reach the caller here.
        /// </summary>
        public void SincronizarDisponibilidadeNFSe()
        {
            _nfseConfigCidadeService.Sincronizar();
            NFSeConfigCidade = _nfseConfigCidadeService.Get();
        }

        /// <summary>
        /// The service gets the current certificate and returns the one to hold from now on. If
        /// that certificate's IdPlugnotas differs from the id recorded in the company data, the
        /// company data is updated as well, so both hold the same id. A null result leaves the
        /// company data unchanged.
        /// </summary>
        public void EnviarCertificado(string caminhoArquivo, string senha, string email)
        {
            NFSeConfig.Certificado = _nfseConfigCertificadoService.EnviarCertificado(NFSeConfig.Certificado, caminhoArquivo, senha, email);
            if(NFSeConfig.Certificado != null && NFSeConfig.DadosEmpresa.IdCertificado != NFSeConfig.Certificado.IdPlugnotas)
            {
                NFSeConfig.DadosEmpresa = _nfseConfigDadosEmpresaService.AtualizarCertificado(NFSeConfig.DadosEmpresa,NFSeConfig.Certificado.IdPlugnotas);
            }
        }
        /// <summary>
        /// The certificate is cleared locally after the delete call. The company data is updated
        /// with a null id only when it still holds a non-blank one, so nothing is sent when there
        /// is no id to clear.
        /// </summary>
        public void DeletarCertificado()
        {
            _nfseConfigCertificadoService.DeletarCertificado(NFSeConfig.Certificado);
            NFSeConfig.Certificado = null;
            if(NFSeConfig.DadosEmpresa?.IdCertificado.NotIsNullOrWhiteSpace() == true)
            {
                NFSeConfig.DadosEmpresa = _nfseConfigDadosEmpresaService.AtualizarCertificado(NFSeConfig.DadosEmpresa,null);
            }
        }
        /// <summary>
        /// The id to sync is the held certificate's IdPlugnotas, or else the company data's
        /// IdCertificado, or null when neither exists. For example, after Load with no stored
        /// certificate but a company record holding an id, that id is used.
        /// </summary>
        public void SincronizarCertificado()
        {
            NFSeConfig.Certificado = _nfseConfigCertificadoService.SincronizarCertificado(NFSeConfig.Certificado?.IdPlugnotas??NFSeConfig.DadosEmpresa?.IdCertificado);
        }
        /// <summary>
        /// Before sending, the company data's certificate id is overwritten with the held
        /// certificate's IdPlugnotas when the two differ, so the record sent matches the
        /// certificate. The service's result then replaces DadosEmpresa.
        /// </summary>
        public void EnviarDadosEmpresa()
        {
            if (NFSeConfig.Certificado != null && NFSeConfig.DadosEmpresa.IdCertificado != NFSeConfig.Certificado.IdPlugnotas)
            {
                NFSeConfig.DadosEmpresa.IdCertificado = NFSeConfig.Certificado.IdPlugnotas;
            }
            NFSeConfig.DadosEmpresa = _nfseConfigDadosEmpresaService.EnviarDadosEmpresa(NFSeConfig.DadosEmpresa);
        }
    }
}
