/*
 * Holds a full client record on top of the ClsCliente base: address, tax registration, personal
 * data, loyalty, verifications, fingerprints, attachments and related lists. It exposes the record
 * through interfaces such as INFeParticipante, ISpedParticipante and INFSeTomador. Most properties
 * simply read or write fields, and all main address properties go through a single ClsEndereco
 * object. Open receivables and receipts load lazily from the database once and are then cached;
 * used and available credit are computed from that cache. Clone copies the record through the
 * private constructor and then re-clones the owned child lists so they point at the copy. Validar
 * enforces name, city, IE-versus-contributor and CPF/CNPJ rules, and generates a code when none is
 * set.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigFinanceiro;
using JalneRo.Cadastros.CartaoFidelidade;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.ImpressaoDigital;
using JalneRo.Cadastros.PlanoFidelidade;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Profissao;
using JalneRo.Cadastros.RamoAtividade;
using JalneRo.Comercial.Negociacao;
using JalneRo.Financeiro;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using Registro;
using QualaRio.Cliente;
using DaldeVio;
using DaldeVio.Financeiro.Contas;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GarriLor.NFe;
using GarvoTro.NFSe.Entities;
using JalneRo.Padroes.FenvoVexLink;
using ClsStatica = JalneRo.Padroes.ClsStatica;

namespace JalneRo.Cadastros.Cliente {
    public partial class ClsClienteFull : ClsCliente, QualaRio.Cliente.ICliente, INFeParticipante, JalneRo.Relatorios.Ficha.ClienteImpresso.IRelClienteImpresso, ISpedParticipante, ISintegraParticipante, INegociacaoCliente, ICliente, IFrmModeloBuscaItem, IImpressaoDigitalPessoa, IDataTreatment, FenvoVex.Componentes.Controles.BuscaCep.IEnderecoCEP, INFSeTomador, GarvoTro.Padroes.Repositories.IBaseEntity {
        public const string TipoCodigoBarras = "EAN8";

        #region Declaração de variáveis
        /// <summary>
        /// Start-of-activity date. It is only meaningful when _temDataInicioAtividade is true,
        /// because the date itself defaults to the moment the object is built and is never null.
        /// </summary>
        DateTime _dataInicioAtividade = DateTime.Now;
        bool _temDataInicioAtividade = false;
        string _obs = "";
        ClsRamoAtividade _ramoAtividade = null;
        ClsProfissao _profissao = null;
        /// <summary>
        /// Main address. The Cidade, Logradouro, Numero, Complemento, Bairro, Cep, PontoReferencia,
        /// Email and Site properties all read and write through this object, so SetEndereco swaps
        /// all of them at once.
        /// </summary>
        ClsEndereco _endereco = new ClsEndereco();
        /// <summary>
        /// Readonly, so each constructor must create it; both constructors pass this, which ties
        /// the list to this client instance.
        /// </summary>
        readonly ClsEnderecoLista _listaEnderecos;

        string _inscEstadual = "";
        string _inscMunicipal = "";
        string _suframa = "";
        string _rg = "";
        bool _temDataNascimento = false;
        /// <summary>
        /// Paired like the activity date: the value defaults to now, and TemDataNascimento tells
        /// whether a birth date was actually informed.
        /// </summary>
        DateTime _dataNascimento = DateTime.Now;
        string _nomePai = "";
        string _nomeMae = "";

        /// <summary>
        /// Cache of open receivables. Null means not loaded yet, and GetCtaAtivas fills it from the
        /// database on first use. The public constructor sets an empty list instead, so a new
        /// client never runs that query.
        /// </summary>
        List<ClsContasPagarOuReceber> _ctaAtivas = null;


        ClsTabelaPreco _tabelaPreco = null;
        bool _assinado = false;

        // Participantes
        List<ClsClienteParticipante> _participantes = new List<ClsClienteParticipante>();

        // Receitas
        List<ClsClienteReceita> _receitas = null;

        string _conjuge = "";

        // Anexos
        List<ClsClienteAnexo> _anexos = new List<ClsClienteAnexo>();

        // Dados de Fidelidade
        ClsCartaoFidelidade _cartaoFidelidade = null;
        /// <summary>
        /// Null when the client has no loyalty plan; TemPlanoFidelidade, DescricaoPlanoFidelidade
        /// and TemPontosParaResgatar all test for that.
        /// </summary>
        ClsPlanoFidelidade _planoFidelidade = null;

        // Tipo de contribuinte do destinatário
        EnumIndicadorInscEstadual _tipoContribuinte;

        // Verificações do Cliente
        List<ClsClienteVerificacao> _verificacoes = new List<ClsClienteVerificacao>();
        /// <summary>
        /// Usado em ClsClienteBD
        /// </summary>
        bool _excecaoNotificacaoUltimaVerificacao = false;

        /// <summary>
        /// Fingerprints taken for the client itself. Participants carry their own, and
        /// TemImpressaoDigitalClienteParticipante checks both. The private constructor assigns
        /// whatever list it receives, null included.
        /// </summary>
        List<ClsImpressaoDigital> _impressoesDigitais = new List<ClsImpressaoDigital>();

        long? _idClienteTray = null;
        public long? IdClienteTray {
            get { return _idClienteTray; }
            set { _idClienteTray = value; }
        }
        #endregion

        #region Propriedades
        public DateTime DataInicioAtividade {
            get {
                return _dataInicioAtividade;
            }
            set {
                _dataInicioAtividade = value;
            }
        }

        public bool TemDataInicioAtividade {
            get {
                return _temDataInicioAtividade;
            }
            set {
                _temDataInicioAtividade = value;
            }
        }

        public string Obs {
            get {
                return _obs;
            }
            set {
                _obs = value;
            }
        }
        /// <summary>
        /// The getter casts the stored city back to ClsCidade; the setter stores the given city
        /// directly into the main address.
        /// </summary>
        public ClsCidade Cidade {
            get {
                return (ClsCidade)_endereco.Cidade;
            }
            set {
                _endereco.Cidade = value;
            }
        }
        /// <summary>
        /// These city readers are null-safe: with no city they return "" or 0 rather than throwing.
        /// </summary>
        public string CidadeDescricao {
            get {
                return _endereco.Cidade == null ? "" : _endereco.Cidade.DescricaoCidade;
            }
        }
        public int CidadePopulacao {
            get {
                return _endereco.Cidade == null ? 0 : _endereco.Cidade.Populacao;
            }
        }
        public string CidadeSiglaEstado {
            get {
                return _endereco.Cidade == null ? "" : _endereco.Cidade.SiglaEstado;
            }
        }
        public string Logradouro {
            get {
                return _endereco.Logradouro;
            }
            set {
                _endereco.Logradouro = value;
            }
        }
        public string Numero {
            get {
                return _endereco.Numero;
            }
            set {
                _endereco.Numero = value;
            }
        }
        public string Complemento {
            get {
                return _endereco.Complemento;
            }
            set {
                _endereco.Complemento = value;
            }
        }
        public string Bairro {
            get {
                return _endereco.Bairro;
            }
            set {
                _endereco.Bairro = value;
            }
        }
        public string Cep {
            get {
                return _endereco.CEP;
            }
            set {
                _endereco.CEP = value;
            }
        }
        public string PontoReferencia {
            get {
                return _endereco.PontoReferencia;
            }
            set {
                _endereco.PontoReferencia = value;
            }
        }
        public string Email {
            get {
                return _endereco.Email;
            }
            set {
                _endereco.Email = value;
            }
        }
        public string Site {
            get {
                return _endereco.Site;
            }
            set {
                _endereco.Site = value;
            }
        }

        /// <summary>
        /// Setting false drops the activity branch. Setting true changes nothing, because presence
        /// is judged only by RamoAtividade being non-null.
        /// </summary>
        public bool TemRamoAtividade {
            get {
                return _ramoAtividade != null;
            }
            set {
                if (!value) _ramoAtividade = null;
            }
        }
        public bool NaoTemRamoAtividade {
            get {
                return !TemRamoAtividade;
            }
        }
        public ClsRamoAtividade RamoAtividade {
            get {
                return _ramoAtividade;
            }
            set {
                _ramoAtividade = value;
            }
        }
        public string RamoAtividadeCategoria {
            get {
                return _ramoAtividade == null ? "" : _ramoAtividade.Categoria;
            }
        }
        public string InscEstadual {
            get {
                return _inscEstadual;
            }
            set {
                _inscEstadual = value;
            }
        }
        public string InscMunicipal {
            get {
                return _inscMunicipal;
            }
            set {
                _inscMunicipal = value;
            }
        }
        public string Suframa {
            get {
                return _suframa;
            }
            set {
                _suframa = value;
            }
        }
        /// <summary>
        /// Same rule as TemRamoAtividade: only false has an effect, and it clears the profession.
        /// </summary>
        public bool TemProfissao {
            get {
                return _profissao != null;
            }
            set {
                if (!value) _profissao = null;
            }
        }
        public bool NaoTemProfissao {
            get {
                return !TemProfissao;
            }
        }
        public ClsProfissao Profissao {
            get {
                return _profissao;
            }
            set {
                _profissao = value;
            }
        }
        public string ProfissaoNome {
            get {
                return _profissao == null ? "" : _profissao.Nome;
            }
        }
        public string Rg {
            get {
                return _rg;
            }
            set {
                _rg = value;
            }
        }
        public bool TemDataNascimento {
            get {
                return _temDataNascimento;
            }
            set {
                _temDataNascimento = value;
            }
        }
        public DateTime DataNascimento {
            get {
                return _dataNascimento;
            }
            set {
                _dataNascimento = value;
            }
        }
        public string NomePai {
            get {
                return _nomePai;
            }
            set {
                _nomePai = value;
            }
        }
        public string NomeMae {
            get {
                return _nomeMae;
            }
            set {
                _nomeMae = value;
            }
        }
        /// <summary>
        /// Recomputed on every read from the cached receivables, counting all of them whether due
        /// or not.
        /// </summary>
        public decimal CreditoUtilizado {
            get {
                return GetCreditoUtilizado(false);
            }
        }
        /// <summary>
        /// Turns red only when usage is strictly above the limit; equal values stay black. For
        /// example, a limit of 500 and usage of 500.01 give red.
        /// </summary>
        public System.Drawing.Color CorCreditoUtilizadoDisplay {
            get {
                if (CreditoUtilizado > LimiteCredito)
                    return System.Drawing.Color.Red;
                else
                    return System.Drawing.Color.Black;
            }
        }
        /// <summary>
        /// Reads go through GetCtaAtivas, so the first read may query the database. The setter
        /// replaces the cache, and setting null forces a reload on the next read.
        /// </summary>
        public List<ClsContasPagarOuReceber> CtaAtivas {
            get {
                return GetCtaAtivas(null);
            }
            set {
                _ctaAtivas = value;
            }
        }
        public ClsEnderecoLista ListaEnderecos {
            get {
                return _listaEnderecos;
            }
        }
        /// <summary>
        /// Returns the list object itself, so adding to it changes the client's address list
        /// directly.
        /// </summary>
        public List<ClsEnderecoListaItem> Enderecos {
            get {
                return ListaEnderecos.Enderecos;
            }
        }
        public bool Assinado {
            get {
                return _assinado;
            }
            set {
                _assinado = value;
            }
        }
        public List<ClsClienteParticipante> Participantes {
            get {
                return _participantes;
            }
            set {
                _participantes = value;
            }
        }
        /// <summary>
        /// Loaded on first read through ClsClienteReceita.Get(this) when the field is null. Objects
        /// from the public constructor start with an empty list and so never load.
        /// </summary>
        public List<ClsClienteReceita> Receitas {
            get {
                if (_receitas == null) {
                    _receitas = ClsClienteReceita.Get(this);
                }
                return _receitas;
            }
            set {
                _receitas = value;
            }
        }

        public ClsTabelaPreco TabelaPreco {
            get {
                return _tabelaPreco;
            }
            set {
                _tabelaPreco = value;
            }
        }

        public string Conjuge {
            get {
                return _conjuge;
            }
            set {
                _conjuge = value;
            }
        }

        public List<ClsClienteAnexo> Anexos {
            get {
                return _anexos;
            }
            set {
                _anexos = value;
            }
        }

        // Impressão fiscal
        public string CpfCnpj { get { return PessoaFisica ? Cpf : Cnpj; } }
        /// <summary>
        /// Picks by PessoaFisica like CpfCnpj: the RG for natural persons, the state registration
        /// otherwise.
        /// </summary>
        public string RgIe { get { return PessoaFisica ? Rg : InscEstadual; } }

        public bool TemCartaoFidelidade {
            get {
                return _cartaoFidelidade != null;
            }
        }

        public bool TemPlanoFidelidade {
            get {
                return _planoFidelidade != null;
            }
        }

        /// <summary>
        /// These return an empty string instead of null when there is no card or plan.
        /// </summary>
        public string DescricaoCartaoFidelidade {
            get {
                return TemCartaoFidelidade ? _cartaoFidelidade.Descricao : "";
            }
        }

        public string DescricaoPlanoFidelidade {
            get {
                return TemPlanoFidelidade ? _planoFidelidade.Descricao : "";
            }
        }


        /// <summary>
        /// Choosing Isento wipes the state registration to null, matching Validar's rule that
        /// exempt clients carry no IE. Any other type leaves the IE as it was.
        /// </summary>
        public EnumIndicadorInscEstadual TipoContribuinte {
            get {
                return _tipoContribuinte;
            }
            set {
                _tipoContribuinte = value;
                if (_tipoContribuinte == EnumIndicadorInscEstadual.Isento) _inscEstadual = null;
            }
        }

        /// <summary>
        /// Only Isento blocks entering an IE; every other type allows it.
        /// </summary>
        public bool PodeInformarIE {
            get {
                return _tipoContribuinte != EnumIndicadorInscEstadual.Isento;
            }
        }
        public bool ExcecaoNotificacaoUltimaVerificacao {
            get {
                return _excecaoNotificacaoUltimaVerificacao;
            }
            set {
                _excecaoNotificacaoUltimaVerificacao = value;
            }
        }
        public List<ClsClienteVerificacao> Verificacoes {
            get {
                return _verificacoes;
            }
            set {
                _verificacoes = value;
            }
        }

        /// <summary>
        /// An unsaved verification (id 0) takes priority. Otherwise it returns the saved one whose
        /// insertion time equals the latest insertion time in the list. Examples: ids 0 and 7 give
        /// the id 0 entry; ids 3 and 7, with 7 inserted later, give 7. It returns null for a null
        /// or empty list.
        /// </summary>
        public ClsClienteVerificacao UltimaVerificacao {
            get {
                ClsClienteVerificacao Retorno = null;
                if (_verificacoes != null && _verificacoes.Count > 0) {
                    Retorno = _verificacoes.Find(it => it.GetId() == 0);

                    if (Retorno == null)
                        Retorno = _verificacoes.Find(it => it.GetId() > 0 && it.DataHoraInsercao == _verificacoes.Max(v => v.DataHoraInsercao));
                }

                return Retorno;
            }
        }

        /// <summary>
        /// These three wrappers read and write the latest verification, re-evaluating
        /// UltimaVerificacao on each access. With no verification, reads give MinValue, false or ""
        /// and writes are dropped.
        /// </summary>
        public DateTime DataHoraVerificacao {
            get {
                return UltimaVerificacao != null ? UltimaVerificacao.DataHora : DateTime.MinValue;
            }
            set {
                if (UltimaVerificacao != null)
                    UltimaVerificacao.DataHora = value;
            }
        }

        public bool PossuiRestricaoVerificacao {
            get {
                return UltimaVerificacao != null ? UltimaVerificacao.PossuiRestricao : false;
            }
            set {
                if (UltimaVerificacao != null)
                    UltimaVerificacao.PossuiRestricao = value;
            }
        }

        public string ObservacaoVerificacao {
            get {
                return UltimaVerificacao != null ? UltimaVerificacao.Observacao : "";
            }
            set {
                if (UltimaVerificacao != null)
                    UltimaVerificacao.Observacao = value;
            }
        }

        public List<ClsImpressaoDigital> ImpressoesDigitais {
            get {
                return _impressoesDigitais;
            }
            set {
                _impressoesDigitais = value;
            }
        }

        public bool TemImpressaoDigitalClienteParticipante {
            get {
                return
                    (ImpressoesDigitais != null && ImpressoesDigitais.Count > 0) || // Tem impressão digital para cliente
                    (Participantes != null && Participantes.SelectMany(it => it.ImpressoesDigitais).Count() > 0); // Ou tem impressão digital para as pessoas participantes
            }
        }
        /// <summary>
        /// Joins all phones with " / ", turning any '/' inside a number into '\' so the setter,
        /// which splits on '/', does not cut that number in two. For example, "1111" and "2222"
        /// give "1111 / 2222", which the setter splits and trims back into two phones. Setting null
        /// or blank leaves the list empty.
        /// </summary>
        public string FonePrincipal {
            get {
                return (Fones.Any() ? string.Join(" / ", Fones.Select(it => it.Fone.Replace('/', '\\'))) : "");
            }
            set {
                Fones.Clear();
                if (!string.IsNullOrWhiteSpace(value)) {
                    var fones = value.ToString().Split('/');
                    Fones.AddRange(fones.Select(it => new FenvoVex.Componentes.Fone.ClsFone(it.Trim())));
                }
            }
        }

        /// <summary>
        /// With a plan, it fetches the plan again by id through ClsPlanoFidelidade.GetById to read
        /// its Inativo flag; an inactive plan never allows redemption. Otherwise it compares points
        /// to the plan's PontosResgate, and if the plan or that value is null the lifted comparison
        /// gives false. For example, 120 points against 100 required gives true.
        /// </summary>
        public bool TemPontosParaResgatar {
            get {
                bool Retorno = false;

                if (TemPlanoFidelidade) {
                    if (ClsPlanoFidelidade.GetById(GetPlanoFidelidade().GetId()).Inativo) {
                        Retorno = false;
                    } else {
                        Retorno = PontosFidelidade >= GetPlanoFidelidade()?.PontosResgate;
                    }
                } else {
                    Retorno = false;
                }

                return Retorno;
            }
        } // TemPontosParaResgatar


        /// <summary>
        /// Legal entities use their corporate name as the recipient name; natural persons use Nome.
        /// </summary>
        public string RazaoSocialTomador {
            get {
                return PessoaJuridica ? RazaoSocial : Nome;
            }
        }

        #endregion

        #region Construtores

        /// <summary>
        /// Called by Clone to rebuild a client from a base ClsCliente plus every extra field. The
        /// city id passed to the base is 0 when no city is given. Participants replace the default
        /// empty list only when a list is supplied. _ctaAtivas and _receitas stay null, so both
        /// load lazily on the copy.
        /// </summary>
        private ClsClienteFull(ClsCliente pCliente, DateTime pDataInicioAtividade,
            bool pTemDataInicioAtividade, string pObs, ClsCidade pCidade, string pLogradouro,
            string pNumero, string pComplemento, string pBairro, string pCep, string pPontoReferencia, string pEmail, string pSite,
            ClsRamoAtividade pRamoAtividade, string pInscEstadual, string pInscMunicipal, EnumIndicadorInscEstadual pTipoContribuinte,
            string pSuframa, ClsProfissao pProfissao, string pRg, DateTime pDataNascimento, bool pTemDataNascimento,
            string pNomePai, string pNomeMae, bool pAssinado, List<ClsClienteParticipante> pParticipantes, string pConjuge, ClsTabelaPreco pTabelaPreco,
            ClsCartaoFidelidade pCartaoFidelidade, List<ClsClienteVerificacao> pVerificacoes, bool pExcecaoNotificacaoUltimaVerificacao,
            List<ClsImpressaoDigital> pImpressoesDigitais, long? pIdClienteTray, ClsPlanoFidelidade pPlanoFidelidade)
            : base(pCliente.GetId(),
                    pCliente.Codigo,
                    pCliente.Nome,
                    pCliente.Apelido,
                    pCliente.Inativo,
                    pCliente.PessoaFisica,
                    pCliente.RazaoSocial,
                    pCliente.LimiteCredito,
                    pCidade == null ? 0 : pCidade.GetId(),
                    pCliente.GetHash().Valido,
                    pCliente.Cpf,
                    pCliente.Cnpj,
                    pCliente.Desconto,
                    pCliente.Fones,
                    pCliente.PontosFidelidade
                    ) {
            _cartaoFidelidade = pCartaoFidelidade;
            _planoFidelidade = pPlanoFidelidade;
            _dataInicioAtividade = pDataInicioAtividade;
            _temDataInicioAtividade = pTemDataInicioAtividade;
            _obs = pObs;
            _ramoAtividade = pRamoAtividade;
            _inscEstadual = pInscEstadual;
            _inscMunicipal = pInscMunicipal;
            _tipoContribuinte = pTipoContribuinte;
            _suframa = pSuframa;
            _profissao = pProfissao;
            _rg = pRg;
            _dataNascimento = pDataNascimento;
            _temDataNascimento = pTemDataNascimento;
            _nomePai = pNomePai;
            _nomeMae = pNomeMae;
            _assinado = pAssinado;
            _conjuge = pConjuge;
            _tabelaPreco = pTabelaPreco;
            // A new ClsEndereco is built from the parts, but the city object passed in is the same
            // instance as the source's.
            _endereco = new ClsEndereco(pLogradouro,
                           pNumero,
                           pComplemento,
                           pBairro,
                           pCidade,
                           pCep,
                           pEmail,
                           pSite,
                           pPontoReferencia);
            // Must run in every constructor because the field is readonly.
            _listaEnderecos = new ClsEnderecoLista(this);
            if (pParticipantes != null)
                _participantes = pParticipantes;

            _impressoesDigitais = pImpressoesDigitais;

            // Antes de verificar a licença o objeto de licença deve ser setado
            JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
            JalneRo.Padroes.FenvoVexLink.ClsFenvoVexLink.GetInstancia();
            _idClienteTray = pIdClienteTray;
        }

        /// <summary>
        /// Defaults to non-contributor and starts receivables and receipts as empty lists, so a new
        /// client never triggers the lazy database loads in GetCtaAtivas or Receitas.
        /// </summary>
        public ClsClienteFull() {
            _tipoContribuinte = EnumIndicadorInscEstadual.NaoContribuinte;
            _ctaAtivas = new List<ClsContasPagarOuReceber>();
            _receitas = new List<ClsClienteReceita>();
            _listaEnderecos = new ClsEnderecoLista(this);

            // Antes de verificar a licença o objeto de licença deve ser setado
            JalneRo.Financeiro.ClsFinanceiro.GetInstancia();
            JalneRo.Padroes.FenvoVexLink.ClsFenvoVexLink.GetInstancia();
        }

        /// <summary>
        /// Gathers the address items first, then builds the copy with empty participant and
        /// fingerprint lists and a cloned price table. It then refills the owned lists with clones
        /// whose owner is the copy. City, activity, profession, loyalty card and plan, the
        /// receivables list and the address items themselves are shared by reference.
        /// </summary>
        public ClsClienteFull Clone() {
            List<ClsEnderecoListaItem> Ends = new List<ClsEnderecoListaItem>();
            if (Enderecos != null) {
                foreach (ClsEnderecoListaItem It in Enderecos)
                    Ends.Add(It);
            }

            ClsClienteFull Retorno = new ClsClienteFull(base.Clone(), _dataInicioAtividade, _temDataInicioAtividade, _obs, _endereco.Cidade as ClsCidade, _endereco.Logradouro,
                _endereco.Numero, _endereco.Complemento, _endereco.Bairro, _endereco.CEP, _endereco.PontoReferencia, _endereco.Email, _endereco.Site,
                _ramoAtividade, _inscEstadual, _inscMunicipal, _tipoContribuinte, _suframa, _profissao, _rg, _dataNascimento, _temDataNascimento,
                _nomePai, _nomeMae, _assinado, new List<ClsClienteParticipante>(), _conjuge, _tabelaPreco == null ? null : (ClsTabelaPreco)_tabelaPreco.Clone(), _cartaoFidelidade,
                _verificacoes, _excecaoNotificacaoUltimaVerificacao, new List<ClsImpressaoDigital>(), _idClienteTray, _planoFidelidade);

            // Each participant, fingerprint and receipt is cloned against Retorno, so every child
            // points at the new client and not the source.
            foreach (ClsClienteParticipante it in _participantes)
                Retorno._participantes.Add(it.Clone(Retorno));

            foreach (ClsImpressaoDigital it in _impressoesDigitais)
                Retorno._impressoesDigitais.Add(it.Clone(Retorno));

            // A null receipt list stays null in the copy, so the copy loads its own receipts on
            // first read.
            if (_receitas != null) {
                Retorno._receitas = new List<ClsClienteReceita>();
                foreach (ClsClienteReceita it in _receitas)
                    Retorno._receitas.Add(it.Clone(Retorno));
            }

            // The receivables list is passed by reference, so both clients share one cache; if it
            // was null, the copy loads its own on first use.
            Retorno.CtaAtivas = _ctaAtivas;
            // Adds the same item objects gathered at the start into the copy's new address list.
            Retorno._listaEnderecos.Enderecos.AddRange(Ends);

            // Attachments are rebuilt with the same id, file name and content, but with Retorno as
            // owner.
            Retorno._anexos = new List<ClsClienteAnexo>();
            foreach (ClsClienteAnexo It in Anexos) {
                Retorno._anexos.Add(new ClsClienteAnexo(It.GetId(), Retorno, It.NomeArquivo, It.Anexo));
            }

            // Verifications are cloned one by one with Retorno as owner, so UltimaVerificacao on
            // the copy edits its own objects.
            Retorno._verificacoes = new List<ClsClienteVerificacao>();
            foreach (ClsClienteVerificacao ver in Verificacoes)
                Retorno._verificacoes.Add(ver.Clone(Retorno));

            return Retorno;
        }
        #endregion

        #region Métodos Assessores

        public ClsEndereco GetEndereco() {
            return _endereco;
        }
        /// <summary>
        /// Replaces the whole main address, so every address property then reads from the new
        /// object.
        /// </summary>
        public void SetEndereco(ClsEndereco pEndereço) {
            _endereco = pEndereço;
        }

        /// <summary>
        /// Sums the cached receivables: an account whose destination chart entry is marked as
        /// credit adds its value, any other subtracts it. With pSomenteVencidos, accounts with a
        /// due date still within due date plus the configured grace days are skipped, while
        /// accounts with no due date always count. For example, due on the 10th with 3 grace days
        /// and today the 12th gives 13th &gt;= 12th, so that account is skipped.
        /// </summary>
        public decimal GetCreditoUtilizado(bool pSomenteVencidos) {
            decimal Retorno = 0;

            foreach (ClsContasPagarOuReceber It in GetCtaAtivas(null)) {
                if (pSomenteVencidos) {
                    if (It.GetHasVencimento() && It.Vencimento.AddDays(ClsConfigFinanceiro.GetInstancia().DiasCarencia).Date >= DateTime.Now.Date) {
                        continue;
                    }
                }

                if (It.GetPcDestino().CreditoOuDebito)
                    Retorno += It.Valor;
                else
                    Retorno -= It.Valor;
            }

            return Retorno;
        }

        /// <summary>
        /// Loads at most once per object: when the cache is null it queries receivables of type
        /// receber for this client's id and keeps the list. A supplied connection is used as is and
        /// left open. Otherwise the method opens its own connection and closes it in finally, even
        /// if the query throws.
        /// </summary>
        private List<ClsContasPagarOuReceber> GetCtaAtivas(NpgsqlConnection pConnection) {
            if (_ctaAtivas == null) {
                NpgsqlConnection Bd = pConnection;
                try {
                    if (pConnection == null) {
                        Bd = ClsBDPostgreSQL.GetNewConnectionEmRede(false, false);
                        Bd.Open();
                    }

                    // The client's open receivables, of any issue or due date (no period filter).
                    _ctaAtivas = ClsContasPagarOuReceber.Get(Bd, ClsContasPagarOuReceber.tipoConta.receber, 0, 0, null, false,
                        DateTime.Now, DateTime.Now, false, DateTime.Now, DateTime.Now, true, true, TiposLancamentoFonte.cliente, GetId(), null, false);
                } finally {
                    if (pConnection == null && Bd != null && Bd.State != ConnectionState.Closed)
                        Bd.Close();
                }
            }

            return _ctaAtivas; // Não retornar uma cópia, pois, pode estar fora do objeto
        }

        /// <summary>
        /// Limit minus CreditoUtilizado, which goes negative when usage exceeds the limit; for
        /// example, a limit of 1000 and usage of 1200 give -200. The first call may query the
        /// database through GetCtaAtivas.
        /// </summary>
        public decimal GetCreditoDisponivel() {
            return LimiteCredito - CreditoUtilizado;
        }
        #endregion

        #region Invariante

        /// <summary>
        /// Throws a plain Exception with a Portuguese message at the first broken rule, checking in
        /// order: blank name, missing city, Contribuinte without IE, and Isento with IE.
        /// </summary>
        private void Validar() {
            if (Nome == null || Nome.Trim().Length == 0) throw new Exception("Nome não informado.");
            if (Cidade == null) throw new Exception("Cidade não informada.");
            if (TipoContribuinte == EnumIndicadorInscEstadual.Contribuinte && string.IsNullOrWhiteSpace(InscEstadual)) {
                throw new Exception(string.Format("Tipo de contribuinte e/ou IE inválido(s).\nO IE deve ser informado para o tipo de contribuinte \"{0}\"", ClsStatica.ClsEnums.ObterDescricao(TipoContribuinte)));
            }
            // The InscEstadual setter does not check the type, so an IE assigned after choosing
            // Isento is caught here.
            if (TipoContribuinte == EnumIndicadorInscEstadual.Isento && !string.IsNullOrWhiteSpace(InscEstadual)) {
                throw new Exception(string.Format("Tipo de contribuinte e/ou IE inválido(s).\nNão deve ter valor para o IE se o tipo de contribuinte for \"{0}\"", ClsStatica.ClsEnums.ObterDescricao(TipoContribuinte)));
            }

            // A blank code is filled through GerarCodigoEAN8 instead of failing, so Validar can
            // modify the object it checks.
            if (string.IsNullOrWhiteSpace(Codigo)) {
                GerarCodigoEAN8();
            }

            // Validates the document that matches the person type only when one is filled; a blank
            // CPF or CNPJ passes.
            if (!string.IsNullOrWhiteSpace(CpfCnpj)) {
                if (PessoaFisica) {
                    if (!ClsStatica.ValidaCpf(CpfCnpj)) throw new Exception("Valor inválido para o campo CPF.");
                } else {
                    if (!ClsStatica.ValidaCnpj(CpfCnpj)) throw new Exception("Valor inválido para o campo CNPJ.");
                }
            }
        }
        #endregion
    }
}
