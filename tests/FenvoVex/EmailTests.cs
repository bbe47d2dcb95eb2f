/*
 * Sends an e-mail with an attachment through a local SMTP server on port 22525. Then it reads the
 * single .eml file the server writes, checking the subject, the second recipient and the
 * attachment's name.
 */
using System.IO;
using System.Linq;
using Tests.Stubs;
using Xunit;

namespace Tests.FenvoVex
{
    /// <summary>ClsStatica.EnviarEmail (the NF-e, bank slip and XML export e-mails) through the SMTP replacement (stubs/Smtp).</summary>
    public class EmailTests
    {
        [Fact]
        public void EnviaComAnexoPeloServidorDaEmpresa()
        {
            // The using block shuts the server down after the checks, even when an assertion
            // fails.
            using (var smtp = new ServidorLocal("Smtp", 22525))
            {
                string anexo = Path.Combine(Path.GetTempPath(), "nfe-43240512345678000195550010000001231123456788.xml");
                File.WriteAllText(anexo, "<nfeProc/>");
                // Both recipients go in one string separated by "; ", and the test checks that the
                // second one arrives.
                global::FenvoVex.ClsStatica.EnviarEmail("localhost", 22525, "loja@example.com", "senha", "cliente@example.com; contador@example.com",
                    "NF-e 123", "<b>Segue a NF-e</b>", anexo, 20000);

                // Single() makes the test fail unless exactly one message file was written.
                string mensagem = File.ReadAllText(Directory.GetFiles(smtp.Dados, "*.eml").Single());
                Assert.Contains("Subject: NF-e 123", mensagem);
                Assert.Contains("contador@example.com", mensagem);
                Assert.Contains("nfe-43240512345678000195550010000001231123456788.xml", mensagem);
            }
        }
    }
}
