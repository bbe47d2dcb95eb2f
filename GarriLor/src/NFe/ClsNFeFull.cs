/*
 * Wraps a ClsNotaFiscalFull held in _notaFiscal and exposes it as an electronic invoice. Items,
 * observations, tax totals, transport and billing mostly forward to that object, while values such
 * as ValorIPI, ValorBCICMSST and ValorICMSMonoRet are adjusted or computed here. Several setters
 * write only when PermiteAlteracao() allows and otherwise keep the old value without any error.
 * Recipient address properties choose between the origin's delivery address and the recipient's
 * own registration. Transport and billing wrappers return defaults when Transporte or Cobranca is
 * null, and events keep their handlers in private delegate fields through custom accessors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using FenvoVex;
using FenvoVex.Componentes.Controles.Endereco;
using GarriLor.NFe.Behaviors.Cancelar;
using GarriLor.NFe.Behaviors.CancelarSubstituicao;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.Cobranca;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.EventosNFe;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NFe.Transporte;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;
using GarriLor.Tributacao;
using GarriLor.WebService.Config;

namespace GarriLor.NFe
{
    public abstract partial class ClsNFeFull : ClsNFe, Danfe.INFe, IEventoNFeOwner
    {
        private const string NOME_COLUMN_DB_CLIENTE_NC = "id_negociacao";
        private const string TIPO_DESTINATARIO_CLIENTE_NC = "Cliente NC";
        private const string CHAVE_OBS_AUTOMATICA_NAT_OP = "NatOp";
        private const string CHAVE_OBS_AUTOMATICA_TOT_TRIB = "TotTrib";
        private const string CHAVE_OBS_AUTOMATICA_ICMS_UF_DEST = "ICMSUFDest";
        private const string CHAVE_OBS_AUTOMATICA_PREFIXO_SIT_TRIB = "SitTrib";
        private const string CHAVE_OBS_AUTOMATICA_CUPOM_FISCAL_REFERENCIADO = "CupomFiscalRef";
        private const string CHAVE_OBS_AUTOMATICA_NOTA_FISCAL_REFERENCIADA = "NotaFiscalRef";
        private const string CHAVE_OBS_AUTOMATICA_IPI_DEVOLVIDO = "IPIDevolvido";
        private const string CHAVE_OBS_AUTOMATICA_TOT_FCP = "TotFCP";
        private const string CHAVE_OBS_AUTOMATICA_TOT_FCP_ST = "TotFCPST";
        private const string CHAVE_OBS_AUTOMATICA_TOT_FCP_ST_RET = "TotFCPSTRet";

        #region Constantes do help do HTMLEditorControl
        public const string NOME_ARQUIVO_XSD = @"nfe_v4.00.xsd";
        public const string TARGET_NAMESPACE = @"http://www.portalfiscal.inf.br/nfe";

        /// <summary>
        /// Brace-delimited placeholders in three groups of three (base, percentage, value) for FCP,
        /// FCP ST and FCP ST retained; as public constants they give every consumer the same
        /// literal text to match.
        /// </summary>
        public const string TAG_VALOR_BC_FCP = @"{valor_bc_fcp}";
        public const string TAG_PERCENTUAL_FCP = @"{percentual_fcp}";
        public const string TAG_VALOR_FCP = @"{valor_fcp}";

        public const string TAG_VALOR_BC_FCP_ST = @"{valor_bc_fcp_st}";
        public const string TAG_PERCENTUAL_FCP_ST = @"{percentual_fcp_st}";
        public const string TAG_VALOR_FCP_ST = @"{valor_fcp_st}";

        public const string TAG_VALOR_BC_FCP_ST_RET = @"{valor_bc_fcp_st_ret}";
        public const string TAG_PERCENTUAL_FCP_ST_RET = @"{percentual_fcp_st_ret}";
        public const string TAG_VALOR_FCP_ST_RET = @"{valor_fcp_st_ret}";
        #endregion

        #region EventNFeDataTreatment
        /// <summary>
        /// Handlers live in _onUpdatedSituacao. The null branch in add gives the same result as a
        /// plain +=, because combining a null delegate with a handler yields the handler itself.
        /// Remove does nothing while no handler is attached, and removing the last handler sets the
        /// field back to null.
        /// </summary>
        public event EventNFeDataTreatment OnUpdatedSituacao
        {
            add
            {
                if (_onUpdatedSituacao == null)
                {
                    _onUpdatedSituacao = value;
                }
                else
                {
                    _onUpdatedSituacao += value;
                }
            }

            remove
            {
                if (_onUpdatedSituacao != null)
                {
                    _onUpdatedSituacao -= value;
                }
            }
        }

        /// <summary>
        /// Same accessor pattern as OnUpdatedSituacao, backed by _onSaved.
        /// </summary>
        public event EventNFeDataTreatment OnSaved
        {
            add
            {
                if (_onSaved == null)
                {
                    _onSaved = value;
                }
                else
                {
                    _onSaved += value;
                }
            }

            remove
            {
                if (_onSaved != null)
                {
                    _onSaved -= value;
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, backed by _onUpdated.
        /// </summary>
        public event EventNFeDataTreatment OnUpdated
        {
            add
            {
                if (_onUpdated == null)
                {
                    _onUpdated = value;
                }
                else
                {
                    _onUpdated += value;
                }
            }

            remove
            {
                if (_onUpdated != null)
                {
                    _onUpdated -= value;
                }
            }
        }

        /// <summary>
        /// Same accessor pattern, backed by _onDeleted.
        /// </summary>
        public event EventNFeDataTreatment OnDeleted
        {
            add
            {
                if (_onDeleted == null)
                {
                    _onDeleted = value;
                }
                else
                {
                    _onDeleted += value;
                }
            }

            remove
            {
                if (_onDeleted != null)
                {
                    _onDeleted -= value;
                }
            }
        }
        #endregion




        /// <summary>
        /// Subscribers are stored in _temIcmsUfDestChanged with the same null-checked add and
        /// remove as the invoice events above.
        /// </summary>
        public event Action TemIcmsUfDestChanged
        {
            add
            {
                if (_temIcmsUfDestChanged == null)
                {
                    _temIcmsUfDestChanged = value;
                }
                else
                {
                    _temIcmsUfDestChanged += value;
                }
            }

            remove
            {
                if (_temIcmsUfDestChanged != null)
                {
                    _temIcmsUfDestChanged -= value;
                }
            }
        }

        /// <summary>
        /// Document the invoice was generated from; null marks a standalone invoice, which
        /// TemOrigem and TipoOrigemNFe report and which stops the recipient address properties from
        /// reading an origin delivery address.
        /// </summary>
        private INFeOrigem _origem;
        private ClsEndereco _enderecoEntregaOrigem;
        private bool _buscouEnderecoEntregaOrigem;

        #region Atributos
        private string _xmlCancelamento;
        private string _xmlNFeTransmitido;
        private string _xmlNFeRetornoTransmissao;
        private string _xmlNFeRetornado;
        private string _xmlAutorizada;
        private string _xmlValidada;
        private string _xmlAssinada;
        private string _xmlCancelada;
        private string _xmlContingencia;
        /// <summary>
        /// Backing invoice for items, observations, referenced processes, tax totals, transport and
        /// billing; the forwarding properties dereference it without a null check, so it must be
        /// assigned before any of them is read.
        /// </summary>
        private ClsNotaFiscalFull _notaFiscal;
        private ClsCancelarBehavior _cancelar;
        private ClsCancelarSubstituicao _cancelarPorSubstituicao;
        /// <summary>
        /// Stored environment; Ambiente returns it only after the invoice has left EmDigitacao.
        /// </summary>
        private EnumAmbiente _ambiente;
        private long _protocolo;
        private string _cMsg;
        private string _xMsg;
        private string _motivoCancelamento;
        private long _nRec;
        private string _digVal;
        private long _idLote;
        private ClsConfigWebService _configWebService;
        private string _JustificativaContingencia;
        private ClsNFeEnderecoEntrega _enderecoEntrega;
        /// <summary>
        /// Backing value for TemIcmsUfDest; writes through the property also call
        /// OnTemIcmsUfDestChanged, writes to the field do not.
        /// </summary>
        private bool _temIcmsUfDest;
        private EventNFeDataTreatment _onSaved;
        private EventNFeDataTreatment _onUpdated;
        private EventNFeDataTreatment _onDeleted;
        private EventNFeDataTreatment _onUpdatedSituacao;
        private Action _temIcmsUfDestChanged;
        private string _cnpjIntermediadorNFe;
        private string _usuarioIntermediadorNFe;
        #endregion

        protected abstract ClsNFeFull CloneNFe();

        public abstract List<ClsNFeFrameworkColumnDB> ColunasEspecificas();

        //usuarios que possuem alteração apenas do destinatário, mas não dos itens da nota
        public abstract bool UsuarioPodeAlterarDestinatario { get; }
        //Outros usuários que tem permissão de inserir itens na NFe
        public abstract bool UsuarioPodeInserirItem { get; }

        #region PropertiesAuxNotaFiscal
        public List<ClsNotaFiscalItem> Itens
        {
            get => _notaFiscal.Itens;
            set => _notaFiscal.Itens = value;
        }

        /// <summary>
        /// Builds a new list on every read by casting each entry of Itens to ClsNFeItem, so an item
        /// of any other type throws InvalidCastException. The list is a fresh container holding the
        /// same item objects: adding to it does not change Itens, but editing an item does. The
        /// UfDest sums below read this property, so each of them walks and casts the whole item
        /// list again.
        /// </summary>
        public List<ClsNFeItem> ItensDisplay
        {
            get {
                var itens = new List<ClsNFeItem>();
                foreach (var it in Itens)
                    itens.Add((ClsNFeItem)it);
                return itens;
            }
        }

        public List<ClsNotaFiscalObsContribuinte> ObservacoesContribuinte
        {
            get => _notaFiscal.ObservacoesContribuinte;
            set => _notaFiscal.ObservacoesContribuinte = value;
        }

        public List<ClsNotaFiscalProcessoReferenciado> ProcessosReferenciados
        {
            get => _notaFiscal.ProcessosReferenciados;
            set => _notaFiscal.ProcessosReferenciados = value;
        }

        public bool TemOrigem => _origem != null; 

        /// <summary>
        /// Reports "Avulso" when there is no origin, otherwise the origin's own description.
        /// </summary>
        public string TipoOrigemNFe => _origem == null ? "Avulso" : _origem.DescricaoOrigem;
        #endregion

        #region PropertiesNotaFiscal
        /// <summary>
        /// While the invoice is still EmDigitacao the environment is read from the current
        /// parameterization on every access, so changing the parameters changes a draft's
        /// environment. Once it leaves that state the stored _ambiente is used.
        /// </summary>
        public EnumAmbiente Ambiente => Situacao == SituacaoNFe.EmDigitacao ? GetParametrizacoesNFe().Ambiente : _ambiente;


        /// <summary>
        /// Nested conditional: in homologation with no recipient the result is ""; in homologation
        /// with a recipient a fixed notice replaces the name. Any other environment returns
        /// RazaoSocialDestinatario.
        /// </summary>
        public override string NomeDisplayDestinatario => Ambiente == EnumAmbiente.HOMOLOGACAO ? GetDestinatario() == null ? "" : "NF-E EMITIDA EM AMBIENTE DE HOMOLOGACAO - SEM VALOR FISCAL" : RazaoSocialDestinatario;

        public bool IsAmbienteHomologacao => Ambiente == EnumAmbiente.HOMOLOGACAO;

        /// <summary>
        /// Any environment other than HOMOLOGACAO is shown as "Produção".
        /// </summary>
        public string AmbienteDisplay => "Ambiente de " + (Ambiente == EnumAmbiente.HOMOLOGACAO ? "Homologação" : "Produção");


        public long Protocolo
        {
            get => _protocolo;
            set => _protocolo = value;
        }

        public string cMsg
        {
            get => _cMsg;
            set => _cMsg = value;
        }

        public string xMsg
        {
            get => _xMsg;
            set => _xMsg = value;
        }

        public string MotivoCancelamento
        {
            get => _motivoCancelamento;
            set => _motivoCancelamento = value;
        }


        /// <summary>
        /// Returns early when the value is unchanged. When PermiteAlteracao() is false the
        /// assignment is dropped without an exception, so callers must re-read the property to
        /// learn whether it took effect.
        /// </summary>
        public string InformacoesAdicionais
        {
            get => _notaFiscal.InformacoesAdicionais;
            set
            {
                if (value == _notaFiscal.InformacoesAdicionais)
                    return;
                if(PermiteAlteracao())
                    _notaFiscal.InformacoesAdicionais = value;
            }
        }

        /// <summary>
        /// Joins the manual text and each automatic observation's Valor with single spaces; a space
        /// is added only when something is already in the builder. For example, "Pedido 12" with
        /// observations "A" and "B" gives "Pedido 12 A B", while empty manual text gives "A B".
        /// Appending a null InformacoesAdicionais adds nothing. A null ObservacoesAutomaticas list
        /// makes the foreach throw.
        /// </summary>
        public string InfCpl
        {
            get
            {
                var informacoesAdicionais = new StringBuilder();
                
                informacoesAdicionais.Append(InformacoesAdicionais);

                foreach(var obs in ObservacoesAutomaticas)
                {
                    if(informacoesAdicionais.Length > 0)
                        informacoesAdicionais.Append(" ");
                    informacoesAdicionais.Append(obs.Valor);
                }

                return informacoesAdicionais.ToString();
            }
        }

        /// <summary>
        /// Same guarded setter as InformacoesAdicionais: unchanged values return early and a
        /// refused change is dropped.
        /// </summary>
        public string InformacoesAdicionaisFisco
        {
            get => _notaFiscal.InformacoesAdicionaisFisco;
            set
            {
                if (value == _notaFiscal.InformacoesAdicionaisFisco)
                    return;
                if(PermiteAlteracao())
                    _notaFiscal.InformacoesAdicionaisFisco = value;
            }
        }

        /// <summary>
        /// Same guarded pattern; the comparison uses the == of ClsNotaFiscalFormaPagamento, and a
        /// refused change is dropped without an exception.
        /// </summary>
        public ClsNotaFiscalFormaPagamento FormaPagamento
        {
            get => _notaFiscal.FormaPagamento;
            set
            {
                if (value == FormaPagamento)
                    return;
                if(PermiteAlteracao())
                    _notaFiscal.FormaPagamento = value;
            }
        }

        /// <summary>
        /// Throws NullReferenceException when FormaPagamento is null.
        /// </summary>
        public string FormaPagamentoDisplay => FormaPagamento.Descricao;

        /// <summary>
        /// Calls ClsNotaFiscalFormaPagamento.Get() on every read instead of keeping the result.
        /// </summary>
        public List<ClsNotaFiscalFormaPagamento> FormasPagamento => ClsNotaFiscalFormaPagamento.Get();

        /// <summary>
        /// Same guarded setter: unchanged values return early and changes need PermiteAlteracao().
        /// </summary>
        public EnumAplicacaoMaterial AplicacaoMaterial
        {
            get => _notaFiscal.AplicacaoMaterial;
            set
            {
                if (value == AplicacaoMaterial)
                    return;
                if(PermiteAlteracao())
                    _notaFiscal.AplicacaoMaterial = value;
            }
        }

        public string UsuarioIntermediadorNFe
        {
            get => _usuarioIntermediadorNFe;
            set => _usuarioIntermediadorNFe = value;
        }

        public string CnpjIntermediadorNFe
        {
            get => _cnpjIntermediadorNFe;
            set => _cnpjIntermediadorNFe = value;
        }

        public ProdutosAgricolas.ClsReceituarioDefensivoAgricola ReceituarioDefensivoAgricola => _receituarioDefensivoAgricola;

        public decimal ValorBCICMS => _notaFiscal.ValorBCICMS;

        public decimal ValorICMS => _notaFiscal.ValorICMS;

        /// <summary>
        /// The NFCe model always reports a zero ST base, whatever the backing invoice holds.
        /// </summary>
        public decimal ValorBCICMSST => Modelo == EnumModeloNF.NFCe ? decimal.Zero : _notaFiscal.ValorBCICMSST;

        public decimal ValorICMSSTRetidoAnteriormente => _notaFiscal.ValorICMSSTRetidoAnteriormente;

        public decimal ValorICMSST => _notaFiscal.ValorICMSST;

        public decimal ValorIcmsDesonerado => _notaFiscal.ValorICMSDesonerado;

        /// <summary>
        /// Sums QtdNF times the product's taxable-unit conversion factor times its ad rem rate over
        /// every item. For example, an item with QtdNF 10, factor 20 and rate 1.5 adds 300.
        /// GetProduto() is called twice per item.
        /// </summary>
        public decimal ValorICMSMonoRet
        {
            get
            {
                var retorno = Decimal.Zero;
                foreach (var item in _notaFiscal.Itens)
                {
                    retorno += item.QtdNF * item.GetProduto().GetFatorConversaoUnTributavel() * item.GetProduto().GetAliqAdRem();
                }
                return retorno;
            }
        }
        /// <summary>
        /// Same walk as ValorICMSMonoRet without the rate, so each item adds QtdNF times its
        /// conversion factor. The item above adds 200, and 200 × 1.5 gives its 300 of
        /// ValorICMSMonoRet.
        /// </summary>
        public decimal ValorBCMonoRet
        {
            get
            {
                var retorno = Decimal.Zero;
                foreach (var item in _notaFiscal.Itens)
                {
                    retorno += item.QtdNF * item.GetProduto().GetFatorConversaoUnTributavel();
                }
                return retorno;
            }
        }

        public decimal ValorBcFcp => _notaFiscal.ValorBcFcp;

        public decimal ValorFCP => _notaFiscal.ValorFCP;

        public decimal ValorBcFcpST => _notaFiscal.ValorBcFcpST;

        public decimal ValorFCPST => _notaFiscal.ValorFCPST;

        public decimal ValorBcFcpSTRet => _notaFiscal.ValorBcFcpSTRet;

        public decimal ValorFCPSTRet => _notaFiscal.ValorFCPSTRet;

        /// <summary>
        /// This sum and the four below are recomputed from ItensDisplay on every read; an empty
        /// item list gives zero.
        /// </summary>
        public decimal ValorBcIcmsUfDest => ItensDisplay.Sum(it => it.ValorBcIcmsUfDest);

        public decimal ValorFcpUfDest => ItensDisplay.Sum(it => it.ValorFcpUfDest);

        public decimal ValorIcmsUfDest => ItensDisplay.Sum(it => it.ValorIcmsUfDest);

        public decimal ValorIcmsUfRemetente => ItensDisplay.Sum(it => it.ValorIcmsUfRemetente);

        public decimal ValorAjusteApuracaoIN482018 => ItensDisplay.Sum(it => it.ValorAjusteApuracaoIN482018SpedFiscal);        

        /// <summary>
        /// Returns zero for DevolucaoMercadoria whatever the backing invoice holds; every other
        /// purpose reads the stored IPI total.
        /// </summary>
        public decimal ValorIPI => FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria ? decimal.Zero : _notaFiscal.ValorIPI;

        public decimal ValorPIS => _notaFiscal.ValorPIS;

        public decimal ValorCOFINS => _notaFiscal.ValorCOFINS;

        public decimal ValorBCISSQN => _notaFiscal.ValorBCISSQN;

        public decimal ValorISSQN => _notaFiscal.ValorISSQN;

        public decimal ValorDesconto => _notaFiscal.ValorDesconto;

        public decimal ValorFrete => _notaFiscal.ValorFrete;

        public decimal ValorSeguro => _notaFiscal.ValorSeguro;

        public decimal ValorOutrasDespesas => _notaFiscal.ValorOutrasDespesas;

        public decimal ValorBruto => _notaFiscal.ValorBruto;

        public decimal ValorProdutos => _notaFiscal.ValorProdutos;

        public override decimal ValorTotal => _notaFiscal.ValorTotal;

        public decimal ValorTotalTributos => _notaFiscal.ValorTotalTributos;

        public decimal PercentualTotalTributos => _notaFiscal.PercentualTotalTributos;

        /// <summary>
        /// Indicador de Informações do IBS/CBS
        /// </summary>
        public bool TemIbsCbs => _notaFiscal.TemIbsCbs;

        /// <summary>
        /// Informações do IBS/CBS - Total da BC do IBS/CBS
        /// </summary>
        public decimal TotalBcIbsCbs => _notaFiscal.TotalBcIbsCbs;

        /// <summary>
        /// Informações do IBS/CBS - Total do IBS Estadual
        /// </summary>
        public decimal TotalIbsUf => _notaFiscal.TotalIbsUf;

        /// <summary>
        /// Informações do IBS/CBS - Total do IBS Municipal
        /// </summary>
        public decimal TotalIbsMun => _notaFiscal.TotalIbsMun;

        /// <summary>
        /// Informações do IBS/CBS - Total do IBS
        /// </summary>
        public decimal TotalIbs => _notaFiscal.TotalIbs;

        /// <summary>
        /// Informações do IBS/CBS - Total da CBS
        /// </summary>
        public decimal TotalCbs => _notaFiscal.TotalCbs;

        /// <summary>
        /// The getter casts the stored transport to ClsNFeTransporte, so a stored instance of
        /// another type throws InvalidCastException, while null passes through. The wrappers below
        /// rely on this null for their defaults.
        /// </summary>
        public ClsNFeTransporte Transporte
        {
            get => (ClsNFeTransporte)_notaFiscal.Transporte;
            set => _notaFiscal.Transporte = value;
        }

        /// <summary>
        /// With no transport there is no freight.
        /// </summary>
        public bool TemFrete => Transporte == null ? false : Transporte.TemFrete;

        /// <summary>
        /// Without a transport object the getter reports SemOcorrenciaTransporte, and the setter
        /// drops the value; the same silent drop applies to every transport setter below.
        /// </summary>
        public ModalidadeFrete ModalidadeFreteTransporte
        {
            get => Transporte == null ? ModalidadeFrete.SemOcorrenciaTransporte : Transporte.ModalidadeFrete;
            set{ if (Transporte != null) Transporte.ModalidadeFrete = value;}
        } 


        public bool TemVeiculo
        {
            get => Transporte == null ? false : Transporte.TemVeiculo;
            set{ if (Transporte != null) Transporte.TemVeiculo = value;}
        } 

        public string PlacaVeiculoTransporte
        {
            get => Transporte == null ? null : Transporte.PlacaVeiculo;
            set{ if (Transporte != null) Transporte.PlacaVeiculo = value;}
        } 

        public string RNTCTransporte
        {
            get => Transporte == null ? null : Transporte.RNTC;
            set{ if (Transporte != null) Transporte.RNTC = value;}
        } 

        public string SiglaEstadoTransporte
        {
            get => Transporte == null ? null : Transporte.SiglaEstado;
            set{ if (Transporte != null) Transporte.SiglaEstado = value;}
        }

        /// <summary>
        /// Null when there is no transport, which makes TotalPesoVolumes throw.
        /// </summary>
        public List<ClsNotaFiscalTransporteVolume> VolumesTransporte => Transporte == null ? null : Transporte.Volumes;

        public GarriLor.Transportadora.ITransportadora Transportadora
        {
            get => Transporte == null ? null : Transporte.Transportadora;
            set{ if (Transporte != null) Transporte.Transportadora = value;}
        }

        /// <summary>
        /// This and the next three transporter properties fall back to "" or null when no
        /// transporter is set.
        /// </summary>
        public string CpfCnpjTransportadora => Transportadora == null ? "" : Transportadora.CpfCnpj;

        public string RazaoSocialTransportadora => Transportadora == null ? "" : Transportadora.RazaoSocial;

        public string InscEstadualTransportadora => Transportadora == null ? "" : Transportadora.InscEstadual;

        public ICidade CidadeTransportadora => Transportadora == null ? null : Transportadora.GetCidade();

        /// <summary>
        /// Calls GetCidade() up to twice and returns "" when either the transporter or its city is
        /// missing; SiglaEstadoTransportadora below follows the same rule.
        /// </summary>
        public string DescricaoCidadeTransportadora => Transportadora == null ? "" : Transportadora.GetCidade() == null ? "" : Transportadora.GetCidade().DescricaoCidade;

        public string SiglaEstadoTransportadora => Transportadora == null ? "" : Transportadora.GetCidade() == null ? "" : Transportadora.GetCidade().SiglaEstado;

        #region EnderecoEntrega
        /// <summary>
        /// Every assignment runs OnEnderecoEntregaChanged, even when the same address is set again
        /// or null is assigned.
        /// </summary>
        public ClsNFeEnderecoEntrega EnderecoEntrega
        {
            get { return _enderecoEntrega; }
            set { _enderecoEntrega = value; OnEnderecoEntregaChanged(); }
        }
        /// <summary>
        /// The base implementation recomputes TemIcmsUfDest from the new delivery address. An
        /// override that skips base leaves that flag stale.
        /// </summary>
        protected virtual void OnEnderecoEntregaChanged()
        {
            IdentificaTemIcmsUfDest();
        }

        public string EnderecoEntregaDisplay => EnderecoEntrega == null ? "" : EnderecoEntrega.EnderecoCompletoDisplay;
        #endregion 

        #region propriedadesCadastroNfe
        /// <summary>
        /// Reads the origin's delivery address only when the invoice has an origin, that origin has
        /// a delivery address and the recipient's PessoaFisicaOuJuridica is true; otherwise it
        /// reads the recipient's own record. A null recipient, or a null or whitespace value, gives
        /// "". GetDestinatario() and GetEnderecoEntregaByOrigem() are called again on each step.
        /// </summary>
        public string LogradouroDestinatario
        {
            get
            {
                string retorno = null;
                if(GetDestinatario() != null)
                {
                    if(TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica) 
                    {
                        retorno = GetEnderecoEntregaByOrigem().Logradouro;
                    }
                    else
                    {
                        retorno = GetDestinatario().Logradouro;
                    }
                }
                
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule as LogradouroDestinatario, applied to the street number.
        /// </summary>
        public string NumeroDestinatario
        {
            get
            {
                string retorno = null;
                if (GetDestinatario() != null)
                {
                    if(TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica)
                    {
                        retorno = GetEnderecoEntregaByOrigem().Numero;
                    }
                    else
                    {
                        retorno = GetDestinatario().Numero;
                    }
                }
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule, applied to the address complement.
        /// </summary>
        public string ComplementoDestinatario
        {
            get
            {
                string retorno = null;
                if (GetDestinatario() != null)
                {
                    if(TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica) 
                    {
                        retorno = GetEnderecoEntregaByOrigem().Complemento;
                    }
                    else
                    {
                        retorno = GetDestinatario().Complemento;
                    }
                }
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule, applied to the district.
        /// </summary>
        public string BairroDestinatario
        {
            get
            {
                string retorno = null;
                if (GetDestinatario() != null)
                {
                    if (TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica)
                    {
                        retorno = GetEnderecoEntregaByOrigem().Bairro;
                    }
                    else
                    {
                        retorno = GetDestinatario().Bairro;
                    }
                }
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule; the origin address exposes CEP while the recipient exposes Cep.
        /// </summary>
        public string CepDestinatario
        {
            get
            {
                string retorno = null;
                if (GetDestinatario() != null)
                {
                    if (TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica) 
                    {
                        retorno = GetEnderecoEntregaByOrigem().CEP;
                    }
                    else
                    {
                        retorno = GetDestinatario().Cep;
                    }
                }
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule, so the e-mail comes from the origin's delivery address when that
        /// address is chosen.
        /// </summary>
        public string EmailDestinatario
        {
            get
            {
                string retorno = null;
                if (GetDestinatario() != null)
                {
                    if(TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica)
                    {
                        retorno = GetEnderecoEntregaByOrigem().Email;
                    }
                    else
                    {
                        retorno = GetDestinatario().Email;
                    }
                }
                return string.IsNullOrWhiteSpace(retorno) ? "" : retorno;
            }
        }

        /// <summary>
        /// Same source rule, but the result stays null when there is no recipient or no city
        /// instead of falling back to "".
        /// </summary>
        public ICidade CidadeDestinatario
        {
            get
            {
                ICidade retorno = null;
                if (GetDestinatario() != null)
                {
                    if(TemOrigem && GetEnderecoEntregaByOrigem() != null && GetDestinatario().PessoaFisicaOuJuridica )
                    {
                        retorno = GetEnderecoEntregaByOrigem().Cidade;
                    }
                    else
                    {
                        retorno = GetDestinatario().GetCidade();
                    }
                    
                }

                return retorno;
            }
        }

        /// <summary>
        /// The setter calls OnTemIcmsUfDestChanged on every assignment, including one that repeats
        /// the current value, unlike IndicadorFinalizacao.
        /// </summary>
        public bool TemIcmsUfDest
        {
            get => _temIcmsUfDest;
            set
            {
                _temIcmsUfDest = value;
                OnTemIcmsUfDestChanged();
            }
        }

        public List<ClsNFeObsAutomatica> ObservacoesAutomaticas
        {
            get => _observacoesAutomaticas;
            set => _observacoesAutomaticas = value;
        }
        #endregion

        public decimal TotalPesoProdutos => _notaFiscal.TotalPesoItens;

        /// <summary>
        /// Sums the gross weight of all volumes, so it is zero when the list is empty. It throws
        /// when Transporte is null, because VolumesTransporte is null then.
        /// </summary>
        public decimal TotalPesoVolumes
        {
            get
            {
                decimal retorno = Decimal.Zero;
                foreach (ClsNotaFiscalTransporteVolume volume in VolumesTransporte)
                {
                    retorno += volume.PesoBruto;
                }
                return retorno;
            }
        }

        /// <summary>
        /// Product weight minus volume weight. For example, 120 of products against 100 in volumes
        /// leaves 20. The result goes negative when the volumes weigh more, and it inherits the
        /// throw of TotalPesoVolumes when there is no transport.
        /// </summary>
        public decimal SaldoVolumes => TotalPesoProdutos - TotalPesoVolumes;

        /// <summary>
        /// Casts the stored billing to ClsNFeCobranca, so another type throws InvalidCastException.
        /// The billing wrappers below return "" or zero and drop writes when it is null.
        /// </summary>
        public ClsNFeCobranca Cobranca
        {
            get => (ClsNFeCobranca)_notaFiscal.Cobranca;
            set => _notaFiscal.Cobranca = value;
        }

        public string NumeroFaturaCobranca
        {
            get => Cobranca == null ? "" : Cobranca.NumeroFatura;
            set{ if (Cobranca != null) Cobranca.NumeroFatura = value;}
        }

        public decimal ValorOriginalCobranca
        {
            get => Cobranca == null ? Decimal.Zero : Cobranca.ValorOriginal;
            set{ if (Cobranca != null) Cobranca.ValorOriginal = value;}
        }

        public decimal ValorDescontoCobranca
        {
            get => Cobranca == null ? Decimal.Zero : Cobranca.ValorDesconto;
            set{if (Cobranca != null) Cobranca.ValorDesconto = value;}
        }

        public decimal ValorLiquidoCobranca
        {
            get => Cobranca == null ? Decimal.Zero : Cobranca.ValorLiquido;
            set{ if (Cobranca != null) Cobranca.ValorLiquido = value;}
        }

        /// <summary>
        /// Without billing a new empty list is returned on each read, so duplicates added to it are
        /// lost.
        /// </summary>
        public List<ClsNotaFiscalCobrancaDuplicata> DuplicatasCobranca => Cobranca == null ? new List<ClsNotaFiscalCobrancaDuplicata>() : Cobranca.Duplicatas;

        public string InscEstSt
        {
            get => _notaFiscal.InscEstSt;
            set => _notaFiscal.InscEstSt = value;
        }

        public EnumIndicadorPresenca IndicadorPresenca
        {
            get => _indicadorPresenca;
            set => _indicadorPresenca = value;
        }

        public EnumIndicadorIntermediador IndicadorIntermediador
        {
            get => _indicadorIntermediador;
            set => _indicadorIntermediador = value;
        }

        public EnumFinalidadeEmissao FinalidadeEmissao
        {
            get => _finalidadeEmissao;
            set => _finalidadeEmissao = value;
        }

        /// <summary>
        /// True only for the NotaCredito and NotaDebito purposes.
        /// </summary>
        public bool NotaDebitoOuCredito => FinalidadeEmissao == EnumFinalidadeEmissao.NotaCredito || FinalidadeEmissao == EnumFinalidadeEmissao.NotaDebito;

        public EnumTipoNotaDebito TipoNotaDebito { get; set; } = EnumTipoNotaDebito.NaoSeAplica;

        public EnumTipoNotaCredito TipoNotaCredito { get; set; } = EnumTipoNotaCredito.NaoSeAplica;

        public EnumDestinoOperacao DestinoOperacao
        {
            get => _destinoOperacao;
            set => _destinoOperacao = value;
        }

        public List<ClsNFeDocumentoFiscalReferenciado> DocumentosFiscaisReferenciados
        {
            get => _documentosFiscaisReferenciados;
            set => _documentosFiscaisReferenciados = value;
        }

        public List<ClsNFeCartaCorrecao> CartasCorrecao
        {
            get => _cartasCorrecao;
            set => _cartasCorrecao = value;
        }

        public List<FormaPagamento.ClsNFeFormaPagamento> FormasPagamentoNFCe
        {
            get => _formasPagamentoNFCe;
            set => _formasPagamentoNFCe = value;
        }

        /// <summary>
        /// A null payment list counts as false. Otherwise the result is true as soon as any entry
        /// is SemPagamento or PagamentoPosterior.
        /// </summary>
        public bool PossuiFormaPagamentoSemValor => FormasPagamentoNFCe?.Any(it => it.FormaPagamento == EnumFormaPagamento.SemPagamento
        || it.FormaPagamento == EnumFormaPagamento.PagamentoPosterior) ?? false;

        public List<AutorizadoDownload.ClsNFeAutorizadoDownload> AutorizadosDownload
        {
            get => _autorizadosDownload;
            set => _autorizadosDownload = value;
        }

        /// <summary>
        /// An empty list sums to zero, but unlike PossuiFormaPagamentoSemValor a null list throws
        /// here.
        /// </summary>
        public decimal TotalFormaPagamentoNFCe => FormasPagamentoNFCe.Sum(it => it.Valor);

        public EnumFormatoDanfe? FormatoDanfe
        {
            get => _formatoDanfe;
            set => _formatoDanfe = value;
        }

        public DateTime? DataHoraContingencia
        {
            get => _dataHoraContingencia;
            set => _dataHoraContingencia = value;
        }

        public string JustificativaContingencia
        {
            get => _JustificativaContingencia;
            set => _JustificativaContingencia = value;
        }

        /// <summary>
        /// OnIndicadorFinalizacaoChanged runs only when the value actually changes; assigning the
        /// current value returns before touching the field.
        /// </summary>
        public EnumIndicadorFinalizacao IndicadorFinalizacao
        {
            get => _indicadorFinalizacao;
            set
            {
                if (_indicadorFinalizacao == value)
                    return;
                _indicadorFinalizacao = value;
                OnIndicadorFinalizacaoChanged();
            }
        }
        #endregion
    }
}
