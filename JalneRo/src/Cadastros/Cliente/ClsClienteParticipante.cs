using System;
using System.Collections.Generic;
using JalneRo.Padroes;
using Npgsql;
using JalneRo.Cadastros.Cidade;
using FenvoVex.Componentes.Controles.Endereco;
using NpgsqlTypes;
using FenvoVex.Componentes.Fone;
using FenvoVex;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Relatorios.Ficha.ClienteImpresso;
using FenvoVex.Componentes.Controles.BuscaCep;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using FenvoVex.Componentes;

namespace JalneRo.Cadastros.Cliente
{
    /// <summary>
    /// A participant belongs to one ClsCliente owner and is persisted in the cliente_participante
    /// table; its address fields and email live inside the ClsEndereco instance, not in separate
    /// fields, so every address property reads and writes through _endereco.
    /// </summary>
    public class ClsClienteParticipante : IDataTreatment, IRelClienteParcipanteImpresso, IImpressaoDigitalPessoa, IEnderecoCEP
    {

        /// <summary>
        /// Identificador do participante
        /// </summary>
        private long _id = 0;
        /// <summary>
        /// Valor inicial: NULL - Cliente a qual ele pertence.
        /// </summary>
        private ClsCliente _owner;
        /// <summary>
        /// Valor Inicial: "" - Nome do participante
        /// </summary>
        private string _nome;
        /// <summary>
        /// Valor Inicial: NULL - Data de nascimento do participante
        /// </summary>
        private DateTime _dataNascimento;
        /// <summary>
        /// Valor Inicial: NULL - Cargo do participante.
        /// </summary>
        private string _cargo;
        /// <summary>
        /// Valor Inicial: NULL - Email do participante
        /// </summary>
        private string _email;
        /// <summary>
        /// Valor Inicial: "" - Rg do participante
        /// </summary>
        private string _rg = "";
        /// <summary>
        /// Valor Inicial: "" - Cpf do participante
        /// </summary>
        private string _cpf = "";
        /// <summary>
        /// Indica se este participante está com data de nascimento válida
        /// </summary>
        private bool _temDataNascimento = false;
        /// <summary>
        /// Valor Inicial: NULL - Endereço do participante
        /// </summary>
        private ClsEndereco _endereco = new ClsEndereco();
        /// <summary>
        /// Valor Inicial: NULL - lista de fones do participante
        /// </summary>
        private List<ClsFone> _fones = new List<ClsFone>();
        /// <summary>
        /// Valor Inicial: "" - Alguma observação a respeito do participante
        /// </summary>
        private string _obs = "";
        /// <summary>
        /// Valor Inicial: false
        /// Indica se este participante pode retirar o pedido em nome do cliente
        /// </summary>
        private bool _autorizado = false;
        /// <summary>
        /// Valor Inicial: not null - Impressões digitais do participante
        /// </summary>
        private List<ClsImpressaoDigital> _impressoesDigitais = new List<ClsImpressaoDigital>();

        /// <summary>
        /// Construtor padrão de um participante
        /// </summary>
        /// <param name="pId">Atribui ao id do participante</param>
        /// <param name="pOwner">Atribui a quem o participante pertence</param>
        /// <param name="pNome">Atribui ao nome do participante</param>
        /// <param name="pDataNascimento">Valor inicial: NULL - Data de nascimento do participante</param>
        /// <param name="pCargo">Atribui ao cargo do participante</param>
        /// <param name="pEmail">Atribui ao email do participante</param>
        /// <param name="pRg">Atribui ao rg do participante</param>
        /// <param name="pCpf">Atribui ao cpf do participante</param>
        /// <param name="pTemDataNascimento">Atribui a data de nascimento</param>
        /// <param name="pEndereco">Atribui ao endereço do participante</param>
        /// <param name="pFones">Valor Inicial: "" - Fone do participante</param>
        /// <param name="pObs">Atribui a observação do participante</param>
        /// <param name="pAutorizado">Atribui a permissão de entrega do pedido do participante</param>
        /// <param name="pImpressoesDigitais">Atribui a lista de impressões digitais do participante</param>
        public ClsClienteParticipante(long pId, ClsCliente pOwner, string pNome, DateTime pDataNascimento, string pCargo, string pEmail,
            string pRg, string pCpf,  bool pTemDataNascimento, 
            ClsEndereco pEndereco, List<ClsFone> pFones,
            string pObs, bool pAutorizado, List<ClsImpressaoDigital> pImpressoesDigitais)
        {
            _id = pId;
            _owner = pOwner;
            _nome = pNome;
            // Without a birth date this holds whatever was passed (Get passes DateTime.MinValue);
            // TemDataNascimento, not this value, decides whether a date exists.
            _dataNascimento = pDataNascimento;
            _cargo = pCargo;
            _email = pEmail;
            _rg = pRg;
            _cpf = pCpf;
            _temDataNascimento = pTemDataNascimento;
            _fones = pFones;
            _obs = pObs;
            _autorizado = pAutorizado;
            // A null address keeps the empty ClsEndereco created by the field initializer, so the
            // address properties and Save never dereference a null _endereco. The phone and
            // fingerprint lists get no such fallback and are stored as passed, even when null.
            if (pEndereco != null) _endereco = pEndereco;
            _impressoesDigitais = pImpressoesDigitais;
        }

        #region Setters e Getters
        /// <summary>
        /// Atribui o nome do participante
        /// </summary>
        /// <param name="pNome">Nome do participante. Valor inicial: ""</param>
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

        /// <summary>
        /// Retorna se o participante tem data de nascimento válida
        /// </summary>
        public bool TemDataNascimento
        {
            get
            {
                return _temDataNascimento;
            }
            set
            {
                _temDataNascimento = value;
            }
        }

        /// <summary>
        /// Atribui a data de nascimento do participante/Retira a hora, minutos e segundos da data
        /// </summary>
        /// <param name="pDataNascimento">Data de nascimento do participante. Valor inicial: NULL</param>
        public DateTime DataNascimento
        {
            get
            {
                // Only the date part is returned, so a stored time of day never reaches displays
                // or comparisons; the setter keeps the full value passed.
                return _dataNascimento.Date;
            }
            set
            {
                _dataNascimento = value;
            }
        }
        /// <summary>
        /// Retorna a data de nascimento formata
        /// </summary>
        public string DataNascimentoDisplay => TemDataNascimento ? DataNascimento.ToString("dd/MM/yyyy") : "";


        /// <summary>
        /// Atribui o cargo do participante
        /// </summary>
        /// <param name="pCargo">Cargo do participante. Valor Inicial: NULL</param>
        public string Cargo
        {
            get
            {
                return _cargo;
            }
            set
            {
                _cargo = value;
            }
        }

        /// <summary>
        /// Atribui o rg do participante
        /// </summary>
        /// <param name="pRg">Rg do participante. Valor Inicial: ""</param>
        public string Rg
        {
            get
            {
                return _rg;
            }
            set
            {
                _rg = value;
            }
        }

        /// <summary>
        /// Atribui o Cpf do participante
        /// </summary>
        /// <param name="pCpf">
        /// Valor Inicial: "" - Cpf do participante
        /// </param>
        public string Cpf
        {
            get
            {
                return _cpf;
            }
            set
            {
                _cpf = value;
            }
        }


        /// <summary>
        /// Retorna a cidade do participante
        /// </summary>
        public ClsCidade Cidade
        {
            get
            {
                // The cast assumes the address city is a ClsCidade; any other ICidade
                // implementation assigned through IEnderecoCEP.Cidade would throw
                // InvalidCastException here.
                return ((ClsCidade)_endereco.Cidade);
            }
            set
            {
                _endereco.Cidade = value;
            }
        }
        /// <summary>
        /// Retorna a cidade formatada
        /// </summary>
        public string CidadeDescricao
        {
            // These city accessors return "" or 0 when no city is set, so reports can read them
            // without a null check.
            get => this._endereco.Cidade == null ? "" : this._endereco.Cidade.DescricaoCidade;
        }
        /// <summary>
        /// Retorna a população da cidade do participante
        /// </summary>
        public int CidadePopulacao
        {
            get => this._endereco.Cidade == null ? 0 : this._endereco.Cidade.Populacao;
        }
        /// <summary>
        /// Retorna o estado da cidade do participante
        /// </summary>
        public string CidadeSiglaEstado
        {
            get => this._endereco.Cidade == null ? "" : this._endereco.Cidade.SiglaEstado;
        }

        /// <summary>
        /// Retorna ou atribui o logradouro do participante
        /// </summary>
        public string Logradouro
        {
            get
            {
                return _endereco.Logradouro;
            }
            set
            {
                _endereco.Logradouro = value;
            }
        }

        /// <summary>
        /// Retorna ou atribui o numero do participante
        /// </summary>
        public string Numero
        {
            get
            {
                return _endereco.Numero;
            }
            set
            {
                _endereco.Numero = value;
            }
        }

        /// <summary>
        /// Retorna o complemento do participante
        /// </summary>
        public string Complemento
        {
            get
            {
                return _endereco.Complemento;
            }
            set
            {
                _endereco.Complemento = value;
            }
        }

        /// <summary>
        /// Retorna o bairro do participante
        /// </summary>
        public string Bairro
        {
            get
            {
                return _endereco.Bairro;
            }
            set
            {
                _endereco.Bairro = value;
            }
        }

        /// <summary>
        /// Retorna o CEP do participante
        /// </summary>
        public string Cep
        {
            get
            {
                return _endereco.CEP;
            }
            set
            {
                _endereco.CEP = value;
            }
        }

        /// <summary>
        /// Retorna o ponto de referencia do participante
        /// </summary>
        public string PontoReferencia
        {
            get
            {
                return _endereco.PontoReferencia;
            }
            set
            {
                _endereco.PontoReferencia = value;
            }
        }


        /// <summary>
        /// Retorna ou atribui o email do participante
        /// </summary>
        /// <param name="pEmail">Email do participante. Valor Inicial: ""</param>
        public string Email
        {
            get
            {
                // Email is kept in the address object; the _email field filled by the constructor
                // is not read by this property, Save or Update.
                return _endereco.Email;
            }
            set
            {
                _endereco.Email = value;
            }
        }

        /// <summary>
        /// Retorna ou atribui os fones do participante
        /// </summary>
        /// <param name="pFones">Fone do participante. Valor Incilcial: "" </param>
        public List<ClsFone> Fones
        {
            get
            {
                return _fones;
            }
            set
            {
                _fones = value;
            }
        }

        /// <summary>
        /// Retorna ou atribui uma alguma observação do participante
        /// </summary>
        /// <param name="pObs">Observação do participante. Valor Inicial: NULL </param>
        public string Obs
        {
            get
            {
                return _obs;
            }
            set
            {
                _obs = value;
            }
        }

        /// <summary>
        /// Retorna um dos fone do participante
        /// </summary>
        public string Fone
        {
            get
            {
                // Only the first phone of the list is exposed, and "" when the list is null or
                // empty.
                if (_fones != null && _fones.Count > 0)
                {
                    return _fones[0].Fone;
                }
                return "";
            }
        }


        /// <summary>
        /// Retorna se o participante pode retirar o pedido
        /// </summary>
        public bool Autorizado
        {
            get
            {
                return _autorizado;
            }
            set
            {
                _autorizado = value;
            }
        }

        /// <summary>
        /// Retorna ou atribui as impressoes digitais do participante
        /// </summary>
        public List<ClsImpressaoDigital> ImpressoesDigitais
        {
            get
            {
                return _impressoesDigitais;
            }
            set
            {
                _impressoesDigitais = value;
            }
        }
        #endregion
        #region Métodos

        /// <summary>
        /// Realiza uma consulta para retornar o titular do participante
        /// </summary>
        /// <returns>Cliente/Empresa ao qual o participante pertence </returns>
        public ClsCliente GetOwner()
        {
            return _owner;
        }

        /// <summary>
        /// Salva o participante
        /// </summary>
        public void Save()
        {
            // A name that is null, empty or only whitespace is rejected before any database work,
            // because nome is the one text column always written with a value.
            if (_nome == null || _nome.Trim().Length == 0)
            {
                // Retorna a exceção
                throw new Exception("Nome do participante deve possuir valor.");
            }
            //Instanciando a classe de conexão com o banco de dados
            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
            //Instaciando um novo comando
            NpgsqlCommand comando = new NpgsqlCommand(@"
                INSERT INTO cliente_participante(
                    id_cliente, 
                    nome, 
                    fone, 
                    obs, 
                    id_cidade, 
                    logradouro, 
                    numero, 
                    complemento, 
                    bairro, 
                    cep, 
                    ponto_referencia, 
                    email, 
                    cpf, 
                    rg, 
                    data_nascimento, 
                    cargo,
                    autorizado)
                VALUES (
                    @id_cliente, 
                    @nome, 
                    @fone, 
                    @obs, 
                    @id_cidade, 
                    @logradouro, 
                    @numero, 
                    @complemento, 
                    @bairro, 
                    @cep, 
                    @ponto_referencia, 
                    @email, 
                    @cpf, 
                    @rg, 
                    @data_nascimento, 
                    @cargo,
                    @autorizado) 
                RETURNING 
                    id_cliente_participante;");
            //Declarando os objetos dos campos e atribuindo neles o valor null. Depois atribuindo neles os seus devidos valores no comando.
            comando.Parameters.Add("@fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = DBNull.Value;
            // Every optional parameter starts as DBNull and is replaced only when the value is
            // present, so null, empty or whitespace-only text is stored as NULL, never as "".
            // Trimmed values are stored without surrounding spaces.
            comando.Parameters.Add("@obs", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cargo", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = DBNull.Value;
            comando.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@numero", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cep", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@ponto_referencia", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@email", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cpf", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@rg", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@data_nascimento", NpgsqlDbType.Date).Value = DBNull.Value;
            comando.Parameters.Add("@nome", NpgsqlDbType.Text).Value = _nome;
            // The owner must be set before Save; a null owner throws NullReferenceException here,
            // before the transaction starts.
            comando.Parameters.Add("@id_cliente", NpgsqlDbType.Bigint).Value = this._owner.GetId();
            if (_fones != null && _fones.Count > 0)
                comando.Parameters["@fone"].Value = ClsFone.FonesToArray(_fones);

            if (_obs != null && _obs.Trim().Length > 0)
                comando.Parameters["@obs"].Value = _obs.Trim();

            if (_cargo != null && _cargo.Trim().Length > 0)
                comando.Parameters["@cargo"].Value = _cargo.Trim();

            if (_endereco.Cidade != null)
                comando.Parameters["@id_cidade"].Value = _endereco.Cidade.GetId();

            if (_endereco.Logradouro != null && _endereco.Logradouro.Trim().Length > 0)
                comando.Parameters["@logradouro"].Value = _endereco.Logradouro.Trim();

            if (_endereco.Numero != null && _endereco.Numero.Trim().Length > 0)
                comando.Parameters["@numero"].Value = _endereco.Numero.Trim();

            if (_endereco.Complemento != null && _endereco.Complemento.Trim().Length > 0)
                comando.Parameters["@complemento"].Value = _endereco.Complemento.Trim();

            if (_endereco.Bairro != null && _endereco.Bairro.Trim().Length > 0)
                comando.Parameters["@bairro"].Value = _endereco.Bairro.Trim();

            if (_endereco.CEP != null && _endereco.CEP.Trim().Length > 0)
                comando.Parameters["@cep"].Value = _endereco.CEP.Trim();

            if (_endereco.PontoReferencia != null && _endereco.PontoReferencia.Trim().Length > 0)
                comando.Parameters["@ponto_referencia"].Value = _endereco.PontoReferencia;

            if (_endereco.Email != null && _endereco.Email.Trim().Length > 0)
                comando.Parameters["@email"].Value = _endereco.Email.Trim();

            if (_cpf != null && _cpf.Trim().Length > 0)
                comando.Parameters["@cpf"].Value = _cpf.Trim();

            if (_rg != null && _rg.Trim().Length > 0)
                comando.Parameters["@rg"].Value = _rg.Trim();

            // The date is written only when TemDataNascimento is true; otherwise data_nascimento
            // stays NULL even if _dataNascimento holds a value.
            if (this.TemDataNascimento)
                comando.Parameters["@data_nascimento"].Value = _dataNascimento;

            comando.Parameters.Add("@autorizado", NpgsqlDbType.Boolean).Value = _autorizado;

            try
            {
                //Atribuindo ao banco de daos ao comando que que foi gerado acima
                banco.BeginWork();
                //Retornando o último valor inserido no banco
                this.SetId((long)banco.ExecutaQueryScalar(comando));

                // Salvando as impressoes digitais
                foreach (ClsImpressaoDigital impressaoDigital in ImpressoesDigitais)
                    impressaoDigital.Save();

                //Atribuindo ao banco de dados os campos inseridos/atualizados que foram atribuidos na variável comando
                banco.CommitWork();
            }
            catch
            {
                // Rolls back whatever this transaction wrote and rethrows the original exception
                // unchanged, so callers see the real failure.
                banco.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Atualiza o participante
        /// </summary>
        /// <param name="pParticipante">Atribui os valores do participante passado no parâmetro</param>
        public void Update(ClsClienteParticipante pParticipante)
        {
            // Update writes the values of pParticipante under this object's id; this instance's
            // own fields are not overwritten by the call.
            if (pParticipante._nome == null || pParticipante._nome.Trim().Length == 0)
            {
                // Retorna a exceção
                throw new Exception("Nome do participante deve possuir valor.");
            }
            //Instanciando a classe de conexão com o banco de dados
            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();
            //Instaciando um novo comando
            NpgsqlCommand comando = new NpgsqlCommand(@"
                UPDATE cliente_participante SET
                    nome=@nome, 
                    fone=@fone, 
                    obs=@obs, 
                    id_cidade=@id_cidade, 
                    logradouro=@logradouro, 
                    numero=@numero, 
                    complemento=@complemento, 
                    bairro=@bairro, 
                    cep=@cep, 
                    ponto_referencia=@ponto_referencia, 
                    email=@email, 
                    cpf=@cpf, 
                    rg=@rg, 
                    data_nascimento=@data_nascimento, 
                    cargo=@cargo,
                    autorizado=@autorizado
                WHERE 
                    id_cliente_participante = @id_cliente_participante;");
            //Declarando os objetos dos campos e atribuindo neles o valor null. Depois atribuindo neles os seus devidos valores no comando.
            comando.Parameters.Add("@fone", NpgsqlDbType.Array | NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@obs", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cargo", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = DBNull.Value;
            comando.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@numero", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cep", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@ponto_referencia", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@email", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@cpf", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@rg", NpgsqlDbType.Text).Value = DBNull.Value;
            comando.Parameters.Add("@data_nascimento", NpgsqlDbType.Date).Value = DBNull.Value;
            // The WHERE clause uses this object's _id, not pParticipante's, so the row of the
            // instance on which Update is called is the one changed. With an id of 0 no row
            // matches and nothing is updated, without an error.
            comando.Parameters.Add("@id_cliente_participante", NpgsqlDbType.Bigint).Value = _id;
            comando.Parameters.Add("@nome", NpgsqlDbType.Text).Value = pParticipante._nome;
            if (pParticipante._fones != null && pParticipante._fones.Count > 0)
                comando.Parameters["@fone"].Value = ClsFone.FonesToArray(pParticipante._fones);

            if (pParticipante._obs != null && pParticipante._obs.Trim().Length > 0)
                comando.Parameters["@obs"].Value = pParticipante._obs.Trim();

            if (pParticipante._cargo != null && pParticipante._cargo.Trim().Length > 0)
                comando.Parameters["@cargo"].Value = pParticipante._cargo.Trim();

            if (pParticipante._endereco.Cidade != null)
                comando.Parameters["@id_cidade"].Value = pParticipante._endereco.Cidade.GetId();

            if (pParticipante._endereco.Logradouro != null && pParticipante._endereco.Logradouro.Trim().Length > 0)
                comando.Parameters["@logradouro"].Value = pParticipante._endereco.Logradouro.Trim();

            if (pParticipante._endereco.Numero != null && pParticipante._endereco.Numero.Trim().Length > 0)
                comando.Parameters["@numero"].Value = pParticipante._endereco.Numero.Trim();

            if (pParticipante._endereco.Complemento != null && pParticipante._endereco.Complemento.Trim().Length > 0)
                comando.Parameters["@complemento"].Value = pParticipante._endereco.Complemento.Trim();

            if (pParticipante._endereco.Bairro != null && pParticipante._endereco.Bairro.Trim().Length > 0)
                comando.Parameters["@bairro"].Value = pParticipante._endereco.Bairro.Trim();

            if (pParticipante._endereco.CEP != null && pParticipante._endereco.CEP.Trim().Length > 0)
                comando.Parameters["@cep"].Value = pParticipante._endereco.CEP.Trim();

            // As in Save, the reference point is tested trimmed but written untrimmed.
            if (pParticipante._endereco.PontoReferencia != null && pParticipante._endereco.PontoReferencia.Trim().Length > 0)
                comando.Parameters["@ponto_referencia"].Value = pParticipante._endereco.PontoReferencia;

            if (pParticipante._endereco.Email != null && pParticipante._endereco.Email.Trim().Length > 0)
                comando.Parameters["@email"].Value = pParticipante._endereco.Email.Trim();

            if (pParticipante._cpf != null && pParticipante._cpf.Trim().Length > 0)
                comando.Parameters["@cpf"].Value = pParticipante._cpf.Trim();

            if (pParticipante._rg != null && pParticipante._rg.Trim().Length > 0)
                comando.Parameters["@rg"].Value = pParticipante._rg.Trim();

            if (pParticipante.TemDataNascimento)
                comando.Parameters["@data_nascimento"].Value = pParticipante._dataNascimento;

            comando.Parameters.Add("@autorizado", NpgsqlDbType.Boolean).Value = pParticipante._autorizado;

            try
            {
                //Atribuindo ao banco de daos ao comando que que foi gerado acima
                banco.BeginWork();
                // The update and the fingerprint synchronization run in the same transaction, so
                // either both are applied or neither is.
                banco.ExecutaQuery(comando);

                // Fingerprints are matched by id between the current list and the new one;
                // SincronizarLista applies the differences inside this transaction.
                ClsStatica.SincronizarLista(this._impressoesDigitais, pParticipante._impressoesDigitais, (pList, pImpressaoDigital) => pList.Find(it => it.GetId() == pImpressaoDigital.GetId()), null);

                //Atribuindo ao banco de dados os campos inseridos/atualizados que foram atribuidos na variável comando
                banco.CommitWork();
            }
            catch
            {
                banco.RollBack();
                throw;
            }
        }

        /// <summary>
        /// Deleta o participante
        /// </summary>
        public void Delete()
        {
            // Delete runs outside any explicit transaction, and the fingerprint rows are not
            // touched here.
            ClsBDPostgreSQL banco = ClsBDPostgreSQL.GetInstancia();//Instanciando a classe de conexão com o banco de dados
            NpgsqlCommand comando = new NpgsqlCommand("DELETE FROM cliente_participante WHERE id_cliente_participante = @id_cliente_participante;");
            comando.Parameters.Add("@id_cliente_participante", NpgsqlDbType.Bigint).Value = _id;
            banco.ExecutaQuery(comando);//atribuindo ao banco de daos ao comando que que foi gerado acima
        }


        /// <summary>
        /// Atribuir ao id do participante
        /// </summary>
        /// <param name="pId">Id do participante</param>
        public void SetId(long pId)
        {
            _id = pId;
        }

        /// <summary>
        /// Retorna o id do participante
        /// </summary>
        /// <returns>Id do participante</returns>
        public long GetId()
        {
            return _id;
        }

        /// <summary>
        /// Clona o participante especificado
        /// </summary>
        /// <returns>Participante</returns>
        public ClsClienteParticipante Clone(ClsCliente pOwner)
        {
            // MemberwiseClone is shallow: the address object and the phone list are shared with
            // the source, so editing the clone's address or phones also changes the original. The
            // id is copied too, so a clone that should become a new row needs Save, which assigns
            // a fresh id.
            ClsClienteParticipante novoParticipante = ((ClsClienteParticipante)this.MemberwiseClone());
            novoParticipante._owner = pOwner;

            // Fingerprints get a new list with cloned items pointing to the new participant, so
            // saving the clone does not reuse or relink the source's fingerprint objects.
            novoParticipante._impressoesDigitais = new List<ClsImpressaoDigital>();
            foreach (ClsImpressaoDigital impressaoDigital in this._impressoesDigitais)
                novoParticipante._impressoesDigitais.Add(impressaoDigital.Clone(novoParticipante));

            return novoParticipante;
        }

        /// <summary>
        /// Atualiza o ClsCliente do participante
        /// </summary>
        /// <param name="pCliente">ClsCliente a ser atualizada</param>
        public void SetOwner(ClsCliente pCliente)
        {
            _owner = pCliente;
        }

        #endregion

        #region Propriedades
        /// <summary>
        /// Retorna um participante/Cliente
        /// </summary>
        /// <param name="pId">Id do participante</param>
        /// <param name="pConnection">Conexão usada na consulta</param>
        /// <returns> Um participante</returns>
        public static ClsClienteParticipante Get(long pId, NpgsqlConnection pConnection)
        {
            // Declarando variáveis de retorno
            ClsClienteParticipante clsCliente = null;
            string sql = @"
                SELECT 
                    cliente_participante.id_cliente_participante,
                    cliente_participante.id_cliente,  
                    cliente_participante.nome AS nome_participante, 
                    cliente_participante.fone AS fone_participante, 
                    cliente_participante.obs AS obs_participante, 
                    cliente_participante.id_cidade AS id_cidade_participante, 
                    cliente_participante.logradouro AS logradouro_participante, 
                    cliente_participante.numero AS numero_participante, 
                    cliente_participante.complemento AS complemento_participante, 
                    cliente_participante.bairro AS bairro_participante, 
                    cliente_participante.cep AS cep_participante, 
                    cliente_participante.ponto_referencia AS ponto_referencia_participante, 
                    cliente_participante.email AS email_participante, 
                    cliente_participante.cpf AS cpf_participante, 
                    cliente_participante.rg AS rg_participante, 
                    cliente_participante.data_nascimento AS data_nascimento_participante, 
                    cliente_participante.cargo AS cargo_participante, 
                    cliente_participante.autorizado AS autorizado_participante,
                    /* Cidade do Participante */ 
                    cidade_participante.id_cidade AS id_cidade_participante,  
                    cidade_participante.cod_cidade AS cod_cidade_participante, 
                    cidade_participante.descricao AS descricao_participante, 
                    cidade_participante.cod_estado AS cod_estado_participante, 
                    cidade_participante.sigla_estado AS sigla_estado_participante, 
                    cidade_participante.populacao AS populacao_participante,
                    cidade_participante.inativo AS inativo_participante
                FROM 
                    cliente_participante
                    LEFT JOIN cidade AS cidade_participante ON cidade_participante.id_cidade = cliente_participante.id_cidade 
                WHERE 
                    id_cliente_participante = @id_cliente_participante;";

            NpgsqlCommand comando = new NpgsqlCommand(sql, pConnection);
            comando.Parameters.Add("@id_cliente_participante", NpgsqlDbType.Bigint).Value = pId;

            // The row is read without checking the result of Read; a nonexistent id makes the
            // first Get call fail instead of returning null.
            using (NpgsqlDataReader reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(comando))
            {
                reader.Read();
                clsCliente = new ClsClienteParticipante
                (   
                    reader.GetInt64(reader.GetOrdinal("id_cliente_participante")), 
                    ClsCliente.GetById(reader.GetInt64(reader.GetOrdinal("id_cliente"))),
                    reader.GetString(reader.GetOrdinal("nome_participante")), 
                    reader.IsDBNull(reader.GetOrdinal("data_nascimento_participante")) ? DateTime.MinValue : reader.GetDateTime(reader.GetOrdinal("data_nascimento_participante")), 
                    reader.IsDBNull(reader.GetOrdinal("cargo_participante")) ? "" : reader.GetString(reader.GetOrdinal("cargo_participante")), 
                    reader.IsDBNull(reader.GetOrdinal("email_participante")) ? "" : reader.GetString(reader.GetOrdinal("email_participante")), 
                    reader.IsDBNull(reader.GetOrdinal("rg_participante")) ? "" : reader.GetString(reader.GetOrdinal("rg_participante")),
                    reader.IsDBNull(reader.GetOrdinal("cpf_participante")) ? "" : reader.GetString(reader.GetOrdinal("cpf_participante")),
                    !reader.IsDBNull(reader.GetOrdinal("data_nascimento_participante")),
                    new ClsEndereco
                        (
                            reader.IsDBNull(reader.GetOrdinal("logradouro_participante")) ? "" : reader.GetString(reader.GetOrdinal("logradouro_participante")),
                            reader.IsDBNull(reader.GetOrdinal("numero_participante")) ? "" : reader.GetString(reader.GetOrdinal("numero_participante")),
                            reader.IsDBNull(reader.GetOrdinal("complemento_participante")) ? "" : reader.GetString(reader.GetOrdinal("complemento_participante")),
                            reader.IsDBNull(reader.GetOrdinal("bairro_participante")) ? "" : reader.GetString(reader.GetOrdinal("bairro_participante")),
                            reader.IsDBNull(reader.GetOrdinal("id_cidade_participante")) ? null : new ClsCidade
                                (
                                    reader.GetInt64(reader.GetOrdinal("id_cidade_participante")),
                                    reader.GetInt32(reader.GetOrdinal("cod_cidade_participante")),
                                    reader.GetString(reader.GetOrdinal("descricao_participante")),
                                    reader.GetInt32(reader.GetOrdinal("cod_estado_participante")),
                                    reader.GetString(reader.GetOrdinal("sigla_estado_participante")),
                                    reader.GetInt32(reader.GetOrdinal("populacao_participante")),
                                    reader.GetBoolean(reader.GetOrdinal("inativo_participante"))
                                ), 
                            reader.IsDBNull(reader.GetOrdinal("cep_participante")) ? "" : reader.GetString(reader.GetOrdinal("cep_participante")),
                            reader.IsDBNull(reader.GetOrdinal("email_participante")) ? "" : reader.GetString(reader.GetOrdinal("email_participante")), 
                            null, 
                            reader.IsDBNull(reader.GetOrdinal("ponto_referencia_participante")) ? "" : reader.GetString(reader.GetOrdinal("ponto_referencia_participante"))
                        ),
                    reader.IsDBNull(reader.GetOrdinal("fone_participante")) ? new List<ClsFone>() : ClsFone.ArrayToFones((string[])reader.GetValue(reader.GetOrdinal("fone_participante"))),
                    reader.IsDBNull(reader.GetOrdinal("obs_participante")) ? "" : reader.GetString(reader.GetOrdinal("obs_participante")),
                    reader.GetBoolean(reader.GetOrdinal("autorizado_participante")),
                    new List<ClsImpressaoDigital>()
                );
            }

            // Fingerprints are loaded after the reader is disposed, so their query does not run
            // while this reader is still open on the same connection.
            clsCliente.ImpressoesDigitais = ClsImpressaoDigital.Get(new List<IImpressaoDigitalPessoa> { clsCliente }, pConnection);

            return clsCliente;
        }
        #endregion

        #region Propriedades
        /// <summary>
        /// Retorna o CPF formatado
        /// </summary>
        public string CpfFormatado
        {
            get
            {
                // A masked text box is used just to apply the CPF mask; the returned text depends
                // on that control's formatting rules.
                MaskedTextBoxDefault m = new MaskedTextBoxDefault();
                m.MaskDefault_User = MaskedTextBoxDefault.MasksDefault.Cpf;
                m.Text = this.Cpf;
                return m.Text;
            }
        }
        #endregion

        #region ImplementedMethods
        /// <summary>
        /// Atualiza o participante
        /// </summary>
        /// <param name="pParticipante">Participante a ser atualizado</param>
        public void Update(IDataTreatment pParticipante)
        {
            // The cast throws InvalidCastException when the argument is not a
            // ClsClienteParticipante.
            Update((ClsClienteParticipante)pParticipante);
        }
        #endregion

        #region IImpressaoDigitalPessoa
        /// <summary>
        /// Column through which the fingerprint table links its rows to this participant.
        /// </summary>
        string IImpressaoDigitalPessoa.NomeColunaId => "id_cliente_participante";
        #endregion
        #region IEnderecoCEP
        /// <summary>
        /// Assigning a city that is not a ClsCidade throws InvalidCastException here.
        /// </summary>
        ICidade IEnderecoCEP.Cidade { get => this.Cidade; set => this.Cidade = (ClsCidade)value; }
        #endregion
    }
}
