using System;
using JalneRo.Administrativo.Portal.Enums;
using JalneRo.Administrativo.Portal.Http;
using JalneRo.Administrativo.Portal.Resources;
using RestSharp;
using Tests.Stubs;
using Xunit;

namespace Tests.JalneRo
{
    /// <summary>
    /// The portal resources against the portal's replacement (stubs/Portal): licence registration is refused, the
    /// billing status is unpaid until the test itself sets it paid.
    /// </summary>
    public class PortalTests
    {
        private const int PORTA = 22461;

        [Fact]
        public void LicencaRecusadaECobrancaEmAbertoAteOTesteMudar()
        {
            using (new ServidorLocal("Portal", PORTA))
            {
                string endereco = $"https://localhost:{PORTA}";
                ClsPortalHttpClient.GetInstancia().SetClient(new RestClient(endereco) { Timeout = 6000 });
                try
                {
                    var recusa = Assert.Throws<Exception>(() => ClsPortalLicencaResource.Registrar("11444777000161", "REG-1234", "sessao"));
                    Assert.Contains("não autorizada", recusa.Message);

                    Assert.Equal(EnumStatusCobrancaGestaoCobrancas.AguardandoPagamento, ClsPortalGestaoCobrancaResource.Get(7).StatusPagamento);
                    Assert.Equal(EnumStatusCobrancaGestaoCobrancas.AguardandoPagamento, ClsPortalGestaoCobrancaResource.GetStatus(7));
                    new RestClient(endereco).Execute(new RestRequest("/teste/cobranca/7/status", Method.POST).AddParameter("text/plain", "1", ParameterType.RequestBody));
                    Assert.Equal(EnumStatusCobrancaGestaoCobrancas.Pago, ClsPortalGestaoCobrancaResource.GetStatus(7));
                }
                finally
                {
                    ClsPortalHttpClient.GetInstancia().SetClient(new RestClient(ClsPortalHttpClient.API_URL) { Timeout = 6000 });
                }
            }
        }
    }
}
