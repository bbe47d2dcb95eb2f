/*
 * Makes a deep copy of an incoming invoice and loads invoice data from NFe XML, either from a file
 * path or from a string. Clone builds a new header with empty child collections, then refills
 * transport volumes, billing duplicates, items, taxpayer notes and referenced processes, passing
 * the new copy as each child's owner so the children link to it rather than to the source. Both
 * XML loaders hand parsing to an overload that takes an XmlReader, then keep the raw text in
 * _xmlNFe.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Estoque.NotaEntrada.Cobranca;
using JalneRo.Estoque.NotaEntrada.ObsContribuinte;
using JalneRo.Estoque.NotaEntrada.ProcessoReferenciado;
using JalneRo.Estoque.NotaEntrada.Transporte;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using GarriLor.NFe.EventosNFe;
using GarriLor.NotaFiscal;
using GarriLor.NotaFiscal.Cobranca;
using GarriLor.NotaFiscal.ObsContribuinte;
using GarriLor.NotaFiscal.ProcessoReferenciado;
using GarriLor.NotaFiscal.Transporte;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        public ClsNotaEntradaFull Clone()
        {
            // The inner ClsNotaFiscal receives GetId(), so the copy keeps the source's id. Item,
            // note and process lists start empty here and are filled after construction, because
            // each child clone needs the finished copy as its owner.
            var lNotaEntrada = new ClsNotaEntradaFull(
                    new ClsNotaFiscalFull(
                    new List<ClsNotaFiscalItem>(),
                    null,
                    null,
                    new List<ClsNotaFiscalObsContribuinte>(),
                    new List<ClsNotaFiscalProcessoReferenciado>(),
                    FormaPagamento,
                    AplicacaoMaterial,
                    InformacoesAdicionais,
                    InformacoesAdicionaisFisco,
                    null,
                    new ClsNotaFiscal(TipoOperacao, GetId(), Numero, DataEmissao, DataSaida,
                        TemDataSaida, Serie,
                        ClsDadosEmpresa.GetInstancia(),
                        GetNotaFiscal().ValorTotal, Modelo,
                        ChaveAcesso,
                        IndicadorEmitente,
                        SituacaoDocumento, GetNotaFiscal().IncidenciaTributaria),
                   null),
                    Emitente,
                    _xmlNFe,
                    ValorBCICMS,
                    ValorICMS,
                    ValorBCICMSST,
                    ValorICMSST,
                    ValorProdutos,
                    ValorDesconto,
                    ValorIPI,
                    ValorPIS,
                    ValorCOFINS,
                    ValorTotal,
                    ValorBCISSQN,
                    ValorISSQN,
                    ValorFrete,
                    ValorSeguro,
                    ValorOutrasDespesas,
                    NaturezaOperacao,
                    _fonte,
                    _idEntradaAutomatica,
                    _idCompraAutomatica,
                    Data,
                    _logImportacao,
                    Finalizada,
                    ContaContabilCompra
                );
            // Transport is copied only when present. It starts with an empty volume list so each
            // volume can be cloned with the new transport as its parent.
            if (Transporte != null)
            {
                lNotaEntrada.SetTransporte(Transporte.ModalidadeFrete, Transporte.Transportadora, Transporte.PlacaVeiculo, Transporte.RNTC, Transporte.SiglaEstado, new List<ClsNotaFiscalTransporteVolume>());
                // The cast expects SetTransporte to have built a ClsNotaEntradaTransporte. Any
                // other type throws InvalidCastException.
                var lNotaEntradaTransporte = (ClsNotaEntradaTransporte)lNotaEntrada.Transporte;
                foreach (var pTransporteVolume in Transporte.Volumes)
                {
                    lNotaEntradaTransporte.AddVolume(((ClsNotaEntradaTransporteVolume)pTransporteVolume).Clone(lNotaEntradaTransporte));
                }
            }

            // Billing follows the same pattern as transport: header values first, with an empty
            // duplicate list, then the duplicates themselves.
            if (Cobranca != null)
            {
                lNotaEntrada.SetCobranca(Cobranca.NumeroFatura, Cobranca.ValorOriginal, Cobranca.ValorDesconto,
                    Cobranca.ValorLiquido, new List<ClsNotaFiscalCobrancaDuplicata>());
                ClsNotaEntradaCobranca lCobranca = (ClsNotaEntradaCobranca)lNotaEntrada.Cobranca;
                // The explicitly typed foreach casts each element, so a duplicate of another type
                // throws InvalidCastException.
                foreach (ClsNotaEntradaCobrancaDuplicata pDuplicata in Cobranca.Duplicatas)
                {
                    // Each duplicate is rebuilt with its original id, number, due date and value,
                    // but it points to the new billing object.
                    lCobranca.Duplicatas.Add(new ClsNotaEntradaCobrancaDuplicata(pDuplicata.GetId(), pDuplicata.NroDuplicata,pDuplicata.DtVenc, pDuplicata.valor, lCobranca));
                }
            }
            // Items are cloned with the new invoice as owner and appended to the wrapped fiscal
            // note's item list.
            foreach (var pNotaFiscalItem in Itens)
            {
                lNotaEntrada._notaFiscal.Itens.Add(pNotaFiscalItem.Clone(lNotaEntrada));
            }

            foreach (var pObsContribuinte in ObservacoesContribuinte)
            {
                lNotaEntrada._notaFiscal.ObservacoesContribuinte.Add(((ClsNotaEntradaObsContribuinte)pObsContribuinte).Clone(lNotaEntrada));
            }

            foreach (var pProcessoReferenciado in ProcessosReferenciados)
            {
                lNotaEntrada._notaFiscal.ProcessosReferenciados.Add(((ClsNotaEntradaProcessoReferenciado)pProcessoReferenciado).Clone(lNotaEntrada));
            }
            return lNotaEntrada;
        }

        /// <summary>
        /// Delegates to the wrapped fiscal note, so the id lives only there.
        /// </summary>
        private void SetId(long pId)
        {
            _notaFiscal.SetId(pId);
        }

        #region Metodos de Leitura de XMl da NFe

        /// <summary>
        /// A null or blank path throws before any file access.
        /// </summary>
        public void LerXmlNFeDeArquivo(string pPath)
        {
            if (string.IsNullOrWhiteSpace(pPath))
                throw new Exception("Arquivo inválido.");

            // A null XmlResolver stops the parser from fetching external resources. Parsing runs
            // first, so a parse error leaves _xmlNFe unchanged.
            LerXmlNFe(new XmlTextReader(pPath) { XmlResolver = null });
            // The file is read a second time as plain text so the raw XML can be stored alongside
            // the parsed data.
            var lSr = new StreamReader(pPath);
            _xmlNFe = lSr.ReadToEnd();
            lSr.Close();
        }

        public void LerXmlNFe(string pXML)
        {
            // Null, empty or whitespace-only input throws before parsing.
            if (string.IsNullOrWhiteSpace(pXML))
                throw new Exception("XML inválido.");
            LerXmlNFe(XmlReader.Create(new StringReader(pXML)));
            // The raw string is stored only after parsing succeeds.
            _xmlNFe = pXML;
        }


        #endregion
    }
}
