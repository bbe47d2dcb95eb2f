/*
 * Keeps fiscal code tables in the PostgreSQL table sped_tabela and refreshes them from
 * pipe-delimited text files. ClsSpedTabelas is a process-wide singleton that reads every table
 * once. BaixarArquivo downloads a table's file into the configured download folder. ImportarTabela
 * parses that file only when its version is newer. ImportarEAtualizar snapshots the table first,
 * so that Update can store the new version and reconcile the records inside one transaction. Each
 * processed file is moved to the imported or error folder, or deleted when it is not newer, and
 * records load lazily per table.
 */
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using static FenvoVex.ClsStatica;
using static FenvoVex.ClsStatica.ClsEnums;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;

namespace JalneRo.Relatorios.Fiscal.Sped
{
    [Serializable]
    public class ClsSpedTabela
    {
        #region Atributos
        private long _id = 0;
        private string _uf;
        private string _idPacote;
        private string _idTabela;
        private EnumSpedTipoTabela _tipoTabela = EnumSpedTipoTabela.TabelaCodigosAjustesApuracaoICMS;
        private string _versaoArquivo;
        private string _linkArquivo;
        /// <summary>
        /// Starts as an empty list, so the lazy load in Registros only runs once this is set to
        /// null, as Get does for every row read from the database.
        /// </summary>
        private List<ClsSpedTabelaRegistro> _registros = new List<ClsSpedTabelaRegistro>();
        /// <summary>
        /// Created on first access through Connection; Update closes it and resets it to null, so
        /// each Update call works on a fresh connection.
        /// </summary>
        private NpgsqlConnection _connection = null;
        #endregion Atributos

        #region Propriedades
        public string Uf
        {
            get
            {
                return _uf;
            }

            set
            {
                _uf = value;
            }
        }

        public string IdPacote
        {
            get
            {
                return _idPacote;
            }

            set
            {
                _idPacote = value;
            }
        }

        public string IdTabela
        {
            get
            {
                return _idTabela;
            }

            set
            {
                _idTabela = value;
            }
        }

        public EnumSpedTipoTabela TipoTabela
        {
            get
            {
                return _tipoTabela;
            }

            set
            {
                _tipoTabela = value;
            }
        }

        public string TipoTabelaDisplay
        {
            get
            {
                return ClsEnums.GetXmlEnumAttributeValueFromEnum(TipoTabela);
            }
        }
        /// <summary>
        /// Builds the file name shared by the download, import, imported and error folders, for
        /// example uf "UF", package "A" and table "B" give "UFAB.txt"; a null part adds nothing.
        /// </summary>
        public string NomeArquivo
        {
            get
            {
                return _uf + _idPacote + _idTabela + ".txt";
            }
        }

        public string VersaoArquivo
        {
            get
            {
                return _versaoArquivo;
            }

            set
            {
                _versaoArquivo = value;
            }
        }

        public string LinkArquivo
        {
            get
            {
                return _linkArquivo;
            }

            set
            {
                _linkArquivo = value;
            }
        }
        /// <summary>
        /// On a null list, the getter loads this table's records from the database and keeps them,
        /// so later reads return the same list instance.
        /// </summary>
        public List<ClsSpedTabelaRegistro> Registros
        {
            get
            {
                if (_registros == null)
                    _registros = ClsSpedTabelaRegistro.Get(this);
                return _registros;
            }

            set
            {
                _registros = value;
            }
        }

        public NpgsqlConnection Connection
        {
            get
            {
                if (_connection == null)
                    _connection = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
                return _connection;
            }

            set
            {
                _connection = value;
            }
        }
        #endregion Propriedades

        #region Construtores
        public ClsSpedTabela() { }

        public ClsSpedTabela(long pId, string pUf, string pIdPacote, string pIdTabela, EnumSpedTipoTabela pTipoTabela, string pVersaoArquivo, string pLinkArquivo, List<ClsSpedTabelaRegistro> pRegistros)
        {
            _id = pId;
            _uf = pUf;
            _idPacote = pIdPacote;
            _idTabela = pIdTabela;
            _tipoTabela = pTipoTabela;
            _versaoArquivo = pVersaoArquivo;
            _linkArquivo = pLinkArquivo;
            _registros = pRegistros;
        }
        #endregion Construtores

        #region Metodos
        /// <summary>
        /// The new table gets an empty list so its own Registros getter does not query the
        /// database; each record is cloned against the new table. Reading Registros here may load
        /// the source records first.
        /// </summary>
        public ClsSpedTabela Clone()
        {
            var tabela = new ClsSpedTabela(
                _id,
                _uf,
                _idPacote,
                _idTabela,
                _tipoTabela,
                _versaoArquivo,
                _linkArquivo,
                new List<ClsSpedTabelaRegistro>());

            // The cloned records hold the values from before an import, because ImportarTabela
            // changes the existing record objects in place.
            foreach (var registro in Registros)
                tabela.Registros.Add(registro.Clone(tabela));

            return tabela;
        }

        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// The snapshot must be taken before ImportarTabela runs, since the import overwrites the
        /// version and record fields of this instance. Update is called on the snapshot with this
        /// instance as the argument, and only when the import returned true.
        /// </summary>
        public void ImportarEAtualizar()
        {

            ClsSpedTabela _estadoOriginal = Clone();

            if (ImportarTabela())
            {
                _estadoOriginal.Update(this);
            }
        }

        /// <summary>
        /// Returns true only when a newer file, or any file when pForcarImportacao is set, was
        /// fully read and moved to the imported folder. It returns false when no file exists, the
        /// file is empty, the version is not newer (the file is then deleted), or parsing failed.
        /// </summary>
        public bool ImportarTabela(bool pForcarImportacao = false)
        {
            StreamReader stream = null;
            String str = null;
            String versao = "0";
            string path = "";

            try
            {
                path = ClsConfig.LocalArquivosSpedTabelasBaixadas + NomeArquivo;
                if (File.Exists(path))
                {
                    stream = new StreamReader(path, Encoding.Default, true);
                    str = stream.ReadLine();
                    if (str != null)
                    {
                        // The version comes from the first line. The length argument, space
                        // position minus 7, covers the whole value only when "versão=" starts the
                        // line: "versão=1.05 x" gives start 7 and length 4, which yields "1.05".
                        int pos = str.IndexOf(" ");
                        if (pos > 0)
                        {
                            versao = str.Substring(str.IndexOf("versão=") + 7, str.IndexOf(" ") - 7);
                        }
                        else
                        {
                            versao = str.Substring(str.IndexOf("versão=") + 7);
                        }

                        // Both versions are parsed as decimals after turning dots into commas, so
                        // "1.10" beats "1.05" when the current culture uses a comma as its decimal
                        // separator. The stored version must not be null unless the import is
                        // forced.
                        if (pForcarImportacao == true || Convert.ToDecimal(versao.Replace('.', ',')) > Convert.ToDecimal(_versaoArquivo.Replace('.', ',')))
                        {
                            _versaoArquivo = versao;

                            while ((str = stream.ReadLine()) != null)
                            {
                                // The fields are: 0 code, 1 description, 2 start date, 3 end date
                                // or blank, 4 base-calculation code. Field 4 is read only for the
                                // CFOP credit table, and a line with fewer fields than are read
                                // throws and sends the file to the error folder.
                                string[] valores = str.Split('|');
                                // For the generic "UF" table, every occurrence of "UF" in the code
                                // is replaced by the company's state, so the codes match that
                                // state.
                                string codigo = _uf == "UF" ? valores[0].Replace("UF", ClsDadosEmpresa.GetInstancia().CidadeUF) : valores[0];
                                // Matching by code keeps an existing record object and its
                                // database id; only unmatched codes are added, with id 0. Codes
                                // missing from the file stay in the list.
                                ClsSpedTabelaRegistro registro = _registros.FirstOrDefault(it => it.Codigo.Equals(codigo));

                                if (registro != null)
                                {
                                    registro.Tabela = this;
                                    registro.Codigo = codigo;
                                    registro.Descricao = valores[1];
                                    registro.DataInicio = StringToDate(valores[2]);
                                    registro.DataFim = string.IsNullOrWhiteSpace(valores[3]) ? (DateTime?)null : StringToDate(valores[3]);
                                    // Finds the record in the base-calculation table whose code
                                    // equals field 4, through the singleton. This can lazily load
                                    // that other table's records and gives null when no code
                                    // matches.
                                    registro.NaturezaBcCredito = TipoTabela == EnumSpedTipoTabela.TabelaCfopOperacoesGeradorasCredito && !String.IsNullOrWhiteSpace(valores[4]) ? ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCodigoBaseCalculoCredito).Registros.FirstOrDefault(it => it.Codigo == valores[4]) : null;
                                }
                                else
                                    _registros.Add(
                                    new ClsSpedTabelaRegistro(
                                        0,
                                        this,
                                        codigo,
                                        valores[1],
                                        StringToDate(valores[2]),
                                        string.IsNullOrWhiteSpace(valores[3]) ? (DateTime?)null : StringToDate(valores[3]),
                                        TipoTabela == EnumSpedTipoTabela.TabelaCfopOperacoesGeradorasCredito && !String.IsNullOrWhiteSpace(valores[4]) ? ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCodigoBaseCalculoCredito).Registros.FirstOrDefault(it => it.Codigo == valores[4]) : null));
                            }

                            stream.Close();
                            // The timestamp uses a 12-hour clock and ends with a space before the
                            // closing bracket, so two imports in the same millisecond of the day
                            // would collide.
                            File.Move(path, ClsConfig.LocalArquivosSpedTabelasImportadas + NomeArquivo.Replace(".txt", "[" + DateTime.Now.ToString("dd-MM-yyyy hh-mm-ss.fff ") + "].txt"));
                            return true;
                        }
                        else
                        {
                            stream.Close();
                            File.Delete(path);
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // The reader is closed before the move, because the file cannot be moved while it
                // is still open. The original message is appended to a sibling "_Log.txt" in the
                // error folder.
                if (stream != null)
                    stream.Close();
                string nomeArquivo = NomeArquivo.Replace(".txt", "[" + DateTime.Now.ToString("dd-MM-yyyy hh-mm-ss.fff ") + "].txt");
                string nomeArquivoLog = nomeArquivo.Replace(".txt", "_Log.txt");
                File.Move(path, ClsConfig.LocalArquivosSpedTabelasErro + nomeArquivo);
                SalvarLogErroArquivo(ex.Message, ClsConfig.LocalArquivosSpedTabelasErro + nomeArquivoLog);
                return false;
            }
        }

        /// <summary>
        /// Called on the pre-import snapshot, with pTabela being the imported table; every command,
        /// including BEGIN, COMMIT and ROLLBACK, runs on pTabela's connection so they share one
        /// transaction.
        /// </summary>
        public void Update(ClsSpedTabela pTabela)
        {
            NpgsqlCommand cmdSqlBeginWork = new NpgsqlCommand("BEGIN WORK; ", pTabela.Connection);
            NpgsqlCommand cmdSqlRollbackWork = new NpgsqlCommand("ROLLBACK; ", pTabela.Connection);
            NpgsqlCommand cmdSqlCommitWork = new NpgsqlCommand("COMMIT; ", pTabela.Connection);

            NpgsqlCommand cmdSql = new NpgsqlCommand(@"
                        UPDATE sped_tabela 
                        SET versao_arquivo=@versao_arquivo 
                        WHERE id_sped_tabela=@id_sped_tabela; ", pTabela.Connection);
            cmdSql.Parameters.Add("@id_sped_tabela", NpgsqlDbType.Bigint).Value = pTabela.GetId();
            cmdSql.Parameters.Add("@versao_arquivo", NpgsqlDbType.Text).Value = pTabela.VersaoArquivo;

            if (pTabela.Connection != null && pTabela.Connection.State != System.Data.ConnectionState.Open)
                pTabela.Connection.Open();

            try
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSqlBeginWork);
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSql);

                // Passes the snapshot's records first and the imported records second, with
                // ClsSpedTabelaRegistro.Find as the matching delegate, so that both list writes
                // and the version update commit or roll back together.
                SincronizarLista(_registros, pTabela.Registros,
                    new FindDelegate<ClsSpedTabelaRegistro>(ClsSpedTabelaRegistro.Find), null);

                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSqlCommitWork);
            }
            catch
            {
                // The rollback runs before the original exception is rethrown to the caller.
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmdSqlRollbackWork);
                throw;
            }
            finally
            {
                // Closing and clearing the connection in finally means that the next Connection
                // access opens a new one, whether the update succeeded or failed.
                if (pTabela.Connection != null && pTabela.Connection.State != System.Data.ConnectionState.Closed)
                {
                    pTabela.Connection.Close();
                    pTabela.Connection = null;
                }
            }
        }

        /// <summary>
        /// Appends to pPath, creating the file if needed. Any exception while writing is discarded,
        /// so logging never throws to its caller.
        /// </summary>
        internal static void SalvarLogErroArquivo(string pTexto, string pPath)
        {
            try
            {
                StreamWriter log;
                log = new StreamWriter(pPath, true);
                log.WriteLine(pTexto);
                log.Close();
            }
            catch
            {

            }
        }

        /// <summary>
        /// Downloads to the same path that ImportarTabela reads, so an earlier, unimported file
        /// with that name is replaced. Failures are logged to the error folder and rethrown; import
        /// errors are logged by ImportarTabela itself, while Update errors surface here.
        /// </summary>
        public void BaixarArquivo(bool pImportarAposCompletarDownload)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.DownloadFile(new Uri(LinkArquivo), ClsConfig.LocalArquivosSpedTabelasBaixadas + NomeArquivo);

                if (pImportarAposCompletarDownload)
                    ImportarEAtualizar();
            }
            catch (Exception ex)
            {
                string nomeArquivoLog = NomeArquivo.Replace(".txt", "[" + DateTime.Now.ToString("dd-MM-yyyy hh-mm-ss.fff ") + "]_Log.txt");
                SalvarLogErroArquivo(ex.Message, ClsConfig.LocalArquivosSpedTabelasErro + nomeArquivoLog);
                throw;
            }
        }

        /// <summary>
        /// Expects at least eight digits in day, month, four-digit year order: characters 0–1 give
        /// the day, 2–3 the month and 4–7 the year. Shorter or non-numeric input throws.
        /// </summary>
        public static DateTime StringToDate(string pDate)
        {
            return new DateTime(int.Parse(pDate.Substring(4, 4)), int.Parse(pDate.Substring(2, 2)), int.Parse(pDate.Substring(0, 2)));
        }


        /// <summary>
        /// Returns null both when no record has the code and when the matching record has no linked
        /// base-calculation record.
        /// </summary>
        public ClsSpedTabelaRegistro GetNaturezaBaseCalculoCreditoByCfop(string pCfop)
        {
            var registro = Registros.FirstOrDefault(it => it.Codigo == pCfop);
            if (registro != null)
                return registro.NaturezaBcCredito;
            return null;
        }

        #endregion Metodos

        #region Funções Auxiliares
        /// <summary>
        /// Every table is built with a null record list, so its records load on the first Registros
        /// access. A null link_arquivo is kept as null, and the tabela column is cast directly to
        /// the enum.
        /// </summary>
        public static List<ClsSpedTabela> Get()
        {
            var listaTabela = new List<ClsSpedTabela>();
            NpgsqlCommand cmdPostgreSQL = new NpgsqlCommand(@"SELECT id_sped_tabela, uf, id_pacote, id_tabela, tabela, versao_arquivo, link_arquivo FROM sped_tabela;");
            NpgsqlDataReader reader = null;

            try
            {
                cmdPostgreSQL.Connection = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                cmdPostgreSQL.Connection.Open();
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmdPostgreSQL);
                while (reader.Read())
                {
                    listaTabela.Add(new ClsSpedTabela(
                        reader.GetInt64(reader.GetOrdinal("id_sped_tabela")),
                        reader.GetString(reader.GetOrdinal("uf")),
                        reader.GetString(reader.GetOrdinal("id_pacote")),
                        reader.GetString(reader.GetOrdinal("id_tabela")),
                        (EnumSpedTipoTabela)reader.GetInt32(reader.GetOrdinal("tabela")),
                        reader.GetString(reader.GetOrdinal("versao_arquivo")),
                        reader.IsDBNull(reader.GetOrdinal("link_arquivo")) ? null : reader.GetString(reader.GetOrdinal("link_arquivo")),
                        null));
                }
            }
            finally
            {
                // The reader and the connection are closed even when reading throws; the exception
                // still propagates, leaving no partial list to the caller.
                if (reader != null && !reader.IsClosed)
                    reader.Close();
                if (cmdPostgreSQL.Connection != null && cmdPostgreSQL.Connection.State != System.Data.ConnectionState.Closed)
                    cmdPostgreSQL.Connection.Close();
            }

            return listaTabela;
        }

        #endregion Funções Auxiliares
    }

    public class ClsSpedTabelas
    {
        /// <summary>
        /// Held for the life of the process and created by GetInstancia.
        /// </summary>
        private static ClsSpedTabelas _instancia;
        private List<ClsSpedTabela> _tabelas = new List<ClsSpedTabela>();

        public List<ClsSpedTabela> Tabelas { get { return _tabelas; } }


        public ClsSpedTabelas()
        {
            _tabelas.AddRange(ClsSpedTabela.Get());
        }

        /// <summary>
        /// Runs in list order; since ImportarTabela catches its own errors, only an exception from
        /// Update stops the remaining tables.
        /// </summary>
        public void ImportarEAtualizarTabelas()
        {
            _tabelas.ForEach(tabela => tabela.ImportarEAtualizar());
        }

        public void BaixarArquivoTabelas(bool pImportarAposCompletarDownload)
        {
            // The list is read again, so tables registered since the first read are updated too.
            _tabelas.Clear();
            _tabelas.AddRange(ClsSpedTabela.Get());
            // BaixarArquivo rethrows, so the first failed download stops the loop and leaves later
            // tables undownloaded.
            _tabelas.ForEach(tabela => tabela.BaixarArquivo(pImportarAposCompletarDownload));
        }

        private List<string> GetNomesArquivosTabelas()
        {
            return _tabelas.OrderBy(tabela => tabela.NomeArquivo).Select(tabela => tabela.NomeArquivo).ToList();
        }

        /// <summary>
        /// True when at least one file in the download folder has exactly the file name of a known
        /// table; other files in the folder are ignored.
        /// </summary>
        public bool TemArquivosImportaveisBaixados()
        {
            var listaArquivosBaixados = GetNomesArquivosTabelas();
            return new DirectoryInfo(ClsConfig.LocalArquivosSpedTabelasBaixadas).GetFiles().Count(it => listaArquivosBaixados.Contains(it.Name)) > 0;
        }

        /// <summary>
        /// A table for the company's own state takes precedence over the generic "UF" table of the
        /// same type; null is returned when neither exists.
        /// </summary>
        public ClsSpedTabela GetTabela(EnumSpedTipoTabela pTipoTabela)
        {
            var tabela = _tabelas
                .FirstOrDefault(it => it.Uf == ClsDadosEmpresa.GetInstancia().CidadeUF
                && it.TipoTabela == pTipoTabela);

            if (tabela == null)
                tabela = _tabelas
                .FirstOrDefault(it => it.Uf == "UF"
                    && it.TipoTabela == pTipoTabela);

            return tabela;
        }

        /// <summary>
        /// Maps a CST code to the table types used for revenue nature. Any CST not listed returns
        /// an empty list, null returns all eight types, and pUnidadeMedida only affects "04".
        /// </summary>
        public List<ClsSpedTabela> GetTabelasNaturezaReceita(string pCst = null, bool pUnidadeMedida = false)
        {
            var tabelasRetorno = new List<ClsSpedTabela>();
            switch (pCst)
            {
                case "02":
                    tabelasRetorno = _tabelas.FindAll(it => new List<EnumSpedTipoTabela> {
                        EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasDiferenciadas,
                        EnumSpedTipoTabela.TabelaOutrosProdutosEOperacoesAliquotasDiferenciadas }.Contains(it.TipoTabela));
                    break;
                case "03":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasUnidadeMedida);
                    break;
                case "04":
                    tabelasRetorno = _tabelas.FindAll(it => pUnidadeMedida ? it.TipoTabela == EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasUnidadeMedida : it.TipoTabela == EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasDiferenciadas);
                    break;
                case "05":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaProdutosSubstituicaoTributaria);
                    break;
                case "06":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaProdutosAliquotaZero);
                    break;
                case "07":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaOperacoesComIsencao);
                    break;
                case "08":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaOperacoesSemIncidencia);
                    break;
                case "09":
                    tabelasRetorno = _tabelas.FindAll(it => it.TipoTabela == EnumSpedTipoTabela.TabelaOperacoesComSuspensao);
                    break;
                case null:
                    tabelasRetorno = _tabelas.FindAll(it => new List<EnumSpedTipoTabela> {
                        EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasDiferenciadas,
                        EnumSpedTipoTabela.TabelaProdutosIncidenciaMonofasicaAliquotasUnidadeMedida,
                        EnumSpedTipoTabela.TabelaProdutosSubstituicaoTributaria,
                        EnumSpedTipoTabela.TabelaProdutosAliquotaZero,
                        EnumSpedTipoTabela.TabelaOperacoesComIsencao,
                        EnumSpedTipoTabela.TabelaOperacoesSemIncidencia,
                        EnumSpedTipoTabela.TabelaOperacoesComSuspensao,
                        EnumSpedTipoTabela.TabelaOutrosProdutosEOperacoesAliquotasDiferenciadas }.Contains(it.TipoTabela));
                    break;
            }
            return tabelasRetorno;
        }

        /// <summary>
        /// Linear search across every table's records, which loads each table's records from the
        /// database until the id is found.
        /// </summary>
        public ClsSpedTabelaRegistro GetRegistroById(long pId)
        {
            foreach (var tabelas in Tabelas)
            {
                foreach (var registro in tabelas.Registros)
                {
                    if (registro.GetId() == pId)
                        return registro;
                }
            }

            return null;
        }

        #region "Singleton"

        /// <summary>
        /// The first call reads every table from the database. Later calls reuse that list.
        /// BaixarArquivoTabelas reads it again.
        /// </summary>
        public static ClsSpedTabelas GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsSpedTabelas();
            return _instancia;
        }
        #endregion "Singleton"

        /// <summary>
        /// Counts any file in the download folder, unlike TemArquivosImportaveisBaixados, which
        /// only counts known table file names.
        /// </summary>
        public static bool TemArquivosBaixados()
        {
            return new DirectoryInfo(ClsConfig.LocalArquivosSpedTabelasBaixadas).GetFiles().Count() > 0;
        }
    }
}
