using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using LinkRotinasCliente.wsRotinas;
using ClienteRotinas = LinkRotinasCliente.wsRotinas.LicencasWebService;
using Xunit;

namespace Tests.LinkRotinasCliente
{
    /// <summary>
    /// The client's SOAP proxy against the maintenance service's stand-in, started on a free local port over a folder
    /// of routines of its own.
    /// </summary>
    public class LicencasWebServiceTests : IDisposable
    {
        private readonly string _pasta = Path.Combine(Path.GetTempPath(), "rotinas_" + Guid.NewGuid().ToString("N"));
        private readonly Process _servidor;
        private readonly string _url;

        public LicencasWebServiceTests()
        {
            Directory.CreateDirectory(_pasta);
            File.WriteAllText(Path.Combine(_pasta, "1_feita.sql"), "-- Titulo: Já executada\nSELECT 1;\n");
            File.WriteAllText(Path.Combine(_pasta, "2_indices.sql"), "-- Titulo: Reindexar <produtos>\n-- Descricao: Índices & estatísticas\n"
                + "-- VersaoMinimaSistemaLink: 450\n-- DataCriacao: 2024-03-05\nREINDEX TABLE produto;\nANALYZE produto;\n");

            TcpListener lPorta = new TcpListener(IPAddress.Loopback, 0);
            lPorta.Start();
            int lNumero = ((IPEndPoint)lPorta.LocalEndpoint).Port;
            lPorta.Stop();
            _url = $"http://127.0.0.1:{lNumero}/wsLicenca/server10/server.php";
            _servidor = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicencasWebService.exe")}\" http://127.0.0.1:{lNumero}/wsLicenca/server10/ \"{_pasta}\"")
            { UseShellExecute = false, RedirectStandardOutput = true });
            _servidor.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            _servidor.Kill();
            _servidor.Dispose();
            Directory.Delete(_pasta, true);
        }

        [Fact]
        public void RotinasAindaNaoExecutadasChegamComSeusDados()
        {
            Rotina[] lRotinas = new ClienteRotinas { Url = _url }.GetRotinas(12, new[] { 1 });

            Rotina lRotina = Assert.Single(lRotinas);
            Assert.Equal(2, lRotina.Id);
            Assert.Equal("Reindexar <produtos>", lRotina.Titulo);
            Assert.Equal("Índices & estatísticas", lRotina.Descricao);
            Assert.Equal("REINDEX TABLE produto;" + Environment.NewLine + "ANALYZE produto;", lRotina.Script);
            Assert.Equal(450, lRotina.VersaoMinimaSistemaLink);
            Assert.Equal(new DateTime(2024, 3, 5), lRotina.DataCriacao);
        }
    }
}
