/*
 * Holds a service order status, made of a description and an approved flag, and maps it to the
 * os_situacao table. Validar guards Save and Update. Save inserts a row and stores the generated
 * id, Update and Delete act on the row whose id this instance holds, and the static Get loads
 * every status sorted by description.
 */
using JalneRo.Padroes;
using Npgsql;
using System;
using System.Collections.Generic;

namespace JalneRo.Comercial.OS.Situacao
{
    public class ClsOSSituacao
    {
        #region Propriedades

        /// <summary>
        /// Stays 0 until the full constructor, SetId or Save sets it; Update and Delete target the
        /// row with this id.
        /// </summary>
        private long _id;

        public string Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public bool Aprovada
        {
            get { return _aprovada; }
            set { _aprovada = value; }
        }

        private string _descricao;
        /// <summary>
        /// New statuses start as not approved unless the constructor or setter says otherwise.
        /// </summary>
        private bool _aprovada = false;

        #endregion

        #region Construtores

        public ClsOSSituacao() { }

        public ClsOSSituacao(long pId, string pDescricao, bool pAprovada)
        {
            _id = pId;
            _descricao = pDescricao;
            _aprovada = pAprovada;
        }

        #endregion

        #region Métodos

        #region Getters

        /// <summary>
        /// Retorna o ID da situação.
        /// </summary>
        /// <returns></returns>
        public long GetId()
        {
            return _id;
        }

        #endregion

        #region Setters

        /// <summary>
        /// Define o ID da situação.
        /// </summary>
        /// <param name="pId"></param>
        public void SetId(long pId)
        {
            _id = pId;
        }

        #endregion

        /// <summary>
        /// Valida atributos da situação.
        /// </summary>
        public void Validar()
        {
            // Rejects only null and empty descriptions; a description made of spaces passes.
            if (_descricao == null || _descricao.Length == 0)
                throw new Exception("Descrição da situação deve possuir valor.");
        }

        /// <summary>
        /// Chama a validação e salva a situação no banco de dados.
        /// </summary>
        public void Save()
        {
            Validar();
            // Always inserts a new row, even when _id is already set, so calling Save twice yields
            // two rows.
            NpgsqlCommand _novoComando = new NpgsqlCommand(@"
                INSERT INTO os_situacao(
                    situacao, 
                    aprovada
                ) VALUES (
                    @situacao, 
                    @aprovada
                ) RETURNING 
                    id_os_situacao;"
            ); ;
            _novoComando.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = Descricao;
            _novoComando.Parameters.Add("@aprovada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = Aprovada;
            // The id returned by RETURNING replaces _id, tying this instance to the inserted row.
            _id = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(_novoComando);
        }

        /// <summary>
        /// Valida e atualiza a situação no banco de dados.
        /// </summary>
        /// <param name="pSituacao"></param>
        public void Update(ClsOSSituacao pSituacao)
        {
            // Validates and writes the argument's description and flag, but the WHERE uses this
            // instance's _id: a.Update(b) stores b's values in a's row and ignores b's id.
            pSituacao.Validar();
            NpgsqlCommand _novoComando = new NpgsqlCommand(@"
                UPDATE os_situacao SET 
                    situacao = @situacao, 
                    aprovada = @aprovada 
                WHERE 
                    id_os_situacao = @id_os_situacao;"
            );

            _novoComando.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = pSituacao.Descricao;
            _novoComando.Parameters.Add("@aprovada", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pSituacao.Aprovada;
            _novoComando.Parameters.Add("@id_os_situacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;

            // If no row has this id, the UPDATE matches nothing and changes nothing.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_novoComando);
        }

        /// <summary>
        /// Deleta a situação do banco de dados
        /// </summary>
        public void Delete()
        {
            // Deletes by _id only; the description and flag play no part.
            NpgsqlCommand _novoComando = new NpgsqlCommand("DELETE FROM os_situacao WHERE id_os_situacao = @id_os_situacao;");
            _novoComando.Parameters.Add("@id_os_situacao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _id;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_novoComando);
        }

        /// <summary>
        ///  Retorna uma lista contendo as situações cadastradas.
        /// </summary>
        /// <returns></returns>
        static public List<ClsOSSituacao> Get()
        {
            List<ClsOSSituacao> _lista = new List<ClsOSSituacao>();
            ClsBDPostgreSQL _banco = ClsBDPostgreSQL.GetInstancia();

            // Sorted by description so lists show statuses alphabetically.
            NpgsqlCommand _comando = new NpgsqlCommand(@"
                SELECT 
                    id_os_situacao, 
                    situacao, 
                    aprovada 
                FROM os_situacao 
                ORDER BY situacao ASC;");
            NpgsqlDataReader _ler = _banco.ExecutaQueryComLeitura(_comando);
            while (_ler.Read())
            {
                // GetString and GetBoolean throw on NULL, so every row needs both situacao and
                // aprovada filled.
                _lista.Add(new ClsOSSituacao(
                    _ler.GetInt64(_ler.GetOrdinal("id_os_situacao")),
                    _ler.GetString(_ler.GetOrdinal("situacao")),
                    _ler.GetBoolean(_ler.GetOrdinal("aprovada"))
                ));
            }
            // Closes the reader once all rows are read, before returning the list.
            _ler.Close();
            return _lista;
        }

        #endregion
    }
}
