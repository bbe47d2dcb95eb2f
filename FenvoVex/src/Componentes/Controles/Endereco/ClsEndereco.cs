/*
 * Holds one postal address as string fields plus an ICidade reference, and turns them into display
 * text. Only the Cidade setter raises CidadeChanged, passing the previous and the new city, and
 * only when the reference actually changes; the constructors assign fields directly and raise
 * nothing. The CEP setter strips dots and hyphens before storing. Each read-only text property
 * calls a private builder that joins the non-blank parts with separators, so its output always
 * reflects the current field values. Clone builds a new instance with its own cloned city.
 */
using Npgsql;
using FenvoVex.Extensions;
using System;
using System.Linq;
using System.Text;

namespace FenvoVex.Componentes.Controles.Endereco
{
    public class ClsEndereco
    {
        #region Atributos...
        /// <summary>
        /// String fields start as empty strings, so a default-constructed address returns ""
        /// instead of null from its properties. Only _cidade starts as null, which Incompleto
        /// treats as a missing city.
        /// </summary>
        private string _logradouro = "";
        private string _numero = "";
        private string _complemento = "";
        private string _bairro = "";
        private ICidade _cidade;
        private string _cep = "";
        private string _pontoReferencia = "";
        private string _email = "";
        private string _site = "";
        #endregion

        #region Eventos...
        /// <summary>
        /// Backing delegate for the custom accessors below. Add stores the first handler and
        /// combines later ones. Remove only runs when a handler exists.
        /// </summary>
        private EventCidadeChanged _cidadeChanged;
        public event EventCidadeChanged CidadeChanged { add { if (_cidadeChanged == null) { _cidadeChanged = value; } else { _cidadeChanged += value; } } remove { if (_cidadeChanged != null) { _cidadeChanged -= value; } } }
        #endregion

        #region Construtor...

        public ClsEndereco(){}

        /// <summary>
        /// Fields are assigned directly, not through the setters. A CEP passed here is stored
        /// exactly as given, without the dot and hyphen stripping the CEP setter does, and no
        /// CidadeChanged is raised. Note that the parameter order puts email and site before the
        /// reference point.
        /// </summary>
        public ClsEndereco(string pLogradouro, string pNumero, string pComplemento, string pBairro, ICidade pCidade, string pCep, string pEmail, string pSite, string pPontoReferencia)
        {
            this._logradouro = pLogradouro;
            this._numero = pNumero;
            this._complemento = pComplemento;
            this._bairro = pBairro;
            this._cidade = pCidade;
            this._cep = pCep;
            this._pontoReferencia = pPontoReferencia;
            this._email = pEmail;
            this._site = pSite;
        }
        #endregion

        #region Propriedades...
        /// <summary>
        /// Propriedade que trata do nome da rua do endereço
        /// </summary>
        public string Logradouro
        {
            get { return _logradouro; }
            set { _logradouro = value; }
        }
        /// <summary>
        /// Propriedade que trata do número da rua do endereço
        /// </summary>
        public string Numero
        {
            get { return _numero;}
            set {_numero = value; }
        }
        /// <summary>
        /// Propriedade que trata do complemento do endereço
        /// </summary>
        public string Complemento
        {
            get { return _complemento; }
            set { _complemento = value; }
        }
        /// <summary>
        /// Propriedade que trata do bairro do endereço
        /// </summary>
        public string Bairro
        {
            get { return _bairro; }
            set { _bairro = value; }
        }
        /// <summary>
        /// Propriedade que trata da cidade do endereço
        /// </summary>
        public virtual ICidade Cidade
        {
            get { return _cidade; }
            set
            {
                // The != on an interface type compares references. Assigning the same instance
                // again raises nothing, while a distinct object describing the same city does
                // raise the event.
                if (_cidade != value)
                {
                    // The old city is saved before it is overwritten, so handlers receive both the
                    // previous and the new value.
                    ICidade valantes = _cidade;
                    _cidade = value;
                    if (_cidadeChanged != null)
                        _cidadeChanged(valantes, value);
                }
            }
        }
        /// <summary>
        /// Propriedade que trata da sigla do estado da cidade do endereço
        /// </summary>
        public string SiglaEstado { get => _cidade?.SiglaEstado; }
        /// <summary>
        /// Propriedade que trata do CEP do endereço
        /// </summary>
        public string CEP
        {
            get { return _cep; }
            // Only dots and hyphens are removed; for example, "12.345-678" is stored as
            // "12345678". A null value stays null.
            set { _cep = value?.Replace(".", "")?.Replace("-", ""); }
        }
        /// <summary>
        /// Propriedade que trata do CEP formatado
        /// </summary>
        public string CepFormatado
        {
            // Passes the stored, already stripped value to ClsStatica.FormatarCEP on every read.
            get { return ClsStatica.FormatarCEP(_cep); }
        }
        /// <summary>
        /// Propriedade que trata do ponto de reserência do endereço
        /// </summary>
        public string PontoReferencia
        {
            get { return _pontoReferencia;}
            set { _pontoReferencia = value; }
        }
        /// <summary>
        /// Propriedade que trata do email do endereço
        /// </summary>
        public string Email
        {
            get { return _email; }
            set { _email = value; }
        }
        public string Site
        {
            get { return _site; }
            set { _site = value; }
        }
        /// <summary>
        /// Propriedade que trata da montagem do endereço
        /// </summary>
        public string EnderecoCompleto
        {
            // Includes the CEP as stored digits; EnderecoCompletoSemCEP uses the same builder
            // without it.
            get { return MontarEnderecoCompleto(true); }
        }

        public string EnderecoFormatadoRua
        {
            get { return MontarEnderecoRua(); }
        }

        public string EnderecoFormatadoCidade
        {
            // Unlike EnderecoCompleto, this text uses CepFormatado rather than the raw stored CEP.
            get { return MontarEnderecoCidade(); }
        }

        public string EnderecoFormatadoPontoDeReferencia
        {
            // Yields null, not an empty string, when no reference point is set.
            get { return MontarEnderecoPontoDeReferencia(); }
        }



        public string EnderecoCompletoSemCEP
        {
            get { return MontarEnderecoCompleto(false); }
        }

        /// <summary>
        /// Propriedade usada para verificar se endereço está incompleto
        /// </summary>
        public bool Incompleto
        {
            get
            {
                // Complemento, PontoReferencia, Email and Site are optional. Any one blank
                // required field or a null city makes the address incomplete.
                return this.Logradouro.IsNullOrWhiteSpace() ||
                       this.Numero.IsNullOrWhiteSpace() ||
                       this.CEP.IsNullOrWhiteSpace() ||
                       this.Bairro.IsNullOrWhiteSpace() ||
                       this.Cidade == null;
            }
        }
        public ClsEndereco Clone()
        {
            // Strings are immutable, so they can be shared between the copies. The city is cloned
            // so changes to it do not affect the original. Going through the constructor means the
            // copy starts with no CidadeChanged handlers.
            return new ClsEndereco(_logradouro, _numero, _complemento, _bairro, _cidade != null ? _cidade.Clone() : null, _cep, _email, _site, _pontoReferencia);
        }
        #endregion

        #region Métodos...
        /// <summary>
        /// Método que monta o endereço
        /// </summary>
        /// <param name="pIncluirCep">Flag que informa se o CEP deverá ser inserido o não</param>
        /// <returns>Endereço completo</returns>
        private string MontarEnderecoCompleto(bool pIncluirCep)
        {
            // Each non-blank part is trimmed and appended, with ", " added only when text already
            // exists, so blank parts leave no stray commas. For example, Logradouro "Rua A",
            // Numero "10", empty Complemento, Bairro "Centro", city X/Y, CEP "12345678" and
            // reference "Praça" give "Rua A, 10, Centro, X, Y - CEP: 12345678. Referência: Praça".
            StringBuilder _texto = new StringBuilder();
            if (Logradouro != null && Logradouro.Trim().Length > 0)
            {
                _texto.Append(Logradouro.Trim());
            }

            if (Numero != null && Numero.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Numero.Trim());
            }

            if (Complemento != null && Complemento.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Complemento.Trim());
            }

            if (Bairro != null && Bairro.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Bairro.Trim());
            }

            if(Cidade != null)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                // The city description and state acronym are not trimmed. The ", " between them is
                // written even if either one is empty.
                _texto.Append(Cidade.DescricaoCidade + ", " + Cidade.SiglaEstado);
            }

            if (pIncluirCep)
            {
                // The raw stored CEP is used here, not CepFormatado.
                if (CEP != null && CEP.Trim().Length > 0)
                {
                    if (_texto.Length > 0)
                    {
                        _texto.Append(" - ");
                    }
                    _texto.Append("CEP: " + CEP);
                }
            }

            // The reference is appended untrimmed after ". ". This happens even when nothing
            // precedes it, in which case the text starts with ". Referência:".
            if (!PontoReferencia.IsNullOrWhiteSpace())
                _texto.Append(". Referência: " + PontoReferencia);

            return _texto.ToString();
        }

        private string MontarEnderecoRua()
        {
            // Produces the street line only, for example "Rua A, 10, Apto 2". Blank parts are
            // skipped without separators.
            StringBuilder _texto = new StringBuilder();
            if (Logradouro != null && Logradouro.Trim().Length > 0)
            {
                _texto.Append(Logradouro.Trim());
            }

            if (Numero != null && Numero.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Numero.Trim());
            }

            if (Complemento != null && Complemento.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Complemento.Trim());
            }

            return _texto.ToString();
        }

        private string MontarEnderecoCidade()
        {
            StringBuilder _texto = new StringBuilder();

            if (Bairro != null && Bairro.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Bairro.Trim());
            }

            if (Cidade != null)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(", ");
                }
                _texto.Append(Cidade.DescricaoCidade + ", " + Cidade.SiglaEstado);
            }

            // Whether a CEP segment appears depends on what FormatarCEP returns for the stored
            // value.
            if (CepFormatado != null && CepFormatado.Trim().Length > 0)
            {
                if (_texto.Length > 0)
                {
                    _texto.Append(" - ");
                }
                _texto.Append("CEP: " + CepFormatado);
            }

            return _texto.ToString();
        }

        private string MontarEnderecoPontoDeReferencia()
        {
            // Blank references give null, so callers must handle a null result.
            if (PontoReferencia.IsNullOrWhiteSpace())
                return null;

            return "Referência: " + PontoReferencia;
        }
        #endregion
    }
}
