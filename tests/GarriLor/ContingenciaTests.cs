using System;
using GarriLor;
using GarriLor.ConfigContingencia;
using GarriLor.NFe;
using Xunit;

namespace Tests.GarriLor
{
    public class ContingenciaTests
    {
        [Fact]
        public void UfEscolheOServicoDeContingencia()
        {
            Assert.Equal(EnumTipoEmissao.SVC_AN, ClsNFeFramework.GetTipoEmissaoContingenciaNfe("SP"));
            Assert.Equal(EnumTipoEmissao.SVC_RS, ClsNFeFramework.GetTipoEmissaoContingenciaNfe("PR"));
            Assert.Throws<Exception>(() => ClsNFeFramework.GetTipoEmissaoContingenciaNfe("XX"));
        }

        [Fact]
        public void DesligarOffLineVoltaAEmissaoNormal()
        {
            var config = new ClsConfigContingencia(0, EnumTipoEmissao.SVC_AN, DateTime.Now, "Sefaz fora do ar");
            Assert.False(config.IsNFCeOffline);

            config.IsNotNFCeOffline = false;
            Assert.Equal(EnumTipoEmissao.NFCeOffLine, config.TipoEmissao);

            config.IsNFCeOffline = false;
            Assert.Equal(EnumTipoEmissao.EmissaoNormal, config.TipoEmissao);
        }
    }
}
