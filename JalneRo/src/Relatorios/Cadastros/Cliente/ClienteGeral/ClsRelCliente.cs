/*
 * Builds a client listing report from PostgreSQL. The static Get turns optional filters into a
 * WHERE clause with bound parameters, runs one query ordered by name, and maps each row to a
 * ClsRelClienteItem stored in the returned report. The report keeps the filter objects so its
 * string properties can print the chosen filters as headings, each falling back to an empty string
 * when that filter was not set. Each item turns raw row values into display text: a formatted CPF
 * or CNPJ, the profession or the business line depending on person type, and phones joined by
 * newlines.
 */
using System;
using System.Collections.Generic;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Relatorios.Cadastros.Cliente.ClienteGeral
{
    /// <summary>
    /// Report result holding the filters used and the matching client rows; instances are normally
    /// produced by Get, which fills the list after construction.
    /// </summary>
    class ClsRelCliente : IRelCliente
    {
        #region Variaveis

        /// <summary>
        /// Person-type filter; read by Tipo to label the report.
        /// </summary>
        TipoPessoaCliente _pessoa;
        ClsProfissao _profissao;
        ClsRamoAtividade _ramoAtividade;
        ClsCidade _cidade;
        ClsUsuario _vendedor;
        ClsCartaoFidelidade _cartaoFidelidade;
        /// <summary>
        /// Same list instance that Get appends rows to after creating the report.
        /// </summary>
        List<ClsRelClienteItem> _clientes;
        #endregion
        #region Metodos Publicos

        public string Tipo
        {
            get
            {
                // Ambos means no person-type filter, so no label is printed; any value other than
                // Ambos or Fisica is labelled "Jurídica".
                if (_pessoa == TipoPessoaCliente.Ambos)
                {
                    return "";
                }
                else if (_pessoa == TipoPessoaCliente.Fisica)
                {
                    return "Física";
                }
                else return "Jurídica";
            }
        }

        public string Profissao
        {
            get
            {
                if (_profissao != null) return _profissao.Nome; else return "";
            }
        }

        public string RamoAtividade
        {
            get
            {
                if (_ramoAtividade != null) return _ramoAtividade.Categoria; else return "";
            }
        }

        public string Cidade
        {
            get
            {
                if (_cidade != null) return _cidade.Descricao; else return "";
            }
        }

        public string Vendedor
        {
            get
            {
                if (_vendedor != null) return _vendedor.Nome; else return "";
            }
        }

        public string CartaoFidelidade
        {
            get
            {
                if (_cartaoFidelidade != null) return _cartaoFidelidade.Descricao; else return "";
            }
        }

        public List<ClsRelClienteItem> Clientes
        {
            get
            {
                return _clientes;
            }
        }
        #endregion
        #region Construtores
        /// <summary>
        /// Only stores references; the client list passed in is kept, not copied.
        /// </summary>
        public ClsRelCliente(TipoPessoaCliente pPessoa,
                             ClsProfissao pProfissao,
                             ClsRamoAtividade pRamoAtividade,
                             ClsCidade pCidade,
                             List<ClsRelClienteItem> pClientes,
                             ClsUsuario pVendedor,
                             ClsCartaoFidelidade pCartaoFidelidade)
        {
            this._pessoa = pPessoa;
            this._profissao = pProfissao;
            this._ramoAtividade = pRamoAtividade;
            this._cidade = pCidade;
            this._vendedor = pVendedor;
            this._cartaoFidelidade = pCartaoFidelidade;
            this._clientes = pClientes;
        }
        #endregion
        #region busca

        /// <summary>
        /// Passing null for any filter object, or Ambos for pPessoa, leaves that condition out of
        /// the query. With no filters and pVerInativos true, the SQL has no WHERE clause and
        /// returns every client ordered by name.
        /// </summary>
        public static ClsRelCliente Get(TipoPessoaCliente pPessoa,
                                    ClsProfissao pProfissao,
                                    ClsRamoAtividade pRamoAtividade,
                                    ClsCidade pCidade,
                                    bool pVerInativos,
                                    ClsUsuario pVendedor,
                                    ClsCartaoFidelidade pCartaoFidelidade)
        {
            // The first condition appended is prefixed with WHERE, and each branch then switches
            // this to AND. For example, Fisica plus a city gives "WHERE pessoa_fisica IS TRUE AND
            // cidade.id_cidade = @id_cidade".
            string where = " WHERE ";
            List<ClsRelClienteItem> lista = new List<ClsRelClienteItem>();
            // The report is created up front around the empty list, so rows added through
            // relClis._clientes below land in the same list.
            ClsRelCliente relClis = new ClsRelCliente(pPessoa, pProfissao, pRamoAtividade, pCidade, lista, pVendedor, pCartaoFidelidade);
            NpgsqlCommand comm = new NpgsqlCommand();
            // LEFT JOINs keep clients with no city, business line or profession; those joined
            // columns come back as NULL.
            string query = @"SELECT
                    cliente_codigo, cliente.nome, razao_social, cpf, cnpj, logradouro, numero, cep, complemento, bairro, email, fone,
                    cidade.id_cidade, cidade.cod_cidade, cidade.descricao AS cidade_desc, cidade.cod_estado, cidade.sigla_estado,
                    ramo_atividade.categoria AS ramo_ativ,
                    profissao.nome AS profissao, pessoa_fisica
                FROM cliente
                LEFT JOIN cidade ON cidade.id_cidade = cliente.id_cidade
                LEFT JOIN ramo_atividade ON ramo_atividade.id_ramo_atividade = cliente.id_ramo_atividade
                LEFT JOIN profissao ON profissao.id_profissao = cliente.id_profissao";

            // Fisica and Juridica are mutually exclusive values, so at most one of these two
            // person-type conditions is added.
            if (pPessoa == TipoPessoaCliente.Fisica)
            {
                query += where + " pessoa_fisica IS TRUE ";
                where = " AND ";
            }  if (pPessoa == TipoPessoaCliente.Juridica)
            {
                query += where + " pessoa_fisica IS FALSE ";
                where = " AND ";
            }
            if (pProfissao != null)
            {
                query += where + " profissao.id_profissao = @id_profissao ";
                // Filter values are sent as bigint parameters taken from GetId rather than written
                // into the SQL text.
                comm.Parameters.Add("@id_profissao", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pProfissao.GetId();
                where = " AND ";
            }
            if (pRamoAtividade != null)
            {
                query += where + " ramo_atividade.id_ramo_atividade = @id_ramo_atividade ";
                comm.Parameters.Add("@id_ramo_atividade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pRamoAtividade.GetId();
                where = " AND ";
            }
            if (pCidade != null)
            {
                query += where + " cidade.id_cidade = @id_cidade ";
                comm.Parameters.Add("@id_cidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCidade.GetId();
                where = " AND ";
            }
            // Filters on the last seller recorded on the client, not on every seller who served
            // them.
            if (pVendedor != null)
            {
                query += where + " cliente.id_usuario_ultimo_vendedor = @id_vendedor";
                comm.Parameters.Add("@id_vendedor", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pVendedor.GetId();
                where = " AND ";
            }
            if (pCartaoFidelidade != null)
            {
                query += where + " cliente.id_cartao_fidelidade = @id_cartao_fidelidade";
                comm.Parameters.Add("@id_cartao_fidelidade", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pCartaoFidelidade.GetId();
                where = " AND ";
            }
            // Inactive clients are excluded unless the caller asks to see them.
            if (!pVerInativos)
            {
                query += where + " cliente.inativo IS FALSE ";
                where = " AND ";
            }
            query += " ORDER BY cliente.nome ASC ";

            comm.CommandText = query;
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            NpgsqlDataReader leitor = bd.ExecutaQueryComLeitura(comm);
            // When no row matches, the loop is skipped and the report comes back with an empty
            // client list.
            if (leitor.HasRows)
            {
                while (leitor.Read())
                {
                    List<ClsFone> fones = new List<ClsFone>();
                    // The fone column is read as a string array and converted with
                    // ClsFone.ArrayToFones. A NULL value leaves an empty phone list, so the item
                    // never receives null for it.
                    if (!leitor.IsDBNull(leitor.GetOrdinal("fone")))
                    {
                        fones = ClsFone.ArrayToFones((String[])leitor.GetValue(leitor.GetOrdinal("fone")));
                    }
                    // Nullable text columns become empty strings so item properties can call
                    // string methods without null checks. The city columns are read directly.
                    ClsEndereco endereco = new ClsEndereco(leitor.IsDBNull(leitor.GetOrdinal("logradouro")) ? "" : leitor.GetString(leitor.GetOrdinal("logradouro")),
                                                leitor.IsDBNull(leitor.GetOrdinal("numero")) ? "" : leitor.GetString(leitor.GetOrdinal("numero")),
                                                leitor.IsDBNull(leitor.GetOrdinal("complemento")) ? "" : leitor.GetString(leitor.GetOrdinal("complemento")),
                                                leitor.IsDBNull(leitor.GetOrdinal("bairro")) ? "" : leitor.GetString(leitor.GetOrdinal("bairro")),
                                                new ClsCidade(leitor.GetInt64(leitor.GetOrdinal("id_cidade")), leitor.GetInt32(leitor.GetOrdinal("cod_cidade")), leitor.GetString(leitor.GetOrdinal("cidade_desc")), leitor.GetInt32(leitor.GetOrdinal("cod_estado")), leitor.GetString(leitor.GetOrdinal("sigla_estado")),0,false),
                                                leitor.IsDBNull(leitor.GetOrdinal("cep")) ? "" : leitor.GetString(leitor.GetOrdinal("cep")),
                                                leitor.IsDBNull(leitor.GetOrdinal("email")) ? "" : leitor.GetString(leitor.GetOrdinal("email")),
                                                "", "");
                   // The cpf, cnpj and razao_social columns are all read for every client. The
                   // item later uses pessoa_fisica to decide which of them to show.
                   relClis._clientes.Add(new ClsRelClienteItem(
                       leitor.GetString(leitor.GetOrdinal("cliente_codigo")),
                       leitor.GetString(leitor.GetOrdinal("nome")),                       
                       leitor.IsDBNull(leitor.GetOrdinal("cpf")) ? "" : leitor.GetString(leitor.GetOrdinal("cpf")),
                       leitor.IsDBNull(leitor.GetOrdinal("cnpj"))? "" : leitor.GetString(leitor.GetOrdinal("cnpj")),
                       leitor.IsDBNull(leitor.GetOrdinal("razao_social")) ? "" : leitor.GetString(leitor.GetOrdinal("razao_social")),
                       leitor.IsDBNull(leitor.GetOrdinal("ramo_ativ")) ? "" : leitor.GetString(leitor.GetOrdinal("ramo_ativ")),
                       leitor.IsDBNull(leitor.GetOrdinal("profissao")) ? "" : leitor.GetString(leitor.GetOrdinal("profissao")),
                       endereco,
                       fones,
                       leitor.GetBoolean(leitor.GetOrdinal("pessoa_fisica"))));
                }
            }
            // The reader is closed once all rows have been consumed, before the report is
            // returned.
            leitor.Close();

            return relClis;
        }
        #endregion

        #region Implementacao

        /// <summary>
        /// Explicit interface view that copies the item references into a new
        /// List&lt;IRelClienteItem&gt; on each access. Adding to or removing from the returned list
        /// does not change the report's own list.
        /// </summary>
        List<IRelClienteItem> IRelCliente.Clientes
        {
            get
            {
                List<IRelClienteItem> lista = new List<IRelClienteItem>();

                foreach (ClsRelClienteItem c in Clientes) lista.Add(c);

                return lista;
            }
        }

        #endregion
    }

    /// <summary>
    /// One client row of the report, holding raw database values and turning them into display
    /// strings on demand.
    /// </summary>
    class ClsRelClienteItem : IRelClienteItem
    {
        #region Variaveis
        private string _codigo;
        private string _nome;
        private string _cpf;
        private string _cnpj;
        private string _razaoSocial;
        private string _ramoAtividade;
        private string _profissao;
        private List<ClsFone> _fones;
        /// <summary>
        /// True for a natural person. Decides whether CpfCnpj and RamoAtivProfissao use the CPF and
        /// profession or the CNPJ and business line.
        /// </summary>
        private bool _fisica;
        private ClsEndereco _endereco;
        #endregion
        #region Metodos Publicos
        public string Codigo
        {
            get
            {
                return _codigo;
            }

            set
            {
                _codigo = value;
            }
        }

        public string Nome
        {
            get
            {
                return _nome;
            }

            set
            {
                _nome = value;
            }
        }

        public string RazaoSocial
        {
            get
            {
                return _razaoSocial;
            }

            set
            {
                _razaoSocial = value;
            }
        }

        /// <summary>
        /// Assumes _cpf and _cnpj are non-null, which Get ensures by passing "" for NULL columns.
        /// </summary>
        public string CpfCnpj
        {
            get
            {
                if (_fisica)
                {
                    if (_cpf.Trim().Length > 0)
                    {
                        // The CPF is parsed as a number and laid out with literal dots and a dash.
                        // Digits fill from the right, and the leading 000 keeps zeros.
                        // "12345678901" becomes "123.456.789-01", and "01234567890" becomes
                        // "012.345.678-90".
                        return string.Format(@"{0:000\.###\.###-##}", Convert.ToDouble(_cpf));
                    }
                    else return _cpf;
                }
                else
                {
                    // CNPJ layout is delegated to ClsStatica.FormatarCNPJ; a blank CNPJ is
                    // returned unchanged.
                    if (_cnpj.Trim().Length > 0) return ClsStatica.FormatarCNPJ(_cnpj); else return _cnpj;
                }
            }
        }

        public string RamoAtivProfissao
        {
            get
            {
                // Natural persons show their profession and companies show their business line.
                // Either may be "" when the LEFT JOIN found nothing.
                if (_fisica) return _profissao; else return _ramoAtividade;
            }
        }

        public string Endereco
        {
            get
            {
                return _endereco.EnderecoCompleto;
            }
        }

        /// <summary>
        /// The e-mail is stored inside the address object, because Get passes it to the ClsEndereco
        /// constructor.
        /// </summary>
        public string Email
        {
            get
            {
                return _endereco.Email;
            }
        }

        public string Fones
        {
            get
            {
                // Returns "" when there are no phones and the single number when there is one.
                // Otherwise the numbers are joined with "\n", so two phones A and B give "A\nB",
                // which shows them on separate lines in the report.
                if (_fones.Count > 0)
                {
                    string ret = "";
                    if (_fones.Count == 1)
                    {
                        return _fones[0].Fone;
                    }
                    else
                    {
                        bool prim = true;
                        foreach (ClsFone f in _fones)
                        {
                            // The first number gets no separator, so the text never starts with a
                            // newline.
                            ret += prim ? f.Fone : "\n" + f.Fone;
                            prim = false;
                        }
                        return ret;
                    }
                }
                else return "";
            }
        }

        #endregion
        #region Construtores

        /// <summary>
        /// Stores the values as given. Get supplies empty strings for missing text and a non-null
        /// phone list and address, which the properties rely on.
        /// </summary>
        public ClsRelClienteItem(
            string pCodigo,
            string pNome, 
            string pCpf, 
            string pCnpj, 
            string pRazaoSocial, 
            string pRamoAtividade, 
            string pProfissao, 
            ClsEndereco pEndereco, 
            List<ClsFone> pFones, 
            bool pFisica)
        {
            this._codigo = pCodigo;
            this._nome = pNome;
            this._cpf = pCpf;
            this._cnpj = pCnpj;
            this._razaoSocial = pRazaoSocial;
            this._ramoAtividade = pRamoAtividade;
            this._profissao = pProfissao;
            this._endereco = pEndereco;
            this._fones = pFones;
            this._fisica = pFisica;
        }
        #endregion

    }
}
