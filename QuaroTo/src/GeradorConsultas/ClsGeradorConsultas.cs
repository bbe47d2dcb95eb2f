using DevExpress.DataAccess.Sql;
using Npgsql;
using QuaroTo.BancoDados;
using QuaroTo.GeradorConsultas.VisibleDBSchema;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace QuaroTo.GeradorConsultas
{
    /// <summary>
    /// Editor de consultas dos relatórios: só oferece as tabelas e views declaradas em
    /// GeradorConsultas/VisibleDBSchema, sem as colunas que cada uma exclui.
    /// </summary>
    public class ClsGeradorConsultas : IDisposable
    {
        #region Atributos
        /// <summary>
        /// Nome de cada tabela/view visível e as colunas excluídas dela.
        /// </summary>
        private readonly Dictionary<string, string[]> _tabelasVisiveis;
        #endregion

        #region Construtores
        public ClsGeradorConsultas()
        {
            _tabelasVisiveis = typeof(ILinkTabela).Assembly.GetTypes()
                .Where(it => it.IsClass && !it.IsAbstract && (typeof(ILinkTabela).IsAssignableFrom(it) || typeof(ILinkView).IsAssignableFrom(it)))
                .Select(Activator.CreateInstance)
                .ToDictionary(
                    it => it is ILinkTabela tabela ? tabela.GetTableName() : ((ILinkView)it).GetViewName(),
                    it => (it as ILinkTabela)?.GetExcludedColumns() ?? new string[0]);
        }
        #endregion

        #region Métodos Públicos
        public IEnumerable<string> ObterTabelasVisiveis()
        {
            return _tabelasVisiveis.Keys.OrderBy(it => it);
        }

        /// <summary>
        /// Colunas da tabela no banco, menos as excluídas; a tabela tem de ser visível.
        /// </summary>
        public List<string> ObterColunas(string tabela)
        {
            var excluidas = ObterColunasExcluidas(tabela);
            var colunas = new List<string>();

            var command = new NpgsqlCommand(@"
                SELECT
                    column_name
                FROM
                    information_schema.columns
                WHERE
                    table_schema = current_schema()
                    AND table_name = @table_name
                ORDER BY
                    ordinal_position;");
            command.Parameters.AddWithValue("@table_name", tabela);

            ClsBDPostgreSQL.ExecutaLeitura(command, dr => colunas.Add(dr.GetString(0)));

            return colunas.Except(excluidas).ToList();
        }

        /// <summary>
        /// Consulta (nomeada pela tabela) com as colunas escolhidas de uma tabela visível.
        /// </summary>
        public CustomSqlQuery MontarConsulta(string tabela, IEnumerable<string> colunas)
        {
            var excluidas = ObterColunasExcluidas(tabela);
            var selecionadas = colunas.ToList();

            if (!selecionadas.Any())
                throw new Exception("Selecione ao menos uma coluna.");

            var coluna = selecionadas.FirstOrDefault(it => excluidas.Contains(it));
            if (coluna != null)
                throw new Exception("A coluna '" + coluna + "' não está disponível para consultas.");

            return new CustomSqlQuery(tabela, string.Format("SELECT {0} FROM {1}",
                string.Join(", ", selecionadas.Select(Identificador)), Identificador(tabela)));
        }

        /// <summary>
        /// Abre o editor; com a consulta confirmada, ela passa a ser a única da fonte de dados e é
        /// executada. Devolve null quando o usuário cancela.
        /// </summary>
        public SqlDataSource AbrirEditorConsulta(SqlDataSource dataSource)
        {
            using (var frm = new FrmGeradorConsultas(this))
            {
                if (frm.ShowDialog() != DialogResult.OK)
                    return null;

                dataSource.Queries.Clear();
                dataSource.Queries.Add(frm.Consulta);
                dataSource.Fill();
                return dataSource;
            }
        }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
        #endregion

        #region Métodos Privados
        private string[] ObterColunasExcluidas(string tabela)
        {
            if (tabela == null || !_tabelasVisiveis.TryGetValue(tabela, out var excluidas))
                throw new Exception("A tabela '" + tabela + "' não está disponível para consultas.");

            return excluidas;
        }

        private static string Identificador(string nome)
        {
            return "\"" + nome.Replace("\"", "\"\"") + "\"";
        }
        #endregion
    }
}
