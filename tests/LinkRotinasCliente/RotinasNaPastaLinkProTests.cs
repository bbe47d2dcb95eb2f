/*
 * Each test seeds the shared scratch database directly, then passes a script to Rodar. Rodar
 * writes the script into the LinkPro folder and runs it in a Mono C# shell. The script prints
 * result lines, and the test asserts on that text and on the database afterwards. The folder is
 * built once through a Lazy, while every constructor rewrites the settings file so the child reads
 * the current fixture's database name. IdUsuario inserts or reuses a user, so several tests can
 * share a login.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Tests.Schema;
using Xunit;

namespace Tests.LinkRotinasCliente
{
    /// <summary>
    /// Login, routine runs and cancelling through 013's own classes on the scratch database. The program reads the
    /// station's settings only when the running exe sits in a folder named LinkPro (ClsBDPostgreSQL.GetNewConnection),
    /// so each test runs its lines in a child process whose exe (Mono's C# shell, from mono-complete) is copied with the
    /// build output into such a folder, beside a `Link Pro.exe.config` pointing at the scratch database.
    /// </summary>
    [Collection("BancoDados")]
    public class RotinasNaPastaLinkProTests
    {
        /// <summary>
        /// The Lazy is static, so the folder is built once for all instances. Files are copied with
        /// overwrite, so a run over an existing folder still succeeds.
        /// </summary>
        private static readonly Lazy<string> _pasta = new Lazy<string>(() =>
        {
            string lPasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LinkPro");
            Directory.CreateDirectory(lPasta);
            foreach (string lArquivo in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory).Where(a => a.EndsWith(".dll") || a.EndsWith(".exe")))
                File.Copy(lArquivo, Path.Combine(lPasta, Path.GetFileName(lArquivo)), true);
            // csharp.exe is taken from the folder of the assembly that defines object, the
            // runtime's own library folder.
            File.Copy(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "csharp.exe"), Path.Combine(lPasta, "csharp.exe"), true);
            return lPasta;
        });

        private readonly ClsBancoDadosFixture _banco;

        public RotinasNaPastaLinkProTests(ClsBancoDadosFixture banco)
        {
            _banco = banco;
            // Only a BDDatabase entry whose value is exactly "vendasoft" is replaced. If the
            // shipped file differs, the text is copied unchanged and the child connects to
            // whatever database it names.
            File.WriteAllText(Path.Combine(_pasta.Value, "Link Pro.exe.config"), File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Link Pro.exe.config"))
                .Replace("key=\"postgresql.BDDatabase\" value=\"vendasoft\"", $"key=\"postgresql.BDDatabase\" value=\"{banco.Database}\""));
        }

        /// <summary>Runs the lines in the C# shell started from the LinkPro folder and returns what they printed.</summary>
        private static string Rodar(string pLinhas)
        {
            // Every call writes this same file, so two calls running at once would overwrite each
            // other's script.
            string lScript = Path.Combine(_pasta.Value, "rotinas_teste.cs");
            // The preamble loads the program's assemblies and adds the usings before the caller's
            // lines. Scripts can therefore name FrmUsuarioAutenticacao, ClsRotina and the other
            // types directly.
            File.WriteAllText(lScript, "LoadAssembly(\"System.Windows.Forms\"); LoadAssembly(\"LinkRotinasCliente.exe\"); LoadAssembly(\"LinkRotinasFramework.dll\");\n"
                + "LoadAssembly(\"FenvoVex.dll\"); LoadAssembly(\"Npgsql.dll\");\nusing System.Reflection; using System.Windows.Forms; using LinkRotinasCliente;\n"
                + "using LinkRotinasCliente.Usuario; using LinkRotinasFramework;\n" + pLinhas);
            var lInicio = new ProcessStartInfo("mono", $"\"{Path.Combine(_pasta.Value, "csharp.exe")}\" \"{lScript}\"")
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = true, WorkingDirectory = _pasta.Value };
            using (Process lProcesso = Process.Start(lInicio))
            {
                // Closing standard input at once means the child never waits on input from the
                // test.
                lProcesso.StandardInput.Close();
                // Output is read asynchronously before the wait begins. Otherwise a child that
                // fills the pipe would block while the test waits for it to exit.
                var lSaida = lProcesso.StandardOutput.ReadToEndAsync();
                // After 120000 ms, two minutes, the child is killed. Whatever it printed is still
                // returned, and the asserts then fail on the missing lines.
                if (!lProcesso.WaitForExit(120000))
                    lProcesso.Kill();
                return lSaida.Result;
            }
        }

        private long IdUsuario(string pLogin, string pPerfil)
        {
            // ON CONFLICT DO NOTHING skips the insert when it would violate a unique constraint.
            // The id is then read by login either way.
            _banco.Consultar("INSERT INTO usuario (login_usuario, senha, perfil, nome) VALUES (@login, 'segredo', @perfil, @login) ON CONFLICT DO NOTHING", ("login", pLogin), ("perfil", pPerfil));
            return Convert.ToInt64(_banco.Consultar("SELECT id_usuario FROM usuario WHERE login_usuario = @login", ("login", pLogin)));
        }

        [Fact]
        public void LoginAceitaSoAdministradorComASenhaCerta()
        {
            long lAdmin = IdUsuario("rotinas_admin", "Administrador");
            // This user has the right password but a profile other than Administrador.
            IdUsuario("rotinas_caixa", "Caixa");

            // Each login as the window's Ok does it; a refusal's message is read from the dialog and closed.
            string lSaida = Rodar(@"
                foreach (var par in new[] { ""rotinas_admin|segredo"", ""rotinas_admin|errada"", ""rotinas_caixa|segredo"" }) {
                    var frm = (FrmUsuarioAutenticacao)Activator.CreateInstance(typeof(FrmUsuarioAutenticacao), true);
                    ((TextBox)typeof(FrmUsuarioAutenticacao).GetField(""txtLogin"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Text = par.Split('|')[0];
                    ((TextBox)typeof(FrmUsuarioAutenticacao).GetField(""txtSenha"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Text = par.Split('|')[1];
                    string msg = """";
                    var t = new Timer { Interval = 200 };
                    t.Tick += (s, e) => { foreach (Form f in Application.OpenForms) if (f is FenvoVex.Mensagem.FrmMensagem) { msg = ((Control)f.GetType().GetField(""lblMensagem"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text; f.Close(); t.Stop(); break; } };
                    t.Start();
                    frm.btnInAlt_Click(null, EventArgs.Empty);
                    t.Stop();
                    var r = (ClsAutenticacaoResult)typeof(FrmUsuarioAutenticacao).GetField(""_result"", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm);
                    Console.WriteLine(par + "" => "" + r.Autenticado + "" "" + (r.Usuario == null ? ""-"" : r.Usuario.Id.ToString()) + "" "" + msg);
                }");

            // The trailing space matters. A successful login leaves msg empty, so the line ends
            // right after the id, and an id such as 12 cannot match a printed 123.
            Assert.Contains($"rotinas_admin|segredo => True {lAdmin} ", lSaida);
            // A wrong password and a non-administrator profile get the same refusal text, read
            // from the message dialog that the timer closed.
            Assert.Contains("rotinas_admin|errada => False - Nenhum administrador encontrado com este login e senha.", lSaida);
            Assert.Contains("rotinas_caixa|segredo => False - Nenhum administrador encontrado com este login e senha.", lSaida);
        }

        private object Consultar(string pSql) => _banco.Consultar(pSql);

        [Fact]
        public void ListaAsRotinasDoClienteQueAindaNaoRodaram()
        {
            // The maintenance service's stand-in on a free port over routines of its own: two to run and one this database already ran.
            string lRotinas = Path.Combine(Path.GetTempPath(), "rotinas_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(lRotinas);
            File.WriteAllText(Path.Combine(lRotinas, "26001_todos.sql"), "-- Titulo: Analisar <produtos> & mais\n-- DataCriacao: 2024-03-05\nANALYZE produto;\n");
            File.WriteAllText(Path.Combine(lRotinas, "26002_deste.sql"), "-- Titulo: Deste\n-- VersaoMinimaSistemaLink: 450\nSELECT 2;\n");
            File.WriteAllText(Path.Combine(lRotinas, "26004_feita.sql"), "-- Titulo: Feita\nSELECT 4;\n");
            // Logging 26004 in this database is meant to keep that routine out of the list.
            _banco.Consultar("INSERT INTO log_link_rotinas (data, id_link_rotina) VALUES (now(), 26004)");
            // Port 0 asks the system for a free port. The listener is stopped at once so the
            // service can bind the same port.
            var lPorta = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            lPorta.Start();
            string lEndereco = $"http://127.0.0.1:{((System.Net.IPEndPoint)lPorta.LocalEndpoint).Port}/wsLicenca/server10/";
            lPorta.Stop();
            // The service receives its base address and the routine folder on its command line.
            using (Process lServico = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LicencasWebService.exe")}\" {lEndereco} \"{lRotinas}\"")
            { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                try
                {
                    // Waits for the service's first output line before the client is started
                    // against it.
                    lServico.StandardOutput.ReadLine();
                    // the service's address as the station's settings give it; the list as the window loads it
                    string lSaida = Rodar($@"LoadAssembly(""System.Configuration"");
                        var ajustes = (System.Configuration.ApplicationSettingsBase)typeof(ClsRotinasService).Assembly.GetType(""LinkRotinasCliente.Properties.Settings"").GetProperty(""Default"", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).GetValue(null);
                        ajustes[""LinkRotinasCliente_wsRotinas_LicencasWebService""] = ""{lEndereco}server.php"";
                        foreach (var r in ClsRotinasService.Get()) Console.WriteLine(r.Id + ""|"" + r.Titulo + ""|"" + r.VersaoMinimaSistemaLink + ""|"" + r.DataCriacao.ToString(""yyyy-MM-dd"") + ""|"" + r.Script);");

                    // Only lines starting with "2600" are compared, which drops any other shell
                    // output. Routine 26004 is absent. 26001 keeps its < and & characters and has
                    // an empty version field. 26002, which has no DataCriacao header, shows
                    // today's date.
                    Assert.Equal(new[] { "26001|Analisar <produtos> & mais||2024-03-05|ANALYZE produto;", $"26002|Deste|450|{DateTime.Today:yyyy-MM-dd}|SELECT 2;" },
                        lSaida.Split('\n').Where(l => l.StartsWith("2600")).ToArray());
                }
                finally
                {
                    // Kill runs even when an assert fails, so the service does not outlive the
                    // test.
                    lServico.Kill();
                    Directory.Delete(lRotinas, true);
                }
            }
        }

        [Fact]
        public void RotinaQueRodaFicaNoLogAQueFalhaOuPedeVersaoNovaNao()
        {
            long lAdmin = IdUsuario("rotinas_admin", "Administrador");

            // The scratch database is at version 1.0.0.1; each run as FrmLinkRotinasCliente's Executar starts it, by the admin who logged in.
            string lSaida = Rodar($@"
                typeof(FrmLinkRotinasCliente).GetProperty(""Result"").SetValue(null, new ClsAutenticacaoResult {{ Usuario = new ClsUsuario {{ Id = {lAdmin}, Login = ""rotinas_admin"" }}, Autenticado = true }});
                foreach (var r in new[] {{
                    new ClsRotina(25001, false, ""Cria"", """", ""CREATE TABLE rotina_25001 (id int);"", 1, EnumNivelAcesso.SuperUsuario, DateTime.Now, null),
                    new ClsRotina(25002, false, ""Falha"", """", ""CREATE TABLE rotina_25002 (id int); INSERT INTO tabela_que_nao_existe VALUES (1);"", null, EnumNivelAcesso.SuperUsuario, DateTime.Now, null),
                    new ClsRotina(25003, false, ""Nova"", """", ""CREATE TABLE rotina_25003 (id int);"", 2, EnumNivelAcesso.SuperUsuario, DateTime.Now, null),
                    new ClsRotina(25001, false, ""Cria"", """", ""CREATE TABLE rotina_25001b (id int);"", null, EnumNivelAcesso.SuperUsuario, DateTime.Now, null) }}) {{
                    try {{ new FrmLinkRotinasCliente.ClsRotinaDisplay(r).Executar(); Console.WriteLine(r.Script + "" ok""); }}
                    catch (Exception ex) {{ Console.WriteLine(r.Script + "" "" + ex.Message); }}
                }}");

            // The first 25001 must succeed and be logged with the admin's id.
            Assert.Contains("CREATE TABLE rotina_25001 (id int); ok", lSaida);
            Assert.Equal(lAdmin, Convert.ToInt64(Consultar("SELECT id_usuario FROM log_link_rotinas WHERE id_link_rotina = 25001;")));
            // The single line for 25002 must carry the server's error, which names the missing
            // table.
            Assert.Contains("tabela_que_nao_existe", lSaida.Split('\n').Single(l => l.StartsWith("CREATE TABLE rotina_25002")));
            Assert.Contains("CREATE TABLE rotina_25003 (id int); Versão atual do sistema Link está abaixo da requerida. Versão atual: 1.0.0.1", lSaida);
            // The second 25001 reuses the id and is refused, so its table rotina_25001b is never
            // created.
            Assert.Contains("CREATE TABLE rotina_25001b (id int); Rotina já executada", lSaida);
            // Only one row exists for three ids: the failed routine and the refused ones left no
            // log entry.
            Assert.Equal(1L, Consultar("SELECT count(*) FROM log_link_rotinas WHERE id_link_rotina IN (25001, 25002, 25003);"));
            // rotina_25002 is absent even though its CREATE came before the failing INSERT. So the
            // failed script left no table behind.
            Assert.Equal("rotina_25001", Consultar("SELECT string_agg(table_name, ',') FROM information_schema.tables WHERE table_name LIKE 'rotina_2500%';"));
        }

        [Fact]
        public void CancelarParaARotinaLongaSemRegistrala()
        {
            IdUsuario("rotinas_admin", "Administrador");

            // The routine runs on its own thread as the window's Executar does; Cancelar comes once the server is running it.
            string lSaida = Rodar(@"
                typeof(FrmLinkRotinasCliente).GetProperty(""Result"").SetValue(null, new ClsAutenticacaoResult { Autenticado = true });
                var rotina = new FrmLinkRotinasCliente.ClsRotinaDisplay(new ClsRotina(25004, false, ""Longa"", """", ""SELECT pg_sleep(60);"", null, EnumNivelAcesso.SuperUsuario, DateTime.Now, null));
                Exception erro = null;
                var inicio = DateTime.Now;
                var th = new System.Threading.Thread(() => { try { rotina.Executar(); } catch (Exception ex) { erro = ex; } });
                th.Start();
                while (th.IsAlive && Convert.ToInt64(ClsBDPostgreSQL.ExecutaQueryScalar(new Npgsql.NpgsqlCommand(""SELECT count(*) FROM pg_stat_activity WHERE query LIKE 'SELECT pg_sleep(60)%' AND state = 'active';""))) == 0)
                    System.Threading.Thread.Sleep(100);
                Console.WriteLine(""cancelada "" + rotina.Cancelar());
                th.Join();
                Console.WriteLine(""erro "" + (erro == null ? ""-"" : erro.Message) + "" em "" + (int)(DateTime.Now - inicio).TotalSeconds + "" s"");");

            // Cancelar is called only after pg_stat_activity shows the sleep running, so it acts
            // on a live statement.
            Assert.Contains("cancelada True", lSaida);
            // 57014 is PostgreSQL's SQLSTATE for a cancelled statement. The single-digit second
            // count requires the 60-second sleep to stop in under 10 s.
            Assert.Matches(@"erro 57014: .* em [0-9] s", lSaida);
            // A cancelled routine must leave no log entry.
            Assert.Equal(0L, Consultar("SELECT count(*) FROM log_link_rotinas WHERE id_link_rotina = 25004;"));
        }
    }
}
