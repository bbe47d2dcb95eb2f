/*
 * Holds a client record kept in the in-memory list returned by ClsDados.GetInstancia().Clients and
 * serves searches, lookups and a few direct database operations on it. The static Get overloads,
 * GetById and GetByCodigo search that list rather than the database.
 * GetComExcecaoNotificaoUltimaVerificacao and SincronizaExcecaoNotificacaoUltimaVerificacao read
 * and rewrite one boolean column of the cliente table. Each instance builds its own ClsHash and a
 * ClsHashController that lists only itself, and exposes table and column names through IHash and
 * IEnderecoListaOwner. Fields needing the full record, such as address and e-mail, throw instead
 * of returning data, and GetClienteCadastradoCompleto loads a ClsClienteFull for them.
 */
using ImpressoraFiscalFramework.Hash;
using JalneRo.Comercial.Negociacao;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Padroes.Componentes.SAT.CFe;
using Npgsql;
using QualaRio.Cliente;
using DaldeVio;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Componentes.Fone;
using System;
using System.Collections.Generic;
using System.Linq;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cliente
{
    public class ClsCliente : JalneRo.Padroes.Componentes.SAT.CFe.ICFeDestinatario, ICliente, IFrmModeloBuscaItem, IFonte, IEnderecoListaOwner, INegociacaoCliente, IOwnerHash, IHash, JalneRo.Padroes.Componentes.MFE.CFe.ICFeDestinatario
    {
        private long _id;
        private bool _inativo = false;
        /// <summary>
        /// A new instance starts as a natural person, so CpfCnpj reads and writes _cpf until
        /// PessoaFisica is cleared.
        /// </summary>
        private bool _pessoaFisica = true;
        private string _razaoSocial = "";
        private string _codigo;
        private string _nome;
        private string _apelido;
        private decimal _limiteCredito;
        /// <summary>
        /// The "" defaults only apply on the protected constructor path, because the public
        /// constructor overwrites both with whatever the caller passes, including null.
        /// </summary>
        private string _cnpj = "";
        private string _cpf = "";
        private long _idCidade;
        private List<ClsFone> _fones = new List<ClsFone>();
        private ClsHashController _hashController;
        private ClsHash _hash;
        private decimal _desconto;
        private int _pontosFidelidade;

        public long Id { get => _id; set => _id = value; }
        public string RazaoSocial { get => _razaoSocial; set => _razaoSocial = value; }
        public string Codigo { get => _codigo; set => _codigo = value; }
        public string Nome { get => _nome; set => _nome = value; }
        public string Apelido { get => _apelido; set => _apelido = value; }
        public bool Inativo { get => _inativo; set => _inativo = value; }
        public bool PessoaFisica { get => _pessoaFisica; set => _pessoaFisica = value; }
        /// <summary>
        /// There is a single stored flag, so setting PessoaJuridica to true is the same as setting
        /// PessoaFisica to false.
        /// </summary>
        public bool PessoaJuridica { get => !PessoaFisica; set => PessoaFisica = !value; }
        public string PessoaFisicaOuJuridica { get => PessoaFisica ? "Física" : "Jurídica"; }
        public decimal LimiteCredito { get => _limiteCredito; set => _limiteCredito = value; }
        /// <summary>
        /// PessoaFisica is always the negation of PessoaJuridica, so Outro is never
        /// returned.
        /// </summary>
        public TipoPessoa TipoPessoa { get => PessoaJuridica ? TipoPessoa.Juridica : PessoaFisica ? TipoPessoa.Fisica : TipoPessoa.Outro; }
        public string Cnpj { get => _cnpj; set => _cnpj = value; }
        public string Cpf { get => _cpf; set => _cpf = value; }
        public decimal Desconto { get => _desconto; set => _desconto = value; }
        public List<ClsFone> Fones { get => _fones; }
        /// <summary>
        /// Phones are joined with " / ", so two phones show as "A / B" and an empty list gives "".
        /// </summary>
        public string FonesDisplay { get => string.Join(" / ", Fones.Select(it => it.Fone).ToList());  }
        public string FonesDisplaySemMascara { get => string.Join(" / ", Fones.Select(it => it.FoneSemMascara).ToList()); }
        public int PontosFidelidade { get => _pontosFidelidade; set => _pontosFidelidade = value; }

        protected ClsCliente()
        {
            // Objects made through this constructor start with a hash marked valid, while the
            // public constructor takes validity from its caller.
            _hash = new ClsHash((IHash)this, true);
            InicializaHashController();
        }

        public ClsCliente(long pId, 
            string pCodigo, 
            string pNome, 
            string pApelido, 
            bool pInativo, 
            bool pPessoaFisica,
            string pRazaoSocial,
            decimal pLimiteCredito,
            long pIdCidade,
            bool pHashValido,
            string pCpf,
            string pCnpj,
            decimal pDesconto,
            List<ClsFone> pFones,
            int pPontosfidelidade)
        {
            _desconto = pDesconto;
            _id = pId;
            _codigo = pCodigo;
            _nome = pNome;
            _inativo = pInativo;
            _pessoaFisica = pPessoaFisica;
            _limiteCredito = pLimiteCredito;
            _apelido = pApelido;
            _razaoSocial = pRazaoSocial;
            _idCidade = pIdCidade;
            _cpf = pCpf;
            _cnpj = pCnpj;
            // The list passed in is kept as is, not copied, so later changes by the caller to that
            // list show up in this client.
            _fones = pFones;
            _pontosFidelidade = pPontosfidelidade;

            _hash = new ClsHash(this, pHashValido);
            InicializaHashController();
        }

        private void InicializaHashController()
        {
            // The controller is given this client as its only hash item, and each constructor
            // calls this after _hash exists.
            _hashController = new ClsHashController(this, new List<IHash> { this });
        }

        public ClsCliente Clone()
        {
            List<ClsFone> fones = new List<ClsFone>();
            // Each phone is rebuilt from its Fone text alone, so the clone's list and phone
            // objects are separate from the original's.
            fones.AddRange(_fones.Select(it => new ClsFone(it.Fone)));

            return new ClsCliente(_id, _codigo, _nome, _apelido, Inativo, PessoaFisica, _razaoSocial, _limiteCredito, _idCidade, _hash.Valido, Cpf, Cnpj, Desconto, fones ,_pontosFidelidade     );
        }

        public long GetId()
        {
            return _id;
        }

        public ClsHashController GetHashController()
        {
            return _hashController;
        }

        public ClsHash GetHash()
        {
            return _hash;
        }

        protected void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// Copies the other client's values into this existing object, so anything holding a
        /// reference to it sees the new data; the hash object is kept and only its Valido flag is
        /// copied.
        /// </summary>
        public void AtualizaInstancia(ClsCliente pCliente)
        {
            _id = pCliente._id;
            _codigo = pCliente._codigo;
            _nome = pCliente._nome;
            _apelido = pCliente._apelido;
            _inativo = pCliente._inativo;
            _pessoaFisica = pCliente._pessoaFisica;
            _razaoSocial = pCliente._razaoSocial;
            _limiteCredito = pCliente._limiteCredito;
            _idCidade = pCliente._idCidade;
            _hash.Valido = pCliente.GetHash().Valido;
            _cpf = pCliente._cpf;
            _cnpj = pCliente._cnpj;
            _desconto = pCliente._desconto;
            // After this, both clients point at the same phone list.
            _fones = pCliente._fones;
            _pontosFidelidade = pCliente._pontosFidelidade;
        }

        /// <summary>
        /// Obtém a lista de clientes conforme os parâmetros informados
        /// </summary>
        /// <param name="pOpcaoFiltro">Deve ser verificada se o retorno da lista atende todos os filtros informados ou se basta que o cliente atenda a qualquer um dos filtros informados</param>
        public static List<ClsCliente> Get(string pCodigo, string pNome, string pApelido, string pRazaoSocial, bool pVerInativos, OpcaoFiltroCliente pOpcaoFiltro, JalneRo.Cadastros.Cidade.ClsCidade pCidade, string pCpfCnpj)
        {
            List<ClsCliente> clientesEncontrados = new List<ClsCliente>();

            if (pOpcaoFiltro == OpcaoFiltroCliente.ComQualquerUmDosFiltros)
            {

                // Any-filter mode: a client passes if it is active (or inactives are allowed) and
                // either every filter is empty or at least one non-empty filter matches by
                // case-insensitive substring. For example pNome "ana" with all else empty returns
                // "Mariana" whatever her code. Filters must be non-null, since Trim is called on
                // each.
                clientesEncontrados = Padroes.ClsDados.GetInstancia().Clientes.
                    FindAll(c => ((pVerInativos ? true : !c.Inativo) &&
                       ((pCodigo.Trim().Length == 0 && pNome.Trim().Length == 0 && pApelido.Trim().Length == 0 && pRazaoSocial.Trim().Length == 0 && pCidade == null && ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj).Length == 0) ||
                       (pCodigo.Trim().Length != 0 ? c._codigo.ToString().ToUpper().Contains(pCodigo.ToUpper()) : false) ||
                       (pNome.Trim().Length != 0 ? c._nome.ToUpper().Contains(pNome.ToUpper()) : false) ||
                       (pApelido.Trim().Length != 0 ? c._apelido.ToUpper().Contains(pApelido.ToUpper()) : false) ||
                       (pRazaoSocial.Trim().Length != 0 ? c._razaoSocial.ToUpper().Contains(pRazaoSocial.ToUpper()) : false) ||
                       (pCidade != null ? c._idCidade == pCidade.GetId() : false) ||
                       (ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj).Length != 0 ? ClsStatica.RemoverMascaraCpfCnpj(c.CpfCnpj).Contains(ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj)) : false)
                       )));
            }
            else
            {
                // All-filters mode: every test must pass, and because Contains("") is true an
                // empty filter matches every client; pCidade null skips the city test. These
                // filters are not trimmed, unlike the other branch.
                clientesEncontrados = Padroes.ClsDados.GetInstancia().Clientes.FindAll(c => (pVerInativos ? true : !c.Inativo) &&

                (c._codigo.ToString().ToUpper().Contains(pCodigo.ToUpper()) &&
                c._nome.ToUpper().Contains(pNome.ToUpper()) &&
                c._apelido.ToUpper().Contains(pApelido.ToUpper()) &&
                c._razaoSocial.ToUpper().Contains(pRazaoSocial.ToUpper()) &&
                (pCidade == null || c._idCidade == pCidade.GetId()) &&
                ClsStatica.RemoverMascaraCpfCnpj(c.CpfCnpj).Contains(ClsStatica.RemoverMascaraCpfCnpj(pCpfCnpj))));
            }

            return clientesEncontrados;
        }

        public static List<ClsCliente> Get(string pCodigo, string pNome, string pApelido, string pRazaoSocial, bool pVerInativos, OpcaoFiltroCliente pOpcaoFiltro, JalneRo.Cadastros.Cidade.ClsCidade pCidade, string pCpfCnpj, string pFiltroLive)
        {
            // Runs the structured search first, then narrows its result with the live text.
            List<ClsCliente> clientesEncontrados = Get(pCodigo, pNome, pApelido, pRazaoSocial, pVerInativos, pOpcaoFiltro, pCidade, pCpfCnpj);

            //Filtro "live"
            string[] filtrosLive = pFiltroLive.Split(' ');
            foreach (var str in filtrosLive)
            {
                // A word that is a valid CPF or CNPJ is compared by exact unmasked equality
                // against the client's document, not by substring.
                var filtroLiveIsCpfCnpj = ClsStatica.ValidaCpf(str) || ClsStatica.ValidaCnpj(str);

                bool Filtro(ClsCliente c)
                {
                    bool ganhar()
                    {
                        return (
                            c.Codigo.ToUpper().Contains(str.ToUpper()) ||
                            c.Nome.ToUpper().Contains(str.ToUpper()) ||
                            c.Apelido.ToUpper().Contains(str.ToUpper()) ||
                            c.RazaoSocial.ToUpper().Contains(str.ToUpper()) ||
                            (filtroLiveIsCpfCnpj && ClsStatica.RemoverMascaraCpfCnpj(c.CpfCnpj).Equals(ClsStatica.RemoverMascaraCpfCnpj(str))) ||
                            (ClsStatica.ExtrairNumeros(str).Length > 0 ? c.Fones.Exists(telefone => ClsStatica.ExtrairNumeros(telefone.Fone).Contains(ClsStatica.ExtrairNumeros(str))) : false)
                            );
                    }
                    return ganhar();
                }

                // Blank pieces, such as those from two spaces in a row, leave the list unchanged.
                if (str != null && str.Trim().Length > 0)
                    clientesEncontrados = clientesEncontrados.FindAll(Filtro);
            }

            return clientesEncontrados;
        }

        public static ClsCliente GetById(long pIdCliente)
        {
            // Searches the in-memory list and throws instead of returning null when no client has
            // the id.
            ClsCliente cliente = Padroes.ClsDados.GetInstancia().Clientes.Find(c => c.GetId() == pIdCliente);

            if (cliente != null) return cliente;
            else throw new Exception("Cliente não encontrado.");
        }
        
        public ClsClienteFull GetClienteCadastradoCompleto()
        {
            // Unsaved clients (id 0) have no stored full record, so null is returned without
            // touching the database.
            if (IsCadastrado)
            {
                var clienteFull = new ClsClienteFull();

                // A new connection is opened only for this read and disposed before the result is
                // returned.
                using (var conn = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false))
                {
                    conn.Open();

                    clienteFull = ClsClienteFull.GetById(this.GetId(), conn);
                }

                return clienteFull;
            }
            else
                return null;
        }

        public static ClsCliente GetByCodigo(string pCodigo)
        {
            // The match is exact and case-sensitive, and a missing code throws.
            ClsCliente cliente = Padroes.ClsDados.GetInstancia().Clientes.Find(c => c.Codigo == pCodigo);

            if (cliente != null) return cliente;
            else throw new Exception("Nenhum cliente encontrado com o código '" + pCodigo + "'.");
        }

        public static List<ClsCliente> GetComExcecaoNotificaoUltimaVerificacao(NpgsqlConnection pConnection)
        {
            var lista = new List<ClsCliente>();

            // ARRAY_AGG returns a single NULL when no row is flagged, which reaches the code as
            // DBNull and gives an empty list.
            var qs = $@"
                SELECT ARRAY_AGG(id_cliente) 
                FROM cliente 
                WHERE excecao_notificacao_ultima_verificacao;
            ";

            var cmd = new NpgsqlCommand(qs);
            cmd.Connection = pConnection;

            var oIdClientes = Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmd);

            if(oIdClientes != null && !(oIdClientes is DBNull))
            {
                // The cast expects id_cliente to come back as bigint[].
                var idClientes = (long[]) oIdClientes;
                if(idClientes != null && idClientes.Length > 0)
                {
                    foreach (var idCliente in idClientes)
                    {
                        // Each id is resolved through GetById, so a flagged id that is absent from
                        // the in-memory list throws.
                        lista.Add(GetById(idCliente));
                    }
                }
            }

            return lista;
        }

        public static void SincronizaExcecaoNotificacaoUltimaVerificacao(List<ClsCliente> pClientesComExcecaoNotificaoUltimaVerificacao)
        {
            // Two statements in one command make the flag match the given list: the first clears
            // it on flagged clients outside the list, the second sets it on listed clients that
            // lack it. A null or empty list becomes "IN (0)", which keeps the SQL valid and, since
            // id 0 marks an unsaved client, clears every flag and sets none.
            var qs = $@"
                    UPDATE cliente   
                       SET excecao_notificacao_ultima_verificacao = FALSE
                     WHERE excecao_notificacao_ultima_verificacao
                       AND id_cliente NOT IN ({ (pClientesComExcecaoNotificaoUltimaVerificacao != null && pClientesComExcecaoNotificaoUltimaVerificacao.Count > 0
                       ? string.Join(", ", pClientesComExcecaoNotificaoUltimaVerificacao.Select(it => it.GetId()))
                       : "0")
                    });

                    UPDATE cliente   
                       SET excecao_notificacao_ultima_verificacao = TRUE
                     WHERE NOT excecao_notificacao_ultima_verificacao
                       AND id_cliente IN ({(pClientesComExcecaoNotificaoUltimaVerificacao != null && pClientesComExcecaoNotificaoUltimaVerificacao.Count > 0
                       ? string.Join(", ", pClientesComExcecaoNotificaoUltimaVerificacao.Select(it => it.GetId()))
                       : "0")
                    });";

            var cmd = new NpgsqlCommand(qs);
            Padroes.ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
        }

        IFrmModeloBuscaItem IFrmModeloBuscaItem.Clone()
        {
            return Clone();
        }

        public string Descricao
        {
            get
            {
                // A blank or null code gives the name alone; otherwise code and name are joined,
                // for example "15 - Maria".
                return !(_codigo != null && _codigo.Trim().Length > 0) ? _nome : _codigo + " - " + _nome;
            }
        }

        string IEnderecoListaOwner.CampoIdentificadorTabelaPadrao 
        {
            get
            {
                return "id_cliente";
            }
        }

        string IEnderecoListaOwner.IdTabelaPadrao
        {
            get
            {
                return "id_cliente_endereco";
            }
        }

        string IEnderecoListaOwner.TabelaPadrao
        {
            get
            {
                return "cliente_endereco";
            }
        }

        public string CpfCnpj
        {
            get
            {
                // Which document is returned depends on the person type at the time of the call.
                return PessoaFisica ? this._cpf : this._cnpj;
            }
            set
            {
                // The setter writes to the field for the current person type, so PessoaFisica must
                // be set before CpfCnpj or the value goes into the other field.
                if (this.PessoaFisica)
                    _cpf = value;
                else
                    _cnpj = value;
            }
        }

        public string CpfCnpjFormatado { get => ClsStatica.FormatarCPFCNPJ(CpfCnpj); }

        /// <summary>
        /// This record has no address fields, so these interface members always throw
        /// ExcClienteCompletoNaoCarregado instead of returning a value.
        /// </summary>
        string ICliente.EnderecoCompleto { get => throw new ExcClienteCompletoNaoCarregado("Endereço completo"); set => throw new ExcClienteCompletoNaoCarregado("Endereço completo"); }
        string ICliente.EnderecoCompletoSemCEP => throw new ExcClienteCompletoNaoCarregado("Endereço completo");

        /// <summary>
        /// An id of 0 means the client has not been saved; the SQL default used in
        /// SincronizaExcecaoNotificacaoUltimaVerificacao relies on the same rule.
        /// </summary>
        public bool IsCadastrado => this._id != 0;

        public string Display => Nome;

        public string CodigoNome => Codigo + " - " + Nome;

        /// <summary>
        /// Throws for the same reason as EnderecoCompleto: there is no e-mail on this record.
        /// </summary>
        string ICliente.Email => throw new ExcClienteCompletoNaoCarregado("E-mail");

        string IHash.GetNomeTabela()
        {
            return "cliente";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_cliente";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }
    }
}
