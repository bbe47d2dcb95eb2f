using System;
using GarvoTro.API.Plugnotas;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Resources;
using Tests.Stubs;
using Xunit;

namespace Tests.GarvoTro
{
    /// <summary>
    /// An NFS-e issued, looked up and cancelled through ClsNFSeResource and the Plugnotas client (its hard-coded host
    /// mapped to the replacement, stubs/Plugnotas, by .ci/stubs-setup): the situation and number the program keeps.
    /// </summary>
    public class PlugnotasTests
    {
        [Fact]
        public void EmiteConsultaECancela()
        {
            using (new ServidorLocal("Plugnotas", new Uri("https://127.0.22.5:443")))
            {
                var api = new ClsPlugnotasNFSeApi();
                var resource = new ClsNFSeResource(api);
                ClsNFSe nfse = ClsNFSeResourceTests.NFSe(tomadorPessoaFisica: false);
                api.CadastrarEmpresa(new { cpfCnpj = "11444777000161", razaoSocial = "Prestadora Ltda" });

                resource.Transmitir(nfse);
                Assert.Equal(EnumNFSeSituacao.Processando, nfse.Situacao);
                resource.Consultar(nfse);
                Assert.Equal(EnumNFSeSituacao.Concluido, nfse.Situacao);
                Assert.Equal(1L, nfse.Numero);

                resource.Cancelar(nfse, "Serviço não prestado");
                Assert.Equal(EnumNFSeSituacao.Processando, nfse.Situacao);
                resource.ConsultarCancelamento(nfse);
                Assert.Equal(EnumNFSeSituacao.Cancelado, nfse.Situacao);
            }
        }
    }
}
