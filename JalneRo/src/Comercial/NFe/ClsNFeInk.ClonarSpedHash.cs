/*
 * Turns a stored note into a new draft copy, checks whether another live note of the same model
 * already comes from the same cash register, and exposes the note to SPED and Sintegra exports and
 * to the hash layer. ClonarNFe starts from CloneNFe and clears everything that tied the copy to
 * the source's transmission, such as number, status, protocol, receipt data, XML and row ids. It
 * then picks the emission type from the current contingency setting. The SPED and Sintegra members
 * return the recipient only when it is a registered participant. GetHashController gathers the
 * note, its items and their products into one hash set.
 */
using JalneRo.Administrativo.Parametrizacoes.ConfigNFe;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Comercial.Caixa;
using JalneRo.Comercial.Negociacao;
using JalneRo.Financeiro.Adm;
using JalneRo.Padroes;
using Npgsql;
using ImpressoraFiscalFramework.Hash;
using DaldeVio.Financeiro.PlanoDeContas;
using GarriLor;
using GarriLor.NFe;
using GarriLor.NFe.CartaCorrecao;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Transporte;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using JalneRo.Relatorios.Fiscal.Sped.ObservacaoLancamentoFiscal;
using JalneRo.Relatorios.Fiscal.Sped.Registros;
using FenvoVex.Extensions;

namespace JalneRo.Comercial.NFe
{
    public partial class ClsNFeInk : ClsNFeFull, ISpedNotaFiscal, ISintegraNotaFiscal, IOwnerHash, IHash
    {
        #region Métodos públicos de classe

        /// <summary>
        /// Builds the copy in a fixed order: clone, optionally drop the origin, reset identity and
        /// transmission state, strip "Clone" observations, log, then choose normal or contingency
        /// emission.
        /// </summary>
        public static ClsNFeInk ClonarNFe(ClsNFeInk pNfe, bool pClonarOrigem)
        {

            // A null source throws ArgumentNullException before anything is cloned.
            if (pNfe == null)
                throw new ArgumentNullException("pNfe");

            var vNfeNova = (ClsNFeInk)pNfe.CloneNFe();

            // When pClonarOrigem is false the copy loses its origin link, so it no longer points
            // at the sale or register of the source.
            if (!pClonarOrigem)
                vNfeNova.SetOrigem(null);

            #region Inicializar NFe

            // Resets the copy to an untransmitted draft: number 0, status EmDigitacao, no
            // correction letters, protocol 0, regular document status and no cancellation reason.
            // Issue and exit dates both take the moment of cloning.
            vNfeNova.Numero = 0;
            vNfeNova.SetSituacao(SituacaoNFe.EmDigitacao);
            vNfeNova.CartasCorrecao = new List<ClsNFeCartaCorrecao>();
            vNfeNova.DataEmissao = DateTime.Now;
            vNfeNova.DataSaida = vNfeNova.DataEmissao;
            vNfeNova.IsPendenciaArquivada = false;
            vNfeNova.MotivoCancelamento = null;
            vNfeNova.Protocolo = 0;
            vNfeNova.SituacaoDocumento = EnumSituacaoDocumento.DocumentoRegular;
            // Row id, receipt number, receipt time, lot id, digest value and random code are
            // cleared so that none of the source's values survive in the copy.
            vNfeNova.SetId(0);
            vNfeNova.SetNRec(0);
            vNfeNova.SetDhRec(DateTime.MinValue);
            vNfeNova.SetIdLote(0);
            vNfeNova.SetDigVal(null);
            vNfeNova.CNF = 0;

            // The source's XML is dropped along with its other transmission data.
            vNfeNova.LimparXML();

            // Each item's id is zeroed as well, so no item keeps the id of a source item.
            vNfeNova.Itens.ForEach(it => it.SetId(0));

            #endregion

            // Only observations whose Campo equals "Clone" exactly, with case counted, are
            // removed; all others are carried over.
            vNfeNova.ObservacoesContribuinte.RemoveAll(it => it.Campo.Equals("Clone"));

            // Records the source in the error log, e.g. "NF-e origem número: '000.001.234' série:
            // '1'." with the model display, the grouped number and the series.
            ClsErrosLog.RegistrarErro(String.Format("{0} origem número: '{1}' série: '{2}'.", pNfe.ModeloNFeOuNFCeDisplay, pNfe.NumeroNFeDisplay, pNfe.Serie), "ClsNFeInk.ClonarNFe");

            // Contingency applies only when the configuration has NF-e contingency on and the
            // source is model NFe. NFC-e notes, and any note when the flag is off, get normal
            // emission with the contingency time and reason set to null.
            if (ClsConfigNFe.GetInstancia().IsContingenciaNFe && pNfe.Modelo == EnumModeloNF.NFe)
            {
                // The contingency emission type depends on the state abbreviation of the issuing
                // company; the time and reason are copied from the configuration.
                vNfeNova.TipoEmissao = ClsNFeFramework.GetTipoEmissaoContingenciaNfe(ClsDadosEmpresa.GetSiglaEstadoEmpresa());
                vNfeNova.DataHoraContingencia = ClsConfigNFe.GetInstancia().DataHoraContingenciaNFe;
                vNfeNova.JustificativaContingencia = ClsConfigNFe.GetInstancia().JustificativaContingenciaNFe;
            }
            else
            {
                vNfeNova.TipoEmissao = EnumTipoEmissao.EmissaoNormal;
                vNfeNova.DataHoraContingencia = null;
                vNfeNova.JustificativaContingencia = null;
            }

            return vNfeNova;
        }

        /// <summary>
        /// Works only on pNfe, never on this instance. It answers whether some other note in table
        /// nfe has the same register and the same model and is neither Cancelada nor Denegada.
        /// </summary>
        public bool ExistsNotaParaMesmaVenda(ClsNFeInk pNfe)
        {
            var vBd = ClsNFeFramework.GetInstancia().GetBD();

            var vCommand = new NpgsqlCommand();

            var vSql = new StringBuilder();

            vSql.Append("SELECT EXISTS(");
            vSql.Append("SELECT nfe.id_nfe ");
            vSql.Append("FROM nfe ");
            vSql.Append("WHERE nfe.id_caixa = @idCaixa ");
            vSql.Append("AND nfe.id_nfe <> @idNfe ");
            vSql.Append("AND nfe.modelo = @modelo ");
            // The status is compared as the stored enum name text, the same form that
            // GetSituacaoNFeByDescricao parses.
            vSql.Append("AND nfe.situacao NOT IN ('Cancelada', 'Denegada') ");
            vSql.Append("); ");

            vCommand.CommandText = vSql.ToString();

            // The origin link is cast to ClsCaixa, which throws InvalidCastException for any other
            // origin type. A null origin fails with NullReferenceException at GetId.
            vCommand.Parameters.Add("@idCaixa", NpgsqlTypes.NpgsqlDbType.Bigint).Value = ((ClsCaixa)pNfe.GetOrigemLink()).GetId();
            vCommand.Parameters.AddWithValue("@idNfe", pNfe.GetId());
            // The model is sent as two-digit text, so an enum value of 5 becomes "05" and 55 stays
            // "55".
            vCommand.Parameters.Add("@modelo", NpgsqlTypes.NpgsqlDbType.Text).Value = ((int)pNfe.Modelo).ToString("00");

            // The query is a single EXISTS, so the scalar is a boolean and is cast directly.
            return (bool)vBd.ExecutaQueryScalar(vCommand);
        }

        decimal ISpedNotaFiscal.ValorTotalDespesasICMSST
        {
            get { return 0; }
        }

        ClsNotaFiscalTransporte ISpedNotaFiscal.Transporte
        {
            get { return Transporte; }
        }

        ISpedParticipante ISpedNotaFiscal.GetParticipante()
        {
            // A recipient whose type is or derives from ClsNegociacaoClienteNaoCadastrado yields
            // null. Any other recipient is cast to ISpedParticipante, and that cast throws if the
            // type does not implement the interface.
            var vParticipanteNaoCliente = GetDestinatario().IsSameOrSubclass<ClsNegociacaoClienteNaoCadastrado>();
            return vParticipanteNaoCliente ? null : (ISpedParticipante)GetDestinatario();
        }

        List<ClsSpedObservacaoLancamentoFiscal> ISpedNotaFiscal.ObservacoesLancamentoFiscal
        {
            get { return new List<ClsSpedObservacaoLancamentoFiscal>(); }
        }

        /// <summary>
        /// Builds one C110 for each referenced document that has a C113 or a C114 and skips
        /// documents that have neither. Its 0450 carries the document id and the complementary text
        /// from C113 when present, or else from C114. A document with both gets both child lists.
        /// </summary>
        List<ClsRegistroC110> ISpedNotaFiscal.InformacoesComplementares
        {
            get
            {
                var vNovoRegistro = new List<ClsRegistroC110>();
                int vI = 1;

                foreach (var vSubNotaReferenciadaAoPai in base.DocumentosFiscaisReferenciados)
                {
                    if (vSubNotaReferenciadaAoPai.DocSpedFiscalC113 == null && vSubNotaReferenciadaAoPai.DocSpedFiscalC114 == null)
                        continue;

                    // A null C113 series becomes an empty string, and the numeric fields are cast
                    // to int.
                    vNovoRegistro.Add(new ClsRegistroC110(new ClsRegistro0450(vSubNotaReferenciadaAoPai.GetId().ToString(), vSubNotaReferenciadaAoPai.DocSpedFiscalC113 != null ? vSubNotaReferenciadaAoPai.DocSpedFiscalC113.InformacaoComplementar : vSubNotaReferenciadaAoPai.DocSpedFiscalC114.InformacaoComplementar)
                                                    , ""
                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113 != null ? new List<ClsRegistroC113> { new ClsRegistroC113(((int)vSubNotaReferenciadaAoPai.DocSpedFiscalC113.TipoOperacao).ToString()
                                                                                    , ((int)vSubNotaReferenciadaAoPai.DocSpedFiscalC113.IndicadorEmitente).ToString()
                                                                                    , ((ISpedParticipante)vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Emitente).Codigo
                                                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Modelo.Modelo
                                                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Serie.HasValue ? ((int)vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Serie).ToString() : ""
                                                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Subserie
                                                                                    , (int)vSubNotaReferenciadaAoPai.DocSpedFiscalC113.Numero
                                                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113.DataEmissao
                                                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC113.ChaveAcesso)
                                                                      } : null
                                                    , vSubNotaReferenciadaAoPai.DocSpedFiscalC114 != null ? new List<ClsRegistroC114> { new ClsRegistroC114(vSubNotaReferenciadaAoPai.DocSpedFiscalC114.Modelo.Modelo
                                                                                , vSubNotaReferenciadaAoPai.DocSpedFiscalC114.NumeroSerieFabricacaoEcf
                                                                                , (int)vSubNotaReferenciadaAoPai.DocSpedFiscalC114.NumeroCaixaEcf
                                                                                , (int)vSubNotaReferenciadaAoPai.DocSpedFiscalC114.NumeroDocumentoFiscal
                                                                                , vSubNotaReferenciadaAoPai.DocSpedFiscalC114.DataEmissao)
                                                                      } : null
                                                    ));

                    vI++;
                }

                return vNovoRegistro;
            }
        }

        decimal ISpedNotaFiscal.ValorTotalICMSDesonerado => 0;

        /// <summary>
        /// Maps the operation and purpose to an account. For entry notes, a return goes to
        /// GetDevolucao and a normal note to GetCompraOrigem. For exit notes, a return goes to
        /// GetCompraOrigem and a normal note to GetVendaOrigem.
        /// </summary>
        public ClsPlanoDeContasItem ContaContabil
        {
            get
            {
                #region NFe Entrada (Compra/Devolução)

                if (TipoOperacao == EnumTipoOperacaoNF.Entrada)
                {
                    if (FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria)
                        return ClsFinanceiroAdm.GetInstancia().GetDevolucao();
                    else if (FinalidadeEmissao == EnumFinalidadeEmissao.Normal)
                        return ClsFinanceiroAdm.GetInstancia().GetCompraOrigem();
                }

                #endregion

                #region NFe Saida (Venda/Devolução)

                else
                {
                    if (FinalidadeEmissao == EnumFinalidadeEmissao.DevolucaoMercadoria)
                        return ClsFinanceiroAdm.GetInstancia().GetCompraOrigem();
                    else if (FinalidadeEmissao == EnumFinalidadeEmissao.Normal)
                        return ClsFinanceiroAdm.GetInstancia().GetVendaOrigem();
                }

                #endregion

                // Any other FinalidadeEmissao has no account and yields null.
                return null;
            }
        }

        public string tipoNotaFiscal
        { get { return "NFe"; } }

        DateTime ISintegraNotaFiscal.Data
        {
            get
            {
                return DataEmissao;
            }
        }

        private static readonly HashSet<string> EstadosComRestricaoPagamentoPosterior = new HashSet<string> { "MT" };

        public decimal ValorTotalDespesasICMSST
        {
            get { return 0; }
        }

        public decimal ValorTotalBCDespesasICMSST
        {
            get { return 0; }
        }

        public decimal ValorTotalDespesasFCPST
        {
            get { return 0; }
        }

        ISintegraNotaFiscal ISintegraNotaFiscal.Clone() => (ISintegraNotaFiscal)base.Clone();

        /// <summary>
        /// Follows the same rule as the SPED participant: an unregistered customer gives null, and
        /// any other recipient is cast to ISintegraParticipante.
        /// </summary>
        ISintegraParticipante ISintegraNotaFiscal.GetParticipante()
        {
            var vParticipanteNaoCliente = GetDestinatario().IsSameOrSubclass<ClsNegociacaoClienteNaoCadastrado>();
            return vParticipanteNaoCliente ? null : (ISintegraParticipante)GetDestinatario();
        }
        #endregion

        /// <summary>
        /// The note owns the controller. The set holds the note, every item that implements IHash
        /// and every item's product that implements IHash. Union drops entries that are equal by
        /// default equality, so a product shared by two items appears once.
        /// </summary>
        public ClsHashController GetHashController()
        {
            //Recupera os itens("produtos") da nota, e seta este parent como a nota hash
            var nfe = this;

            //Recupera todos os possíveis hashes recursivos
            IEnumerable<IHash> enumHash = new List<IHash>
                {
                    this
                }
                .Union(Itens.OfType<IHash>());

            return new ClsHashController(nfe, enumHash.Union(Itens
                    .Select(it => it.GetProduto()).OfType<IHash>()
                ).ToList());
        }

        /// <summary>
        /// For hashing, the note's row is found in table nfe through column id_nfe, using the value
        /// of GetId.
        /// </summary>
        string IHash.GetNomeTabela()
        {
            return "nfe";
        }

        string IHash.GetNomeColunaId()
        {
            return "id_nfe";
        }

        object IHash.GetValorColunaId()
        {
            return GetId();
        }

        public ClsHash GetHash()
        {
            return _hash;
        }
    }
}
