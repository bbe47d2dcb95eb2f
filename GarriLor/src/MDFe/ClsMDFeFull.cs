 /*
  * Builds, signs, validates and sends an electronic cargo manifest (MDF-e), and keeps its state in
  * the fisc_mdfe table and its child records. Save inserts the manifest and reads back the Id,
  * code and number that the database assigns. Transmitir then calls MontarXmlTransmitir, which
  * builds and signs the XML, checks the service status and sends it; LeRetornoTransmitir applies
  * the reply through the Update* methods. Encerrar and Cancelar wrap a signed event around the
  * stored protocol, and ConsutarSituacao with AtualizarSituacao brings the local state in line
  * with the authority. Situacao decides which of these operations are allowed, and every step
  * writes to the per-manifest log.
  */
 using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml;
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Extensions;
using FenvoVex.Log;
using FenvoVex.Mensagem;
using ZalteLix;
using GarriLor.Cadastros.Veiculo;
using GarriLor.DadosEmpresa;
using GarriLor.MDFe.Damdfe;
using GarriLor.MDFe.InfCiot;
using GarriLor.MDFe.LocalCarregamento;
using GarriLor.MDFe.LocalDescarregamento;
using GarriLor.MDFe.LocalDescarregamento.DocumentoFiscalReferenciado;
using GarriLor.MDFe.Pagamento;
using GarriLor.MDFe.Percurso;
using GarriLor.MDFe.ProdutoPredominante;
using GarriLor.MDFe.StatusService;
using GarriLor.MDFe.VeiculoTracao;
using GarriLor.NFe;
using GarriLor.NFe.XML;
using GarriLor.Padroes;
using GarriLor.WebService;
using GarriLor.WebService.MdfeConsulta;
using GarriLor.WebService.MdfeRecepcaoEvento;
using GarriLor.WebService.MdfeRecepcaoSinc;
using GarriLor.WebService.MdfeRetRecepcao;
using XmlConsReci = GarriLor.MDFe.XML.consReciMDFe;
using XmlConsSit = GarriLor.MDFe.XML.consSitMDFe;
using XmlEvCanc = GarriLor.MDFe.XML.evCancMDFe;
using XmlEvEnc = GarriLor.MDFe.XML.evEncMDFe;
using XmlEvento = GarriLor.MDFe.XML.eventoMDFe;
using XmlMdfe = GarriLor.MDFe.XML.mdfe;
using XmlRodo = GarriLor.MDFe.XML.mdfeModalRodoviario;
using XmlProc = GarriLor.MDFe.XML.procMDFe;
using XmlRetConsReci = GarriLor.MDFe.XML.retConsReciMDFe;
using XmlRetConsSit = GarriLor.MDFe.XML.retConsSitMDFe;
using XmlRetEvento = GarriLor.MDFe.XML.retEventoMDFe;
using XmlRetMDFe = GarriLor.MDFe.XML.retMDFe;
using ClsStatica = FenvoVex.ClsStatica;

namespace GarriLor.MDFe
{
    /// <summary>
    /// Adds to the base manifest the child collections, the transmission results, the persistence
    /// code and the web-service flows. The form interface and the DAMDFE interface are both
    /// implemented explicitly near the end of the class, as thin wrappers over the public members.
    /// </summary>
    public class ClsMDFeFull : ClsMDFe, IFrmModeloFullItem, GarriLor.MDFe.Damdfe.IMDFe
    {
        #region [ Constantes ]

        /// <summary>
        /// Written into infMDFe versao, infModal versaoModal and ide verProc. The receipt query,
        /// the status query, the events and mdfeProc each write their own "3.00" literal, so a
        /// version change has to touch those literals as well.
        /// </summary>
        public const string VERSAO_MDFE = "3.00";
        /// <summary>
        /// Both XSD names are resolved against the LocalArquivosXsdMdfe setting. The main schema
        /// checks the whole signed document, and the modal schema checks only the serialized rodo
        /// element taken from infModal.
        /// </summary>
        public const string NOME_ARQUIVO_XSD_MDFE = "mdfe_v3.00.xsd";
        public const string NOME_ARQUIVO_XSD_MODAL_RODOVIARIO = "mdfeModalRodoviario_v3.00.xsd";
        /// <summary>
        /// Passed as the target namespace to both schema validations. GetXMLProcMDFe writes the
        /// same namespace text directly when it replaces empty xmlns declarations, so the two must
        /// stay in step.
        /// </summary>
        public const string TARGET_NAMESPACE = "http://www.portalfiscal.inf.br/mdfe";
        #endregion [ Constantes ]

        #region [ Propriedades Publicas ]

        /// <summary>
        /// Used for printing. A full 44-digit key fills all eleven groups and gives a 54-character
        /// string: 44 digits plus 10 separating spaces.
        /// </summary>
        public string ChaveAcessoDamdfe
        {
            get
            {
                // The 44-digit key is shown in eleven groups of four. Digits beyond 44 are not
                // placed by the mask.
                var m = new System.ComponentModel.MaskedTextProvider("0000 0000 0000 0000 0000 0000 0000 0000 0000 0000 0000");
                m.Set(this.ChaveAcesso);
                return m.ToString();
            }
        }
        
        /// <summary>
        /// The authorization protocol number. It is set only when a reply reports the manifest as
        /// authorized. Encerrar and Cancelar refuse to run without it, and their event elements
        /// send it as nProt.
        /// </summary>
        public long? Protocolo { get; private set; }

        /// <summary>
        /// The receipt number of a sent lot, which ConsultarTransmissao uses to ask for the result.
        /// Within this class only the constructor gives it a non-null value. LimparDadosTransmissao
        /// clears it, and so does AtualizarSituacao when the authority reports EmDigitacao.
        /// </summary>
        public long? NRec { get; private set; }

        /// <summary>
        /// The receipt time parsed from the protocol reply and stored in the dh_recbto timestamp
        /// column. A null value means no receipt is recorded, and it is then written as a parameter
        /// with no value.
        /// </summary>
        public DateTime? DhRecbto { get; private set; } = DateTime.MinValue;
        
        /// <summary>
        /// The DigestValue of the last signature made by AssinarXmlTransmitir.
        /// UpdateDadosTransmissao persists it in dig_val whenever it writes the transmission data.
        /// </summary>
        public string DigVal { get; private set; }
                
        /// <summary>
        /// The signed XML exactly as it was sent. It is stored in xml_transmitido and is one of the
        /// two parts GetXMLProcMDFe joins into the processed document.
        /// </summary>
        public string XmlTransmitido { get; private set; }
        
        /// <summary>
        /// Holds the serialized protocol element of an authorizing reply. AtualizarSituacao can
        /// also fill it with a serialized XmlDocument. It is the second input of GetXMLProcMDFe.
        /// </summary>
        public string XmlRetornado { get; private set; }

        /// <summary>
        /// Set only after the authority accepts a cancellation, either from the text the user typed
        /// or from the xJust of a returned cancellation event.
        /// </summary>
        public string JustificativaCancelamento { get; private set; }

        #region [ Validações ]

        /// <summary>
        /// The same condition Transmitir checks before building the XML, so a caller that tests
        /// this first will not get the invalid-situation exception.
        /// </summary>
        public bool PodeTransmitir
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.EmDigitacao || this.Situacao == EnumSituacaoMDFe.EmContingencia;
            }
        }
        
        /// <summary>
        /// Encerrar tests Situacao against Autorizada itself instead of reading this property, so
        /// the two must change together.
        /// </summary>
        public bool PodeEncerrar
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.Autorizada;
            }
        }
        
        /// <summary>
        /// Cancelar reads this property, so widening it also widens the states in which the
        /// cancellation event is sent.
        /// </summary>
        public bool PodeCancelar
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.Autorizada;
            }
        }
        
        /// <summary>
        /// True in contingency as well, when no protocol exists yet. The printed QR code then
        /// carries the signature that TextoQRCode adds in contingency.
        /// </summary>
        public bool PodeImprimirDAMDFE
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.Autorizada || this.Situacao == EnumSituacaoMDFe.EmContingencia;
            }
        }
        
        /// <summary>
        /// Limited to the states reached after authorization, the only states in which both
        /// XmlTransmitido and XmlRetornado are normally stored for GetXMLProcMDFe.
        /// </summary>
        public bool PodeExportarXML
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.Autorizada || this.Situacao == EnumSituacaoMDFe.Encerrada || this.Situacao == EnumSituacaoMDFe.Cancelada;
            }
        }
        
        /// <summary>
        /// Allowed only for an authorized manifest. Closed and cancelled manifests are excluded,
        /// even though their XML can still be exported.
        /// </summary>
        public bool PodeEnviarEmail
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.Autorizada;
            }
        }
        
        /// <summary>
        /// Mirrors the situation check at the start of Update, which throws for any other state.
        /// </summary>
        public bool PodeAlterar
        {
            get
            {
                return this.Situacao == EnumSituacaoMDFe.EmDigitacao || this.Situacao == EnumSituacaoMDFe.EmContingencia;
            }
        }
        
        #endregion Validações

        #region [ Informações Gerais ]

        /// <summary>
        /// Returns the model constant defined in the base class.
        /// </summary>
        public string Modelo
        {
            get
            {
                return MODELO_MDFE;
            }
        }
        
        /// <summary>
        /// Joins the two texts with a space and trims the result. For "A" and null this gives "A",
        /// and when both are blank it gives an empty string.
        /// </summary>
        public string Observacao
        {
            get
            {
                return (this.InformacoesComplementaresContribuinte + " " + this.InformacoesAdicionaisFisco).Trim();
            }
        }
        
        #endregion Informações Gerais

        #region [ Informações Fiscais ]

        /// <summary>
        /// The base text contains the access key and the numeric environment. In contingency the
        /// key is also signed with the configured certificate and appended as sign, which means the
        /// certificate must be available just to read this property.
        /// </summary>
        public string TextoQRCode
        {
            get
            {
                var textoQRcode = string.Format("https://dfe-portal.svrs.rs.gov.br/mdfe/qrCode?chMDFe={0}&tpAmb={1}", 
                    this.ChaveAcesso, (int)this.Ambiente);

                if(this.TipoEmissao == EnumTipoEmissaoMDFe.Contingencia)
                {
                    var sign = this.ChaveAcesso.ToRsaSha1(ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital);
                    textoQRcode += string.Format("&sign={0}", sign);
                }

                return textoQRcode;
            }
        }
        
        /// <summary>
        /// Returns null when the key is blank. The barcode is CODE128 at 900x150 pixels and is
        /// returned as JPEG bytes.
        /// </summary>
        public byte[] ImageCodBarras
        {
            get
            {
                if (this.ChaveAcesso.Trim().Length > 0)
                {
                    var iBarcode = new BarcodeLib.Barcode(this.ChaveAcesso, BarcodeLib.TYPE.CODE128);
                    // Encode has to run before GetImageData, because the returned bytes come from
                    // the image held by iBarcode after encoding.
                    System.Drawing.Image img = iBarcode.Encode(BarcodeLib.TYPE.CODE128, this.ChaveAcesso, 900, 150);
                    return iBarcode.GetImageData(BarcodeLib.SaveTypes.JPG);
                }
                else
                    return null;
            }
        }
        
        /// <summary>
        /// Goes through TextoQRCode, so in contingency just reading the QR image also signs the key
        /// with the certificate. The image is 130 by 130.
        /// </summary>
        public byte[] ImageQRCode
        {
            get
            {
                string textoQRcode = TextoQRCode;
                if (!string.IsNullOrWhiteSpace(textoQRcode))
                    return textoQRcode.ToQrCodeByte(130, 130);
                else
                    return null;
            }
        }
        #endregion Informações Fiscais

        #region [ Campos Específicos ]

        #region [ Veículo Tração ]

        /// <summary>
        /// Holds the vehicle, its drivers and the contracting-party data. Validar requires it and
        /// its Veiculo before any save, and MontarXmlTransmitir reads them without checks.
        /// </summary>
        public ClsMDFeVeiculoTracao VeiculoTracao { get; set; }
        
        /// <summary>
        /// With a vehicle this returns the vehicle's own list, so items added to it stay on the
        /// vehicle. Without one it returns a new empty list on every call, and anything added to
        /// that list is lost.
        /// </summary>
        public List<ClsMDFeVeiculoTracaoCondutor> Condutores
        {
            get
            {
                return this.VeiculoTracao != null
                    ? this.VeiculoTracao.Condutores
                    : new List<ClsMDFeVeiculoTracaoCondutor>();
            }
        }
        
        /// <summary>
        /// This and the following vehicle pass-through properties return an empty string when there
        /// is no vehicle, so callers get text instead of a null dereference.
        /// </summary>
        public string VeiculoTracaoCodigoInterno
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.CodigoInterno : "";
            }
        }
        
        public string VeiculoTracaoTipoCarroceria
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.TipoCarroceria : "";
            }
        }
        
        public string VeiculoTracaoTipoRodado
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.TipoRodado : "";
            }
        }
        
        public string VeiculoTracaoPlaca
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.Placa : "";
            }
        }
        
        public string VeiculoTracaoRenavam
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.Renavam : "";
            }
        }
        
        public string VeiculoTracaoNomeTransportadora
        {
            get
            {
                return this.VeiculoTracao != null ? this.VeiculoTracao.NomeTransportadora : "";
            }
        }

        /// <summary>
        /// Copied from the vehicle in the constructor and again in GetDefault. MontarXmlTransmitir
        /// reads VeiculoTracao.InfContratante directly, so this copy does not affect the XML.
        /// </summary>
        public EnumInfContratante InfContratante { get; private set; }
        
        /// <summary>
        /// Publicly settable, but the XML takes the document from the vehicle. It is "" when there
        /// is no vehicle or the vehicle's document is null.
        /// </summary>
        public string DocInfContratante { get; set; }

        #endregion [ Veículo Tração ]

        #region [ Locais Carregamento ]

        /// <summary>
        /// Has no initializer, so it holds whatever list the constructor receives. A null list
        /// makes TemLocaisCarregamento throw ArgumentNullException from Any.
        /// </summary>
        public List<ClsMDFeLocalCarregamento> LocaisCarregamento { get; set; }

        /// <summary>
        /// True when at least one loading municipality exists. Validar demands this before a save,
        /// and each entry becomes one infMunCarrega.
        /// </summary>
        public bool TemLocaisCarregamento
        {
            get
            {
                return LocaisCarregamento.Any();
            }
        }

        /// <summary>
        /// The initializer is always overwritten by the constructor, which stores the argument as
        /// it is, so a caller passing null leaves this null. The default constructor and GetDefault
        /// always supply an instance.
        /// </summary>
        public ClsMDFeProdutoPredominante ProdutoPredominante { get; set; }
					= new ClsMDFeProdutoPredominante();

        /// <summary>
        /// A non-zero Id means the product row is already stored. Update uses this on the edited
        /// copy to choose between updating and inserting.
        /// </summary>
        public bool TemProdutoPredominante
        {
            get
            {
                return this.ProdutoPredominante.IdMDFeProdutoPredominante != 0;
            }
        }
        
        /// <summary>
        /// Negation of TemLocaisCarregamento, with the same null-list behaviour.
        /// </summary>
        public bool NaoTemLocaisCarregamento
        {
            get
            {
                return !TemLocaisCarregamento;
            }
        }

        #endregion Locais Carregamento

        #region [ Locais Descarregamento ]

        /// <summary>
        /// Each unloading place carries its own DocumentosReferenciados, which become the infNFe
        /// keys of that place's infMunDescarga.
        /// </summary>
        public List<ClsMDFeLocalDescarregamento> LocaisDescarregamento { get; set; }
					= new List<ClsMDFeLocalDescarregamento>();

        public bool TemLocaisDescarregamento
        {
            get
            {
                return LocaisDescarregamento.Any();
            }
        }
        
        /// <summary>
        /// Negation of TemLocaisDescarregamento.
        /// </summary>
        public bool NaoTemLocaisDescarregamento
        {
            get
            {
                return !TemLocaisDescarregamento;
            }
        }

        #endregion Locais Descarregamento

        #region [ Percursos ]

        /// <summary>
        /// Holds the transit states written as infPercurso. An empty list leaves that element out
        /// of the XML.
        /// </summary>
        public List<ClsMDFePercurso> Percursos { get; set; }
					= new List<ClsMDFePercurso>();
				
        /// <summary>
        /// True when no transit state is listed, the case in which infPercurso is not written.
        /// </summary>
        public bool NaoTemPercursos
        {
            get
            {
                return !Percursos.Any();
            }
        }

        #endregion Percursos

        #region [ Totalizadores Carga ]


        /// <summary>
        /// Counts across every unloading place. For example, places holding two NFe plus one other
        /// document, and one NFe, give 3. The result feeds qNFe and the cargo-lot rule in Validar.
        /// </summary>
        public int QtdDocumentosReferenciadosNFe
        {
            get
            {
                return LocaisDescarregamento.SelectMany(it => it.DocumentosReferenciados)
                    .Where(x => x.TipoDocumento == EnumTipoDocumentoFiscalReferenciadoMDFe.NFe).Count();
            }
        }
        #endregion Totalizadores Carga

        #endregion Campos Específicos

        #region [ Pagamento ]

        /// <summary>
        /// Never null after construction, because the constructor and Clone both put an empty
        /// payment owned by the manifest in place of a missing one.
        /// </summary>
        public ClsMDFePagamento Pagamento {
            get;
            set;
        }

        /// <summary>
        /// A payment with no Id has not been stored yet, so Update calls Save instead of Update for
        /// it.
        /// </summary>
        public bool NovoPagamento => this.Pagamento == null || this.Pagamento.Id == 0;
        #endregion

        #region [ Log ]

        /// <summary>
        /// Writes to a file named from the manifest number and series. The file name is computed on
        /// each write, as the constructor shows.
        /// </summary>
        public ClsLog LogMDFe { get; set; }

        #endregion

        #endregion [ Propriedades Publicas ]

        #region [ Construtores ]

        /// <summary>
        /// Passes the general fields to the base class, then stores the child data and the
        /// transmission results as given. It does not link ProdutoPredominante back to this
        /// manifest; Save and GetDefault set FiscMdfe themselves.
        /// </summary>
        public ClsMDFeFull(long pId
                , EnumAmbiente? pAmbiente
                , int pSerie
                , int pNumeroMDFe
                , long pCodigoMDFe
                , EnumSituacaoMDFe pSituacao
                , DateTime pDataHoraEmissao
                , EnumTipoEmissaoMDFe pTipoEmissao
                , string pUfCarregamento
                , string pUfDescarregamento
                , IDadosEmpresa pEmitente
                , decimal pValorTotalCarga
                , EnumUnidadeCargaMDFe pUnidadeCarga
                , decimal pQtdCarga
                , string pInformacoesComplementaresContribuinte
                , string pInformacoesAdicionaisFisco
                , ClsMDFeVeiculoTracao pVeiculoTracao
                , long? pProtocolo
                , long? pNRec
                , DateTime? pDhRecbto
                , string pDigVal
                , string pXmlTransmitido
                , string pXmlRetornado
                , string pJustificativaCancelamento
                , List<ClsMDFeLocalCarregamento> pLocaisCarregamento
                , List<ClsMDFeLocalDescarregamento> pLocaisDescarregamento
                , List<ClsMDFePercurso> pPercursos
                , ClsMDFeProdutoPredominante produtoPredominate
                , ClsMDFePagamento pagamento
            )
            : base(pId, pAmbiente, pSerie, pNumeroMDFe
                , pCodigoMDFe, pSituacao, pDataHoraEmissao
                , pTipoEmissao, pUfCarregamento, pUfDescarregamento, pEmitente
                , pValorTotalCarga, pUnidadeCarga, pQtdCarga
                , pInformacoesComplementaresContribuinte
                , pInformacoesAdicionaisFisco)
        {
            this.VeiculoTracao = pVeiculoTracao;
            this.Protocolo = pProtocolo;
            this.NRec = pNRec;
            this.DhRecbto = pDhRecbto;
            this.DigVal = pDigVal;
            this.XmlTransmitido = pXmlTransmitido;
            this.XmlRetornado = pXmlRetornado;
            this.JustificativaCancelamento = pJustificativaCancelamento;
            // The three lists are stored as the same List objects the caller passed, so the caller
            // and the manifest share them.
            this.LocaisCarregamento = pLocaisCarregamento;
            this.LocaisDescarregamento = pLocaisDescarregamento;
            this.Percursos = pPercursos;
            // A missing payment is replaced by an empty one owned by this manifest, so Pagamento
            // is never null after construction.
            this.Pagamento = pagamento ?? new ClsMDFePagamento(this);
            // Stored as received. A null argument leaves ProdutoPredominante null, and any later
            // reading of its fields would then throw.
            this.ProdutoPredominante = produtoPredominate;

            // The contracting party defaults to the emitter when there is no traction vehicle.
            this.InfContratante = this.VeiculoTracao != null
                ? this.VeiculoTracao.InfContratante
                : EnumInfContratante.Emitente;

            // A null document on the vehicle is stored here as it is. Only GetDefault turns a null
            // vehicle document into "".
            this.DocInfContratante = this.VeiculoTracao != null ? this.VeiculoTracao.DocInfContratante : "";

            // The log path is computed on every write, so a log written after Save uses the number
            // assigned by the database.
            this.LogMDFe = new ClsLog(() => System.IO.Path.Combine(ClsNFeFramework.PathLogMDFe, $"MDFe_{this.NumeroMDFe}_{this.Serie}.txt"));
        }

        /// <summary>
        /// A new manifest starts in EmDigitacao with Normal emission and the current company as
        /// emitter. Its Id, number and code stay 0 until Save fills them.
        /// </summary>
        public ClsMDFeFull()
            : this(0, null, 0, 0, 0, EnumSituacaoMDFe.EmDigitacao, DateTime.Now
                , EnumTipoEmissaoMDFe.Normal, "", "", ClsNFeFramework.GetInstancia().GetDadosEmpresa(), 0, EnumUnidadeCargaMDFe.KG, 0
                , "", "", null, null, null, null, null, null, null
                , null
                , new List<ClsMDFeLocalCarregamento>()
                , new List<ClsMDFeLocalDescarregamento>()
                , new List<ClsMDFePercurso>()
                , new ClsMDFeProdutoPredominante(), null)
        { }

        /// <summary>
        /// Clona este objeto realizando uma cópia profunda.
        /// </summary>
        public ClsMDFeFull Clone()
        {
            // Child collections are rebuilt with items cloned against the new owner. The vehicle
            // is attached after the constructor, so InfContratante on the clone keeps its default
            // from the null vehicle passed in. ProdutoPredominante is passed as the same instance.
            var clone = new ClsMDFeFull(GetId(), this.Ambiente, Serie, NumeroMDFe, CodigoMDFe, Situacao, DataHoraEmissao
                , TipoEmissao, UfCarregamento, UfDescarregamento, Emitente, ValorTotalCarga, UnidadeCarga, QtdCarga
                , InformacoesComplementaresContribuinte, InformacoesAdicionaisFisco, null, Protocolo, NRec
                , DhRecbto, DigVal, XmlTransmitido, XmlRetornado, JustificativaCancelamento
                , new List<ClsMDFeLocalCarregamento>(), new List<ClsMDFeLocalDescarregamento>()
                , new List<ClsMDFePercurso>(), this.ProdutoPredominante, null);
            // Each child is cloned with the clone as its new owner, so the copies point to the new
            // manifest and not to this one.
            foreach (ClsMDFeLocalCarregamento item in this.LocaisCarregamento)
            {
                clone.LocaisCarregamento.Add(item.Clone(clone));
            }
            foreach (ClsMDFeLocalDescarregamento item in this.LocaisDescarregamento)
            {
                clone.LocaisDescarregamento.Add(item.Clone(clone));
            }
            foreach (ClsMDFePercurso item in this.Percursos)
            {
                clone.Percursos.Add(item.Clone(clone));
            }

            // The payment is deep-copied against the clone. The null fallback gives an empty
            // payment owned by the clone, matching what the constructor guarantees.
            clone.Pagamento = this.Pagamento?.Clone(clone) ?? new ClsMDFePagamento(clone);

            // The clone's CIOT list starts empty from the property initializer, and each entry is
            // cloned against the new owner.
            foreach(var item in this.InfCiots)
            {
                clone.InfCiots.Add(item.Clone(clone));
            }
            // A null vehicle stays null on the clone. Otherwise the vehicle copy is owned by the
            // clone, which Update later uses as the edited source.
            clone.VeiculoTracao = this.VeiculoTracao?.Clone(clone);
            
            return clone;
        }

        #endregion [ Construtores ]

        #region [ Métodos Auxiliares ]

        /// <summary>
        /// Changes only the in-memory value. UpdateXmls or UpdateDadosTransmissao has to be called
        /// to store it.
        /// </summary>
        public void SetXmlTransmitido(string xml)
        {
            this.XmlTransmitido = xml;
        }

        /// <summary>
        /// Changes only the in-memory value. UpdateXmls or UpdateDadosConsulta stores it.
        /// </summary>
        public void SetXmlRetornado(string xml)
        {
            this.XmlRetornado = xml;
        }

        #endregion Métodos Auxiliares

        #region [ Métodos Publicos ]
        #region [ Transmissão MDFe ]

        /// <summary>
        /// Sends the manifest synchronously and handles the reply. It is allowed only from
        /// EmDigitacao or EmContingencia. The service status is checked after the XML is built, so
        /// an unavailable service still leaves a signed XML available for the contingency path.
        /// </summary>
        public void Transmitir(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> Transmitindo MDF-e");
            
            // Stays "" until MontarXmlTransmitir returns. The service-unavailable handler uses
            // this to tell a build failure from a built XML.
            var xmlATransmitir = "";
            // Becomes true just before the web call. In the general handler it separates failures
            // whose outcome at the authority is unknown, which mark the manifest NaoConsultada,
            // from failures before sending, which leave Situacao as it was.
            var enviado = false;

            try
            {
                if (this.Situacao != EnumSituacaoMDFe.EmDigitacao && this.Situacao != EnumSituacaoMDFe.EmContingencia)
                    throw new Exception("Situação inválida para a transmissão.");

                // Builds, signs and schema-validates the XML. A schema error raises
                // ExcErroValidacaoXML, which is caught below and rethrown without changing the
                // state.
                xmlATransmitir = MontarXmlTransmitir();
                
                this.LogMDFe.EscreverLog("XML Transmitido:\n---------------------------------------------------\n" + xmlATransmitir + "\n---------------------------------------------------\n");

                // When the service is down this throws ExcStatusServicoIndisponivel, and control
                // goes to the contingency handler with the XML already built.
                ClsMDFeStatusService.VerificarStatus();

                // The endpoint is chosen from the company city, the configured environment and the
                // contingency flag, not from the manifest's stored Ambiente.
                var sincModelo65ServiceConsulta =
                    new ClsWebServiceMdfeRecepcaoSinc(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade
                        , ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente
                        , null, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);

                enviado = true;
                // Synchronous call: the reply already contains the protocol, so no receipt number
                // is stored on this path.
                var retornoTransmissaoXML = sincModelo65ServiceConsulta.Recepcao(xmlATransmitir);

                this.LogMDFe.EscreverLog("XML Retornado:\n---------------------------------------------------\n" + retornoTransmissaoXML + "\n---------------------------------------------------\n");

                var retEnviMDFe = ClsDeserealizar.DeserializarStrXml<XmlRetMDFe.TRetMDFe>(retornoTransmissaoXML);
                // Turns the reply into a state change and the database updates, or throws
                // ExcRejeicaoSefaz.
                LeRetornoTransmitir(pConnection, xmlATransmitir, retEnviMDFe);
            }
            catch (ExcStatusServicoIndisponivel ex)
            {
                this.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);

                // A manifest already in contingency that meets an unavailable service again gets a
                // plain exception and keeps its state.
                if (this.Situacao == EnumSituacaoMDFe.EmContingencia)
                    throw new Exception("Serviço ainda indispinível.");

                // Contingency is offered only when the XML was built. An empty string here means
                // MontarXmlTransmitir failed before returning.
                if (String.IsNullOrWhiteSpace(xmlATransmitir))
                    throw new Exception("Xml não carregado");

                // When the user accepts, the manifest switches to contingency and is persisted,
                // and the method returns without sending. xmlATransmitir is discarded, so the next
                // Transmitir call rebuilds the XML with tpEmis for contingency and a signed QR
                // code.
                if (FrmMensagem.ShowMsg("Serviço indisponível. Deseja emitir a MDF-e em contingência?", "Atenção", EnumMensagemButtons.YesNo, EnumMensagemIcon.Question, pDetalhes: ex.Message) == EnumMensagemResult.Yes)
                {
                    this.TipoEmissao = EnumTipoEmissaoMDFe.Contingencia;
                    this.Situacao = EnumSituacaoMDFe.EmContingencia;
                    this.UpdateDadosContingencia(pConnection);
                }
                else
                    throw;
            }
            catch (Exception ex) when (ex is ExcRejeicaoSefaz || ex is ExcErroValidacaoXML)
            {
                // Rejections and schema errors are logged and rethrown unchanged. This clause
                // comes before the general one, so a rejection received after sending does not
                // mark the manifest NaoConsultada.
                this.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, such as a network error or a reply that cannot be
                // deserialized, ends here. After sending, the state becomes NaoConsultada so that
                // ConsultarTransmissao or a status query can settle it.
                this.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + e.Message);
                if (enviado)
                {
                    this.Situacao = EnumSituacaoMDFe.NaoConsultada;
                    this.UpdateSituacao(pConnection);
                }
                throw;
            }
        }

        /// <summary>
        /// Fills the typed MDF-e tree from the manifest and the current company, serializes it,
        /// rewrites the text, signs it and validates it against both schemas. It returns the signed
        /// text, and as a side effect DigVal is updated.
        /// </summary>
        private string MontarXmlTransmitir()
        {
            #region [ Carregamento informações gerais ]

            // The emit group uses the company currently configured in the framework, while the
            // events use this.Emitente, which GetDefault also fills from the current company.
            var emitente = ClsNFeFramework.GetInstancia().GetDadosEmpresa();
            var mdfe = new XmlMdfe.TMDFe();

            mdfe.infMDFe = new XmlMdfe.TMDFeInfMDFe();
            // The Id attribute is "MDFe" followed by the access key, and it is the reference the
            // signature points to.
            mdfe.infMDFe.Id = "MDFe" + this.ChaveAcesso.ToString();
            mdfe.infMDFe.versao = VERSAO_MDFE;

            #endregion

            #region [ Emitente ]

            mdfe.infMDFe.emit = new XmlMdfe.TMDFeInfMDFeEmit();

            // A 14-digit document (after removing the mask) is sent as CNPJ; any other length is
            // sent as CPF. The value itself is sent without the mask.
            if (ClsString.RemoverMascaraCpfCnpj(emitente.CNPJ.Trim()).Length == 14)
                mdfe.infMDFe.emit.ItemElementName = XmlMdfe.ItemChoiceType.CNPJ;
            else
                mdfe.infMDFe.emit.ItemElementName = XmlMdfe.ItemChoiceType.CPF;

            // The unmasked document is sent, for example "12.345.678/0001-90"-style punctuation
            // removed leaves only digits.
            mdfe.infMDFe.emit.Item = ClsString.RemoverMascaraCpfCnpj(emitente.CNPJ.Trim());

            // Only the digits of the state registration are sent. A blank one becomes null, so the
            // element is omitted.
            mdfe.infMDFe.emit.IE = String.IsNullOrWhiteSpace(emitente.InscEstadual) ? null : emitente.InscEstadual.ExtrairNumeros();
            // Both names are cut to 60 characters before sending.
            mdfe.infMDFe.emit.xFant = emitente.NomeFantasia.Truncate(60);
            mdfe.infMDFe.emit.xNome = emitente.RazaoSocial.Truncate(60);

            mdfe.infMDFe.emit.enderEmit = new XmlMdfe.TEndeEmi();
            mdfe.infMDFe.emit.enderEmit.xLgr = emitente.Logradouro;
            mdfe.infMDFe.emit.enderEmit.nro = emitente.Numero;
            mdfe.infMDFe.emit.enderEmit.xBairro = emitente.Bairro;
            mdfe.infMDFe.emit.enderEmit.xCpl = !string.IsNullOrWhiteSpace(emitente.Complemento) ? emitente.Complemento : null;
            // The UF enum member is found by name from the city's state abbreviation, so an
            // abbreviation with no matching member fails here.
            mdfe.infMDFe.emit.enderEmit.UF = (XmlMdfe.TUf)ClsStatica.ClsEnums.Find(typeof(XmlMdfe.TUf), emitente.Cidade.SiglaEstado, false);
            mdfe.infMDFe.emit.enderEmit.cMun = emitente.Cidade.CodigoCidade.ToString();
            mdfe.infMDFe.emit.enderEmit.xMun = emitente.Cidade.DescricaoCidade;
            mdfe.infMDFe.emit.enderEmit.CEP = !string.IsNullOrWhiteSpace(emitente.CEP) ? emitente.CEP : null;
            // Only the digits of the phone number are kept.
            mdfe.infMDFe.emit.enderEmit.fone = emitente.Fone.ExtrairNumeros();
            mdfe.infMDFe.emit.enderEmit.email = !string.IsNullOrWhiteSpace(emitente.Email) ? emitente.Email : null;
            #endregion [ Emitente ]

            #region [ IdeMDFe ]

            mdfe.infMDFe.ide = new XmlMdfe.TMDFeInfMDFeIde();

            // cMDF is zero-padded to eight digits, for example 123 becomes "00000123".
            mdfe.infMDFe.ide.cMDF = this.CodigoMDFe.ToString("00000000");
            // The check digit comes from GetDV in the base class and must match the last digit of
            // the key used in the Id.
            mdfe.infMDFe.ide.cDV = this.GetDV().ToString();
            // The IBGE state code of the emitter's city is matched against the XmlEnum names of
            // TCodUfIBGE.
            mdfe.infMDFe.ide.cUF = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlMdfe.TCodUfIBGE>(emitente.Cidade.CodigoEstado.ToString());
            // The zzz specifier adds the local UTC offset, for example 2024-01-31T10:00:00-03:00,
            // which the schema requires for dhEmi.
            mdfe.infMDFe.ide.dhEmi = this.DataHoraEmissao.ToString("yyyy-MM-ddTHH:mm:sszzz");
            mdfe.infMDFe.ide.mod = XmlMdfe.TModMD.Item58;
            mdfe.infMDFe.ide.nMDF = this.NumeroMDFe.ToString();
            mdfe.infMDFe.ide.serie = this.Serie.ToString();
            // Homologation gives Item2 and every other environment gives Item1, read from this
            // manifest's own environment flag.
            mdfe.infMDFe.ide.tpAmb = this.IsAmbienteHomologacao ? XmlMdfe.TAmb.Item2 : XmlMdfe.TAmb.Item1;
            // Any emission type other than Normal is written as Item2, which ties tpEmis to the
            // contingency choice made in Transmitir.
            mdfe.infMDFe.ide.tpEmis = this.TipoEmissao == EnumTipoEmissaoMDFe.Normal ? XmlMdfe.TMDFeInfMDFeIdeTpEmis.Item1 : XmlMdfe.TMDFeInfMDFeIdeTpEmis.Item2;
            // tpEmit is always Item2 for manifests built here.
            mdfe.infMDFe.ide.tpEmit = XmlMdfe.TEmit.Item2;

            // tpTransp is omitted only when there is no carrier and the vehicle does not belong to
            // another owner. A carrier identified by a CPF gives Item2; every other case gives
            // Item1.
            var ehCPFDono = false;
            var semTerceiro = false;
            // VeiculoTracao and its Veiculo are dereferenced here without checks. Validar
            // guarantees both are present for any saved manifest.
            if (VeiculoTracao.Veiculo.Transportadora != null)
            {
                ehCPFDono = VeiculoTracao.Veiculo.Transportadora.CpfCnpj.ValidaCpf();
            }
            else
            {
                if (!VeiculoTracao.Veiculo.VeiculoOutroProprietario)
                {
                    semTerceiro = true;
                }
            }

            // Traced cases: a carrier with a CPF gives specified and Item2; a carrier with a CNPJ
            // gives specified and Item1; no carrier and another owner gives specified and Item1;
            // no carrier and own vehicle leaves tpTransp out.
            mdfe.infMDFe.ide.tpTranspSpecified = (VeiculoTracao.Veiculo.Transportadora == null && (!ehCPFDono &&
                                                                                 semTerceiro))
                ? false
                : true;
            mdfe.infMDFe.ide.tpTransp = ehCPFDono ? XmlMdfe.TTransp.Item2 : XmlMdfe.TTransp.Item1;
            
            // UFIni and UFFim are looked up by name from the stored UF strings, which Validar
            // requires to be non-blank.
            mdfe.infMDFe.ide.UFIni = (XmlMdfe.TUf)ClsStatica.ClsEnums.Find(typeof(XmlMdfe.TUf), this.UfCarregamento, false);
            mdfe.infMDFe.ide.UFFim = (XmlMdfe.TUf)ClsStatica.ClsEnums.Find(typeof(XmlMdfe.TUf), this.UfDescarregamento, false);
            // verProc reuses the layout version constant.
            mdfe.infMDFe.ide.verProc = VERSAO_MDFE;
            // The modal is fixed as Item1, matching the road modal element built below.
            mdfe.infMDFe.ide.modal = XmlMdfe.TModalMD.Item1;
            // The municipalities are sent in list order, one entry per loading place. Duplicates
            // are passed through unchanged.
            mdfe.infMDFe.ide.infMunCarrega = LocaisCarregamento.Select(it => new XmlMdfe.TMDFeInfMDFeIdeInfMunCarrega()
            {
                cMunCarrega = it.Cidade.CodigoCidade.ToString(),
                xMunCarrega = it.Cidade.DescricaoCidade
            }).ToArray();

            // infPercurso is left null when there are no transit states, so the element is not
            // written.
            if (Percursos.Any())
            {
                mdfe.infMDFe.ide.infPercurso = Percursos.Select(it =>
                new XmlMdfe.TMDFeInfMDFeIdeInfPercurso
                {
                    UFPer = (XmlMdfe.TUf)ClsStatica.ClsEnums.Find(typeof(XmlMdfe.TUf), it.UfPercurso, false)
                }).ToArray();
            }
            #endregion

            #region [ Modal Rodoviário ]

            // Stays empty unless a vehicle exists; its root element becomes infModal.Any.
            var doc = new XmlDocument();

            mdfe.infMDFe.infModal = new XmlMdfe.TMDFeInfMDFeInfModal();
            mdfe.infMDFe.infModal.versaoModal = VERSAO_MDFE;

            if (this.VeiculoTracao != null)
            {
                var modalRodoviario = new XmlRodo.rodo();
                // Apply is used here to fill the new infANTT in place before it is assigned.
                modalRodoviario.infANTT = new XmlRodo.rodoInfANTT().Apply(infANTT => {
                    // CIOTs are written only when present. Each entry's isCPF flag picks the
                    // element name for its responsible document.
                    if (InfCiots.Any())
                        infANTT.infCIOT = InfCiots.Select(it =>
                            new XmlRodo.rodoInfANTTInfCIOT
                            {
                                CIOT = it.Ciot,
                                ItemElementName = it.isCPF ? XmlRodo.ItemChoiceType.CPF : XmlRodo.ItemChoiceType.CNPJ,
                                Item = it.CpfCnpjResponsavel
                            }
                        ).ToArray();
                    // Exactly one contracting party is sent. For Emitente and Contratante the
                    // document is classed as CPF when it validates as one and as CNPJ otherwise;
                    // Estrangeiro sends the document as idEstrangeiro.
                    infANTT.infContratante = new XmlRodo.rodoInfANTTInfContratante[1];
                    infANTT.infContratante[0] = new XmlRodo.rodoInfANTTInfContratante().Apply(infContratante =>
                    {

                        // An InfContratante value outside the three cases leaves the contracting
                        // party with its default element name and no document.
                        switch (this.VeiculoTracao.InfContratante)
                        {
                            case EnumInfContratante.Emitente:
                                // In this group the emitter document is sent as stored, without
                                // the mask removal used for the emit group.
                                if (this.Emitente.CNPJ.ValidaCpf())
                                    infContratante.ItemElementName = XmlRodo.ItemChoiceType2.CPF;
                                else
                                    infContratante.ItemElementName = XmlRodo.ItemChoiceType2.CNPJ;

                                infContratante.Item = this.Emitente.CNPJ;
                                break;
                            case EnumInfContratante.Contratante:
                                if (this.VeiculoTracao.DocInfContratante.ValidaCpf())
                                    infContratante.ItemElementName = XmlRodo.ItemChoiceType2.CPF;
                                else
                                    infContratante.ItemElementName = XmlRodo.ItemChoiceType2.CNPJ;

                                infContratante.Item = this.VeiculoTracao.DocInfContratante;
                                break;
                            case EnumInfContratante.Estrangeiro:
                                infContratante.ItemElementName = XmlRodo.ItemChoiceType2.idEstrangeiro;
                                infContratante.Item = this.VeiculoTracao.DocInfContratante;
                                break;

                        }
                    });

                    // The payment group is written only when Pagamento reports itself as filled.
                    // An empty payment produces no infPag.
                    if (Pagamento != null && Pagamento.Preenchido)
                    {
                        infANTT.infPag = new XmlRodo.rodoInfANTTInfPag[1];
                        infANTT.infPag[0] = new XmlRodo.rodoInfANTTInfPag().Apply(infPag =>
                        {
                            // The responsible name is cut to 60 characters, and the document
                            // element follows the payment's isCPF flag.
                            infPag.xNome = Pagamento.NomeResponsavel.Truncate(60);
                            infPag.ItemElementName = Pagamento.isCPF ? XmlRodo.ItemChoiceType3.CPF : XmlRodo.ItemChoiceType3.CNPJ;
                            infPag.Item = Pagamento.CpfCnpj;
                            // The payment indicator is formatted with one digit, for example 0
                            // becomes "0", to match the XmlEnum name.
                            infPag.indPag = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlRodo.rodoInfANTTInfPagIndPag>(((int)Pagamento.IndicadorFormaPagamento).ToString("0"));
                            // F2 follows the current culture, so a comma decimal separator is
                            // swapped for a dot, for example 1234.5 becomes "1234.50". The same
                            // conversion is used for component and installment values.
                            infPag.vContrato = Pagamento.ValorContrato.ToString("F2").Replace(",", ".");

                            if (Pagamento.Componentes.Any())
                            {
                                // Arrays are sized to the exact number of components, so each slot
                                // is filled by the loop below.
                                infPag.Comp = new XmlRodo.rodoInfANTTInfPagComp[Pagamento.Componentes.Count];
                                for (int x = 0; x < Pagamento.Componentes.Count; x++)
                                {
                                    ClsMDFePagamentoComponente componente = Pagamento.Componentes[x];
                                    infPag.Comp[x] = new XmlRodo.rodoInfANTTInfPagComp().Apply(comp =>
                                    {
                                        // The enum value is formatted with two digits to match the
                                        // XmlEnum name, for example 2 becomes "02". A value
                                        // without a matching attribute cannot be mapped.
                                        comp.tpComp = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlRodo.rodoInfANTTInfPagCompTpComp>(
                                            ((int)componente.TipoComponente).ToString("00"));
                                        comp.vComp = componente.Valor.ToString("F2").Replace(",", ".");

                                        if (!string.IsNullOrWhiteSpace(componente.Descricao))
                                            comp.xComp = componente.Descricao.Truncate(60);
                                    });
                                }

                            }

                            if (Pagamento.Parcelas.Any())
                            {
                                // One infPrazo per installment, in list order. An empty
                                // installment list omits infPrazo.
                                infPag.infPrazo = new XmlRodo.rodoInfANTTInfPagInfPrazo[Pagamento.Parcelas.Count];

                                for (int x = 0; x < Pagamento.Parcelas.Count; x++)
                                {
                                    var parcela = Pagamento.Parcelas[x];

                                    infPag.infPrazo[x] = new XmlRodo.rodoInfANTTInfPagInfPrazo().Apply(infPrazo =>
                                    {
                                        // Installment numbers are padded to three digits, for
                                        // example 1 becomes "001". Due dates are sent without a
                                        // time.
                                        infPrazo.nParcela = (parcela.NumeroParcela).ToString("000");
                                        infPrazo.vParcela = parcela.ValorParcela.ToString("F2").Replace(",", ".");
                                        infPrazo.dVenc = parcela.DataVencimento.ToString("yyyy-MM-dd");
                                    });
                                }
                            }
                            
                            // infBanc is always created when the payment is filled, even when no
                            // bank route exists.
                            infPag.infBanc = new XmlRodo.rodoInfANTTInfPagInfBanc().Apply(infBanc =>
                            {
                                // Only one bank route is sent. Bank and agency are used first,
                                // then the IPEF CNPJ, then the PIX key. The order of codBanco
                                // before codAgencia relies on the dictionary returning entries in
                                // insertion order, since this collection never has removals.
                                var parametros = new Dictionary<XmlRodo.ItemsChoiceType, string>();
                                if (Pagamento.CodigoBanco.NotIsNullOrWhiteSpace())
                                {
                                    parametros.Add(XmlRodo.ItemsChoiceType.codBanco, Pagamento.CodigoBanco);
                                    parametros.Add(XmlRodo.ItemsChoiceType.codAgencia, Pagamento.CodigoAgencia);
                                }
                                else if (Pagamento.CnpjIpef.NotIsNullOrWhiteSpace())
                                {
                                    parametros.Add(XmlRodo.ItemsChoiceType.CNPJIPEF, Pagamento.CnpjIpef);
                                }
                                else if (Pagamento.ChavePix.NotIsNullOrWhiteSpace())
                                {
                                    parametros.Add(XmlRodo.ItemsChoiceType.PIX, Pagamento.ChavePix);
                                }

                                // When no route is filled, infBanc is still created but its item
                                // arrays stay null.
                                if (parametros.Any())
                                {
                                    // Both arrays are sized to the entry count, one or two, and
                                    // filled in the same index order, so names and values stay
                                    // paired.
                                    infBanc.ItemsElementName = new XmlRodo.ItemsChoiceType[parametros.Count];
                                    infBanc.Items = new string[parametros.Count];

                                    for (int x = 0; x < parametros.Count; x++)
                                    {
                                        infBanc.ItemsElementName[x] = parametros.ElementAt(x).Key;
                                        infBanc.Items[x] = parametros.ElementAt(x).Value;
                                    }
                                }
                            });
                        });
                    }
                });

                modalRodoviario.veicTracao = new XmlRodo.rodoVeicTracao();

                // Capacity and tare are written with the default ToString of their numeric types.
                modalRodoviario.veicTracao.capKG = this.VeiculoTracao.Veiculo.CapacidadeKg.ToString();
                modalRodoviario.veicTracao.capM3 = this.VeiculoTracao.Veiculo.CapacidadeM3.ToString();
                modalRodoviario.veicTracao.cInt = this.VeiculoTracao.Veiculo.CodigoInterno;
                // The plate is sent in upper case whatever case is stored.
                modalRodoviario.veicTracao.placa = this.VeiculoTracao.Veiculo.Placa.ToUpper();
                // A blank RENAVAM becomes null, so the element is omitted.
                modalRodoviario.veicTracao.RENAVAM = String.IsNullOrWhiteSpace(this.VeiculoTracao.Veiculo.Renavam) ? null : this.VeiculoTracao.Veiculo.Renavam;
                modalRodoviario.veicTracao.tara = this.VeiculoTracao.Veiculo.Tara.ToString();
                // Body and wheel types use two-digit XmlEnum names, for example 3 becomes "03".
                modalRodoviario.veicTracao.tpCar = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlRodo.rodoVeicTracaoTpCar>(((int)this.VeiculoTracao.Veiculo.TipoCarroceria).ToString("00"));
                modalRodoviario.veicTracao.tpRod = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlRodo.rodoVeicTracaoTpRod>(((int)this.VeiculoTracao.Veiculo.TipoRodado).ToString("00"));
                modalRodoviario.veicTracao.UF = (XmlRodo.TUf)ClsStatica.ClsEnums.Find(typeof(XmlRodo.TUf), this.VeiculoTracao.Veiculo.UF.Uf, false);
                modalRodoviario.veicTracao.UFSpecified = !string.IsNullOrEmpty(modalRodoviario.veicTracao.UF.ToString());

                // The owner group is written only when the vehicle has a carrier; otherwise the
                // vehicle is sent without prop.
                if (this.VeiculoTracao.Veiculo.Transportadora != null)
                {
                    modalRodoviario.veicTracao.prop = new XmlRodo.rodoVeicTracaoProp();
                    // Both branches send the same document, and only the element name changes
                    // between CPF and CNPJ.
                    if (this.VeiculoTracao.Veiculo.Transportadora.CpfCnpj.ValidaCpf())
                    {
                        modalRodoviario.veicTracao.prop.Item = this.VeiculoTracao.Veiculo.Transportadora.CpfCnpj;
                        modalRodoviario.veicTracao.prop.ItemElementName = XmlRodo.ItemChoiceType4.CPF;
                    }
                    else
                    {
                        modalRodoviario.veicTracao.prop.Item = this.VeiculoTracao.Veiculo.Transportadora.CpfCnpj;
                        modalRodoviario.veicTracao.prop.ItemElementName = XmlRodo.ItemChoiceType4.CNPJ;
                    }
                    // RNTRC, name and state registration are copied from the carrier without
                    // trimming or truncation.
                    modalRodoviario.veicTracao.prop.RNTRC = this.VeiculoTracao.Veiculo.Transportadora.Rntrc;
                    modalRodoviario.veicTracao.prop.xNome = this.VeiculoTracao.Veiculo.Transportadora.RazaoSocial;
                    modalRodoviario.veicTracao.prop.IE = this.VeiculoTracao.Veiculo.Transportadora.InscEstadual;
                    // A carrier without a city stops the XML build with an exception, because
                    // prop.UF cannot be filled.
                    if (this.VeiculoTracao.Veiculo.Transportadora.GetCidade() != null)
                    {
                        modalRodoviario.veicTracao.prop.UF = (XmlRodo.TUf)ClsStatica.ClsEnums.Find(typeof(XmlRodo.TUf), this.VeiculoTracao.Veiculo.Transportadora.GetCidade().SiglaEstado, false);
                    }
                    else
                    {
                        throw new Exception("Cidade da transportadora não informada.");
                    }

                    // A TipoProprietario not listed here leaves tpProp at its default enum value.
                    switch (this.VeiculoTracao.Veiculo.Transportadora.TipoProprietario)
                    {
						case EnumTipoProprietario.TacAgregado:
							modalRodoviario.veicTracao.prop.tpProp = XmlRodo.rodoVeicTracaoPropTpProp.Item0;
							break;
						case EnumTipoProprietario.TacIndependente:
							modalRodoviario.veicTracao.prop.tpProp = XmlRodo.rodoVeicTracaoPropTpProp.Item1;
							break;
						case EnumTipoProprietario.Outros:
							modalRodoviario.veicTracao.prop.tpProp = XmlRodo.rodoVeicTracaoPropTpProp.Item2;
							break;
                        
                    }
                }

                // Each driver's CpfCnpj value is sent in the CPF element, together with the name.
                if (this.VeiculoTracao.Condutores.Any())
                {
                    modalRodoviario.veicTracao.condutor = Condutores.Select(it =>
                        new XmlRodo.rodoVeicTracaoCondutor()
                        {
                            CPF = it.CpfCnpj,
                            xNome = it.Nome
                        }).ToArray();
                }

                // The modal is serialized into its own document and attached as an untyped element
                // inside infModal.
                doc.LoadXml(ClsSerializar.SerializeObject(modalRodoviario));
            }
            // Null when there is no vehicle, because doc was never loaded.
            mdfe.infMDFe.infModal.Any = doc.DocumentElement;
            
            #endregion [ Modal Rodoviario ]

            #region [ Totalizadores do MDF-e para os documentos a serem transmitidos ]

            // Each unloading place becomes one infMunDescarga. Every referenced document is sent
            // as an infNFe key, whatever its TipoDocumento; qNFe below counts only the NFe ones.
            mdfe.infMDFe.infDoc = LocaisDescarregamento.Select(it => new XmlMdfe.TMDFeInfMDFeInfMunDescarga
            {
                cMunDescarga = it.Cidade.CodigoCidade.ToString(),
                xMunDescarga = it.Cidade.DescricaoCidade,
                infNFe = it.DocumentosReferenciados.Select(documento => new XmlMdfe.TMDFeInfMDFeInfMunDescargaInfNFe()
                {
                    chNFe = documento.ChaveAcesso
                }).ToArray()
            }).ToArray();

            #endregion 
            #region [ Grupo produto predominante ]

            // The predominant-product group is written only when a product description exists. An
            // empty description omits prodPred even if other fields are filled.
            if (!string.IsNullOrEmpty(this.ProdutoPredominante.ProdutoPredominante))
            {
                // prodPred is created only inside this check, so carga lotação data without a
                // description is not sent.
                mdfe.infMDFe.prodPred = new XmlMdfe.TMDFeInfMDFeProdPred();

                // The cargo type enum is formatted with two digits to find its XmlEnum member.
                mdfe.infMDFe.prodPred.tpCarga = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlMdfe.TMDFeInfMDFeProdPredTpCarga>(((int)ProdutoPredominante.MdfeTipoCargaProdutoPredominante).ToString("00"));
                mdfe.infMDFe.prodPred.xProd = ProdutoPredominante.ProdutoPredominante;
                // Blank EAN and NCM become null and are omitted.
                mdfe.infMDFe.prodPred.cEAN = String.IsNullOrWhiteSpace(ProdutoPredominante.Cean) ? null : ProdutoPredominante.Cean;
                mdfe.infMDFe.prodPred.NCM = String.IsNullOrWhiteSpace(ProdutoPredominante.CodNcm) ? null : ProdutoPredominante.CodNcm;
                
                if(ProdutoPredominante.Carga_lotacao)
                {
                    mdfe.infMDFe.prodPred.infLotacao = new XmlMdfe.TMDFeInfMDFeProdPredInfLotacao();
                    mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega = new XmlMdfe.TMDFeInfMDFeProdPredInfLotacaoInfLocalCarrega();
                    // Both location arrays always have two slots. A CEP alone fills slot 0 and
                    // leaves slot 1 null. When latitude and longitude are both present they
                    // replace the CEP in slot 0 and fill slot 1, so coordinates take precedence
                    // over the CEP.
                    mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.ItemsElementName = new XmlMdfe.ItemsChoiceType[2];
                    mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.Items = new string[2];

                    if (!String.IsNullOrEmpty(ProdutoPredominante.CepCarrega))
                    {
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.ItemsElementName[0] = XmlMdfe.ItemsChoiceType.CEP;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.Items[0] = ProdutoPredominante.CepCarrega;
                    }
                    if (!String.IsNullOrEmpty(ProdutoPredominante.LatitudeCarrega) && !String.IsNullOrEmpty(ProdutoPredominante.LongitudeCarrega))
                    {
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.ItemsElementName[0] = XmlMdfe.ItemsChoiceType.latitude;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.Items[0] = ProdutoPredominante.LatitudeCarrega;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.ItemsElementName[1] = XmlMdfe.ItemsChoiceType.longitude;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalCarrega.Items[1] = ProdutoPredominante.LongitudeCarrega;
                    }

                    mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega = new XmlMdfe.TMDFeInfMDFeProdPredInfLotacaoInfLocalDescarrega();
                    mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.ItemsElementName = new XmlMdfe.ItemsChoiceType1[2];
                    mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.Items = new string[2];
                    // Unloading follows the same rule as loading: a CEP fills slot 0, and a
                    // latitude and longitude pair overwrites slot 0 and fills slot 1.
                    if (!String.IsNullOrEmpty(ProdutoPredominante.CepDescarrega))
                    {
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.ItemsElementName[0] = XmlMdfe.ItemsChoiceType1.CEP;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.Items[0] = ProdutoPredominante.CepDescarrega;
                    }
                    if (!String.IsNullOrEmpty(ProdutoPredominante.LatitudeDescarrega) && !String.IsNullOrEmpty(ProdutoPredominante.LongitudeDescarrega))
                    {
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.ItemsElementName[0] = XmlMdfe.ItemsChoiceType1.latitude;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.Items[0] = ProdutoPredominante.LatitudeDescarrega;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.ItemsElementName[1] = XmlMdfe.ItemsChoiceType1.longitude;
                        mdfe.infMDFe.prodPred.infLotacao.infLocalDescarrega.Items[1] = ProdutoPredominante.LongitudeDescarrega;
                    }
                }
            }
            #endregion

            #region [ Informações Adicionais ]

            // infAdic is always created, even when both texts are null.
            mdfe.infMDFe.infAdic = new XmlMdfe.TMDFeInfMDFeInfAdic();
            mdfe.infMDFe.infAdic.infCpl = String.IsNullOrWhiteSpace(InformacoesComplementaresContribuinte) ? null : InformacoesComplementaresContribuinte;
            mdfe.infMDFe.infAdic.infAdFisco = String.IsNullOrWhiteSpace(InformacoesAdicionaisFisco) ? null : InformacoesAdicionaisFisco;

            #endregion [ Informações Adicionais]

            #region [ Totalizadores ]

            mdfe.infMDFe.tot = new XmlMdfe.TMDFeInfMDFeTot();
            // Any unit other than KG is sent as Item02.
            mdfe.infMDFe.tot.cUnid = UnidadeCarga == EnumUnidadeCargaMDFe.KG ? XmlMdfe.TMDFeInfMDFeTotCUnid.Item01 : XmlMdfe.TMDFeInfMDFeTotCUnid.Item02;
            // The quantity uses four decimals, for example 12.5 becomes "12.5000". The value uses
            // two decimals, with the same comma-to-dot conversion.
            mdfe.infMDFe.tot.qCarga = QtdCarga.ToString("0.0000").Replace(",", ".");
            mdfe.infMDFe.tot.vCarga = ValorTotalCarga.ToString("0.00").Replace(",", ".");
            // qNFe counts only NFe documents, while infDoc lists every referenced key.
            mdfe.infMDFe.tot.qNFe = this.QtdDocumentosReferenciadosNFe.ToString();

            #endregion [ Totalizadores ]

            #region [ QrCode ]

            // The supplementary group carries the QR code text. It is built from the key and
            // environment, plus a signature in contingency, so the key must already be final.
            mdfe.infMDFeSupl = new XmlMdfe.TMDFeInfMDFeSupl
            {
                qrCodMDFe = TextoQRCode
            };

            #endregion 
            
            #region [ Schema válidos ]

            // The XmlSerializer output is rewritten as text before signing: line breaks and the
            // xsi/xsd namespace declarations are removed, and the encoding label is changed from
            // utf-16 to utf-8. This must happen before AssinarXmlTransmitir, because any change
            // after signing would invalidate the digest.
            var xml = ClsSerializar.SerializeObject(mdfe)
                .Replace("\r\n", "")
                .Replace("utf-16", "utf-8")
                .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "");

            #region [ Assinatura do XML ]

            // Signs the rewritten text and stores the new DigestValue in DigVal.
            xml = AssinarXmlTransmitir(xml);

            #endregion Assinatura do XML

            // Validation runs on the signed text, so a schema failure stops transmission before
            // any web service call. The modal is checked again on its own below because it travels
            // inside infModal as an untyped element that the main schema does not describe.
            ClsValidadorSchemaXml.Validar(xml, TARGET_NAMESPACE, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().LocalArquivosXsdMdfe, NOME_ARQUIVO_XSD_MDFE);

            // With no VeiculoTracao, doc is still empty and infModal.Any is null, so this line
            // needs the vehicle to be present. Validar rejects a manifest without one before it
            // can be saved.
            var xmlModalRodoviario = mdfe.infMDFe.infModal.Any.OuterXml;
            // Validates the modal separately against its own XSD, with the same namespace and
            // folder.
            ClsValidadorSchemaXml.Validar(xmlModalRodoviario, TARGET_NAMESPACE, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().LocalArquivosXsdMdfe, NOME_ARQUIVO_XSD_MODAL_RODOVIARIO);

            #endregion Schema válidos

            return xml;
        }
        
        /// <summary>
        /// Parses and reserializes the text before and after signing, then reads the DigestValue
        /// from the signed result.
        /// </summary>
        private string AssinarXmlTransmitir(string xml)
        {
            var doc = new XmlDocument();
            doc.LoadXml(xml);

            // Taking OuterXml after LoadXml gives the text in the form XmlDocument writes it, with
            // insignificant whitespace dropped because PreserveWhitespace is false by default.
            xml = doc.OuterXml;

            // The signature is placed on infMDFe and anchored relative to infMDFeSupl, so the QR
            // code group stays outside the signed content but is still part of the document.
            xml = ClsAssinaturaDigital.Assinar(xml, "infMDFe", "infMDFeSupl", ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital);

            doc = new XmlDocument();
            doc.LoadXml(xml);

            xml = doc.OuterXml;

            // The first DigestValue in the signed document is kept in DigVal and later persisted
            // by UpdateDadosTransmissao. An empty value leaves the previous DigVal unchanged.
            string resultDigVal = doc.GetElementsByTagName("DigestValue").Item(0).InnerText;
            if (!String.IsNullOrWhiteSpace(resultDigVal))
                this.DigVal = resultDigVal;

            return xml;
        }
        
        /// <summary>
        /// The outer cStat must be "100" for the reply to carry a protocol at all. After that, only
        /// an inner infProt.cStat of "100" authorizes the manifest.
        /// </summary>
        private void LeRetornoTransmitir(NpgsqlConnection pConnection, string xmlATransmitir, XmlRetMDFe.TRetMDFe retMDFe)
        {
            this.LogMDFe.EscreverLog("\n>> LeRetornoTransmitir");
            this.LogMDFe.EscreverLog("cStat: " + retMDFe.cStat);

            if (retMDFe.cStat != "100")
            {
                throw new ExcRejeicaoSefaz(retMDFe.cStat + " - " + retMDFe.xMotivo, this.XmlTransmitido);
            }
            else
            {
                this.LogMDFe.EscreverLog("infProt.cStat: " + retMDFe.protMDFe.infProt.cStat);

                // The transmitted XML and the receipt time are persisted before the inner status
                // is examined. A rejection then clears them again through LimparDadosTransmissao
                // before the exception is thrown.
                this.XmlTransmitido = xmlATransmitir;
                // DateTime.Parse converts a time with an offset into local time before it is
                // stored.
                this.DhRecbto = DateTime.Parse(retMDFe.protMDFe.infProt.dhRecbto);
                this.UpdateDadosTransmissao(pConnection);

                switch (retMDFe.protMDFe.infProt.cStat)
                {
                    case "100":
                        // The protocol must be numeric, or long.Parse throws after the
                        // transmission data has already been saved.
                        this.Protocolo = long.Parse(retMDFe.protMDFe.infProt.nProt);
                        // The environment is taken from the reply's tpAmb: Item2 means
                        // homologation and anything else means production.
                        this.Ambiente = retMDFe.tpAmb == XmlRetMDFe.TAmb.Item2 ? EnumAmbiente.HOMOLOGACAO : EnumAmbiente.PRODUCAO;
                        this.Situacao = EnumSituacaoMDFe.Autorizada;
                        // XmlRetornado stores only the serialized protMDFe. GetXMLProcMDFe later
                        // joins it with XmlTransmitido to build the processed document.
                        this.XmlRetornado = ClsSerializar.SerializeObject(retMDFe.protMDFe);
                        // Writes protocolo, situacao, xml_retornado and ambiente in one statement.
                        this.UpdateDadosConsulta(pConnection);
                        break;
                    default:
                        // Clears the XML and receipt in memory and in the database before the
                        // rejection is raised.
                        this.LimparDadosTransmissao(pConnection);
                        throw new ExcRejeicaoSefaz(retMDFe.protMDFe.infProt.cStat + " - " + retMDFe.protMDFe.infProt.xMotivo, this.XmlTransmitido);
                }
            }
        }

        /// <summary>
        /// Queries the result of an earlier lot by its receipt number (NRec). The outcome of the
        /// reply is applied by LeRetornoConsultarTransmissao.
        /// </summary>
        public void ConsultarTransmissao(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> ConsultarTransmissao");

            // Only a stored receipt of 0 is refused here. A null NRec passes, and ToString on the
            // empty nullable gives an empty nRec.
            if (this.NRec == 0)
                throw new Exception("O lote não foi transmitido.");

            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe() == null)
                throw new Exception("As parametrizações da NF-e não foram configuradas.");

            var mdfe = new XmlConsReci.TConsReciMDFe();
            mdfe.versao = "3.00";
            // The request uses the manifest's stored environment, not the current settings.
            mdfe.tpAmb = this.Ambiente == EnumAmbiente.HOMOLOGACAO ? XmlConsReci.TAmb.Item2 : XmlConsReci.TAmb.Item1;
            mdfe.nRec = this.NRec.ToString();
            var xml = ClsSerializar.SerializeObject(mdfe);
            // Only the namespace declarations and the encoding label are changed. This request is
            // not signed.
            xml = xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                    .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                    .Replace("utf-16", "UTF-8");

            this.LogMDFe.EscreverLog("XML consulta:\n---------------------------------------------------\n" + xml + "\n---------------------------------------------------\n");

            var ws = new ClsWebServiceMdfeRetRecepcao(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente, null, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);
            var xmlRetorno = ws.RetRecepcao(xml);
            this.LogMDFe.EscreverLog("XML retorno:\n---------------------------------------------------\n" + xmlRetorno + "\n---------------------------------------------------\n");

            var retEnviNFe = ClsDeserealizar.DeserializarStrXml<XmlRetConsReci.TRetConsReciMDFe>(xmlRetorno);

            // Applies the reply, which may authorize, clear, keep pending or mark the manifest
            // NaoConsultada.
            LeRetornoConsultarTransmissao(pConnection, retEnviNFe);
        }

        private void LeRetornoConsultarTransmissao(NpgsqlConnection pConnection, XmlRetConsReci.TRetConsReciMDFe retEnviNFe)
        {
            this.LogMDFe.EscreverLog("\n>> LeRetornoConsultarTransmissao");
            this.LogMDFe.EscreverLog("cStat: " + retEnviNFe.cStat);

            // "104" means the lot reply carries a protocol; its inner cStat decides the result.
            // "105" is treated as still in processing and leaves everything untouched so the query
            // can be repeated. Any other code marks the manifest NaoConsultada.
            if (retEnviNFe.cStat == "104")
            {
                this.LogMDFe.EscreverLog("infProt.cStat: " + retEnviNFe.protMDFe.infProt.cStat);

                switch (retEnviNFe.protMDFe.infProt.cStat)
                {
                    case "100":
                        // Same authorization steps as LeRetornoTransmitir, except that
                        // XmlTransmitido and DhRecbto are not changed here.
                        this.Protocolo = long.Parse(retEnviNFe.protMDFe.infProt.nProt);
                        this.Ambiente = retEnviNFe.tpAmb == XmlRetConsReci.TAmb.Item2 ? EnumAmbiente.HOMOLOGACAO : EnumAmbiente.PRODUCAO;
                        this.Situacao = EnumSituacaoMDFe.Autorizada;
                        this.XmlRetornado = ClsSerializar.SerializeObject(retEnviNFe.protMDFe);
                        this.UpdateDadosConsulta(pConnection);
                        break;
                    default:
                        this.LimparDadosTransmissao(pConnection);
                        // Unlike the synchronous path, the inner rejection is raised as a plain
                        // Exception, not ExcRejeicaoSefaz.
                        throw new Exception(retEnviNFe.protMDFe.infProt.cStat + " - " + retEnviNFe.protMDFe.infProt.xMotivo);
                }
            }
            else if (retEnviNFe.cStat == "105")
            {
                // A separate exception type lets callers recognise a lot still being processed and
                // retry without treating it as an error.
                throw new ExcMDFeEmProcessamento(retEnviNFe.cStat + " - " + retEnviNFe.xMotivo);
            }
            else
            {
                // An unexpected lot status is persisted as NaoConsultada before the exception,
                // together with the current environment and emission type.
                this.Situacao = EnumSituacaoMDFe.NaoConsultada;
                this.UpdateSituacao(pConnection);
                throw new Exception(retEnviNFe.cStat + " - " + retEnviNFe.xMotivo);
            }
        }

        #endregion Transmissão
        #region [ Encerramento MDF-e ]

        /// <summary>
        /// Builds the common event envelope for closing and cancelling. The log label says Encerrar
        /// for both uses.
        /// </summary>
        private XmlEvento.TEvento CarregaEvento(EnumTipoEvento pTipoEvento, XmlElement pXmlElementEventoEspecifico)
        {
            this.LogMDFe.EscreverLog("\n>> Encerrar");
            this.LogMDFe.EscreverLog($"pTipoEvento: {pTipoEvento}");

            var evento = new XmlEvento.TEvento
            {
                versao = "3.00",
                infEvento = new XmlEvento.TEventoInfEvento()
            };

            // Here the emitter document is classed as CPF only when it has exactly 11 digits once
            // the mask is removed. When building the manifest, the test is instead whether it has
            // 14 digits (CNPJ).
            if (ClsString.RemoverMascaraCpfCnpj(this.Emitente.CNPJ.Trim()).Length == 11)
                evento.infEvento.ItemElementName = XmlEvento.ItemChoiceType.CPF;
            else
                evento.infEvento.ItemElementName = XmlEvento.ItemChoiceType.CNPJ;

            evento.infEvento.Item = ClsStatica.RemoverMascaraCpfCnpj(this.Emitente.CNPJ);
            // chMDFe and the Id both use the same access key, so the event refers to this
            // manifest.
            evento.infEvento.chMDFe = this.ChaveAcesso;
            // cOrgao is the IBGE state code of the emitter's city, matched by XmlEnum name.
            evento.infEvento.cOrgao = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlEvento.TCOrgaoIBGE>(this.Emitente.Cidade.CodigoEstado.ToString());
            // The Id is "ID" + event type + the 44-digit access key + a two-digit sequence, for
            // example ID + type + key + "01". The "01" must match nSeqEvento = "1", so only the
            // first event of each type is ever sent.
            evento.infEvento.Id = $"ID{(int)pTipoEvento}{this.ChaveAcesso}01";
            // The environment is taken from this manifest's stored Ambiente, not from the current
            // settings, so the event goes to the same environment that authorized the manifest.
            evento.infEvento.tpAmb = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlEvento.TAmb>(((int)this.Ambiente).ToString());
            // The event time is the current local time with its UTC offset, in the same format as
            // dhEmi.
            evento.infEvento.dhEvento = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz");
            evento.infEvento.nSeqEvento = "1";
            // tpEvento is the integer value of the event type, the same number embedded in the Id.
            evento.infEvento.tpEvento = ((int)pTipoEvento).ToString();
            // The event-specific element, for closing or cancelling, is attached untyped inside
            // detEvento.
            evento.infEvento.detEvento = new XmlEvento.TEventoInfEventoDetEvento()
            {
                versaoEvento = "3.00",
                Any = pXmlElementEventoEspecifico
            };
            

            return evento;
        }

        /// <summary>
        /// Closes an authorized manifest through the event service. It needs the protocol, a
        /// certificate and the emitter's city and UF. Every precondition is checked before any XML
        /// is built.
        /// </summary>
        public void Encerrar(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> Encerrar");

            // Checks Situacao directly. Nothing is sent unless the manifest is authorized.
            if (this.Situacao != EnumSituacaoMDFe.Autorizada)
                throw new Exception("Apenas MDF-e Autorizadas podem ser Encerradas.");

            if (!this.Protocolo.HasValue)
                throw new Exception("Protocolo da MDF-e não carregado.");

            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe() == null)
                throw new Exception("As parametrizações não foram configuradas.");

            // The certificate is needed to sign infEvento below.
            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception("Certificado não selecionado.");

            if (ClsNFeFramework.GetInstancia().GetDadosEmpresa() == null)
                throw new Exception("Os dados da empresa não foram cadastrados.");

            // The city and UF checks protect CarregaEvento and CarregaEventoEncerramentoElement,
            // which read Emitente.Cidade without checks.
            if (ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade == null)
                throw new Exception("A Cidade da empresa não foi informada.");

            if (string.IsNullOrWhiteSpace(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade.SiglaEstado))
                throw new Exception("A Sigla do Estado (UF) da empresa não foi informada.");

            // The closing element reads Protocolo.Value, which the check above guarantees.
            var mdfe = CarregaEvento(EnumTipoEvento.Encerramento, CarregaEventoEncerramentoElement());

            var xml = ClsSerializar.SerializeObject(mdfe);
            xml = xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                .Replace("utf-16", "UTF-8");
            // Only infEvento is signed. The namespace cleanup above must happen before signing,
            // for the same reason as in the transmission path.
            xml = ClsAssinaturaDigital.Assinar(xml, "infEvento", ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital);

            // The endpoint follows the current company city and the configured environment, while
            // the event's tpAmb follows the manifest.
            var ws = new ClsWebServiceMdfeRecepcaoEvento(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente, null, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);

            this.LogMDFe.EscreverLog("XML cancelamento:\n---------------------------------------------------\n" + xml + "\n---------------------------------------------------\n");

            var xmlRetorno = ws.RecepcaoEvento(xml);
            this.LogMDFe.EscreverLog("XML cancelamento:\n---------------------------------------------------\n" + xmlRetorno + "\n---------------------------------------------------\n");

            // The reply is deserialized as TRetEvento, and its infEvento carries the cStat that
            // decides the outcome.
            var retEvento = ClsDeserealizar.DeserializarStrXml<XmlRetEvento.TRetEvento>(xmlRetorno);

            LeRetornoEncerrar(pConnection, retEvento);
        }

        private void LeRetornoEncerrar(NpgsqlConnection pConnection, XmlRetEvento.TRetEvento pRetEvento)
        {
            this.LogMDFe.EscreverLog("\n>> LeRetornoEncerrar");
            this.LogMDFe.EscreverLog("cStat: " + pRetEvento.infEvento.cStat);

            // Both "135" and "136" count as an accepted event. Any other code throws, and Situacao
            // stays Autorizada.
            if (pRetEvento.infEvento.cStat == "135" || pRetEvento.infEvento.cStat == "136")
            {
                // Only the situation column is updated; the closing date is not stored.
                this.Situacao = EnumSituacaoMDFe.Encerrada;
                this.UpdateDadosEncerramento(pConnection);
            }
            else
            {
                throw new Exception(pRetEvento.infEvento.cStat + " - " + pRetEvento.infEvento.xMotivo);
            }
        }

        /// <summary>
        /// Serializes the closing details and returns the root element, which CarregaEvento
        /// attaches to detEvento.
        /// </summary>
        private XmlElement CarregaEventoEncerramentoElement()
        {
            var doc = new XmlDocument();

            var evento = new XmlEvEnc.evEncMDFe();
            // The closing municipality is the emitter's city code, not an unloading place.
            evento.cMun = Emitente.Cidade.CodigoCidade.ToString();
            evento.cUF = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlEvEnc.TCodUfIBGE_EX>(Emitente.Cidade.CodigoEstado.ToString());
            evento.descEvento = XmlEvEnc.evEncMDFeDescEvento.Encerramento;
            // The closing date is the local date at the moment of sending, not the emission date.
            // The city and UF are always the emitter's.
            evento.dtEnc = DateTime.Now.ToString("yyyy-MM-dd");
            // Protocolo.Value throws InvalidOperationException when there is no protocol; Encerrar
            // checks this before calling.
            evento.nProt = this.Protocolo.Value.ToString();

            doc.LoadXml(ClsSerializar.SerializeObject(evento));

            return doc.DocumentElement;
        }
        
        #endregion
        #region [ Cancelamento MDF-e ]
        /// <summary>
        /// Cancela a MDF-e no portal SEFAZ.
        /// </summary>
        public void Cancelar(NpgsqlConnection pConnection, string pJustificativa)
        {
            this.LogMDFe.EscreverLog("\n>> Cancelar");

            // Uses PodeCancelar, so only authorized manifests go on.
            if (!this.PodeCancelar)
                throw new Exception("Esta MDF-e não pode ser Cancelada.");

            if (!this.Protocolo.HasValue)
                throw new Exception("Protocolo da MDF-e não carregado.");

            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe() == null)
                throw new Exception("As parametrizações não foram configuradas.");

            if (ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital == null)
                throw new Exception("Certificado não selecionado.");

            if (ClsNFeFramework.GetInstancia().GetDadosEmpresa() == null)
                throw new Exception("Os dados da empresa não foram cadastrados.");

            if (ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade == null)
                throw new Exception("A Cidade da empresa não foi informada.");

            if (string.IsNullOrWhiteSpace(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade.SiglaEstado))
                throw new Exception("A Sigla do Estado (UF) da empresa não foi informada.");

            // Checked here and again in CarregaEventoCancelamentoElement; a blank justification
            // never reaches the XML.
            if (string.IsNullOrWhiteSpace(pJustificativa))
                throw new Exception("Justificativa inválida.");

            var mdfe = CarregaEvento(EnumTipoEvento.Cancelamento, CarregaEventoCancelamentoElement(pJustificativa));

            var xml = ClsSerializar.SerializeObject(mdfe);
            xml = xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                .Replace("utf-16", "UTF-8");
            // Only infEvento is signed, as in Encerrar.
            xml = ClsAssinaturaDigital.Assinar(xml, "infEvento", ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().CertificadoDigital);

            this.LogMDFe.EscreverLog("XML cancelamento:\n---------------------------------------------------\n" + xml + "\n---------------------------------------------------\n");

            var ws = new ClsWebServiceMdfeRecepcaoEvento(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente, null, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);
            var xmlRetorno = ws.RecepcaoEvento(xml);
            this.LogMDFe.EscreverLog("XML retorno:\n---------------------------------------------------\n" + xmlRetorno + "\n---------------------------------------------------\n");

            var retEvento = ClsDeserealizar.DeserializarStrXml<XmlRetEvento.TRetEvento>(xmlRetorno);

            // The untreated justification is passed on, and that is what is stored on success.
            LeRetornoCancelar(pConnection, pJustificativa, retEvento);
        }

        private void LeRetornoCancelar(NpgsqlConnection pConnection, string pJustificativa, XmlRetEvento.TRetEvento pRetEvento)
        {
            this.LogMDFe.EscreverLog("\n>> LeRetornoCancelar");
            this.LogMDFe.EscreverLog("cStat: " + pRetEvento.infEvento.cStat);

            if (pRetEvento.infEvento.cStat == "135" || pRetEvento.infEvento.cStat == "136")
            {
                // Both the situation and the justification are set in memory before
                // UpdateDadosCancelamento writes them together.
                this.Situacao = EnumSituacaoMDFe.Cancelada;
                this.JustificativaCancelamento = pJustificativa;
                this.UpdateDadosCancelamento(pConnection);
            }
            else
            {
                // On any other code the manifest stays Autorizada and nothing is written.
                throw new Exception(pRetEvento.infEvento.cStat + " - " + pRetEvento.infEvento.xMotivo);
            }
        }
        
        private XmlElement CarregaEventoCancelamentoElement(string pJustificativa)
        {
            if (string.IsNullOrWhiteSpace(pJustificativa))
                throw new Exception("Justificativa inválida.");

            var doc = new XmlDocument();

            var evento = new XmlEvCanc.evCancMDFe();
            evento.descEvento = XmlEvCanc.evCancMDFeDescEvento.Cancelamento;
            // The protocol being cancelled is sent as nProt; Cancelar ensures it exists.
            evento.nProt = this.Protocolo.Value.ToString();
            // The justification goes through ClsXmlUtils.TrataCampo before being placed in xJust,
            // so the stored JustificativaCancelamento may differ from the text that was sent.
            evento.xJust = ClsXmlUtils.TrataCampo(pJustificativa);

            doc.LoadXml(ClsSerializar.SerializeObject(evento));

            return doc.DocumentElement;
        }

        #endregion
        
        #region [ Consulta e atualiza situação ]

        /// <summary>
        /// Queries the current state of the manifest at the authority. Nothing is persisted here;
        /// the caller receives the mapped situation and the full reply through pActionReturn and
        /// decides whether to call AtualizarSituacao.
        /// </summary>
        public void ConsutarSituacao(NpgsqlConnection connection, Action<ClsMDFeFull, EnumSituacaoMDFe, XmlRetConsSit.TRetConsSitMDFe> pActionReturn)
        {
            this.LogMDFe.EscreverLog("\n>> ConsutarSituacao");

            var mdfe = new XmlConsSit.TConsSitMDFe();
            mdfe.chMDFe = this.ChaveAcesso;
            // The query uses the stored environment of the manifest.
            mdfe.tpAmb = this.Ambiente == EnumAmbiente.HOMOLOGACAO ? XmlConsSit.TAmb.Item2 : XmlConsSit.TAmb.Item1;
            mdfe.versao = "3.00";
            // xServ is fixed as "CONSULTAR".
            mdfe.xServ = "CONSULTAR";
            var xml = ClsSerializar.SerializeObject(mdfe);
            xml = xml.Replace("xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" ", "")
                    .Replace("xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" ", "")
                    .Replace("utf-16", "UTF-8");

            this.LogMDFe.EscreverLog("XML Consulta:\n---------------------------------------------------\n" + xml + "\n---------------------------------------------------\n");

            var ws = new ClsWebServiceMdfeConsulta(ClsNFeFramework.GetInstancia().GetDadosEmpresa().Cidade, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().Ambiente, null, ClsNFeFramework.GetInstancia().GetParametrizacoesNFe().IsContingenciaNFe);
            
            // The raw reply is kept as text so the event nodes can be read before deserialization.
            var resultStr = ws.ConsultaMDF(xml);

            var mdfeEventos = new List<XmlRetConsSit.TRetConsSitMDFeProcEventoMDFe>();
            XmlDocument doc = new XmlDocument();                
            doc.LoadXml(resultStr);
            // Event records are read from the raw reply and attached to the deserialized object by
            // hand. Only the children of the first procEventoMDFe node are taken, and each one
            // keeps its own versao attribute.
            XmlNode node = doc.GetElementsByTagName("procEventoMDFe")[0];
            if (node != null)
            {
                // Each child is cast to XmlElement, so a text child would throw
                // InvalidCastException.
                foreach (XmlElement el in node)
                {
                    mdfeEventos.Add(new XmlRetConsSit.TRetConsSitMDFeProcEventoMDFe()
                    {
                        Any = el,
                        versao = ClsStatica.ClsEnums.FindByXmlEnumAttribute<XmlRetConsSit.TRetConsSitMDFeProcEventoMDFeVersao>(el.GetAttribute("versao"))
                    });
                }
            }
            

            var retConsMDFe = ClsDeserealizar.DeserializarStrXml<XmlRetConsSit.TRetConsSitMDFe>(resultStr);

            this.LogMDFe.EscreverLog("XML Retornado:\n---------------------------------------------------\n" + resultStr + "\n---------------------------------------------------\n");

            if(mdfeEventos.Any())
            {
                // The hand-built events replace whatever the deserializer produced, but only when
                // some were found.
                retConsMDFe.procEventoMDFe = mdfeEventos.ToArray();
            }

            LeRetornoConsultarSituacao(retConsMDFe, pActionReturn);
        }
        /// <summary>
        /// Maps cStat to a situation and hands it to the callback. With a null callback the result
        /// is only logged.
        /// </summary>
        private void LeRetornoConsultarSituacao(XmlRetConsSit.TRetConsSitMDFe pRetConsSitMDFe, Action<ClsMDFeFull, EnumSituacaoMDFe, XmlRetConsSit.TRetConsSitMDFe> pActionReturn)
        {
            this.LogMDFe.EscreverLog("\n>> LeRetornoConsultarSituacao");

            var situacaoSefaz = GetSituacaoMDFeSefaz(pRetConsSitMDFe.cStat);
            this.LogMDFe.EscreverLog($"Situacao SEFAZ: {situacaoSefaz}");

            if (pActionReturn != null)
                pActionReturn(this, situacaoSefaz, pRetConsSitMDFe);
        }
        
        /// <summary>
        /// Maps a consultation cStat to a local situation: "100" gives Autorizada, "101" gives
        /// Cancelada and "132" gives Encerrada. Every other code, including errors, falls back to
        /// EmDigitacao.
        /// </summary>
        public static EnumSituacaoMDFe GetSituacaoMDFeSefaz(string pCStat)
        {
            switch (pCStat)
            {
                case "100":
                    return EnumSituacaoMDFe.Autorizada;
                case "101":
                    return EnumSituacaoMDFe.Cancelada;
                case "132":
                    return EnumSituacaoMDFe.Encerrada;
                default:
                    return EnumSituacaoMDFe.EmDigitacao;
            }
        }
        #endregion
        #region [ UpDates ]

        /// <summary>
        /// Clears the transmission data after a rejection, so a new transmission starts with no
        /// stale receipt. DigVal is kept and is overwritten when the manifest is signed again.
        /// </summary>
        private void LimparDadosTransmissao(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> LimparDadosTransmissao");
            this.LogMDFe.EscreverLog("XmlTransmitido, NRec, DhRecbto: NULL");

            this.XmlTransmitido = null;
            this.NRec = null;
            this.DhRecbto = null;
            // Writes the cleared fields and the current DigVal, which is kept.
            this.UpdateDadosTransmissao(pConnection);
        }
        
        /// <summary>
        /// Stores the receipt number, receipt time, digest and transmitted XML of this manifest's
        /// row.
        /// </summary>
        private void UpdateDadosTransmissao(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateDadosTransmissao");
            this.LogMDFe.EscreverLog("XmlTransmitido: " + this.XmlTransmitido);
            this.LogMDFe.EscreverLog($"NRec: {this.NRec}");
            this.LogMDFe.EscreverLog($"DhRecbto: {this.DhRecbto}");
            this.LogMDFe.EscreverLog("DigVal: " + this.DigVal);

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET
                    n_rec = @n_rec, 
                    dh_recbto = @dh_recbto, 
                    dig_val = @dig_val, 
                    xml_transmitido = @xml_transmitido
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe", pConnection);

            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();

            // Each nullable column follows the same pattern: a null property adds the typed
            // parameter without assigning a value.
            if (this.NRec == null)
                cmd.Parameters.Add("@n_rec", NpgsqlDbType.Bigint);
            else
                cmd.Parameters.Add("@n_rec", NpgsqlDbType.Bigint).Value = this.NRec;

            if(this.DhRecbto == null)
                cmd.Parameters.Add("@dh_recbto", NpgsqlDbType.Timestamp);
            else
                cmd.Parameters.Add("@dh_recbto", NpgsqlDbType.Timestamp).Value = this.DhRecbto;

            if (this.XmlTransmitido == null)
                cmd.Parameters.Add("@xml_transmitido", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@xml_transmitido", NpgsqlDbType.Text).Value = this.XmlTransmitido;
            
            if (this.DigVal == null)
                cmd.Parameters.Add("@dig_val", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@dig_val", NpgsqlDbType.Text).Value = this.DigVal;

            // Execution goes through the framework database object rather than through methods
            // called on pConnection.
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Public because AtualizarSituacao and the transmission paths all need the same
        /// four-column write.
        /// </summary>
        public void UpdateDadosConsulta(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateDadosConsulta");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");
            this.LogMDFe.EscreverLog($"Protocolo: {Protocolo}");
            this.LogMDFe.EscreverLog("XmlRetornado: " + this.XmlRetornado);
            this.LogMDFe.EscreverLog($"Ambiente: {Ambiente}");

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET
                    protocolo=@protocolo, 
                    situacao=@situacao, 
                    xml_retornado=@xml_retornado, 
                    ambiente=@ambiente 
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;", pConnection);
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();
            // The situation is stored as the enum member name, which GetDefault parses back by
            // name.
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = this.Situacao.ToString();
            
            if (this.Protocolo == null)
                cmd.Parameters.Add("@protocolo", NpgsqlDbType.Bigint);
            else
                cmd.Parameters.Add("@protocolo", NpgsqlDbType.Bigint).Value = this.Protocolo;
            
            // A blank XmlRetornado is written as a parameter with no value.
            if (String.IsNullOrWhiteSpace(this.XmlRetornado))
                cmd.Parameters.Add("@xml_retornado", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@xml_retornado", NpgsqlDbType.Text).Value = this.XmlRetornado;

            // The environment is stored only once the manifest has left EmDigitacao. A manifest
            // still being typed keeps a null ambiente.
            if (this.Situacao != EnumSituacaoMDFe.EmDigitacao)
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)this.Ambiente;
            else
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer);
            
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Writes only the situation, after a closing event is accepted.
        /// </summary>
        private void UpdateDadosEncerramento(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateDadosEncerramento");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET
                    situacao=@situacao
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;", pConnection);
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = this.Situacao.ToString();
            
            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Writes the situation and the justification in one statement, used by LeRetornoCancelar
        /// and AtualizarSituacao.
        /// </summary>
        private void UpdateDadosCancelamento(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateDadosCancelamento");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");
            this.LogMDFe.EscreverLog("Justificativa: " + this.JustificativaCancelamento);

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET
                    situacao=@situacao, 
                    justificativa_cancelamento=@justificativa_cancelamento
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;", pConnection);
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = this.Situacao.ToString();

            if (String.IsNullOrWhiteSpace(this.JustificativaCancelamento))
                cmd.Parameters.Add("@justificativa_cancelamento", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@justificativa_cancelamento", NpgsqlDbType.Text).Value = JustificativaCancelamento;

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Stores the switch to contingency that Transmitir makes when the user accepts it.
        /// </summary>
        public void UpdateDadosContingencia(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateDadosContingencia");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");
            this.LogMDFe.EscreverLog($"Ambiente: {Ambiente}");
            this.LogMDFe.EscreverLog($"TipoEmissao: {TipoEmissao}");

            var cmd = new NpgsqlCommand(@"UPDATE fisc_mdfe SET 
                        situacao = @situacao, 
                        ambiente = @ambiente,
                        tipo_emissao = @tipo_emissao
                    WHERE id_fisc_mdfe = @id_fisc_mdfe;", pConnection);
            cmd.Parameters.AddWithValue("@situacao", this.Situacao.ToString());
            // Casting Ambiente to int needs a value; a null Ambiente throws
            // InvalidOperationException before the update runs.
            cmd.Parameters.AddWithValue("@ambiente", (int)this.Ambiente);
            cmd.Parameters.AddWithValue("@tipo_emissao", (int)TipoEmissao);
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }

        /// <summary>
        /// Same columns as UpdateDadosContingencia, with typed parameters. Transmitir and
        /// LeRetornoConsultarTransmissao use it to persist NaoConsultada.
        /// </summary>
        public void UpdateSituacao(NpgsqlConnection pConnection)
        {
            this.LogMDFe.EscreverLog("\n>> UpdateSituacao");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");
            this.LogMDFe.EscreverLog($"Ambiente: {Ambiente}");
            this.LogMDFe.EscreverLog($"TipoEmissao: {TipoEmissao}");

            var cmd = new NpgsqlCommand(@"UPDATE fisc_mdfe SET 
                        situacao = @situacao, 
                        ambiente = @ambiente,
                        tipo_emissao = @tipo_emissao
                    WHERE id_fisc_mdfe = @id_fisc_mdfe;", pConnection);
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Text).Value=this.Situacao.ToString();
            cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value=(int)this.Ambiente;
            cmd.Parameters.Add("@tipo_emissao", NpgsqlDbType.Integer).Value=(int)this.TipoEmissao;
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();

            ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
        }
        
        /// <summary>
        /// Applies the situation reported by the authority to the local record. Calling it when
        /// both already match throws, so callers must compare first.
        /// </summary>
        public void AtualizarSituacao(NpgsqlConnection pConnection, EnumSituacaoMDFe pSituacaoSefaz, XmlRetConsSit.TRetConsSitMDFe pRetConsSitMDFe)
        {
            this.LogMDFe.EscreverLog("\n>> AtualizarSituacao");
            this.LogMDFe.EscreverLog($"Situacao: {Situacao}");
            this.LogMDFe.EscreverLog($"SEFAZ: {pSituacaoSefaz}");

            if (this.Situacao == pSituacaoSefaz)
                throw new Exception("Situação da MDF-e já esta igual a da sefaz.");
            
            // Every situation except EmDigitacao carries an environment in the reply, and Ambiente
            // is overwritten with it.
            if (pSituacaoSefaz != EnumSituacaoMDFe.EmDigitacao)
            {
                // The outer tpAmb gives the environment: Item1 means production and anything else
                // means homologation.
                this.Ambiente = pRetConsSitMDFe.tpAmb == XmlRetConsSit.TAmb.Item1 ? EnumAmbiente.PRODUCAO : EnumAmbiente.HOMOLOGACAO;

                if (pSituacaoSefaz == EnumSituacaoMDFe.Cancelada)
                {
                    // A cancellation can only be recorded together with its justification. That
                    // means the cancellation event must be among the returned events; otherwise
                    // nothing is changed and the call throws.
                    if (pRetConsSitMDFe.procEventoMDFe == null || !pRetConsSitMDFe.procEventoMDFe.Any())
                        throw new Exception("A consulta retornou que a nota fiscal está Cancelada, porém os eventos da nota fiscal não foram retornados.");

                    // Events that fail to deserialize as TEvento are skipped instead of aborting
                    // the search. The first event of type Cancelamento wins.
                    var procEvento = pRetConsSitMDFe.procEventoMDFe.FirstOrDefault(it => { 
                        try
                        {
                            var tevento = ClsDeserealizar.DeserializarStrXml<XmlEvento.TEvento>(it.Any.OuterXml);
                            return tevento.infEvento.tpEvento == ((int)EnumTipoEvento.Cancelamento).ToString();
                        }
                        catch
                        {
                            return false;
                        }
                    });
                    if (procEvento == null)
                        throw new Exception("A consulta retornou que a nota fiscal está Cancelada, porém as informações do evento de cancelamento não foram retornados.");

                    // The justification is reached in two steps: the event record is deserialized
                    // as TEvento, then its detEvento element as evCancMDFe, whose xJust is kept.
                    var canc = ClsDeserealizar.DeserializarStrXml<XmlEvCanc.evCancMDFe>
                       (ClsDeserealizar.DeserializarStrXml<XmlEvento.TEvento>(procEvento.Any.OuterXml)
                            .infEvento.detEvento.Any.OuterXml);
                    this.JustificativaCancelamento = canc.xJust;

                    // A manifest that was never marked as authorized locally first goes through
                    // Autorizada, so UpdateDadosConsulta writes the protocol, XML and environment
                    // columns before the cancellation is stored.
                    if (this.Situacao != EnumSituacaoMDFe.Autorizada)
                    {
                        this.Situacao = EnumSituacaoMDFe.Autorizada;
                        this.UpdateDadosConsulta(pConnection);
                    }

                    // The cancellation is written together with the justification found above.
                    this.Situacao = EnumSituacaoMDFe.Cancelada;
                    this.UpdateDadosCancelamento(pConnection);
                }                
                // A Cancelada result also goes on to the else branch below, which sets Cancelada
                // again and calls UpdateDadosConsulta, so the environment column is written as
                // well.
                if (pSituacaoSefaz == EnumSituacaoMDFe.Autorizada)
                {
                    var protMDFe = new XmlDocument();
                    // The protocol is taken from the untyped protMDFe element of the reply.
                    protMDFe.LoadXml(pRetConsSitMDFe.protMDFe.Any.OuterXml);

                    // The protocol number is read from the first nProt element and must be
                    // numeric.
                    this.Protocolo = long.Parse(protMDFe.GetElementsByTagName("nProt").Item(0).InnerText);
                    // Here tpAmb is read from the protocol itself, where the value 2 means
                    // homologation. This replaces the value set above from the outer reply.
                    this.Ambiente = protMDFe.GetElementsByTagName("tpAmb").Item(0).InnerText.ToLong("String") == 2 ? EnumAmbiente.HOMOLOGACAO : EnumAmbiente.PRODUCAO;
                    this.Situacao = EnumSituacaoMDFe.Autorizada;
                    // The whole protocol document is serialized into XmlRetornado for
                    // GetXMLProcMDFe.
                    this.XmlRetornado = ClsSerializar.SerializeObject(protMDFe);
                    
                    this.UpdateDadosConsulta(pConnection);
                }
                else
                {
                    // Situations such as Encerrada are simply adopted and written with the
                    // environment.
                    this.Situacao = pSituacaoSefaz;
                    this.UpdateDadosConsulta(pConnection);
                }
            }
            else
            {
                this.LogMDFe.EscreverLog("NRec: NULL");
                this.Situacao = pSituacaoSefaz;
                // UpdateDadosConsulta has no n_rec column, so only the in-memory NRec is cleared.
                // Ambiente is written as null because Situacao is EmDigitacao.
                this.NRec = null;
                this.UpdateDadosConsulta(pConnection);
            }
        }

        #endregion
        #region [ Validações ]

        /// <summary>
        /// Realiza a validação para ver se pode ser salvo o MDF-e.
        /// </summary>
        private void Validar()
        {
            // Runs in Save and in Update on the edited copy. Each rule throws with a message
            // naming the missing data.
            if (this.VeiculoTracao == null || this.VeiculoTracao.Veiculo == null)
                throw new Exception("Veículo de tração não selecionado.");

            // At least one driver is required on the vehicle.
            if (!this.VeiculoTracao.Condutores.Any())
                throw new Exception("Nenhum condutor informado.");

            if (string.IsNullOrWhiteSpace(this.UfCarregamento))
                throw new Exception("UF do local de carregamento não informada.");

            if (!this.LocaisCarregamento.Any())
                throw new Exception("Nenhum cidade informada para o local de carregamento.");

            if (string.IsNullOrWhiteSpace(this.UfDescarregamento))
                throw new Exception("UF do local de descarregamento não informada.");

            if (!this.LocaisDescarregamento.Any())
                throw new Exception("Nenhum cidade informada para o local de descarregamento.");

            // A carrier makes the predominant product description mandatory.
            if (this.VeiculoTracao.Veiculo.Transportadora != null && String.IsNullOrWhiteSpace(this.ProdutoPredominante.ProdutoPredominante))
                throw new Exception("Grupo produto predominante deve ser informado para modal rodoviário.");

            // With a carrier and exactly one NFe, this passes only when Carga_lotacao is set and
            // both CepCarrega and CepDescarrega are filled. Coordinates alone do not satisfy it,
            // although the XML prefers them.
            if(this.VeiculoTracao.Veiculo.Transportadora != null && this.QtdDocumentosReferenciadosNFe == 1 &&
                (!(ProdutoPredominante.Carga_lotacao && !String.IsNullOrWhiteSpace(this.ProdutoPredominante.CepCarrega)) || String.IsNullOrWhiteSpace(this.ProdutoPredominante.CepDescarrega)))
            {
                throw new Exception("O grupo de informações da carga lotação deve ser informado.");
            }
        }

        #endregion
        #region [ Save ]

        /// <summary>
        /// Salva o MDF-e.
        /// </summary>
        public void Save()
        {
            LogMDFe.EscreverLog("\n>> Save");

            // Validation runs before any database work, so an invalid manifest opens no
            // transaction.
            Validar();

            // codigo_mdfe and numero_mdfe are not in the column list; they are read back from
            // RETURNING together with the new Id.
            var cmd = new NpgsqlCommand(@"
                INSERT INTO fisc_mdfe(
                    ambiente, 
                    serie, 
                    situacao, 
                    data_hora_emissao, 
                    tipo_emissao, 
                    uf_carregamento, 
                    uf_descarregamento, 
                    id_dados_empresa, 
                    valor_total_carga, 
                    unidade_carga, 
                    qtd_carga, 
                    informacoes_complementares_contribuinte, 
                    informacoes_adicionais_fisco
                ) VALUES (
                    @ambiente, 
                    @serie, 
                    @situacao, 
                    @data_hora_emissao, 
                    @tipo_emissao, 
                    @uf_carregamento, 
                    @uf_descarregamento, 
                    @id_dados_empresa, 
                    @valor_total_carga, 
                    @unidade_carga, 
                    @qtd_carga, 
                    @informacoes_complementares_contribuinte, 
                    @informacoes_adicionais_fisco
                )
                RETURNING
                    id_fisc_mdfe,
                    codigo_mdfe,
                    numero_mdfe;");
            
            if (this.Ambiente == null)
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer);
            else
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)this.Ambiente;
            cmd.Parameters.Add("@serie", NpgsqlDbType.Integer).Value = this.Serie;
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Text).Value = this.Situacao.ToString();
            // The emission time is sent as a timestamp with time zone.
            cmd.Parameters.Add("@data_hora_emissao", NpgsqlDbType.TimestampTZ).Value = this.DataHoraEmissao;
            cmd.Parameters.Add("@tipo_emissao", NpgsqlDbType.Integer).Value = (int)this.TipoEmissao;
            cmd.Parameters.Add("@uf_carregamento", NpgsqlDbType.Text).Value = this.UfCarregamento;
            cmd.Parameters.Add("@uf_descarregamento", NpgsqlDbType.Text).Value = this.UfDescarregamento;
            cmd.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Bigint).Value = this.Emitente.GetId();
            cmd.Parameters.Add("@valor_total_carga", NpgsqlDbType.Numeric).Value = this.ValorTotalCarga;
            // The unit is stored as two-digit text, for example 1 becomes "01", and GetDefault
            // converts it back to an int.
            cmd.Parameters.Add("@unidade_carga", NpgsqlDbType.Text).Value = ((int)this.UnidadeCarga).ToString("00");
            cmd.Parameters.Add("@qtd_carga", NpgsqlDbType.Numeric).Value = this.QtdCarga;

            if (string.IsNullOrWhiteSpace(this.InformacoesComplementaresContribuinte))
                cmd.Parameters.Add("@informacoes_complementares_contribuinte", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@informacoes_complementares_contribuinte", NpgsqlDbType.Text).Value = this.InformacoesComplementaresContribuinte;

            if (string.IsNullOrWhiteSpace(this.InformacoesAdicionaisFisco))
                cmd.Parameters.Add("@informacoes_adicionais_fisco", NpgsqlDbType.Text);
            else
                cmd.Parameters.Add("@informacoes_adicionais_fisco", NpgsqlDbType.Text).Value = this.InformacoesAdicionaisFisco;

            NpgsqlDataReader dr = null;

            try
            {
                // The inserts of the manifest and of every child share one unit of work.
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                dr = ClsNFeFramework.GetInstancia().GetBD().ExecutaQueryComLeitura(cmd);

                // When no row is returned, the Id stays as it was and the children are saved
                // against it.
                if (dr.Read())
                {
                    this.SetId(dr.GetInt64(dr.GetOrdinal("id_fisc_mdfe")));
                    SetCodigoMDFe(dr.GetInt64(dr.GetOrdinal("codigo_mdfe")));
                    this.NumeroMDFe = dr.GetInt32(dr.GetOrdinal("numero_mdfe"));
                }
                // The reader is closed before the child saves, because an Npgsql connection cannot
                // run another command while a reader is open.
                dr.Close();

                // Children are saved after the Id is set, since they are saved against this
                // manifest.
                if (this.VeiculoTracao != null)
                    this.VeiculoTracao.Save();

                this.LocaisCarregamento.ForEach(it => it.Save());
                
                this.LocaisDescarregamento.ForEach(it => it.Save());
                
                this.Percursos.ForEach(it => it.Save());
                
                
                // The product is linked to this manifest before it is saved.
                this.ProdutoPredominante.FiscMdfe = this;
                this.ProdutoPredominante.Save();

                // Always saved, since Pagamento is never null after construction.
                this.Pagamento.Save();
                this.InfCiots.ForEach(infCiot => infCiot.Save());
                
                // Committed only after every child has been saved.
                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch (Exception ex)
            {
                this.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                // On failure the Id is reset to 0, so the object is again treated as new and a
                // retry inserts it again instead of updating a rolled-back row.
                this.SetId(0);
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                throw;
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
        }
        #endregion
        #region [ Update ]

        /// <summary>
        /// Copies the edited manifest pMDFe onto the stored record identified by this object's Id.
        /// Only manifests still being typed or in contingency may be changed, and all child changes
        /// share one transaction.
        /// </summary>
        public void Update(ClsMDFeFull pMDFe)
        {
            // Validates the edited copy, not this stored object.
            LogMDFe.EscreverLog("\n>> Save");

            pMDFe.Validar();

            // The situation of the edited copy decides whether the change is allowed.
            if (pMDFe.Situacao != EnumSituacaoMDFe.EmDigitacao && pMDFe.Situacao != EnumSituacaoMDFe.EmContingencia)
                throw new Exception("Esta MDF-e não pode ser alterada.");

            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET 
                    ambiente=@ambiente, 
                    serie=@serie, 
                    numero_mdfe=@numero_mdfe, 
                    situacao=@situacao, 
                    data_hora_emissao=@data_hora_emissao, 
                    tipo_emissao=@tipo_emissao, 
                    uf_carregamento=@uf_carregamento, 
                    uf_descarregamento=@uf_descarregamento, 
                    id_dados_empresa=@id_dados_empresa, 
                    valor_total_carga=@valor_total_carga, 
                    unidade_carga=@unidade_carga, 
                    qtd_carga=@qtd_carga, 
                    informacoes_complementares_contribuinte=@informacoes_complementares_contribuinte, 
                    informacoes_adicionais_fisco=@informacoes_adicionais_fisco
                WHERE id_fisc_mdfe=@id_fisc_mdfe;");
            // The row is chosen by this object's Id, while every column value comes from pMDFe.
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Integer).Value = this.GetId();
            
            if (this.Ambiente == null)
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer);
            else
                cmd.Parameters.Add("@ambiente", NpgsqlDbType.Integer).Value = (int)pMDFe.Ambiente;
            cmd.Parameters.Add("@serie", NpgsqlDbType.Integer).Value = pMDFe.Serie;
            // The number is written from the edited copy, unlike Save, which reads it back from
            // the database.
            cmd.Parameters.Add("@numero_mdfe", NpgsqlDbType.Integer).Value = pMDFe.NumeroMDFe;
            cmd.Parameters.Add("@situacao", NpgsqlDbType.Varchar).Value = pMDFe.Situacao.ToString();
            cmd.Parameters.Add("@data_hora_emissao", NpgsqlDbType.TimestampTZ).Value = pMDFe.DataHoraEmissao;
            cmd.Parameters.Add("@tipo_emissao", NpgsqlDbType.Integer).Value = (int)pMDFe.TipoEmissao;
            cmd.Parameters.Add("@uf_carregamento", NpgsqlDbType.Varchar).Value = pMDFe.UfCarregamento;
            cmd.Parameters.Add("@uf_descarregamento", NpgsqlDbType.Varchar).Value = pMDFe.UfDescarregamento;
            cmd.Parameters.Add("@id_dados_empresa", NpgsqlDbType.Integer).Value = pMDFe.Emitente.GetId();
            cmd.Parameters.Add("@valor_total_carga", NpgsqlDbType.Numeric).Value = pMDFe.ValorTotalCarga;
            cmd.Parameters.Add("@unidade_carga", NpgsqlDbType.Varchar).Value = ((int)pMDFe.UnidadeCarga).ToString("00");
            cmd.Parameters.Add("@qtd_carga", NpgsqlDbType.Numeric).Value = pMDFe.QtdCarga;

            if (string.IsNullOrWhiteSpace(pMDFe.InformacoesComplementaresContribuinte))
                cmd.Parameters.Add("@informacoes_complementares_contribuinte", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@informacoes_complementares_contribuinte", NpgsqlDbType.Varchar).Value = pMDFe.InformacoesComplementaresContribuinte;

            if (string.IsNullOrWhiteSpace(pMDFe.InformacoesAdicionaisFisco))
                cmd.Parameters.Add("@informacoes_adicionais_fisco", NpgsqlDbType.Varchar);
            else
                cmd.Parameters.Add("@informacoes_adicionais_fisco", NpgsqlDbType.Varchar).Value = pMDFe.InformacoesAdicionaisFisco;
            
            try
            {
                // The main update and all child changes run in one unit of work and are rolled
                // back together.
                ClsNFeFramework.GetInstancia().GetBD().BeginWork();

                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);

                // A removed traction vehicle deletes the stored one. Otherwise the stored vehicle
                // is updated from the edited copy.
                if (pMDFe.VeiculoTracao == null)
                    this.VeiculoTracao.Delete();
                else
                    this.VeiculoTracao.Update(pMDFe.VeiculoTracao);

                // Child lists are reconciled by Id: items of the edited copy are matched to stored
                // items with the same Id.
                this.LocaisCarregamento.SincronizarLista(pMDFe.LocaisCarregamento, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);
                this.LocaisDescarregamento.SincronizarLista(pMDFe.LocaisDescarregamento, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);
                this.Percursos.SincronizarLista(pMDFe.Percursos, (pList, pObject) => pList.Find(it => it.GetId() == pObject.GetId()), null);

                // A payment without an Id is inserted from the edited object; otherwise the stored
                // payment is updated from it.
                if (pMDFe.NovoPagamento)
                    pMDFe.Pagamento.Save();
                else
                    this.Pagamento.Update(pMDFe.Pagamento);
                // CIOT entries are matched by their Id property, the same reconciliation as the
                // other lists.
                this.InfCiots.SincronizarLista(pMDFe.InfCiots, (pList, pObject) => pList.Find(it => it.Id == pObject.Id), null);

                // A predominant product that already has an Id is updated; one without an Id is
                // inserted.
                if (pMDFe.TemProdutoPredominante)
                    this.ProdutoPredominante.Update(pMDFe.ProdutoPredominante);
                else
                    this.ProdutoPredominante.Save();

                // Commits only after every child has been reconciled.
                ClsNFeFramework.GetInstancia().GetBD().CommitWork();
            }
            catch (Exception ex)
            {
                LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                // Rolls back and rethrows, so the caller sees the original error.
                ClsNFeFramework.GetInstancia().GetBD().RollBack();
                throw;
            }
        }

        #endregion Update
        #region [ Delete ]
        
        /// <summary>
        /// Only the fisc_mdfe row is deleted by this command; it does not touch child tables and
        /// runs outside any explicit unit of work.
        /// </summary>
        public void Delete()
        {
            this.LogMDFe.EscreverLog("\n>> Delete");

            var cmd = new NpgsqlCommand(@"
                DELETE FROM fisc_mdfe
                WHERE id_fisc_mdfe=@id_fisc_mdfe;");
            // The Id is passed as Bigint, matching the read in GetDefault.
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = this.GetId();
            try
            {
                ClsNFeFramework.GetInstancia().GetBD().ExecutaQuery(cmd);
            }
            catch (Exception ex)
            {
                this.LogMDFe.EscreverLog("\n!!!!! ERRO !!!!!\n" + ex.Message);
                throw;
            }
        }

        #endregion Delete
        #region [ Get ]

        /// <summary>
        /// Builds the processed document by placing the signed manifest and the stored protocol
        /// under an mdfeProc root. Both XMLs must have been stored, which normally happens after
        /// authorization.
        /// </summary>
        public string GetXMLProcMDFe()
        {
            // Both XMLs must be present; each missing one raises its own message.
            if (string.IsNullOrWhiteSpace(this.XmlTransmitido))
                throw new Exception("XML de transmição não carregado.");
            if (string.IsNullOrWhiteSpace(this.XmlRetornado))
                throw new Exception("XML de retorno da transmissão não carregado.");
            
            var procMDFe = new XmlProc.mdfeProc();
            procMDFe.versao = "3.00";
            // An empty mdfeProc with its version is serialized as the root into which the two
            // parts are imported.
            var xmlStr = ClsSerializar.SerializeObject(procMDFe);

            var xmlTransmitido = new XmlDocument();
            xmlTransmitido.LoadXml(this.XmlTransmitido);
            
            var xmlRetornado = new XmlDocument();
            xmlRetornado.LoadXml(this.XmlRetornado);

            var doc = new XmlDocument();
            doc.LoadXml(xmlStr);
            // The signed manifest is appended first and the protocol second.
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlTransmitido.DocumentElement, true));
            doc.DocumentElement.AppendChild(doc.ImportNode(xmlRetornado.DocumentElement, true));
            
            // The protocol was serialized from a type named TProtMDFe, so its element is renamed
            // to protMDFe. Empty namespace declarations created by the import are replaced with
            // the MDF-e namespace.
            xmlStr = doc.OuterXml.Replace("utf-16", "utf-8")
                .Replace("TProtMDFe", "protMDFe")
                .Replace(" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"", "")
                .Replace(" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"", "")
                .Replace(" xmlns=\"\"", " xmlns=\"http://www.portalfiscal.inf.br/mdfe\"");

            return xmlStr;
        }

        /// <summary>
        /// Retorna um objeto a partir do seu identificador.
        /// </summary>
        public static ClsMDFeFull Get(ClsMDFe pMDFe)
        {
            // Reloads from the database by the given manifest's Id and returns null when no row
            // exists.
            return GetDefault(pMDFe.GetId()).FirstOrDefault();
        }

        /// <summary>
        /// Retorna um objeto a partir do seu identificador.
        /// </summary>
        public static ClsMDFeFull Get(long pId)
        {
            // Returns null when no row has this Id.
            return GetDefault(pId).FirstOrDefault();
        }
        /// <summary>
        /// Loads at most one manifest together with all its child records. The emitter is always
        /// the current company, not the one referenced by id_dados_empresa.
        /// </summary>
        private static List<ClsMDFeFull> GetDefault(long pId)
        {
            // Returns a list with at most one entry, because the query filters by primary key.
            var list = new List<ClsMDFeFull>();
            var cmd = new NpgsqlCommand(@"
                SELECT 
                    --Informações gerais
                    fisc_mdfe.id_fisc_mdfe, 
                    fisc_mdfe.versao, 
                    fisc_mdfe.ambiente, 
                    fisc_mdfe.tipo_emitente, 
                    fisc_mdfe.modelo, 
                    fisc_mdfe.serie, 
                    fisc_mdfe.numero_mdfe, 
                    fisc_mdfe.codigo_mdfe, 
                    fisc_mdfe.modalidade, 
                    fisc_mdfe.situacao, 
                    fisc_mdfe.data_hora_emissao, 
                    fisc_mdfe.tipo_emissao, 
                    fisc_mdfe.uf_carregamento, 
                    fisc_mdfe.uf_descarregamento, 
                    fisc_mdfe.id_dados_empresa, 
                    fisc_mdfe.valor_total_carga, 
                    fisc_mdfe.unidade_carga, 
                    fisc_mdfe.qtd_carga, 
                    fisc_mdfe.informacoes_complementares_contribuinte, 
                    fisc_mdfe.informacoes_adicionais_fisco,
                    fisc_mdfe.n_rec,
                    fisc_mdfe.dh_recbto,
                    fisc_mdfe.dig_val,
                    fisc_mdfe.protocolo,
                    fisc_mdfe.xml_transmitido,
                    fisc_mdfe.xml_retornado,
                    fisc_mdfe.justificativa_cancelamento
                FROM 
                    fisc_mdfe
                WHERE
                    fisc_mdfe.id_fisc_mdfe = @id_fisc_mdfe;");
            cmd.Parameters.Add("@id_fisc_mdfe", NpgsqlDbType.Bigint).Value = pId;

            DataTable dt = null;

                // The whole result is read into a DataTable, so no reader stays open while the
                // children load.
                dt = ClsNFeFramework.GetInstancia().GetBD().PreencheDataTable(cmd);

            foreach (DataRow dr in dt.Rows)
            {
                // The direct casts require the column types to match: bigint for ids and codes,
                // integer for serie and numero_mdfe, numeric for the cargo values.
                long idFiscMDFe = (long)dr["id_fisc_mdfe"];
                var mdfe = new ClsMDFeFull(idFiscMDFe, dr.IsNull("ambiente") ? null : (EnumAmbiente?)(int)dr["ambiente"]
                    , (int)dr["serie"], (int)dr["numero_mdfe"], (long)dr["codigo_mdfe"]
                    , (EnumSituacaoMDFe)ClsStatica.ClsEnums.Find(typeof(EnumSituacaoMDFe), (string)dr["situacao"], false)
                    , (DateTime)dr["data_hora_emissao"], (EnumTipoEmissaoMDFe)(int)dr["tipo_emissao"]
                    , (string)dr["uf_carregamento"], (string)dr["uf_descarregamento"], ClsNFeFramework.GetInstancia().GetDadosEmpresa()
                    , (decimal)dr["valor_total_carga"], (EnumUnidadeCargaMDFe)ClsStatica.Converter.ToInt((string)dr["unidade_carga"], "unidade_carga")
                    , (decimal)dr["qtd_carga"], dr.IsNull("informacoes_complementares_contribuinte") ? null : (string)dr["informacoes_complementares_contribuinte"]
                    , dr.IsNull("informacoes_adicionais_fisco") ? null : (string)dr["informacoes_adicionais_fisco"], null
                    , dr.IsNull("protocolo") ? null : (long?)dr["protocolo"]
                    , dr.IsNull("n_rec") ? null : (long?)dr["n_rec"]
                    , dr.IsNull("dh_recbto") ? null : (DateTime?)dr["dh_recbto"]
                    , dr.IsNull("dig_val") ? null : (string)dr["dig_val"]
                    , dr.IsNull("xml_transmitido") ? null : (string)dr["xml_transmitido"]
                    , dr.IsNull("xml_retornado") ? null : (string)dr["xml_retornado"]
                    , dr.IsNull("justificativa_cancelamento") ? null : (string)dr["justificativa_cancelamento"]
                    , new List<ClsMDFeLocalCarregamento>()
                    , new List<ClsMDFeLocalDescarregamento>()
                    , new List<ClsMDFePercurso>()
                    , new ClsMDFeProdutoPredominante()
                    , null);
                // The vehicle is loaded after construction, so the constructor's default
                // contracting party of Emitente is overwritten a few lines below.
                mdfe.VeiculoTracao = ClsMDFeVeiculoTracao.Get(mdfe);
                mdfe.LocaisCarregamento = ClsMDFeLocalCarregamento.Get(mdfe);
                mdfe.LocaisDescarregamento = ClsMDFeLocalDescarregamento.Get(mdfe);
                mdfe.Percursos = ClsMDFePercurso.Get(mdfe);
                mdfe.Pagamento = ClsMDFePagamento.Get(mdfe);
                mdfe.InfCiots = ClsMDFeInfCiot.Get(mdfe);
                var pp = ClsMDFeProdutoPredominante.Get(mdfe);
                // A missing product row becomes an empty product, so TemProdutoPredominante is
                // false and Update inserts it.
                mdfe.ProdutoPredominante = pp != null ? pp : new ClsMDFeProdutoPredominante();
                mdfe.ProdutoPredominante.FiscMdfe = mdfe;
                // This reads InfContratante from the loaded vehicle, so every stored manifest is
                // expected to have a traction vehicle row.
                mdfe.InfContratante = mdfe.VeiculoTracao.InfContratante;
                // A null document on the vehicle becomes "".
                mdfe.DocInfContratante = mdfe.VeiculoTracao.DocInfContratante != null ? mdfe.VeiculoTracao.DocInfContratante : "";

                list.Add(mdfe);
            }
            return list;
        }

        /// <summary>
        /// Writes both XML columns as they are. A null value is passed through AddWithValue as it
        /// stands.
        /// </summary>
        public static void UpdateXmls(ClsMDFeFull mdfe, INFeFrameworkDB banco)
        {
            // Static so that any manifest can be written through a given database object.
            var cmd = new NpgsqlCommand(@"
                UPDATE fisc_mdfe SET 
                    xml_transmitido = @xml_transmitido,
                    xml_retornado = @xml_retornado
                WHERE 
                    id_fisc_mdfe = @id_fisc_mdfe;
            ");
            // AddWithValue infers the parameter types from the values: a long for the Id and
            // strings for the two XMLs.
            cmd.Parameters.AddWithValue("@id_fisc_mdfe", mdfe.GetId());
            cmd.Parameters.AddWithValue("@xml_transmitido", mdfe.XmlTransmitido);
            cmd.Parameters.AddWithValue("@xml_retornado", mdfe.XmlRetornado);
            banco.ExecutaQuery(cmd);
        }
        #endregion Get

        /// <summary>
        /// The cast throws InvalidCastException when the form passes an item of another type.
        /// </summary>
        void IFrmModeloFullItem.Update(IFrmModeloFullItem pItem) => Update(((ClsMDFeFull)pItem));
        /// <summary>
        /// Returns the deep copy from Clone.
        /// </summary>
        IFrmModeloFullItem IFrmModeloFullItem.Clone() => Clone();

        #endregion
        #region [ Propriedades para DAMDFE ]

        #region [ Informações Relativas ]

        /// <summary>
        /// The DAMDFE interface receives the same vehicle object, which may be null.
        /// </summary>
        IVeiculoTracao GarriLor.MDFe.Damdfe.IMDFe.VeiculoTracao
        {
            get
            {
                return VeiculoTracao;
            }
        }
        /// <summary>
        /// A new list is built on each read, so changes to it do not reach the drivers.
        /// </summary>
        System.Collections.Generic.List<GarriLor.MDFe.Damdfe.ICondutor> GarriLor.MDFe.Damdfe.IMDFe.Condutores
        {
            get
            {
                return this.Condutores.ToList<GarriLor.MDFe.Damdfe.ICondutor>();
            }
        }
        /// <summary>
        /// Flattens the documents of every unloading place, of all types and not only NFe.
        /// </summary>
        System.Collections.Generic.List<GarriLor.MDFe.Damdfe.IDocumentoFiscalReferenciado> GarriLor.MDFe.Damdfe.IMDFe.DocumentoReferenciados
        {
            get
            {
                return LocaisDescarregamento.SelectMany(it => it.DocumentosReferenciados).ToList().ToList<GarriLor.MDFe.Damdfe.IDocumentoFiscalReferenciado>();
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Filled by GetDefault, cloned by Clone, saved by Save and reconciled by Update.
        /// </summary>
        public List<ClsMDFeInfCiot> InfCiots { get; set; }
					= new List<ClsMDFeInfCiot>();

        /// <summary>
        /// Joins the CIOT numbers with "; ", for example "123; 456". It returns an empty string
        /// when there are none.
        /// </summary>
        public string Ciots => string.Join("; " ,InfCiots.Select(it => it.Ciot));
    }
}
