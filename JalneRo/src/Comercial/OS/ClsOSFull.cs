/*
 * Holds one service order with its equipment items, their services and products, contact data, and
 * the approval, closing and delivery stamps, and moves it to and from the PostgreSQL `os` table
 * through Npgsql. `Get` rebuilds an order from one joined query. `Save` inserts the header and
 * then each item inside one transaction. `Update` compares a stored order with an edited copy,
 * usually made by `Clone`, writes only the changed columns and then synchronizes the item lists.
 * `Aprovar` and `Encerrar` stamp the current session user and time and take their statuses from
 * the `ClsConfigOS` singleton, while totals are recomputed from the items on every read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Npgsql;
using FenvoVex;
using FenvoVex.Extensions;
using JalneRo.Cadastros.Funcionario;
using System.Text;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Equipamento;
using JalneRo.Comercial.OS.Situacao;
using JalneRo.Comercial.OS.TipoAtendimento;
using JalneRo.Comercial.OS.Impresso;
using System.Data.Common;
using JalneRo.Administrativo.Parametrizacoes.ConfigOS;
using JalneRo.Padroes;

namespace JalneRo.Comercial.OS
{

    

/// <summary>
/// Extends the header passed to the `ClsOS` constructor (code, id, attendance date, client, status,
/// total, cash flag, service type, responsible user and equipment text) with the detail fields
/// below. The members in the interface regions supply `IOSRecibo` and `IOS`, mostly by reading the
/// items, the cached full client or the order configuration.
/// </summary>
public class ClsOSFull : ClsOS, IOSRecibo, IOS
{
    /// <summary>
    /// May be null. When it is, `Save` sends no technician, and `Update` leaves the stored
    /// technician untouched.
    /// </summary>
    private ClsFuncionario                         _funcionarioTecnicoResponsavel;
    /// <summary>
    /// Each optional date is kept as a flag plus a value. The value is only written or formatted
    /// when its flag is true, so the date alone does not tell whether it is set.
    /// </summary>
    private bool                                   _hasDataPrevisao;
    private DateTime                               _dataPrevisao;
    private String                                 _nomeContato;
    private String                                 _telefoneContato;
    private String                                 _obs;
    /// <summary>
    /// Required: `Validar` rejects an order without an attending user, and `Save` reads its id
    /// without a null check.
    /// </summary>
    private Administrativo.Usuario.ClsUsuario      _usuarioAtendimento;
    private Administrativo.Usuario.ClsUsuario      _usuarioEncerramento;
    private bool                                   _hasDataEncerramento;
    private DateTime                               _dataEncerramento;
    /// <summary>
    /// Added to the item sum in `ValorTotal`, but not included in `ValorTotalServicosProdutos`.
    /// </summary>
    private decimal                                _valorOutrasDespesas;
    private Administrativo.Usuario.ClsUsuario      _usuarioAprovacao;
    private bool                                   _hasDataAprovacao;
    private DateTime                               _dataAprovacao;
    private bool                                   _hasDataEntrega;
    private DateTime                               _dataEntrega;

    /// <summary>
    /// The parameterized constructor replaces this list with the caller's instance, which may be
    /// null. `HasEquipamento` allows for that, but most other members go through the list without a
    /// null check.
    /// </summary>
    private List<ClsOSEquipamentoItem>             _equipamentosItens = new List<ClsOSEquipamentoItem>();

    /// <summary>
    /// Kept apart from `Cliente`. It is filled on the first read of a client detail property and
    /// never refreshed, while `GetClienteFull` stores its result back into `Cliente` instead.
    /// </summary>
    private ClsClienteFull _clienteCompleto;

    /// <summary>
    /// Decides whether `DataPrevisao` is written by `Save`, set to null by `Update` and shown by
    /// `DataPrevisaoString`.
    /// </summary>
    public bool HasDataPrevisao
    {
        get { return this._hasDataPrevisao; }
        set { this._hasDataPrevisao = value; }
    }
    /// <summary>
    /// Setting only the date does not mark a forecast. `HasDataPrevisao` has to be set as well.
    /// </summary>
    public DateTime DataPrevisao 
    {  
        get { return this._dataPrevisao; } 
        set { this._dataPrevisao = value;}
    }
    /// <summary>
    /// `Save` does not store a blank name, and `Update` does not let a blank name overwrite the
    /// stored one.
    /// </summary>
    public String NomeContato
    {
        get { return this._nomeContato; }
        set { this._nomeContato = value;}
    }
    public String TelefoneContato
    {
        get { return this._telefoneContato; }
        set { this._telefoneContato = value;}
    }
    /// <summary>
    /// Reads and writes go straight to the base property, so both names always hold the same value.
    /// </summary>
    public ClsOSTipoAtendimento TipoAtendimento
    {
        get { return base.TipoAtendimento; }
        set { base.TipoAtendimento = value;}
    }
    /// <summary>
    /// Assigning a different list changes the instance identity, and `Update` checks that identity
    /// before it writes anything.
    /// </summary>
    public List<ClsOSEquipamentoItem> EquipamentosItens
    {
        get { return this._equipamentosItens; }
        set { this._equipamentosItens = value; }
    }
    /// <summary>
    /// False for both a null list and an empty one.
    /// </summary>
    public bool HasEquipamento
    {
        get { return _equipamentosItens != null && _equipamentosItens.Count > 0; }
    }
    public string Obs
    {
        get { return this._obs; }
        set { this._obs = value; }
    }
    public Administrativo.Usuario.ClsUsuario UsuarioAtendimento
    {
        get { return this._usuarioAtendimento; }
        set { this._usuarioAtendimento = value; }
    }

    /// <summary>
    /// Set by `Aprovar`. `Update` replaces it only when the stored order and the edited order both
    /// have one.
    /// </summary>
    public Administrativo.Usuario.ClsUsuario UsuarioAprovacao
    {
        get { return this._usuarioAprovacao; }
        set { this._usuarioAprovacao = value; }
    }
        public bool HasDataAprovacao
        {
            get { return this._hasDataAprovacao; }
            set { this._hasDataAprovacao = value; }
        }
        public DateTime DataAprovacao
        {
            get { return this._dataAprovacao; }
            set { this._dataAprovacao = value; }
        }

        public Administrativo.Usuario.ClsUsuario UsuarioEncerramento
        {
            get { return this._usuarioEncerramento; }
            set { this._usuarioEncerramento = value; }
        }
        /// <summary>
        /// Set by `Encerrar`. While it is false, `Save` stores no closing date and
        /// `DataEncerramentoString` is empty.
        /// </summary>
        public bool HasDataEncerramento
        {
            get { return this._hasDataEncerramento; }
            set { this._hasDataEncerramento = value; }
        }
        public DateTime DataEncerramento
        {
            get { return this._dataEncerramento; }
            set { this._dataEncerramento = value; }
        }
        /// <summary>
        /// The technician is optional here. `Validar` does not require it.
        /// </summary>
        public ClsFuncionario FuncionarioTecnicoResponsavel
    {
        get { return this._funcionarioTecnicoResponsavel; }
        set { this._funcionarioTecnicoResponsavel = value; }
    }
        /// <summary>
        /// Set by `Fechar` with a date chosen by the caller. `Update` sets the column to null
        /// whenever the edited order has this flag false.
        /// </summary>
        public bool HasDataEntrega
        {
            get { return this._hasDataEntrega; }
            set { this._hasDataEntrega = value; }
        }
        /// <summary>
        /// Only meaningful while `HasDataEntrega` is true. `Get` puts the current time here when
        /// the column is null.
        /// </summary>
        public DateTime DataEntrega
        {
            get { return this._dataEntrega; }
            set { this._dataEntrega = value; }
        }
        /// <summary>
        /// Nothing here checks the sign, so a negative amount lowers `ValorTotal`.
        /// </summary>
        public decimal ValorOutrasDespesas
        {
            get { return this._valorOutrasDespesas; }
            set { this._valorOutrasDespesas = value; }
        }

        /// <summary>
        /// The order counts as having work when any item has at least one service or product. With
        /// no items this is false.
        /// </summary>
        public bool HasServicoOrProduto
        {
            get
            {
                // Returns at the first item that has any service or product, so later items are
                // not visited.
                foreach(var it in EquipamentosItens)
                {
                    // `Servicos` and `Produtos` are read here without null checks, unlike in
                    // `ValorTotalProdutos` and `ValorTotalServicos`.
                    if(it.Servicos.Count > 0)
                        return true;
                    if(it.Produtos.Count > 0)
                        return true;
                }

                // Items that carry no services or products also give false, and `Validar` then
                // refuses to save the order in the closed status.
                return false;
            }
        }
        /// <summary>
        /// The total is always recomputed from the items plus other expenses, so the value stored
        /// through the setter is never returned here. For example, services of 50 and 30, a product
        /// of 20 and other expenses of 5 give 105.
        /// </summary>
        public override decimal ValorTotal
    {
        get 
        { 
                // OS
                //--> Equipamento1
                //    --> Equipamento2
                //        --> Servico1
                //        --> Servico2
                //    --> Servico3

                return  GetServicosEProdutos().Sum(it => it.ValorTotal) + ValorOutrasDespesas;
        }
        // The base property still receives the value, but the getter above never reads it back.
        set { base.ValorTotal = value; }
    }
        public override String DescricaoEquipamentos
        {
            get
            {
                // Identifiers are joined with "/". For example, items "A1" and "B2" give "A1/B2".
                // With no items the text is empty.
                return String.Join("/",EquipamentosItens.Select(it=>it.EquipamentoIdentificador));
            }
            // As with `ValorTotal`, only the base keeps the stored text and the getter rebuilds
            // it. This is why `Get` can pass null for the description.
            set { base.DescricaoEquipamentos = value; }
        }

        // Construtor
        public ClsOSFull(int pCodigo, long pId,
            ClsFuncionario pFuncionarioTecnicoResponsavel, DateTime pDataAtendimento, bool pHasDataPrevisao,DateTime pDataPrevisao, ClsCliente pCliente, 
            string pNomeContato, string pTelefoneContato, ClsOSTipoAtendimento pTipoAtendimento, List<ClsOSEquipamentoItem> pEquipamentosItens, 
            string pObs, Administrativo.Usuario.ClsUsuario pUsuarioAtendimento, ClsOSSituacao pSituacao, 
            Administrativo.Usuario.ClsUsuario pUsuarioEncerramento, bool pHasDataEncerramento, DateTime pDataEncerramento, decimal pValorOutrasDespesas, decimal pValorTotal, bool pCaixaRealizado,        
            Administrativo.Usuario.ClsUsuario pUsuarioAprovacao, bool pHasDataAprovacao, DateTime pDataAprovacao, 
            bool pHasDataEntrega, DateTime pDataEntrega,Administrativo.Usuario.ClsUsuario pUsuarioResponsavel, String pDescricaoEquipamento)
            :base(pCodigo, pId, pDataAtendimento, pCliente, pSituacao, pValorTotal,pCaixaRealizado,pTipoAtendimento,pUsuarioResponsavel, pDescricaoEquipamento)
        {
            // References are stored as given, not copied. Objects the caller keeps are the same
            // instances this order holds.
            this._funcionarioTecnicoResponsavel = pFuncionarioTecnicoResponsavel;
            this._hasDataPrevisao               = pHasDataPrevisao;
            this._dataPrevisao                  = pDataPrevisao;
            this._nomeContato                   = pNomeContato;
            this._telefoneContato               = pTelefoneContato;
            // The caller's list instance itself is kept. `Clone` therefore passes a fresh list and
            // fills it afterwards, so the copy has a list of its own.
            this._equipamentosItens             = pEquipamentosItens;
            this._obs                           = pObs;

            this._usuarioAtendimento = pUsuarioAtendimento;

            this._usuarioEncerramento = pUsuarioEncerramento;
            this._hasDataEncerramento = pHasDataEncerramento;
            this._dataEncerramento    = pDataEncerramento;

            this._valorOutrasDespesas = pValorOutrasDespesas;

            this._usuarioAprovacao = pUsuarioAprovacao;
            this._hasDataAprovacao = pHasDataAprovacao;
            this._dataAprovacao    = pDataAprovacao;

            this._hasDataEntrega = pHasDataEntrega;
            this._dataEntrega    = pDataEntrega;
        }
        /// <summary>
        /// All dates start at the current time with their Has flags false. The flags, not the
        /// dates, decide whether a date is stored or shown.
        /// </summary>
        public ClsOSFull()
        {
            // A new order starts with an empty, non-null list of its own, so `Save` and the totals
            // can walk it at once.
            _equipamentosItens = new List<ClsOSEquipamentoItem>();
            // The attendance date defaults to now. It has no Has flag and `Save` always writes it.
            DataAtendimento       = DateTime.Now;
            this._hasDataEncerramento = false;
            this._hasDataAprovacao    = false;
            this._hasDataEntrega      = false;
            this._hasDataPrevisao     = false;
            
            // These values only fill the fields. With every flag false, nothing is stored or shown
            // for them until a flag is set.
            this._dataAprovacao    = DateTime.Now;
            this._dataEncerramento = DateTime.Now;
            this._dataEntrega      = DateTime.Now;
            this._dataPrevisao     = DateTime.Now;
        }

        /// <summary>
        /// The sequence is lazy, so each enumeration, such as each read of `ValorTotal`, walks the
        /// current item lists again. A null `Servicos` or `Produtos` list on any item makes it
        /// throw.
        /// </summary>
        public IEnumerable<IOSServicoOuProduto> GetServicosEProdutos()
        {
            // Services come before products for the same owner because `!IsServico` is false for a
            // service, and false sorts before true. The order is owner id, then services before
            // products, then the item's own id.
            return EquipamentosItens
                .SelectMany(it => it.Servicos.OfType<IOSServicoOuProduto>().Concat(it.Produtos))
                .OrderBy(it => it.GetOwner().GetId()).ThenBy(it=>!it.IsServico).ThenBy(it=>it.GetId());
        }

        /// <summary>
        /// The user and time are taken from the current session and clock, not from parameters.
        /// </summary>
        public void Aprovar()
        {
            // Calling this again overwrites the date, user and status with new values. Nothing
            // here checks whether the order was already approved.
            HasDataAprovacao = true;
            DataAprovacao    = DateTime.Now;
            UsuarioAprovacao = Padroes.ClsConfig.Usuario;
            // The status instance comes from the configuration singleton. `Validar` and `Update`
            // compare statuses by id, so this instance matches a status loaded separately from the
            // database.
            Situacao = ClsConfigOS.GetInstancia().SituacaoAprovada;
        }
        /// <summary>
        /// An order that was never approved is approved first, so a closed order always has
        /// approval date, user and status set before the closed status replaces it.
        /// </summary>
        public void Encerrar()
        {
            if (!HasDataAprovacao)
                Aprovar();
				
			// Unlike approval, the closing user and time are stamped again on every call.
			UsuarioEncerramento = Padroes.ClsConfig.Usuario;
			DataEncerramento    = DateTime.Now;
			HasDataEncerramento = true;
            // The status is set last, so the closed status replaces the approved one that
            // `Aprovar` may have just set.
            Situacao = ClsConfigOS.GetInstancia().SituacaoEncerrada;
        }
        /// <summary>
        /// Only the delivery date is set. Status and users are left unchanged.
        /// </summary>
        internal void Fechar(DateTime pDataEntrega)
        {
            // Being internal, this is only reachable from the same assembly. The stamp is kept in
            // memory until `Save` or `Update` writes it.
            this.HasDataEntrega = true;
            this.DataEntrega    = pDataEntrega;
        }

        /// <summary>
        /// `Cliente` is replaced by its full version and kept. The exact type check means an object
        /// of any other type, including a subclass, is fetched again.
        /// </summary>
        public ClsClienteFull GetClienteFull()
        {
            // With no client nothing is fetched and the result is null.
            if (Cliente == null)
                return null;
                
            if (Cliente.GetType() != typeof(ClsClienteFull))
                // Instancia cliente full
                Cliente = ClsClienteFull.GetByCliente(Cliente);
            
            // The cast relies on `Cliente` now holding the object that
            // `ClsClienteFull.GetByCliente` returned.
            return (ClsClienteFull)Cliente;
        }

        /// <summary>
        /// An order can be saved without services or products unless its status is the configured
        /// closed status.
        /// </summary>
        private void Validar()
        {
            // Checks run in this order, and the first missing value ends validation with its
            // message. Both `Save` and `Update` call this before touching the database.
            if (Situacao == null)
                throw new Exception("Situação da OS não informada.");
            if (TipoAtendimento == null)
                throw new Exception("Tipo de atendimento da OS não informada.");
            if (Cliente == null)
                throw new Exception("Cliente não informado.");
            if (this._usuarioAtendimento == null)
                throw new Exception("Usuário que faz o atendimento não informado.");
            // Statuses are compared by id, so this works with separately loaded status instances.
            if (!HasServicoOrProduto && Situacao.GetId() == ClsConfigOS.GetInstancia().SituacaoEncerrada.GetId())
                throw new Exception("OS deve possuir no mínio 1 serviço ou 1 produto.");
        }
        /// <summary>
        /// This inserts a new row every time. An order that already has an id gets a second row,
        /// not an update.
        /// </summary>
        public void Save()
        {
            Validar();

            // Singleton access point, also used by `Update`, `Delete` and `Get`. The transaction
            // below is opened on its connection.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();
            
            // `RETURNING` gives back the generated id and order code, which are read below, so the
            // items can be saved with this order's id.
            using(NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO os(
                        id_os_situacao, id_os_tipo_atendimento, id_cliente, id_usuario_atendente, 
                        id_usuario_aprovacao, id_usuario_encerramento, id_funcionario_tecnico_responsavel, 
                        data_hora, data_hora_previsao_entrega, data_hora_entrega, 
                        data_hora_aprovacao, data_hora_encerramento, nome_contato, fone_contato, 
                        valor_outras_despesas, valor_total, obs, id_usuario_responsavel)

                VALUES (@id_os_situacao, @id_os_tipo_atendimento, @id_cliente, @id_usuario_atendente, 
                        @id_usuario_aprovacao, @id_usuario_encerramento, @id_funcionario_tecnico_responsavel, 
                        @data_hora, @data_hora_previsao_entrega, @data_hora_entrega, 
                        @data_hora_aprovacao, @data_hora_encerramento, @nome_contato, @fone_contato, 
                        @valor_outras_despesas, @valor_total, @obs, @id_usuario_responsavel) RETURNING id_os, os_codigo;"))
            {
                // OS -------------------------------------------------------------------------------------
                cmd.Parameters.Add("@id_os_situacao",           NpgsqlTypes.NpgsqlDbType.Bigint).Value          = Situacao.GetId();
                // The required ids are read without null checks because `Validar` has already
                // rejected a missing status, service type, client or attending user.
                cmd.Parameters.Add("@id_os_tipo_atendimento",   NpgsqlTypes.NpgsqlDbType.Bigint).Value          = TipoAtendimento.GetId();
                cmd.Parameters.Add("@id_cliente",               NpgsqlTypes.NpgsqlDbType.Bigint).Value          = Cliente.GetId();
                cmd.Parameters.Add("@id_usuario_atendente",     NpgsqlTypes.NpgsqlDbType.Bigint).Value          = this._usuarioAtendimento.GetId();

                // Optional foreign keys are added with no value when the related object is
                // missing.
                cmd.Parameters.Add("@id_usuario_aprovacao",                  NpgsqlTypes.NpgsqlDbType.Bigint);
                if (this._usuarioAprovacao != null)
                    cmd.Parameters["@id_usuario_aprovacao"].Value          = this._usuarioAprovacao.GetId();

                cmd.Parameters.Add("@id_usuario_encerramento",               NpgsqlTypes.NpgsqlDbType.Bigint);
                if (this._usuarioEncerramento != null)
                    cmd.Parameters["@id_usuario_encerramento"].Value       = this._usuarioEncerramento.GetId();

                cmd.Parameters.Add("@id_funcionario_tecnico_responsavel",    NpgsqlTypes.NpgsqlDbType.Bigint);
                if (this._funcionarioTecnicoResponsavel != null)
                    cmd.Parameters["@id_funcionario_tecnico_responsavel"].Value = this._funcionarioTecnicoResponsavel.GetId();

                // The attendance date is always sent, since it has no Has flag.
                cmd.Parameters.Add("@data_hora",                             NpgsqlTypes.NpgsqlDbType.Timestamp).Value = DataAtendimento;
                cmd.Parameters.Add("@data_hora_previsao_entrega",            NpgsqlTypes.NpgsqlDbType.Timestamp);
                // The forecast is sent only when its flag is set, whatever date `_dataPrevisao`
                // holds.
                if(this._hasDataPrevisao)
                    cmd.Parameters["@data_hora_previsao_entrega"].Value    = this._dataPrevisao;

                cmd.Parameters.Add("@data_hora_entrega",                     NpgsqlTypes.NpgsqlDbType.Timestamp);
                // The delivery, approval and closing dates follow the same flag rule as the
                // forecast.
                if(this._hasDataEntrega)
                    cmd.Parameters["@data_hora_entrega"].Value             = this._dataEntrega;

                cmd.Parameters.Add("@data_hora_aprovacao",                   NpgsqlTypes.NpgsqlDbType.Timestamp);
                if(this._hasDataAprovacao)
                    cmd.Parameters["@data_hora_aprovacao"].Value           = this._dataAprovacao;

                cmd.Parameters.Add("@data_hora_encerramento",                NpgsqlTypes.NpgsqlDbType.Timestamp);
                if(this._hasDataEncerramento)
                    cmd.Parameters["@data_hora_encerramento"].Value        = this._dataEncerramento;

                // The trim is used only for the test. A name that is not blank is stored as typed,
                // with its surrounding spaces.
                cmd.Parameters.Add("@nome_contato",                          NpgsqlTypes.NpgsqlDbType.Text);
                // A blank or whitespace-only contact name is not given a value, so an empty string
                // is never stored.
                if(_nomeContato != null && _nomeContato.Trim().Length > 0)
                    cmd.Parameters["@nome_contato"].Value                  = _nomeContato;

                cmd.Parameters.Add("@fone_contato",                          NpgsqlTypes.NpgsqlDbType.Text);
                // The phone follows the same blank rule as the contact name.
                if(_telefoneContato != null && _telefoneContato.Trim().Length > 0)
                    cmd.Parameters["@fone_contato"].Value                  = _telefoneContato;

                // Always written, zero included.
                cmd.Parameters.Add("@valor_outras_despesas",                 NpgsqlTypes.NpgsqlDbType.Numeric).Value   = this._valorOutrasDespesas;
                // This stores the computed total, not the value passed to the constructor.
                cmd.Parameters.Add("@valor_total",                           NpgsqlTypes.NpgsqlDbType.Numeric).Value   = this.ValorTotal;

                cmd.Parameters.Add("@obs",                                   NpgsqlTypes.NpgsqlDbType.Text);
                // Notes follow the same blank rule, so a note made only of spaces is not stored.
                if(_obs != null && _obs.Trim().Length > 0)
                    cmd.Parameters["@obs"].Value                           = _obs;

                cmd.Parameters.Add("@id_usuario_responsavel",                NpgsqlTypes.NpgsqlDbType.Bigint);
                // Optional, like the approval and closing users.
                if (UsuarioResponsavel != null)
                    cmd.Parameters["@id_usuario_responsavel"].Value        = UsuarioResponsavel.GetId();
                //-------------------------------------------------------------------------------------

                using(NpgsqlTransaction open = bd.Conexao.BeginTransaction())
                {
                    try
                    {
                        // The insert runs through a reader because `RETURNING` yields one row with
                        // the new id and code.
                        using (NpgsqlDataReader result = bd.ExecutaQueryComLeitura(cmd))
                        {
                            // If no row comes back, the insert produced no order. This is turned
                            // into an error so the rollback path runs.
                            if (result.Read())
                            {
                                // The code comes back as an integer and is kept as text.
                                Id     = result.GetInt64(result.GetOrdinal("id_os"));
                                Codigo = result.GetInt32(result.GetOrdinal("os_codigo")).ToString();
                            }
                            else
                                throw new Exception("Ordem de serviço não foi salva.");

                            // The reader is closed before the item saves run, freeing the
                            // connection for any commands they issue on it.
                            result.Close();

                            // Items are saved only after the order row exists, because they belong
                            // to the id just read.
                            foreach (ClsOSEquipamentoItem it in _equipamentosItens)
                                it.Save();
                        }
                    }
                    catch(Exception ex)
                    {
                        // The id and code are reset so a failed save does not leave the object
                        // looking saved.
                        Id     = 0;
                        // The code is text, so the reset value is the string "0".
                        Codigo = "0";
                        // The rollback comes before the rethrow, and the `finally` block below
                        // still runs after it.
                        open.Rollback();
                        throw ex;
                    }
                    finally
                    {
                        // Commit runs in `finally` even after a rollback. The
                        // `InvalidOperationException` that the finished transaction raises in that
                        // case is swallowed so it does not hide the original error.
                        try
                        {
                            // On success, this is the commit that makes the order row and its
                            // items permanent.
                            open.Commit();
                        }
                        catch (InvalidOperationException) { }
                    }
                }
            }
        }
        /// <summary>
        /// Compares this order, taken as the stored state, with `pOs`, the edited state, and writes
        /// only the differing columns to this order's row. The cash check uses the id of `pOs` and
        /// the `UPDATE` uses this order's id. A copy made by `Clone` carries the same id, so both
        /// refer to the same row. None of this object's own header fields are changed by this
        /// method.
        /// </summary>
        public void Update(ClsOSFull pOs)
        {
            // A payment can reach the order through either a service or a product, so both joins
            // are tried.
            NpgsqlCommand testeCaixaRealizado = new NpgsqlCommand(
                @"SELECT EXISTS(
				        SELECT caixa.id_caixa 
				        FROM caixa 
				        LEFT JOIN negociacao_item_vendido ON negociacao_item_vendido.id_negociacao = caixa.id_negociacao
				        LEFT JOIN os_servico ON os_servico.id_os_servico = negociacao_item_vendido.id_os_servico
				        LEFT JOIN os_produto ON os_produto.id_os_produto = negociacao_item_vendido.id_os_produto
				        INNER JOIN os_equipamento_item
					        ON os_equipamento_item.id_os_equipamento_item = os_servico.id_os_equipamento_item
					        OR os_equipamento_item.id_os_equipamento_item = os_produto.id_os_equipamento_item
				        WHERE os_equipamento_item.id_os = @id_os
				        AND NOT caixa.inativo)");
                // The row to test is chosen by the edited order's id.
                testeCaixaRealizado.Parameters.Add("@id_os", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs.GetId();

                // The update is refused while any service or product of this order is tied to an
                // active cash entry. Inactive cash rows do not block it.
                if ((bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(testeCaixaRealizado))
                    throw new Exception("Movimentação de caixa já realizada.");
 
            // Validation runs on the incoming order, not on this one. It follows the cash check so
            // a paid order fails with the cash message first.
            pOs.Validar();
            // The same singleton connection that `Save` uses.
            ClsBDPostgreSQL bd = ClsBDPostgreSQL.GetInstancia();            

            // Parameters are added to this command only as changed columns are found. It ends up
            // carrying exactly the parameters its text refers to.
            NpgsqlCommand cmd = new NpgsqlCommand();            

            // Stays empty when no header column changed. That emptiness later decides whether any
            // `UPDATE` is sent.
            String query = String.Empty;

            // OS -------------------------------------------------------------------------------------
            if (pOs.Situacao.GetId() != this.Situacao.GetId())
            {
                // The first column set here needs no leading comma. Every later column adds ", "
                // only when `query` already holds something.
                query += " id_os_situacao = @id_os_situacao ";
                cmd.Parameters.Add("@id_os_situacao",           NpgsqlTypes.NpgsqlDbType.Bigint).Value          = pOs.Situacao.GetId();
            }
            // The service type, client and attending user are also compared by id. Different
            // instances of the same record therefore do not count as a change.
            if (pOs.TipoAtendimento.GetId() != this.TipoAtendimento.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += "id_os_tipo_atendimento = @id_os_tipo_atendimento";
                cmd.Parameters.Add("@id_os_tipo_atendimento",   NpgsqlTypes.NpgsqlDbType.Bigint).Value          = pOs.TipoAtendimento.GetId();
            }
            if (pOs.Cliente.GetId() != this.Cliente.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += "id_cliente = @id_cliente";
                cmd.Parameters.Add("@id_cliente",               NpgsqlTypes.NpgsqlDbType.Bigint).Value          = pOs.Cliente.GetId();
            }
            if (pOs._usuarioAtendimento.GetId() != this._usuarioAtendimento.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += "id_usuario_atendente = @id_usuario_atendente";
                cmd.Parameters.Add("@id_usuario_atendente", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs._usuarioAtendimento.GetId();
            }
            // The approving user is replaced only when both sides already have one. Setting it for
            // the first time, or removing it, is not written by this step.
            if (pOs._usuarioAprovacao != null && this._usuarioAprovacao != null && pOs._usuarioAprovacao?.GetId() != this._usuarioAprovacao?.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += " id_usuario_aprovacao = @id_usuario_aprovacao";
                cmd.Parameters.Add("@id_usuario_aprovacao",     NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs._usuarioAprovacao.GetId();
            }
            // The closing user follows the same rule: it is written only when both sides have one
            // and their ids differ.
            if (pOs._usuarioEncerramento != null && this._usuarioEncerramento != null && pOs._usuarioEncerramento?.GetId() != this._usuarioEncerramento?.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += " id_usuario_encerramento = @id_usuario_encerramento";
                cmd.Parameters.Add("@id_usuario_encerramento", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs._usuarioEncerramento.GetId();
            }
            // The technician follows the same rule: it is written only when both sides have one
            // and their ids differ.
            if (pOs._funcionarioTecnicoResponsavel != null && this._funcionarioTecnicoResponsavel != null && pOs._funcionarioTecnicoResponsavel?.GetId() != this._funcionarioTecnicoResponsavel?.GetId())
            {
                query += (query != String.Empty ? ", " : "");
                query += " id_funcionario_tecnico_responsavel = @id_funcionario_tecnico_responsavel";
                cmd.Parameters.Add("@id_funcionario_tecnico_responsavel", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs._funcionarioTecnicoResponsavel.GetId();
            }
            // `DateTime` equality compares ticks, so even a sub-second difference counts as a
            // change.
            if (pOs.DataAtendimento != DataAtendimento)
            {                
                query += (query != String.Empty ? ", " : "");
                query += " data_hora = @data_hora";
                cmd.Parameters.Add("@data_hora", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOs.DataAtendimento;
            }
            // The forecast date is written only when it differs from the stored one. When `pOs`
            // has no forecast, the column is always set to null, even if it was already empty.
            if (pOs._hasDataPrevisao && pOs._dataPrevisao != this._dataPrevisao)
            {                
                // Only a forecast that is present and changed gets here. An unchanged forecast
                // adds nothing.
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_previsao_entrega = @data_hora_previsao_entrega";
                cmd.Parameters.Add("@data_hora_previsao_entrega", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOs._dataPrevisao;
            }
            else if (!pOs._hasDataPrevisao)
            {
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_previsao_entrega = @data_hora_previsao_entrega";
                cmd.Parameters.Add("@data_hora_previsao_entrega", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = null;
            }
            // Delivery date follows the same rule as the forecast date: it is written when changed
            // and set to null when `pOs` has none.
            if (pOs._hasDataEntrega && pOs._dataEntrega != this._dataEntrega)
            {                
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_entrega = @data_hora_entrega";
                cmd.Parameters.Add("@data_hora_entrega", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOs._dataEntrega;
            }
            else if (!pOs._hasDataEntrega)
            {
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_entrega = @data_hora_entrega";
                cmd.Parameters.Add("@data_hora_entrega", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = null;
            }
            // Approval date is written only when `pOs` has one, so an existing approval date is
            // never cleared here.
            if (pOs._hasDataAprovacao && pOs._dataAprovacao != this._dataAprovacao)
            {
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_aprovacao = @data_hora_aprovacao";
                cmd.Parameters.Add("@data_hora_aprovacao", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOs._dataAprovacao;

            }
            // The closing date is written only when `pOs` has one, so an existing closing date is
            // never cleared here.
            if (pOs._hasDataEncerramento && pOs._dataEncerramento != this._dataAprovacao)
            {
                query += (query != String.Empty ? ", " : "");
                query += " data_hora_encerramento = @data_hora_encerramento";
                cmd.Parameters.Add("@data_hora_encerramento", NpgsqlTypes.NpgsqlDbType.Timestamp).Value = pOs._dataEncerramento;
            }

            // A blank contact name is never written, and neither is a change made when the current
            // name is null.
            if (pOs._nomeContato != null && pOs._nomeContato.Trim().Length > 0 && this._nomeContato != null && pOs._nomeContato != this._nomeContato)
            {                
                query += (query != String.Empty ? ", " : "");
                query += " nome_contato = @nome_contato";
                cmd.Parameters.Add("@nome_contato", NpgsqlTypes.NpgsqlDbType.Text).Value = pOs._nomeContato;
            }
            // The phone follows the same rule as the name: it must be non-blank in `pOs` and
            // non-null here.
            if (pOs._telefoneContato != null && this._telefoneContato != null && pOs._telefoneContato.Trim().Length > 0 && pOs._telefoneContato != this._telefoneContato)
            {                
                query += (query != String.Empty ? ", " : "");
                query += " fone_contato = @fone_contato";
                cmd.Parameters.Add("@fone_contato", NpgsqlTypes.NpgsqlDbType.Text).Value = pOs._telefoneContato;
            }
            // This condition holds whenever `pOs` has a responsible user, so the id is written
            // even when it has not changed. It is never cleared to null.
            if ((pOs.UsuarioResponsavel != null && this.UsuarioResponsavel == null) || (this.UsuarioResponsavel != null && pOs.UsuarioResponsavel != null))
            {                
                query += (query != String.Empty ? ", " : "");
                query += " id_usuario_responsavel = @id_usuario_responsavel";
                cmd.Parameters.Add("@id_usuario_responsavel", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pOs.UsuarioResponsavel.GetId();
            }
            // Decimal equality ignores scale, so 5.0 and 5.00 compare as equal and a change of
            // scale alone is not written.
            if (pOs._valorOutrasDespesas != this._valorOutrasDespesas)
            {
                query += (query != String.Empty ? ", " : "");
                query += " valor_outras_despesas = @valor_outras_despesas";
                cmd.Parameters.Add("@valor_outras_despesas", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pOs._valorOutrasDespesas;
            }
            // Both totals are recomputed from the item lists, so this compares the two sets of
            // items plus other expenses, not stored values.
            if (pOs.ValorTotal != ValorTotal)
            {
                query += (query != String.Empty ? ", " : "");
                query += " valor_total = @valor_total";
                // Writes the recomputed total of `pOs`, matching what `Save` stores on insert.
                cmd.Parameters.Add("@valor_total", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pOs.ValorTotal;
            }

            // A blank note is never written, so an existing note cannot be emptied through this
            // method.
            if (pOs._obs != null && pOs._obs.Trim().Length > 0 && this._obs != pOs._obs)
            {
                query += (query != String.Empty ? ", " : "");
                // The trailing spaces do no harm once the text is joined into the statement.
                query += " obs = @obs ";
                cmd.Parameters.Add("@obs", NpgsqlTypes.NpgsqlDbType.Text).Value = pOs._obs;
            }

            
            // The whole update, including the field changes collected above, runs only when `pOs`
            // holds a different list instance from this one. `Clone` gives the copy a new list, so
            // an edited clone always gets here.
            if (pOs._equipamentosItens != this._equipamentosItens)
            {
                // Encerra a transação invocando o commit também na equipamentos itens ----------------------
                using(NpgsqlTransaction open = bd.Conexao.BeginTransaction())
                {
                    try
                    {
                        // When nothing in the order row changed, only the equipment item list is
                        // synchronized.
                        if (query != String.Empty)
                        {
                            // For example, if only the status and the notes changed, the text
                            // becomes "UPDATE os SET  id_os_situacao = @id_os_situacao ,  obs =
                            // @obs  WHERE id_os = @id_os; ". The extra spaces are harmless in SQL.
                            query = "UPDATE os SET " + query;
                            query += " WHERE id_os = @id_os; ";
                            // The row is chosen by the stored side's id.
                            cmd.Parameters.Add("@id_os", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

                            cmd.CommandText = query;
                            bd.ExecutaQuery(cmd);
                        }

                        // Equipment items are matched between the old and new lists by id through
                        // `FindEquipamentoItem`. This call runs inside the same transaction as the
                        // `UPDATE`, so both are committed or rolled back together.
                        FenvoVex.ClsStatica.SincronizarLista(this._equipamentosItens, pOs._equipamentosItens, new FenvoVex.ClsStatica.FindDelegate(this.FindEquipamentoItem));

                        // This commit runs only after both the header update and the item
                        // synchronization succeed. Unlike `Save`, there is no commit in a
                        // `finally` block.
                        open.Commit();
                    }
                    catch (Exception ex)
                    {
                        // On failure, both steps are undone and the error goes back to the caller.
                        open.Rollback();
                        throw ex;
                    }
                }
                //-----------------------------------------------------------------------------
            }
        }
        /// <summary>
        /// Unlike `Update`, no cash check runs before this delete.
        /// </summary>
        public void Delete()
        {
            // Only the order row is deleted here. Whatever the database does with its items
            // depends on its own constraints.
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery("DELETE FROM os WHERE id_os = "+GetId()+";");
        }

        /// <summary>
        /// The copy gets a new item list holding clones owned by the copy. This is what lets
        /// `Update` tell the two lists apart.
        /// </summary>
        public ClsOSFull Clone()
        {                
            // The client, users, status, service type and technician are the same references as in
            // the original. Only the item list and the items in it are new objects.
            ClsOSFull it = new ClsOSFull(
                    this.GetCodigo(),
                    this.GetId(),
                    this.FuncionarioTecnicoResponsavel,
                    this.DataAtendimento,
                    this.HasDataPrevisao,
                    this.DataPrevisao,
                    this.Cliente,
                    this.NomeContato,
                    this.TelefoneContato,
                    this.TipoAtendimento,
                    new List<ClsOSEquipamentoItem>(),
                    this.Obs,
                    this.UsuarioAtendimento,
                    this.Situacao,
                    this.UsuarioEncerramento,
                    this.HasDataEncerramento,
                    this.DataEncerramento,
                    this.ValorOutrasDespesas,
                    this.ValorTotal,
                    this.CaixaRealizado,
                    this.UsuarioAprovacao,
                    this.HasDataAprovacao,
                    this.DataAprovacao,
                    this.HasDataEntrega,
                    this.DataEntrega,
                    this.UsuarioResponsavel,
                    this.DescricaoEquipamentos);

                    // Items keep their original order in the copy's list.
                    foreach (ClsOSEquipamentoItem it2 in EquipamentosItens)
                    {
                        it.EquipamentosItens.Add(it2.Clone(it));
                    }

            return it;
        }

        /// <summary>
        /// Both the list element and the searched object are cast to `ClsOSEquipamentoItem`, so any
        /// other element type throws. `List.Find` returns null when no element has the same id.
        /// </summary>
        private IDataTreatment FindEquipamentoItem(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsOSEquipamentoItem)it).GetId() == ((ClsOSEquipamentoItem)pObject).GetId());
        }

        /// <summary>
        /// Loads one order and everything under it with a single query. It returns one row per
        /// combination of item, product, service and active cash entry, and the loop below folds
        /// the rows back into objects. Rows are sorted by service time, and PostgreSQL puts null
        /// times last in ascending order. Items and products are therefore added in the order they
        /// first appear, following their earliest service, with items that have no services at the
        /// end.
        /// </summary>
        public static ClsOSFull Get(long pId)
        {
            String query = 
                @"SELECT 
	                os.id_os, 

	                -- Situação
	                os.id_os_situacao, 
	                os_situacao.situacao, 
                    os_situacao.aprovada, 

	                -- Tipo de atendimento
	                os.id_os_tipo_atendimento, 
	                os_tipo_atendimento.tipo_atendimento, 

	                -- Cliente
	                os.id_cliente, 

	                -- Usuário Atendente
	                os.id_usuario_atendente, 
	                usuario_atendente.login_usuario AS login_usuario_atendente, 
	                usuario_atendente.senha AS senha_atendente, 
	                usuario_atendente.perfil AS perfil_atendente, 
	                usuario_atendente.inativo AS inativo_atendente, 
                    usuario_atendente.login_habilitado AS login_habilitado_atendente,
	                usuario_atendente.nome AS nome_atendente, 
                    usuario_atendente.comissao AS comissao_atendente, 

	                -- Usuário que aprovou a OS
	                os.id_usuario_aprovacao, 
	                usuario_aprovacao.login_usuario AS login_usuario_aprovacao, 
	                usuario_aprovacao.senha AS senha_aprovacao, 
	                usuario_aprovacao.perfil AS perfil_aprovacao, 
	                usuario_aprovacao.inativo AS inativo_aprovacao, 
                    usuario_aprovacao.login_habilitado AS login_habilitado_aprovacao,
	                usuario_aprovacao.nome AS nome_aprovacao, 
                    usuario_aprovacao.comissao AS comissao_aprovacao, 

	                -- Usuário que encerrou a OS
	                os.id_usuario_encerramento, 
	                usuario_encerramento.login_usuario AS login_usuario_encerramento, 
	                usuario_encerramento.senha AS senha_encerramento, 
	                usuario_encerramento.perfil AS perfil_encerramento, 
	                usuario_encerramento.inativo AS inativo_encerramento, 
                    usuario_encerramento.login_habilitado AS login_habilitado_encerramento,
	                usuario_encerramento.nome AS nome_encerramento, 
                    usuario_encerramento.comissao AS comissao_encerramento, 

                    -- Usuário responsável pela OS
	                os.id_usuario_responsavel, 
	                usuario_responsavel.login_usuario AS login_usuario_responsavel, 
	                usuario_responsavel.senha AS senha_responsavel, 
	                usuario_responsavel.perfil AS perfil_responsavel, 
	                usuario_responsavel.inativo AS inativo_responsavel, 
                    usuario_responsavel.login_habilitado AS login_habilitado_responsavel,
	                usuario_responsavel.nome AS nome_responsavel, 
			        usuario_responsavel.comissao AS comissao_responsavel, 

	                -- Funcionário técnico responsável
	                os.id_funcionario_tecnico_responsavel, 
	                funcionario.nome, 
	                funcionario.inativo, 

                    -- OS
	                os.os_codigo, 
	                os.data_hora, 
	                os.data_hora_previsao_entrega, 
	                os.data_hora_entrega, 
	                os.data_hora_aprovacao, 
	                os.data_hora_encerramento, 
	                os.nome_contato, 
	                os.fone_contato, 
	                os.valor_outras_despesas, 
	                os.valor_total, 
	                os.obs,

	                -- Item da OS
	                os_equipamento_item.id_os_equipamento_item, 
	                os_equipamento_item.problema_reclamado, 
	                os_equipamento_item.problema_constatado, 
	                os_equipamento_item.obs AS obs_os_equipamento_item,

                    -- Equipamento item
	                os_equipamento_item.id_equipamento_item, 
	                equipamento_item.identificador, 
	                equipamento_item.obs AS obs_equipamento_item, 

                    -- Equipamento
	                equipamento_item.id_equipamento, 
	                equipamento.equipamento_codigo, 
	                equipamento.descricao AS descricao_equipamento,

	                -- OS Produto (peças)
	                os_produto.id_os_produto,
	                os_produto.id_produto, 
	                os_produto.qtd AS qtd_os_produto, 
                    os_produto.valor_total AS valor_total_os_produto, 

	                -- OS Serviço
	                os_servico.id_os_servico, 
	                os_servico.qtd AS qtd_os_servico, 
                    os_servico.valor_total AS valor_total_os_servico, 
                    os_servico.descricao_informada, 
                    os_servico.data_hora AS data_hora_servico, 

                    -- Usuário que realizou o serviço
	                usuario_servico.id_usuario AS id_usuario_servico,
	                usuario_servico.login_usuario AS login_usuario_servico, 
	                usuario_servico.senha AS senha_servico, 
	                usuario_servico.perfil AS perfil_servico, 
	                usuario_servico.inativo AS inativo_servico, 
                    usuario_servico.login_habilitado AS login_habilitado_servico,
	                usuario_servico.nome AS nome_servico, 
                    usuario_servico.comissao AS comissao_servico, 
                
                    -- Serviço
	                os_servico.id_servico, 

                    -- Caixa
                    caixa.id_caixa
                FROM os
                INNER JOIN os_situacao ON os_situacao.id_os_situacao = os.id_os_situacao 
                INNER JOIN os_tipo_atendimento ON os_tipo_atendimento.id_os_tipo_atendimento = os.id_os_tipo_atendimento 
                INNER JOIN usuario AS usuario_atendente ON usuario_atendente.id_usuario = os.id_usuario_atendente
                LEFT JOIN usuario AS usuario_aprovacao ON usuario_aprovacao.id_usuario = os.id_usuario_aprovacao
                LEFT JOIN usuario AS usuario_encerramento ON usuario_encerramento.id_usuario = os.id_usuario_encerramento
                LEFT JOIN usuario AS usuario_responsavel ON usuario_responsavel.id_usuario = os.id_usuario_responsavel
                LEFT JOIN funcionario ON funcionario.id_funcionario = os.id_funcionario_tecnico_responsavel
                LEFT JOIN os_equipamento_item ON os_equipamento_item.id_os = os.id_os
                LEFT JOIN equipamento_item ON equipamento_item.id_equipamento_item = os_equipamento_item.id_equipamento_item
                LEFT JOIN equipamento ON equipamento.id_equipamento = equipamento_item.id_equipamento
                LEFT JOIN os_produto ON os_produto.id_os_equipamento_item = os_equipamento_item.id_os_equipamento_item
                LEFT JOIN os_servico ON os_servico.id_os_equipamento_item = os_equipamento_item.id_os_equipamento_item
                LEFT JOIN usuario AS usuario_servico ON usuario_servico.id_usuario = os_servico.id_usuario
                LEFT JOIN servico ON servico.id_servico = os_servico.id_servico 

                -- Caixa
                LEFT JOIN negociacao_item_vendido 
                    ON negociacao_item_vendido.id_os_servico = os_servico.id_os_servico
                    OR negociacao_item_vendido.id_os_produto = os_produto.id_os_produto
                LEFT JOIN caixa 
                    ON caixa.id_negociacao = negociacao_item_vendido.id_negociacao 
                    AND NOT caixa.inativo
                
                WHERE os.id_os = @id_os

                ORDER BY os_servico.data_hora ASC;";

            NpgsqlCommand cmd = new NpgsqlCommand(query);

            // The id is passed as a bigint parameter, not joined into the text.
            cmd.Parameters.Add("@id_os", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pId;

            NpgsqlDataReader dr = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);

            // With no rows at all, the method goes straight to the exception at its end.
            if (dr.HasRows)
            {
                // Stays null until the first row builds the header. Later rows only add items,
                // products, services and the cash flag.
                ClsOSFull newOs = null;

                while (dr.Read())
                {
                    // In the constructor call below, a null contact name, phone or note becomes an
                    // empty string. A missing forecast or delivery date becomes the current time,
                    // and a missing approval or closing date becomes `DateTime.MinValue`, each
                    // with its flag false. The client is loaded by a separate `ClsCliente.GetById`
                    // call, the cash flag starts false, and the equipment text is null because the
                    // getter rebuilds it from the items.
                    if (newOs == null)
                    {
                        // The query returns one row per combination of item, product, service and
                        // cash entry. The order header is built from the first row only.
                        newOs = new ClsOSFull(

                            dr.GetInt32(dr.GetOrdinal("os_codigo")),
                            dr.GetInt64(dr.GetOrdinal("id_os")),

                            dr.IsDBNull(dr.GetOrdinal("id_funcionario_tecnico_responsavel")) ? null : new ClsFuncionario(
                                dr.GetInt64(dr.GetOrdinal("id_funcionario_tecnico_responsavel")), 
                                dr.GetString(dr.GetOrdinal("nome")), 
                                dr.GetBoolean(dr.GetOrdinal("inativo"))),

                            dr.GetDateTime(dr.GetOrdinal("data_hora")),

                            !dr.IsDBNull(dr.GetOrdinal("data_hora_previsao_entrega")),
                            dr.IsDBNull(dr.GetOrdinal("data_hora_previsao_entrega")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_hora_previsao_entrega")),
                            
                            ClsCliente.GetById(dr.GetInt64(dr.GetOrdinal("id_cliente"))),
                            
                            dr.IsDBNull(dr.GetOrdinal("nome_contato")) ? "" : dr.GetString(dr.GetOrdinal("nome_contato")),
                            dr.IsDBNull(dr.GetOrdinal("fone_contato")) ? "" : dr.GetString(dr.GetOrdinal("fone_contato")),
                            
                            new ClsOSTipoAtendimento(dr.GetInt64(dr.GetOrdinal("id_os_tipo_atendimento")), dr.GetString(dr.GetOrdinal("tipo_atendimento"))),
                            
                            new List<ClsOSEquipamentoItem>(),
                            
                            dr.IsDBNull(dr.GetOrdinal("obs")) ? "" : dr.GetString(dr.GetOrdinal("obs")),
                            
                            dr.IsDBNull(dr.GetOrdinal("id_usuario_atendente")) ? null : new Administrativo.Usuario.ClsUsuario(
                                dr.GetInt64(dr.GetOrdinal("id_usuario_atendente")), 
                                dr.GetString(dr.GetOrdinal("login_usuario_atendente")), 
                                dr.GetString(dr.GetOrdinal("senha_atendente")), 
                                (Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil_atendente")), false), 
                                dr.GetBoolean(dr.GetOrdinal("inativo_atendente")),
                                dr.GetBoolean(dr.GetOrdinal("login_habilitado_atendente")),
                                dr.GetString(dr.GetOrdinal("nome_atendente")),
                                dr.GetDecimal(dr.GetOrdinal("comissao_atendente"))),

                            new ClsOSSituacao(
                                dr.GetInt64(dr.GetOrdinal("id_os_situacao")), 
                                dr.GetString(dr.GetOrdinal("situacao")),
                                dr.GetBoolean(dr.GetOrdinal("aprovada"))),

                            dr.IsDBNull(dr.GetOrdinal("id_usuario_encerramento")) ? null : new Administrativo.Usuario.ClsUsuario(
                                dr.GetInt64(dr.GetOrdinal("id_usuario_encerramento")), 
                                dr.GetString(dr.GetOrdinal("login_usuario_encerramento")), 
                                dr.GetString(dr.GetOrdinal("senha_encerramento")), 
                                (Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil_encerramento")), false), 
                                dr.GetBoolean(dr.GetOrdinal("inativo_encerramento")),
                                dr.GetBoolean(dr.GetOrdinal("login_habilitado_encerramento")),
                                dr.GetString(dr.GetOrdinal("nome_encerramento")),
                                dr.GetDecimal(dr.GetOrdinal("comissao_encerramento"))),

                            !dr.IsDBNull(dr.GetOrdinal("data_hora_encerramento")),
                            dr.IsDBNull(dr.GetOrdinal("data_hora_encerramento")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_hora_encerramento")),

                            dr.IsDBNull(dr.GetOrdinal("valor_outras_despesas")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_outras_despesas")),
                            
                            dr.IsDBNull(dr.GetOrdinal("valor_total")) ? 0 : dr.GetDecimal(dr.GetOrdinal("valor_total")),

                            false,

                            dr.IsDBNull(dr.GetOrdinal("id_usuario_aprovacao")) ? null : new Administrativo.Usuario.ClsUsuario(
                                dr.GetInt64(dr.GetOrdinal("id_usuario_aprovacao")), 
                                dr.GetString(dr.GetOrdinal("login_usuario_aprovacao")), 
                                dr.GetString(dr.GetOrdinal("senha_aprovacao")), 
                                (Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil_aprovacao")), false), 
                                dr.GetBoolean(dr.GetOrdinal("inativo_aprovacao")),
                                dr.GetBoolean(dr.GetOrdinal("login_habilitado_aprovacao")),
                                dr.GetString(dr.GetOrdinal("nome_aprovacao")),
                                dr.GetDecimal(dr.GetOrdinal("comissao_aprovacao"))),

                            !dr.IsDBNull(dr.GetOrdinal("data_hora_aprovacao")),
                            dr.IsDBNull(dr.GetOrdinal("data_hora_aprovacao")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_hora_aprovacao")),

                            !dr.IsDBNull(dr.GetOrdinal("data_hora_entrega")),
                            dr.IsDBNull(dr.GetOrdinal("data_hora_entrega")) ? DateTime.Now : dr.GetDateTime(dr.GetOrdinal("data_hora_entrega")),

                            dr.IsDBNull(dr.GetOrdinal("id_usuario_responsavel")) ? null : new Administrativo.Usuario.ClsUsuario(
                                dr.GetInt64(dr.GetOrdinal("id_usuario_responsavel")), 
                                dr.GetString(dr.GetOrdinal("login_usuario_responsavel")), 
                                dr.GetString(dr.GetOrdinal("senha_responsavel")), 
                                (Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil_responsavel")), false), 
                                dr.GetBoolean(dr.GetOrdinal("inativo_responsavel")),
                                dr.GetBoolean(dr.GetOrdinal("login_habilitado_responsavel")),
                                dr.GetString(dr.GetOrdinal("nome_responsavel")),
                                dr.GetDecimal(dr.GetOrdinal("comissao_responsavel"))),
                            null);
                    }

                    // Any row joined to an active cash entry marks the whole order as paid. The
                    // constructor always receives false.
                    if(!dr.IsDBNull(dr.GetOrdinal("id_caixa")))
                        newOs.CaixaRealizado = true;

                    // An order without items still returns one row, with a null item id, and so
                    // loads with an empty list.
                    if (!dr.IsDBNull(dr.GetOrdinal("id_os_equipamento_item")))
                    {
                        // Rows repeat the same item for every product and service, so items are
                        // looked up by id before one is added.
                        ClsOSEquipamentoItem newEquipamento = newOs._equipamentosItens.Find(it => it.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_equipamento_item")));
                        if (newEquipamento == null)
                        {
                            // Each new item starts with empty service and product lists, which the
                            // blocks below fill from this row and later ones.
                            newEquipamento = new ClsOSEquipamentoItem(
                                dr.GetInt64(dr.GetOrdinal("id_os_equipamento_item")),
                                dr.IsDBNull(dr.GetOrdinal("problema_reclamado")) ? "" : dr.GetString(dr.GetOrdinal("problema_reclamado")),
                                dr.IsDBNull(dr.GetOrdinal("problema_constatado")) ? "" : dr.GetString(dr.GetOrdinal("problema_constatado")),
                                new ClsEquipamentoItem(
                                    dr.GetInt64(dr.GetOrdinal("id_equipamento_item")),
                                    new ClsEquipamento(
                                        dr.GetInt64(dr.GetOrdinal("id_equipamento")),
                                        dr.GetString(dr.GetOrdinal("equipamento_codigo")),
                                        dr.GetString(dr.GetOrdinal("descricao_equipamento"))),
                                    dr.IsDBNull(dr.GetOrdinal("identificador")) ? "" : dr.GetString(dr.GetOrdinal("identificador")),
                                    dr.IsDBNull(dr.GetOrdinal("obs_equipamento_item")) ? "" : dr.GetString(dr.GetOrdinal("obs_equipamento_item"))),
                                newOs,
                                dr.IsDBNull(dr.GetOrdinal("obs_equipamento_item")) ? "" : dr.GetString(dr.GetOrdinal("obs_equipamento_item")),
                                new List<ClsOSServico>(),
                                new List<ClsOSProduto>());
                        
                            // The item is added before its products and services, so later rows
                            // find it by id.
                            newOs._equipamentosItens.Add(newEquipamento);
                        }

                        // Null when this row carries no product for the item.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_os_produto")))
                        {
                            // A product appears on as many rows as its item has services, so it is
                            // added only once per id.
                            if(!newEquipamento.Produtos.Exists(p=>p.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_produto"))))
                            {
                                decimal qtd = dr.GetDecimal(dr.GetOrdinal("qtd_os_produto"));

                                // A null line total leaves the unit price at zero.
                                decimal vlr_actual = 0;
                                if(!dr.IsDBNull(dr.GetOrdinal("valor_total_os_produto")))
                                {
                                    decimal vlr_total = dr.GetDecimal(dr.GetOrdinal("valor_total_os_produto"));
                                    // The database keeps the line total, and the constructor
                                    // receives the unit price. For example, a total of 30 and a
                                    // quantity of 3 give 10. A zero quantity keeps the total as
                                    // is, which avoids dividing by zero.
                                    vlr_actual = qtd > 0 ? vlr_total / qtd : vlr_total;
                                }

                                
                                // Each new product is fetched again through `ClsProduto.GetById`,
                                // one call per product.
                                newEquipamento.Produtos.Add(new ClsOSProduto(
                                    dr.GetInt64(dr.GetOrdinal("id_os_produto")),
                                    Cadastros.Produto.ClsProduto.GetById(dr.GetInt64(dr.GetOrdinal("id_produto"))),
                                    dr.GetDecimal(dr.GetOrdinal("qtd_os_produto")),
                                    vlr_actual,
                                    newEquipamento));
                            }
                        }

                        // Null when this row carries no service for the item.
                        if (!dr.IsDBNull(dr.GetOrdinal("id_os_servico")))
                        {
                            // Services are deduplicated by id for the same reason products are.
                            if (!newEquipamento.Servicos.Exists(s=>s.GetId() == dr.GetInt64(dr.GetOrdinal("id_os_servico"))))
                            {
                                decimal qtd = dr.GetDecimal(dr.GetOrdinal("qtd_os_servico"));

                                // As with products, a null line total leaves the unit price at
                                // zero.
                                decimal vlr_actual = 0;
                                if(!dr.IsDBNull(dr.GetOrdinal("valor_total_os_servico")))
                                {
                                    decimal vlr_total = dr.GetDecimal(dr.GetOrdinal("valor_total_os_servico"));
                                    // The service unit price is derived the same way as the
                                    // product price: a total of 45 and a quantity of 1.5 give 30.
                                    vlr_actual = qtd > 0 ? vlr_total / qtd : vlr_total;
                                }
                                

                                // Each service gets the derived unit price, its stated description
                                // ("" when null), its time (`DateTime.MinValue` when null) and the
                                // user who performed it, or null.
                                newEquipamento.Servicos.Add(new ClsOSServico(                                
                                    dr.GetInt64(dr.GetOrdinal("id_os_servico")),               
                                    newEquipamento,                
                                    Cadastros.Servico.ClsServico.GetById(dr.Get<Int64>("id_servico", 0L), null),
                                    qtd,
                                    vlr_actual,
                                    dr.IsDBNull(dr.GetOrdinal("descricao_informada")) ? "" : dr.GetString(dr.GetOrdinal("descricao_informada")),
                                    dr.IsDBNull(dr.GetOrdinal("data_hora_servico")) ? DateTime.MinValue : dr.GetDateTime(dr.GetOrdinal("data_hora_servico")),
                                    dr.IsDBNull(dr.GetOrdinal("id_usuario_servico")) ? null : new Administrativo.Usuario.ClsUsuario(
                                        dr.GetInt64(dr.GetOrdinal("id_usuario_servico")), 
                                        dr.GetString(dr.GetOrdinal("login_usuario_servico")), 
                                        dr.GetString(dr.GetOrdinal("senha_servico")), 
                                        (Administrativo.Usuario.Perfil.EnumPerfilUsuario)FenvoVex.ClsStatica.ClsEnums.Find(typeof(Administrativo.Usuario.Perfil.EnumPerfilUsuario), dr.GetString(dr.GetOrdinal("perfil_servico")), false), 
                                        dr.GetBoolean(dr.GetOrdinal("inativo_servico")),
                                        dr.GetBoolean(dr.GetOrdinal("login_habilitado_servico")),
                                        dr.GetString(dr.GetOrdinal("nome_servico")),
                                        dr.GetDecimal(dr.GetOrdinal("comissao_servico"))))
                                );
                            }
                        }
                    }
                }

                // By now every row has been folded in. `CaixaRealizado` is true if any row was
                // joined to an active cash entry.
                return newOs;
            }

            // The order is reported as not found only when the query returns no rows at all.
            throw new Exception("OS não encontrada.");
        }

        /// <summary>
        /// Reads `Cliente` directly, not the cached full client, so it follows later changes to
        /// `Cliente`. A null client throws here.
        /// </summary>
        public String ClienteNome
        {
            get
            {
                return Cliente.Nome;
            }
        }

        public String ClienteCPFCNPJ
        {
            get
            {
                // The full client is loaded once and cached. It is not reloaded if `Cliente`
                // changes afterwards, so these properties keep showing the first client.
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.CpfCnpj;
            }
        }

        /// <summary>
        /// Every client detail property repeats the same check, so whichever one is read first does
        /// the single load for all of them.
        /// </summary>
        public String ClienteInscricaoEstadual
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.InscEstadual;
            }
        }

        public String ClienteEndereco
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                // The address is built through `GetEndereco()` on the cached client, and its
                // result is used without a null check.
                return this._clienteCompleto.GetEndereco().EnderecoCompleto;
            }
        }

        public String ClienteCidade
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.CidadeDescricao;
            }
        }

        public String ClienteCidadeUF
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.CidadeSiglaEstado;
            }
        }

        public String ClienteFone
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                // Only the first phone is shown. A client with no phones gives an empty string.
                return this._clienteCompleto.Fones.Count > 0 ? this._clienteCompleto.Fones[0].Fone : "";
            }
        }

        public String ClienteEmail
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.Email;
            }
        }

        public String ClienteRG
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return  this._clienteCompleto.Rg;
            }
        }

        public bool ClientePessoaFisica
        {
            get
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.PessoaFisica;
            }
        }

        
        public String ClientePontoReferencia
        {
            get 
            {
                if (this._clienteCompleto == null)
                    this._clienteCompleto = ClsClienteFull.GetByCliente(Cliente);

                return this._clienteCompleto.PontoReferencia;
            }
        }

        #region implementação da Interfaces
        /// <summary>
        /// Read from the configuration singleton on each access rather than stored with the order.
        /// </summary>
        public string TextoReciboEntrada
        {
            get
            {
                return ClsConfigOS.GetInstancia().TextoReciboEntrada;
            }
        }

        /// <summary>
        /// Like the entry receipt text, this comes from the order configuration and is the same for
        /// every order.
        /// </summary>
        public string TextoOS
        {
            get
            {
                return ClsConfigOS.GetInstancia().TextoOS;
            }
        }

        public string Atendente
        {
            get
            {
                // A dash is printed when no attending user is set.
                return _usuarioAtendimento != null ? _usuarioAtendimento.Nome : "-";
            }
        }

        /// <summary>
        /// Reads `Situacao` without a null check, so an order without a status throws here.
        /// </summary>
        public string SituacaoString
        {
            get
            {
                return this.Situacao.Descricao;
            }
        }

        /// <summary>
        /// Adds up each product's line total. Null or empty product lists add nothing, so an order
        /// with no items gives 0.
        /// </summary>
        public decimal ValorTotalProdutos
        {
            get
            {
                decimal valorTotal = 0;
                foreach (ClsOSEquipamentoItem item in _equipamentosItens)
                {
                    if (item.Produtos != null && item.Produtos.Count > 0)
                    {
                        foreach(ClsOSProduto p in item.Produtos )
                        {
                            valorTotal += p.ValorTotal;
                        }
                    }
                }
                return valorTotal;
            }
        }

        /// <summary>
        /// Works the same way as `ValorTotalProdutos`, but over the services.
        /// </summary>
        public decimal ValorTotalServicos
        {
            get
            {
                decimal valorTotal = 0;
                foreach (ClsOSEquipamentoItem item in _equipamentosItens)
                {
                    if (item.Servicos != null && item.Servicos.Count > 0)
                    {
                        foreach(ClsOSServico s in item.Servicos )
                        {
                            valorTotal += s.ValorTotal;
                        }
                    }
                }
                return valorTotal;
            }
        }

        /// <summary>
        /// Leaves out other expenses. For example, services of 50 and products of 20 with other
        /// expenses of 5 give 70 here and 75 from `ValorTotal`.
        /// </summary>
        public decimal ValorTotalServicosProdutos
        {
            get
            {
                return ValorTotalServicos + ValorTotalProdutos;
            }
        }

        /// <summary>
        /// This is the absolute difference between the item sum and the order total. Item sum 100
        /// with total 90 gives 10, and item sum 90 with total 100 also gives 10, so the sign does
        /// not say which case it is.
        /// </summary>
        public decimal ValorDescontoAcrescimo
        {
            get
            {
                decimal valor = 0;
                decimal descOuAcresc = 0;
                // `ValorTotal` adds the other expenses, so a nonzero amount here can come from
                // those expenses alone.
                descOuAcresc = this.ValorTotalServicosProdutos - this.ValorTotal;
                // For example, items of 70 with other expenses of 5 give a `ValorTotal` of 75, a
                // difference of -5 and a result of 5.
                if (descOuAcresc > 0)
                {
                    valor = descOuAcresc;
                }
                else
                {
                    // A negative difference is negated, so -5 becomes 5. A zero difference gives 0
                    // through this branch.
                    valor = descOuAcresc * -1;
                }
                return valor;
            }
        }

        public string DataAtendimentoString
        {
            get
            {
                // Always formatted, since the attendance date has no flag. The "/" in a custom
                // .NET format stands for the current culture's date separator, so the output
                // follows that culture.
                return this.DataAtendimento.ToString("dd/MM/yyyy");
            }
        }

        public string DataEntregaString
        {
            get
            {
                // These date strings are empty when the matching Has flag is false, whatever date
                // value is held.
                if (!this.HasDataEntrega)
                    return "";

                // Uses the same format and separator rule as `DataAtendimentoString`.
                return this.DataEntrega.ToString("dd/MM/yyyy");
            }
        }


        public String DataPrevisaoString
        {
            get
            {
                if (!this.HasDataPrevisao)
                    return "";

                return this.DataPrevisao.ToString("dd/MM/yyyy");
            }
        }

        public string DataEncerramentoString
        {
            get
            {
                if (!this.HasDataEncerramento)
                    return "";

                return this.DataEncerramento.ToString("dd/MM/yyyy");
            }
        }

        #endregion

        #region implementação de campos da um novo recibo

        /// <summary>
        /// Read from the order configuration on each access, so it is the same for every order.
        /// </summary>
        public Boolean ExibirDetalhesServico
        {
            get
            {
                return JalneRo.Administrativo.Parametrizacoes.ConfigOS.ClsConfigOS.GetInstancia().ExibirDetalhesServico;
            }
        }

        #endregion

        #region Implementação da Interface IOS
        /// <summary>
        /// A new list is built on every read, so adding to it does not change the order's items.
        /// </summary>
        public List<IOSEquipamento> Equipamentos
        {
            get
            {
                // Each element is the order's own item object. Changing an element changes the
                // order, even though the list itself is new.
                List<IOSEquipamento> itens = new List<IOSEquipamento>();
                foreach (ClsOSEquipamentoItem item in this._equipamentosItens)
                    itens.Add(item);
                return itens;
            }
        }
        #endregion

    }}
