/*
 * Registers the repositories, Plugnotas API resources, services and controller that the NFS-e base
 * framework resolves, and supplies desktop-side implementations of several of its interfaces.
 * Initialize must run first: it creates the framework instance and calls InitializeBind on it, and
 * Get forwards to the base class. The tomador and intermediary services open a search form, and
 * the form's confirm handler loads the chosen record through a repository. Each repository runs
 * its query inside ClsDBUtils.Transaction. CreateNFSe checks the license, lets the user pick a
 * cash register sale, and generates an NFS-e from its service items, either directly or through a
 * selection form.
 */
using System;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Comercial.NFSe;
using GarvoTro;
using GarvoTro.API.Plugnotas;
using GarvoTro.Cidade.Resources;
using GarvoTro.Cidade.Entities;
using GarvoTro.Cidade.Repositories;
using GarvoTro.ColetaDados.Services;
using GarvoTro.Config.Controllers;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Repositories;
using GarvoTro.Config.Resources.Certificado;
using GarvoTro.Config.Resources.Empresa;
using GarvoTro.Config.Services;
using GarvoTro.ConfigKeyValue.Services;
using GarvoTro.Intermediario.Entities;
using GarvoTro.Intermediario.Repositories;
using GarvoTro.Intermediario.Services;
using GarvoTro.Migrations.Repositories;
using GarvoTro.Migrations.Services;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Repositories;
using GarvoTro.NFSe.Resources;
using GarvoTro.NFSe.Services;
using GarvoTro.Padroes;
using GarvoTro.Portal.Resources;
using GarvoTro.Repositories.ConfigKeyValue;
using GarvoTro.Servico.Entities;
using GarvoTro.Servico.Repositories;
using GarvoTro.Servico.Services;


namespace JalneRo.Comercial.NFSe
{
    public class ClsNFSeFrameworkInk : ClsNFSeFramework
    {
        /// <summary>
        /// Set by Initialize and cleared by Destruct; while it is set, Initialize does nothing, so
        /// the bindings are not registered a second time.
        /// </summary>
        private static ClsNFSeFrameworkInk _instancia;
        /// <summary>
        /// Registrations are keyed by concrete class, while factories request their constructor
        /// dependencies by interface through i.Get. The Ink classes are the implementations defined
        /// further down in this file.
        /// </summary>
        public override void Bind(DI di) {
            // Company data is taken from ClsDadosEmpresa.GetInstancia instead of being constructed
            // with new like the other registrations.
            di.Add<ClsDadosEmpresa>(i => ClsDadosEmpresa.GetInstancia());

            di.Add<ClsNFSeFrameworkCallback>(i => new ClsNFSeFrameworkCallback());

            di.Add<ClsNFSeConfigCidadeRepository>(i => new ClsNFSeConfigCidadeRepository());
            di.Add<ClsNFSeConfigDadosEmpresaRepository>(i => new ClsNFSeConfigDadosEmpresaRepository());
            di.Add<ClsNFSeConfigCertificadoRepository>(i => new ClsNFSeConfigCertificadoRepository());
            di.Add<ClsNFSeConfigKeyValueRepositoryInk>(i => new ClsNFSeConfigKeyValueRepositoryInk());
            di.Add<ClsNFSeMigrationRepository>(i => new ClsNFSeMigrationRepository());
            di.Add<ClsNFSeTomadorRepositoryInk>(i => new ClsNFSeTomadorRepositoryInk());
            di.Add<ClsNFSeIntermediarioRepositoryInk>(i => new ClsNFSeIntermediarioRepositoryInk());
            di.Add<ClsNFSeServicoRepository>(i => new ClsNFSeServicoRepository());
            di.Add<ClsNFSeItemRepository>(i => new ClsNFSeItemRepository());
            // The NFS-e repository is built from the item, tomador and intermediary repositories,
            // so those three must also be resolvable from the container.
            di.Add<ClsNFSeRepository>(i => new ClsNFSeRepository(i.Get<INFSeItemRepository>(), i.Get<INFSeTomadorRepository>(), i.Get<INFSeIntermediarioRepository>()));

            // The Plugnotas API client is the only constructor dependency of each of the four
            // resource classes below.
            di.Add<ClsPlugnotasNFSeApi>(i => new ClsPlugnotasNFSeApi());

            di.Add<ClsNFSeConfigCidadeResource>(i => new ClsNFSeConfigCidadeResource(i.Get<IPlugnotasNFSeApi>()));
            di.Add<ClsNFSeEmpresaResource>(i => new ClsNFSeEmpresaResource(i.Get<IPlugnotasNFSeApi>()));
            di.Add<ClsNFSeCertificadoResource>(i => new ClsNFSeCertificadoResource(i.Get<IPlugnotasNFSeApi>()));
            di.Add<ClsNFSeResource>(i => new ClsNFSeResource(i.Get<IPlugnotasNFSeApi>()));

            di.Add<ClsNFSeColetaDadosServiceInk>(i => new ClsNFSeColetaDadosServiceInk());
            di.Add<ClsNFSeConfigKeyValueService>(i => new ClsNFSeConfigKeyValueService(i.Get<INFSeConfigKeyValueRepository>()));
            di.Add<ClsPortalServiceInk>(i => new ClsPortalServiceInk());
            di.Add<ClsNFSeConfigCidadeService>(i => new ClsNFSeConfigCidadeService(i.Get<INFSeConfigCidadeRepository>(), i.Get<IDadosEmpresa>(), i.Get<INFSeConfigCidadeResource>()));
            di.Add<ClsNFSeConfigDadosEmpresaService>(i => new ClsNFSeConfigDadosEmpresaService(i.Get<INFSeConfigDadosEmpresaRepository>(), i.Get<INFSeEmpresaResource>(), i.Get<INFSeColetaDadosService>()));
            di.Add<ClsNFSeConfigCertificadoService>(i => new ClsNFSeConfigCertificadoService(i.Get<INFSeConfigCertificadoRepository>(), i.Get<INFSeCertificadoResource>()));
            di.Add<ClsNFSeMigrationService>(i => new ClsNFSeMigrationService(i.Get<INFSeMigrationRepository>(), i.Get<INFSeConfigKeyValueService>(), i.Get<INFSeFrameworkCallback>()));
            di.Add<ClsNFSeTomadorServiceInk>(i => new ClsNFSeTomadorServiceInk(i.Get<INFSeTomadorRepository>()));
            di.Add<ClsNFSeIntermediarioServiceInk>(i => new ClsNFSeIntermediarioServiceInk(i.Get<INFSeIntermediarioRepository>()));
            di.Add<ClsNFSeServicoService>(i => new ClsNFSeServicoService(i.Get<INFSeServicoRepository>()));
            // ILicencaService is served by ClsPortalServiceInk. The city config service is the one
            // argument this constructor keeps for itself, because the base ClsNFSeService
            // constructor doesn't take it.
            di.Add<ClsNFSeServiceInk>(i => new ClsNFSeServiceInk(i.Get<INFSeRepository>(), i.Get<IDadosEmpresa>(), i.Get<INFSeResource>(), i.Get<INFSeConfigDadosEmpresaService>(), i.Get<INFSeColetaDadosService>(), i.Get<INFSeConfigCidadeService>(), i.Get<ILicencaService>()));

            di.Add<ClsNFSeConfigController>(i => new ClsNFSeConfigController(i.Get<INFSeConfigDadosEmpresaService>(), i.Get<INFSeConfigCertificadoService>(), i.Get<INFSeConfigCidadeService>(), i.Get<IDadosEmpresa>()));
        }

        /// <summary>
        /// The new modifier hides the base static Get so that it can be called through this type;
        /// the call simply forwards to the base class.
        /// </summary>
        public static new T Get<T>() => ClsNFSeFramework.Get<T>();

        /// <summary>
        /// A second call does nothing while _instancia is set, so InitializeBind runs only once for
        /// each instance.
        /// </summary>
        public static void Initialize()
        {
            if (_instancia == null)
            {
                _instancia = new ClsNFSeFrameworkInk();
                _instancia.InitializeBind();
            }
        }
        /// <summary>
        /// Only drops the reference, so a later Initialize builds and binds a fresh instance.
        /// </summary>
        public static void Destruct()
        {
            _instancia = null;
        }
    }

    public class ClsNFSeIntermediarioServiceInk : INFSeIntermediarioService
    {
        private INFSeIntermediarioRepository _nfseIntermediarioRepository;
        public ClsNFSeIntermediarioServiceInk(INFSeIntermediarioRepository nfseIntermediarioRepository)
        {
            _nfseIntermediarioRepository = nfseIntermediarioRepository;
        }
        /// <summary>
        /// ShowDialog blocks until the search form closes, and the confirm handler runs during that
        /// time, storing the loaded record in the captured local. If the form is closed without
        /// confirming, the local stays null and the exception is thrown.
        /// </summary>
        public INFSeIntermediario BuscarIntermediario()
        {
            INFSeIntermediario intermediario = null;
            var f = new Cadastros.Intermediador.FrmIntermediadorBusca();
            f.btnConfirmarClick_User += delegate (object sender, EventArgs e)
            {
                Cadastros.Intermediador.ClsIntermediador x = sender as Cadastros.Intermediador.ClsIntermediador;
                intermediario = _nfseIntermediarioRepository.GetById(x.GetId());
            };
            f.ShowDialog();

            if (intermediario == null) throw new Exception("Nenhum intermediário selecionado.");
            return intermediario;
        }

        /// <summary>
        /// A null argument is ignored. Otherwise the record opens in the detail form as a
        /// ClsIntermediador; the as-cast gives null for any other implementation.
        /// </summary>
        public void VisualizarIntermediario(INFSeIntermediario intermediario)
        {
            if (intermediario == null) return;
            var cliente = intermediario as Cadastros.Intermediador.ClsIntermediador;
            var f = new Cadastros.Intermediador.FrmIntermediador(cliente);
            f.ShowDialog();
        }
    }

    public class ClsNFSeIntermediarioRepositoryInk: INFSeIntermediarioRepository
    {
        /// <summary>
        /// The banco argument is passed on to ClsDBUtils.Transaction. The result is the first
        /// match, or null if no intermediary has that id.
        /// </summary>
        public INFSeIntermediario GetById(long id, FenvoVex.IFenvoVexDB banco = null)
        {
            INFSeIntermediario intermediario = null;
            ClsDBUtils.Transaction(b =>
            {
                intermediario = Cadastros.Intermediador.ClsIntermediador.Get(
                    idIntermediador: id,
                    connection: b.Conexao
                ).FirstOrDefault();
            }, banco);
            return intermediario;
        }
    }

    public class ClsNFSeMapper : AutoMapper.Mapper
    {
        private static ClsNFSeMapper _instancia;
        private ClsNFSeMapper(AutoMapper.IConfigurationProvider configurationProvider) : base(configurationProvider) { }
        /// <summary>
        /// Builds the mapper lazily on the first call, with a single map from ClsNFSeServico to
        /// ClsServico; every later call returns the same instance.
        /// </summary>
        public static ClsNFSeMapper GetInstancia()
        {
            if (_instancia == null)
            {
                AutoMapper.MapperConfiguration config = new AutoMapper.MapperConfiguration(cfg => {
                    cfg.CreateMap<ClsNFSeServico, Cadastros.Servico.ClsServico>();
                });
                _instancia = new ClsNFSeMapper(config);
            }
            return _instancia;
        }
    }

    public class ClsNFSeServiceInk : ClsNFSeService
    {
        private INFSeConfigCidadeService _nfseConfigCidadeService;
        public ClsNFSeServiceInk(INFSeRepository nfseRepository, GarvoTro.Config.Entities.IDadosEmpresa dadosEmpresa, INFSeResource nfseResource, INFSeConfigDadosEmpresaService nfseConfigDadosEmpresaService, INFSeColetaDadosService nfseColetaDados, INFSeConfigCidadeService nfseConfigCidadeService, ILicencaService portalService): base(nfseRepository, dadosEmpresa, nfseResource, nfseConfigDadosEmpresaService, nfseColetaDados, portalService)
        {
            _nfseConfigCidadeService = nfseConfigCidadeService;
        }
        public override ClsNFSe CreateNFSe()
        {
            // The license check comes before reading the config or opening any dialog.
            _portalService.ValidarNFSeAtivo();
            var config = _nfseConfigCidadeService.Get();
            var caixa = Caixa.FrmCaixaBusca.SelecionarCaixa();
            // Items whose IsProdutoOuServico is false are the ones handled here as services.
            var servicos = caixa.GetNegociacao().ItensVendidos.Where(it => !it.GetProdutoOuServico().IsProdutoOuServico).ToList();
            if (!servicos.Any()) throw new Exception("A venda não possui serviços.");
            if (servicos.All(it => it.FinalizadoNFSe)) throw new Exception("Todos os serviços já foram finalizados com NFS-e.");
            ClsNFSe nfse = null;
            // Generates at once only if no service is finalized and either there is exactly one
            // service or the city accepts multiple services; a null config counts as not accepting
            // them. Example: two unfinalized services with AceitaMultiservicos false fall to the
            // selection form, while a single unfinalized service is generated directly.
            if (!servicos.Any(it => it.FinalizadoNFSe) && (servicos.Count() == 1 || (config?.AceitaMultiservicos ?? false)))
            {
                nfse = caixa.GerarNFSe(servicos);
            }
            else 
            {
                // The callback runs when the user makes a selection in the form. Picking an item
                // that is already finalized throws inside the callback, and a successful
                // generation closes the form. If the form is closed without generating, nfse stays
                // null and null is returned.
                caixa.ShowServicosCaixa((form, itensSelecionados) =>
                {
                    if (itensSelecionados.FinalizadoNFSe) throw new Exception("Serviço já finalizado com NFS-e.");
                    nfse = caixa.GerarNFSe(itensSelecionados);
                    form.Close();
                });
            }
            return nfse;
        }
    }

    public class ClsNFSeTomadorRepositoryInk : INFSeTomadorRepository
    {
        /// <summary>
        /// Same transaction pattern as the intermediary repository, but it loads the full customer
        /// record by id. The result is whatever ClsClienteFull.GetById returns for that id.
        /// </summary>
        public INFSeTomador GetById(long id, FenvoVex.IFenvoVexDB banco = null)
        {
            INFSeTomador tomador = null;
            ClsDBUtils.Transaction(b =>
            {
                tomador = Cadastros.Cliente.ClsClienteFull.GetById(
                    pId: id,
                    pConnection: b.Conexao
                );
            }, banco);
            return tomador;
        }
    }

    public class ClsNFSeTomadorServiceInk : INFSeTomadorService
    {
        private INFSeTomadorRepository _tomadorRepository;
        public ClsNFSeTomadorServiceInk(INFSeTomadorRepository nfseTomadorRepository)
        {
            _tomadorRepository = nfseTomadorRepository;
        }
        /// <summary>
        /// Works like BuscarIntermediario. The customer search form's confirm handler reloads the
        /// chosen customer through the repository, so the returned record is the full customer and
        /// not the summary passed as sender.
        /// </summary>
        public INFSeTomador BuscarTomador()
        {
            INFSeTomador tomador = null;
            var f = new Cadastros.Cliente.FrmClienteBusca();
            f.btnConfirmarClick_User += delegate (object sender, EventArgs e)
            {
                Cadastros.Cliente.ClsCliente x = sender as Cadastros.Cliente.ClsCliente;
                tomador = _tomadorRepository.GetById(x.GetId());
            };
            f.ShowDialog();

            if (tomador == null) throw new Exception("Nenhum cliente selecionado.");
            return tomador;
        }

        /// <summary>
        /// A null argument is ignored. The as-cast to ClsClienteFull gives null for any other
        /// INFSeTomador implementation, and that null value is passed to the form.
        /// </summary>
        public void VisualizarTomador(INFSeTomador tomador)
        {
            if (tomador == null) return;
            var cliente = tomador as Cadastros.Cliente.ClsClienteFull;
            var f = new Cadastros.Cliente.FrmCliente(cliente, true);
            f.ShowDialog();
        }
    }

    class ClsPortalServiceInk : ILicencaService
    {
        /// <summary>
        /// Delegates the NFS-e authorization check to the license module. CreateNFSe reaches this
        /// method through _portalService before doing any other work.
        /// </summary>
        public void ValidarNFSeAtivo()
        {
            Administrativo.Licenca.ClsLicenca.ValidaAutorizacaoNFSe();
        }
    }
}
