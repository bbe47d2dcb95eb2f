/*
 * Holds a source label, stored in the fonte_config_ncm column of dados_empresa, and the list of
 * ClsConfigNcmItem rows of ncm_config, with a shared object returned by GetInstancia.
 * CarregarConfiguracoes loads both. Save writes both in one transaction and prunes rows no longer
 * listed, and AtualizarInstancia then deep-copies the saved state into the shared object.
 * AtualizarIBPT builds the list from semicolon-separated files under ClsConfig.LocalArquivosIBPT
 * that match the company's CidadeUF, saves it, and moves each imported file to an Importados
 * folder. The stand-alone methods write or read only the label, in the configuracoes table of the
 * stand-alone database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using ClsConfig = JalneRo.Padroes.ClsConfig;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNcm
{
    public class ClsConfigNcm : ClsConfigDefault
    {

        #region ATRIBUTOS

        /// <summary>
        /// CarregarConfiguracoes and AtualizarInstancia replace _configuracaoNcm rather than
        /// editing it, so a list reference taken earlier from ConfiguracaoNcm may go stale.
        /// </summary>
        private static ClsConfigNcm _instancia;
        private string _fonte = "";
        private List<ClsConfigNcmItem> _configuracaoNcm = new List<ClsConfigNcmItem>();

        #endregion

        #region PROPRIEDADES
        public string Fonte { get => _fonte; set => _fonte = value; }
        public List<ClsConfigNcmItem> ConfiguracaoNcm { get => _configuracaoNcm; set => _configuracaoNcm = value; }
        #endregion

        #region CONSTUTORES

        public ClsConfigNcm()
        {
        }

        #endregion

        #region METODOS


        #region CONFIG
        /// <summary>
        /// Returns true only when at least one item exists; _fonte is set from dados_empresa even
        /// when the list is empty.
        /// </summary>
        protected override bool CarregarConfiguracoes()
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"SELECT fonte_config_ncm FROM dados_empresa;");
            _fonte = (string)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);
            _configuracaoNcm = ClsConfigNcmItem.Get();

            return _configuracaoNcm.Count > 0;
        }

        /// <summary>
        /// All writes share one transaction on the ClsBDPostgreSQL instance: first the label, then
        /// each item through SaveOrUpdate, then a DELETE of every ncm_config row whose id is not in
        /// the list. Example: items with ids 3 and 7 produce NOT IN (3, 7). With an empty list the
        /// DELETE is skipped, so old rows remain. Any failure rolls back and rethrows before the
        /// shared object is touched.
        /// </summary>
        public override void Save()
        {
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dados_empresa SET fonte_config_ncm = @fonte_config_ncm;");
                cmd.Parameters.Add("@fonte_config_ncm", NpgsqlDbType.Varchar).Value = _fonte;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                var ids = new List<string>();
                foreach (var m in _configuracaoNcm)
                {
                    m.SaveOrUpdate();
                    // GetId is read after SaveOrUpdate, so the collected id is the one the item
                    // holds once it has been saved.
                    ids.Add(m.GetId().ToString());
                }

                if (ids.Any())
                {
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(new NpgsqlCommand($@"DELETE FROM ncm_config WHERE id_ncm_config NOT IN ({string.Join(", ", ids)});"));
                }

                base.Save();
                AtualizarInstancia(this);
                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch (Exception)
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }
        }

        /// <summary>
        /// Writes the label directly and passes the item lists to ClsStatica.SincronizarLista, with
        /// FindConfigNCM as the matcher. Unlike Save, it opens no transaction.
        /// </summary>
        public void Update(ClsConfigNcm pConfigNcm)
        {
            NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dados_empresa SET fonte_config_ncm = @fonte_config_ncm;");
            cmd.Parameters.Add("@fonte_config_ncm", NpgsqlDbType.Varchar).Value = pConfigNcm.Fonte;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);


            ClsStatica.SincronizarLista(_configuracaoNcm, pConfigNcm._configuracaoNcm, FindConfigNCM);
            AtualizarInstancia(pConfigNcm);

        }
        /// <summary>
        /// Matches two items by GetId. Both arguments are cast to ClsConfigNcmItem, so any other
        /// IDataTreatment type throws InvalidCastException.
        /// </summary>
        IDataTreatment FindConfigNCM(List<IDataTreatment> pList, IDataTreatment pObject)

        {
            return pList.Find(it => ((ClsConfigNcmItem)it).GetId() == ((ClsConfigNcmItem)pObject).GetId());

        }
        /// <summary>
        /// Makes a deep copy of the list by cloning each item, so editing the clone's items leaves
        /// this instance alone.
        /// </summary>
        public ClsConfigNcm Clone()
        {
            ClsConfigNcm vConfigIBPT = (ClsConfigNcm)MemberwiseClone();
            vConfigIBPT._configuracaoNcm = new List<ClsConfigNcmItem>();
            foreach (var i in _configuracaoNcm)
                vConfigIBPT._configuracaoNcm.Add(i.Clone());

            return vConfigIBPT;
        }

        /// <summary>
        /// Scans the IBPT folder and its direct subfolders, except one named importados in any
        /// letter case. A file is used only if its path contains .txt or .csv and its name contains
        /// the company's CidadeUF. Each accepted file replaces the item list, is saved in its own
        /// transaction, and is then moved to Importados. At the end the list is reloaded from the
        /// database, and the return value tells whether any row was read.
        /// </summary>
        public bool AtualizarIBPT()
        {
            var dirs = new List<DirectoryInfo>();
            var existeAtualizacao = false;
            int? excecaoNvc = null;
            decimal nacionalFederal = 0, estadualFederal = 0, importadosFederal = 0, estadual = 0;
            var fonte = string.Empty;

            var dir = new DirectoryInfo(ClsConfig.LocalArquivosIBPT);
            dirs.Add(dir);
            foreach (var d in dir.GetDirectories().Where(d => d.Name.ToLower() != "importados".ToLower()))
            {
                dirs.Add(d);
            }

            foreach (var d1 in dirs)
            {
                foreach (var f in d1.GetFiles())
                {
                    var file = f.FullName;
                    if (!File.Exists(file) || !file.Contains(".txt") && !file.Contains(".csv"))
                    {
                        continue;
                    }

                    var cidadeUf = ClsDadosEmpresa.GetInstancia().CidadeUF;

                    if (String.IsNullOrEmpty(cidadeUf) || !f.Name.Contains(cidadeUf))
                    {
                        continue;
                    }
                    // The list is cleared for each file and Save prunes unlisted rows, so after
                    // several files ncm_config holds only the last file's items.
                    ConfiguracaoNcm.Clear();
                    foreach (var linha in File.ReadLines(file))
                    {
                        // Only rows with exactly 13 fields are used, and a row whose second field
                        // is ex is skipped. Field 0 is the code, field 1 the optional exception
                        // number, fields 4 to 7 the four rates and field 12 the source label.
                        var linhaQuebrada = linha.Split(';');
                        if (linhaQuebrada.Length != 13)
                        {
                            continue;
                        }

                        if (linhaQuebrada[1] == "ex")
                        {
                            continue;
                        }

                        excecaoNvc = null;
                        if (linhaQuebrada[1] != "") excecaoNvc = ClsStatica.Converter.ToInt32(linhaQuebrada[1], "Exceção do NCM");

                        nacionalFederal = 0;
                        estadualFederal = 0;
                        importadosFederal = 0;
                        estadual = 0;

                        // A value that fails to parse leaves its rate at 0. Dots are turned into
                        // commas before parsing, so the result depends on the current culture's
                        // decimal separator.
                        decimal.TryParse(linhaQuebrada[4].Replace(".", ","), out nacionalFederal);
                        decimal.TryParse(linhaQuebrada[5].Replace(".", ","), out estadualFederal);
                        decimal.TryParse(linhaQuebrada[6].Replace(".", ","), out importadosFederal);
                        decimal.TryParse(linhaQuebrada[7].Replace(".", ","), out estadual);

                        var configNcmItem = new ClsConfigNcmItem(0, cidadeUf, linhaQuebrada[0], excecaoNvc, nacionalFederal, estadualFederal, importadosFederal, estadual);
                        // Only codes of exactly 8 characters become items, but any accepted row
                        // still updates fonte and sets existeAtualizacao.
                        if (linhaQuebrada[0].Length == 8)
                            ConfiguracaoNcm.Add(configNcmItem);
                        fonte = linhaQuebrada[12];
                        existeAtualizacao = true;
                    }

                    if (existeAtualizacao)
                    {
                        Fonte = fonte;
                        Save();

                        // Any earlier copy with the same name in Importados is deleted first,
                        // because File.Copy does not overwrite by default. The source file is
                        // deleted only after the copy succeeds.
                        var dirNovo = Path.Combine(ClsConfig.LocalArquivosIBPT, "Importados\\");
                        if (!Directory.Exists(dirNovo))
                            Directory.CreateDirectory(dirNovo);
                        if (File.Exists(Path.Combine(dirNovo, f.Name)))
                            File.Delete(Path.Combine(dirNovo, f.Name));

                        File.Copy(file, Path.Combine(dirNovo, f.Name));
                        File.Delete(file);
                    }

                }
            }

            // Reloads from the database so this instance reflects what was actually stored.
            CarregarConfiguracoes();
            return existeAtualizacao;
        }

        #endregion

        #region INSTANCIA
        /// <summary>
        /// Retorna instancia que possui todas as informações
        /// </summary>
        /// <returns></returns>
        public static ClsConfigNcm GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsConfigNcm();
            return _instancia;
        }

        /// <summary>
        /// Atualiza as informações de configuração na instancia após atualizar no BD
        /// </summary>
        /// <param name="pConfigNcm"></param>
        private static void AtualizarInstancia(ClsConfigNcm pConfigNcm)
        {
            // Does nothing when no shared object exists. Otherwise it rebuilds the shared list
            // from clones, so later edits to pConfigNcm's items do not reach it.
            if (_instancia != null)
            {
                _instancia._fonte = pConfigNcm.Fonte;
                _instancia._configuracaoNcm = new List<ClsConfigNcmItem>();
                foreach (var ncmItem in pConfigNcm.ConfiguracaoNcm)
                {
                    _instancia._configuracaoNcm.Add(ncmItem.Clone());
                }
                _instancia._cadastrada = pConfigNcm._cadastrada;
            }
        }

        /// <summary>
        /// Destroi a instancia, utilizar apenas no login
        /// </summary>
        public static void Destruct()
        {
            // The next call to GetInstancia creates a new object.
            _instancia = null;
        }
        #endregion

        #region STAND ALONE

        /// <summary>
        /// Sincroniza as informações de fonte(IBTP) deste caixa com todos os bancos da rede e bancos stand alone registrados. 
        /// </summary>
        public static void SincronizarFonteConfigNcmStandAlone()
        {
            // Copies only the label, and only when the shared object is registered. The
            // stand-alone connection is closed even when the UPDATE throws.
            ClsConfigNcm vCfg = GetInstancia();
            if (vCfg.IsCadastrada)
            {
                NpgsqlConnection vConnection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
                vConnection.Open();
                try
                {
                    NpgsqlCommand vCommand = new NpgsqlCommand(@"UPDATE configuracoes SET fonte_config_ncm=@fonte_config_ncm;", vConnection);
                    vCommand.Parameters.Add("@fonte_config_ncm", NpgsqlDbType.Varchar).Value = vCfg.Fonte;
                    vCommand.ExecuteNonQuery();
                }
                finally
                {
                    if (vConnection.State != System.Data.ConnectionState.Closed)
                        vConnection.Close();
                }
            }
        }

        /// <summary>
        /// Returns the label from the stand-alone configuracoes table, closing the connection both
        /// after returning and after a failure.
        /// </summary>
        public static string GetFonteConfigNcmStandAlone()
        {
            NpgsqlConnection vConnection = ClsBDPostgreSQL.GetNewConnectionStandAlone();
            vConnection.Open();
            try
            {
                NpgsqlCommand vCommand = new NpgsqlCommand(@"SELECT fonte_config_ncm from configuracoes;", vConnection);
                return (string)vCommand.ExecuteScalar();
            }
            finally
            {
                if (vConnection.State != System.Data.ConnectionState.Closed)
                    vConnection.Close();
            }
        }

        #endregion
        #endregion
    }
}
