/*
 * Adapts the generic NF-e framework in ClsNFeFramework to this application by overriding its hooks
 * with local PostgreSQL columns, search forms, configuration singletons and entity loaders.
 * Database rows reach the framework as ClsNFeFrameworkColumnDB descriptors whose Tag names a
 * participant or origin type; GetParticipante and GetOrigem turn those tags back into loaded
 * objects. Interactive flows open modal search forms whose confirm handlers write the chosen
 * record into private fields such as _destinatario, _caixa and _caixasSelecionados, and the caller
 * reads those fields once ShowDialog returns. The one shared instance is created lazily by
 * GetInstancia and released by Destruct, which also tears down the cached pending-notes form.
 */
using Npgsql;
using NpgsqlTypes;
using FenvoVex;
using FenvoVex.Componentes.Controles.MenuOpcoes;
using static FenvoVex.ClsStatica;
using FenvoVex.Mensagem;
using GarriLor;
using GarriLor.NFe;
using GarriLor.NFe.AutorizadoDownload;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NFe.DocumentoFiscalReferenciado;
using GarriLor.NFe.DocumentoFiscalReferenciado.DocSpedFiscal.C113;
using GarriLor.NFe.EnderecoEntrega;
using GarriLor.NFe.FormaPagamento;
using GarriLor.NFe.NotasPendentes;
using GarriLor.NFe.ObsAutomatica;
using GarriLor.NFe.ProdutosAgricolas;
using GarriLor.NotaFiscal;
using GarriLor.DadosEmpresa;
using GarriLor.NaturezaOperacao;
using GarriLor.Parametrizacoes;
using ZalteLix.Config;
using ZalteLix.ImpressoraNaoFiscal;
using GarriLor.Produto;
using GarriLor.Tributacao;
using GarriLor.Transportadora;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Administrativo.Parametrizacoes.ConfigFiscal;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Cidade;
using JalneRo.Cadastros.Cliente;
using JalneRo.Cadastros.Cliente.InformarCliente;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Administrativo.Parametrizacoes.ConfigNegociacao;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Estoque.DevolucaoFornecedor;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Estoque.Transferencia.Saida;
using JalneRo.Comercial.Negociacao.Impresso;
using JalneRo.ImpressoraNaoFiscal;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Administrativo.Parametrizacoes.ConfigCfopNaoGeradorDebito;
using JalneRo.Administrativo.Parametrizacoes.ConfigCfopGeradorReceita;
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Padroes;
using JalneRo.Cadastros.Transportadora;
using JalneRo.Properties;
using FrmModeloBusca = FenvoVex.FrmModeloBusca;
using ClsStatica = JalneRo.Padroes.ClsStatica;
using ClsConfig = JalneRo.Padroes.ClsConfig;

namespace JalneRo.Comercial.NFe
{
    /// <summary>
    /// Search forms are kept in fields once created, so their filters and selections carry over
    /// between uses, and their confirm handlers are attached only once, when each form is built.
    /// </summary>
    public class ClsNFeFrameworkInk : ClsNFeFramework
    {
        /// <summary>
        /// Each NOME_COLUMN_DB_* value is a database column holding a participant id, and the
        /// matching TIPO_PARTICIPANTE_* value is the Tag that GetParticipante and
        /// VisualizarDestinatario switch on to decide how to load or show it.
        /// </summary>
        public const string NOME_COLUMN_DB_CLIENTE = "id_cliente";
        public const string TIPO_PARTICIPANTE_CLIENTE = "Cliente";
        public const string NOME_COLUMN_DB_FORNECEDOR = "id_fornecedor";
        public const string TIPO_PARTICIPANTE_FORNECEDOR = "Fornecedor";
        public const string NOME_COLUMN_DB_CLIENTE_NC = "id_negociacao";
        public const string TIPO_PARTICIPANTE_CLIENTE_NC = "Cliente NC";

        public const string NOME_COLUMN_DB_LOJA = "id_dados_empresa_loja";
        public const string TIPO_PARTICIPANTE_LOJA = "Loja";

        public const string NOME_COLUMN_DB_EMPRESA = "id_dados_empresa_destinatario";
        public const string TIPO_PARTICIPANTE_EMPRESA = "Empresa";

        /// <summary>
        /// Read back in ConstructNFe by this exact name; when the column has no value the note is
        /// built with a null return-note type.
        /// </summary>
        public const string NOME_COLUMN_DB_TIPO_NOTA_DEVOLUCAO = "tipo_nota_devolucao";

        /// <summary>
        /// Set by _frmCaixaBusca_btnInAltClick_user when a multi-selection is rejected; the Venda
        /// option in NewNFe checks it after the search dialog closes and skips NF-e generation when
        /// it is true.
        /// </summary>
        private bool erroAoSelecionarCaixas = false;
        /// <summary>
        /// Sales and customer returns use two separate search forms, because each one is locked to
        /// a different EnumTipoOperacaoCaixa filter and has its own single- or multi-select mode.
        /// </summary>
        private FrmCaixaBusca _frmCaixaBuscaVenda;
        private FrmCaixaBusca _frmCaixaBuscaDevolucao;
        private FrmDevolucaoFornecedorBusca _frmDevolucaoFornecedor;
        private FrmClienteBusca _frmClienteBusca;
        private FrmFornecedorBusca _frmFornecedor;
        private FrmFornecedorBusca _frmFornecedorBusca;
        private FrmDadosEmpresaSelecionarLoja _frmLojaBusca;
        /// <summary>
        /// Shared result slot written by the client and supplier confirm handlers and by
        /// ConstructNFe; NewNFe and LimparDestinatarioNFe reset it to null.
        /// </summary>
        private INFeParticipante _destinatario;
        /// <summary>
        /// _caixa receives a single selection from the returns search, while _caixasSelecionados
        /// receives the multi-selection from the sales search; NewNFe clears both before each
        /// search.
        /// </summary>
        private ClsCaixaFull _caixa;
        private List<ClsCaixaFull> _caixasSelecionados;
        private ClsDevolucaoFornecedorFull _devolucaoFornecedor;
        private FrmNotasPendentes _frmNotasPendentes;
        private FrmNotaEntradaBusca _frmNotaEntradaBusca;
        private FrmNFeBusca _frmNFeBusca;
        /// <summary>
        /// Filled once from the database by GetPossiveisOrigensNFe and then returned as is on every
        /// later call.
        /// </summary>
        private List<ClsNFeFrameworkColumnDB> _possiveisOrigens;

        /// <summary>
        /// The getter always yields null and the setter discards whatever is assigned, so this
        /// class keeps no authorized-XML directory.
        /// </summary>
        public override string NFeDirXmlAutorizada
        {
            get
            {
                return null;
            }
            set
            {
                ;
            }
        }

        /// <summary>
        /// Read from the current user's profile on each access, so a profile change takes effect
        /// without recreating the instance.
        /// </summary>
        public override bool AcessarNotasFiscaisPendentes
        {
            get
            {
                return ClsConfig.Usuario.GetPerfil().AcessarNotasFiscaisPendentes();
            }
        }

        /// <summary>
        /// These three framework switches are fixed: PIS/COFINS validation is on, while adding
        /// several MDF-e documents at once and recalculating installment due dates are off.
        /// </summary>
        public override bool HabilitarValidacaoPisCofins => true;

        public override bool HabilitarOpcaoInserirVariosDocsRefMDFe => false;

        public override bool RecalcularVencimentosDuplicatas => false;

        /// <summary>
        /// The NF-e argument is not consulted; the value picked in FrmNFeEscolherDestinatario alone
        /// decides which search runs, and any other choice returns null without opening a search.
        /// </summary>
        public override INFeParticipante BuscarDestinatarioNFe(ClsNFeFull pNFe)
        {
            switch (FrmNFeEscolherDestinatario.Show())
            {
                case EnumTipoDestinatario.cliente: return BuscarCliente();
                case EnumTipoDestinatario.fornecedor: return BuscarFornecedor();
                case EnumTipoDestinatario.loja: return BuscarLoja();
                default: return null;
            }
        }

        /// <summary>
        /// Same dispatch as the overload that takes an NF-e: client, supplier or store search, and
        /// null for any other choice.
        /// </summary>
        public override INFeParticipante BuscarDestinatarioNFe()
        {
            switch (FrmNFeEscolherDestinatario.Show())
            {
                case EnumTipoDestinatario.cliente: return BuscarCliente();
                case EnumTipoDestinatario.fornecedor: return BuscarFornecedor();
                case EnumTipoDestinatario.loja: return BuscarLoja();
                default: return null;
            }
        }

        /// <summary>
        /// The form and its confirm handler are created together on first use, so later calls reuse
        /// the same form without stacking handlers; the result travels through _destinatario rather
        /// than through a return value of the form.
        /// </summary>
        private ClsClienteFull BuscarCliente()
        {
            if (_frmClienteBusca == null)
            {
                _frmClienteBusca = new FrmClienteBusca();
                _frmClienteBusca.btnConfirmarClick_User += _frmClienteBusca_btnConfirmarClick_User;
            }

            _frmClienteBusca.ShowDialog();

            // The check is on the exact runtime type, so a supplier or store left in _destinatario
            // by an earlier search gives null here instead of a bad cast.
            if (_destinatario != null && _destinatario.GetType().Equals(typeof(ClsClienteFull)))
                return (ClsClienteFull)_destinatario;
            else
                return null;
        }

        /// <summary>
        /// The sender is the ClsCliente row that was confirmed; it is expanded to the full client
        /// record before being stored as the recipient.
        /// </summary>
        private void _frmClienteBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            _destinatario = ClsClienteFull.GetByCliente((ClsCliente)sender);
        }


        /// <summary>
        /// Same pattern as BuscarCliente, with the supplier search form and an exact
        /// ClsFornecedorFull type check on _destinatario.
        /// </summary>
        private ClsFornecedorFull BuscarFornecedor()
        {
            if (_frmFornecedorBusca == null)
            {
                _frmFornecedorBusca = new FrmFornecedorBusca();
                _frmFornecedorBusca.btnConfirmarClick_User += _frmFornecedorBusca_btnConfirmarClick_User;
            }

            _frmFornecedorBusca.ShowDialog();

            if (_destinatario != null && _destinatario.GetType().Equals(typeof(ClsFornecedorFull)))
                return (ClsFornecedorFull)_destinatario;
            else
                return null;
        }

        private void _frmFornecedorBusca_btnConfirmarClick_User(object sender, EventArgs e)
        {
            // Expands the confirmed ClsFornecedor into the full supplier record that becomes the
            // recipient.
            _destinatario = ClsFornecedorFull.Get((ClsFornecedor)sender);
        }


        /// <summary>
        /// A new store-selection form is built on every call and its result goes into a captured
        /// local variable, so nothing carries over from earlier calls; closing without confirming
        /// returns null.
        /// </summary>
        private ClsDadosEmpresaLoja BuscarLoja()
        {
            ClsDadosEmpresaLoja loja = null;
            FrmDadosEmpresaSelecionarLoja frmLojaBusca = new FrmDadosEmpresaSelecionarLoja(false, false);
            frmLojaBusca.btnConfirmarClick_User += (object sender, EventArgs e) =>
            {
                if (sender != null)
                {
                    loja = (ClsDadosEmpresaLoja)sender;
                }
                else
                    loja = null;
            };
            frmLojaBusca.ShowDialog();
            return loja;
        }

        /// <summary>
        /// Builds an empty referenced-document entry for pNFe, asks whether the reference is an own
        /// NF-e or an incoming supplier note, and fills in the access key and a SPED C113 record
        /// from the chosen document; the chooser is told whether the entry's model is "65".
        /// </summary>
        public override ClsNFeDocumentoFiscalReferenciado BuscaDocumentoFiscalReferenciadoTipoNFe(ClsNFeFull pNFe, EnumTipoDocumentoFiscalReferenciado pTipodocumento)
        {
            ClsNFeDocumentoFiscalReferenciado nfeDocRef = null;
            nfeDocRef = new ClsNFeDocumentoFiscalReferenciado(pNFe);
            nfeDocRef.TipoDocumento = pTipodocumento;
            switch (FrmNFeEscolherNotaReferenciada.Show(nfeDocRef.Modelo.Modelo == "65"))
            {
                case EnumTipoNotaReferenciada.nfe:
                    // Only authorized notes are offered for an NF-e reference.
                    ClsNFe nfe = BuscaNFe(true);
                    if (nfe != null)
                    {
                        // The document model is compared as a two-digit string: an enum value of 5
                        // would format as "05", so the chosen note must have the same model code
                        // as the entry.
                        if (nfeDocRef.Modelo.Modelo != ((int)nfe.Modelo).ToString("00"))
                            throw new Exception("Documento selecionado deve ser do modelo " + (nfeDocRef.Modelo.Modelo == "65" ? "NFC-e" : "NF-e"));
                        nfeDocRef.ChaveAcesso = nfe.ChaveAcesso;
                        // Own notes are recorded with the company from ClsDadosEmpresa as
                        // participant, and with the chosen note's operation type, emitter
                        // indicator, model, series, number, issue date and key.
                        nfeDocRef.DocSpedFiscalC113 = new ClsDocSpedFiscalC113(0, nfe.TipoOperacao, nfe.IndicadorEmitente, ClsDadosEmpresa.GetInstancia(), ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(nfe.Modelo),nfe.Serie, null, nfe.Numero, nfe.DataEmissao, nfe.ChaveAcesso, nfeDocRef);
                        return nfeDocRef;
                    }
                    break;
                case EnumTipoNotaReferenciada.fornecedor:
                    ClsNotaEntrada notaEntrada = BuscaNotaEntrada();
                    if (notaEntrada != null)
                    {
                        // Only NF-e or NFC-e supplier notes can be referenced by key; any other
                        // model is rejected before anything is filled in.
                        if (notaEntrada.Modelo != EnumModeloNF.NFe && notaEntrada.Modelo != EnumModeloNF.NFCe)
                            throw new Exception("Modelo da nota de entrada inválido.");
                        nfeDocRef.ChaveAcesso = notaEntrada.ChaveAcesso;
                        // Incoming notes are recorded as an Entrada operation issued by Terceiros,
                        // with the note's emitter as participant.
                        nfeDocRef.DocSpedFiscalC113 = new ClsDocSpedFiscalC113(0, EnumTipoOperacaoNF.Entrada, EnumIndicadorEmitente.Terceiros, (INFeParticipante)notaEntrada.Emitente, ClsNFeDocumentoFiscalReferenciadoModelo.GetByModeloNF(notaEntrada.Modelo), notaEntrada.Serie, null, notaEntrada.Numero, notaEntrada.DataEmissao, notaEntrada.ChaveAcesso, nfeDocRef);
                        return nfeDocRef;
                    }
                    break;
                default:
                    break;
            }

            // Reached when the user cancels a search or picks neither kind of document, so the
            // caller gets null instead of a half-filled entry.
            return null;
        }

        /// <summary>
        /// Opens the cached NF-e search and returns the note confirmed there, or null if nothing
        /// was confirmed.
        /// </summary>
        private ClsNFe BuscaNFe(bool pVerSomenteAutorizadas)
        {
            ClsNFe nfe = null;
            if (_frmNFeBusca == null)
                _frmNFeBusca = new FrmNFeBusca();

            // These filters are only ever set, not cleared, on the cached form, so once a call
            // asks for authorized notes only, later uses of that form keep the restriction.
            if (pVerSomenteAutorizadas)
            {
                _frmNFeBusca.FiltroVerSomenteAutorizada = true;
                _frmNFeBusca.FiltrosSituacao_ReadOnly = true;
            }

            // The handler is attached only while the dialog is open and removed afterwards, so the
            // cached form does not keep handlers that write into closures of earlier calls.
            EventHandler bsr = (object sender, EventArgs e) =>
            {
                nfe = (ClsNFe)sender;
            };

            _frmNFeBusca.btnConfirmarClick_User += bsr;
            _frmNFeBusca.ShowDialog();
            _frmNFeBusca.btnConfirmarClick_User -= bsr;

            return nfe;
        }

        /// <summary>
        /// Same attach, show and detach pattern as BuscaNFe, for the incoming-note search form.
        /// </summary>
        private ClsNotaEntrada BuscaNotaEntrada()
        {
            ClsNotaEntrada notaEntrada = null;
            if (_frmNotaEntradaBusca == null)
                _frmNotaEntradaBusca = new FrmNotaEntradaBusca();

            EventHandler bsr = (object sender, EventArgs e) =>
            {
                notaEntrada = (ClsNotaEntrada)sender;
            };

            _frmNotaEntradaBusca.btnConfirmarClick_User += bsr;
            _frmNotaEntradaBusca.ShowDialog();
            _frmNotaEntradaBusca.btnConfirmarClick_User -= bsr;

            return notaEntrada;
        }

        /// <summary>
        /// Extra columns loaded with each NF-e: the return-note type and an SQL expression aliased
        /// as hash_valido_nfe; ConstructNFe looks both up by name or alias, so the two must stay in
        /// step.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> GetColunasEspecificasNFe()
        {
            return new List<ClsNFeFrameworkColumnDB>
            {
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_TIPO_NOTA_DEVOLUCAO, NpgsqlDbType.Integer, ""),
                new ClsNFeFrameworkColumnDB("fnc_valida_hash(hstore(nfe.*)) as hash_valido_nfe", NpgsqlDbType.Boolean, ""),
            };
        }

        /// <summary>
        /// Extra item columns: the product id, a hash-check expression aliased as
        /// hash_valido_nfe_item and the unit's decimal places, all read by name or alias in
        /// ConstructNFeItem.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> GetColunasEspecificasNFeItem()
        {
            return new List<ClsNFeFrameworkColumnDB>
            {
                new ClsNFeFrameworkColumnDB("id_produto", NpgsqlDbType.Bigint, ""),
                new ClsNFeFrameworkColumnDB("fnc_valida_hash(hstore(nfe_item.*)) as hash_valido_nfe_item", NpgsqlDbType.Boolean, ""),
                new ClsNFeFrameworkColumnDB("numero_casas_decimais_unidade",NpgsqlDbType.Integer,"")
            };
        }

        /// <summary>
        /// The Tag of each descriptor is the participant type that GetParticipante uses to pick a
        /// loader; the column name says where its id is stored.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> GetPossiveisDestinatariosNFe()
        {
            return new List<ClsNFeFrameworkColumnDB>
            {
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_CLIENTE, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_CLIENTE),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_CLIENTE_NC, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_CLIENTE_NC),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_FORNECEDOR, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_FORNECEDOR),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_LOJA, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_LOJA),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_EMPRESA, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_EMPRESA),
            };
        }

        /// <summary>
        /// Each row of vw_possiveis_origens_nfe gives an origin column and an integer tipo_origem,
        /// which is cast to EnumTipoOrigemNFe and turned into its description to form the Tag that
        /// GetOrigem and GetEnderecoEntregaByOrigem compare against.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> GetPossiveisOrigensNFe()
        {
            if (_possiveisOrigens == null)
            {
                _possiveisOrigens = new List<ClsNFeFrameworkColumnDB>();

                NpgsqlCommand cmd = new NpgsqlCommand("SELECT nome_coluna_origem, tipo_origem FROM vw_possiveis_origens_nfe;");
                // A dedicated connection is opened for this one read and closed in the finally
                // block, whether or not the read succeeds.
                cmd.Connection = ClsBDPostgreSQL.GetNewConnectionByState(false);
                try
                {
                    cmd.Connection.Open();
                    ClsBDPostgreSQL.GetInstancia().ExecutaLeitura(cmd, dr =>
                    {
                        _possiveisOrigens.Add(new ClsNFeFrameworkColumnDB(dr.GetString(dr.GetOrdinal("nome_coluna_origem")), NpgsqlDbType.Bigint, ClsEnums.ObterDescricao((EnumTipoOrigemNFe)dr.GetInt32(dr.GetOrdinal("tipo_origem")))));
                    }, false);
                }
                finally
                {
                    if (cmd.Connection != null && cmd.Connection.State != System.Data.ConnectionState.Closed)
                        cmd.Connection.Close();
                }
            }

            return _possiveisOrigens;
        }

        /// <summary>
        /// Same five participant columns as the recipients list, used for emitters of referenced
        /// documents.
        /// </summary>
        public override List<ClsNFeFrameworkColumnDB> GetPossiveisEmitentesDocumentosFiscaisReferenciados()
        {
            return new List<ClsNFeFrameworkColumnDB>
            {
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_CLIENTE, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_CLIENTE),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_CLIENTE_NC, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_CLIENTE_NC),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_FORNECEDOR, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_FORNECEDOR),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_LOJA, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_LOJA),
                new ClsNFeFrameworkColumnDB(NOME_COLUMN_DB_EMPRESA, NpgsqlDbType.Bigint, TIPO_PARTICIPANTE_EMPRESA),
            };
        }

        /// <summary>
        /// Fetches the two extra columns by name or alias and stores the recipient in _destinatario
        /// before building a ClsNFeInk; both columns must be in pColunasEspecificas, because Find
        /// returns null for a missing one and the code reads it without a check.
        /// </summary>
        public override ClsNFeFull ConstructNFe(INFeOrigem pOrigem, EnumAmbiente pAmbiente, long pProtocolo, string pMotivoCancelamento, long pNRec, DateTime pDhRec, string pDigVal, long pIdLote, string pXmlNFeTransmitido, string pXmlNFeRetornado, string pXmlCancelamento, string pVersao, INFeParticipante pDestinatario, SituacaoNFe pSituacaoNFe, ClsNaturezaOperacao pNaturezaOperacao, int pCNF, string pXmlValidada, string pXmlAssinada, string pXmlAutorizada, string pXmlCancelada, string pXmlContingencia, ClsNotaFiscalFull pNotaFiscal, List<ClsNFeFrameworkColumnDB> pColunasEspecificas, EnumIndicadorPresenca pIndicadorPresenca, EnumDestinoOperacao pDestinoOperacao, EnumFinalidadeEmissao pFinalidadeEmissao, List<ClsNFeDocumentoFiscalReferenciado> pDocumentosReferenciados, List<ClsNFeCartaCorrecao> pCartasCorrecao, List<ClsNFeFormaPagamento> pFormasPagamentoNFe, EnumTipoEmissao pTipoEmissao, DateTime? pDataHoraContingencia, string pJustificativaContingencia, ClsNFeTransmissao pUltimaTentativaTransmissao, List<ClsNFeAutorizadoDownload> pAutorizadosDownload, bool pIsPendenciaArquivada, EnumIndicadorFinalizacao pIndicadorFinalizacao, ClsNFeEnderecoEntrega pEnderecoEntrega, bool pTemIcmsUfDest, List<ClsNFeObsAutomatica> pObservacoesAutomaticas, EnumIndicadorIntermediador pIndicadorIntermediador, string pCnpjIntermediador, string pUsuarioIntermediador, long? pIdNFeContingenciaVinculada, ClsReceituarioDefensivoAgricola pReceituarioAgricola, EnumTipoNotaDebito pTipoNotaDebito, EnumTipoNotaCredito pTipoNotaCredito)
        {
            ClsNFeFrameworkColumnDB pColTipoNotaDevolucao = pColunasEspecificas.Find(it => it.ColumnNameOrAlias == NOME_COLUMN_DB_TIPO_NOTA_DEVOLUCAO);
            ClsNFeFrameworkColumnDB pColHashValido = pColunasEspecificas.Find(it => it.ColumnNameOrAlias == "hash_valido_nfe");

            _destinatario = pDestinatario;

            // The hash flag is cast straight to bool, so a null value in hash_valido_nfe makes
            // this cast fail; the return-note type becomes null when its column has no value.
            return new ClsNFeInk((INFeOrigemLink)pOrigem, pAmbiente, pProtocolo, pMotivoCancelamento, pNRec, pDhRec, pDigVal, pIdLote, pXmlNFeTransmitido, pXmlNFeRetornado, pXmlCancelamento, pVersao, pDestinatario, pSituacaoNFe, pNaturezaOperacao, pCNF, pXmlValidada, pXmlAssinada, pXmlAutorizada, pXmlCancelada, pXmlContingencia, pNotaFiscal, false, pIndicadorPresenca, pDestinoOperacao, pFinalidadeEmissao, pDocumentosReferenciados, pCartasCorrecao, pFormasPagamentoNFe, pTipoEmissao, pDataHoraContingencia, pJustificativaContingencia, pUltimaTentativaTransmissao, pAutorizadosDownload, pIsPendenciaArquivada, pIndicadorFinalizacao, pEnderecoEntrega, !pColTipoNotaDevolucao.TemValor ? (EnumTipoNotaDevolucao?)null : (EnumTipoNotaDevolucao)pColTipoNotaDevolucao.ColumnValue, pTemIcmsUfDest, pObservacoesAutomaticas, (bool)pColHashValido.ColumnValue, pIndicadorIntermediador, pCnpjIntermediador, pUsuarioIntermediador, pIdNFeContingenciaVinculada, pReceituarioAgricola, pTipoNotaDebito, pTipoNotaCredito);
        }

        /// <summary>
        /// Loads the item's product by id and builds a ClsNFeItemInk whose quantity precision comes
        /// from the stored column when it holds an int, and otherwise from the product unit.
        /// </summary>
        public override ClsNFeItem ConstructNFeItem(List<ClsNFeFrameworkColumnDB> pColunasEspecificas, ClsNFeFull pOwner, long pId, string pDescricao, decimal pValorBrutoUnitario, decimal pQtd, string pDesconto, int pOrdemSeq, string pNcm, string pExTipi, string pInfAdic, ClsNaturezaOperacao pNaturezaOperacao, bool pIsIcms, decimal pValorFrete, decimal pValorSeguro, decimal pValorOutrasDespesas, string pFCI, string pCEAN, string pCEANTrib, ClsDecimal pValorTotalBrutoInformado, ClsDecimal pValorTotalLiquidoInformado, string pCest, decimal pValorBcIcmsUfDest, decimal pFcpUfDest, decimal pAliquotaIcmsUfDest, decimal pAliquotaIcmsInterestadual, string pCodigoAnp, string pDescricaoAnp, decimal pPercentualGlp, decimal pPercentualGlgnn, decimal pPercentualGlgni, decimal pValorPartidaGlp, string pCodigoBeneficioFiscal, string pNumeroPedidoCompra, int pNumeroItemPedidoCompra, List<ClsNotaFiscalItemLote> pLotes, EnumIndicadorImportacao? pIndicadorImportacao, int? pCodigoUFOrigem, decimal? pPercentualOriginarioUF, decimal? pPercentualBiodiesel, string pChaveAcessoDfeReferenciado, int? pNumeroItemDfeReferenciado)
        {
            ClsNFeFrameworkColumnDB colProduto = pColunasEspecificas.Find(it => it.ColumnNameOrAlias == "id_produto");
            ClsNFeFrameworkColumnDB pColHashValido = pColunasEspecificas.Find(it => it.ColumnNameOrAlias == "hash_valido_nfe_item");
            ClsNFeFrameworkColumnDB pColNumeroCasasDecimaisUnidade = pColunasEspecificas.Find(it => it.ColumnNameOrAlias == "numero_casas_decimais_unidade");

            ClsProduto produto = ClsProduto.GetById((long)colProduto.ColumnValue);

            // For example, a column value of 3 gives new ClsDecimal(pQtd, 3); a missing column or
            // a non-int value such as DBNull turns into null through the as cast and falls back to
            // produto.Unidade.NumeroCasasDecimais.
            return new ClsNFeItemInk((ClsNFeInk)pOwner, pId, produto, pDescricao, pValorBrutoUnitario, new ClsDecimal(pQtd, pColNumeroCasasDecimaisUnidade?.ColumnValue as int? ?? produto.Unidade.NumeroCasasDecimais), pDesconto, pOrdemSeq, pNcm, pExTipi, pInfAdic, pNaturezaOperacao, pValorFrete, pValorSeguro, pValorOutrasDespesas, pFCI, pCEAN, pCEANTrib, pValorTotalBrutoInformado, pValorTotalLiquidoInformado, pCest, false, pValorBcIcmsUfDest, pFcpUfDest, pAliquotaIcmsUfDest, pAliquotaIcmsInterestadual, pCodigoAnp, pDescricaoAnp, pPercentualGlp, pPercentualGlgnn, pPercentualGlgni, pValorPartidaGlp, (bool)pColHashValido.ColumnValue, pCodigoBeneficioFiscal, pNumeroPedidoCompra, pNumeroItemPedidoCompra, pLotes, pIndicadorImportacao, pCodigoUFOrigem, pPercentualOriginarioUF, pPercentualBiodiesel, pChaveAcessoDfeReferenciado, pNumeroItemDfeReferenciado);
        }

        /// <summary>
        /// The city search can start limited to a state code and, if pAbrirFiltrado is true, open
        /// already filtered.
        /// </summary>
        public override FrmModeloBusca FrmCidadeBusca(string pUF = null, bool pAbrirFiltrado = false)
        {
            FrmCidadeBusca frm = new FrmCidadeBusca(pUF);
            frm.AbreFiltrado_User = pAbrirFiltrado;

            return frm;
        }

        public override FrmModeloBusca FrmProdutoBusca()
        {
            return new FrmProdutoBusca();
        }

        public override FrmModeloBusca FrmTransportadoraBusca()
        {
            return new FrmTransportadoraBusca();
        }

        public override INFeFrameworkDB GetBD()
        {
            return ClsBDPostgreSQL.GetInstancia();
        }

        public override ICidade GetCidade(long pId) => ClsCidade.Get(pId, null);

        /// <summary>
        /// Only results that implement ICidade are kept by OfType.
        /// </summary>
        public override List<ICidade> GetCidades(string descricao, string siglaEstado) => ClsCidade.Get(descricao, siglaEstado, false).OfType<ICidade>().ToList();

        public override ICidade GetCidadeByDescricaoSiglaEstado(string descricao, string siglaEstado)
        {
            // Both inputs are normalized before the lookup: the description goes through
            // TiraAcentos and then upper case and trimming, and a state code of " sp " becomes
            // "SP".
            return ClsCidade.GetByDescricaoSiglaEstado(FenvoVex.ClsStatica.ClsString.TiraAcentos(descricao, true).ToUpper().Trim(), siglaEstado.ToUpper().Trim());
        }

        public override IDadosEmpresa GetDadosEmpresa()
        {
            return ClsDadosEmpresa.GetInstancia();
        }

        /// <summary>
        /// Loads the participant named by the column Tag, using the column value as its id; a store
        /// is looked up among the company's stores and gives null if no id matches, the company tag
        /// ignores the value, and an unknown tag throws.
        /// </summary>
        public override INFeParticipante GetParticipante(NpgsqlConnection pConnection, ClsNFeFrameworkColumnDB pColumn)
        {
            switch (pColumn.Tag)
            {
                case TIPO_PARTICIPANTE_CLIENTE: return ClsClienteFull.GetById((long)pColumn.ColumnValue, pConnection);
                // Non-registered clients are reached through the negotiation whose id is stored in
                // id_negociacao.
                case TIPO_PARTICIPANTE_CLIENTE_NC: return ClsNegociacaoClienteNaoCadastrado.Get(pConnection, ClsNegociacao.GetById(pConnection, (long)pColumn.ColumnValue));
                case TIPO_PARTICIPANTE_FORNECEDOR: return ClsFornecedorFull.Get(pConnection, (long)pColumn.ColumnValue);
                case TIPO_PARTICIPANTE_LOJA: return ClsDadosEmpresa.GetInstancia().Lojas.Find(it => it.GetId() == (long)pColumn.ColumnValue);
                case TIPO_PARTICIPANTE_EMPRESA: return ClsDadosEmpresa.GetInstancia();
                default: throw new Exception("Tipo de destinatário não encontrado");
            }
        }

        /// <summary>
        /// Maps the column Tag back to an origin type by comparing it with each type's description;
        /// any tag matching none of them is handled as Caixa.
        /// </summary>
        public override INFeOrigem GetOrigem(NpgsqlConnection pConnection, ClsNFeFrameworkColumnDB pColumn)
        {
            EnumTipoOrigemNFe pTipoOrigemNFe = EnumTipoOrigemNFe.Caixa;
            if (pColumn.Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.DevolucaoCliente))
                pTipoOrigemNFe = EnumTipoOrigemNFe.DevolucaoCliente;
            else if (pColumn.Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.DevolucaoFornecedor))
                pTipoOrigemNFe = EnumTipoOrigemNFe.DevolucaoFornecedor;
            else if (pColumn.Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.Transferencia))
                pTipoOrigemNFe = EnumTipoOrigemNFe.Transferencia;

            switch (pTipoOrigemNFe)
            {
                case EnumTipoOrigemNFe.Caixa: return ClsCaixaFull.Get(pConnection, (long)pColumn.ColumnValue);
                // A customer return is the same cash movement, wrapped in ClsNFeOrigemDevolucao so
                // the NF-e knows it is a return.
                case EnumTipoOrigemNFe.DevolucaoCliente: return new ClsNFeOrigemDevolucao(ClsCaixaFull.Get(pConnection, (long)pColumn.ColumnValue));
                case EnumTipoOrigemNFe.DevolucaoFornecedor: return ClsDevolucaoFornecedor.Get(pConnection, (long)pColumn.ColumnValue);
                // The first transfer returned by the id filter is expanded; if none matches,
                // FirstOrDefault passes null on to ClsTransferenciaSaidaFull.Get.
                case EnumTipoOrigemNFe.Transferencia: return ClsTransferenciaSaidaFull.Get(ClsTransferenciaSaida.Get(pConnection, pIdTransferenciaSaida: (long)pColumn.ColumnValue).FirstOrDefault(), pConnection);
                default: throw new Exception("Origem inválida.");
            }
        }

        public override IParametrizacoes GetParametrizacoesNFe()
        {
            return ClsConfigNFe.GetInstancia();
        }

        public override ITransportadora GetTransportadora(long pId)
        {
            return ClsTransportadora.Get(pId);
        }

        public override ClsImpressoraNaoFiscal GetImpressoraNaoFiscal()
        {
            // A printer is given only when a printer type is configured and it is not
            // naoFiscalRedeEcf; in every other case the NF-e has no printer from this class.
            if (ClsConfig.GetConfigInk().Tipo != null && ClsConfig.GetConfigInk().Tipo != ZalteLix.ImpressoraNaoFiscal.EnumTipoImpressora.naoFiscalRedeEcf)
                return ClsImpressoraNaoFiscalFrameworkInk.GetInstancia().ImpressoraNaoFiscal;
            else
                return null;
        }

        public override IConfigImpressoraNaoFiscal GetConfigImpressoraNaoFiscal()
        {
            return ClsConfig.GetConfigInk();
        }

        /// <summary>
        /// Only Caixa origins give a delivery address, taken from their negotiation; returns and
        /// transfers give null. The tag mapping is the same as in GetOrigem, so any tag not
        /// matching the three descriptions is cast to ClsCaixaFull.
        /// </summary>
        public override FenvoVex.Componentes.Controles.Endereco.ClsEndereco GetEnderecoEntregaByOrigem(INFeOrigem pOrigem)
        {
            EnumTipoOrigemNFe pTipoOrigemNFe = EnumTipoOrigemNFe.Caixa;
            if (pOrigem.GetColumnDB().Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.DevolucaoCliente))
                pTipoOrigemNFe = EnumTipoOrigemNFe.DevolucaoCliente;
            else if (pOrigem.GetColumnDB().Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.DevolucaoFornecedor))
                pTipoOrigemNFe = EnumTipoOrigemNFe.DevolucaoFornecedor;
            else if (pOrigem.GetColumnDB().Tag == ClsEnums.ObterDescricao(EnumTipoOrigemNFe.Transferencia))
                pTipoOrigemNFe = EnumTipoOrigemNFe.Transferencia;

            if (pTipoOrigemNFe == EnumTipoOrigemNFe.Caixa)
                return ((ClsCaixaFull)pOrigem).GetNegociacao().EnderecoEntrega;
            else
                return null;
        }

        /// <summary>
        /// Created once and kept so Destruct can call its Destruct method when the framework is
        /// released.
        /// </summary>
        public FrmNotasPendentes GetFrmNotasPendentes()
        {
            if (_frmNotasPendentes == null)
            {
                _frmNotasPendentes = new FrmNotasPendentes();
            }

            return _frmNotasPendentes;
        }

        /// <summary>
        /// Checks company data first, so it throws before any dialog opens if that data is
        /// incomplete, and then offers three ways to create the note; each option closes the menu,
        /// runs its search and stores the result in the captured nfe, which is returned once the
        /// menu dialog returns.
        /// </summary>
        public override ClsNFeFull NewNFe(FrmNFe pFrmNFe)
        {
            ClsDadosEmpresa.GetInstancia().ValidarDadosEmpresaToNFe();
            ClsNFeInk nfe = null;
            // Clears any recipient from an earlier note so it cannot leak into the new one.
            _destinatario = null;
            // The NF-e form's cursor is saved here and put back both after each search and after
            // the menu closes.
            Cursor cursorAtualFrmNFe = pFrmNFe.Cursor;

            FrmMenuOpcoes frmMenuOpcoes = new FrmMenuOpcoes("Nova NF-e");
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Venda", Resources.Shopping_Baske_32, new Action(() =>
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    frmMenuOpcoes.Close();
                    // Both selection fields are reset so a cancelled search cannot reuse caixas
                    // picked during an earlier call.
                    _caixa = null;
                    _caixasSelecionados = null;
                    // Configured once: multi-select on, operation filter fixed to Venda and
                    // locked, and the shared caixa handler attached.
                    if (_frmCaixaBuscaVenda == null)
                    {
                        _frmCaixaBuscaVenda = new FrmCaixaBusca();
                        _frmCaixaBuscaVenda.MultiSelect_User = true;
                        _frmCaixaBuscaVenda.btnInAltClick_user += _frmCaixaBusca_btnInAltClick_user;
                        _frmCaixaBuscaVenda.FiltroTipoOperacao = EnumTipoOperacaoCaixa.Venda;
                        _frmCaixaBuscaVenda.FiltroTipoOperacao_Enabled = false;
                    }
                    // The filter is set back to NaoFinalizadas on every call, because the cached
                    // form keeps whatever the user changed last time.
                    _frmCaixaBuscaVenda.FiltroOpcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas;
                    _frmCaixaBuscaVenda.ShowDialog();

                    pFrmNFe.Cursor = cursorAtualFrmNFe;

                    // A rejected multi-selection leaves this flag set, so no note is generated
                    // from a partial list.
                    if (!erroAoSelecionarCaixas)
                    {
                        if (_caixasSelecionados != null && _caixasSelecionados.Count > 0)
                            nfe = GerarNFe(_caixasSelecionados, true, pFrmNFe);
                        // Once the note is saved, the last selected entry is removed from the
                        // cached sales search.
                        if (nfe != null)
                            nfe.OnSaved += nfe_OnSaved_frmCaixaBuscaVenda;
                    }
                }
                catch (Exception e)
                {
                    FrmMensagem.ShowMsg(e.Message);
                }
                Cursor.Current = Cursors.Default;
            })));

            // The return flow picks a single caixa through _caixa and builds the note with
            // pVendaOuDevolucao false, so no cost-price prompt is shown and the caixa is wrapped
            // as a return origin.
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Devolução de cliente", Resources.Shopping_Baske_32, new Action(() =>
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    frmMenuOpcoes.Close();
                    _caixa = null;
                    if (_frmCaixaBuscaDevolucao == null)
                    {
                        _frmCaixaBuscaDevolucao = new FrmCaixaBusca();
                        _frmCaixaBuscaDevolucao.btnInAltClick_user += _frmCaixaBusca_btnInAltClick_user;
                        _frmCaixaBuscaDevolucao.FiltroTipoOperacao = EnumTipoOperacaoCaixa.Devolucao;
                        _frmCaixaBuscaDevolucao.FiltroTipoOperacao_Enabled = false;
                    }
                    // Reset on each call for the same reason as in the sales option.
                    _frmCaixaBuscaDevolucao.FiltroOpcaoFinalizacao = OpcaoFinalizacaoCaixaFiltro.NaoFinalizadas;
                    _frmCaixaBuscaDevolucao.ShowDialog();

                    pFrmNFe.Cursor = cursorAtualFrmNFe;

                    if (_caixa != null)
                        nfe = GerarNFe(_caixa, false, pFrmNFe);
                    // nfe is checked here even if no caixa was chosen, so a note set by another
                    // path in this same call would also get the save hook.
                    if (nfe != null)
                        nfe.OnSaved += nfe_OnSaved_frmCaixaBuscaDevolucao;
                }
                catch (Exception e)
                {
                    FrmMensagem.ShowMsg(e.Message);
                }

                Cursor.Current = Cursors.Default;
            })));

            // A blank note: GerarNFe with a null caixa still goes through the cost-price prompt,
            // since pVendaOuDevolucao is true, and then builds a ClsNFeInk with no origin.
            frmMenuOpcoes.AddOpcao(new UserControlOpcao("Avulso", Resources.file_32, new Action(() =>
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    frmMenuOpcoes.Close();
                    nfe = GerarNFe((ClsCaixaFull)null, true, pFrmNFe);
                }
                catch (Exception e)
                {
                    FrmMensagem.ShowMsg(e.Message);
                }
                Cursor.Current = Cursors.Default;
            })));

            // The menu is modal and owned by the NF-e form; the option actions run while it is
            // open, and nfe stays null if the menu is closed without a choice or the chosen action
            // fails.
            frmMenuOpcoes.ShowDialog(pFrmNFe);

            pFrmNFe.Cursor = cursorAtualFrmNFe;

            return nfe;
        }

        /// <summary>
        /// Removes the last selected entry from the supplier-return search form after the note is
        /// saved.
        /// </summary>
        private void nfe_OnSaved(ClsNFeFull pNFe)
        {
            _frmDevolucaoFornecedor.RemoveUltimoSelecionado();
        }

        private void _frmDevolucaoFornecedor_btnInAltClick_user(object sender, EventArgs e)
        {
            // Expands the confirmed supplier return into its full record.
            _devolucaoFornecedor = ClsDevolucaoFornecedorFull.Get((ClsDevolucaoFornecedor)sender);
        }

        private void nfe_OnSaved_frmCaixaBuscaDevolucao(ClsNFeFull pNFe)
        {
            _frmCaixaBuscaDevolucao.RemoveUltimoSelecionado();
        }

        private void nfe_OnSaved_frmCaixaBuscaVenda(ClsNFeFull pNFe)
        {
            _frmCaixaBuscaVenda.RemoveUltimoSelecionado();
        }

        /// <summary>
        /// Shared by both caixa searches: a single ClsCaixa sender (returns form) fills _caixa, and
        /// a list sender (sales form) rebuilds _caixasSelecionados. The error flag is cleared first
        /// so each confirm starts clean.
        /// </summary>
        private void _frmCaixaBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            erroAoSelecionarCaixas = false;
            // Exact type comparisons are used, so a sender of any other runtime type changes
            // neither field.
            if (sender.GetType() == typeof(ClsCaixa))
            {
                _caixa = ClsCaixaFull.Get((ClsCaixa)sender);
            }
            else if (sender.GetType() == typeof(List<FenvoVex.IFrmModeloBuscaItem>))
            {
                _caixasSelecionados = new List<ClsCaixaFull>();

                if (sender != null)
                {
                    // A single selection is accepted without the fiscal-document and same-client
                    // checks below.
                    if (((List<FenvoVex.IFrmModeloBuscaItem>)sender).Count == 1)
                    {
                        _caixasSelecionados.Add(ClsCaixaFull.Get((ClsCaixa)(((List<FenvoVex.IFrmModeloBuscaItem>)sender).FirstOrDefault())));
                    }
                    else
                    {
                        foreach (FenvoVex.IFrmModeloBuscaItem item in (List<FenvoVex.IFrmModeloBuscaItem>)sender)
                        {
                            // Caixas already in the list, matched by id, are skipped so a repeated
                            // entry is not added twice.
                            bool flagValidarMovimentacaoJaAdicionada = true;
                            ClsCaixaFull caixaFull = ClsCaixaFull.Get((ClsCaixa)item);

                            foreach (var caixaArraySelecionada in _caixasSelecionados)
                            {
                                if (((ClsCaixa)caixaArraySelecionada).GetId() == caixaFull.GetId())
                                {
                                    flagValidarMovimentacaoJaAdicionada = false;
                                    break;
                                }
                            }

                            if (flagValidarMovimentacaoJaAdicionada)
                            {
                                #region Funcionalidade para emissão da NFC-e
                                //Funcionalidade para emissão da NFC-e
                                if (((caixaFull.Negociacao.Cliente == null ||
                                    (_caixasSelecionados.FindAll(it => it.Negociacao.Cliente != null && (it.Negociacao.Cliente?.CpfCnpj == caixaFull.Negociacao.Cliente?.CpfCnpj || it.Negociacao.Cliente.Codigo == caixaFull.Negociacao.Cliente.Codigo)).Count > 0)) ||
                                    (_caixasSelecionados.FindAll(it => it.Negociacao.Cliente == null).Count == _caixasSelecionados.Count) ||
                                    !_caixasSelecionados.Any())
                                    && (
                                        (caixaFull.Nfe != null && caixaFull.Nfe.Modelo == EnumModeloNF.NFCe)
                                        || (caixaFull.CupomFiscal != null || caixaFull.TemCFeSat) || caixaFull.TemCFeMFe 
                                    ))
                                {
                                    // Accepted when the client matches (null, same CPF/CNPJ or
                                    // code as one already selected, every selected caixa has no
                                    // client, or the list is still empty) and the caixa carries an
                                    // NFC-e, a fiscal receipt, a CF-e SAT or a CF-e MFe. For
                                    // example, caixas A and B for client X with an NFC-e and a
                                    // CF-e SAT are both added.
                                    _caixasSelecionados.Add(caixaFull);
                                    erroAoSelecionarCaixas = false;
                                }
                                #endregion
                                else
                                {
                                    //Falha ao tentar adicionar NFC-e pendente ao selecionar mais de uma movimentação para operação de emissão de Chave referenciada
                                    if (caixaFull.Nfe == null && ((List<FenvoVex.IFrmModeloBuscaItem>)sender).Count > 0 && !caixaFull.TemCFeSat && !caixaFull.TemCFeMFe)
                                    {
                                        // Rejects a caixa that has no NF-e, no CF-e SAT and no
                                        // CF-e MFe, unless it has a fiscal receipt; throwing stops
                                        // the loop and leaves the caixas taken so far in the list.
                                        erroAoSelecionarCaixas = true;
                                        throw new Exception(string.Format("A movimentação de caixa de código {0} não possui documento fiscal a ser referenciado", caixaFull.CodVenda));
                                    }

                                    if (caixaFull.Negociacao.Cliente != null && _caixasSelecionados.FindAll(it => it.Negociacao.Cliente != null && (it.Negociacao.Cliente?.CpfCnpj != caixaFull.Negociacao.Cliente?.CpfCnpj || it.Negociacao.Cliente.Codigo != caixaFull.Negociacao.Cliente.Codigo)).Count > 0)
                                    {
                                        erroAoSelecionarCaixas = true;
                                        // For example, after A for client X, a caixa C for client
                                        // Y with an NFC-e fails the acceptance test and reaches
                                        // this check, which finds A with a different CPF/CNPJ and
                                        // rejects C.
                                        throw new Exception("Não é permitido emitir uma NF-e de movimentações de clientes diferentes.");
                                    }

                                    if (caixaFull.Nfe != null && caixaFull.Nfe.Modelo == EnumModeloNF.NFe)
                                    {
                                        erroAoSelecionarCaixas = true;
                                        // A caixa whose note is an NF-e model cannot be grouped;
                                        // only NFC-e or receipt-type documents can be referenced
                                        // here.
                                        throw new Exception(string.Format("A movimentação de caixa de código {0} não poderá ser referenciada. Os documentos permitidos para essa operação devem ser NFC-e ou Cupom Fiscal.", caixaFull.CodVenda));
                                    }

                                    // A caixa that fails acceptance but hits none of these checks
                                    // is skipped without an error.
                                    erroAoSelecionarCaixas = false;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one note from one caixa: a sale from the caixa, a return wrapped in
        /// ClsNFeOrigemDevolucao, or a blank note when pCaixa is null. For sales and blank notes it
        /// first asks about cost price when the NF-e configuration allows it.
        /// </summary>
        private ClsNFeInk GerarNFe(ClsCaixaFull pCaixa, bool pVendaOuDevolucao = true, Form formOwner = null)
        {
            try
            {
                bool pUsarPrecoCusto = false;
                if (pVendaOuDevolucao)
                {
                    //Verificar se as configurações fiscais estão cadastradas para buscar o uso do preço de custo.
                    if (ClsConfigNFe.GetInstancia().UsarPrecoCusto)
                    {
                        if (MessageBox.Show("Deseja utilizar o Preço de Custo como base para os itens desta NF-e?", "Usar Preço de Custo.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            pUsarPrecoCusto = true;
                        }
                    }
                }

                if (pCaixa != null)
                {
                    if (pVendaOuDevolucao)
                    {
                        return new ClsNFeInk(pCaixa, pUsarPrecoCusto, EnumModeloNF.NFe, ClsConfigNFe.GetInstancia().IndicadorPresenca, formOwner, false, null);
                    }
                    else
                    {
                        return new ClsNFeInk(new ClsNFeOrigemDevolucao(pCaixa),
                            ClsConfigNFe.GetInstancia().IndicadorPresenca);
                    }
                }
                else
                    return new ClsNFeInk(pUsarPrecoCusto);
            }
            catch (ExcConfigFiscalNaoCadastrada)
            {
                // When fiscal configuration is missing, answering Yes opens the configuration form
                // and tries again with the same arguments, which can prompt once more if it is
                // still missing; No or Cancel returns null.
                if (MessageBox.Show("As configurações fiscais ainda não foram cadastrados.\nDeseja cadastrá-las agora?", "Cadastrar configurações fiscais?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FrmConfigFiscal frmConfigFiscal = new FrmConfigFiscal();
                    frmConfigFiscal.ShowDialog();

                    return GerarNFe(pCaixa, pVendaOuDevolucao, formOwner);
                }
                return null;
            }
            catch (JalneRo.Administrativo.Parametrizacoes.ConfigNFe.ExcConfigNFeNaoCadastrada)
            {
                // Same recovery for missing NF-e configuration, through FrmConfigNFe.
                if (MessageBox.Show("As configurações da NF-e ainda não foram cadastrados.\nDeseja cadastrá-las agora?", "Cadastrar configurações da NF-e?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FrmConfigNFe frmConfigNFe = new FrmConfigNFe();
                    frmConfigNFe.ShowDialog();

                    return GerarNFe(pCaixa, pVendaOuDevolucao, formOwner);
                }
                return null;
            }
        }

        /// <summary>
        /// Builds one note from a list of caixas; a one-item list uses the single-caixa
        /// constructor, and longer lists use the list constructor. Returns from several documents
        /// throw NotSupportedException, which these catch blocks do not handle.
        /// </summary>
        private ClsNFeInk GerarNFe(List<ClsCaixaFull> pCaixas, bool pVendaOuDevolucao = true, Form formOwner = null)
        {
            try
            {
                bool pUsarPrecoCusto = false;
                if (pVendaOuDevolucao)
                {
                    //Verificar se as configurações fiscais estão cadastradas para buscar o uso do preço de custo.
                    if (ClsConfigNFe.GetInstancia().UsarPrecoCusto)
                    {
                        if (MessageBox.Show("Deseja utilizar o Preço de Custo como base para os itens desta NF-e?", "Usar Preço de Custo.", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            pUsarPrecoCusto = true;
                        }
                    }
                }

                if (pCaixas != null)
                {
                    if (pVendaOuDevolucao)
                    {
                        if (pCaixas.Count == 1)
                            return new ClsNFeInk(pCaixas.FirstOrDefault(), pUsarPrecoCusto, EnumModeloNF.NFe, ClsConfigNFe.GetInstancia().IndicadorPresenca, formOwner, false, null);
                        else
                            return new ClsNFeInk(pCaixas, pUsarPrecoCusto, EnumModeloNF.NFe, ClsConfigNFe.GetInstancia().IndicadorPresenca, formOwner, false);
                    }
                    else
                        throw new NotSupportedException("Método para devolução de vários documentos fiscais não implementado.");
                }
                else
                    return new ClsNFeInk(pUsarPrecoCusto);
            }
            catch (ExcConfigFiscalNaoCadastrada)
            {
                if (MessageBox.Show("As configurações fiscais ainda não foram cadastrados.\nDeseja cadastrá-las agora?", "Cadastrar configurações fiscais?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FrmConfigFiscal frmConfigFiscal = new FrmConfigFiscal();
                    frmConfigFiscal.ShowDialog();

                    // The retry passes only pCaixas, so pVendaOuDevolucao goes back to its default
                    // true and formOwner becomes null.
                    return GerarNFe(pCaixas);
                }
                return null;
            }
            catch (JalneRo.Administrativo.Parametrizacoes.ConfigNFe.ExcConfigNFeNaoCadastrada)
            {
                if (MessageBox.Show("As configurações da NF-e ainda não foram cadastrados.\nDeseja cadastrá-las agora?", "Cadastrar configurações da NF-e?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    FrmConfigNFe frmConfigNFe = new FrmConfigNFe();
                    frmConfigNFe.ShowDialog();
                    
                    // Same retry with default arguments after NF-e configuration is registered.
                    return GerarNFe(pCaixas);
                }
                return null;
            }
        }

        /// <summary>
        /// The product search is created once and kept on the NF-e form, with HideOnBtnInAlt false
        /// so it stays open after each pick; the method itself always returns null.
        /// </summary>
        public override ClsNFeItem InserirItemNFe(ClsNFeFull pNFe, FrmNFe pFrmNFe)
        {
            if (pFrmNFe.frmProdutoBusca == null)
            {
                pFrmNFe.frmProdutoBusca = new FrmProdutoBusca();
                pFrmNFe.frmProdutoBusca.AbreFiltrado_User = false;
                pFrmNFe.frmProdutoBusca.HideOnBtnInAlt = false;
                pFrmNFe.frmProdutoBusca.btnInAltClick_user += frmProdutoBusca_btnInAltClick_user;
            }

            pFrmNFe.frmProdutoBusca.ShowDialog(pFrmNFe);

            return null;
        }

        private void frmProdutoBusca_btnInAltClick_user(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Builds a one-unit item for pProduto with defaults taken from the full product record;
        /// the price is the cost price only when both the configuration and the note's
        /// UsarPrecoCustoItens allow it, and the sale price otherwise.
        /// </summary>
        public override ClsNFeItem NewNFeItem(ClsNFeFull pNFe, IProduto pProduto)
        {
            ClsNFeInk nfeInk = (ClsNFeInk)pNFe;
            ClsProdutoFull produto = ClsProdutoFull.Get(pProduto.GetId());

            decimal preco = 0;
            if (ClsConfigNFe.GetInstancia().UsarPrecoCusto && ((ClsNFeInk)pNFe).UsarPrecoCustoItens)
                preco = produto.PrecoCusto;
            else
                preco = produto.PrecoVenda;

            ClsNFeItem nfeItemInk = new ClsNFeItemInk
                (nfeInk, // owner
                0, // id
                produto, // produto
                pProduto.GetDescricao(), // descrição
                preco, // valorBrutoUnitario
                new ClsDecimal(1, produto.NumeroCasasDecimais), // _qtd
                "", // desconto
                pNFe.Itens.Count + 1, // ordemSeq
                produto.CodNcm, // ncm
                produto.ExNcm == null ? "" : ((int)produto.ExNcm).ToString("00"), // exTipi
                "", // infAdic
                null, // pNaturezaOperacao
                0, // valorFrete
                0, // valorSeguro
                0, // outrasDespesas
                null, // FCI
                produto.CEAN, // código de barras
                produto.CEANTrib, // código de barras do produto em sua menor unidade de venda
                null, // valor total bruto informado
                null, // valor total liquido informado
                produto.CEST, // cest
                true, // hash é válido
                0, // valor Bc ICMS UF Dest
                0, // fcp Uf Dest
                0, // aliq icms uf dest
                0, // aliq icms inter
                produto.CodigoAnp, // código de ANP
                produto.DescricaoAnp, // descrição da ANP
                produto.PercentualGlp, // % GLP
                produto.PercentualGlgnn, // % GLGNn
                produto.PercentualGlgni, // % GLGNi
                produto.ValorPartidaGlp, // valor de partida do GLP
                true, // hash é válido
                produto.CodigoBeneficioFiscal, // código de benefício fiscal
                null, // número de pedido de compra
                0, // número do item no pedido de compra
                null,
                produto.IndicadorImportacao,
                produto.CodigoUFOrigem,
                produto.PercentualOriginarioUF,
                produto.PercentualBiodiesel,
                null,
                null
                );
            
            // For interstate operations the item's ST rate and MVA are replaced by the product's
            // other-state values, but only when the product value is non-zero and the item already
            // computed a non-zero value. For example, a computed ST rate of 18 with an other-state
            // rate of 12 becomes 12, while a computed 0 stays 0.
            if(!nfeInk.IsOperacaoNoEstado)
            {
                if(produto.GetAliquotaICMSOutroEstado() != 0)
                {
                    if (nfeItemInk.ICMS.GetIcms().ValorAliquotaST != 0)
                        nfeItemInk.ICMS.GetIcms().ValorAliquotaST = produto.GetAliquotaICMSOutroEstado();
                }

                if(produto.GetValorMVAICMSOutroEstado() != 0)
                {
                    if (nfeItemInk.ICMS.GetIcms().ValorMVA != 0)
                        nfeItemInk.ICMS.GetIcms().ValorMVA = produto.GetValorMVAICMSOutroEstado();
                }
            }

            return nfeItemInk;
        }

        /// <summary>
        /// The city is shown modally; the confirm handler is empty, so confirming does nothing
        /// here.
        /// </summary>
        public override void VisualizarCidade(ICidade pCidade)
        {
            FrmCidade frm = new FrmCidade((ClsCidade)pCidade);
            frm.btnConfirmarClick_User += (object sender, EventArgs e) =>
            {
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// Chooses a viewer by the recipient's TipoDestinatario string; stores only get an
        /// information message, the company opens the company data form without using the argument,
        /// and null or unknown types do nothing.
        /// </summary>
        public override void VisualizarDestinatario(INFeParticipante pDestinatario)
        {
            if (pDestinatario != null)
            {
                switch (pDestinatario.TipoDestinatario)
                {
                    case TIPO_PARTICIPANTE_CLIENTE:
                        FrmCliente frm = new FrmCliente((ClsClienteFull)pDestinatario, true);
                        frm.btnConfirmarClick_User += (object sender, EventArgs e) =>
                        {
                        };
                        frm.ShowDialog();
                        break;
                    case TIPO_PARTICIPANTE_FORNECEDOR:
                        FrmFornecedor frmF = new FrmFornecedor((ClsFornecedorFull)pDestinatario, true);
                        frmF.btnConfirmarClick_User += (object sender, EventArgs e) =>
                        {
                        };
                        frmF.ShowDialog();
                        break;
                    case TIPO_PARTICIPANTE_CLIENTE_NC:
                        FrmInformarCliente frmInformarCliente = new FrmInformarCliente((ClsNegociacaoClienteNaoCadastrado)pDestinatario, true);
                        frmInformarCliente.ShowDialog();
                        break;
                    case TIPO_PARTICIPANTE_LOJA:
                        MessageBox.Show("Destinatários do tipo Loja não podem ser visualizados.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                    case TIPO_PARTICIPANTE_EMPRESA:
                        FrmDadosEmpresa frmDE = new FrmDadosEmpresa(false, true, false);
                        frmDE.ShowDialog();
                        break;
                    default:
                        break;
                }
            }
        }

        public override void LimparDestinatarioNFe()
        {
            if (_destinatario != null)
            {
                _destinatario = null;
            }
        }

        /// <summary>
        /// Opens the record the note came from, chosen by TipoOrigemNFe from the INFeOrigemLink
        /// cast; a null origin throws, and so does any type not handled below.
        /// </summary>
        public override void VisualizarOrigemNFe(INFeOrigem pOrigemNFe, FrmNFe pFrmNFe)
        {
            if (pOrigemNFe == null)
                throw new Exception("Origem não informada.");

            switch (((INFeOrigemLink)pOrigemNFe).TipoOrigemNFe)
            {
                case EnumTipoOrigemNFe.Caixa:
                    if (ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        ClsStatica.EscreverLog("", ClsConfig.PathLogImpressaoVendas, true);
                        // The log names the configured print mode: resumo is logged as "resumida",
                        // reduzido as "reduzida", and any other mode as "completa".
                        ClsStatica.EscreverLog(string.Format(">>> ClsNFeFrameworkInk/VisualizarOrigemNFe - impressão origem NF-e {0}", ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa")), ClsConfig.PathLogImpressaoVendas);
                    }
                    FrmImpressoNegociacao frmC = new FrmImpressoNegociacao((ClsCaixaFull)pOrigemNFe);
                    frmC.btnConfirmarClick_User += (object sender, EventArgs e) =>
                    {
                    };

                    frmC.ShowDialog();
                    break;
                case EnumTipoOrigemNFe.DevolucaoCliente:
                    if (ClsConfig.HabilitarLogImpressaoVenda)
                    {
                        ClsStatica.EscreverLog("", ClsConfig.PathLogImpressaoVendas, true);
                        ClsStatica.EscreverLog(string.Format(">>> ClsNFeFrameworkInk/VisualizarOrigemNFe - impressão origem NF-e {0}", ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.resumo ? "resumida" : (ClsConfigNegociacao.GetInstancia().impressaoVenda == ClsConfigNegociacao.ImpressaoVenda.reduzido ? "reduzida" : "completa")), ClsConfig.PathLogImpressaoVendas);
                    }
                    // For customer returns the cash movement is unwrapped from
                    // ClsNFeOrigemDevolucao before printing.
                    FrmImpressoNegociacao frmD = new FrmImpressoNegociacao(((ClsNFeOrigemDevolucao)pOrigemNFe).GetMovimentacaoCaixaDevolucao());
                    frmD.btnConfirmarClick_User += (object sender, EventArgs e) =>
                    {
                    };

                    frmD.ShowDialog();
                    break;
                case EnumTipoOrigemNFe.DevolucaoFornecedor:
                    // Supplier returns and transfers are expanded to their full records before the
                    // form opens.
                    ClsDevolucaoFornecedorFull devFull = ClsDevolucaoFornecedorFull.Get((ClsDevolucaoFornecedor)pOrigemNFe);
                    FrmDevolucaoFornecedor frmDevF = new FrmDevolucaoFornecedor(devFull);
                    frmDevF.btnConfirmarClick_User += (object sender, EventArgs e) =>
                    {
                    };

                    frmDevF.ShowDialog();
                    break;
                case EnumTipoOrigemNFe.Transferencia:

                    ClsTransferenciaSaidaFull transferenciaSaidaFull = ClsTransferenciaSaidaFull.Get((ClsTransferenciaSaida)pOrigemNFe);
                    FrmTransferenciaSaida frmTransferencia = new FrmTransferenciaSaida(transferenciaSaidaFull);
                    frmTransferencia.btnConfirmarClick_User += (object sender, EventArgs e) =>
                    {
                    };

                    frmTransferencia.ShowDialog();
                    break;
                default:
                    throw new Exception("Origem da NF-e não identificada.");
            }
        }

        public override void VisualizarProduto(IProduto pProduto)
        {
            try
            {
                // Any failure, including a product that is no longer found, is shown as a warning
                // instead of being passed on.
                ClsProdutoFull produtoFull = ClsProdutoFull.Get(pProduto.GetId());
                if (produtoFull == null)
                    throw new Exception("Produto não cadastrado.");

                FrmProduto frm = new FrmProduto(produtoFull, (object sender, EventArgs e) =>
                {
                });
                frm.ShowDialog();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void VisualizarTransportadora(ITransportadora pTransportadora)
        {
            FrmTransportadora frm = new FrmTransportadora((ClsTransportadora)pTransportadora, true);
            frm.btnConfirmarClick_User += (object sender, EventArgs e) =>
            {
            };
            frm.ShowDialog();
        }

        /// <summary>
        /// For NF-e and NFC-e references, looks for the document both among this company's notes
        /// (by series and number taken from the key) and among incoming notes (by the whole key),
        /// then opens whichever was found; any other document type throws.
        /// </summary>
        public override void VisualizarDocumentoReferenciado(ClsNFeDocumentoFiscalReferenciado pDocRef, FrmNFeDocumentoFiscalReferenciado pFrmDocRef)
        {
            switch (pDocRef.TipoDocumento)
            {
                case EnumTipoDocumentoFiscalReferenciado.NFe:
                case EnumTipoDocumentoFiscalReferenciado.NFCe:
                    EnumTipoNotaReferenciada? tipoNotaReferenciada = null;
                    // Access key layout: cUF(2) AAMM(4) CNPJ(14) mod(2) serie(3) nNF(9) ...
                    string chaveRef = FenvoVex.ClsStatica.ExtrairNumeros(pDocRef.ChaveAcesso);
                    ClsNFe nfe = null;
                    if (chaveRef.Length == 44)
                    {
                        // Parsing drops leading zeros: series digits "001" and number digits
                        // "000001234" search for series "1" and number "1234".
                        int serieNotaRef = int.Parse(chaveRef.Substring(22, 3));
                        int numeroNotaRef = int.Parse(chaveRef.Substring(25, 9));

                        // Tenta encontrar a NFe de saída
                        nfe = ClsNFe.Get(null, numeroNotaRef.ToString(), null, null, null, false, false, false, false, false, false, 0, null, null, serieNotaRef.ToString()).FirstOrDefault();
                    }
                    //Tenta encontrar a Nota de Entrada
                    ClsNotaEntrada notaEntrada = ClsNotaEntrada.Get(pDocRef.ChaveAcesso);

                    // When both lookups find a document the user picks which one to open, and
                    // choosing indefinido returns without opening anything.
                    if (nfe != null && notaEntrada != null)
                    {
                        tipoNotaReferenciada = FrmNFeEscolherNotaReferenciada.Show(false);
                        if (tipoNotaReferenciada == EnumTipoNotaReferenciada.indefinido) return;
                    }

                    // Without a choice, the own note wins over an incoming note; when neither was
                    // found the method throws.
                    if (tipoNotaReferenciada == EnumTipoNotaReferenciada.nfe || (tipoNotaReferenciada == null && nfe != null))
                    {
                        FrmNFe frmNfe = new FrmNFe(ClsNFeFull.Get(null, nfe.GetId()), false);
                        frmNfe.btnConfirmarClick_User += (object sender, EventArgs e) =>
                        {
                        };
                        frmNfe.Owner = pFrmDocRef;
                        frmNfe.ShowDialog();
                    }
                    else if (tipoNotaReferenciada == EnumTipoNotaReferenciada.fornecedor || (tipoNotaReferenciada == null && notaEntrada != null))
                    {
                        FrmNotaEntrada frmNotaEnt = new FrmNotaEntrada(ClsNotaEntradaFull.Get(notaEntrada.GetId()), false);
                        frmNotaEnt.btnConfirmarClick_User += (object sender, EventArgs e) =>
                        {
                        };
                        frmNotaEnt.Owner = pFrmDocRef;
                        frmNotaEnt.ShowDialog();
                    }
                    else
                        throw new Exception("Documento não encontrado.");
                    break;
                default:
                    throw new Exception(string.Format("Visualização para o documento referenciado do tipo \"{0}\" não implementado", ClsEnums.ObterDescricao(pDocRef.TipoDocumento)));
            }
        }

        /// <summary>
        /// An existing lot is edited through a clone rather than the original object; with no lot a
        /// new one is started from the item. Both casts require incoming-note types, and a dialog
        /// closed without confirming returns null.
        /// </summary>
        public override ClsNotaFiscalItemLote ShowFrmLote(ClsNotaFiscalItem pItem, ClsNotaFiscalItemLote pLote)
        {
            FrmLoteValidade frmLote = null;
            if (pLote != null)
                frmLote = new FrmLoteValidade((ClsNotaEntradaItemLote)pLote.Clone());
            else
                frmLote = new FrmLoteValidade((ClsNotaEntradaItem)pItem);

            ClsNotaFiscalItemLote lote = null;
            frmLote.btnConfirmarClick_User += (object sender, EventArgs e) =>
            {
                lote = (ClsNotaFiscalItemLote)sender;
            };
            frmLote.ShowDialog();

            return lote;
        }

        /// <summary>
        /// A null operation or one without a CFOP throws; otherwise the CFOP counts as
        /// credit-generating when the imported SPED table has a calculation-base nature for its
        /// code, and a missing table throws with a message asking for the tables to be updated.
        /// </summary>
        public override bool VerificarCfopGeradorCredito(ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pNaturezaOperacao == null)
                throw new ArgumentNullException("Natureza de Operação");
            if (!pNaturezaOperacao.TemCfop)
                throw new ArgumentException("Natureza de Operação não possui CFOP.");
            ClsSpedTabela spedTabela = ClsSpedTabelas.GetInstancia().GetTabela(EnumSpedTipoTabela.TabelaCfopOperacoesGeradorasCredito)
                ?? throw new Exception("Tabela do Sped \"" + ClsEnums.GetXmlEnumAttributeValueFromEnum(EnumSpedTipoTabela.TabelaCfopOperacoesGeradorasCredito) + "\" não importada.\nAtualize as tabelas do Sped nos dados da empresa.");

            ClsSpedTabelaRegistro regCfopGeradorCredito = spedTabela.GetNaturezaBaseCalculoCreditoByCfop(pNaturezaOperacao.Cfop.ToString());

            return (regCfopGeradorCredito != null);
        }
        public override bool VerificarCfopGeradorReceita(ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pNaturezaOperacao == null)
                throw new ArgumentNullException("Natureza de Operação");
            if (!pNaturezaOperacao.TemCfop)
                throw new ArgumentException("Natureza de Operação não possui CFOP.");

            // True when the configured revenue list holds a CFOP code equal to this operation's
            // CFOP as a string.
            return ClsConfigCfopGeradorReceita.GetInstancia().CfopGeradoresReceita.Exists(it => it.Cfop.Codigo.Equals(pNaturezaOperacao.Cfop.ToString()));
        }

        public override bool VerificarCfopGeradorDebito(ClsNaturezaOperacao pNaturezaOperacao)
        {
            if (pNaturezaOperacao == null)
                throw new ArgumentNullException("Natureza de Operação");
            if (!pNaturezaOperacao.TemCfop)
                throw new ArgumentException("Natureza de Operação não possui CFOP.");
            // Only outgoing operations generate debit, and then only if their CFOP is not in the
            // configured non-debit list; an incoming operation gives false whatever its CFOP.
            return pNaturezaOperacao.IsSaida && !ClsConfigCfopNaoGeradorDebito.GetInstancia().CfopsNaoGeradoresDebito.Exists(it => it.Cfop.Codigo.Equals(pNaturezaOperacao.Cfop.ToString()));
        }

        public override bool VerificarChaveAcessoImportada(string pChaveAcesso)
        {
            // A key counts as imported when an incoming note with that key exists.
            ClsNotaEntrada notaEntrada = ClsNotaEntrada.Get(pChaveAcesso);
            return notaEntrada != null;
        }

        /// <summary>
        /// Creates the instance on first call and returns the base-class instance cast to this
        /// type; the cast throws if the base holds an instance of another framework subclass.
        /// </summary>
        public static ClsNFeFrameworkInk GetInstancia()
        {
            if (!TemInstancia)
                SetInstancia(new ClsNFeFrameworkInk());

            return (ClsNFeFrameworkInk)ClsNFeFramework.GetInstancia();
        }

        /// <summary>
        /// Releases the pending-notes form if it was ever created and clears the shared instance,
        /// so the next GetInstancia builds a new one with empty caches.
        /// </summary>
        public static void Destruct()
        {
            if (TemInstancia)
            {
                FrmNotasPendentes frmNotaPenden = ((ClsNFeFrameworkInk)ClsNFeFramework.GetInstancia())._frmNotasPendentes;
                if (frmNotaPenden != null)
                {
                    frmNotaPenden.Destruct();
                }

                SetInstancia(null);
            }
        }

        /// <summary>
        /// True whenever the base class currently holds an instance of any subclass.
        /// </summary>
        public static bool TemInstancia
        {
            get
            {
                return ClsNFeFramework.GetInstancia() != null;
            }
        }
    }
}
