/*
 * Exercises ClsConfig against a private copy of the shipped station settings file. Each test
 * instance gets its own folder under the temp path: the constructor copies the file into it, and
 * Dispose deletes the folder with everything inside. Tests open the file through
 * FrmConfig.AbrirArquivoConfig, read or change properties, and save. They then open a new
 * ClsConfig on the same folder to see what survived on disk. Valor reads raw attribute values
 * straight from the XML, so assertions can check the stored encrypted form apart from ClsConfig's
 * own decoding. The migration tests copy a second pristine file into a "nova" subfolder and pass
 * the old config to Update.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using LinkConfig;
using Xunit;

namespace Tests.LinkConfig
{
    /// <summary>
    /// The station settings file shipped with LinkConfig (Link Pro.exe.config), copied to a temporary folder.
    /// </summary>
    public class ClsConfigTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens. This keeps each test instance's
        /// folder distinct, so tests never share or delete each other's file.
        /// </summary>
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "linkconfig_" + Guid.NewGuid().ToString("N"));

        public ClsConfigTests()
        {
            Directory.CreateDirectory(_pasta);
            // The source is the file shipped beside the test assembly. The copy keeps the same
            // name because AbrirArquivoConfig is given only the folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FrmConfig.ARQUIVO_CONFIG_LINK_PRO), Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
        }

        public void Dispose()
        {
            // The recursive delete also removes the "nova" subfolder the migration tests create
            // inside this folder.
            Directory.Delete(_pasta, true);
        }

        private string Valor(string pChave)
        {
            // Reloads the file on every call, so it sees what Save last wrote. Returns the value
            // of the first add element with a matching key, or null when no element has that key.
            foreach (XElement lAdd in XDocument.Load(Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO)).Descendants("add"))
                if ((string)lAdd.Attribute("key") == pChave)
                    return (string)lAdd.Attribute("value");
            return null;
        }

        [Fact]
        public void ConexaoGravadaVoltaIgualNaProximaLeituraComSenhaCifrada()
        {
            // These are the shipped file's defaults, read before any change: the server name and
            // the decrypted superuser password.
            ClsConfig lConfig = new ClsConfig(FrmConfig.AbrirArquivoConfig(_pasta));
            Assert.Equal("localhost", lConfig.BDServer);
            Assert.Equal("postgres", lConfig.BDSuperUsuarioPassword);

            lConfig.BDServer = "servidor-loja";
            lConfig.BDSuperUsuarioPassword = "s3nh@;Forte";
            lConfig.HabilitarNFCe = true;
            lConfig.ECFCortarPapel = ImpressoraFiscalFramework.EnumOpcaoCorteECF.CorteParcial;
            lConfig.Save();

            // The asserts use a new instance opened from the same folder, so they check what Save
            // put on disk, not values still held in lConfig.
            ClsConfig lRelida = new ClsConfig(FrmConfig.AbrirArquivoConfig(_pasta));
            Assert.Equal("servidor-loja", lRelida.BDServer);
            Assert.Equal("s3nh@;Forte", lRelida.BDSuperUsuarioPassword);
            Assert.True(lRelida.HabilitarNFCe);
            Assert.Equal(ImpressoraFiscalFramework.EnumOpcaoCorteECF.CorteParcial, lRelida.ECFCortarPapel);

            // The file holds what Criptografar gives, never the plain password or switch.
            Assert.Equal(ClsConfig.Criptografar("s3nh@;Forte"), Valor("postgresql.BDSuperUsuarioPassword"));
            // A boolean is stored as the encryption of its ToString text, so true is found as
            // Criptografar("True").
            Assert.Equal(ClsConfig.Criptografar("True"), Valor("ink.HabilitarNFCe"));
        }

        [Fact]
        public void ChaveAusenteOuValorIlegivelSaoRecusados()
        {
            XDocument lDoc = XDocument.Load(Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
            // Builds a broken file: the superuser login key is dropped, and the TEF switch gets
            // plain "true". ToList takes a snapshot first, so removing an element does not disturb
            // the loop.
            foreach (XElement lAdd in lDoc.Descendants("add").ToList())
            {
                if ((string)lAdd.Attribute("key") == "postgresql.BDSuperUsuarioLogin")
                    lAdd.Remove();
                else if ((string)lAdd.Attribute("key") == "ink.HabilitarTEF")
                    lAdd.SetAttributeValue("value", "true");
            }
            lDoc.Save(Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));

            ClsConfig lConfig = new ClsConfig(FrmConfig.AbrirArquivoConfig(_pasta));
            // The constructor accepts the broken file; the error comes only when the missing key's
            // property is read, and its message names that key.
            Assert.Contains("postgresql.BDSuperUsuarioLogin", Assert.Throws<ExcArquivoConfigInvalido>(() => lConfig.BDSuperUsuarioLogin).Message);
            // A switch written in plain text instead of encrypted is not accepted.
            Assert.Contains("ink.HabilitarTEF", Assert.Throws<ExcArquivoConfigInvalido>(() => lConfig.HabilitarTEF).Message);

            // Migrating that file into a complete one copies what it can and reports what it lacked.
            string lPastaNova = Path.Combine(_pasta, "nova");
            Directory.CreateDirectory(lPastaNova);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FrmConfig.ARQUIVO_CONFIG_LINK_PRO), Path.Combine(lPastaNova, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
            // lConfig is never saved. So the value that reaches the new file can only come through
            // Update reading this in-memory instance.
            lConfig.BDServer = "servidor-antigo";
            ClsConfig lNova = new ClsConfig(FrmConfig.AbrirArquivoConfig(lPastaNova));
            // Update must report true even though its source lacks a key and holds an unreadable
            // switch.
            Assert.True(lNova.Update(lConfig));
            Assert.Equal("servidor-antigo", new ClsConfig(FrmConfig.AbrirArquivoConfig(lPastaNova)).BDServer);
        }

        [Fact]
        public void ArquivoAntigoSemAsChavesDaBalancaAindaEMigrado()
        {
            XDocument lDoc = XDocument.Load(Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
            // Dropping both scale keys makes the source look like an older file. Update is still
            // expected to succeed and carry BDServer across.
            lDoc.Descendants("add").Where(it => (string)it.Attribute("key") == "balanca.HabilitarBalancaCheckout" || (string)it.Attribute("key") == "balanca.Porta").Remove();
            lDoc.Save(Path.Combine(_pasta, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
            ClsConfig lAntiga = new ClsConfig(FrmConfig.AbrirArquivoConfig(_pasta));
            lAntiga.BDServer = "servidor-antigo";

            string lPastaNova = Path.Combine(_pasta, "nova");
            Directory.CreateDirectory(lPastaNova);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FrmConfig.ARQUIVO_CONFIG_LINK_PRO), Path.Combine(lPastaNova, FrmConfig.ARQUIVO_CONFIG_LINK_PRO));
            Assert.True(new ClsConfig(FrmConfig.AbrirArquivoConfig(lPastaNova)).Update(lAntiga));
            Assert.Equal("servidor-antigo", new ClsConfig(FrmConfig.AbrirArquivoConfig(lPastaNova)).BDServer);
        }
    }
}
