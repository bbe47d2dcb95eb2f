/*
 * Holds a supplier's summary fields and loads them from the PostgreSQL fornecedor table with a
 * filter query. The public Get passes an id of zero to a private overload. That overload adds one
 * condition for each filter that is set, joins them with AND and orders the rows by nome_fantasia.
 * GetOrCreateFornecedorUsoInterno uses the same search and, when nothing matches, saves a new
 * ClsFornecedorFull. Search screens use the object through IFrmModeloBuscaItem, which gives a
 * shallow clone, and IFonte reads its Descricao text.
 */
using JalneRo.Administrativo.Usuario;
using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using static FenvoVex.ClsStatica;
using FenvoVex.Componentes;
using GarriLor.NFe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JalneRo.Cadastros.Fornecedor
{
    public class ClsFornecedor : IFrmModeloBuscaItem, DaldeVio.IFonte
    {
        #region atributos

        /// <summary>
        /// Database key, set only by the constructors and read through GetId; being protected,
        /// derived types can reach it too.
        /// </summary>
        protected long _id;
        private long _codigo;
        private bool _inativo;
        private string _razaoSocial;
        private string _nomeFantasia;
        private string _cpfCnpj;

        #endregion

        #region Construtores

        /// <summary>
        /// Only the id is set here; codigo stays 0, inativo false and the text fields null.
        /// </summary>
        public ClsFornecedor(long pId)
        {
            _id = pId;
        }

        public ClsFornecedor(long pId, long pCodigo, bool pInativo, string pRazaoSocial, string pNomeFantasia, string pCpfCnpj)
            : this(pId)
        {
            _codigo = pCodigo;
            _inativo = pInativo;
            _razaoSocial = pRazaoSocial;
            _nomeFantasia = pNomeFantasia;
            _cpfCnpj = pCpfCnpj;
        }

        #endregion

        #region Métodos Públicos

        public long GetId()
        {
            return _id;
        }

        #region IFrmModeloBuscaItem Membros

        /// <summary>
        /// MemberwiseClone makes a shallow copy, but every field declared here is a long, a bool or
        /// an immutable string, so changing the copy's properties leaves the original unchanged.
        /// </summary>
        public ClsFornecedor Clone()
        {
            return (ClsFornecedor)this.MemberwiseClone();
        }

        #endregion

        #endregion

        #region Propriedades

        public long Codigo
        {
            get { return _codigo; }
            set { _codigo = value; }
        }

        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }

        public string RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }

        public string NomeFantasia
        {
            get { return _nomeFantasia; }
            set { _nomeFantasia = value; }
        }

        public string CpfCnpj
        {
            get { return _cpfCnpj; }
            set { _cpfCnpj = value; }
        }

        public string CpfCnpjFormatado
        {
            get
            {
                String retorno = "";

                if (_cpfCnpj != null)
                    if (_cpfCnpj.Trim().Length == 11)                    
                        retorno = String.Format(@"{0:000\.###\.###-##}", Convert.ToDouble(_cpfCnpj.Trim()));
                    else if (_cpfCnpj.Trim().Length == 14)
                        retorno = _cpfCnpj.FormatarCPFCNPJ();
                
                return retorno;
            }
        }

        #endregion

        #region Operações DataBase

        /// <summary>
        /// Retorno o fornecedor de uso interno do sistema, senão existir um, cria um.
        /// </summary>
        /// <returns></returns>
        public static ClsFornecedor GetOrCreateFornecedorUsoInterno()
        {
            // Matches suppliers whose razao social contains "USO INTERNO", case-insensitive and
            // including inactive ones, and takes the first by nome_fantasia.
            var fornecedor = Get(0, "USO INTERNO", null, null).FirstOrDefault();

            if (fornecedor == null)
            {
                // Only the names and the contributor type are filled in; the returned object is
                // this new ClsFornecedorFull instance.
                fornecedor = new ClsFornecedorFull
                {
                    RazaoSocial = "USO INTERNO",
                    NomeFantasia = "USO INTERNO",
                    TipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte
                };

                ((ClsFornecedorFull)fornecedor).Save();
            }

            return fornecedor;
        }

        /// <summary>
        /// Retorna fornecedores que satisfaçam o filtro recebido.
        /// </summary>
        /// <param name="pCodigo">codigo solicitado.</param>
        /// <param name="pRazaoSocial">razão social solicitada.</param>
        /// <param name="pNomeFantasia">nome fantasia solicitado.</param>
        /// <param name="pInativos">incluir no resultado fornecedores inativos</param>
        /// <returns></returns>
        public static List<ClsFornecedor> Get(long pCodigo = 0, string pRazaoSocial = null, string pNomeFantasia = null, string pCpfCnpj = null, bool pInativos = true, List<long> pIds = null)
        {
            // An id of 0 switches off the single-id filter in the private overload.
            return Get(0, pCodigo, pRazaoSocial, pNomeFantasia, pCpfCnpj, pInativos, pIds);
        }

        private static List<ClsFornecedor> Get(long pId, long pCodigo, string pRazaoSocial, string pNomeFantasia, string pCpfCnpj, bool pInativos, List<long> pIds = null)
        {
            //inicia retorno
            List<ClsFornecedor> retorno = new List<ClsFornecedor>();

            //cria string para verificação caso seja a primeira condição ou não
            string verificaPrimeiraCondicao = " WHERE ";

            //instancia comando
            NpgsqlCommand cmd = new NpgsqlCommand();

            //cria comando
            StringBuilder comando = new StringBuilder();

            // Each optional filter below appends verificaPrimeiraCondicao before its own clause
            // and then sets it to AND, so the first active filter opens the WHERE and the rest are
            // chained.
            comando.Append("SELECT id_fornecedor, fornecedor_codigo, inativo, razao_social, nome_fantasia, cpf_cnpj FROM fornecedor ");

            // A code of zero or below means no filter on the code.
            if (pCodigo > 0)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("fornecedor_codigo = @fornecedor_codigo ");
                cmd.Parameters.Add("@fornecedor_codigo", pCodigo);
                verificaPrimeiraCondicao = "AND ";
            }

            // Blank or whitespace-only text is ignored; otherwise the untrimmed value is wrapped
            // in % for a case-insensitive substring match, so % or _ typed by the user act as
            // wildcards.
            if (pRazaoSocial != null && pRazaoSocial.Trim().Length > 0)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("razao_social ILIKE @razao_social ");
                cmd.Parameters.Add("@razao_social", "%" + pRazaoSocial + "%");
                verificaPrimeiraCondicao = "AND ";
            }

            if (pNomeFantasia != null && pNomeFantasia.Trim().Length > 0)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("nome_fantasia ILIKE @nome_fantasia ");
                cmd.Parameters.Add("@nome_fantasia", "%" + pNomeFantasia + "%");
                verificaPrimeiraCondicao = "AND ";
            }

            if (pCpfCnpj != null && pCpfCnpj.Trim().Length > 0)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("cpf_cnpj ILIKE @cpf_cnpj ");
                // Uses the same substring match as the names, so a partial document number finds
                // every supplier whose cpf_cnpj contains it.
                cmd.Parameters.Add("@cpf_cnpj",  NpgsqlDbType.Text).Value = "%"+pCpfCnpj + "%";
                verificaPrimeiraCondicao = "AND ";
            }

            // With pInativos true no condition is added and active and inactive rows are both
            // returned; false keeps only active rows.
            if (pInativos == false)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("inativo = @inativo ");
                cmd.Parameters.Add("@inativo", false);
                verificaPrimeiraCondicao = "AND ";
            }

            if (pId > 0)
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("id_fornecedor = @id_fornecedor ");
                cmd.Parameters.Add("@id_fornecedor", NpgsqlDbType.Bigint).Value = pId;
                verificaPrimeiraCondicao = " AND ";
            }

            // A null or empty list adds no condition. The ids are longs and are written straight
            // into the SQL text, e.g. [3, 7] gives "id_fornecedor IN (3, 7)".
            if ((pIds != null) && (pIds.Count > 0))
            {
                comando.Append(verificaPrimeiraCondicao);
                comando.Append("id_fornecedor IN (" + string.Join(", ", pIds) + ") ");
                verificaPrimeiraCondicao = " AND ";
            }

            // With code 5 and razao social "abc" the query reads "... FROM fornecedor  WHERE
            // fornecedor_codigo = @fornecedor_codigo AND razao_social ILIKE @razao_social  ORDER
            // BY nome_fantasia ASC;". Each row then becomes a ClsFornecedor, with NULL text
            // columns mapped to null.
            comando.Append(" ORDER BY nome_fantasia ASC;");

            //informa o comando
            cmd.CommandText = comando.ToString();

            //instancia o acesso ao banco de dados
            ClsBDPostgreSQL cbd = ClsBDPostgreSQL.GetInstancia();

            //executa o comando
            NpgsqlDataReader dr = cbd.ExecutaQueryComLeitura(cmd);

            //le cada linha retornada
            while (dr.Read())
            {
                //adiciona na lista
                retorno.Add(new ClsFornecedor(
                    //_id
                    dr.GetInt64(dr.GetOrdinal("id_fornecedor")),
                    //codigo
                    dr.GetInt64(dr.GetOrdinal("fornecedor_codigo")),
                    dr.GetBoolean(dr.GetOrdinal("inativo")),
                    dr.IsDBNull(dr.GetOrdinal("razao_social")) ? null : dr.GetString(dr.GetOrdinal("razao_social")),
                    dr.IsDBNull(dr.GetOrdinal("nome_fantasia")) ? null : dr.GetString(dr.GetOrdinal("nome_fantasia")),
                    dr.IsDBNull(dr.GetOrdinal("cpf_cnpj")) ? null : dr.GetString(dr.GetOrdinal("cpf_cnpj"))
                    ));
            }

            //fecha leitura
            dr.Close();

            //retorna result
            return retorno;
        }

        public static long GetCountAtivos()
        {
            // The cast to long matches PostgreSQL's COUNT(*), which returns bigint.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT COUNT(*) FROM fornecedor WHERE inativo IS FALSE");

            long result = (long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            return result;
        }
        #endregion

        #region IFrmModeloBusca Members

        /// <summary>
        /// The explicit interface member returns the typed Clone result as the interface type.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region IFonte Members

        public string Descricao
        {
            // Code 12 with nome fantasia "Alfa" gives "12 - Alfa"; a null nome fantasia gives "12
            // - ".
            get { return _codigo.ToString() + " - " + _nomeFantasia; }
        }

        #endregion
    }
}
