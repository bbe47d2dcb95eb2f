/*
 * Holds the header of a fiscal invoice (nota fiscal): number, series, dates, issuing company,
 * total, model, access key and tax indicators, plus read-only properties that format these for
 * display. The Numero and Serie setters throw above fixed limits. Changing the emission date, the
 * exit date or the has-exit-date flag first calls AtualizaVencimentoDuplicatas with the old date,
 * the new date and a flag, then stores the value. Every constructor funnels into the full
 * constructor, which calls ValidarVersaoBD on the framework singleton before assigning anything.
 * Static helpers check EAN lengths and item CEST codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GarriLor.Padroes;
using FenvoVex;
using GarriLor.DadosEmpresa;
using GarriLor.Produto;

namespace GarriLor.NotaFiscal
{
    public partial class ClsNotaFiscal{

        /// <summary>
        /// Identifier is 0 when built through the short protected constructor; afterwards it
        /// changes only through SetId.
        /// </summary>
        private Int64 _id;
        /// <summary>
        /// These initializers are always replaced, because every constructor chains into the full
        /// constructor, which assigns every field.
        /// </summary>
        private EnumTipoOperacaoNF _tipoOperacao = EnumTipoOperacaoNF.Saida;
        private Int32 _numero;
        private DateTime _dataEmissao;
        private DateTime _dataSaida;
        /// <summary>
        /// Chooses which of the two dates the setters pass to AtualizaVencimentoDuplicatas, and
        /// whether DataSaidaString and HoraSaida show the exit date.
        /// </summary>
        private Boolean _temDataSaida;
        private Int32 _serie;
        private IDadosEmpresa _dadosEmpresa;
        private Decimal _valorTotal;
        private EnumModeloNF _modelo = EnumModeloNF.NaoInformado;
        private string _chaveAcesso;
        private EnumIndicadorEmitente _indicadorEmitente = EnumIndicadorEmitente.Terceiros;
        private EnumSituacaoDocumento _situacaoDocumento = EnumSituacaoDocumento.DocumentoRegular;
        private EnumIncidenciaTributaria _incidenciaTributaria = EnumIncidenciaTributaria.NaoCumulativo;

        public EnumTipoOperacaoNF TipoOperacao
        {
            get
            {
                return _tipoOperacao;
            }

            set
            {
                _tipoOperacao = value;
            }
        }

        public int Numero
        {
            get
            {
                return _numero;
            }

            set
            {
                // Assigning the current value skips the range check entirely.
                if (value != _numero){
                    // Allows at most nine digits, so 999999999 is accepted and 1000000000 throws;
                    // negative numbers are not rejected here.
                    if (value > 999999999)
                        throw new Exception("Número da NF-e maior que o máximo permitido.");

                    _numero = value;
                }
               
            }
        }

        public DateTime DataEmissao
        {
            get
            {
                return _dataEmissao;
            }

            set
            {
                if (value != _dataEmissao)
                {
                    // The emission date is passed on only while there is no exit date, and before
                    // the field changes, so _dataEmissao still holds the old value during the
                    // call.
                    if (!TemDataSaida)
                        AtualizaVencimentoDuplicatas(_dataEmissao, value, true);

                    _dataEmissao = value;
                }

            }
        }

        public DateTime DataSaida
        {
            get
            {
                return _dataSaida;
            }

            set
            {
                if (value != _dataSaida)
                {
                    // Mirrors DataEmissao: the exit date is passed on only while TemDataSaida is
                    // set.
                    if (TemDataSaida)
                        AtualizaVencimentoDuplicatas(_dataSaida, value, false);

                    _dataSaida = value;
                }

            }
        }

        public string DataSaidaString
        {
            get
            {
                // Two-digit year; the '/' in the pattern is replaced by the current culture's date
                // separator. Without an exit date this returns "-", while HoraSaida returns null.
                return (TemDataSaida) ? _dataSaida.ToString("dd/MM/yy") : "-";
            }
        }

        public string HoraSaida
        {
            get
            {
                return (TemDataSaida) ? DataSaida.ToString("HH:mm:ss") : null;
            }
        }


        public bool TemDataSaida
        {
            get
            {
                return _temDataSaida;
            }

            set
            {
                if (value != _temDataSaida)
                {
                    // Switching on passes emission then exit date; switching off passes them the
                    // other way round. The flag is stored after the call, so TemDataSaida still
                    // reads the old state inside it.
                    if (value)
                        AtualizaVencimentoDuplicatas(_dataEmissao, _dataSaida, true);
                    else
                        AtualizaVencimentoDuplicatas(_dataSaida, _dataEmissao, false);

                    _temDataSaida = value;
                }

            }
        }

        public int Serie
        {
            get
            {
                return _serie;
            }

            set
            {

                // Unlike Numero there is no equality check, so even re-assigning the same value is
                // validated; 1000 throws, negatives pass.
                if (value > 999)
                    throw new Exception("A série máxima é 999.");

                _serie = value;
            }
        }

       
        public virtual decimal  ValorTotal
        {
            get
            {
                return _valorTotal;
            }
            set {
                _valorTotal = value;
            }
        }

        public string RazaoSocialDadosEmpresa
        {
            get
            {
                // Without company data the text is empty rather than null.
                return (GetDadosEmpresa() == null) ? "" : GetDadosEmpresa().RazaoSocial;
            }
        }

        public string EnderecoCompletoDadosEmpresa
        {
            get
            {
                if (GetDadosEmpresa() != null)
                {
                    // Email and site are passed along with the address parts; the last argument is
                    // always null.
                    return (Padroes.ClsStatica.MontarEnderecoCompleto(GetDadosEmpresa().Logradouro, GetDadosEmpresa().Numero,
                        GetDadosEmpresa().Complemento, GetDadosEmpresa().Bairro, GetDadosEmpresa().Cidade,
                        GetDadosEmpresa().CEP, GetDadosEmpresa().Email, GetDadosEmpresa().Site, null));
                }
                else
                    return "";
            }
        }

        public string CNPJDadosEmpresa
        {
            get
            {
                return (GetDadosEmpresa() == null) ? "" : GetDadosEmpresa().CNPJ;
            }
        }

        public string InscEstadualDadosEmpresa
        {
            get
            {
                return (GetDadosEmpresa() == null) ? "" : GetDadosEmpresa().InscEstadual;
            }
        }

        public string RegimeDadosEmpresa
        {
            get
            {
                if (GetDadosEmpresa() == null)
                    return "";
                // Any regime other than NORMAL, not just Simples Nacional itself, is shown as
                // "Simples Nacional".
                return (_dadosEmpresa.TipoRegimeTributario == EnumTipoRegimeTributario.NORMAL)?"Tributação Normal":"Simples Nacional";
            }
        }

        public EnumModeloNF Modelo
        {
            get
            {
                return _modelo;
            }

            set
            {
                _modelo = value;
            }
        }

        public string ChaveAcesso
        {
            get
            {
                return _chaveAcesso;
            }

            set
            {
                _chaveAcesso = value;
            }
        }

        public string ChaveAcessoFormatada
        {
            get
            {
                // A 44-character key becomes eleven space-separated blocks of four, 54 characters
                // in total; any other length, or null, is returned unchanged.
                if ((!string.IsNullOrWhiteSpace(ChaveAcesso)) && ChaveAcesso.Length == 44)
                {

                    return string.Format("{0} {1} {2} {3} {4} {5} {6} {7} {8} {9} {10}",
                        ChaveAcesso.Substring(0, 4), ChaveAcesso.Substring(4, 4),
                        ChaveAcesso.Substring(8, 4), ChaveAcesso.Substring(12, 4),
                        ChaveAcesso.Substring(16, 4), ChaveAcesso.Substring(20, 4),
                        ChaveAcesso.Substring(24, 4), ChaveAcesso.Substring(28, 4),
                        ChaveAcesso.Substring(32, 4), ChaveAcesso.Substring(36, 4),
                        ChaveAcesso.Substring(40, 4)
                        );
                }
                else
                {
                    return ChaveAcesso;
                }
            }
        }

        public EnumIndicadorEmitente IndicadorEmitente
        {
            get
            {
                return _indicadorEmitente;
            }

            set
            {
                _indicadorEmitente = value;
            }
        }

        public EnumSituacaoDocumento SituacaoDocumento
        {
            get
            {
                return _situacaoDocumento;
            }

            set
            {
                _situacaoDocumento = value;
            }
        }

        public EnumIncidenciaTributaria IncidenciaTributaria
        {
            get
            {
                return _incidenciaTributaria;
            }

            set
            {
                _incidenciaTributaria = value;
            }
        }

        public string IncidenciaTributariaDisplay
        {
            get
            {
                // The text comes from the enum description helper of the FenvoVex library.
                return FenvoVex.ClsStatica.ClsEnums.ObterDescricao(IncidenciaTributaria);
            }
        }

        public  ClsNotaFiscal(EnumTipoOperacaoNF pTipoOperacao, Int64 pId, Int32 pNumero, DateTime pDataEmissao, DateTime pDataSaida, bool pTemDataSaida, Int32 pSerie, IDadosEmpresa pDadosEmpresa,  
                              Decimal pValorTotal, EnumModeloNF pModelo, string pChaveAcesso, EnumIndicadorEmitente pIndicadorEmitente, EnumSituacaoDocumento pSituacaoDocumento, EnumIncidenciaTributaria pIncidenciaTributaria)
        {
            // Runs before any field is assigned, so if it throws no instance is created; copies
            // and clones run it again.
            ClsNFeFramework.GetInstancia().ValidarVersaoBD();

            _tipoOperacao = pTipoOperacao;
            _id = pId;
            _numero = pNumero;
            _dataEmissao = pDataEmissao;
            _dataSaida = pDataSaida;
            _temDataSaida = pTemDataSaida;
            _serie = pSerie;
            _dadosEmpresa = pDadosEmpresa;           
            _valorTotal = pValorTotal;
            _modelo = pModelo;
            _chaveAcesso = pChaveAcesso;
            _indicadorEmitente = pIndicadorEmitente;
            _situacaoDocumento = pSituacaoDocumento;
            _incidenciaTributaria = pIncidenciaTributaria;
        }

        /// <summary>
        /// Copies field by field for subclasses; the company data object is shared, not duplicated.
        /// </summary>
        protected ClsNotaFiscal(  ClsNotaFiscal pNotaFiscal):this(pNotaFiscal.TipoOperacao, pNotaFiscal._id, pNotaFiscal._numero, pNotaFiscal._dataEmissao, 
                                                                  pNotaFiscal._dataSaida, pNotaFiscal._temDataSaida, pNotaFiscal._serie, pNotaFiscal._dadosEmpresa, 
                                                                  pNotaFiscal._valorTotal, pNotaFiscal._modelo, pNotaFiscal._chaveAcesso, pNotaFiscal.IndicadorEmitente, pNotaFiscal.SituacaoDocumento, pNotaFiscal._incidenciaTributaria)
        {
        }

        /// <summary>
        /// Shape for a new invoice: id, number and total start at 0.
        /// </summary>
        protected ClsNotaFiscal(EnumTipoOperacaoNF pTipoOperacao, DateTime pDataEmissao, DateTime pDataSaida, bool pTemDataSaida, Int32 pSerie, 
                                IDadosEmpresa pDadosEmpresa, EnumModeloNF pModelo, string pChaveAcesso, EnumIndicadorEmitente pIndicadorEmitente, EnumSituacaoDocumento pSituacaoDocumento, EnumIncidenciaTributaria pIncidenciaTributaria)
                                : this(pTipoOperacao, 0, 0, pDataEmissao, pDataSaida, pTemDataSaida, pSerie, pDadosEmpresa, 0, pModelo, pChaveAcesso, pIndicadorEmitente, pSituacaoDocumento, pIncidenciaTributaria)
        {
        }

        public ClsNotaFiscal Clone()
        {
            // Always builds a base ClsNotaFiscal, even when called on a subclass instance, and
            // shares the same IDadosEmpresa reference.
            return new ClsNotaFiscal( _tipoOperacao, _id, _numero, _dataEmissao, _dataSaida, _temDataSaida, _serie, _dadosEmpresa, _valorTotal, _modelo, _chaveAcesso, _indicadorEmitente, _situacaoDocumento , _incidenciaTributaria);
        }

        public Int64 GetId()
        {
            return _id;
        }

        public void SetId(Int64 pId)
        {
            _id = pId;
        }

        public IDadosEmpresa GetDadosEmpresa()
        {
            return _dadosEmpresa;
        }

        /// <summary>
        /// Reads the field directly, so an override of the virtual ValorTotal does not change this
        /// result.
        /// </summary>
        public decimal GetValorTotalInformado()
        {
            return _valorTotal;
        }
        
        public static bool ValidarEAN(string pEAN)
        {
            if (!string.IsNullOrWhiteSpace(pEAN))
            {
                // Only the length is checked: "12345678" passes, a nine-character string fails,
                // and digits or check digits are not examined.
                List<int> vListaDeTamanhoValido = new List<int> { 8, 12, 13, 14 };
                return vListaDeTamanhoValido.Contains(pEAN.Length);

            } else
                return false;
        }


        /// <summary>
        /// With a CEST filled in, the item is valid exactly when ValidarCest does not throw. With
        /// it empty, the item fails if its ICMS situation code is 10, 30, 60, 70, 201, 202, 203 or
        /// 500, or is 90 or 900 with a non-zero ValorSTICMS; e.g. code "90" passes with ValorSTICMS
        /// 0 and fails with 15.00.
        /// </summary>
        public static Boolean VerificarCestValido(ClsNotaFiscalItem pItem)
        {
            if (!string.IsNullOrWhiteSpace(pItem.CEST))
            {
                // The catch turns any exception from ValidarCest into false, not just
                // ExcCestInvalido.
                try
                {
                    ValidarCest(pItem.CEST);
                    return true;
                }
                catch
                {
                    return false;
                }
            } else
                return (pItem.SitTribICMS.Codigo != "10" && pItem.SitTribICMS.Codigo != "30" && pItem.SitTribICMS.Codigo != "60" && pItem.SitTribICMS.Codigo != "70"
                        && ((pItem.SitTribICMS.Codigo != "90") || (pItem.ValorSTICMS == 0)) && pItem.SitTribICMS.Codigo != "201" && pItem.SitTribICMS.Codigo != "202" && pItem.SitTribICMS.Codigo != "203"
                        && pItem.SitTribICMS.Codigo != "500" && ((pItem.SitTribICMS.Codigo != "900") || (pItem.ValorSTICMS == 0)));
        }

        public static void ValidarCest(string pCest)
        {
            // Requires exactly seven characters that IsNumerico accepts: "1234567" passes,
            // "123456" throws, and the message quotes the rejected value.
            if (!(!string.IsNullOrWhiteSpace(pCest) && pCest.Length == 7 && FenvoVex.ClsStatica.IsNumerico(pCest)))
                throw new ExcCestInvalido("O valor \"" + pCest + "\" é inválido para o CEST. O CEST deve ter 7 dígitos.", null);
        }
    }
}
