using JalneRo.Cadastros.Cidade;
using JalneRo.Administrativo.Parametrizacoes.ConfigGrid;
using Npgsql;
using FenvoVex;
using FenvoVex.GridManagement;
using System.Collections.Generic;
using System.Linq;

namespace JalneRo.Padroes.FenvoVexLink
{
    /// <summary>
    /// Classe que implementa regras custom na base de um projeto.
    /// <para>Todas as importação de DLLs custom, da base, devem-se concentrar neste projeto custom.</para>
    /// </summary>
    public class ClsFenvoVexLink : FenvoVex.ClsFenvoVex
    {
        /// <summary>
        /// Instância Singleton.
        /// </summary>
        private static ClsFenvoVexLink _instancia;

        /// <summary>
        /// Obtém o path onde os erros ocorridos no sistema estão sendo registrados.
        /// </summary>
        public override string PathLogErros
        {
            get => ClsConfig.PathLogErros;
        }

        /// <summary>
        /// Construtor padrão
        /// </summary>
        private ClsFenvoVexLink()
        {
        }

        /// <summary>
        /// Obtém o banco de dados PostgreSQL
        /// </summary>
        /// <returns></returns>
        public override IFenvoVexDB GetBDPostgreSQL()
        {
            return ClsBDPostgreSQL.GetInstancia();
        }

        /// <summary>
        /// Obtém a cidade do cadastro pelo identificador
        /// </summary>
        /// <param name="pId"></param>
        /// <param name="pConnection"></param>
        /// <returns></returns>
        public override ICidade GetCidade(long pId, NpgsqlConnection pConnection)
        {
            return ClsCidade.Get(pId, pConnection);
        }

        /// <summary>
        /// Obtém a cidade do cadastro pelo código do IBGE
        /// </summary>
        /// <param name="pCodCidade"></param>
        /// <param name="pConnection"></param>
        /// <returns></returns>
        public override ICidade GetCidadeByCodigoIBGE(int pCodCidade, NpgsqlConnection pConnection)
        {
            // The int argument picks the ClsCidade.Get overload that filters by cod_cidade (the IBGE
            // code), not the long one that looks up id_cidade.
            return ClsCidade.Get(pCodCidade, pConnection);
        }

        /// <summary>
        /// Busca os dados da cidade cadastrada no sistema
        /// </summary>
        /// <param name="pDescricaoCidade"></param>
        /// <param name="pSiglaEstado"></param>
        /// <param name="pConnection"></param>
        /// <returns></returns>
        public override ICidade GetByDescricaoSiglaEstado(string pDescricaoCidade, string pSiglaEstado, NpgsqlConnection pConnection)
        {
            return ClsCidade.GetByDescricaoSiglaEstado(pDescricaoCidade, pSiglaEstado, pConnection);
        }

        /// <summary>
        /// Obtém a configuração da grid pelo nome informado
        /// </summary>
        /// <param name="pNome"></param>
        /// <returns></returns>
        public override IConfigGrid GetConfigGrid(string pNome)
        {
            return ClsConfigGrid.Get(pNome, ClsConfig.Usuario);
        }

        /// <summary>
        /// Salva ou altera a configuração da grid
        /// </summary>
        /// <param name="pConfigGrid"></param>
        /// <returns></returns>
        public override void SaveOrUpdateConfigGrid(IConfigGrid pConfigGrid)
        {
            // The existing row is looked up by grid name and current user, so each user keeps a
            // separate layout per grid.
            ClsConfigGrid configGridBD = ClsConfigGrid.Get(pConfigGrid.Nome, ClsConfig.Usuario);
            ClsConfigGrid configGridOld = null;

            // With no stored layout the incoming object is saved as is. The cast assumes it was
            // built by CreateConfigGrid or is otherwise a ClsConfigGrid.
            if (configGridBD == null)
            {
                ((ClsConfigGrid)pConfigGrid).Save();
            }
            else
            {
                // The snapshot is taken before any column changes, so Update receives both the old
                // state and the merged one.
                configGridOld = configGridBD.Clone();
                // Columns whose index is at or beyond the new column count are dropped. For
                // example, if 8 columns are stored and the grid now has 6, indexes 6 and 7 are
                // removed.
                configGridBD.Colunas.RemoveAll(it => it.ColumnIndex >= pConfigGrid.Colunas.Count);

                foreach (IConfigGridColumn configColumnNew in pConfigGrid.Colunas)
                {
                    // Columns are matched by ColumnIndex, not by list position. An index with no
                    // stored column gets a new row attached to the stored configuration.
                    ClsConfigGridColumn configColumn = configGridBD.Colunas.FirstOrDefault(it => it.ColumnIndex == configColumnNew.ColumnIndex);

                    if (configColumn == null)
                    {
                        configColumn = new ClsConfigGridColumn(configGridBD);
                        configGridBD.Colunas.Add(configColumn);
                    }

                    configColumn.ColumnIndex = configColumnNew.ColumnIndex;
                    configColumn.DisplayIndex = configColumnNew.DisplayIndex;
                    configColumn.Width = configColumnNew.Width;
                    configColumn.Visible = configColumnNew.Visible;
                }

                // Update is called on the old snapshot with the merged object as its argument, not
                // the other way round.
                configGridOld.Update(configGridBD);
            }
        }

        /// <summary>
        /// Cria um objeto de configuração da grid pela grid informada
        /// </summary>
        /// <param name="pGrid"></param>
        /// <returns></returns>
        public override IConfigGrid CreateConfigGrid(FenvoVex.Componentes.DataGridViewDefault pGrid)
        {
            // The id is 0 and the owner is the current user. SaveOrUpdateConfigGrid decides
            // between insert and update by name and user, not by this id.
            ClsConfigGrid configGrid = new ClsConfigGrid(0, pGrid.NomeCompleto,
                                                         (JalneRo.Administrativo.Usuario.ClsUsuario)ClsConfig.Usuario,
                                                         new List<ClsConfigGridColumn>());

            foreach (System.Windows.Forms.DataGridViewColumn column in pGrid.Columns)
            {
                // Index, display order, width and visibility are captured for every column,
                // including hidden ones.
                configGrid.Colunas.Add(new ClsConfigGridColumn(0, configGrid, column.Index,
                                                               column.DisplayIndex, column.Width,
                                                               column.Visible));
            }

            return configGrid;
        }

        /// <summary>
        /// Obtém o som de aviso para o ponto de venda
        /// </summary>
        /// <returns></returns>
        public override string GetSomBeep()
        {
            return ClsConfig.SomAvisosPDV;
        }

        /// <summary>
        /// Obtém a instância Singleton
        /// </summary>
        /// <returns></returns>
        public static ClsFenvoVexLink GetInstancia()
        {
            // The instance is created lazily with no locking, so two threads making the first call
            // at the same time could each create one.
            if (_instancia == null)
                _instancia = new ClsFenvoVexLink();
            return _instancia;
        }
    }
}
