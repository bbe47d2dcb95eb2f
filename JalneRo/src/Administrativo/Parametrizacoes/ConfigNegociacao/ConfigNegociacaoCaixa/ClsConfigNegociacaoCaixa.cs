/*
 * Represents a cashier station stored in caixa_estacao and identified by its station name. Every
 * name is passed through ClsDaldeTra.FormataStringToListenOrNotify before it is stored. The
 * default constructor uses the local computer name. Save inserts the row and adds the object to
 * the Caixas list of ClsConfigNegociacao's shared instance. Get(string) searches that in-memory
 * list, while the other Get reads every row from the database.
 */
using JalneRo.Administrativo.DaldeTra;
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Text;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao.ConfigNegociacaoCaixa
{
    public class ClsConfigNegociacaoCaixa
    {
        private long _id;
        private string _nomeEstacao;
        private bool _todosTerminais = false;

        public string NomeEstacao
        {
            get
            {
                return _nomeEstacao;
            }

            set
            {
                _nomeEstacao = value;
            }
        }

        public bool TodosTerminais
        {
            get
            {
                return _todosTerminais;
            }

            set
            {
                _todosTerminais = value;
            }
        }

        public ClsConfigNegociacaoCaixa(long pId, string pNomeEstacao)
        {
            _id = pId;
            _nomeEstacao = ClsDaldeTra.FormataStringToListenOrNotify(pNomeEstacao);
        }

        public ClsConfigNegociacaoCaixa()
        {            
            _nomeEstacao = ClsDaldeTra.FormataStringToListenOrNotify(SystemInformation.ComputerName);
        }

        /// <summary>
        /// The insert runs without a transaction of its own. The new id comes from RETURNING, and
        /// appending to the shared Caixas list lets Get(string) find this station without
        /// reloading.
        /// </summary>
        public void Save()
        {
            NpgsqlCommand comando = new NpgsqlCommand(@"INSERT INTO caixa_estacao(
                      nome_estacao)
                      VALUES (@nome_estacao)
                      RETURNING id_caixa_estacao;");
            comando.Parameters.Add("@nome_estacao", NpgsqlTypes.NpgsqlDbType.Text).Value = _nomeEstacao;

            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            _id = (long)bd.ExecutaQueryScalar(comando);

            ClsConfigNegociacao.GetInstancia().Caixas.Add(this);
        }

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// When no connection is passed, a new one is opened here and closed in finally. A
        /// connection passed by the caller is left open, and errors while closing are ignored.
        /// </summary>
        public static List<ClsConfigNegociacaoCaixa> Get(NpgsqlConnection pConnection = null)
        {
            List<ClsConfigNegociacaoCaixa> retorno = new List<ClsConfigNegociacaoCaixa>();
            NpgsqlCommand cmd = new NpgsqlCommand
            (
                @"SELECT id_caixa_estacao, nome_estacao FROM caixa_estacao;"
            );

            NpgsqlConnection cnn = pConnection;
            if (cnn == null)
            {
                cnn = ClsBDPostgreSQL.GetNewConnectionEmRede(true, false);
                cnn.Open();
            }

            cmd.Connection = cnn;

            try
            {
                NpgsqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                    retorno.Add
                    (
                        new ClsConfigNegociacaoCaixa
                        (
                            dr.GetInt64(dr.GetOrdinal("id_caixa_estacao")),
                            dr.GetString(dr.GetOrdinal("nome_estacao"))
                        )
                    );

                return retorno;
            }

            finally
            {
                try
                {
                    if (pConnection == null)
                        cnn.Close();
                }
                catch { };
            }
        }

        public static List<ClsConfigNegociacaoCaixa> GetWithTodosTerminais(NpgsqlConnection pConnection = null)
        {
            List<ClsConfigNegociacaoCaixa> retorno = new List<ClsConfigNegociacaoCaixa>();
            retorno = Get(pConnection);
            retorno.Add(new ClsConfigNegociacaoCaixa(999999, "Todos") { TodosTerminais = true});

            return retorno;
        }

        /// <summary>
        /// Returns null whenever CaixaUnico is set. Otherwise the name must equal an already
        /// formatted NomeEstacao exactly, and the first match is returned. If none matches,
        /// ExCaixaNaoIdentificado is thrown.
        /// </summary>
        public static ClsConfigNegociacaoCaixa Get(string pNomeEstacao)
        {
            if (ClsConfigNegociacao.GetInstancia().CaixaUnico)
                return null;

            ClsConfigNegociacaoCaixa caixa = ClsConfigNegociacao.GetInstancia().Caixas
                                    .Find(c => c.NomeEstacao == pNomeEstacao);

            if (caixa == null)
                throw new ExCaixaNaoIdentificado();

            return caixa;
        }
    }

    /// <summary>
    /// Thrown by Get(string) when no station in the shared list has the requested name.
    /// </summary>
    public class ExCaixaNaoIdentificado : Exception
    {
        public ExCaixaNaoIdentificado()
            : base("Caixa não identificado")
        { }
    }
}
