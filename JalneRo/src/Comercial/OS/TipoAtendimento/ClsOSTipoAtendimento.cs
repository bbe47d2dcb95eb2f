/*
 * Holds a service type description and maps it to the os_tipo_atendimento table. Validar guards
 * Save and Update. Save inserts a row and keeps the generated id, Update and Delete act on the row
 * matching this instance's id, and the static Get loads all types sorted by description.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.OS.TipoAtendimento
{
    public class ClsOSTipoAtendimento
    {
        #region Propriedades

        /// <summary>
        /// Stays 0 until the full constructor, SetId or Save sets it; Update and Delete use it to
        /// pick the row.
        /// </summary>
        private long _id;

        private string _descricao;

        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        #endregion

        #region Construtores

        public ClsOSTipoAtendimento() { }
        public ClsOSTipoAtendimento(long pId, string pDescricao)
        {
            _id = pId;
            _descricao = pDescricao;
        }

        #endregion

        #region Métodos

        #region Getters

        /// <summary>
        /// Retorna o ID do tipo de atendimento.
        /// </summary>
        /// <returns></returns>
        public long GetId()
        {
            return _id;
        }

        #endregion


        #region Setters

        /// <summary>
        /// Define o ID do tipo de atendimento.
        /// </summary>
        /// <param name="pId"></param>
        public void SetId(int pId)
        {
            // SetId takes an int, so ids above int.MaxValue can only come from the constructor or
            // Save.
            _id = pId;
        }

        #endregion

        /// <summary>
        /// Valida atributos do tipo de atendimento.
        /// </summary>
        public void Validar()
        {
            // Only null or empty descriptions fail; whitespace passes.
            if (_descricao == null || _descricao.Length == 0)
                throw new Exception("Descrição do tipo de atendimento deve possuir valor.");

        }

        /// <summary>
        /// Chama a validação e salva o tipo de atendimento no banco de dados.
        /// </summary>
        public void Save()
        {
            this.Validar();
            // Always inserts a new row regardless of _id, so repeated calls create duplicates with
            // the same description.
            NpgsqlCommand _novoComando = new NpgsqlCommand(
                "INSERT INTO os_tipo_atendimento(tipo_atendimento) VALUES (@tipo_atendimento) " +
                "RETURNING id_os_tipo_atendimento;"
            ); ;
            _novoComando.Parameters.Add("@tipo_atendimento", NpgsqlTypes.NpgsqlDbType.Text).Value = _descricao;
            // RETURNING gives the new key, which becomes _id so later Update or Delete calls hit
            // this row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(_novoComando);
        }

        /// <summary>
        /// Valida e atualiza o tipo de atendimento no banco de dados.
        /// </summary>
        /// <param name="pSituacao"></param>
        public void Update(ClsOSTipoAtendimento pSituacao)
        {
            // Takes the description from the argument but the key from this instance: x.Update(y)
            // writes y's description into x's row, and y's id is not used.
            pSituacao.Validar();
            NpgsqlCommand _novoComando = new NpgsqlCommand(
                "UPDATE os_tipo_atendimento " +
                "SET tipo_atendimento = @tipo_atendimento " +
                "WHERE id_os_tipo_atendimento = @id_os_tipo_atendimento;"
            );
            _novoComando.Parameters.Add("@tipo_atendimento", NpgsqlTypes.NpgsqlDbType.Text).Value = pSituacao.Descricao;
            _novoComando.Parameters.Add("@id_os_tipo_atendimento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            // An id with no matching row makes the UPDATE change nothing.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_novoComando);
        }

        /// <summary>
        /// Deleta o tipo de atendimento do banco de dados
        /// </summary>
        public void Delete()
        {
            // Removes the row keyed by _id; an instance that was never saved or loaded still has
            // id 0.
            NpgsqlCommand _novoComando = new NpgsqlCommand(
                "DELETE FROM os_tipo_atendimento " +
                "WHERE id_os_tipo_atendimento = @id_os_tipo_atendimento;"
            );
            _novoComando.Parameters.Add("@id_os_tipo_atendimento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_novoComando);
        }

        /// <summary>
        ///  Retorna uma lista contendo os tipos de atendimento cadastrados.
        /// </summary>
        /// <returns></returns>
        static public List<ClsOSTipoAtendimento> Get()
        {
            List<ClsOSTipoAtendimento> _lista = new List<ClsOSTipoAtendimento>();
            ClsBDPostgreSQL _banco = ClsBDPostgreSQL.GetInstancia();

            // Ordered by description so the list comes out alphabetically.
            NpgsqlCommand _comando = new NpgsqlCommand(
                "SELECT id_os_tipo_atendimento, tipo_atendimento " +
                "FROM os_tipo_atendimento " +
                "ORDER BY tipo_atendimento ASC;"
            );

            NpgsqlDataReader _ler = _banco.ExecutaQueryComLeitura(_comando);
            while (_ler.Read())
            {
                // GetString throws on a NULL tipo_atendimento, so each row needs a description.
                _lista.Add(new ClsOSTipoAtendimento(
                    _ler.GetInt64(_ler.GetOrdinal("id_os_tipo_atendimento")),
                    _ler.GetString(_ler.GetOrdinal("tipo_atendimento"))
                )); ;
            }
            // Closed after the loop, once all rows are read.
            _ler.Close();
            return _lista;
        }

        #endregion
    }
}
