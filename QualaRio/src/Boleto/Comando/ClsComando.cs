/*
 * Pairs a bank slip (boleto) with an instruction and writes the instruction's effect back to that
 * slip's database row. Save builds one UPDATE that sets the row's situacao to the instruction's
 * Situacao and clears its transmitido flag. Only when that situation is the due-date-change one
 * does it also set data_vencimento, using DataAlteracaoVencimento if TemAlteracaoVencimento is
 * true. The read-only string properties return empty text when no boleto or instruction is held.
 * Both must be set before Save is called.
 */
using System;
using System.Linq;
using System.Text;
using Npgsql;
using QualaRio.Boleto.Comando.Instrucoes;
using QualaRio.Padroes.BDPostgreSQL;
using System.Windows.Forms;

namespace QualaRio.Boleto.Comando
{
    public class ClsComando
    {
        # region Atributos
        private ClsBoletoFull _boleto;
        private ClsInstrucao _instrucao;
        /// <summary>
        /// Defaults to the moment the object is created, and is written only for a due-date change
        /// when _temVencimento is true.
        /// </summary>
        private DateTime _dataVencimento = DateTime.Now;
        private bool _temVencimento;
        #endregion

        #region Propriedades

        public ClsBoletoFull Boleto
        {
            get { return _boleto; }
            set { _boleto = value; }
        }
        public ClsInstrucao Instrucao
        {
            get { return _instrucao; }
            set { _instrucao = value; }
        }
        
        public string InstrucaoDescricao
        {
            get { return _instrucao == null ? "" : _instrucao.Descricao; }
        }
        public string BoletoNomeClienteBoleto
        {
            get { return _boleto == null ? "" : _boleto.GetCliente().Nome; }
        }
        public string BoletoSituacao
        {
            get { return _boleto == null ? "" : _boleto.GetSituacao().ToString(); }
        }
        public string BoletoNumeroDoc
        {
            get { return _boleto == null ? "" : _boleto.NumeroDocumento.ToString(); }
        }
        public DateTime DataAlteracaoVencimento
        {
            get { return _dataVencimento; }
            set { _dataVencimento = value; }
        }
        
        public bool TemAlteracaoVencimento
        {
            get { return _temVencimento; }
            set { _temVencimento = value; }
        }

        #endregion
        public ClsComando(ClsBoletoFull pBoleto, ClsInstrucao pInstrucao)
        {
            _boleto = pBoleto;
            _instrucao = pInstrucao;
        }
        /// <summary>
        /// Builds the text and parameters on one NpgsqlCommand, then runs it through the shared
        /// PostgreSQL access from ClsQualaRio; a null boleto or instruction throws
        /// NullReferenceException.
        /// </summary>
        public void Save()
        {
            StringBuilder sql = new StringBuilder();
            IBDPostgreSQL bd = ClsQualaRio.GetInstancia().GetBDPostgreSQL();
            NpgsqlCommand cmd = new NpgsqlCommand();

            sql.Append("UPDATE " + _boleto.tabelas.boleto + " ");
            sql.Append("SET situacao = @situacao, ");
            sql.Append("transmitido = @transmitido ");
            // Only this situation touches the due date; any other instruction leaves
            // data_vencimento unchanged.
            if (_instrucao.Situacao == SituacaoBoleto.AguardandoConfirmacaoAlteracaoVencimento)
            {
                sql.Append(", data_vencimento = @data_vencimento ");
                if (_temVencimento)
                    cmd.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date).Value = _dataVencimento;
                else
                    cmd.Parameters.Add("@data_vencimento", NpgsqlTypes.NpgsqlDbType.Date);
            }
            // Every earlier fragment ends with a space, so WHERE joins cleanly whether or not the
            // date clause was added.
            sql.Append("WHERE id_boleto = @id_boleto");

            cmd.CommandText = sql.ToString();
            // Stores the enum member's name as text, such as
            // "AguardandoConfirmacaoAlteracaoVencimento".
            cmd.Parameters.Add("@situacao", NpgsqlTypes.NpgsqlDbType.Text).Value = _instrucao.Situacao.ToString();
            // Each save sets transmitido to false, whatever the instruction is.
            cmd.Parameters.Add("@transmitido", NpgsqlTypes.NpgsqlDbType.Boolean).Value = false;
            cmd.Parameters.Add("@id_boleto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _boleto.GetId();
            bd.ExecutaQuery(cmd);
        }
    }
}
