using System;
using GarriLor.NFe;
using GarriLor.NFe.Behaviors.GerarChaveAcesso;
using GarriLor.NotaFiscal;
using Xunit;

namespace Tests.GarriLor
{
    public class ChaveAcessoTests
    {
        private static string Chave(int cnf)
        {
            return ClsGerarChaveAcessoBehavior.Get("4.00").GetChaveAcesso(cnf, 1, 123, EnumTipoEmissao.EmissaoNormal,
                new DateTime(2024, 5, 10), EnumModeloNF.NFe, "4.00", 43, "12.345.678/0001-95");
        }

        [Fact]
        public void MontaAChaveComODigitoModulo11()
        {
            // UF, AAMM, CNPJ sem máscara, modelo, série, número, tipo de emissão, código numérico e DV.
            Assert.Equal("43" + "2405" + "12345678000195" + "55" + "001" + "000000123" + "1" + "12345678" + "8", Chave(12345678));
        }

        [Fact]
        public void RestoZeroOuUmDaDigitoZero()
        {
            // A soma ponderada desta chave deixa resto 1: 11 - 1 = 10, que na chave da NF-e vira 0.
            Assert.EndsWith("123456800", Chave(12345680));
        }
    }
}
