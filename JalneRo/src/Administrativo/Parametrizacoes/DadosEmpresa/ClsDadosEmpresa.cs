/*
 * Holds the company's record from the single dados_empresa row, with its city, accountant and the
 * network's stores. Carregar reads the row by column name, so missing or NULL columns fall back to
 * defaults, then loads the city, accountant and stores after the reader closes. The same data is
 * exposed under the names of several fiscal interfaces (NF-e participant, CF-e issuer, NFS-e,
 * Sintegra). Save writes the row, accountant and stores in one transaction and then copies a saved
 * clone into the shared instance through Atualizar. Atualizar overwrites every instance field by
 * reflection but keeps the instance's own event handlers, then raises the change events. Static
 * helpers read the company CNPJ or state from other databases and copy the city into a stand-alone
 * database.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using FenvoVex;
using FenvoVex.Componentes.Controles.BuscaCep;
using FenvoVex.Componentes.Controles.Endereco;
using FenvoVex.Extensions;
using GarriLor;
using GarriLor.DadosEmpresa;
using GarriLor.NFe;
using GarvoTro.Config.Entities;
using GarvoTro.Config.Services;
using GarvoTro.NFSe.Entities;
using JalneRo.Cadastros.Cidade;
using JalneRo.Comercial.NFSe;
using JalneRo.Padroes;
using JalneRo.Padroes.Componentes.MFE.CFe;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.StateManagement;
using Npgsql;
using NpgsqlTypes;

namespace JalneRo.Administrativo.Parametrizacoes.DadosEmpresa
{
    /// <summary>
    /// The company's own data (the single row of dados_empresa), its accountant and the other
    /// stores of the network. One shared instance is handed out by GetInstancia; the screen edits a
    /// Clone and hands it back through Update.
    /// </summary>
    public class ClsDadosEmpresa : ClsConfigDefault, GarriLor.DadosEmpresa.IDadosEmpresa, QualaRio.DadosEmpresa.IDadosEmpresa,
        GarvoTro.Config.Entities.IDadosEmpresa, INFeParticipante, ICFeEmitente, IEnderecoCEP, ISintegraParticipante
    {
        #region Atributos

        /// <summary>
        /// Created on the first GetInstancia call and dropped by Destruct; Save and Update push
        /// saved values into it.
        /// </summary>
        private static ClsDadosEmpresa _instancia;

        private long _id;
        /// <summary>
        /// Strings start as "" so display members never meet null. The setters of NomeContato,
        /// InscEstadual, InscMunicipal, CnaeFiscal, Suframa, Site, DescricaoLoja and the SMTP
        /// fields do accept null, and Save writes null as NULL.
        /// </summary>
        private string _razaoSocial = "";
        private string _nomeFantasia = "";
        private string _nomeContato = "";
        private string _cnpj = "";
        private string _inscEstadual = "";
        private string _inscMunicipal = "";
        private string _cnaeFiscal = "";
        private string _suframa = "";
        private string _logradouro = "";
        private string _numero = "";
        private string _complemento = "";
        private string _bairro = "";
        private string _cep = "";
        private ClsCidade _cidade;
        private string _fone = "";
        private string _email = "";
        private string _site = "";
        private Image _logo;
        private bool _admCadastrosLoja;
        private long? _codigoLoja;
        private string _descricaoLoja = "";
        private string _smtpServer = "";
        private int _smtpPort;
        private string _smtpUser = "";
        private string _smtpPassword = "";
        /// <summary>
        /// Defaults kept when the object is built empty; Carregar replaces each one from the row or
        /// from its own default.
        /// </summary>
        private ClsRegimeTributario _regimeTributario = new ClsRegimeTributario(EnumRegimeTributario.SimplesNacional);
        private EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;
        private bool _optanteROTST;
        private bool _abaterIcmsBcPisCofins;
        private bool _incentivoFiscal;
        private bool _incentivadorCultural;
        private EnumNFSeRegimeTributarioEspecial _regimeTributarioEspecial;
        private EnumNFSeRegimeApuracaoTributaria _regimeApuracaoTributaria;
        private EnumSpedPerfil _perfilSpedFiscal = EnumSpedPerfil.A;
        private EnumTipoDataEscrituracao _tipoDataEscrituracao = EnumTipoDataEscrituracao.Emissao;
        private EnumSpedTipoAtividade _tipoAtividade = EnumSpedTipoAtividade.AtividadeComercio;
        private EnumSpedNaturezaPessoaJuridica _naturezaPessoaJuridica = EnumSpedNaturezaPessoaJuridica.PessoaJuridicaGeralNaoSCP;
        private EnumSpedMetodoApropriacaoCreditosComuns? _metodoApropriacaoCreditosComuns;
        private EnumSpedTipoContribuicaoApurada _tipoContribuicaoApurada = EnumSpedTipoContribuicaoApurada.AliquotaBasica;
        private EnumSpedCriterioEscrituracaoApuracaoLucroPresumido? _criterioEscrituracaoApuracaoLucroPresumido;
        /// <summary>
        /// DateTime.MaxValue stands for "no date": Save writes it as NULL, and Carregar turns NULL
        /// back into MaxValue.
        /// </summary>
        private DateTime _dataBlocoXPafEcf = DateTime.MaxValue;
        private bool _emitirEstoqueBlocoXPafEcf;
        private bool _podeLogarPro;
        /// <summary>
        /// Owned objects. Clone and Atualizar give each instance its own copies, and Carregar
        /// rebuilds them from the database.
        /// </summary>
        private ClsDadosEmpresaContabilista _contabilista = new ClsDadosEmpresaContabilista();
        private List<ClsDadosEmpresaLoja> _lojas = new List<ClsDadosEmpresaLoja>();

        #endregion

        #region Eventos

        /// <summary>
        /// Static, so it is shared by all instances; Clone does not clear it and the reflection
        /// copy in Atualizar does not touch it. Atualizar raises it when the company's state
        /// changes.
        /// </summary>
        public static event EventUFAlterada UfAlterada;
        /// <summary>
        /// Instance events of the shared object. Clone sets them to null on the copy, and Atualizar
        /// keeps the current handlers across its field copy.
        /// </summary>
        public event EventRegimeTributarioChanged RegimeTributarioChanged;
        public event EventAlterandoServidorLoja AlterandoServidorLoja;
        public event Action OnChanged;

        #endregion

        #region Construtores

        /// <summary>
        /// Builds an empty record without reading the database; fields keep the defaults above.
        /// </summary>
        public ClsDadosEmpresa() : base(false)
        {
        }

        private ClsDadosEmpresa(NpgsqlConnection pConnection) : base(false)
        {
            // Loads at once; a null connection means the shared database instance. The base flag
            // gets true only when a corporate name or CNPJ was found.
            _cadastrada = Carregar(pConnection);
        }

        #endregion

        #region Propriedades

        public string RazaoSocial { get => _razaoSocial; set => _razaoSocial = value ?? ""; }
        public string NomeFantasia { get => _nomeFantasia; set => _nomeFantasia = value ?? ""; }
        /// <summary>
        /// Unlike most setters, null is kept here, and Save sends it as NULL.
        /// </summary>
        public string NomeContato { get => _nomeContato; set => _nomeContato = value; }
        /// <summary>
        /// CNPJ, or the CPF of a company owned by a person, as typed (the screen binds it without
        /// the mask).
        /// </summary>
        public string CNPJ { get => _cnpj; set => _cnpj = value ?? ""; }
        /// <summary>
        /// The CNPJ without its mask; CpfCnpj, the formatted display, GetCNPJ and all interface
        /// members reach the document through this.
        /// </summary>
        public string CPFCNPJSemFormatacao => _cnpj.RemoverMascaraCpfCnpj();
        public string CpfCnpj => CPFCNPJSemFormatacao;
        public string cpfCnpjEmpresaDisplay => CPFCNPJSemFormatacao.FormatarCPFCNPJ();
        public string InscEstadual { get => _inscEstadual; set => _inscEstadual = value; }
        public string InscMunicipal { get => _inscMunicipal; set => _inscMunicipal = value; }
        public string CnaeFiscal { get => _cnaeFiscal; set => _cnaeFiscal = value; }
        public string Suframa { get => _suframa; set => _suframa = value; }
        public string Logradouro { get => _logradouro; set => _logradouro = value ?? ""; }
        public string Numero { get => _numero; set => _numero = value ?? ""; }
        public string Complemento { get => _complemento; set => _complemento = value ?? ""; }
        public string Bairro { get => _bairro; set => _bairro = value ?? ""; }
        public string CEP { get => _cep; set => _cep = value ?? ""; }
        public ClsCidade Cidade { get => _cidade; set => _cidade = value; }
        public string CidadeDescricao => _cidade?.Descricao ?? "";
        public string CidadeUF => _cidade?.SiglaEstado ?? "";
        public string Fone { get => _fone; set => _fone = value ?? ""; }
        public string Email { get => _email; set => _email = value ?? ""; }
        public string Site { get => _site; set => _site = value; }
        public Image Logo { get => _logo; set => _logo = value; }
        /// <summary>
        /// Builds a fresh ClsEndereco from the current fields on every read.
        /// </summary>
        public bool EnderecoIncompleto => GetEndereco().Incompleto;

        /// <summary>
        /// Whether this store administers the shared registers (products, customers...) of the
        /// network; the others only read them.
        /// </summary>
        public bool AdmCadastrosLoja { get => _admCadastrosLoja; set => _admCadastrosLoja = value; }
        public long? CodigoLoja { get => _codigoLoja; set => _codigoLoja = value; }
        public string DescricaoLoja { get => _descricaoLoja; set => _descricaoLoja = value; }
        /// <summary>
        /// The live list. Adding to it directly skips AddLoja, so the store gets no owner and no
        /// duplicate check.
        /// </summary>
        public List<ClsDadosEmpresaLoja> Lojas => _lojas;
        /// <summary>
        /// A new filtered list on each read, so changes to it do not reach _lojas.
        /// </summary>
        public List<ClsDadosEmpresaLoja> LojasAtivas => _lojas.Where(it => !it.Inativo).ToList();
        public bool PossuiLojasAtivas => _lojas.Any(it => !it.Inativo);

        public string SmtpServer { get => _smtpServer; set => _smtpServer = value; }
        public int SmtpPort { get => _smtpPort; set => _smtpPort = value; }
        public string SmtpUser { get => _smtpUser; set => _smtpUser = value; }
        public string SmtpPassword { get => _smtpPassword; set => _smtpPassword = value; }

        public ClsRegimeTributario RegimeTributario { get => _regimeTributario; set => _regimeTributario = value; }
        public EnumTipoRegimeTributario TipoRegimeTributario => _regimeTributario.TipoRegime;
        public EnumIncidenciaTributaria IncidenciaTributaria { get => _incidenciaTributaria; set => _incidenciaTributaria = value; }
        /// <summary>
        /// Only Cumulativo counts; any other incidence is treated as keeping non-cumulative
        /// operations.
        /// </summary>
        public bool IsExclusivamenteRegimeCumulativo => _incidenciaTributaria == EnumIncidenciaTributaria.Cumulativo;
        public bool OptanteROTST { get => _optanteROTST; set => _optanteROTST = value; }
        public bool AbaterIcmsBcPisCofins { get => _abaterIcmsBcPisCofins; set => _abaterIcmsBcPisCofins = value; }
        public bool IncentivoFiscal { get => _incentivoFiscal; set => _incentivoFiscal = value; }
        public bool IncentivadorCultural { get => _incentivadorCultural; set => _incentivadorCultural = value; }
        public EnumNFSeRegimeTributarioEspecial RegimeTributarioEspecial { get => _regimeTributarioEspecial; set => _regimeTributarioEspecial = value; }
        public EnumNFSeRegimeApuracaoTributaria RegimeApuracaoTributaria { get => _regimeApuracaoTributaria; set => _regimeApuracaoTributaria = value; }

        public EnumSpedPerfil PerfilSpedFiscal { get => _perfilSpedFiscal; set => _perfilSpedFiscal = value; }
        public EnumTipoDataEscrituracao TipoDataEscrituracao { get => _tipoDataEscrituracao; set => _tipoDataEscrituracao = value; }
        public EnumSpedTipoAtividade TipoAtividade { get => _tipoAtividade; set => _tipoAtividade = value; }
        public EnumSpedNaturezaPessoaJuridica NaturezaPessoaJuridica { get => _naturezaPessoaJuridica; set => _naturezaPessoaJuridica = value; }
        public EnumSpedMetodoApropriacaoCreditosComuns? MetodoApropriacaoCreditosComuns { get => _metodoApropriacaoCreditosComuns; set => _metodoApropriacaoCreditosComuns = value; }
        public EnumSpedTipoContribuicaoApurada TipoContribuicaoApurada { get => _tipoContribuicaoApurada; set => _tipoContribuicaoApurada = value; }
        public EnumSpedCriterioEscrituracaoApuracaoLucroPresumido? CriterioEscrituracaoApuracaoLucroPresumido { get => _criterioEscrituracaoApuracaoLucroPresumido; set => _criterioEscrituracaoApuracaoLucroPresumido = value; }
        /// <summary>
        /// The credit apportionment method is informed when non-cumulative operations are kept
        /// (incidence 1 or 3); the presumed-profit bookkeeping criterion only with the exclusively
        /// cumulative incidence.
        /// </summary>
        public bool HabilitarMetodoApropriacaoCredito => _incidenciaTributaria != EnumIncidenciaTributaria.Cumulativo;
        public bool HabilitarCriterioEscrituracaoApuracaoLucroPresumido => _incidenciaTributaria == EnumIncidenciaTributaria.Cumulativo;
        /// <summary>
        /// Start of the 2.0.19 layout of the Sped Fiscal practical guide (1 January 2016).
        /// </summary>
        public DateTime DataSpedFiscalLayout_2_0_19 => new DateTime(2016, 1, 1);

        public DateTime DataBlocoXPafEcf { get => _dataBlocoXPafEcf; set => _dataBlocoXPafEcf = value; }
        public bool EmitirEstoqueBlocoXPafEcf { get => _emitirEstoqueBlocoXPafEcf; set => _emitirEstoqueBlocoXPafEcf = value; }
        public bool PodeLogarPro { get => _podeLogarPro; set => _podeLogarPro = value; }
        /// <summary>
        /// The offline contingency of the NFC-e (tpEmis 9) is accepted by every state but São Paulo.
        /// </summary>
        public bool PodeEmitirNfceContingenciaOffline => CidadeUF != "SP";

        public ClsDadosEmpresaContabilista Contabilista { get => _contabilista; set => _contabilista = value; }

        #endregion

        #region Interfaces

        /// <summary>
        /// The explicit interface members below show the same fields under each interface's names,
        /// so callers see them only through that interface.
        /// </summary>
        ICidade GarriLor.DadosEmpresa.IDadosEmpresa.Cidade => _cidade;
        ICidade GarriLor.DadosEmpresa.IDadosEmpresa.GetCidade() => _cidade;
        string GarriLor.DadosEmpresa.IDadosEmpresa.CNAE => _cnaeFiscal;
        EnumRegimeTributario GarriLor.DadosEmpresa.IDadosEmpresa.Regime => _regimeTributario.Regime;

        ICidade QualaRio.DadosEmpresa.IDadosEmpresa.Cidade => _cidade;
        ICidade QualaRio.DadosEmpresa.IDadosEmpresa.GetCidade() => _cidade;
        string QualaRio.DadosEmpresa.IDadosEmpresa.CNAE => _cnaeFiscal;
        /// <summary>
        /// Only the SIMPLES regime type maps to SIMPLES; every other type is reported as NORMAL.
        /// </summary>
        QualaRio.DadosEmpresa.TipoTributacao QualaRio.DadosEmpresa.IDadosEmpresa.TipoTributacao =>
            TipoRegimeTributario == EnumTipoRegimeTributario.SIMPLES ? QualaRio.DadosEmpresa.TipoTributacao.SIMPLES : QualaRio.DadosEmpresa.TipoTributacao.NORMAL;

        string INFSeDadosEmpresa.InscricaoEstadual => _inscEstadual;
        string INFSeDadosEmpresa.InscricaoMunicipal => _inscMunicipal;
        ClsEndereco INFSeDadosEmpresa.Endereco => GetEndereco();
        bool INFSeDadosEmpresa.SimplesNacional => _regimeTributario.IsRegimeSimples;
        EnumNFSeRegimeTributario INFSeDadosEmpresa.RegimeTributario
        {
            get
            {
                // Maps each regime to its NFS-e counterpart; a regime not listed here is sent as
                // Nenhum.
                switch (_regimeTributario.Regime)
                {
                    case EnumRegimeTributario.SimplesNacional: return EnumNFSeRegimeTributario.SimplesNacional;
                    case EnumRegimeTributario.SimplesNacionalExcessoSublimite: return EnumNFSeRegimeTributario.SimplesNacionalExcesso;
                    case EnumRegimeTributario.SimplesNacionalMEI: return EnumNFSeRegimeTributario.MEI;
                    case EnumRegimeTributario.LucroPresumido: return EnumNFSeRegimeTributario.LucroPresumido;
                    case EnumRegimeTributario.LucroReal: return EnumNFSeRegimeTributario.LucroReal;
                    default: return EnumNFSeRegimeTributario.Nenhum;
                }
            }
        }

        string ICFeEmitente.Cnpj => CPFCNPJSemFormatacao;
        string ICFeEmitente.InscricaoEstadual => _inscEstadual;
        string ICFeEmitente.InscricaoMunicipal => _inscMunicipal;
        ClsEndereco ICFeEmitente.Endereco => GetEndereco();
        /// <summary>
        /// The CF-e only tells simple from normal regimes, decided by IsRegimeSimples.
        /// </summary>
        EnumCFeRegimeTributario ICFeEmitente.RegimeTributario => _regimeTributario.IsRegimeSimples ? EnumCFeRegimeTributario.RegimeSimples : EnumCFeRegimeTributario.RegimeNormal;

        /// <summary>
        /// The store code as text, or "" when no code is set.
        /// </summary>
        string INFeParticipante.Codigo => _codigoLoja?.ToString() ?? "";
        string INFeParticipante.NomeDisplay => _razaoSocial;
        /// <summary>
        /// A blank state registration makes the company a non-contributor; any other value makes it
        /// a contributor.
        /// </summary>
        EnumIndicadorInscEstadual INFeParticipante.IndicadorInscEstadual => string.IsNullOrWhiteSpace(_inscEstadual) ? EnumIndicadorInscEstadual.NaoContribuinte : EnumIndicadorInscEstadual.Contribuinte;
        /// <summary>
        /// Delegates to the NF-e rule so Sintegra and NF-e always give the same indicator.
        /// </summary>
        EnumIndicadorInscEstadual ISintegraParticipante.IndicadorInscEstadual => ((INFeParticipante)this).IndicadorInscEstadual;
        string ISintegraParticipante.SiglaEstado => CidadeUF;
        string INFeParticipante.InscSuframa => _suframa;
        string INFeParticipante.Cep => _cep;
        string INFeParticipante.TipoDestinatario => "Empresa";
        /// <summary>
        /// True only for an 11-digit document, i.e. a CPF; a 14-digit CNPJ gives false.
        /// </summary>
        bool INFeParticipante.PessoaFisicaOuJuridica => CPFCNPJSemFormatacao.Length == 11;
        bool INFeParticipante.HashValido => true;
        ICidade INFeParticipante.GetCidade() => _cidade;
        /// <summary>
        /// Describes the bigint column id_dados_empresa_destinatario, filled with this record's id.
        /// </summary>
        ClsNFeFrameworkColumnDB INFeParticipante.GetColumnDB() => new ClsNFeFrameworkColumnDB("id_dados_empresa_destinatario", NpgsqlDbType.Bigint, "Empresa", _id, true);

        /// <summary>
        /// Setting goes through CEP so that null is stored as "".
        /// </summary>
        string IEnderecoCEP.Cep { get => _cep; set => CEP = value; }
        /// <summary>
        /// The cast throws InvalidCastException for an ICidade that is not a ClsCidade; null passes
        /// through.
        /// </summary>
        ICidade IEnderecoCEP.Cidade { get => _cidade; set => _cidade = (ClsCidade)value; }

        #endregion

        #region Instancia

        /// <summary>
        /// The first call loads the row through the shared connection, and every later call returns
        /// that same object until Destruct.
        /// </summary>
        public static ClsDadosEmpresa GetInstancia()
        {
            if (_instancia == null)
                _instancia = new ClsDadosEmpresa(null);
            return _instancia;
        }

        public static void Destruct()
        {
            // The next GetInstancia reads the database again.
            _instancia = null;
        }

        /// <summary>
        /// Reads the company data through the given connection, without touching the shared instance.
        /// </summary>
        public static ClsDadosEmpresa Get(NpgsqlConnection pConnection)
        {
            // Each call returns a new, independent object; the shared instance neither sees it nor
            // is updated by it.
            return new ClsDadosEmpresa(pConnection);
        }

        #endregion

        #region Metodos

        public long GetId()
        {
            return _id;
        }

        public ClsEndereco GetEndereco()
        {
            return new ClsEndereco(_logradouro, _numero, _complemento, _bairro, _cidade, _cep, _email, _site, null);
        }

        public ClsCNPJ GetCNPJ()
        {
            return new ClsCNPJ(CPFCNPJSemFormatacao);
        }

        public string GetCNPJSemFormatacao()
        {
            return CPFCNPJSemFormatacao;
        }

        /// <summary>
        /// The CNPJ in the company data of the database behind pConnection (another store).
        /// </summary>
        public static ClsCNPJ GetCNPJ(NpgsqlConnection pConnection)
        {
            // Reads the first row without ordering. A NULL or non-text cnpj gives a ClsCNPJ built
            // from "".
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT cnpj FROM dados_empresa LIMIT 1;", pConnection);
            object cnpj = cmd.ExecuteScalar();
            return new ClsCNPJ(cnpj is string ? ((string)cnpj).RemoverMascaraCpfCnpj() : "");
        }

        /// <summary>
        /// The company's state. A stand-alone cashier without its server reads it from its own
        /// database, where SincronizarUfDadosEmpresaStandAlone keeps the company's city.
        /// </summary>
        public static string GetSiglaEstadoEmpresa()
        {
            // In stand-alone mode the state comes from the local database. There, a missing row or
            // a city that is not found makes ExecuteScalar return null, and so does this method.
            // In any other mode the state comes from the shared instance.
            if (ClsStateManager.GetInstancia().State == EnumState.StandAlone)
            {
                using (NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(false))
                {
                    conn.Open();
                    NpgsqlCommand cmd = new NpgsqlCommand("SELECT cidade.sigla_estado FROM dados_empresa JOIN cidade ON cidade.id_cidade = dados_empresa.id_cidade LIMIT 1;", conn);
                    return cmd.ExecuteScalar() as string;
                }
            }
            return GetInstancia().CidadeUF;
        }

        /// <summary>
        /// Copies the company's city into the stand-alone database, so GetSiglaEstadoEmpresa works
        /// there without the server.
        /// </summary>
        public static void SincronizarUfDadosEmpresaStandAlone()
        {
            // Without a city nothing is written, so the stand-alone database keeps whatever city
            // it had.
            ClsCidade cidade = GetInstancia().Cidade;
            if (cidade == null)
                return;

            using (NpgsqlConnection conn = ClsBDPostgreSQL.GetNewConnectionStandAlone(false))
            {
                conn.Open();
                // Upserts the city by id, then points every dados_empresa row at it. On conflict,
                // inativo and populacao of the existing city are left as they were; both
                // statements run in one command.
                NpgsqlCommand cmd = new NpgsqlCommand(@"INSERT INTO cidade (id_cidade, cod_cidade, cod_estado, descricao, inativo, populacao, sigla_estado)
                    VALUES (@id_cidade, @cod_cidade, @cod_estado, @descricao, @inativo, @populacao, @sigla_estado)
                    ON CONFLICT (id_cidade) DO UPDATE SET cod_cidade = @cod_cidade, cod_estado = @cod_estado, descricao = @descricao, sigla_estado = @sigla_estado;
                    UPDATE dados_empresa SET id_cidade = @id_cidade;", conn);
                cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = cidade.GetId();
                cmd.Parameters.Add("@cod_cidade", NpgsqlDbType.Integer).Value = cidade.CodCidade;
                cmd.Parameters.Add("@cod_estado", NpgsqlDbType.Integer).Value = cidade.CodEstado;
                cmd.Parameters.Add("@descricao", NpgsqlDbType.Text).Value = cidade.Descricao;
                cmd.Parameters.Add("@inativo", NpgsqlDbType.Boolean).Value = cidade.Inativo;
                cmd.Parameters.Add("@populacao", NpgsqlDbType.Integer).Value = cidade.Populacao;
                cmd.Parameters.Add("@sigla_estado", NpgsqlDbType.Text).Value = cidade.SiglaEstado;
                cmd.ExecuteNonQuery();
            }
        }

        public void ValidarDadosEmpresaToNFe()
        {
            // Checks run in order (registered with a name and document, then city, then a complete
            // address), and the first failure throws.
            if (!IsCadastrada || string.IsNullOrWhiteSpace(_razaoSocial) || string.IsNullOrWhiteSpace(CPFCNPJSemFormatacao))
                throw new QualaRio.DadosEmpresa.ExcDadosEmpresaNaoCadastrados();
            if (_cidade == null)
                throw new Exception("Cidade da empresa não informada.");
            if (GetEndereco().Incompleto)
                throw new Exception("Endereço da empresa incompleto.");
        }

        /// <summary>
        /// Adds a store found on its server. With pValidar a store already in the list (same server
        /// and port, or same CNPJ) is refused.
        /// </summary>
        public void AddLoja(ClsDadosEmpresaLoja pLoja, bool pValidar)
        {
            // A store counts as a duplicate with the same server and port, or the same CNPJ. The
            // CNPJ test is skipped when the listed store's CNPJ is blank, so two stores without a
            // CNPJ on different servers both pass.
            if (pValidar && _lojas.Any(it => (it.Servidor == pLoja.Servidor && it.Porta == pLoja.Porta) ||
                                            (!string.IsNullOrWhiteSpace(it.CpfCnpj) && it.CpfCnpj == pLoja.CpfCnpj)))
                throw new Exception("Loja já cadastrada.");

            // The store keeps this object as owner so it can ask PodeAlterarServidorLoja before
            // changing its server.
            pLoja.SetOwner(this);
            _lojas.Add(pLoja);
        }

        /// <summary>
        /// Asked by a store whose server is being changed; a handler may cancel the change.
        /// </summary>
        internal bool PodeAlterarServidorLoja(ClsDadosEmpresaLoja pLoja, string pServidorAntigo, string pServidorNovo)
        {
            // Every handler gets the same ref variable, so the value left after the last handler
            // decides. With no handler subscribed, the change is allowed.
            bool cancel = false;
            AlterandoServidorLoja?.Invoke(pLoja, pServidorAntigo, pServidorNovo, ref cancel);
            return !cancel;
        }

        public void AtualizarTabelasSped()
        {
            ClsSpedTabelas.GetInstancia().BaixarArquivoTabelas(true);
        }

        /// <summary>
        /// Sends the changed company data to the NFS-e service when the NFS-e is configured.
        /// </summary>
        public void AtualizaDadosEmpresaNFSe()
        {
            INFSeConfigDadosEmpresaService service = ClsNFSeFrameworkInk.Get<INFSeConfigDadosEmpresaService>();
            ClsNFSeConfigDadosEmpresa config = service.Get();
            // A missing NFS-e configuration, or one without a CPF/CNPJ, is taken as NFS-e not set
            // up, and nothing is sent.
            if (config == null || string.IsNullOrWhiteSpace(config.CpfCnpj))
                return;

            // Values are read through INFSeDadosEmpresa so the regime goes through that
            // interface's mapping; the e-mail is taken from the field.
            INFSeDadosEmpresa dados = this;
            config.RazaoSocial = dados.RazaoSocial;
            config.NomeFantasia = dados.NomeFantasia;
            config.CpfCnpj = dados.CpfCnpj;
            config.InscricaoEstadual = dados.InscricaoEstadual;
            config.InscricaoMunicipal = dados.InscricaoMunicipal;
            config.SimplesNacional = dados.SimplesNacional;
            config.RegimeTributario = dados.RegimeTributario;
            config.RegimeTributarioEspecial = dados.RegimeTributarioEspecial;
            config.IncentivoFiscal = dados.IncentivoFiscal;
            config.IncentivadorCultural = dados.IncentivadorCultural;
            config.Email = _email;
            config.Endereco = dados.Endereco;
            service.EnviarDadosEmpresa(config);
        }

        public ClsDadosEmpresa Clone()
        {
            // MemberwiseClone shares city, logo and strings with the original. The regime,
            // accountant and stores are copied so that edits to the clone do not touch them.
            ClsDadosEmpresa clone = (ClsDadosEmpresa)MemberwiseClone();
            clone._regimeTributario = _regimeTributario.Clone();
            clone._contabilista = _contabilista.Clone();
            clone._lojas = new List<ClsDadosEmpresaLoja>();
            foreach (var loja in _lojas)
                clone.AddLoja(loja.Clone(), false);
            // The clone starts with no instance handlers, so editing it does not notify this
            // object's listeners.
            clone.RegimeTributarioChanged = null;
            clone.AlterandoServidorLoja = null;
            clone.OnChanged = null;
            return clone;
        }

        #endregion

        #region Persistencia

        protected override bool CarregarConfiguracoes()
        {
            // The base class's load path, which always uses the shared database connection.
            return Carregar(null);
        }

        private bool Carregar(NpgsqlConnection pConnection)
        {
            // Orders by id so the same first row is always read when more than one exists.
            NpgsqlCommand cmd = new NpgsqlCommand("SELECT * FROM dados_empresa ORDER BY id_dados_empresa LIMIT 1;");
            NpgsqlDataReader reader;
            if (pConnection == null)
                reader = ClsBDPostgreSQL.GetInstancia().ExecutaQueryComLeitura(cmd);
            else
            {
                cmd.Connection = pConnection;
                reader = cmd.ExecuteReader();
            }

            long? idCidade = null;
            try
            {
                // No row gives false; the finally block still closes the reader, and city,
                // accountant and stores are not loaded.
                if (!reader.Read())
                    return false;

                // The row is read by column name, so a database whose dados_empresa still lacks
                // some of the columns loads with the defaults for them.
                var colunas = new HashSet<string>(Enumerable.Range(0, reader.FieldCount).Select(reader.GetName));
                // (T)GetValue unboxes, so T must match the column's .NET type exactly; for
                // example, an integer column read as long throws InvalidCastException. A missing
                // or NULL column returns pPadrao.
                T Ler<T>(string pColuna, T pPadrao) => colunas.Contains(pColuna) && !reader.IsDBNull(reader.GetOrdinal(pColuna)) ? (T)reader.GetValue(reader.GetOrdinal(pColuna)) : pPadrao;

                _id = Ler<long>("id_dados_empresa", 0);
                _razaoSocial = Ler("razao_social", "");
                _nomeFantasia = Ler("nome_fantasia", "");
                _nomeContato = Ler("nome_contato", "");
                // Prefers the cnpj column and falls back to cpf_cnpj; Save writes the same value
                // to both.
                _cnpj = Ler("cnpj", Ler("cpf_cnpj", ""));
                _inscEstadual = Ler("insc_est", "");
                _inscMunicipal = Ler("insc_municipal", "");
                _cnaeFiscal = Ler("cnae_fiscal", "");
                _suframa = Ler("suframa", "");
                _logradouro = Ler("logradouro", "");
                _numero = Ler("numero", "");
                _complemento = Ler("complemento", "");
                _bairro = Ler("bairro", "");
                _cep = Ler("cep", "");
                // Only the id is kept here. The city is loaded after the reader closes, because
                // the connection still has the reader open until then.
                idCidade = Ler<long?>("id_cidade", null);
                _fone = Ler("fone", "");
                _email = Ler("email", "");
                _site = Ler("site", "");
                byte[] logo = Ler<byte[]>("logo", null);
                _logo = logo == null ? null : FenvoVex.ClsStatica.Converter.ByteToImage(logo);
                _admCadastrosLoja = Ler("adm_cadastros_loja", false);
                _codigoLoja = Ler<long?>("codigo_loja", null);
                _descricaoLoja = Ler("descricao_loja", "");
                _smtpServer = Ler("smtp_server", "");
                _smtpPort = Ler("smtp_port", 0);
                _smtpUser = Ler("smtp_user", "");
                _smtpPassword = Ler("smtp_password", "");
                // A missing regime column becomes enum value 0.
                _regimeTributario = new ClsRegimeTributario((EnumRegimeTributario)Ler("regime_tributario", 0));
                _incidenciaTributaria = (EnumIncidenciaTributaria)Ler("incidencia_tributaria", (int)EnumIncidenciaTributaria.NaoCumulativo);
                _optanteROTST = Ler("optante_rotst", false);
                _abaterIcmsBcPisCofins = Ler("abater_icms_bc_pis_cofins", false);
                _incentivoFiscal = Ler("incentivo_fiscal", false);
                _incentivadorCultural = Ler("incentivador_cultural", false);
                _regimeTributarioEspecial = (EnumNFSeRegimeTributarioEspecial)Ler("regime_tributario_especial", 0);
                _regimeApuracaoTributaria = (EnumNFSeRegimeApuracaoTributaria)Ler("regime_apuracao_tributaria", 0);
                _perfilSpedFiscal = (EnumSpedPerfil)Ler("perfil_sped_fiscal", (int)EnumSpedPerfil.A);
                _tipoDataEscrituracao = (EnumTipoDataEscrituracao)Ler("tipo_data_escrituracao", 0);
                _tipoAtividade = (EnumSpedTipoAtividade)Ler("tipo_atividade", (int)EnumSpedTipoAtividade.AtividadeComercio);
                _naturezaPessoaJuridica = (EnumSpedNaturezaPessoaJuridica)Ler("natureza_pessoa_juridica", 0);
                // Read as int? so a NULL column stays null, instead of being cast to an enum
                // value.
                _metodoApropriacaoCreditosComuns = (EnumSpedMetodoApropriacaoCreditosComuns?)Ler<int?>("metodo_apropriacao_creditos_comuns", null);
                _tipoContribuicaoApurada = (EnumSpedTipoContribuicaoApurada)Ler("tipo_contribuicao_apurada", (int)EnumSpedTipoContribuicaoApurada.AliquotaBasica);
                _criterioEscrituracaoApuracaoLucroPresumido = (EnumSpedCriterioEscrituracaoApuracaoLucroPresumido?)Ler<int?>("criterio_escrituracao_apuracao_lucro_presumido", null);
                _dataBlocoXPafEcf = Ler("data_bloco_x_paf_ecf", DateTime.MaxValue);
                _emitirEstoqueBlocoXPafEcf = Ler("emitir_estoque_bloco_x_paf_ecf", false);
                _podeLogarPro = Ler("pode_logar_pro", false);
            }
            finally
            {
                reader.Close();
            }

            // The city, accountant and stores use the same connection as the row; a null
            // connection falls back to the shared database.
            _cidade = idCidade.HasValue ? ClsCidade.Get(idCidade.Value, pConnection ?? ClsBDPostgreSQL.GetInstancia().Conexao) : null;
            _contabilista = ClsDadosEmpresaContabilista.Get(pConnection);
            _lojas = new List<ClsDadosEmpresaLoja>();
            foreach (var loja in ClsDadosEmpresaLoja.Get(pConnection, null))
                AddLoja(loja, false);

            // A row with both name and CNPJ blank loads, but is reported as not registered.
            return !string.IsNullOrWhiteSpace(_razaoSocial) || !string.IsNullOrWhiteSpace(_cnpj);
        }

        /// <summary>
        /// Writes this company data, its accountant and its stores, all in one transaction.
        /// </summary>
        public override void Save()
        {
            // The transaction runs on the shared database even when this object was read through
            // Get with another connection.
            ClsBDPostgreSQL.GetInstancia().BeginWork();
            try
            {
                // The UPDATE has no WHERE, so it writes every row of dados_empresa. With an empty
                // table nothing is written and no error is raised.
                NpgsqlCommand cmd = new NpgsqlCommand(@"UPDATE dados_empresa SET
                    razao_social = @razao_social, nome_fantasia = @nome_fantasia, nome_contato = @nome_contato,
                    cnpj = @cnpj, cpf_cnpj = @cnpj, insc_est = @insc_est, insc_municipal = @insc_municipal, cnae_fiscal = @cnae_fiscal,
                    suframa = @suframa, logradouro = @logradouro, numero = @numero, complemento = @complemento, bairro = @bairro,
                    cep = @cep, id_cidade = @id_cidade, fone = @fone, email = @email, site = @site, logo = @logo,
                    adm_cadastros_loja = @adm_cadastros_loja, codigo_loja = @codigo_loja, descricao_loja = @descricao_loja,
                    smtp_server = @smtp_server, smtp_port = @smtp_port, smtp_user = @smtp_user, smtp_password = @smtp_password,
                    regime_tributario = @regime_tributario, incidencia_tributaria = @incidencia_tributaria,
                    optante_rotst = @optante_rotst, abater_icms_bc_pis_cofins = @abater_icms_bc_pis_cofins,
                    incentivo_fiscal = @incentivo_fiscal, incentivador_cultural = @incentivador_cultural,
                    regime_tributario_especial = @regime_tributario_especial, regime_apuracao_tributaria = @regime_apuracao_tributaria,
                    perfil_sped_fiscal = @perfil_sped_fiscal, tipo_data_escrituracao = @tipo_data_escrituracao,
                    tipo_atividade = @tipo_atividade, natureza_pessoa_juridica = @natureza_pessoa_juridica,
                    metodo_apropriacao_creditos_comuns = @metodo_apropriacao_creditos_comuns, tipo_contribuicao_apurada = @tipo_contribuicao_apurada,
                    criterio_escrituracao_apuracao_lucro_presumido = @criterio_escrituracao_apuracao_lucro_presumido,
                    data_bloco_x_paf_ecf = @data_bloco_x_paf_ecf, emitir_estoque_bloco_x_paf_ecf = @emitir_estoque_bloco_x_paf_ecf,
                    pode_logar_pro = @pode_logar_pro;");
                cmd.Parameters.Add("@razao_social", NpgsqlDbType.Text).Value = _razaoSocial;
                cmd.Parameters.Add("@nome_fantasia", NpgsqlDbType.Text).Value = _nomeFantasia;
                // Fields whose setters accept null are sent as DBNull.
                cmd.Parameters.Add("@nome_contato", NpgsqlDbType.Text).Value = (object)_nomeContato ?? DBNull.Value;
                // The document is stored without its mask in both cnpj and cpf_cnpj.
                cmd.Parameters.Add("@cnpj", NpgsqlDbType.Text).Value = CPFCNPJSemFormatacao;
                cmd.Parameters.Add("@insc_est", NpgsqlDbType.Text).Value = (object)_inscEstadual ?? DBNull.Value;
                cmd.Parameters.Add("@insc_municipal", NpgsqlDbType.Text).Value = (object)_inscMunicipal ?? DBNull.Value;
                cmd.Parameters.Add("@cnae_fiscal", NpgsqlDbType.Text).Value = (object)_cnaeFiscal ?? DBNull.Value;
                cmd.Parameters.Add("@suframa", NpgsqlDbType.Text).Value = (object)_suframa ?? DBNull.Value;
                cmd.Parameters.Add("@logradouro", NpgsqlDbType.Text).Value = _logradouro;
                cmd.Parameters.Add("@numero", NpgsqlDbType.Text).Value = _numero;
                cmd.Parameters.Add("@complemento", NpgsqlDbType.Text).Value = _complemento;
                cmd.Parameters.Add("@bairro", NpgsqlDbType.Text).Value = _bairro;
                cmd.Parameters.Add("@cep", NpgsqlDbType.Text).Value = _cep;
                cmd.Parameters.Add("@id_cidade", NpgsqlDbType.Bigint).Value = _cidade == null ? (object)DBNull.Value : _cidade.GetId();
                cmd.Parameters.Add("@fone", NpgsqlDbType.Text).Value = _fone;
                cmd.Parameters.Add("@email", NpgsqlDbType.Text).Value = _email;
                cmd.Parameters.Add("@site", NpgsqlDbType.Text).Value = (object)_site ?? DBNull.Value;
                cmd.Parameters.Add("@logo", NpgsqlDbType.Bytea).Value = _logo == null ? (object)DBNull.Value : FenvoVex.ClsStatica.Converter.ImageToByte(_logo);
                cmd.Parameters.Add("@adm_cadastros_loja", NpgsqlDbType.Boolean).Value = _admCadastrosLoja;
                cmd.Parameters.Add("@codigo_loja", NpgsqlDbType.Bigint).Value = (object)_codigoLoja ?? DBNull.Value;
                cmd.Parameters.Add("@descricao_loja", NpgsqlDbType.Text).Value = (object)_descricaoLoja ?? DBNull.Value;
                cmd.Parameters.Add("@smtp_server", NpgsqlDbType.Text).Value = (object)_smtpServer ?? DBNull.Value;
                cmd.Parameters.Add("@smtp_port", NpgsqlDbType.Integer).Value = _smtpPort;
                cmd.Parameters.Add("@smtp_user", NpgsqlDbType.Text).Value = (object)_smtpUser ?? DBNull.Value;
                cmd.Parameters.Add("@smtp_password", NpgsqlDbType.Text).Value = (object)_smtpPassword ?? DBNull.Value;
                cmd.Parameters.Add("@regime_tributario", NpgsqlDbType.Integer).Value = (int)_regimeTributario.Regime;
                cmd.Parameters.Add("@incidencia_tributaria", NpgsqlDbType.Integer).Value = (int)_incidenciaTributaria;
                cmd.Parameters.Add("@optante_rotst", NpgsqlDbType.Boolean).Value = _optanteROTST;
                cmd.Parameters.Add("@abater_icms_bc_pis_cofins", NpgsqlDbType.Boolean).Value = _abaterIcmsBcPisCofins;
                cmd.Parameters.Add("@incentivo_fiscal", NpgsqlDbType.Boolean).Value = _incentivoFiscal;
                cmd.Parameters.Add("@incentivador_cultural", NpgsqlDbType.Boolean).Value = _incentivadorCultural;
                cmd.Parameters.Add("@regime_tributario_especial", NpgsqlDbType.Integer).Value = (int)_regimeTributarioEspecial;
                cmd.Parameters.Add("@regime_apuracao_tributaria", NpgsqlDbType.Integer).Value = (int)_regimeApuracaoTributaria;
                cmd.Parameters.Add("@perfil_sped_fiscal", NpgsqlDbType.Integer).Value = (int)_perfilSpedFiscal;
                cmd.Parameters.Add("@tipo_data_escrituracao", NpgsqlDbType.Integer).Value = (int)_tipoDataEscrituracao;
                cmd.Parameters.Add("@tipo_atividade", NpgsqlDbType.Integer).Value = (int)_tipoAtividade;
                cmd.Parameters.Add("@natureza_pessoa_juridica", NpgsqlDbType.Integer).Value = (int)_naturezaPessoaJuridica;
                cmd.Parameters.Add("@metodo_apropriacao_creditos_comuns", NpgsqlDbType.Integer).Value = _metodoApropriacaoCreditosComuns.HasValue ? (object)(int)_metodoApropriacaoCreditosComuns.Value : DBNull.Value;
                cmd.Parameters.Add("@tipo_contribuicao_apurada", NpgsqlDbType.Integer).Value = (int)_tipoContribuicaoApurada;
                cmd.Parameters.Add("@criterio_escrituracao_apuracao_lucro_presumido", NpgsqlDbType.Integer).Value = _criterioEscrituracaoApuracaoLucroPresumido.HasValue ? (object)(int)_criterioEscrituracaoApuracaoLucroPresumido.Value : DBNull.Value;
                // DateTime.MaxValue goes out as NULL, matching how Carregar reads it back.
                cmd.Parameters.Add("@data_bloco_x_paf_ecf", NpgsqlDbType.Timestamp).Value = _dataBlocoXPafEcf == DateTime.MaxValue ? (object)DBNull.Value : _dataBlocoXPafEcf;
                cmd.Parameters.Add("@emitir_estoque_bloco_x_paf_ecf", NpgsqlDbType.Boolean).Value = _emitirEstoqueBlocoXPafEcf;
                cmd.Parameters.Add("@pode_logar_pro", NpgsqlDbType.Boolean).Value = _podeLogarPro;
                ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                // The accountant and the stores are written inside the same transaction; any
                // failure rolls back all of them and the exception is rethrown.
                _contabilista.Save();
                foreach (var loja in _lojas)
                    loja.SaveOrUpdate();

                ClsBDPostgreSQL.GetInstancia().CommitWork();
            }
            catch (Exception)
            {
                ClsBDPostgreSQL.GetInstancia().RollBack();
                throw;
            }

            // Runs after the commit and outside the try, so a failure here does not roll back the
            // data already written.
            base.Save();
            // Saving a clone brings the shared instance up to date, raising its change events
            // through Atualizar.
            if (_instancia != null && _instancia != this)
                _instancia.Atualizar(this);
        }

        /// <summary>
        /// Saves pDadosEmpresa (an edited clone) and takes its values into this instance; a change
        /// of regime or state is announced to the listeners.
        /// </summary>
        public void Update(ClsDadosEmpresa pDadosEmpresa)
        {
            // Save already brings the shared instance up to date.
            pDadosEmpresa.Save();
            // Example: _instancia.Update(clone) saves the clone, and that Save already updated
            // _instancia, so this test skips a second copy. Called on another instance, the values
            // are copied into it as well; when the argument is this object, only the save happens.
            if (pDadosEmpresa != this && this != _instancia)
                Atualizar(pDadosEmpresa);
        }

        private void Atualizar(ClsDadosEmpresa pDadosEmpresa)
        {
            // Both changes are measured against the old values, before the copy overwrites them.
            bool regimeAlterado = _regimeTributario.TipoRegime != pDadosEmpresa._regimeTributario.TipoRegime;
            bool ufAlterada = CidadeUF != pDadosEmpresa.CidadeUF;

            // The field-like events are fields too, so the copy below would overwrite them with
            // the clone's null handlers; they are saved here and restored after it.
            var regimeTributarioChanged = RegimeTributarioChanged;
            var alterandoServidorLoja = AlterandoServidorLoja;
            var onChanged = OnChanged;
            // The values are copied from a fresh clone, so this instance shares no regime,
            // accountant or store objects with the argument, and the caller can keep editing it.
            ClsDadosEmpresa clone = pDadosEmpresa.Clone();
            // Only instance fields are copied, so the static _instancia and UfAlterada stay as
            // they are.
            foreach (var campo in typeof(ClsDadosEmpresa).GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public))
                campo.SetValue(this, campo.GetValue(clone));
            // The cloned stores belong to the clone, so each one is re-owned by this instance.
            foreach (var loja in _lojas)
                loja.SetOwner(this);
            RegimeTributarioChanged = regimeTributarioChanged;
            AlterandoServidorLoja = alterandoServidorLoja;
            OnChanged = onChanged;

            // The regime event and the state event fire only on a change, in that order; OnChanged
            // always fires last.
            if (regimeAlterado)
                RegimeTributarioChanged?.Invoke(TipoRegimeTributario);
            if (ufAlterada)
                UfAlterada?.Invoke();
            OnChanged?.Invoke();
        }

        /// <summary>
        /// Saves the regime chosen in the first-steps wizard.
        /// </summary>
        public void UpdateRegimeTributario()
        {
            // Writes only the regime, to every row and outside any transaction, then raises both
            // events without checking whether the regime changed.
            NpgsqlCommand cmd = new NpgsqlCommand("UPDATE dados_empresa SET regime_tributario = @regime_tributario;");
            cmd.Parameters.Add("@regime_tributario", NpgsqlDbType.Integer).Value = (int)_regimeTributario.Regime;
            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
            RegimeTributarioChanged?.Invoke(TipoRegimeTributario);
            OnChanged?.Invoke();
        }

        #endregion
    }
}
