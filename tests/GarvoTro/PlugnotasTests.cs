using System;
using GarvoTro.API.Plugnotas;
using GarvoTro.NFSe.Entities;
using GarvoTro.NFSe.Resources;
using GarvoTro.Padroes.Exceptions;
using Tests.Stubs;
using Xunit;

namespace Tests.GarvoTro
{
    /// <summary>
    /// An NFS-e issued, looked up and cancelled through ClsNFSeResource and the Plugnotas client (its hard-coded host
    /// mapped to the replacement, stubs/Plugnotas, by .ci/stubs-setup).
    /// </summary>
    public class PlugnotasTests
    {
        [Fact]
        public void EmiteConsultaECancelaERecusaIdIntegracaoRepetido()
        {
            using (new ServidorLocal("Plugnotas", new Uri("https://127.0.22.5:443")))
            {
                var api = new ClsPlugnotasNFSeApi();
                var resource = new ClsNFSeResource(api);
                ClsNFSe nfse = ClsNFSeResourceTests.NFSe(tomadorPessoaFisica: false);
                Assert.Throws<ExcErroNFSe>(() => resource.Transmitir(nfse));

                Assert.Equal(System.Net.HttpStatusCode.OK, api.CadastrarEmpresa(new { cpfCnpj = "11444777000161", razaoSocial = "Prestadora Ltda" }).StatusCode);
                resource.Transmitir(nfse);
                Assert.Equal(EnumNFSeSituacao.Processando, nfse.Situacao);
                resource.Consultar(nfse);
                Assert.Equal(EnumNFSeSituacao.Concluido, nfse.Situacao);
                Assert.Equal(1L, nfse.Numero);
                Assert.StartsWith("%PDF", System.Text.Encoding.ASCII.GetString(api.BaixarPDFNFSe(nfse.IdPlugnotas), 0, 4));

                Assert.Throws<ExcErroNFSe>(() => resource.Transmitir(ClsNFSeResourceTests.NFSe(tomadorPessoaFisica: false)));

                resource.Cancelar(nfse, "Serviço não prestado");
                resource.ConsultarCancelamento(nfse);
                Assert.Equal(EnumNFSeSituacao.Cancelado, nfse.Situacao);
            }
        }
    }
}
