using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using LinkConfig;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace Tests.LinkConfig
{
    /// <summary>
    /// A test certificate for digital signature, with a company's CNPJ, in the current user's MY store while the test runs.
    /// </summary>
    public class ClsConfigCertificadoDigitalTests : IDisposable
    {
        private readonly X509Certificate2 _certificado = Certificado();

        public ClsConfigCertificadoDigitalTests()
        {
            X509Store lStore = new X509Store("MY", StoreLocation.CurrentUser);
            lStore.Open(OpenFlags.ReadWrite);
            lStore.Add(_certificado);
            lStore.Close();
        }

        public void Dispose()
        {
            X509Store lStore = new X509Store("MY", StoreLocation.CurrentUser);
            lStore.Open(OpenFlags.ReadWrite);
            lStore.Remove(_certificado);
            lStore.Close();
        }

        private static X509Certificate2 Certificado()
        {
            var geradorChaves = new RsaKeyPairGenerator();
            geradorChaves.Init(new KeyGenerationParameters(new SecureRandom(), 2048));
            AsymmetricCipherKeyPair chaves = geradorChaves.GenerateKeyPair();
            var nome = new X509Name("CN=EMPRESA DO TESTE DE CERTIFICADO LTDA:11222333000181");
            var gerador = new X509V3CertificateGenerator();
            gerador.SetSerialNumber(BigInteger.ValueOf(DateTime.Now.Ticks));
            gerador.SetIssuerDN(nome);
            gerador.SetSubjectDN(nome);
            gerador.SetNotBefore(DateTime.UtcNow.AddDays(-1));
            gerador.SetNotAfter(DateTime.UtcNow.AddYears(1));
            gerador.SetPublicKey(chaves.Public);
            gerador.AddExtension(X509Extensions.KeyUsage, true, new KeyUsage(KeyUsage.DigitalSignature));
            var pfx = new Pkcs12StoreBuilder().Build();
            pfx.SetKeyEntry("teste", new AsymmetricKeyEntry(chaves.Private), new[] { new X509CertificateEntry(gerador.Generate(new Asn1SignatureFactory("SHA256WITHRSA", chaves.Private))) });
            using (var bytes = new MemoryStream())
            {
                pfx.Save(bytes, "1234".ToCharArray(), new SecureRandom());
                return new X509Certificate2(bytes.ToArray(), "1234", X509KeyStorageFlags.Exportable);
            }
        }

        [Fact]
        public void CertificadoEscolhidoNaJanelaTemOSujeitoGravadoEAchadoDeNovo()
        {
            // Picks this test's certificate in the picker window as a user would, then OK. Bounded: a picker still open after
            // 30 s is cancelled and the program's refusal message closed, so a lost choice fails the test rather than hanging it.
            Timer lTimer = new Timer { Interval = 200 };
            bool lRespondido = false;
            int lTiques = 0;
            lTimer.Tick += (s, e) =>
            {
                Form lAviso = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Text == "Advertência");
                if (lAviso != null)
                    lAviso.DialogResult = DialogResult.Cancel;
                Form lJanela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && (f.Text ?? "").StartsWith("Certificado(s)")); // earlier tests' forms may be open
                if (lRespondido || lJanela == null)
                    return;
                if (++lTiques > 150)
                {
                    lRespondido = true;
                    lJanela.DialogResult = DialogResult.Cancel;
                    return;
                }
                ListView lLista = lJanela.Controls.OfType<ListView>().FirstOrDefault();
                ListViewItem lItem = lLista != null && lLista.IsHandleCreated ? lLista.Items.Cast<ListViewItem>().FirstOrDefault(i => ((X509Certificate2)i.Tag).Thumbprint == _certificado.Thumbprint) : null;
                if (lItem == null)
                    return;
                lItem.Selected = true;
                // OK only once the list holds the choice (a window not yet drawn kept none, and the picker's refusal message then waited)
                if (lLista.SelectedItems.Count != 1)
                    return;
                lRespondido = true;
                lJanela.DialogResult = DialogResult.OK;
            };
            lTimer.Start();

            ClsConfigCertificadoDigital lConfig = new ClsConfigCertificadoDigital();
            bool lSelecionado;
            try { lSelecionado = lConfig.SelecionarCertificado(); } finally { lTimer.Dispose(); }
            Assert.True(lSelecionado);
            Assert.Equal(_certificado.Subject, lConfig.Sujeito);

            // The saved subject finds the same certificate again when the settings are read back.
            Assert.Equal(_certificado.Thumbprint, new ClsConfigCertificadoDigital(lConfig.Sujeito).CertificadoDigital.Thumbprint);
        }
    }
}
