/*
 * Tests ClsNFSeService's checks before saving or sending, the migration service's script runs and
 * version tracking, and the DI container's resolution. Each collaborator is a small hand-written
 * fake. Members a test does not reach throw NotSupportedException, so an unexpected path shows up
 * as a failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FenvoVex;
using GarvoTro;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.ConfigKeyValue.Services;
using GarvoTro.Migrations.Repositories;
using GarvoTro.Migrations.Services;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Repositories;
using GarvoTro.NFSe.Resources;
using GarvoTro.NFSe.Services;
using GarvoTro.Portal.Resources;
using Npgsql;
using Xunit;

namespace Tests.GarvoTro
{
    public class ClsNFSeServiceTests
    {
        /// <summary>
        /// A concrete subclass that only fills the resource, configuration and licence slots of the
        /// base constructor and passes null for the other three. CreateNFSe is never reached here.
        /// </summary>
        private class Servico : ClsNFSeService
        {
            public Servico(INFSeResource resource, INFSeConfigDadosEmpresaService config, ILicencaService licenca)
                : base(null, null, resource, config, null, licenca) { }
            public override ClsNFSe CreateNFSe() => throw new NotSupportedException();
        }

        private class Config : INFSeConfigDadosEmpresaService
        {
            /// <summary>
            /// Returns a configuration with an empty Emissao section; saving, sending and syncing
            /// are not reached and throw.
            /// </summary>
            public ClsNFSeConfigDadosEmpresa Get() => new ClsNFSeConfigDadosEmpresa { Emissao = new ClsNFSeConfigEmissao() };
            public ClsNFSeConfigDadosEmpresa SaveOrUpdate(ClsNFSeConfigDadosEmpresa config, IFenvoVexDB banco = null) => throw new NotSupportedException();
            public ClsNFSeConfigDadosEmpresa EnviarDadosEmpresa(ClsNFSeConfigDadosEmpresa dadosEmpresa) => throw new NotSupportedException();
            public ClsNFSeConfigDadosEmpresa SincronizarDadosEmpresa(ClsNFSeConfigDadosEmpresa dadosEmpresa) => throw new NotSupportedException();
            public ClsNFSeConfigDadosEmpresa AtualizarCertificado(ClsNFSeConfigDadosEmpresa dadosEmpresa, string idCertificado) => throw new NotSupportedException();
        }

        private class LicencaSemNFSe : ILicencaService
        {
            /// <summary>
            /// Always refuses, the way a licence without NFS-e would.
            /// </summary>
            public void ValidarNFSeAtivo() => throw new Exception("NFS-e não autorizada para esta licença.");
        }

        [Fact]
        public void SalvarRecusaNotaSemItensOuComItemSemValor()
        {
            // Every collaborator is null, and Assert.Throws<Exception> rejects a
            // NullReferenceException. The item checks must therefore fail before any collaborator
            // is touched.
            var servico = new Servico(null, null, null);
            var nfse = ClsNFSeResourceTests.NFSe(tomadorPessoaFisica: false);
            var item = nfse.Itens[0];

            nfse.Itens.Clear();
            Assert.Equal("Nenhum item de serviço informado.", Assert.Throws<Exception>(() => servico.SaveOrUpdate(nfse)).Message);

            // The same item is put back with a zero value, so only the value check can fail.
            item.Valor = 0;
            nfse.Itens.Add(item);
            Assert.Equal("Valor do item deve ser maior que zero.", Assert.Throws<Exception>(() => servico.SaveOrUpdate(nfse)).Message);
        }

        [Fact]
        public void SemLicencaDeNFSeNadaETransmitido()
        {
            var api = new ClsNFSeResourceTests.Api();
            var servico = new Servico(new ClsNFSeResource(api), new Config(), new LicencaSemNFSe());
            var nfse = ClsNFSeResourceTests.NFSe(tomadorPessoaFisica: false);
            nfse.Id = 1;

            // The licence check throws before the resource is called: nothing reaches the API, and
            // the situation stays EmDigitacao.
            Assert.Throws<Exception>(() => servico.TransmitirNFSe(nfse));

            Assert.Null(api.Enviado);
            Assert.Equal(EnumNFSeSituacao.EmDigitacao, nfse.Situacao);
        }
    }

    public class ClsNFSeMigrationServiceTests
    {
        private class Versao : INFSeConfigKeyValueService
        {
            /// <summary>
            /// Null means the database has no framework version recorded yet.
            /// </summary>
            public int? Atual;
            public int? GetVersaoNFSeFramework() => Atual;
            public void SetVersaoNFSeFramework(int versao, IFenvoVexDB pBanco) => Atual = versao;
        }

        private class Scripts : INFSeMigrationRepository
        {
            /// <summary>
            /// Collects each script in the order it runs, so the tests can count them and look at
            /// the first.
            /// </summary>
            public List<string> Executados = new List<string>();
            public void ExecuteSql(string escript, IFenvoVexDB banco = null) => Executados.Add(escript);
        }

        /// <summary>A database whose transaction just runs the work; the scripts go to Scripts.</summary>
        private class Banco : IFenvoVexDB, INFSeFrameworkCallback
        {
            /// <summary>
            /// Runs the work straight away on this same object, with no real transaction, and
            /// pOnError is never called.
            /// </summary>
            public void ExecutaTransacao(Action<IFenvoVexDB> pAction, Action pOnError = null) => pAction(this);
            public IFenvoVexDB GetDB() => this;
            public NpgsqlConnection Conexao => null;
            public void BeginWork() => throw new NotSupportedException();
            public void CommitWork() => throw new NotSupportedException();
            public void RollBack() => throw new NotSupportedException();
            public void ExecutaQuery(NpgsqlCommand pCommand) => throw new NotSupportedException();
            public NpgsqlDataReader ExecutaQueryComLeitura(NpgsqlCommand pCommand) => throw new NotSupportedException();
            public void ExecutaLeitura(NpgsqlCommand pCommand, Action<NpgsqlDataReader> pAction, bool pAbrirFecharConexao = false) => throw new NotSupportedException();
            public void ExecutaLeituraDt(NpgsqlCommand pCommand, Action<DataRow> pAction, bool pAbrirFecharConexao = false) => throw new NotSupportedException();
            public object ExecutaQueryScalar(NpgsqlCommand pCommand) => throw new NotSupportedException();
            public DataTable PreencheDataTable(NpgsqlCommand pCommand, DataTable pDataTable) => throw new NotSupportedException();
            public DateTime GetDataHora(NpgsqlConnection pConnection = null) => throw new NotSupportedException();
            public IFenvoVexDB GetNewDB(NpgsqlConnection connection) => throw new NotSupportedException();
            public IFenvoVexDB GetNewDB() => throw new NotSupportedException();
            public NpgsqlConnection GetNewConnection() => throw new NotSupportedException();
            public void ShowFrmDadosEmpresa() => throw new NotSupportedException();
            public void AddOnDadosEmpresaChanged(Action action) => throw new NotSupportedException();
            public void RemoveOnDadosEmpresaChanged(Action action) => throw new NotSupportedException();
            public void RegistrarErro(Exception ex) => throw new NotSupportedException();
        }

        [Fact]
        public void BancoNovoRecebeOsScriptsEmbutidosEFicaNaVersaoDoFramework()
        {
            var versao = new Versao();
            var scripts = new Scripts();
            var migracao = new ClsNFSeMigrationService(scripts, versao, new Banco());

            migracao.AtualizarBD();

            // The expected count is the framework assembly's minor version, one script for each
            // step, so a minor version of 4 means four scripts and version 4 recorded. The first
            // script creates nfse_item.
            int versaoFramework = typeof(ClsNFSeFramework).Assembly.GetName().Version.Minor;
            Assert.Equal(versaoFramework, versao.Atual);
            Assert.Equal(versaoFramework, scripts.Executados.Count);
            Assert.Contains("CREATE TABLE nfse_item", scripts.Executados[0]);

            // Once the version is current, a second update and ValidarVersaoDB run no further
            // scripts.
            migracao.AtualizarBD();
            migracao.ValidarVersaoDB();
            Assert.Equal(versaoFramework, scripts.Executados.Count);
        }
    }

    public class DITests
    {
        private interface IA { }
        /// <summary>
        /// A's constructor asks the container for IA. With A registered, resolving IA builds A,
        /// which asks for IA again.
        /// </summary>
        private class A : IA { public A(DI di) { di.Get<IA>(); } }

        [Fact]
        public void ResolvePelaInterfaceOTipoRegistradoEAcusaDependenciaRecursiva()
        {
            var di = new DI();
            // The second registration would throw if its factory ran, so resolving by the
            // interface must return the object from the first one.
            di.Add<ClsNFSeResource>(i => new ClsNFSeResource(null));
            di.Add<ClsNFSeResource>(i => throw new InvalidOperationException("segundo registro"));
            Assert.IsType<ClsNFSeResource>(di.Get<INFSeResource>());

            di.Add<A>(i => new A(i));
            // The recursion is reported as an InvalidOperationException, and its message contains
            // the IA -> IA chain.
            Assert.Contains("IA -> IA", Assert.Throws<InvalidOperationException>(() => di.Get<IA>()).Message);
            // An interface with no registered type raises a plain Exception.
            Assert.Throws<Exception>(() => di.Get<INFSeRepository>());
        }
    }
}
