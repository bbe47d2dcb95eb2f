/*
 * Keeps one shared, cached copy of the service-order settings stored in the config_os table.
 * GetInstancia builds it on first use: it loads every situation and attendance type, reads the
 * first config_os row, and turns the stored ids back into those objects, or builds defaults marked
 * as new when the table has no row. Save inserts a row while the object is still marked new and
 * otherwise hands off to Update, which rewrites the table. Both put the saved object in the static
 * cache, so later GetInstancia calls return it without querying, until Reset clears the cache.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.Padroes;
using NpgsqlTypes;
using System;
using System.Collections.Generic;

namespace JalneRo.Administrativo.Parametrizacoes.ConfigOS
{
    /// <summary>
    /// Instances can only be built inside GetInstancia, through the private constructor, so callers
    /// always work with the cached object or with the one they last saved.
    /// </summary>
    public class ClsConfigOS
    {
        /// <summary>
        /// Shared cache filled by GetInstancia and replaced by Save and Update. When it is null,
        /// the next GetInstancia call reads the database again.
        /// </summary>
        private static ClsConfigOS _instancia = null;
        private string _textoReciboEntrada;
        private string _textoOS;
        /// <summary>
        /// True only on the default object GetInstancia builds when config_os has no row. It makes
        /// Save choose INSERT over UPDATE, and Save turns it back to false once the insert has run.
        /// </summary>
        private bool _novo = false;
        private ClsOSSituacao _situacaoEncerrada;
        private ClsOSSituacao _situacaoAprovada;
        private ClsOSSituacao _situacaoPadrao;
        /// <summary>
        /// Exposed as TipoAtendimentoPadrao. Null when no default attendance type is stored or when
        /// the stored id matches no loaded type.
        /// </summary>
        private ClsOSTipoAtendimento _tipoAtendimento;
        private EnumTipoImpressaoOS _tipoImpressaoOS;
        private bool _permiteAlterarPrecoVendaProduto = false;
        private bool _permiteAlterarPrecoVendaServico = false;
        private EnumFormaAutenticacaoUsuario _formaAutenticacaoUsuarioOS;
        private EnumFormaAutenticacaoUsuario _formaAutenticacaoUsuarioServico;
        private bool _exibirDetalhesServico = false;

        public string TextoReciboEntrada
        {
            get { return _textoReciboEntrada; }
            set { _textoReciboEntrada = value; }
        }
        public string TextoOS
        {
            get { return _textoOS; }
            set { _textoOS = value; }
        }
        public ClsOSSituacao SituacaoEncerrada { get => _situacaoEncerrada; set => _situacaoEncerrada = value; }
        public ClsOSSituacao SituacaoAprovada { get => _situacaoAprovada; set => _situacaoAprovada = value; }
        public ClsOSSituacao SituacaoPadrao { get => _situacaoPadrao; set => _situacaoPadrao = value; }
        public ClsOSTipoAtendimento TipoAtendimentoPadrao { get => _tipoAtendimento; set => _tipoAtendimento = value; }
        /// <summary>
        /// Read-only for callers. Only GetInstancia sets it to true, and only Save clears it.
        /// </summary>
        public bool Novo { get => _novo; }
        public EnumTipoImpressaoOS TipoImpressaoOS { get => _tipoImpressaoOS; set => _tipoImpressaoOS = value; }
        public bool PermiteAlterarPrecoVendaProduto { get => _permiteAlterarPrecoVendaProduto; set => _permiteAlterarPrecoVendaProduto = value; }
        public bool PermiteAlterarPrecoVendaServico { get => _permiteAlterarPrecoVendaServico; set => _permiteAlterarPrecoVendaServico = value; }
        public EnumFormaAutenticacaoUsuario FormaAutenticacaoUsuarioOS { get => _formaAutenticacaoUsuarioOS; set => _formaAutenticacaoUsuarioOS = value; }
        public EnumFormaAutenticacaoUsuario FormaAutenticacaoUsuarioServico { get => _formaAutenticacaoUsuarioServico; set => _formaAutenticacaoUsuarioServico = value; }
        /// <summary>
        /// The getter forces false while TipoImpressaoOS is MiniImpressora, whatever was assigned.
        /// For example, after setting true with MiniImpressora selected it reads false, and Save
        /// and Update store that false. Switching to PapelA4 makes the assigned true visible again,
        /// because the field itself keeps it.
        /// </summary>
        public bool ExibirDetalhesServico { get { return TipoImpressaoOS == EnumTipoImpressaoOS.MiniImpressora ? false : _exibirDetalhesServico; } set => _exibirDetalhesServico = value; }

        /// <summary>
        /// Arguments come in a different order from the SELECT column list: attendance type first,
        /// then default, approved and closed situations. Callers must keep this order, since the
        /// three situation arguments share one type and a swap would still compile.
        /// </summary>
        private ClsConfigOS(string pTextoReciboEntrada, string pTextoOS, ClsOSTipoAtendimento pTipoAtendimento, ClsOSSituacao pSituacaoPadrao, ClsOSSituacao pSituacaoAprovada, ClsOSSituacao pSituacaoEncerrada, EnumTipoImpressaoOS pTipoImpressaoOS, bool pPermiteAlterarPrecoVendaProduto,
            bool pPermiteAlterarPrecoVendaServico, EnumFormaAutenticacaoUsuario pFormaAutenticacaoUsuarioOS, EnumFormaAutenticacaoUsuario pFormaAutenticacaoUsuarioServico, bool pExibirDetalhesServico)
        {
            this._textoReciboEntrada = pTextoReciboEntrada;
            this._textoOS = pTextoOS;
            this._tipoAtendimento = pTipoAtendimento;
            this._situacaoPadrao = pSituacaoPadrao;
            this._situacaoAprovada = pSituacaoAprovada;
            this._situacaoEncerrada = pSituacaoEncerrada;
            this._tipoImpressaoOS = pTipoImpressaoOS;
            this._permiteAlterarPrecoVendaProduto = pPermiteAlterarPrecoVendaProduto;
            this._permiteAlterarPrecoVendaServico = pPermiteAlterarPrecoVendaServico;
            this._formaAutenticacaoUsuarioOS = pFormaAutenticacaoUsuarioOS;
            this._formaAutenticacaoUsuarioServico = pFormaAutenticacaoUsuarioServico;
            this._exibirDetalhesServico = pExibirDetalhesServico;
        }

        /// <summary>
        /// Checks only one rule: an approved situation, when set, must have its Aprovada flag. A
        /// null situation passes here. The other required references are checked only by
        /// ConfiguracaoValida, which Save does not call.
        /// </summary>
        private void Validar()
        {
            if (SituacaoAprovada != null && !SituacaoAprovada.Aprovada) throw new Exception("A situação aprovada padrão deve estar marcada como aprovada.");
        }

        /// <summary>
        /// A saved object goes straight to Update with itself as the argument, so validation
        /// happens inside Update on that path. Only a new object validates here and runs the
        /// INSERT.
        /// </summary>
        public void Save()
        {
            if(!_novo)
            {
                Update(this);
                return;
            }

            Validar();

            Npgsql.NpgsqlCommand lCommandInsert = new Npgsql.NpgsqlCommand("INSERT INTO config_os(id_os_situacao_encerrada, id_os_tipo_atendimento_padrao, texto_recibo_entrada, texto_os, id_os_situacao_aprovada, id_os_situacao_padrao, tipo_impressao_os, permite_alterar_preco_venda_produto, permite_alterar_preco_venda_servico, forma_autenticacao_usuario_os, forma_autenticacao_usuario_servico, exibir_detalhes_servico)\r\n" +
                                                                           "                  VALUES (@id_os_situacao_encerrada, @id_os_tipo_atendimento_padrao, @texto_recibo_entrada, @texto_os, @id_os_situacao_aprovada, @id_os_situacao_padrao, @tipo_impressao_os, @permite_alterar_preco_venda_produto, @permite_alterar_preco_venda_servico, @forma_autenticacao_usuario_os, @forma_autenticacao_usuario_servico, @exibir_detalhes_servico);");

            // The reference and text parameters are declared with a type but no value. The guarded
            // assignments below fill them only when there is something to store.
            lCommandInsert.Parameters.Add("@id_os_situacao_encerrada", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@id_os_situacao_aprovada", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@id_os_tipo_atendimento_padrao", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@texto_recibo_entrada", NpgsqlDbType.Text);
            lCommandInsert.Parameters.Add("@texto_os", NpgsqlDbType.Text);
            lCommandInsert.Parameters.Add("@id_os_situacao_padrao", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@tipo_impressao_os", NpgsqlDbType.Integer);
            // Booleans and enums are always known, so they get their values here. The enums are
            // cast to int to match the integer columns.
            lCommandInsert.Parameters.AddWithValue("@permite_alterar_preco_venda_produto", NpgsqlDbType.Boolean, PermiteAlterarPrecoVendaProduto);
            lCommandInsert.Parameters.AddWithValue("@permite_alterar_preco_venda_servico", NpgsqlDbType.Boolean, PermiteAlterarPrecoVendaServico);
            lCommandInsert.Parameters.AddWithValue("@forma_autenticacao_usuario_os", NpgsqlDbType.Integer, (int) FormaAutenticacaoUsuarioOS);
            lCommandInsert.Parameters.AddWithValue("@forma_autenticacao_usuario_servico", NpgsqlDbType.Integer, (int)FormaAutenticacaoUsuarioServico);
            // Goes through the property, not the field, so the MiniImpressora override decides
            // what is stored.
            lCommandInsert.Parameters.AddWithValue("@exibir_detalhes_servico", NpgsqlDbType.Boolean, ExibirDetalhesServico);
            // A reference that is null, or whose id is 0 or less, leaves its parameter without a
            // value.
            if (_situacaoEncerrada != null && _situacaoEncerrada.GetId() > 0) lCommandInsert.Parameters["@id_os_situacao_encerrada"].Value = _situacaoEncerrada.GetId();
            if (_situacaoAprovada != null && _situacaoAprovada.GetId() > 0) lCommandInsert.Parameters["@id_os_situacao_aprovada"].Value = _situacaoAprovada.GetId();
            if (_tipoAtendimento != null && _tipoAtendimento.GetId() > 0) lCommandInsert.Parameters["@id_os_tipo_atendimento_padrao"].Value = _tipoAtendimento.GetId();
            // Text that is null, or only whitespace, leaves its parameter without a value. For
            // example, "   " trims to length 0 and is not assigned.
            if (_textoOS != null && _textoOS.Trim().Length > 0) lCommandInsert.Parameters["texto_os"].Value = _textoOS;
            if (_textoReciboEntrada != null && _textoReciboEntrada.Trim().Length > 0) lCommandInsert.Parameters["texto_recibo_entrada"].Value = _textoReciboEntrada;
            if (_situacaoPadrao != null && _situacaoPadrao.GetId() > 0) lCommandInsert.Parameters["@id_os_situacao_padrao"].Value = _situacaoPadrao.GetId();
            lCommandInsert.Parameters["@tipo_impressao_os"].Value = (int)TipoImpressaoOS;

            // _novo is cleared only after the query returns. If it throws, the object stays new
            // and the next Save tries the INSERT again.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommandInsert);
            _novo = false;

            // Replaces the cache with this object, so GetInstancia returns the values just
            // inserted.
            _instancia = this;
        }

        /// <summary>
        /// Writes the values of pConfigOS, not of the object it is called on, then makes pConfigOS
        /// the cached instance. It never reads or changes _novo on either object. It validates the
        /// approved-situation rule first, so a violation throws before any SQL runs.
        /// </summary>
        public void Update(ClsConfigOS pConfigOS)
        {
            pConfigOS.Validar();

            // The statement has no WHERE clause, so every row in config_os receives these values.
            // With the single row that Save inserts, this is that row.
            Npgsql.NpgsqlCommand lCommandInsert = new Npgsql.NpgsqlCommand("UPDATE config_os SET \r\n" +
                                                                          "                    id_os_situacao_encerrada = @id_os_situacao_encerrada, \r\n" +
                                                                          "                    id_os_tipo_atendimento_padrao = @id_os_tipo_atendimento_padrao, \r\n" +
                                                                          "                    texto_recibo_entrada = @texto_recibo_entrada, \r\n" +
                                                                          "                    texto_os = @texto_os, \r\n" +
                                                                          "                    id_os_situacao_aprovada = @id_os_situacao_aprovada,\r\n" +
                                                                          "                    id_os_situacao_padrao = @id_os_situacao_padrao,                     \r\n" +
                                                                          "                    tipo_impressao_os = @tipo_impressao_os,\r\n" +
                                                                          "                    permite_alterar_preco_venda_produto = @permite_alterar_preco_venda_produto,\r\n" +
                                                                          "                    permite_alterar_preco_venda_servico = @permite_alterar_preco_venda_servico,\r\n" +
                                                                          "                    forma_autenticacao_usuario_os = @forma_autenticacao_usuario_os, \r\n" +
                                                                          "                    forma_autenticacao_usuario_servico = @forma_autenticacao_usuario_servico,\r\n" +
                                                                "                    exibir_detalhes_servico=@exibir_detalhes_servico;");
            lCommandInsert.Parameters.Add("@id_os_situacao_encerrada", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@id_os_situacao_aprovada", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@id_os_tipo_atendimento_padrao", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@texto_recibo_entrada", NpgsqlDbType.Text);
            lCommandInsert.Parameters.Add("@texto_os", NpgsqlDbType.Text);
            lCommandInsert.Parameters.Add("@id_os_situacao_padrao", NpgsqlDbType.Bigint);
            lCommandInsert.Parameters.Add("@tipo_impressao_os", NpgsqlDbType.Integer);
            lCommandInsert.Parameters.AddWithValue("@permite_alterar_preco_venda_produto", NpgsqlDbType.Boolean, pConfigOS.PermiteAlterarPrecoVendaProduto);
            lCommandInsert.Parameters.AddWithValue("@permite_alterar_preco_venda_servico", NpgsqlDbType.Boolean, pConfigOS.PermiteAlterarPrecoVendaServico);
            lCommandInsert.Parameters.AddWithValue("@forma_autenticacao_usuario_os", NpgsqlDbType.Integer, (int)pConfigOS.FormaAutenticacaoUsuarioOS);
            lCommandInsert.Parameters.AddWithValue("@forma_autenticacao_usuario_servico", NpgsqlDbType.Integer, (int)pConfigOS.FormaAutenticacaoUsuarioServico);
            lCommandInsert.Parameters.AddWithValue("@exibir_detalhes_servico", NpgsqlDbType.Boolean, pConfigOS.ExibirDetalhesServico);
            // Same guards as the INSERT: only positive ids and non-blank texts get a value.
            if (pConfigOS._situacaoEncerrada != null && pConfigOS._situacaoEncerrada.GetId() > 0) lCommandInsert.Parameters["@id_os_situacao_encerrada"].Value = pConfigOS._situacaoEncerrada.GetId();
            if (pConfigOS._situacaoAprovada != null && pConfigOS._situacaoAprovada.GetId() > 0) lCommandInsert.Parameters["@id_os_situacao_aprovada"].Value = pConfigOS._situacaoAprovada.GetId();
            if (pConfigOS._tipoAtendimento != null && pConfigOS._tipoAtendimento.GetId() > 0) lCommandInsert.Parameters["@id_os_tipo_atendimento_padrao"].Value = pConfigOS._tipoAtendimento.GetId();
            if (pConfigOS._textoOS != null && pConfigOS._textoOS.Trim().Length > 0) lCommandInsert.Parameters["texto_os"].Value = pConfigOS._textoOS;
            if (pConfigOS._textoReciboEntrada != null && pConfigOS._textoReciboEntrada.Trim().Length > 0) lCommandInsert.Parameters["texto_recibo_entrada"].Value = pConfigOS._textoReciboEntrada;
            if (pConfigOS._situacaoPadrao != null && pConfigOS._situacaoPadrao.GetId() > 0) lCommandInsert.Parameters["id_os_situacao_padrao"].Value = pConfigOS._situacaoPadrao.GetId();
            lCommandInsert.Parameters["tipo_impressao_os"].Value = (int)pConfigOS.TipoImpressaoOS;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lCommandInsert);
            // The cached object becomes pConfigOS, even when it is a different object from the one
            // Update was called on.
            _instancia = pConfigOS;
        }

        /// <summary>
        /// Clears only the shared cache and leaves this object unchanged. The next GetInstancia
        /// call reloads from the database and the situation and attendance-type tables.
        /// </summary>
        internal void Reset()
        {
            _instancia = null;
        }

        /// <summary>
        /// True only when all four references are set: approved, closed and default situations, and
        /// the default attendance type. It does not check the texts or whether the approved
        /// situation is flagged Aprovada.
        /// </summary>
        public bool ConfiguracaoValida()
        {
            if (_situacaoAprovada == null || _situacaoEncerrada == null || _situacaoPadrao == null || _tipoAtendimento == null) return false;
            return true;
        }

        /// <summary>
        /// Only the first call after start-up or Reset touches the database. Later calls return the
        /// cached object, including one a caller has changed but not saved.
        /// </summary>
        public static ClsConfigOS GetInstancia()
        {
            if(_instancia == null)
            {
                // Loads the full situation and attendance-type lists so the stored ids can be
                // matched against them. The query itself returns ids only.
                List<ClsOSSituacao> lListaSituacao = JalneRo.Comercial.OS.Situacao.ClsOSSituacao.Get();
                List<ClsOSTipoAtendimento> lListaTiposAtendimento = JalneRo.Comercial.OS.TipoAtendimento.ClsOSTipoAtendimento.Get();
                // The LEFT JOIN adds no selected columns, and every column read comes from
                // config_os.
                Npgsql.NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(new Npgsql.NpgsqlCommand("\r\n" +
                                                                                                            "                            SELECT  \r\n" +
                                                                                                            "                                texto_recibo_entrada, \r\n" +
                                                                                                            "                                texto_os, \r\n" +
                                                                                                            "                                id_os_tipo_atendimento_padrao, \r\n" +
                                                                                                            "                                id_os_situacao_padrao, \r\n" +
                                                                                                            "                                id_os_situacao_aprovada, \r\n" +
                                                                                                            "                                id_os_situacao_encerrada, \r\n" +
                                                                                                            "                                tipo_impressao_os,\r\n" +
                                                                                                            "                                permite_alterar_preco_venda_produto,\r\n" +
                                                                                                            "                                permite_alterar_preco_venda_servico,\r\n" +
                                                                                                            "                                forma_autenticacao_usuario_os,\r\n" +
                                                                                                            "                                forma_autenticacao_usuario_servico,\r\n" +
                                                                                                            "                                exibir_detalhes_servico\r\n" +
                                                                                                            "                            FROM config_os\r\n" +
                                                                                                            "                            LEFT JOIN os_tipo_atendimento ON id_os_tipo_atendimento_padrao = id_os_tipo_atendimento;"));
                // Only one Read is made, so any rows after the first are ignored.
                if (dr.Read())
                {
                    // Each nullable id becomes null when the column is NULL. List.Find also
                    // returns null when no loaded object has that id, so a stale id reads back as
                    // an unset reference. Print type, price flags, authentication modes and the
                    // details flag are read without a null check.
                    _instancia = new ClsConfigOS(dr.IsDBNull(dr.GetOrdinal("texto_recibo_entrada")) ? null : dr.GetString(dr.GetOrdinal("texto_recibo_entrada")),
                                                dr.IsDBNull(dr.GetOrdinal("texto_os")) ? null : dr.GetString(dr.GetOrdinal("texto_os")),
                                                dr.IsDBNull(dr.GetOrdinal("id_os_tipo_atendimento_padrao")) ? null : lListaTiposAtendimento.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_tipo_atendimento_padrao"))),
                                                dr.IsDBNull(dr.GetOrdinal("id_os_situacao_padrao")) ? null : lListaSituacao.Find(it=> it.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_situacao_padrao"))),
                                                dr.IsDBNull(dr.GetOrdinal("id_os_situacao_aprovada")) ? null : lListaSituacao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_situacao_aprovada"))),
                                                dr.IsDBNull(dr.GetOrdinal("id_os_situacao_encerrada")) ? null : lListaSituacao.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_situacao_encerrada"))),
                                                (EnumTipoImpressaoOS)dr.GetInt32(dr.GetOrdinal("tipo_impressao_os")),
                                                dr.GetBoolean(dr.GetOrdinal("permite_alterar_preco_venda_produto")),
                                                dr.GetBoolean(dr.GetOrdinal("permite_alterar_preco_venda_servico")),
                                                (EnumFormaAutenticacaoUsuario)dr.GetInt32(dr.GetOrdinal("forma_autenticacao_usuario_os")),
                                                (EnumFormaAutenticacaoUsuario)dr.GetInt32(dr.GetOrdinal("forma_autenticacao_usuario_servico")),
                                                dr.GetBoolean(dr.GetOrdinal("exibir_detalhes_servico")));
                }
                // Closed before any default is built, so the shared connection's reader is
                // released whichever branch follows.
                dr.Close();

                if(_instancia == null)
                {
                    // Defaults when config_os is empty: no texts and no references, A4 printing,
                    // no price changes for products or services, logged-in-user authentication for
                    // both service orders and services, and no service details. This object makes
                    // ConfiguracaoValida return false until the four references are filled in.
                    _instancia = new ClsConfigOS(null, null, null, null, null, null, EnumTipoImpressaoOS.PapelA4, false, false, EnumFormaAutenticacaoUsuario.UsuarioLogado, EnumFormaAutenticacaoUsuario.UsuarioLogado, false);                    
                    // Marks the defaults as unsaved, so the first Save inserts a row instead of
                    // updating an empty table.
                    _instancia._novo = true;
                }
            }
            // Returns the cached object itself, so changes any caller makes are seen by every
            // other caller before any Save.
            return _instancia;
        }
    }
}
