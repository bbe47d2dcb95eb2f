/*
 * Checks licence handling that needs no database. It covers the serial and licence number derived
 * from a network card address, the refusal of a key that is not in the server's format, and the
 * refusal at Registrar of a key whose expiry is in the past or too far ahead. Each refusal is
 * identified by how the exception message starts.
 */
using System;
using Registro;
using Registro.Licenca;
using Xunit;

namespace Tests.Registro
{
    /// <summary>
    /// Sharing the Registro collection with RegistroBancoTests makes xUnit run the two classes one
    /// after the other instead of in parallel.
    /// </summary>
    [Collection("Registro")]
    public class LicencaTests
    {
        private const string CNPJ = "12345678000195";

        [Fact]
        public void SerialDaPlacaDeRede()
        {
            // Letters A-F become digits through table five, leading zeros go, and the digits
            // repeat until there are 16: 001A2B3C4D5E -> 1226304854 -> 1226304854122630.
            ClsLanAddress lPlaca = new ClsLanAddress("00:1A:2B:3C:4D:5E", "");

            Assert.Equal(1226304854122630L, lPlaca.numberLicenca);
            Assert.Equal("858413397885841", lPlaca.Serial);
            // A zero address is refused with an exception.
            Assert.Throws<Exception>(() => new ClsLanAddress("00:00:00:00:00:00", ""));
        }

        [Fact]
        public void NenhumaChaveEAceitaSemOFormatoDoServidor()
        {
            Exception ex = Assert.Throws<Exception>(() => new ClsLicenca(new ClsLanAddress("001A2B3C4D5E", ""), "QUALQUER-CHAVE", CNPJ));
            Assert.StartsWith("Licença inválida", ex.Message);
        }

        /// <summary>
        /// An expiry one day back gives code 3 and one 95 days ahead gives code 2, while
        /// RegistroBancoTests registers a key 85 days ahead without error.
        /// </summary>
        [Theory]
        [InlineData(-1, "Licença inválida. Código: 3.")]
        [InlineData(95, "Licença inválida. Código: 2.")]
        public void ChaveVencidaOuLongaDemaisERecusada(int pDias, string pMensagem)
        {
            ClsLicenca lLicenca = new ClsLicenca(new ClsLanAddress("001A2B3C4D5E", ""), "CHAVE", DateTime.Now.Date.AddDays(pDias), 3, 100.05m, CNPJ);

            Exception ex = Assert.Throws<Exception>(() => lLicenca.Registrar());
            Assert.StartsWith(pMensagem, ex.Message);
        }
    }
}
