using JalneRo.Padroes;
using Npgsql;
using NpgsqlTypes;
using DaldeVio;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace JalneRo.Cadastros.Credor
{
    /// <summary>
    /// Classe que representa o cadastro de Credor. E implementa
    /// a interface IFrmModeloBuscaItem para ser usada nas buscas
    /// de informações de credor do sistema.
    /// </summary>
    public class ClsCredor : IFrmModeloBuscaItem, IFonte
    {

        /// <summary>
        /// Protected so subclasses can set the database id; this class only reads it through GetId.
        /// </summary>
        protected long _id;
        private long _codigo;
        private string _razaoSocial;
        private string _nomeFantasia;
        private string _cpfCnpj;
        private bool _inativo;

        /// <summary>
        /// Propriedade que representa a "Razão Social do Credor"
        /// </summary>
        public string RazaoSocial
        {
            get { return _razaoSocial; }
            set { _razaoSocial = value; }
        }
        /// <summary>
        /// Propriedade que recupera o "Nome Fantasia do Credor"
        /// </summary>
        public string NomeFantasia
        {
            get { return _nomeFantasia; }
            set { _nomeFantasia = value; }
        }
        /// <summary>
        /// Propriedade que representa se o credor está "Ativo" ou "Inativo" no sistema.
        /// </summary>
        public bool Inativo
        {
            get { return _inativo; }
            set { _inativo = value; }
        }
        /// <summary>
        /// Propriedade que representa o "Numero do CPF - se pessoa física ou CNPJ - se pessoa Jurídica" do Credor.
        /// </summary>
        public string CpfCnpj
        {
            get { return _cpfCnpj; }
            set { _cpfCnpj = value; }
        }
        /// <summary>
        /// Propriedade que representa o "Código do Credor".
        /// </summary>
        public long CodigoCredor
        {
            get { return _codigo; }
            set { _codigo = value; }
        }
        /// <summary>
        /// Construtor que inicializa os atributos da classe de "ClsCredor" passando-se todos os parêmetros.
        /// </summary>
        public ClsCredor(long pId, long pCodigo, string pRazaoSocial,
            string pNomeFantasia, string pCpfCnpj, bool pInativo)
        {
            _id = pId;
            _codigo = pCodigo;
            _razaoSocial = pRazaoSocial;
            _nomeFantasia = pNomeFantasia;
            _cpfCnpj = pCpfCnpj;
            _inativo = pInativo;
        }
        /// <summary>
        /// Construtor padrão da classe que irá gerar o próximo código pra a tabela,
        /// ou seja, o próximo "codigo_credor".
        /// </summary>
        public ClsCredor()
        {
            // Every use of the parameterless constructor asks the database for the next code, so a
            // form that is opened and then cancelled still uses up a code.
            NpgsqlCommand comando = new NpgsqlCommand("SELECT fnc_get_next_codigo('credor', 'credor_codigo')");
            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            // The scalar is cast straight to Int64, so a null result or another numeric type
            // throws InvalidCastException.
            _codigo = (Int64)conexao.ExecutaQueryScalar(comando);
        }
        /// <summary>
        /// Métido que cria uma cópia da instância atual do credor.
        /// </summary>
        public ClsCredor Clone()
        {
            // All fields are plain values or strings, so the copy shares nothing that can change.
            ClsCredor credor = new ClsCredor
                (_id, _codigo, _razaoSocial, _nomeFantasia, _cpfCnpj, _inativo);
            return credor;
        }
        /// <summary>
        /// Método que recupera o "ID" do Credor
        /// </summary>
        public long GetId()
        {
            return _id;
        }
        /// <summary>
        /// Método estático que recupera todos os credores do banco de
        /// dados, ordenados pela razão social.
        /// </summary>
        public static List<ClsCredor> Get()
        {
            StringBuilder querySelect = new StringBuilder();
            ClsBDPostgreSQL conexao = ClsBDPostgreSQL.GetInstancia();
            List<ClsCredor> listaCredores = new List<ClsCredor>();

            querySelect.Append("SELECT id_credor, ");
            querySelect.Append("razao_social, ");
            querySelect.Append("nome_fantasia, ");
            querySelect.Append("inativo, ");
            querySelect.Append("cpf_cnpj, ");
            querySelect.Append("credor_codigo ");
            querySelect.Append("FROM credor ");
            querySelect.Append("ORDER BY razao_social ASC;");

            NpgsqlCommand comando = new NpgsqlCommand(querySelect.ToString());
            NpgsqlDataReader dados = conexao.ExecutaQueryComLeitura(comando);
            while (dados.Read())
            {
                // razao_social and nome_fantasia are read without a null check, so a NULL in
                // either throws; only cpf_cnpj is mapped to an empty string.
                listaCredores.Add(new ClsCredor(
                    dados.GetInt64(dados.GetOrdinal("id_credor")),
                    dados.GetInt32(dados.GetOrdinal("credor_codigo")),
                    dados.GetString(dados.GetOrdinal("razao_social")),
                    dados.GetString(dados.GetOrdinal("nome_fantasia")),
                    dados.IsDBNull(dados.GetOrdinal("cpf_cnpj")) ? "" : dados.GetString(dados.GetOrdinal("cpf_cnpj")),
                    dados.GetBoolean(dados.GetOrdinal("inativo"))));
            }
            // The reader is closed only on the normal path; an exception while reading leaves it
            // open.
            dados.Close();
            return listaCredores;
        }
        /// <summary>
        /// Método que retorna uma lista de crerdores do banco da dados, porém filtrada por alguns parâmetros
        /// específicos, que recuperam apenas alguns credores e não a tabela completa de credores.
        /// </summary>
        public static List<ClsCredor> GetByFiltro(Int32 pCodigo, String pNomeFantasia,
            String pCpfCnpj, String pInscEstadual, Cadastros.Cidade.ClsCidade pCidade,
            bool pVerInativos)
        {
            List<ClsCredor> listaCredores = new List<ClsCredor>();
            ClsBDPostgreSQL dataBase = ClsBDPostgreSQL.GetInstancia();
            // The first filter added starts the WHERE clause and every later one is joined with
            // AND, so the filters can be added in any combination.
            String clausula = " WHERE ";

            StringBuilder queryBuilder = new StringBuilder();
            NpgsqlCommand comando = new NpgsqlCommand();
            queryBuilder.Append("SELECT credor.id_credor, credor.razao_social, credor.nome_fantasia, ");
            queryBuilder.Append("credor.inativo, credor.cpf_cnpj, credor.credor_codigo ");
            queryBuilder.Append("FROM credor ");

            // A code of 0 or less means the code is not filtered.
            if (pCodigo > 0)
            {
                queryBuilder.Append(clausula);
                // The code is a number appended straight into the text, so no parameter is needed
                // for it.
                queryBuilder.Append(" credor_codigo = " + pCodigo.ToString());
                clausula = " AND ";
            }

            if (pNomeFantasia != null && pNomeFantasia.Trim().Length > 0)
            {
                queryBuilder.Append(clausula);
                queryBuilder.Append(" nome_fantasia ILIKE :nome_fantasia");
                // A substring match that ignores case; for example "mar" becomes "%mar%".
                comando.Parameters.Add(":nome_fantasia", NpgsqlDbType.Text).Value = "%" + pNomeFantasia + "%";
                clausula = " AND ";
            }

            if (pCpfCnpj != null && pCpfCnpj.Trim().Length > 0)
            {
                queryBuilder.Append(clausula);
                queryBuilder.Append(" cpf_cnpj ILIKE :cpf_cnpj");
                // A prefix match only; "123" becomes "123%", so digits in the middle of the value
                // do not match.
                comando.Parameters.Add(":cpf_cnpj", NpgsqlDbType.Text).Value = pCpfCnpj + "%";
                clausula = " AND ";
            }

            if (pInscEstadual != null && pInscEstadual.Trim().Length > 0)
            {
                queryBuilder.Append(clausula);
                // An exact match, unlike the name and CPF/CNPJ filters.
                queryBuilder.Append("insc_estadual = :insc_estadual");
                comando.Parameters.Add(":insc_estadual", NpgsqlDbType.Text).Value = pInscEstadual;
                clausula = " AND ";
            }

            if (pCidade != null)
            {
                queryBuilder.Append(clausula);
                // Only the credor table appears in FROM, so the city is its own id_cidade.
                queryBuilder.Append("credor.id_cidade = " + pCidade.GetId());
                clausula = " AND ";
            }

            // Inactive records are left out unless pVerInativos is set.
            if (pVerInativos == false)
            {
                queryBuilder.Append(clausula);
                queryBuilder.Append("inativo IS FALSE ");
                clausula = " AND ";
            }

            queryBuilder.Append(" ORDER By credor.credor_codigo ASC; ");
            comando.CommandText = queryBuilder.ToString();


            NpgsqlDataReader leitura = dataBase.ExecutaQueryComLeitura(comando);

            // With no rows the loop would do nothing anyway, so an empty result gives an empty
            // list.
            if (leitura.HasRows)
            {
                while (leitura.Read())
                {
                    listaCredores.Add(new ClsCredor(
                    leitura.GetInt64(leitura.GetOrdinal("id_credor")),
                    leitura.GetInt32(leitura.GetOrdinal("credor_codigo")),
                    leitura.GetString(leitura.GetOrdinal("razao_social")),
                    leitura.GetString(leitura.GetOrdinal("nome_fantasia")),
                    leitura.IsDBNull(leitura.GetOrdinal("cpf_cnpj")) ? "" : leitura.GetString(leitura.GetOrdinal("cpf_cnpj")),
                    leitura.GetBoolean(leitura.GetOrdinal("inativo"))));
                }
            }

            leitura.Close();
            return listaCredores;
        }

        /// <summary>
        /// Método implementado da interface IFrmModeloBuscItem e que clona todos
        /// os atributos da classe para uma nova instância da classe.
        /// </summary>
        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return this.Clone();
        }

        public string Descricao
        {
            // Example: code 12 with trade name "Acme" shows as "12 - Acme"; a null trade name
            // leaves "12 - ".
            get { return _codigo.ToString() + " - " + _nomeFantasia; }
        }
    }
}
