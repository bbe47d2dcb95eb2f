/*
 * Loads and holds manual commission adjustments, which belong to a seller rather than to a
 * specific sale. The two static Get overloads run a PostgreSQL query that joins pc_comissao_acerto
 * with usuario, build a ClsUsuario from each row, and wrap it with the amount, date and posting id
 * in a new instance. One overload fetches a single adjustment by key; the other lists the
 * adjustments in a date range, optionally for one seller. Instances are mutable, and
 * onValueChanged lets other objects learn that a value changed once ComunicarAlteracaoValor is
 * called.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Administrativo.Usuario.Perfil;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using static FenvoVex.ClsStatica;
using System;
using System.Collections.Generic;

namespace JalneRo.Financeiro.Comissao
{
    /// <summary>
    /// Representa uma lançamemento de acerto de comissão. O mesmo não está associado a uma venda (Negociação).
    /// Este acerto é feito através do vendedor, independente da venda específica.
    /// Utilizado para caso ocorra distribuição errada de comissão.
    /// </summary>
    public class ClsComissaoAcerto : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Key of the pc_comissao_acerto row; Get fills it from id_pc_comissao_acerto, and SetId
        /// can replace it after construction.
        /// </summary>
        private long _id;
        
        private ClsUsuario _vendedor;
        private decimal _valorAcertado;
        private DateTime _data;
        /// <summary>
        /// Holds 0 when the id_pc_lancamento column is NULL, so 0 means the adjustment has no
        /// linked posting.
        /// </summary>
        private long _idLancamento;

        /// <summary>
        /// Raised only by ComunicarAlteracaoValor, and always with a null sender and null event
        /// args, so handlers cannot tell which instance raised it.
        /// </summary>
        public event EventHandler onValueChanged;

        public decimal ValorAcertado { get { return _valorAcertado; } set { _valorAcertado = value; } }
        public DateTime Data { get { return _data; } set { _data = value; } }
        /// <summary>
        /// Gives an empty string instead of failing when no seller is set.
        /// </summary>
        public string NomeVendedor { get { return _vendedor != null ? _vendedor.Nome : ""; } }

        /// <summary>
        /// Only stores the arguments; it does not validate them or touch the database.
        /// </summary>
        public ClsComissaoAcerto(long pId, ClsUsuario pVendedor, decimal pValorAcertado,
                                DateTime pData, long pIdLanc)
        {
            _id = pId;
            _vendedor = pVendedor;
            _valorAcertado = pValorAcertado;
            _data = pData;
            _idLancamento = pIdLanc;
        }

        public ClsUsuario GetVendedor() { return _vendedor; }
        public long GetId() { return _id; }
        public long GetIdLancamento() { return _idLancamento; }
        public void SetIdLancamento(long pIdLancamento) { _idLancamento = pIdLancamento; }
        public void SetId(long pId) { _id = pId; }
        public void SetVendedor(ClsUsuario pVendedor) { _vendedor = pVendedor; }
        /// <summary>
        /// The null-conditional call makes this a no-op when nobody is subscribed.
        /// </summary>
        public void ComunicarAlteracaoValor() { onValueChanged?.Invoke(null, null); }

        /// <summary>
        /// Returns the adjustment whose key equals pId, or throws an Exception when no row matches.
        /// </summary>
        public static ClsComissaoAcerto Get(long pId)
        {
            ClsComissaoAcerto ret = null;

            // Several selected columns are never read back; id_pc_lancamento and usuario.nome are
            // each listed twice, and GetOrdinal returns the same value for either copy.
            NpgsqlCommand sql = new NpgsqlCommand(@"SELECT    pc_comissao_acerto.id_pc_comissao_acerto, pc_comissao_acerto.id_pc_lancamento, 
                            pc_comissao_acerto.data_hora_inicial, pc_comissao_acerto.data_hora_final, 
                            pc_comissao_acerto.obs, pc_comissao_acerto.valor_total, pc_comissao_acerto.id_pc_lancamento, 
                            pc_comissao_acerto.data, pc_comissao_acerto.id_usuario, 
    
                            usuario.nome,
                            usuario.id_usuario, 
                            usuario.login_usuario, 
                            usuario.senha, 
                            usuario.perfil, 
                            usuario.inativo, 
                            usuario.login_habilitado,
                            usuario.nome, 
                            usuario.comissao
  
                  FROM pc_comissao_acerto 
                  INNER JOIN usuario USING (id_usuario) 
                  WHERE id_pc_comissao_acerto = @id_pc_comissao_acerto; ");
            sql.Parameters.Add("@id_pc_comissao_acerto", pId);

            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sql);
            // The filter is on the primary key, so only the first row is read.
            if (reader.Read())
            {
                ClsUsuario vendedor = new ClsUsuario(
                reader.GetInt64(reader.GetOrdinal("id_usuario")),
                reader.GetString(reader.GetOrdinal("login_usuario")),
                reader.GetString(reader.GetOrdinal("senha")),
                (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario),
                                    reader.GetString(reader.GetOrdinal("perfil")), false),
                reader.GetBoolean(reader.GetOrdinal("inativo")),
                reader.GetBoolean(reader.GetOrdinal("login_habilitado")),
                reader.GetString(reader.GetOrdinal("nome")),
                reader.GetDecimal(reader.GetOrdinal("comissao")));

                ret = new ClsComissaoAcerto(reader.GetInt64(reader.GetOrdinal("id_pc_comissao_acerto")),
                                                vendedor,
                                                reader.GetDecimal(reader.GetOrdinal("valor_total")),
                                                reader.GetDateTime(reader.GetOrdinal("data")),
                                                reader.IsDBNull(reader.GetOrdinal("id_pc_lancamento")) ? 0 : reader.GetInt64(reader.GetOrdinal("id_pc_lancamento")));
            }
            else
            {
                // The reader is closed before the throw, so the not-found path does not leave it
                // open.
                reader.Close();
                throw new Exception("Acerto de comissão não encontrado.");
            }

            reader.Close();

            return ret;
        }

        /// <summary>
        /// Lists the adjustments whose data falls between pInicio and pFim. BETWEEN includes both
        /// ends, and a null pVendedor means all sellers.
        /// </summary>
        public static List<ClsComissaoAcerto> Get(DateTime pInicio, DateTime pFim, ClsUsuario pVendedor)
        {
            List<ClsComissaoAcerto> ret = new List<ClsComissaoAcerto>();

            NpgsqlCommand sql = new NpgsqlCommand(@"SELECT    pc_comissao_acerto.id_pc_comissao_acerto, pc_comissao_acerto.id_pc_lancamento, 
                            pc_comissao_acerto.data_hora_inicial, pc_comissao_acerto.data_hora_final, 
                            pc_comissao_acerto.obs, pc_comissao_acerto.valor_total, pc_comissao_acerto.id_pc_lancamento, 
                            pc_comissao_acerto.data, pc_comissao_acerto.id_usuario, 
    
                            usuario.nome,
                            usuario.id_usuario, 
                            usuario.login_usuario, 
                            usuario.senha, 
                            usuario.perfil, 
                            usuario.inativo, 
                            usuario.login_habilitado,
                            usuario.nome, 
                            usuario.comissao
  
                  FROM pc_comissao_acerto 
                  INNER JOIN usuario USING (id_usuario) 
                  WHERE data BETWEEN @inicio AND @fim ");

            // Optional filter. The base text ends in a space, so the appended AND clause joins
            // correctly; for example, seller 7 produces "... AND @fim AND usuario.id_usuario =
            // @id_usuario;".
            if (pVendedor != null)
            {
                sql.CommandText += "AND usuario.id_usuario = @id_usuario";
                sql.Parameters.Add("@id_usuario", pVendedor.GetId());
            }

            // The terminator is added only after the optional clause, so it always comes last.
            sql.CommandText += ";";

            // Parameters are matched by name, so adding them after the text is built works whether
            // or not the seller clause exists.
            sql.Parameters.Add("@inicio", pInicio);
            sql.Parameters.Add("@fim", pFim);

            NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(sql);
            // Each row produces its own ClsUsuario, so two adjustments for the same seller hold
            // separate user objects.
            while (reader.Read())
            {
                ClsUsuario vendedor = new ClsUsuario(
                reader.GetInt64(reader.GetOrdinal("id_usuario")),
                reader.GetString(reader.GetOrdinal("login_usuario")),
                reader.GetString(reader.GetOrdinal("senha")),
                (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario),
                                    reader.GetString(reader.GetOrdinal("perfil")), false),
                reader.GetBoolean(reader.GetOrdinal("inativo")),
                reader.GetBoolean(reader.GetOrdinal("login_habilitado")),
                reader.GetString(reader.GetOrdinal("nome")),
                reader.GetDecimal(reader.GetOrdinal("comissao")));

                ret.Add(new ClsComissaoAcerto(reader.GetInt64(reader.GetOrdinal("id_pc_comissao_acerto")),
                                                vendedor,
                                                reader.GetDecimal(reader.GetOrdinal("valor_total")),
                                                reader.GetDateTime(reader.GetOrdinal("data")),
                                                reader.IsDBNull(reader.GetOrdinal("id_pc_lancamento")) ? 0 : reader.GetInt64(reader.GetOrdinal("id_pc_lancamento"))));
            }

            reader.Close();

            return ret;
        }

        /// <summary>
        /// The copy is shallow: it shares the same ClsUsuario instance and copies the current
        /// onValueChanged subscribers, so raising the event on the clone reaches the same handlers.
        /// </summary>
        public IFrmModeloBuscaItem Clone()
        {
            return (ClsComissaoAcerto)this.MemberwiseClone();
        }

    }



    
}
