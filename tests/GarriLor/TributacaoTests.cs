/*
 * Tests the tax calculations, which are static and need no database or screen. The tests cover the
 * ICMS and ICMS-ST bases, the effective rate and reduction percentage, the PIS and COFINS base,
 * and the basic PIS and COFINS rates chosen by incidence and regime. Each expected figure is a
 * worked example of the formula it checks.
 */
using System;
using GarriLor.DadosEmpresa;
using GarriLor.Tributacao;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Icms;
using GarriLor.Tributacao.SitTrib.Pis;
using Xunit;

namespace Tests.GarriLor
{
    public class TributacaoTests
    {
        [Fact]
        public void BaseDoIcmsSomaFreteEAplicaAReducao()
        {
            // 100 + frete 10 = 110, menos 20% = 88; na revenda o IPI fica fora da base.
            Assert.Equal(88.00m, ClsSitTribIcms.GetValorBcIcms(100, 10, 0, 0, 5, 20, EnumAplicacaoMaterial.REVENDA));
            // Para o ativo imobilizado o IPI entra na base.
            Assert.Equal(110.00m, ClsSitTribIcms.GetValorBcIcms(100, 0, 0, 0, 10, 0, EnumAplicacaoMaterial.IMOBILIZADO));
            // O componente de industrialização tem a base da revenda.
            Assert.Equal(88.00m, ClsSitTribIcms.GetValorBcIcms(100, 10, 0, 0, 5, 20, EnumAplicacaoMaterial.Componente));
        }

        [Fact]
        public void BaseDoIcmsStAplicaMvaDepoisReducao()
        {
            // (1000 + IPI 50) * 1,40 = 1470; com redução de 10% = 1323.
            Assert.Equal(1470.00m, ClsSitTribIcmsNormal.Get("10").GetValorBcIcmsST(1000, 0, 0, 0, 50, 40, 0));
            Assert.Equal(1323.00m, ClsSitTribIcmsNormal.Get("10").GetValorBcIcmsST(1000, 0, 0, 0, 50, 40, 10));
            // A CST 00 não tem substituição tributária.
            Assert.Equal(0m, ClsSitTribIcmsNormal.Get("00").GetValorBcIcmsST(1000, 0, 0, 0, 50, 40, 0));
        }

        [Fact]
        public void AliquotaEfetivaDaReducaoDeBase()
        {
            // 18 reduced by 33.33% is 12.0006, so the exact 12.00 expected shows that the result
            // is rounded to two places.
            Assert.Equal(12.00m, ClsIcms.CalcularAliquotaEfetiva(33.33m, 18));
            // This is the inverse of the test above: 1 − 12/18 is 0.3333…, which gives 33.33 once
            // rounded to two places.
            Assert.Equal(33.33m, ClsIcms.CalcularPercentualReducaoBcIcms(18, 12));
        }

        [Fact]
        public void BaseDoPisECofinsAbateOIcms()
        {
            // The expected 99 fits 100 + 10 + 5 + 2 − 18, with the ICMS of 18 taken out of the
            // base. COFINS uses the same figures and gets the same base.
            Assert.Equal(99.00m, ClsSitTribPis.GetValorBCPis(100, 10, 5, 2, 18));
            Assert.Equal(99.00m, ClsSitTribCofins.GetValorBCCofins(100, 10, 5, 2, 18));
        }

        [Fact]
        public void AliquotaBasicaDoPisECofinsSegueIncidenciaERegime()
        {
            // Non-cumulative incidence under Lucro Real gives the non-cumulative rates, 1.65 for
            // PIS and 7.6 for COFINS.
            Assert.Equal(1.65m, ClsPis.GetAliquotaBasica(EnumIncidenciaTributaria.NaoCumulativo, EnumRegimeTributario.LucroReal));
            Assert.Equal(7.6m, ClsCofins.GetAliquotaBasica(EnumIncidenciaTributaria.NaoCumulativo, EnumRegimeTributario.LucroReal));
            // Na incidência mista decide o regime: presumido é cumulativo.
            Assert.Equal(0.65m, ClsPis.GetAliquotaBasica(EnumIncidenciaTributaria.NaoCumulativoECumulativo, EnumRegimeTributario.LucroPresumido));
            Assert.Equal(3m, ClsCofins.GetAliquotaBasica(EnumIncidenciaTributaria.NaoCumulativoECumulativo, EnumRegimeTributario.LucroPresumido));
            // Assert.Throws matches the exact type, so under mixed incidence Simples Nacional must
            // raise a plain Exception, not a subclass.
            Assert.Throws<Exception>(() => ClsCofins.GetAliquotaBasica(EnumIncidenciaTributaria.NaoCumulativoECumulativo, EnumRegimeTributario.SimplesNacional));
        }
    }
}
