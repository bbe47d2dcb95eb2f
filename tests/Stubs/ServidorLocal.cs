/*
 * Launches a stub server as a child dotnet process and blocks until its port accepts TCP
 * connections, so tests can call the stub right after construction. The repository root is found
 * by walking up from the test binaries to Enterprise.sln. Each instance gets a fresh temporary
 * data folder, which Dispose deletes after killing the process. Escrever passes commands over the
 * child's standard input.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace Tests.Stubs
{
    /// <summary>Starts one of the replacement servers of stubs/ (built with the tests) on a port of its own and an empty data folder.</summary>
    public sealed class ServidorLocal : IDisposable
    {
        private readonly Process _processo;
        public string Dados { get; }

        public ServidorLocal(string pStub, int pPorta) : this(pStub, new Uri($"https://localhost:{pPorta}")) { }

        public ServidorLocal(string pStub, Uri pEndereco)
        {
            string raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "Enterprise.sln"))) raiz = Path.GetDirectoryName(raiz.TrimEnd('/'));
            Dados = Path.Combine(Path.GetTempPath(), pStub + "-" + Guid.NewGuid().ToString("N"));
            var info = new ProcessStartInfo("dotnet", $"\"{Path.Combine(raiz, "stubs", pStub, "bin", "Debug", pStub + ".dll")}\" --urls {pEndereco.GetLeftPart(UriPartial.Authority)} --dados \"{Dados}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, RedirectStandardInput = true };
            string openssl = Path.Combine(raiz, "stubs", pStub, "openssl.cnf");
            // The stub's own openssl.cnf is applied only when that stub ships one.
            if (File.Exists(openssl)) info.EnvironmentVariables["OPENSSL_CONF"] = openssl;
            _processo = Process.Start(info);
            // Standard output is drained asynchronously and its lines are discarded, so the child
            // is never held up by a full pipe.
            _processo.OutputDataReceived += (s, e) => { };
            _processo.BeginOutputReadLine();
            // The wait allows up to 150 tries 200 ms apart, about 30 s, and a child that exits
            // early ends the wait at once.
            for (int i = 0; i < 150; i++)
            {
                try { using (new TcpClient(pEndereco.Host == "localhost" ? "127.0.0.1" : pEndereco.Host, pEndereco.Port)) return; }
                catch (SocketException) { if (_processo.HasExited) break; Thread.Sleep(200); }
            }
            // Reached on early exit or timeout; standard error, which nothing has read until now,
            // carries the stub's reason.
            throw new Exception(pStub + " não iniciou: " + _processo.StandardError.ReadToEnd());
        }

        /// <summary>A line on the replacement's standard input: what only who started it may tell it (stubs/Portal's billing).</summary>
        public void Escrever(string pLinha)
        {
            _processo.StandardInput.WriteLine(pLinha);
            _processo.StandardInput.Flush();
        }

        public void Dispose()
        {
            if (!_processo.HasExited) _processo.Kill();
            _processo.WaitForExit(5000);
            // A missing folder raises DirectoryNotFoundException, which is an IOException, so it
            // is ignored like a folder still in use.
            try { Directory.Delete(Dados, true); } catch (IOException) { }
        }
    }
}
