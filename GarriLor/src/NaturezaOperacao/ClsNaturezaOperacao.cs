/*
 * Models an operation nature (a CFOP code, a description, a note and an ICMS flag) that is stored
 * in the natureza_operacao PostgreSQL table. The code's thousands digit gives its operation type,
 * which is wrapped in ClsTipoOperacaoCFOP and drives the direction and region checks. Save and
 * Update call Validar before writing. Save stores the id the database returns, and Update and
 * Delete use that id. The static Get overloads all go through one query builder that adds only the
 * filters given. They run on a caller connection, or on the framework's database when the
 * connection is null. A CFOP of 0 means none is set, and it is read back as 0 from a NULL column.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Linq;
using FenvoVex;
using Npgsql;
using NpgsqlTypes;

namespace GarriLor.NaturezaOperacao
{
    /// <summary>
    /// Its Clone is exposed through IFrmModeloBuscaItem by explicit implementation, which returns
    /// this class's own Clone.
    /// </summary>
    public class ClsNaturezaOperacao : IFrmModeloBuscaItem
    {
        /// <summary>
        /// Holds the database key, which Save fills from the INSERT. Update and Delete target the
        /// row with this id.
        /// </summary>
        private long _id;
        public const int CFOP_NOTA_X_CUPOM_FISCAL_DENTRO_DO_ESTATO = 5929;
        public const int CFOP_NOTA_X_CUPOM_FISCAL_FORA_DO_ESTATO = 6929;
        private Int32 _cfop;
        private String _descricao;
        private String _obs;
        private bool _desconsiderarValoresIcms;

        public Int32 Cfop
        {
            get { return _cfop; }
            set { _cfop = value; }
        }

        /// <summary>
        /// Zero stands for an unset CFOP. Save and Update add the cfop parameter without a value in
        /// that case.
        /// </summary>
        public bool TemCfop
        {
            get { return _cfop != 0; }
        }

        public String CfopDisplay
        {
            // The format pads to four digits, so 102 becomes "0102".
            get { return TemCfop ? _cfop.ToString("0000") : "Não Informado"; }
        }

        public String Descricao
        {
            get { return _descricao; }
            set { _descricao = value; }
        }

        public String CfopAndDescricao
        {
            // For example, 5102 with "Venda" gives "5102 - Venda", while 0 gives only the
            // description.
            get { return String.Format("{0}{1}", _cfop != 0 ? _cfop.ToString() + " - " : "", _descricao); }
        }
        
        public String Obs
        {
            get { return _obs; }
            set { _obs = value; }
        }

        /// <summary>
        /// Each of these properties builds a new ClsTipoOperacaoCFOP on every read, so each result
        /// always matches the current Cfop.
        /// </summary>
        public EnumTipoOperacaoCFOP TipoOperacao
        {
            get { return GetTipoOperacao().TipoOperacao; }
        }        

        public String TipoOperacaoDisplay
        {
            get { return GetTipoOperacao().TipoOperacaoDisplay; }
        }

        public bool IsDoEstado
        {
            get { return GetTipoOperacao().IsDoEstado; }
        }

        public bool IsDeOutroEstado
        {
            get { return GetTipoOperacao().IsDeOutroEstado; }
        }

        public bool IsDoExterior
        {
            get { return GetTipoOperacao().IsDoExterior; }
        }

        public bool IsEntrada
        {
            get { return GetTipoOperacao().IsEntrada; }
        }

        public bool IsSaida
        {
            get { return GetTipoOperacao().IsSaida; }
        }

        /// <summary>
        /// This is a public instance field, not a constant, so each object can change the digit
        /// that IsSubstituicao tests.
        /// </summary>
        public char SEGUNDO_DIGITO_SUBSTITUICAO = '4';
        public bool IsSubstituicao 
        {
            // The code works on the decimal text of Cfop. It needs more than two characters and
            // compares the second one. For example, 5405 gives '4' and returns true, 5102 returns
            // false, and 0 ("0") returns false.
            get 
            {
                String cfop = Cfop.ToString();
                if (cfop.Trim().Length > 2)
                {
                    Char segundoDigito = cfop[1];
                    return segundoDigito == SEGUNDO_DIGITO_SUBSTITUICAO;
                }
                else
                {
                    return false;
                }
            }          
        }

        /// <summary>
        /// These three checks pass this object to the framework singleton, which makes the
        /// decision.
        /// </summary>
        public bool VerificarCfopGeradorCredito()
        {
            return ClsNFeFramework.GetInstancia().VerificarCfopGeradorCredito(this);
        }

        public bool VerificarCfopGeradorReceita()
        {
            return ClsNFeFramework.GetInstancia().VerificarCfopGeradorReceita(this);
        }

        public bool VerificarCfopGeradorDebito()
        {
            return ClsNFeFramework.GetInstancia().VerificarCfopGeradorDebito(this);
        }

        public bool DesconsiderarValoresIcms
        {
            get { return _desconsiderarValoresIcms; }
            set { _desconsiderarValoresIcms = value; }
        }

        #region Construtor
        public ClsNaturezaOperacao(long pId, Int32 pCfop, String pDescricao, String pObs, bool pDesconsiderarValoresIcms)
        {
            _id = pId;
            _cfop = pCfop;
            _descricao = pDescricao;
            _obs = pObs;
            _desconsiderarValoresIcms = pDesconsiderarValoresIcms;
        }

        /// <summary>
        /// The copy keeps the same id, so Update or Delete on the clone affects the same row.
        /// </summary>
        public ClsNaturezaOperacao Clone()
        {
            return new ClsNaturezaOperacao(_id, _cfop, _descricao, _obs, _desconsiderarValoresIcms);
        }
        #endregion

        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Integer division by 1000 keeps the leading digit, so 5102 gives 5. A value defined in
        /// EnumTipoOperacaoCFOP becomes that type, and any other value becomes
        /// TipoOperacaoInvalido. Zero is checked first and gives NaoSelecionado.
        /// </summary>
        public ClsTipoOperacaoCFOP GetTipoOperacao()
        {
            if (_cfop != 0)
            {
                Int32 tipoOperacao = _cfop / 1000;
                if (Enum.IsDefined(typeof(EnumTipoOperacaoCFOP), tipoOperacao))
                    return new ClsTipoOperacaoCFOP((EnumTipoOperacaoCFOP)tipoOperacao);
                
                return new ClsTipoOperacaoCFOP(EnumTipoOperacaoCFOP.TipoOperacaoInvalido);
            }
            return new ClsTipoOperacaoCFOP(EnumTipoOperacaoCFOP.NaoSelecionado);
        }

        /// <summary>
        /// Validar runs before any command is built, so an invalid object throws without touching
        /// the database.
        /// </summary>
        public void Save()
        {
            Validar();
            INFeFrameworkDB oINFeFrameworkDB = ClsNFeFramework.GetInstancia().GetBD();
            NpgsqlCommand objNpgsqlCommand = new NpgsqlCommand(
            "INSERT INTO natureza_operacao(" +
            "cfop, " +
            "descricao, " +
            "obs, " +
            "desconsiderar_valores_icms)" +
            "VALUES (:cfop, :descricao, :obs, :desconsiderar_valores_icms) RETURNING id_natureza_operacao;");

            if (TemCfop == false)
                objNpgsqlCommand.Parameters.Add(":cfop", NpgsqlDbType.Integer);
            else
                objNpgsqlCommand.Parameters.Add(":cfop", NpgsqlDbType.Integer).Value = _cfop;

            // A null or whitespace-only description or note gets a parameter with no value, just
            // as a zero CFOP does.
            if (_descricao == null || _descricao.Trim().Length == 0)
                objNpgsqlCommand.Parameters.Add(":descricao", NpgsqlDbType.Varchar);
            else
                objNpgsqlCommand.Parameters.Add(":descricao", NpgsqlDbType.Varchar).Value = _descricao;

            if (_obs == null || _obs.Trim().Length == 0)
                objNpgsqlCommand.Parameters.Add(":obs", NpgsqlDbType.Varchar);
            else
                objNpgsqlCommand.Parameters.Add(":obs", NpgsqlDbType.Varchar).Value = _obs;

            objNpgsqlCommand.Parameters.Add(":desconsiderar_valores_icms", NpgsqlDbType.Boolean).Value = _desconsiderarValoresIcms;
            
            // The INSERT's RETURNING clause gives the new key, which is cast to long and stored.
            // After this, Update and Delete on this object target the new row.
            _id = (long)oINFeFrameworkDB.ExecutaQueryScalar(objNpgsqlCommand);
        }

        /// <summary>
        /// The values come from the argument, but the WHERE clause uses this object's _id, not the
        /// argument's. The argument is validated, this object's fields are not changed, and the SET
        /// also writes the id column back to itself.
        /// </summary>
        public void Update(ClsNaturezaOperacao pNaturezaOperacao)
        {
            pNaturezaOperacao.Validar();
            INFeFrameworkDB oINFeFrameworkDB = ClsNFeFramework.GetInstancia().GetBD();
            NpgsqlCommand objNpgsqlCommand = new NpgsqlCommand(
            "UPDATE natureza_operacao " +
            "SET cfop=:cfop," +
                "descricao=:descricao, " +
                "obs=:obs, " +
                "desconsiderar_valores_icms=:desconsiderar_valores_icms, " +
                "id_natureza_operacao=:id_natureza_operacao " +
            " WHERE id_natureza_operacao = :id_natureza_operacao;");

            if (pNaturezaOperacao.TemCfop == false)
                objNpgsqlCommand.Parameters.Add(":cfop", NpgsqlDbType.Integer);
            else
                objNpgsqlCommand.Parameters.Add(":cfop", NpgsqlDbType.Integer).Value = pNaturezaOperacao._cfop;

            if (pNaturezaOperacao._descricao == null || pNaturezaOperacao._descricao.Trim().Length == 0)
                objNpgsqlCommand.Parameters.Add(":descricao", NpgsqlDbType.Varchar);
            else
                objNpgsqlCommand.Parameters.Add(":descricao", NpgsqlDbType.Varchar).Value = pNaturezaOperacao._descricao;

            if (pNaturezaOperacao._obs == null || pNaturezaOperacao._obs.Trim().Length == 0)
                objNpgsqlCommand.Parameters.Add(":obs", NpgsqlDbType.Varchar);
            else
                objNpgsqlCommand.Parameters.Add(":obs", NpgsqlDbType.Varchar).Value = pNaturezaOperacao._obs;

            objNpgsqlCommand.Parameters.Add(":desconsiderar_valores_icms", NpgsqlDbType.Boolean).Value = pNaturezaOperacao._desconsiderarValoresIcms;
            objNpgsqlCommand.Parameters.Add(":id_natureza_operacao", NpgsqlDbType.Bigint).Value = _id;
            oINFeFrameworkDB.ExecutaQuery(objNpgsqlCommand);
        }

        /// <summary>
        /// This deletes by _id alone. On an object that was never saved or loaded, _id is whatever
        /// the constructor got.
        /// </summary>
        public void Delete()
        {
            INFeFrameworkDB oINFeFrameworkDB = ClsNFeFramework.GetInstancia().GetBD();
            NpgsqlCommand objNpgsqlCommand = new NpgsqlCommand(
            "DELETE FROM natureza_operacao " +
            "WHERE id_natureza_operacao = :id_natureza_operacao;");

            objNpgsqlCommand.Parameters.Add(":id_natureza_operacao", NpgsqlDbType.Bigint).Value = _id;
            oINFeFrameworkDB.ExecutaQuery(objNpgsqlCommand);
        }

        /// <summary>
        /// The error is thrown when the leading digit is not a defined type or the code is above
        /// 7999. A CFOP of 0 gives NaoSelecionado, so it passes this check. A missing or blank
        /// description is always rejected.
        /// </summary>
        private void Validar()
        {
            if (TipoOperacao == EnumTipoOperacaoCFOP.TipoOperacaoInvalido || _cfop > 7999)
                throw new Exception("CFOP inválido.");
            
            if (_descricao == null || _descricao.Trim().Length == 0)
                throw new Exception("Descrição não informada.");
        }

        /// <summary>
        /// This returns null when no row has that id.
        /// </summary>
        public static ClsNaturezaOperacao Get(NpgsqlConnection pConnection, long pId)
        {
            return Get(pConnection, pId, null, null, null, null).FirstOrDefault();
        }

        /// <summary>
        /// Rows come ordered by cfop, and the first match is taken. When no row matches,
        /// ExcNaturezaOperacaoNaoEncontrada is thrown instead of null being returned.
        /// </summary>
        public static ClsNaturezaOperacao GetByCFOP(Int32 pCfop)
        {
            var cfop = Get(null as NpgsqlConnection, null, null, pCfop, null,  null).FirstOrDefault();
            if(cfop != null)
                return cfop;

            throw new ExcNaturezaOperacaoNaoEncontrada();
        }

        /// <summary>
        /// Text that does not parse as an int, such as "51a", is dropped without an error, so no
        /// CFOP filter is applied. The description filter still applies.
        /// </summary>
        public static List<ClsNaturezaOperacao> Get(String pDescricao, String pCfop, bool? pTemCfop)
        {            
            int? cfop = null;
            if (!String.IsNullOrWhiteSpace(pCfop))
            {
                int auxCfop;
                if(int.TryParse(pCfop, out auxCfop))
                    cfop = auxCfop;
            }

            return Get(null, null, pTemCfop, cfop, pDescricao, null);
        }

        public static List<ClsNaturezaOperacao> Get(NpgsqlConnection pConnection, bool? pTemCfop)
        {
            return Get(pConnection, null, pTemCfop, null, null, null);
       }

        /// <summary>
        /// Every non-null argument adds one condition. With no arguments at all, every row comes
        /// back ordered by cfop.
        /// </summary>
        public static List<ClsNaturezaOperacao> Get(NpgsqlConnection pConnection = null, long? pId = null, bool? pTemCfop = null, Int32? pCfop = null, String pDescricao = null, String pObs = null)
        {
            List<ClsNaturezaOperacao> naturezaOperacaoRetorno = new List<ClsNaturezaOperacao>();

            NpgsqlCommand objNpgsqlCommand = new NpgsqlCommand();
            StringBuilder sql = new StringBuilder(@"SELECT 
                        id_natureza_operacao, 
                        cfop, 
                        descricao, 
                        obs,
                        desconsiderar_valores_icms
                    FROM natureza_operacao ");
            sql.AppendLine();
            // The connector starts as WHERE and becomes AND after the first condition, so the
            // conditions can appear in any combination.
            String f = " WHERE ";

            if (pId != null)
            {
                sql.Append(f);
                sql.AppendLine("id_natureza_operacao = @id_natureza_operacao");
                objNpgsqlCommand.Parameters.Add("@id_natureza_operacao", NpgsqlDbType.Bigint).Value = pId;
                f = " AND ";
            }    

            if (pTemCfop != null)
            {
                sql.Append(f);
                // This matches on NULL in the column. That fits how a zero CFOP is written and how
                // it is read back as 0.
                if (pTemCfop == true)
                    sql.AppendLine("cfop IS NOT NULL");
                else
                    sql.AppendLine("cfop IS NULL");

                f = " AND ";
            }

            if(pCfop != null)
            {
                sql.Append(f);
                sql.AppendLine("cfop = @cfop");
                objNpgsqlCommand.Parameters.Add("@cfop", NpgsqlDbType.Integer).Value = pCfop;
                f = " AND ";
            }

            if (!String.IsNullOrWhiteSpace(pDescricao))
            {
                sql.Append(f);
                sql.AppendLine("descricao ILIKE @descricao");
                // The value is wrapped in % and uses ILIKE, so it matches any part of the
                // description regardless of case. The obs filter below uses exact equality.
                objNpgsqlCommand.Parameters.Add("@descricao", NpgsqlDbType.Varchar).Value = "%" + pDescricao + "%";
                f = " AND ";
            }

            if (!String.IsNullOrWhiteSpace(pObs))
            {
                sql.Append(f);
                sql.AppendLine("obs = @obs");
                objNpgsqlCommand.Parameters.Add("@obs", NpgsqlDbType.Varchar).Value = pObs;
                f = " AND ";
            }

            sql.Append(@"ORDER BY cfop ASC;");

            objNpgsqlCommand.CommandText = sql.ToString();

            objNpgsqlCommand.Connection = pConnection;

            NpgsqlDataReader Reader = null;
            // With no caller connection, the framework's database runs the query. Otherwise the
            // command runs directly on the given connection, which ADO.NET requires to be open
            // already.
            if (objNpgsqlCommand.Connection == null)
                Reader = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(objNpgsqlCommand);
            else
                Reader = objNpgsqlCommand.ExecuteReader();

            while (Reader.Read())
            {
                // NULL columns become defaults here: cfop becomes 0, text becomes "" and the flag
                // becomes false. So loaded objects never hold null strings.
                naturezaOperacaoRetorno.Add(
                    new ClsNaturezaOperacao(
                        Reader.GetInt64(Reader.GetOrdinal("id_natureza_operacao")),
                        Reader.IsDBNull(Reader.GetOrdinal("cfop")) ? 0 : Reader.GetInt32(Reader.GetOrdinal("cfop")),
                        Reader.IsDBNull(Reader.GetOrdinal("descricao")) ? "" : Reader.GetString(Reader.GetOrdinal("descricao")),
                        Reader.IsDBNull(Reader.GetOrdinal("obs")) ? "" : Reader.GetString(Reader.GetOrdinal("obs")),
                        !Reader.IsDBNull(Reader.GetOrdinal("desconsiderar_valores_icms")) && Reader.GetBoolean(Reader.GetOrdinal("desconsiderar_valores_icms"))));
            }
            Reader.Close();
            return naturezaOperacaoRetorno;
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }
    }

    /// <summary>
    /// Wraps one EnumTipoOperacaoCFOP value and derives a label and the direction and region flags
    /// from it.
    /// </summary>
    public class ClsTipoOperacaoCFOP
    {
        private EnumTipoOperacaoCFOP _tipoOperacao = EnumTipoOperacaoCFOP.TipoOperacaoInvalido;

        public EnumTipoOperacaoCFOP TipoOperacao
        {
            get { return _tipoOperacao; }
        }

        #region Construtor
        public ClsTipoOperacaoCFOP(EnumTipoOperacaoCFOP pTipoOperacao)
        {
            _tipoOperacao = pTipoOperacao;
        }
        #endregion

        /// <summary>
        /// A value outside the listed cases, such as an int cast to the enum, throws instead of
        /// returning a label.
        /// </summary>
        public String TipoOperacaoDisplay
        {
            get
            {
                switch (TipoOperacao)
                {
                    case EnumTipoOperacaoCFOP.EntradaDoEstado:
                        return "Entrada do estado";
                    case EnumTipoOperacaoCFOP.EntradaDeOutroEstado:
                        return "Entrada de outro estado";
                    case EnumTipoOperacaoCFOP.EntradaDoExterior:
                        return "Entrada do exterior";
                    case EnumTipoOperacaoCFOP.SaidaParaOEstado:
                        return "Saída para o estado";
                    case EnumTipoOperacaoCFOP.SaidaParaOutroEstado:
                        return "Saída para outro estado";
                    case EnumTipoOperacaoCFOP.SaidaParaOExterior:
                        return "Saída para o exterior";
                    case EnumTipoOperacaoCFOP.NaoSelecionado:
                        return "CFOP não selecionado";
                    case EnumTipoOperacaoCFOP.TipoOperacaoInvalido:
                        return "CFOP inválido";
                    default:
                        throw new Exception("Tipo de operação não identificado.");
                }
            }
        }

        public bool IsDoEstado
        {
            get 
            {
                return TipoOperacao == EnumTipoOperacaoCFOP.EntradaDoEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOEstado; 
            }
        }

        public bool IsDeOutroEstado
        {
            get
            {
                return TipoOperacao == EnumTipoOperacaoCFOP.EntradaDeOutroEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOutroEstado;
            }
        }

        public bool IsDoExterior
        {
            get
            {
                return TipoOperacao == EnumTipoOperacaoCFOP.EntradaDoExterior ||
                    TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOExterior;
            }
        }

        /// <summary>
        /// NaoSelecionado and TipoOperacaoInvalido count as neither entrada nor saida, and neither
        /// of them belongs to any region.
        /// </summary>
        public bool IsEntrada
        {
            get
            {
                return TipoOperacao == EnumTipoOperacaoCFOP.EntradaDoEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.EntradaDeOutroEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.EntradaDoExterior;
            }
        }

        public bool IsSaida
        {
            get
            {
                return TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOutroEstado ||
                    TipoOperacao == EnumTipoOperacaoCFOP.SaidaParaOExterior;
            }
        }

    }

    /// <summary>
    /// GetByCFOP throws this when no row has the requested code.
    /// </summary>
    public class ExcNaturezaOperacaoNaoEncontrada : Exception
    {
        public ExcNaturezaOperacaoNaoEncontrada()
            : base("Natureza da Operação não encontrada.")
        {

        }
    }
}
