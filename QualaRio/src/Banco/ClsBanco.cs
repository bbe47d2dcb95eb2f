/*
 * Defines the bank catalogue and the abstract contract each bank implements for nosso número
 * generation, remittance file naming and validation. Get builds a fresh instance of every concrete
 * bank, and GetBanco(string, EnumTipoLayoutBoleto) picks one from that list by bank code and
 * layout. Each instance fills its document-species and wallet-type lists in the base constructor
 * by passing itself to the matching Get factories. Subclasses produce the nosso número in two
 * steps: GeraNossoNumeroSemFormatacao builds the bare digits and FormatarNossoNumero adds check
 * digits and separators.
 */
using QualaRio.Boleto;
using QualaRio.Boleto.EspecieDocumento;
using QualaRio.Boleto.TipoCarteira;
using QualaRio.ContaBancaria;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace QualaRio.Banco
{
    public enum EnumBanco
    {
        [Description("Sicredi")]
        Sicredi = 0,
        [Description("Bradesco")]
        Bradesco = 1,
        [Description("Banrisul")]
        Banrisul = 2,
        /// <summary>
        /// Has the same description as Banrisul; the two entries differ only by enum value.
        /// </summary>
        [Description("Banrisul")]
        Banrisul240 = 3,
        [Description("Caixa")]
        Caixa = 4,
        [Description("Itaú")]
        Itau = 5,
        [Description("Banco do Brasil")]
        Brasil = 6,
        [Description("Santander")]
        Santander = 7,
        [Description("Sicoob")]
        Sicoob = 8,
        [Description("Safra")]
        Safra = 9
    }

    public enum EnumTipoLayoutBoleto
    {
        [Description("CNAB240")]
        CNAB240 = 0,
        [Description("CNAB400")]
        CNAB400 = 1
    }

    public abstract class ClsBanco
    {
        private List<ClsEspecieDocumento> _especiesDocumento;

        public List<ClsEspecieDocumento> EspeciesDocumento
        {
            get { return _especiesDocumento; }
        }

        private List<ClsTipoCarteira> _tiposCarteira;

        public List<ClsTipoCarteira> TiposCarteira
        {
            get { return _tiposCarteira; }
        }

        /// <summary>
        /// True only for Sicredi; every other bank reports false.
        /// </summary>
        public bool TemCodigoPosto
        {
            get
            {
                return GetBanco() == EnumBanco.Sicredi;
            }
        }

        public abstract string Nome { get; }
        public abstract string Codigo { get; }
        public abstract string Digito { get; }
        public abstract bool TemNumeroConvenio { get; }
        public abstract bool TemVariacaoCarteira { get; }
        public abstract bool ExibirOpcaoNegativacao { get; }

        /// <summary>
        /// Bank name plus layout; for example, Banrisul on CNAB400 gives "Banrisul - CNAB400".
        /// </summary>
        public string DisplayNome
        {
            get
            {
                return Nome + " - " + TipoLayoutBoleto.ToString();
            }
        }

        public abstract EnumTipoLayoutBoleto TipoLayoutBoleto { get; }
        public abstract string VersaoLayoutArquivoCNACB240 { get; }
        public abstract string VersaoLayoutLoteCNACB240 { get; }
        public abstract string FormaCadastramento { get; }
        public abstract string TipoDocumento { get; }
        public abstract string AutorizacaoPagamentoParcial { get; }

        /// <summary>
        /// Runs before any subclass constructor body, so overrides reached through the two factory
        /// calls cannot rely on state that body sets; each instance builds its own lists once.
        /// </summary>
        protected ClsBanco()
        {
            _especiesDocumento = ClsEspecieDocumento.Get(this);
            _tiposCarteira = ClsTipoCarteira.Get(this);
        }

        public abstract EnumBanco GetBanco();

        public abstract string GetNomeArquivoRemessa(DateTime pData, ClsContaBancaria pContaBancaria);

        public abstract string GeraNossoNumeroSemFormatacao(ClsContaBancaria pContaBancaria, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes);

        /// <summary>
        /// The default returns the unformatted number unchanged for the remittance file.
        /// </summary>
        public virtual string GeraNossoNumeroRemessa(string nossoNumeroSemFormatacao, ClsBoletoFull boleto)
        {
            return nossoNumeroSemFormatacao;
        }

        public abstract string FormatarNossoNumero(ClsBoletoFull pBoleto, string pNossoNumeroAno, int pNossoNumeroCedente, long pNossoNumeroSequencial, QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes);

        internal abstract void ValidarConfiguracoes(QualaRio.Configuracoes.ClsConfiguracoes pConfiguracoes);

        public abstract void ValidarBoletoRemessa(ClsBoletoFull boleto);

        /// <summary>
        /// Both code and layout must match, and List.Find returns null when none does; every call
        /// constructs all ten banks through Get.
        /// </summary>
        public static ClsBanco GetBanco(string pCodigoBanco, EnumTipoLayoutBoleto tipoArquivo)
        {
            return Get().Find(b => b.Codigo == pCodigoBanco && b.TipoLayoutBoleto == tipoArquivo);
        }

        /// <summary>
        /// Returns new instances on every call, so callers never share bank objects or their lists
        /// between calls.
        /// </summary>
        public static List<ClsBanco> Get()
        {
            return new List<ClsBanco>()
            {
                new ClsBancoBrasil(),
                new ClsBancoBanrisul(),
                new ClsBancoBanrisul240(),
                new ClsBancoBradesco(),
                new ClsBancoCaixa(),
                new ClsBancoItau(),
                new ClsBancoSantander(),
                new ClsBancoSicredi(),
                new ClsBancoSicoob(),
                new ClsBancoSafra()
            };
        }

        public abstract string GetCodigoEspecieCobranca(ClsBoletoFull boleto);
    }
}
