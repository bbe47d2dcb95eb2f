/*
 * Extends the base user with a role object chosen from the profile enum, a set of permission flags
 * and a list of allowed chart-of-accounts items, and stores them in the usuario and
 * usuario_pc_itens tables through Npgsql. Reads come in through the static Get overloads and
 * GetLista, which build instances with the full constructor and then fill the account lists in one
 * batched query via CarregarContasPermitidas. Writes go through Save, Update and Delete, which
 * either use the shared ClsBDPostgreSQL singleton or run on a stand-alone connection supplied by
 * the caller. Save and Update write account rows, run inside BeginWork/CommitWork and raise the
 * static events only on the shared path. The role object in _perfil answers the profile, its
 * description, its notes and its negotiation rights.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using JalneRo.Administrativo.Usuario.Perfil;
using Npgsql;
using static FenvoVex.ClsStatica;
using JalneRo.Padroes;
using DaldeVio.Financeiro.PlanoDeContas;
using JalneRo.Administrativo.Parametrizacoes.PerfilRequisitos;

namespace JalneRo.Administrativo.Usuario
{
    /// <summary>
    /// Instances made by the parameterless constructor keep the field defaults below, while every
    /// instance built by a reader or by Clone takes each flag from the full constructor's
    /// arguments.
    /// </summary>
    public class ClsUsuarioFull : ClsUsuario
    {
        /// <summary>
        /// Role object rebuilt by CarregarPerfil whenever the profile changes; Perfil,
        /// DescricaoPerfil, ObsPerfil, GetPerfilUsuario and PodeNegociar all read through it, so
        /// they throw a NullReferenceException if it is null.
        /// </summary>
        private ClsPerfil _perfil;
        /// <summary>
        /// Allowed chart-of-accounts items; Save and Update write their Codigo values into
        /// usuario_pc_itens, and CarregarContasPermitidas refills the list from that table.
        /// </summary>
        private List<ClsPlanoDeContasItem> _contasPermitidas;
        /// <summary>
        /// Permission flags start as true, except _exibirListaUsuarioFinalizarVenda, which starts
        /// as false; these starting values last only on instances from the parameterless
        /// constructor, because the full constructor overwrites every flag.
        /// </summary>
        private bool _permitirVendaDireta = true;
        private bool _acessoOS = true;
        private bool _alteraPrecoVenda = true;
        private bool _alteraNCM = true;
        private bool _alteraQtdEstoque = true;
        private bool _permitirRecontagemFechamentoCaixa = true;
        private bool _permitirVendaEstoqueNegativo = true;
        private bool _acessoAsOpcoesCaixaNegociacao = true;
        private bool _alteraJuroMultaDescRecebPag = true;
        private bool _permitirCancelamentos = true;
        private bool _permitirCancelarVenda = true;
        private bool _permitirExcluirVenda = true;
        private bool _permitirExcluirPagamentoAtendimento = true;
        private bool _permitirExcluirEntregaEfetiva = true;
        private bool _exibirListaUsuarioFinalizarVenda = false;
        private bool _permiteAlterarDataUltimaVerificacaoCliente = true;
        private bool _permitirFinalizarAtendimento = true;
        private bool _permitirTransferenciaItensAtendimento = true;

        /// <summary>
        /// Backing delegates for the public static events; because they are static, a handler added
        /// once is called for saves or updates of every instance until it is removed.
        /// </summary>
        private static event EventUpdated<ClsUsuarioFull> _onUsuarioAtualizado;
        private static event EventSaved<ClsUsuarioFull> _onUsuarioSalvo;
        /// <summary>
        /// The first subscriber is assigned directly and later ones are combined; removal is
        /// attempted only while a handler list exists. Update raises it with the object whose row
        /// was overwritten and the object that supplied the new values.
        /// </summary>
        public static event EventUpdated<ClsUsuarioFull> OnUsuarioAtualizado
        {
            add
            {
                if (_onUsuarioAtualizado == null)
                    _onUsuarioAtualizado = value;
                else
                    _onUsuarioAtualizado += value;
            }
            remove
            {
                if (_onUsuarioAtualizado != null)
                    _onUsuarioAtualizado -= value;
            }
        }
        /// <summary>
        /// Save raises it with the newly inserted user, after the transaction commits on the
        /// shared-connection path.
        /// </summary>
        public static event EventSaved<ClsUsuarioFull> OnUsuarioSalvo
        {
            add
            {
                if (_onUsuarioSalvo == null)
                    _onUsuarioSalvo = value;
                else
                    _onUsuarioSalvo += value;
            }
            remove
            {
                if (_onUsuarioSalvo != null)
                    _onUsuarioSalvo -= value;
            }
        }

        /// <summary>
        /// The setter keeps the caller's list reference, so later changes the caller makes to that
        /// list are seen by this user.
        /// </summary>
        public List<ClsPlanoDeContasItem> ContasPermitidas
        {
            get { return _contasPermitidas; }
            set { _contasPermitidas = value; }
        }

        /// <summary>
        /// This flag and the next four are the ones Save and Update do not write for an
        /// administrator: for that profile their parameters are declared without a value, and the
        /// readers turn a NULL in these columns into false.
        /// </summary>
        public bool PermitirCancelamentos
        {
            get { return _permitirCancelamentos; }
            set { _permitirCancelamentos = value; }
        }

        public bool PermitirCancelarVenda
        {
            get { return _permitirCancelarVenda; }
            set { _permitirCancelarVenda = value; }
        }

        public bool PermitirExcluirVenda
        {
            get { return _permitirExcluirVenda; }
            set { _permitirExcluirVenda = value; }
        }

        public bool PermitirExcluirPagamentoAtendimento
        {
            get { return _permitirExcluirPagamentoAtendimento; }
            set { _permitirExcluirPagamentoAtendimento = value; }
        }

        public bool PermitirExcluirEntregaEfetiva
        {
            get { return this._permitirExcluirEntregaEfetiva; }
            set { this._permitirExcluirEntregaEfetiva = value; }
        }

        /// <summary>
        /// Delegates to the role object, so the text follows the current profile after the Perfil
        /// setter replaces it.
        /// </summary>
        public override string DescricaoPerfil
        {
            get
            {
                return _perfil.DescricaoPerfil;
            }
        }

        /// <summary>
        /// Reading returns the role object's profile. Setting a different value replaces _perfil
        /// with a new role object from CarregarPerfil, and an unrecognised value throws before
        /// _perfil is reassigned.
        /// </summary>
        public virtual EnumPerfilUsuario Perfil
        {
            get { return _perfil.Perfil; }
            set
            {
                // Setting the value the user already has keeps the existing role object.
                if (value != this.Perfil)
                {
                    CarregarPerfil(value);
                }
            }
        }

        public virtual bool IsPerfilAtendente
        {
            get { return this.Perfil == EnumPerfilUsuario.Atendente; }
        }

        public virtual bool IsPerfilAdministrador
        {
            get { return this.Perfil == EnumPerfilUsuario.Administrador; }
        }

        public bool IsNotPerfilAdministrador
        {
            get { return !IsPerfilAdministrador; }
        }

        /// <summary>
        /// Both parts must hold: the user is not an administrator, and the global requirements
        /// profile read from the ClsPerfilRequisitos singleton is PerfilPafEcf.ND.
        /// </summary>
        public bool IsNotPerfilAdministradorAndIsNotPafEcf
        {
            get { return IsNotPerfilAdministrador && ClsPerfilRequisitos.GetInstancia().Perfil == PerfilPafEcf.ND; }
        }

        public bool IsPerfilPadrao
        {
            get { return this.Perfil == EnumPerfilUsuario.Padrao; }
        }

        /// <summary>
        /// Example: a Padrao or Atendente user gives true, and a Caixa user gives false.
        /// </summary>
        public bool IsPerfilPadraoOrAtendente
        {
            get { return this.Perfil == EnumPerfilUsuario.Padrao || this.Perfil == EnumPerfilUsuario.Atendente; }
        }

        public bool IsNotPerfilPadrao
        {
            get { return !IsPerfilPadrao; }
        }

        /// <summary>
        /// Example: a Tecnico or Administrador gives false, and a Vendedor gives true; the next
        /// property adds Atendente to the same set.
        /// </summary>
        public bool IsPerfilCaixaOrVendedorOrPadrao
        {
            get { return this.Perfil == EnumPerfilUsuario.Caixa || this.Perfil == EnumPerfilUsuario.Vendedor || this.Perfil == EnumPerfilUsuario.Padrao; }
        }

        public bool IsPerfilCaixaOrVendedorOrPadraoOrAtendente
        {
            get { return this.Perfil == EnumPerfilUsuario.Caixa || this.Perfil == EnumPerfilUsuario.Vendedor || this.Perfil == EnumPerfilUsuario.Padrao || this.Perfil == EnumPerfilUsuario.Atendente; }
        }

        public bool IsPerfilCaixa
        {
            get { return this.Perfil == EnumPerfilUsuario.Caixa; }
        }

        public bool IsPerfilCaixaOrAtendente
        {
            get { return this.Perfil == EnumPerfilUsuario.Caixa || this.Perfil == EnumPerfilUsuario.Atendente; }
        }

        /// <summary>
        /// Same result as testing for Caixa or Vendedor directly, with the Caixa test reused from
        /// IsPerfilCaixa.
        /// </summary>
        public bool IsPerfilCaixaOrPerfilVendedor
        {
            get { return IsPerfilCaixa || this.Perfil == EnumPerfilUsuario.Vendedor; }
        }

        public bool IsPerfilTecnico
        {
            get { return this.Perfil == EnumPerfilUsuario.Tecnico; }
        }

        /// <summary>
        /// Notes text from the role object; like DescricaoPerfil, it follows the current profile.
        /// </summary>
        public string ObsPerfil
        {
            get
            {
                return _perfil.ObsPerfil;
            }
        }

        public bool PermitirVendaDireta
        {
            get { return _permitirVendaDireta; }
            set { _permitirVendaDireta = value; }
        }

        /// <summary>
        /// The getter reports true for any administrator whatever the stored flag is, while the
        /// setter stores the raw flag. Save writes the raw field but Update writes this getter, so
        /// an administrator whose _acessoOS is false is stored as false by Save and as true by
        /// Update.
        /// </summary>
        public bool AcessoOS
        {
            get { return _acessoOS || IsPerfilAdministrador; }
            set { _acessoOS = value; }
        }

        public bool AlteraPrecoVenda
        {
            get { return _alteraPrecoVenda; }
            set { _alteraPrecoVenda = value; }
        }

        public bool AlteraNCM
        {
            get { return _alteraNCM; }
            set { _alteraNCM = value; }
        }


        public bool AlteraQtdEstoque
        {
            get { return _alteraQtdEstoque; }
            set { _alteraQtdEstoque = value; }
        }

        public bool PermitirRecontagemFechamentoCaixa
        {
            get { return _permitirRecontagemFechamentoCaixa; }
            set { _permitirRecontagemFechamentoCaixa = value; }
        }

        public bool PermitirVendaEstoqueNegativo
        {
            get { return _permitirVendaEstoqueNegativo; }
            set { _permitirVendaEstoqueNegativo = value; }
        }
        /// <summary>
        /// Depends only on the profile, not on the stored flag: true for Caixa, Vendedor and
        /// Padrao, false for Administrador, Tecnico and Atendente.
        /// </summary>
        public bool PermitirVendaEstoqueNegativoEnabled
        {
            get { return IsPerfilCaixaOrVendedorOrPadrao; }
        }

        public bool AcessoAsOpcoesCaixaNegociacao
        {
            get { return _acessoAsOpcoesCaixaNegociacao; }
            set { _acessoAsOpcoesCaixaNegociacao = value; }
        }
        public bool AlteraJuroMultaDescRecebPag {
            get { return _alteraJuroMultaDescRecebPag; }
            set { _alteraJuroMultaDescRecebPag = value; }
        }

        public bool ExibirListaUsuarioFinalizarVenda
        {
            get { return _exibirListaUsuarioFinalizarVenda; }
            set { _exibirListaUsuarioFinalizarVenda = value; }
        }

        public bool PermiteAlterarDataUltimaVerificacaoCliente
        {
            get { return _permiteAlterarDataUltimaVerificacaoCliente; }
            set { _permiteAlterarDataUltimaVerificacaoCliente = value; }
        }

        /// <summary>
        /// Same rule as AcessoOS: administrators read true whatever the field holds, Update writes
        /// this getter value, and Save writes the raw field.
        /// </summary>
        public bool PermitirFinalizarAtendimento
        {
            get { return this._permitirFinalizarAtendimento || IsPerfilAdministrador; }
            set { this._permitirFinalizarAtendimento = value; }
        }

        public bool PermitirTransferenciaItensAtendimento
        {
            get { return _permitirTransferenciaItensAtendimento; }
            set { _permitirTransferenciaItensAtendimento = value; }
        }

        /// <summary>
        /// Full constructor used by every reader and by Clone. The base receives identity, login,
        /// password, profile, status, name and commission; each flag is stored as given; and the
        /// account list reference is kept rather than copied. It throws for a profile value that
        /// CarregarPerfil does not recognise.
        /// </summary>
        public ClsUsuarioFull(long pId,
                              string pLogin, string pSenha, EnumPerfilUsuario pPerfilUsuario,
                              bool pInativo, bool pLoginHabilitado, string pNome, decimal pComissao,
                              bool pPermitirVendaDireta, bool pAcessoOS, bool pAlteraPrecoVenda, bool pAlteraQtdEstoque,
                              bool pPermitirRecontagemFechamentoCaixa, bool pPermitirVendaEstoqueNegativo, bool pAlteraNCM, bool pAcessoAsOpcoesCaixaNegociacao,
                              bool pAlteraJuroMultaDescRecebPag, bool pPermitirCancelamentos, bool pPermitirCancelarVenda,
                              bool pPermitirExcluirVenda, bool pPermitirExcluirPagamentoAtendimento, bool pExibirListaUsuarioFinalizarVenda,
                              bool pPermiteAlterarDataUltimaVerificacaoCliente, List<ClsPlanoDeContasItem> pContasPermitidas,
                              bool pPermitirFinalizarAtendimento, bool pPermitirTransferenciaItensAtendimento,
                              bool pPermitirExcluirEntregaEfetiva)
            : base(pId,
                   pLogin, pSenha,
                   pPerfilUsuario, pInativo, pLoginHabilitado, pNome,
                   pComissao)
        {
            // Each assignment overwrites the field initialiser for that flag.
            _permitirVendaDireta = pPermitirVendaDireta;
            _acessoOS = pAcessoOS;
            _alteraPrecoVenda = pAlteraPrecoVenda;
            _alteraQtdEstoque = pAlteraQtdEstoque;
            _permitirRecontagemFechamentoCaixa = pPermitirRecontagemFechamentoCaixa;
            _permitirVendaEstoqueNegativo = pPermitirVendaEstoqueNegativo;
            _alteraNCM = pAlteraNCM;
            _acessoAsOpcoesCaixaNegociacao = pAcessoAsOpcoesCaixaNegociacao;
            _alteraJuroMultaDescRecebPag = pAlteraJuroMultaDescRecebPag;
            _permitirCancelamentos = pPermitirCancelamentos;
            _permitirCancelarVenda = pPermitirCancelarVenda;
            _permitirExcluirVenda = pPermitirExcluirVenda;
            _permitirExcluirPagamentoAtendimento = pPermitirExcluirPagamentoAtendimento;
            _exibirListaUsuarioFinalizarVenda = pExibirListaUsuarioFinalizarVenda;
            _permiteAlterarDataUltimaVerificacaoCliente = pPermiteAlterarDataUltimaVerificacaoCliente;
            // The reference passed in becomes this user's list; Clone and the readers pass a new
            // empty list here.
            _contasPermitidas = pContasPermitidas;
            _permitirFinalizarAtendimento = pPermitirFinalizarAtendimento;
            _permitirTransferenciaItensAtendimento = pPermitirTransferenciaItensAtendimento;
            _permitirExcluirEntregaEfetiva = pPermitirExcluirEntregaEfetiva;

            // Runs after the base constructor has finished, so _perfil is still null while the
            // base constructor executes.
            CarregarPerfil(pPerfilUsuario);
        }

        /// <summary>
        /// Constructor for a new user: the profile starts as Padrao, the account list is empty but
        /// not null, and every flag keeps its field default. The base part comes from its own
        /// parameterless constructor.
        /// </summary>
        public ClsUsuarioFull()
        {
            _perfil = new ClsPerfilPadrao(this);
            _contasPermitidas = new List<ClsPlanoDeContasItem>();
        }

        /// <summary>
        /// Builds a separate user from the same constructor arguments. It reads the raw fields, so
        /// AcessoOS and PermitirFinalizarAtendimento keep their stored values even for
        /// administrators. The copy gets a new account list, so adding to or removing from it
        /// leaves this user's list alone, but the list holds the same item objects.
        /// </summary>
        public ClsUsuarioFull Clone()
        {
            ClsUsuarioFull lRetorno;

            lRetorno = new ClsUsuarioFull(this.GetId(),
                                          this.Login, this.Senha, this.GetPerfilUsuario(),
                                          this.Inativo, this.LoginHabilitado, this.Nome, this.Comissao,
                                          this._permitirVendaDireta, this._acessoOS, this._alteraPrecoVenda, this._alteraQtdEstoque,
                                          this._permitirRecontagemFechamentoCaixa, this._permitirVendaEstoqueNegativo,
                                          this._alteraNCM, this._acessoAsOpcoesCaixaNegociacao,
                                          this._alteraJuroMultaDescRecebPag, this._permitirCancelamentos, this._permitirCancelarVenda,
                                          this._permitirExcluirVenda,
                                          this._permitirExcluirPagamentoAtendimento, this._exibirListaUsuarioFinalizarVenda,
                                          this._permiteAlterarDataUltimaVerificacaoCliente, new List<ClsPlanoDeContasItem>(),
                                          this._permitirFinalizarAtendimento, this._permitirTransferenciaItensAtendimento,
                                          this._permitirExcluirEntregaEfetiva);
            // Copies item references one by one into the new list that the constructor received.
            foreach (ClsPlanoDeContasItem lPCItem in this._contasPermitidas)
            {
                lRetorno._contasPermitidas.Add(lPCItem);
            }

            return lRetorno;
        }

        /// <summary>
        /// Maps each of the six profile values to its role class and passes this user to the new
        /// role object; any other value throws and leaves _perfil as it was.
        /// </summary>
        private void CarregarPerfil(EnumPerfilUsuario pPerfil)
        {
            switch (pPerfil)
            { 
                case EnumPerfilUsuario.Administrador:
                    _perfil = new ClsPerfilAdmin(this);
                    break;
                case EnumPerfilUsuario.Caixa:
                    _perfil = new ClsPerfilCaixa(this);
                    break;
                case EnumPerfilUsuario.Padrao:
                    _perfil = new ClsPerfilPadrao(this);
                    break;
                case EnumPerfilUsuario.Vendedor:
                    _perfil = new ClsPerfilVendedor(this);
                    break;
                case EnumPerfilUsuario.Tecnico:
                    _perfil = new ClsPerfilTecnico(this);
                    break;
                case EnumPerfilUsuario.Atendente:
                    _perfil = new ClsPerfilAtendente(this);
                    break;
                default:
                    throw new Exception("Perfil não identificado.");
            }
        }

        /// <summary>
        /// Returns the live role object, not a copy.
        /// </summary>
        public ClsPerfil GetPerfil()
        {
            return _perfil;
        }

        /// <summary>
        /// Overrides the base so the profile always comes from the role object, which the Perfil
        /// setter may have replaced.
        /// </summary>
        public override JalneRo.Administrativo.Usuario.Perfil.EnumPerfilUsuario GetPerfilUsuario()
        {
            return _perfil.Perfil;
        }

        /// <summary>
        /// Negotiation rights come entirely from the role object for the current profile.
        /// </summary>
        public virtual bool PodeNegociar()
        {
            return _perfil.PodeNegociar();
        }

        /// <summary>
        /// Throws on the first rule it finds broken, checking in this order: name, login, password,
        /// confirmation, profile. Example: a login of " abc" passes the blank check but fails the
        /// next one, because its length 4 differs from its trimmed length 3.
        /// </summary>
        public void Validar()
        {
            // Trim().Length == 0 rejects both empty and whitespace-only names; spaces at the ends
            // of the name are allowed here, and Save and Update trim them when writing.
            if (Nome == null || Nome.Trim().Length == 0)
                throw new Exception("Nome não informado.");
            if (Login == null || Login.Trim().Length == 0)
                throw new Exception("Login não informado.");
            if (Login.Length != Login.Trim().Length)
                throw new Exception("Login não pode ter espaços em branco no início ou no fim.");

            // The password follows the same two rules as the login: it must not be blank, and it
            // must not have spaces at either end.
            if (Senha == null || Senha.Trim().Length == 0)
                throw new Exception("Senha não informada.");
            if (Senha.Length != Senha.Trim().Length)
                throw new Exception("Senha não pode ter espaços em branco no início ou no fim.");
            // Plain case-sensitive string inequality, so a null ConfirmarSenha fails once Senha
            // has passed the checks above.
            if (ConfirmarSenha != Senha)
                throw new Exception("Senha e Confirmação estão diferentes.");

            if (_perfil == null)
                throw new Exception("Perfil não informado.");
        }

        /// <summary>
        /// Removes the user through the shared connection.
        /// </summary>
        public void Delete()
        {
            Delete(null);
        }

        /// <summary>
        /// Deletes the usuario row that has this object's id, then calls DeletarUsuarioPostgres
        /// with the same connection argument. The shared path runs the command through
        /// ExecutaQuery; the stand-alone path binds it to the given connection and runs it
        /// directly. This method touches no usuario_pc_itens rows and raises no event.
        /// </summary>
        public void Delete(NpgsqlConnection pConexaoStandAlone)
        {
            NpgsqlCommand lSqlCommand;

            lSqlCommand = new NpgsqlCommand("DELETE FROM usuario WHERE id_usuario = @id_usuario;");
            lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            if (pConexaoStandAlone == null)
            {
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lSqlCommand);
            }
            else
            {
                lSqlCommand.Connection = pConexaoStandAlone;
                int lQtdeAlteradas = lSqlCommand.ExecuteNonQuery();
            }

            // Runs after the row delete on both paths and receives the same connection argument,
            // null on the shared path.
            this.DeletarUsuarioPostgres(pConexaoStandAlone);
        }

        /// <summary>
        /// Inserts a new user through the shared connection and lets the database assign the id.
        /// </summary>
        public void Save()
        {
            this.Save(null, false);
        }

        /// <summary>
        /// Inserts this user as a new usuario row. With pUsarIdInformado the current id is written
        /// explicitly and must be positive; otherwise the id column is left out, and the value from
        /// RETURNING id_usuario becomes this object's id either way.
        /// </summary>
        public void Save(NpgsqlConnection pConexaoStandAlone, bool pUsarIdInformado)
        {
            NpgsqlCommand lSqlCommand;

            // Validation comes first, so nothing is built or sent for an invalid user.
            this.Validar();
            // Example: pUsarIdInformado true with an id of 0 throws here, before any SQL is built.
            if (pUsarIdInformado && this.GetId() <= 0)
                throw new Exception("Identificador do usuário não informado.");

            lSqlCommand = new NpgsqlCommand("INSERT INTO usuario(");
            // The id column and the @id_usuario placeholder are appended under the same flag, each
            // at the start of its list, so the column list and the VALUES list stay aligned; a
            // change to one list needs the same change to the other.
            if (pUsarIdInformado)
                lSqlCommand.CommandText += "id_usuario, ";
            lSqlCommand.CommandText += @"login_usuario,
                    senha, 
                    perfil, 
                    inativo, 
                    login_habilitado,
                    nome, 
                    permitir_venda_direta, 
                    acesso_os,
                    alterar_preco_venda,
                    alterar_qtd_estoque,
                    comissao,
                    permitir_recontagem_fechamento_caixa,
                    permitir_venda_estoque_negativo,
                    id_usuario_grupo,
                    alterar_ncm,
                    acesso_opcoes_caixa_negociacao,
                    altera_juro_multa_desc_receb_pag,
                    permitir_cancelamentos,
                    permitir_cancelar_venda,
                    permitir_excluir_venda,
                    permitir_excluir_pagamento_atendimento,
                    exibir_lista_usuario_finalizar_venda,
                    permite_alterar_data_ultima_verificacao_cliente,
                    permitir_finalizar_atendimento,
                    permitir_transferencia_itens_atendimento,
                    permitir_excluir_entrega_efetiva
                    )
                VALUES (";
            if (pUsarIdInformado)
                lSqlCommand.CommandText += "@id_usuario, ";
            lSqlCommand.CommandText += @"@login_usuario, 
                    @senha, 
                    @perfil, 
                    @inativo, 
                    @login_habilitado,
                    @nome, 
                    @permitir_venda_direta, 
                    @acesso_os,
                    @alterar_preco_venda,
                    @alterar_qtd_estoque, 
                    @comissao,
                    @permitir_recontagem_fechamento_caixa,
                    @permitir_venda_estoque_negativo,
                    @id_usuario_grupo,
                    @alterar_ncm,
                    @acesso_opcoes_caixa_negociacao, 
                    @altera_juro_multa_desc_receb_pag,
                    @permitir_cancelamentos,
                    @permitir_cancelar_venda,
                    @permitir_excluir_venda,
                    @permitir_excluir_pagamento_atendimento,
                    @exibir_lista_usuario_finalizar_venda,
                    @permite_alterar_data_ultima_verificacao_cliente,
                    @permitir_finalizar_atendimento,
                    @permitir_transferencia_itens_atendimento,
                    @permitir_excluir_entrega_efetiva
                    ) 
                RETURNING id_usuario;";
            // Parameters are matched by name, so their order below does not have to follow the
            // column order.
            if (pUsarIdInformado)
                lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            lSqlCommand.Parameters.Add("@login_usuario", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Login;
            lSqlCommand.Parameters.Add("@senha", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Senha;
            // The profile is stored as the enum name in text; the readers turn it back into the
            // enum with ClsEnums.Find.
            lSqlCommand.Parameters.Add("@perfil", NpgsqlTypes.NpgsqlDbType.Text).Value = this._perfil.Perfil.ToString();
            lSqlCommand.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.Inativo;
            lSqlCommand.Parameters.Add("@login_habilitado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this.LoginHabilitado;
            // The name is trimmed when written; login and password are written as they are, and
            // Validar has already required both to have no spaces at either end.
            lSqlCommand.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text).Value = this.Nome.Trim();
            lSqlCommand.Parameters.Add("@permitir_venda_direta", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirVendaDireta;
            lSqlCommand.Parameters.Add("@acesso_os", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._acessoOS;
            lSqlCommand.Parameters.Add("@alterar_preco_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._alteraPrecoVenda;
            lSqlCommand.Parameters.Add("@alterar_qtd_estoque", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._alteraQtdEstoque;
            lSqlCommand.Parameters.Add("@comissao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = this.Comissao;
            lSqlCommand.Parameters.Add("@permitir_recontagem_fechamento_caixa", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirRecontagemFechamentoCaixa;
            lSqlCommand.Parameters.Add("@permitir_venda_estoque_negativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirVendaEstoqueNegativo;
            lSqlCommand.Parameters.Add("@acesso_opcoes_caixa_negociacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._acessoAsOpcoesCaixaNegociacao;
            lSqlCommand.Parameters.Add("@altera_juro_multa_desc_receb_pag", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._alteraJuroMultaDescRecebPag;
            lSqlCommand.Parameters.Add("@exibir_lista_usuario_finalizar_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._exibirListaUsuarioFinalizarVenda;
            lSqlCommand.Parameters.Add("@permitir_finalizar_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirFinalizarAtendimento;
            lSqlCommand.Parameters.Add("@permitir_transferencia_itens_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirTransferenciaItensAtendimento;
            // The group id is written only for a Padrao user that has a Grupo; otherwise the
            // parameter is declared without a value. Unlike Update, Save accepts a Padrao user
            // with no group.
            if (this.IsPerfilPadrao && this.Grupo != null)
                lSqlCommand.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.Grupo.GetId();
            else
                lSqlCommand.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint);
            // Administrators get the five cancel and delete parameters without values, so their
            // in-memory flags for these columns are not written.
            if (!this.IsPerfilAdministrador)
            {
                lSqlCommand.Parameters.Add("@permitir_cancelamentos", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirCancelamentos;
                lSqlCommand.Parameters.Add("@permitir_cancelar_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirCancelarVenda;
                lSqlCommand.Parameters.Add("@permitir_excluir_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirExcluirVenda;
                lSqlCommand.Parameters.Add("@permitir_excluir_pagamento_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirExcluirPagamentoAtendimento;
                lSqlCommand.Parameters.Add("@permitir_excluir_entrega_efetiva", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permitirExcluirEntregaEfetiva;
            }
            else
            {
                lSqlCommand.Parameters.Add("@permitir_cancelamentos", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_cancelar_venda", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_venda", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_pagamento_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_entrega_efetiva", NpgsqlTypes.NpgsqlDbType.Boolean);
            }
            lSqlCommand.Parameters.Add("@alterar_ncm", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._alteraNCM;
            lSqlCommand.Parameters.Add("@permite_alterar_data_ultima_verificacao_cliente", NpgsqlTypes.NpgsqlDbType.Boolean).Value = this._permiteAlterarDataUltimaVerificacaoCliente;

            // Shared path: the user row and its account rows are written in one transaction; the
            // stand-alone path below writes only the user row.
            if (pConexaoStandAlone == null)
            {
                ClsBDPostgreSQL lConnection = ClsBDPostgreSQL.GetInstancia();

                // BeginWork starts the unit of work on the singleton; the commands below run
                // through the same singleton until CommitWork or RollBack.
                lConnection.BeginWork();
                try
                {
                    // The scalar is the id from RETURNING. It must be set before the loop, because
                    // each account row is keyed by it.
                    this.SetId((long)lConnection.ExecutaQueryScalar(lSqlCommand));
                    // One insert per allowed account, keyed by its Codigo; an empty list inserts
                    // nothing.
                    foreach (ClsPlanoDeContasItem lPlanoContasItem in this._contasPermitidas)
                    {
                        lSqlCommand = new NpgsqlCommand(@"INSERT INTO usuario_pc_itens (id_usuario, pc_codigo)
                              VALUES (@id_usuario, @pc_codigo);");
                        lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
                        lSqlCommand.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = lPlanoContasItem.Codigo;

                        lConnection.ExecutaQuery(lSqlCommand);
                    }
                }
                catch
                {
                    // A failure in the user insert or in any account insert rolls back the whole
                    // unit, and throw then rethrows the original exception.
                    lConnection.RollBack();
                    throw;
                }
                // Commit is reached only when every insert succeeded.
                lConnection.CommitWork();

                // Fires only after a successful commit and only on this path; a stand-alone save
                // raises no event.
                if (_onUsuarioSalvo != null)
                    _onUsuarioSalvo(this);
            }
            else
            {
                // Stand-alone path: the command is bound to the caller's connection and then
                // passed to the singleton's ExecutaQueryScalar; no account rows are written and no
                // unit of work is started here.
                lSqlCommand.Connection = pConexaoStandAlone;
                this.SetId((long)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(lSqlCommand));
            }

            // Runs on both paths after the insert; on the shared path this comes after the commit,
            // so a failure here leaves the committed usuario row in place.
            this.AdicionaUsuarioPostgres(pConexaoStandAlone);
        }

        /// <summary>
        /// Updates through the shared connection.
        /// </summary>
        public void Update(ClsUsuarioFull pUsuario)
        {
            this.Update(pUsuario, null);
        }

        /// <summary>
        /// Overwrites the usuario row whose id is this object's id with the values held by
        /// pUsuario; this object's own fields are not changed. On the shared path the account rows
        /// are replaced as a whole inside one unit of work, and OnUsuarioAtualizado fires after the
        /// commit.
        /// </summary>
        public void Update(ClsUsuarioFull pUsuario, NpgsqlConnection pConexaoStandAlone)
        {
            NpgsqlCommand lSqlCommand;

            // Validation runs on the object that supplies the values, not on this one.
            pUsuario.Validar();
            // The group rule for Padrao users is checked only on the shared path, because the
            // stand-alone path never writes a group id.
            if (pConexaoStandAlone == null)
            {
                if (pUsuario.IsPerfilPadrao && pUsuario.Grupo == null)
                    throw new Exception("Grupo não informado para usuário do perfil 'Padrão'.");
            }
            // Compares pUsuario's id with the logged-in user in ClsConfig.Usuario, so a user
            // editing their own record cannot clear LoginHabilitado. The check uses pUsuario's id,
            // while the row written is chosen by this object's id.
            if (ClsConfig.Usuario != null && ClsConfig.Usuario.GetId() == pUsuario.GetId() && !pUsuario.LoginHabilitado)
                throw new Exception("Usuário não pode remover a própria permissão de logar no sistema.");

            // Sets the same columns that Save inserts, apart from the id; a new column has to be
            // added to both statements, to both parameter lists and to the readers.
            lSqlCommand = new NpgsqlCommand(@"UPDATE usuario SET 
                                            login_usuario = @login_usuario, 
                                            senha = @senha, 
                                            perfil = @perfil, 
                                            inativo = @inativo, 
                                            login_habilitado = @login_habilitado,
                                            nome = @nome, 
                                            permitir_venda_direta = @permitir_venda_direta, 
                                            acesso_os = @acesso_os, 
                                            alterar_preco_venda = @alterar_preco_venda, 
                                            alterar_qtd_estoque = @alterar_qtd_estoque, 
                                            comissao = @comissao,
                                            permitir_recontagem_fechamento_caixa = @permitir_recontagem_fechamento_caixa,
                                            permitir_venda_estoque_negativo = @permitir_venda_estoque_negativo,
                                            id_usuario_grupo = @id_usuario_grupo,
                                            alterar_ncm = @alterar_ncm,
                                            acesso_opcoes_caixa_negociacao = @acesso_opcoes_caixa_negociacao,
                                            altera_juro_multa_desc_receb_pag = @altera_juro_multa_desc_receb_pag, 
                                            permitir_cancelamentos = @permitir_cancelamentos,
                                            permitir_cancelar_venda = @permitir_cancelar_venda,
                                            permitir_excluir_venda = @permitir_excluir_venda,
                                            permitir_excluir_pagamento_atendimento = @permitir_excluir_pagamento_atendimento,
                                            exibir_lista_usuario_finalizar_venda = @exibir_lista_usuario_finalizar_venda,
                                            permite_alterar_data_ultima_verificacao_cliente = @permite_alterar_data_ultima_verificacao_cliente,
                                            permitir_finalizar_atendimento = @permitir_finalizar_atendimento,
                                            permitir_transferencia_itens_atendimento = @permitir_transferencia_itens_atendimento,
                                            permitir_excluir_entrega_efetiva = @permitir_excluir_entrega_efetiva
                                    WHERE id_usuario = @id_usuario;");
            // Login and password are written as given, and the name is trimmed as in Save.
            lSqlCommand.Parameters.Add("@login_usuario", NpgsqlTypes.NpgsqlDbType.Text).Value = pUsuario.Login;
            lSqlCommand.Parameters.Add("@senha", NpgsqlTypes.NpgsqlDbType.Text).Value = pUsuario.Senha;
            // pUsuario's role object supplies the profile text, so a profile changed through
            // pUsuario's Perfil setter is written here.
            lSqlCommand.Parameters.Add("@perfil", NpgsqlTypes.NpgsqlDbType.Text).Value = pUsuario._perfil.Perfil.ToString();
            lSqlCommand.Parameters.Add("@inativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.Inativo;
            lSqlCommand.Parameters.Add("@login_habilitado", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.LoginHabilitado;
            lSqlCommand.Parameters.Add("@nome", NpgsqlTypes.NpgsqlDbType.Text).Value = pUsuario.Nome.Trim();
            // Flags are read through pUsuario's properties, so AcessoOS and
            // PermitirFinalizarAtendimento are written as true for an administrator whatever the
            // stored field holds.
            lSqlCommand.Parameters.Add("@permitir_venda_direta", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirVendaDireta;
            lSqlCommand.Parameters.Add("@acesso_os", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AcessoOS;
            lSqlCommand.Parameters.Add("@alterar_preco_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AlteraPrecoVenda;
            lSqlCommand.Parameters.Add("@alterar_qtd_estoque", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AlteraQtdEstoque;
            lSqlCommand.Parameters.Add("@comissao", NpgsqlTypes.NpgsqlDbType.Numeric).Value = pUsuario.Comissao;
            lSqlCommand.Parameters.Add("@permitir_recontagem_fechamento_caixa", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirRecontagemFechamentoCaixa;
            lSqlCommand.Parameters.Add("@permitir_venda_estoque_negativo", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirVendaEstoqueNegativo;
            lSqlCommand.Parameters.Add("@acesso_opcoes_caixa_negociacao", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AcessoAsOpcoesCaixaNegociacao;
            lSqlCommand.Parameters.Add("@altera_juro_multa_desc_receb_pag", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AlteraJuroMultaDescRecebPag;
            lSqlCommand.Parameters.Add("@exibir_lista_usuario_finalizar_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.ExibirListaUsuarioFinalizarVenda;
            lSqlCommand.Parameters.Add("@permitir_finalizar_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirFinalizarAtendimento;
            lSqlCommand.Parameters.Add("@permitir_transferencia_itens_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirTransferenciaItensAtendimento;
            // The WHERE id comes from this object, not from pUsuario, so this instance decides
            // which row is overwritten.
            lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
            // Grupo is not null here, because the shared path has already thrown for a Padrao user
            // without one; on the stand-alone path, or for any other profile, the parameter has no
            // value.
            if (pConexaoStandAlone == null && pUsuario.IsPerfilPadrao)
                lSqlCommand.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUsuario.Grupo.GetId();
            else
                lSqlCommand.Parameters.Add("@id_usuario_grupo", NpgsqlTypes.NpgsqlDbType.Bigint);
            // Same rule as Save: an administrator's five cancel and delete flags are not written.
            if (!pUsuario.IsPerfilAdministrador)
            {
                lSqlCommand.Parameters.Add("@permitir_cancelamentos", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirCancelamentos;
                lSqlCommand.Parameters.Add("@permitir_cancelar_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirCancelarVenda;
                lSqlCommand.Parameters.Add("@permitir_excluir_venda", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermitirExcluirVenda;
                lSqlCommand.Parameters.Add("@permitir_excluir_pagamento_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario._permitirExcluirPagamentoAtendimento;
                lSqlCommand.Parameters.Add("@permitir_excluir_entrega_efetiva", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario._permitirExcluirEntregaEfetiva;
            }
            else
            {
                lSqlCommand.Parameters.Add("@permitir_cancelamentos", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_cancelar_venda", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_venda", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_pagamento_atendimento", NpgsqlTypes.NpgsqlDbType.Boolean);
                lSqlCommand.Parameters.Add("@permitir_excluir_entrega_efetiva", NpgsqlTypes.NpgsqlDbType.Boolean);
            }
            lSqlCommand.Parameters.Add("@alterar_ncm", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.AlteraNCM;
            lSqlCommand.Parameters.Add("@permite_alterar_data_ultima_verificacao_cliente", NpgsqlTypes.NpgsqlDbType.Boolean).Value = pUsuario.PermiteAlterarDataUltimaVerificacaoCliente;

            // Shared path: the update, the deletion and the new inserts run as one unit and are
            // rolled back together if any of them throws.
            if (pConexaoStandAlone == null)
            {
                ClsBDPostgreSQL lConnection = ClsBDPostgreSQL.GetInstancia();

                lConnection.BeginWork();
                try
                {
                    lConnection.ExecutaQuery(lSqlCommand);

                    // Replace-all approach: every existing account row for this id is deleted
                    // before the new list is inserted, so an item dropped from pUsuario's list is
                    // removed from the table.
                    lSqlCommand = new NpgsqlCommand(@"DELETE FROM usuario_pc_itens WHERE id_usuario = @id_usuario;");
                    lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();

                    lConnection.ExecutaQuery(lSqlCommand);

                    // The new list comes from pUsuario, while the rows are keyed by this object's
                    // id.
                    foreach (ClsPlanoDeContasItem lPlanoContasItem in pUsuario._contasPermitidas)
                    {
                        lSqlCommand = new NpgsqlCommand(@"INSERT INTO usuario_pc_itens (id_usuario, pc_codigo)
                              VALUES (@id_usuario, @pc_codigo);");
                        lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = this.GetId();
                        lSqlCommand.Parameters.Add("@pc_codigo", NpgsqlTypes.NpgsqlDbType.Text).Value = lPlanoContasItem.Codigo;

                        lConnection.ExecutaQuery(lSqlCommand);
                    }
                }
                catch
                {
                    // Any failure undoes the update and the account changes together and then
                    // rethrows.
                    lConnection.RollBack();
                    throw;
                }
                lConnection.CommitWork();

                // Handlers receive this object, whose fields this method left unchanged, and
                // pUsuario, which holds the values just written.
                if (_onUsuarioAtualizado != null)
                    _onUsuarioAtualizado(this, pUsuario);
            }
            else
            {
                // Stand-alone path: only the usuario row is updated; account rows and events are
                // left alone.
                lSqlCommand.Connection = pConexaoStandAlone;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(lSqlCommand);
            }
        }

        /// <summary>
        /// Loads full details for a base user through the shared connection, allowed accounts
        /// included.
        /// </summary>
        public static ClsUsuarioFull Get(ClsUsuario pUsuario)
        {
            return Get(pUsuario,
                       null,
                       true);
        }

        /// <summary>
        /// Combines the identity, login, password, profile, status, name and commission already
        /// held by pUsuario with the permission columns read from usuario by pUsuario's id; those
        /// base values are not read again from the database. If no row matches, no exception is
        /// raised and the object is built from the starting values below.
        /// </summary>
        public static ClsUsuarioFull Get(ClsUsuario pUsuario,
                                         NpgsqlConnection pConnection,
                                         bool pCarregarContasPermitidas)
        {
            NpgsqlCommand lSqlCommand;
            NpgsqlDataReader lSqlDataReader;
            // Starting values used when no row is found: every flag false except
            // AcessoAsOpcoesCaixaNegociacao and AlteraJuroMultaDescRecebPag, which start true.
            bool lPermitirVendaDireta = false, lAcessoOS = false;
            bool lAlteraPrecoVenda = false;
            bool lAlteraNCM = false;
            bool lAlteraQtdEstoque = false;
            bool lPermitirRecontagemFechamentoCaixa = false;
            bool lPermitirVendaEstoqueNegativo = false;
            bool lAcessoAsOpcoesCaixaNegociacao = true;
            bool lAlteraJuroMultaDescRecebPag = true;
            bool lPermitirCancelamentos = false;
            bool lPermitirCancelarVenda = false;
            bool lPermitirExcluirVenda = false;
            bool lPermitirExcluirPagamentoAtendimento = false;
            bool lPermitirExcluirEntregaEfetiva = false;
            bool lExibirListaUsuarioFinalizarVenda = false;
            bool lPermiteAlterarDataUltimaVerificacaoCliente = false;
            bool lPermitirFinalizarAtendimento = false;
            bool lPermitirTransferenciaItensAtendimento = false;

            // Only permission columns are selected, because the rest of the user comes from
            // pUsuario.
            lSqlCommand = new NpgsqlCommand(@"SELECT 
                    permitir_venda_direta, 
                    acesso_os, 
                    alterar_preco_venda, 
                    alterar_qtd_estoque,
                    permitir_recontagem_fechamento_caixa,
                    permitir_venda_estoque_negativo,
                    alterar_ncm,
                    acesso_opcoes_caixa_negociacao,
                    altera_juro_multa_desc_receb_pag, 
                    permitir_cancelamentos,
                    permitir_cancelar_venda,
                    permitir_excluir_venda,
                    permitir_excluir_pagamento_atendimento,
                    exibir_lista_usuario_finalizar_venda,
                    permite_alterar_data_ultima_verificacao_cliente,
                    permitir_finalizar_atendimento,
                    permitir_transferencia_itens_atendimento,
                    permitir_excluir_entrega_efetiva
                  FROM 
                    usuario 
                  WHERE 
                    id_usuario = @id_usuario;");

            lSqlCommand.Parameters.Add("@id_usuario", NpgsqlTypes.NpgsqlDbType.Bigint).Value = pUsuario.GetId();
            // With no connection the singleton runs the query; otherwise the command runs directly
            // on the given connection, which Npgsql requires to be open.
            if (pConnection == null)
            {
                lSqlDataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lSqlCommand);
            }
            else
            {
                lSqlCommand.Connection = pConnection;
                lSqlDataReader = lSqlCommand.ExecuteReader();
            }
            // Only the first row is read; when there is none, the starting values above are kept.
            if (lSqlDataReader.Read())
            {
                lPermitirVendaDireta = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_direta"));
                lAcessoOS = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_os"));
                lAlteraPrecoVenda = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_preco_venda"));
                lAlteraQtdEstoque = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_qtd_estoque"));
                lPermitirRecontagemFechamentoCaixa = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_recontagem_fechamento_caixa"));
                lPermitirVendaEstoqueNegativo = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_estoque_negativo"));
                lAlteraNCM = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_ncm"));
                lAcessoAsOpcoesCaixaNegociacao = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_opcoes_caixa_negociacao"));
                lAlteraJuroMultaDescRecebPag = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("altera_juro_multa_desc_receb_pag"));
                // This column, the next three and permitir_excluir_entrega_efetiva may be NULL and
                // then read as false; the other columns are read directly with GetBoolean.
                lPermitirCancelamentos = !lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelamentos")) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelamentos"));
                lPermitirCancelarVenda = !lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelar_venda")) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelar_venda"));
                lPermitirExcluirVenda = !lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_venda")) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_venda"));
                lPermitirExcluirPagamentoAtendimento = !lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento")) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento"));
                lExibirListaUsuarioFinalizarVenda = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("exibir_lista_usuario_finalizar_venda"));
                lPermiteAlterarDataUltimaVerificacaoCliente = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permite_alterar_data_ultima_verificacao_cliente"));
                lPermitirFinalizarAtendimento = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_finalizar_atendimento"));
                lPermitirTransferenciaItensAtendimento = lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_transferencia_itens_atendimento"));
                lPermitirExcluirEntregaEfetiva = !lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva")) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva"));
            }
            // The reader is closed before the account query, which may run on the same connection,
            // and Npgsql allows only one open reader per connection.
            lSqlDataReader.Close();

            // The profile comes from pUsuario.GetPerfilUsuario(), so the constructor's
            // CarregarPerfil builds a role object for the caller's profile.
            ClsUsuarioFull lRetorno = new ClsUsuarioFull(pUsuario.GetId(),
                                                         pUsuario.Login,
                                                         pUsuario.Senha,
                                                         pUsuario.GetPerfilUsuario(),
                                                         pUsuario.Inativo,
                                                         pUsuario.LoginHabilitado,
                                                         pUsuario.Nome,
                                                         pUsuario.Comissao,
                                                         lPermitirVendaDireta,
                                                         lAcessoOS,
                                                         lAlteraPrecoVenda,
                                                         lAlteraQtdEstoque,
                                                         lPermitirRecontagemFechamentoCaixa,
                                                         lPermitirVendaEstoqueNegativo,
                                                         lAlteraNCM,
                                                         lAcessoAsOpcoesCaixaNegociacao,
                                                         lAlteraJuroMultaDescRecebPag,
                                                         lPermitirCancelamentos,
                                                         lPermitirCancelarVenda,
                                                         lPermitirExcluirVenda,
                                                         lPermitirExcluirPagamentoAtendimento,
                                                         lExibirListaUsuarioFinalizarVenda,
                                                         lPermiteAlterarDataUltimaVerificacaoCliente,
                                                         new List<ClsPlanoDeContasItem>(),
                                                         lPermitirFinalizarAtendimento,
                                                         lPermitirTransferenciaItensAtendimento,
                                                         lPermitirExcluirEntregaEfetiva);

            // The account list starts empty and is filled only when requested, as a batch of one
            // user.
            if (pCarregarContasPermitidas)
                ClsUsuarioFull.CarregarContasPermitidas(new List<ClsUsuarioFull>() { lRetorno }, pConnection);

            return lRetorno;
        }

        /// <summary>
        /// Looks up a user by credentials through the shared connection and loads allowed accounts.
        /// </summary>
        public static ClsUsuarioFull Get(string pLogin, string pSenha, bool pVerInativos)
        {
            return Get(pLogin, pSenha, pVerInativos, null, true);
        }

        /// <summary>
        /// Finds a user by exact match on login and password, each trimmed before comparison, and
        /// optionally hides inactive users. Blank input throws before any query, and no match
        /// throws after it; when several rows match, the first one by name is used.
        /// </summary>
        public static ClsUsuarioFull Get(string pLogin, string pSenha, bool pVerInativos, NpgsqlConnection pConnection, bool pCarregarContasPermitidas)
        {
            string lSqlCommandText;
            NpgsqlCommand lSqlCommand;
            DataTable lDataTable;
            NpgsqlDataReader lSqlDataReader;

            // Both checks use the trimmed text, so whitespace-only input counts as not given.
            if (pLogin == null || pLogin.Trim().Length == 0)
                throw new Exception("Login não informado");
            if (pSenha == null || pSenha.Trim().Length == 0)
                throw new Exception("Senha não informada.");

            lSqlCommandText = @"
                SELECT 
                    id_usuario, 
                    login_usuario, 
                    senha, 
                    perfil, 
                    inativo, 
                    login_habilitado,
                    nome, 
                    comissao, 
                    permitir_venda_direta, 
                    acesso_os, 
                    alterar_preco_venda, 
                    alterar_qtd_estoque,
                    permitir_recontagem_fechamento_caixa,
                    permitir_venda_estoque_negativo,
                    alterar_ncm, 
                    acesso_opcoes_caixa_negociacao,
                    altera_juro_multa_desc_receb_pag, 
                    permitir_cancelamentos,
                    permitir_cancelar_venda,
                    permitir_excluir_venda,
                    permitir_excluir_pagamento_atendimento,
                    exibir_lista_usuario_finalizar_venda,
                    permite_alterar_data_ultima_verificacao_cliente,
                    permitir_finalizar_atendimento,
                    permitir_transferencia_itens_atendimento,
                    permitir_excluir_entrega_efetiva
                FROM 
                    usuario 
                WHERE 
                    login_usuario = @login_usuario 
                    AND senha = @senha ";
            // Inactive users are filtered out in SQL unless pVerInativos is true.
            if (!pVerInativos)
                lSqlCommandText += @"
                    AND inativo IS FALSE ";
            lSqlCommandText += @"
                ORDER by nome;";
            lSqlCommand = new NpgsqlCommand(lSqlCommandText);
            // Trimming here matches what Save stores, since Validar forbids spaces at either end
            // of a stored login or password; input with stray outer spaces still finds its user.
            lSqlCommand.Parameters.Add("@login_usuario", NpgsqlTypes.NpgsqlDbType.Text).Value = pLogin.Trim();
            lSqlCommand.Parameters.Add("@senha", NpgsqlTypes.NpgsqlDbType.Text).Value = pSenha.Trim();
            // The shared path reads into a DataTable and the stand-alone path reads the same
            // columns with a data reader. Both build the object the same way and must be kept in
            // step when a column is added.
            if (pConnection == null)
            {
                lDataTable = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(lSqlCommand, null);
                // When there are no rows, execution falls through to the exception after this
                // block.
                if (lDataTable.Rows.Count > 0)
                {
                    DataRow lRow;
                    ClsUsuarioFull lRetorno;

                    lRow = lDataTable.Rows[0];

                    // ClsEnums.Find turns the stored profile text back into the enum, the reverse
                    // of the ToString used by Save and Update; the NULL-able cancel and delete
                    // columns read as false.
                    lRetorno = new ClsUsuarioFull((long)lRow["id_usuario"],
                                                  (string)lRow["login_usuario"],
                                                  (string)lRow["senha"],
                                                  (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), (string)lRow["perfil"], false),
                                                  (bool)lRow["inativo"],
                                                  (bool)lRow["login_habilitado"],
                                                  (string)lRow["nome"],
                                                  (decimal)lRow["comissao"],
                                                  (bool)lRow["permitir_venda_direta"],
                                                  (bool)lRow["acesso_os"],
                                                  (bool)lRow["alterar_preco_venda"],
                                                  (bool)lRow["alterar_qtd_estoque"],
                                                  (bool)lRow["permitir_recontagem_fechamento_caixa"],
                                                  (bool)lRow["permitir_venda_estoque_negativo"],
                                                  (bool)lRow["alterar_ncm"],
                                                  (bool)lRow["acesso_opcoes_caixa_negociacao"],
                                                  (bool)lRow["altera_juro_multa_desc_receb_pag"],
                                                  !(lRow.IsNull("permitir_cancelamentos")) && (bool)lRow["permitir_cancelamentos"],
                                                  !(lRow.IsNull("permitir_cancelar_venda")) && (bool)lRow["permitir_cancelar_venda"],
                                                  !(lRow.IsNull("permitir_excluir_venda")) && (bool)lRow["permitir_excluir_venda"],
                                                  !(lRow.IsNull("permitir_excluir_pagamento_atendimento")) && (bool)lRow["permitir_excluir_pagamento_atendimento"],
                                                  (bool)lRow["exibir_lista_usuario_finalizar_venda"],
                                                  (bool)lRow["permite_alterar_data_ultima_verificacao_cliente"],
                                                  new List<ClsPlanoDeContasItem>(),
                                                  (bool)lRow["permitir_finalizar_atendimento"],
                                                  (bool)lRow["permitir_transferencia_itens_atendimento"],
                                                  !(lRow.IsNull("permitir_excluir_entrega_efetiva")) && (bool)lRow["permitir_excluir_entrega_efetiva"]);

                    // pConnection is null on this path, so the account load also goes through the
                    // shared connection.
                    if (pCarregarContasPermitidas)
                        CarregarContasPermitidas(new List<ClsUsuarioFull>() { lRetorno },
                                                 pConnection);
                    return lRetorno;
                }

                // Thrown when no row matches, including when the only match is inactive and
                // pVerInativos is false.
                throw new Exception("Nenhum usuário encontrado com este login e senha.");
            }
            else
            {
                ClsUsuarioFull lRetorno;

                lSqlCommand.Connection = pConnection;
                // Stand-alone path: the command runs directly on the caller's connection.
                lSqlDataReader = lSqlCommand.ExecuteReader();
                if (lSqlDataReader.HasRows)
                {
                    // Only the first row is used, which the query's ordering makes the first by
                    // name.
                    lSqlDataReader.Read();

                    lRetorno = new ClsUsuarioFull(lSqlDataReader.GetInt64(lSqlDataReader.GetOrdinal("id_usuario")),
                                                  lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("login_usuario")),
                                                  lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("senha")),
                                                  (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("perfil")), false),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("inativo")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("login_habilitado")),
                                                  lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("nome")),
                                                  lSqlDataReader.GetDecimal(lSqlDataReader.GetOrdinal("comissao")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_direta")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_os")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_preco_venda")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_qtd_estoque")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_recontagem_fechamento_caixa")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_estoque_negativo")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_ncm")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_opcoes_caixa_negociacao")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("altera_juro_multa_desc_receb_pag")),
                                                  !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelamentos"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelamentos")),
                                                  !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelar_venda"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelar_venda")),
                                                  !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_venda"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_venda")),
                                                  !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("exibir_lista_usuario_finalizar_venda")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permite_alterar_data_ultima_verificacao_cliente")),
                                                  new List<ClsPlanoDeContasItem>(),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_finalizar_atendimento")),
                                                  lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_transferencia_itens_atendimento")),
                                                  !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva")));
                    // Closed before the account load, because that query runs on this same
                    // connection.
                    lSqlDataReader.Close();

                    if (pCarregarContasPermitidas)
                        CarregarContasPermitidas(new List<ClsUsuarioFull>() { lRetorno },
                                                 pConnection);
                    return lRetorno;
                }

                // Same message as the shared path, so callers cannot tell the two paths apart by
                // the error.
                throw new Exception("Nenhum usuário encontrado com este login e senha.");
            }
        }

        /// <summary>
        /// Returns every user ordered by name, or only active ones, and always loads allowed
        /// accounts with one batch query for the whole list.
        /// </summary>
        public static List<ClsUsuarioFull> GetLista(bool pVerInativos, NpgsqlConnection pConnection)
        {
            string lSqlCommandText;
            NpgsqlCommand lSqlCommand;
            NpgsqlDataReader lSqlDataReader;
            List<ClsUsuarioFull> lRetorno;

            // Filled row by row; the account load afterwards works on this same list.
            lRetorno = new List<ClsUsuarioFull>();

            lSqlCommandText = @"
                            SELECT 
                                id_usuario, 
                                login_usuario, 
                                senha, 
                                perfil, 
                                inativo, 
                                login_habilitado,
                                nome, 
                                comissao, 
                                permitir_venda_direta, 
                                acesso_os, 
                                alterar_preco_venda, 
                                alterar_qtd_estoque,
                                permitir_recontagem_fechamento_caixa,
                                permitir_venda_estoque_negativo,
                                alterar_ncm, 
                                acesso_opcoes_caixa_negociacao,
                                altera_juro_multa_desc_receb_pag, 
                                permitir_cancelamentos,
                                permitir_cancelar_venda,
                                permitir_excluir_venda,
                                permitir_excluir_pagamento_atendimento,
                                exibir_lista_usuario_finalizar_venda,
                                permite_alterar_data_ultima_verificacao_cliente,
                                permitir_finalizar_atendimento,
                                permitir_transferencia_itens_atendimento,
                                permitir_excluir_entrega_efetiva
                            FROM usuario";
            // WHERE is added only when filtering, and ORDER BY is appended after it in either
            // case.
            if (!pVerInativos)
                lSqlCommandText += " WHERE inativo IS FALSE";
            lSqlCommandText += " ORDER by nome;";
            lSqlCommand = new NpgsqlCommand(lSqlCommandText);

            if (pConnection == null)
            {
                lSqlDataReader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(lSqlCommand);
            }
            else 
            {
                lSqlCommand.Connection = pConnection;
                lSqlDataReader = lSqlCommand.ExecuteReader();
            }
            // One instance per row; columns are handled the same way as in the login lookup,
            // including NULL-able cancel and delete columns read as false.
            while (lSqlDataReader.Read())
            {
                lRetorno.Add(new ClsUsuarioFull(lSqlDataReader.GetInt64(lSqlDataReader.GetOrdinal("id_usuario")),
                                                lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("login_usuario")),
                                                lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("senha")),
                                                (EnumPerfilUsuario)ClsEnums.Find(typeof(EnumPerfilUsuario), lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("perfil")), false),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("inativo")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("login_habilitado")),
                                                lSqlDataReader.GetString(lSqlDataReader.GetOrdinal("nome")),
                                                lSqlDataReader.GetDecimal(lSqlDataReader.GetOrdinal("comissao")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_direta")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_os")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_preco_venda")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_qtd_estoque")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_recontagem_fechamento_caixa")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_venda_estoque_negativo")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("alterar_ncm")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("acesso_opcoes_caixa_negociacao")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("altera_juro_multa_desc_receb_pag")),
                                                !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelamentos"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelamentos")),
                                                !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_cancelar_venda"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_cancelar_venda")),
                                                !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_venda"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_venda")),
                                                !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_pagamento_atendimento")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("exibir_lista_usuario_finalizar_venda")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permite_alterar_data_ultima_verificacao_cliente")),
                                                new List<ClsPlanoDeContasItem>(),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_finalizar_atendimento")),
                                                lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_transferencia_itens_atendimento")),
                                                !(lSqlDataReader.IsDBNull(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva"))) && lSqlDataReader.GetBoolean(lSqlDataReader.GetOrdinal("permitir_excluir_entrega_efetiva"))));
            }
            lSqlDataReader.Close();

            // CarregarContasPermitidas throws ArgumentException for an empty list, so this call
            // throws when the query returned no users.
            ClsUsuarioFull.CarregarContasPermitidas(lRetorno, pConnection);

            return lRetorno;
        }

        /// <summary>
        /// Replaces the account lists of all the given users with rows from usuario_pc_itens joined
        /// to pc_itens, using one query for the whole batch. A null list throws
        /// ArgumentNullException and an empty one throws ArgumentException, both before any query.
        /// </summary>
        public static void CarregarContasPermitidas(List<ClsUsuarioFull> pUsuarios, NpgsqlConnection pConnection)
        {
            if (pUsuarios == null)
                throw new ArgumentNullException("pUsuarios");
            if (pUsuarios.Count == 0)
                throw new ArgumentException("Usuários não informados.", "pUsuarios");
            // Each user's list is reset first, so a user with no account rows ends up with an
            // empty list instead of old items.
            foreach (ClsUsuarioFull lUsuario in pUsuarios)
            {
                if (lUsuario._contasPermitidas == null)
                    lUsuario._contasPermitidas = new List<ClsPlanoDeContasItem>();
                else
                    lUsuario._contasPermitidas.Clear();
            }
            NpgsqlCommand lSqlCommand;
            DataTable lDataTable;
            string lSqlCommandText;

            // The {0} placeholder receives the comma-separated ids, and pc_itens is joined on
            // pc_codigo to get each account's details.
            lSqlCommandText = @"
                    SELECT 	
                        usuario_pc_itens.id_usuario, 
	                    pc_itens.id_pc_itens, 
	                    pc_itens.pc_codigo, 
	                    pc_itens.descricao, 
	                    pc_itens.pc_codigo_pai, 
	                    pc_itens.dre_ou_bp, 
	                    pc_itens.credito_ou_debito, 
	                    pc_itens.flutuante, 
	                    pc_itens.valor_ativo
                      FROM usuario_pc_itens
                        INNER JOIN pc_itens USING (pc_codigo)
                      WHERE usuario_pc_itens.id_usuario IN ({0});";
            // The ids are longs, so the IN list holds only digits, commas and spaces; for example,
            // users with ids 3 and 7 give IN (3, 7). The command is bound to pConnection, which
            // may be null, and runs through the singleton's PreencheDataTable.
            lSqlCommand = new NpgsqlCommand(String.Format(lSqlCommandText, String.Join(", ", pUsuarios.Select(it => it.GetId()))), pConnection);
            lDataTable = ClsBDPostgreSQL.GetInstancia().PreencheDataTable(lSqlCommand, null);
            // The query has no ORDER BY, so items are appended in the order the database returns
            // them.
            foreach (DataRow row in lDataTable.Rows)
            {
                // Each row is matched to its user by id; if the same id appears twice in
                // pUsuarios, only the first of those objects receives the items.
                ClsUsuarioFull lUsuario = pUsuarios.First(it => it.GetId() == (long)row["id_usuario"]);

                // Builds a new item for each row, with an empty child list: a NULL dre_ou_bp or
                // flutuante reads as false, a NULL credito_ou_debito reads as true, and the eighth
                // argument is always false. Two users who share an account therefore get separate
                // item objects.
                lUsuario._contasPermitidas.Add(new ClsPlanoDeContasItem((string)row["pc_codigo"],
                                                                        (string)row["pc_codigo_pai"],
                                                                        (string)row["descricao"],
                                                                        !row.IsNull("dre_ou_bp") && (bool)row["dre_ou_bp"],
                                                                        new List<ClsPlanoDeContasItem>(),
                                                                        row.IsNull("credito_ou_debito") || (bool)row["credito_ou_debito"],
                                                                        !row.IsNull("flutuante") && (bool)row["flutuante"],
                                                                        false,
                                                                        (decimal)row["valor_ativo"]));
            }
        }
    }
}
