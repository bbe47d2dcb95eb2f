/*
 * Describes one audited table: its name, display description, key column name and an optional
 * delegate that builds the form showing a record by id. The class itself is the list of the
 * table's audited columns.
 */
using FenvoVex;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JalneRo.Administrativo.Audit
{
    public class ClsAuditTabela : List<ClsAuditColuna>
    {
        private string _id;
        private string _descricao;
        private string _tabela;

        public string Tabela { get { return _tabela; } set { _tabela = value; } }
        public string Descricao { get { return _descricao; } set { _descricao = value; } }

        public delegate FrmDefault GetFonte(long pId, Form pMDI);
        public GetFonte _getFonte;

        public ClsAuditTabela(string pId, string pTabela, string pDescricao, GetFonte pGetFonte)
        {
            _id = pId;
            _descricao = pDescricao;
            _tabela = pTabela;
            _getFonte = pGetFonte;
        }

        /// <summary>
        /// Creates a column owned by this table and adds it to the list.
        /// </summary>
        public void Add(string pColuna, string pDescricao, NpgsqlTypes.NpgsqlDbType pTipo, ClsAuditTabela pTabelaReferenciada = null)
        {
            Add(new ClsAuditColuna(this, pColuna, pDescricao, pTipo, pTabelaReferenciada));
        }

        public string GetId()
        {
            return _id;
        }
    }
}
