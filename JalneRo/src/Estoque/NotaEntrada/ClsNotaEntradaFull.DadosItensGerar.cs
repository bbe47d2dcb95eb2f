/*
 * Handles an incoming invoice's supplier NF-e XML and its items, and turns a finalized note into
 * stock entry, purchase and cost records. The XML is held as text in _xmlNFe, deserialized on
 * demand into the cached _tNFeProc, and read to map the issuer's tax regime; its presence also
 * blocks RemoveItem. Each add, insert, remove or replace of an item keeps OrdemSeq numbered by
 * position and ends with AtualizarTotais. GerarCompra stores the new purchase id in
 * _idCompraAutomatica, and a later automatic GerarEntrada passes it on and points that purchase at
 * the entry it saves. The SQL methods select the note's items by GetId().
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using JalneRo.Administrativo.Parametrizacoes;
using JalneRo.Administrativo.Parametrizacoes.ConfigProduto;
using JalneRo.Administrativo.Parametrizacoes.DadosEmpresa;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Produto;
using JalneRo.Cadastros.ProdutoFornecedor;
using JalneRo.Estoque.Compra;
using JalneRo.Estoque.Entrada;
using JalneRo.Estoque.NotaEntrada;
using JalneRo.Estoque.NotaEntrada.Cobranca;
using JalneRo.Estoque.NotaEntrada.ObsContribuinte;
using JalneRo.Estoque.NotaEntrada.ProcessoReferenciado;
using JalneRo.Estoque.NotaEntrada.Transporte;
using JalneRo.Financeiro.Adm;
using JalneRo.Financeiro.GerenciaCustos;
using JalneRo.Padroes;
using JalneRo.Relatorios.Fiscal.Sintegra;
using JalneRo.Relatorios.Fiscal.Sped;
using Npgsql;
using DaldeVio.Financeiro.Lancamento;
using DaldeVio.Financeiro.PlanoDeContas;
using FenvoVex;
using GarriLor.NFe;
using GarriLor.NFe.EventosNFe;
using GarriLor.Produto;
using GarriLor.Tributacao.SitTrib.Cofins;
using GarriLor.Tributacao.SitTrib.Pis;
using ModalidadeFrete = GarriLor.NotaFiscal.Transporte.ModalidadeFrete;
using procNFe = GarriLor.NFe.XML.procNFe;
using ClsNFe = GarriLor.NFe.ClsNFe;

namespace JalneRo.Estoque.NotaEntrada
{
    public partial class ClsNotaEntradaFull : ClsNotaEntrada, ISpedNotaFiscal, ISintegraNotaFiscal, IEventoNFeOwner
    {
        /// <summary>
        /// Exporta o XML do arquivo de retorno informado
        /// Se houver algum problema para ler o arquivo uma exceção poderá ser lançada
        /// </summary>
        public void ExportarXML(string pCaminhoENomeArquivo)
        {
            // Empty or whitespace-only XML counts as not saved; otherwise the text is written
            // unchanged to the given path, and StreamWriter replaces any existing file there.
            if (String.IsNullOrWhiteSpace(GetXmlNFe())) throw new ExcXMLNaoSalvo();
            var _stwNotaFiscalRetorno = new StreamWriter(pCaminhoENomeArquivo);
            _stwNotaFiscalRetorno.Write(GetXmlNFe());
            _stwNotaFiscalRetorno.Close();
        }

        public ClsDadosEmpresa GetDestinatario()
        {
            return this._destinatario;
        }

        public GarriLor.NotaFiscal.ClsNotaFiscalFull GetNotaFiscal()
        {
            return _notaFiscal;
        }

        /// <summary>
        /// Casts the base Transporte to the entry type; SetTransporte stores a
        /// ClsNotaEntradaTransporte, and any other type held there would raise
        /// InvalidCastException.
        /// </summary>
        public ClsNotaEntradaTransporte GetTransporte()
        {
            return (ClsNotaEntradaTransporte)Transporte;
        }

        public ClsNotaEntradaCobranca GetCobranca()
        {
            return (ClsNotaEntradaCobranca)Cobranca;
        }

        public string GetXmlNFe()
        {
            return _xmlNFe;
        }

        public void SetXmlNFe(string pXml)
        {
            // Creating an XmlReader over the text is the only check; any exception it raises,
            // including StringReader rejecting a null string, becomes the generic "Xml inválido."
            // and _xmlNFe keeps its previous value.
            try
            {
                XmlReader.Create(new StringReader(pXml));
            }
            catch
            {
                throw new Exception("Xml inválido.");
            }
            _xmlNFe = pXml;
        }

        public procNFe.TNfeProc GetTNFeProc()
        {
            // Deserializes lazily: the first call with XML present builds the object and keeps it
            // in _tNFeProc, later calls return that kept object, and with no XML and nothing
            // cached the result is null.
            if (_tNFeProc == null && !String.IsNullOrWhiteSpace(GetXmlNFe()))
            {
                _tNFeProc = GarriLor.NFe.XML.ClsDeserealizar.DeserializarStrXml<GarriLor.NFe.XML.procNFe.TNfeProc>(GetXmlNFe());
                return _tNFeProc;
            }
            return _tNFeProc;
        }

        /// <summary>
        /// Maps the emitter's CRT to the two-valued regime: Item1 and Item4 give SIMPLES, Item2 and
        /// Item3 give NORMAL, and any other value ends in the exception below.
        /// </summary>
        public GarriLor.DadosEmpresa.EnumTipoRegimeTributario GetRegimeFornecedorByXml()
        {
            // Gives callers a clear exception instead of a null reference when no XML has been
            // loaded.
            if (GetTNFeProc() == null) throw new Exception("XML do fornecedor não carregado.");

            switch (GetTNFeProc().NFe.infNFe.emit.CRT)
            {
                case procNFe.TNFeInfNFeEmitCRT.Item1:
                    return GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES;
                case procNFe.TNFeInfNFeEmitCRT.Item2:
                    return GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL;
                case procNFe.TNFeInfNFeEmitCRT.Item3:
                    return GarriLor.DadosEmpresa.EnumTipoRegimeTributario.NORMAL;
                case procNFe.TNFeInfNFeEmitCRT.Item4:
                    return GarriLor.DadosEmpresa.EnumTipoRegimeTributario.SIMPLES;
            }
            throw new Exception("Código de Regime Tributário não identificado.");
        }

        public GarriLor.Parametrizacoes.IParametrizacoes GetParametrizacoesNFe()
        {
            return _notaFiscal.GetParametrizacoesNFe();
        }

        public long GetIdEntradaAutomatica()
        {
            return _idEntradaAutomatica;
        }

        public long GetIdCompraAutomatica()
        {
            return _idCompraAutomatica;
        }

        public void SetIdEntradaAutomatica(long pIdEntradaAutomatica)
        {
            this._idEntradaAutomatica = pIdEntradaAutomatica;
        }

        /// <summary>
        /// _idCompraAutomatica is read by GerarEntrada to link the entry to a purchase, and
        /// GerarCompra also writes it after saving.
        /// </summary>
        public void SetIdCompraAutomatica(long pIdCompraAutomatica)
        {
            this._idCompraAutomatica = pIdCompraAutomatica;
        }

        /// <summary>
        /// Replaces any previous transport data with a new object owned by this note; the arguments
        /// pass through unchanged.
        /// </summary>
        public void SetTransporte(ModalidadeFrete pModalidadeFrete, GarriLor.Transportadora.ITransportadora pTransportadora, string pVeiculo, string pRntc, string pUF, List<GarriLor.NotaFiscal.Transporte.ClsNotaFiscalTransporteVolume> pVolumes)
        {
            Transporte = new ClsNotaEntradaTransporte(pModalidadeFrete, pTransportadora, pVeiculo, pRntc, pUF, pVolumes, this);
        }

        /// <summary>
        /// Replaces any previous billing data with a new object owned by this note, so its
        /// duplicates feed DuplicatasCobranca used by GerarCompra.
        /// </summary>
        public void SetCobranca(string pNumeroFatura, decimal pValorOriginal, decimal pValorDesconto, decimal pValorLiquido, List<GarriLor.NotaFiscal.Cobranca.ClsNotaFiscalCobrancaDuplicata> pDuplicatas)
        {
            Cobranca = new ClsNotaEntradaCobranca(pNumeroFatura, pValorOriginal, pValorDesconto, pValorLiquido, pDuplicatas, this);
        }

        public void RemoveItem(ClsNotaEntradaItem pItem)
        {
            if (pItem == null) throw new Exception("Item não informado.");

            // Any non-null XML, even an empty string, marks the note as imported and locks item
            // removal.
            if (GetXmlNFe() != null) throw new Exception("Nota importada não pode ser modificada.");

            // The removed item is still passed on below so its OrdemSeq tells which items must
            // move down.
            this._notaFiscal.Itens.Remove(pItem);
            //Atualiza os seqs, total... etc
            AtualizaOrdemETotais(pItem);
        }

        /// <summary>
        /// Closes the gap left by a removed item: each item numbered after pItem moves down one, so
        /// with items 1,2,3,4 and item 2 removed, 3 becomes 2 and 4 becomes 3; totals are then
        /// recomputed.
        /// </summary>
        public void AtualizaOrdemETotais(ClsNotaEntradaItem pItem)
        {
            foreach (ClsNotaEntradaItem itemNotaEntrada in Itens)
            {
                if (itemNotaEntrada.OrdemSeq > pItem.OrdemSeq) itemNotaEntrada.SetOrdemSeq(itemNotaEntrada.OrdemSeq - 1);
            }
            AtualizarTotais();
        }

        /// <summary>
        /// Adiciona um item a Nota de Entrada
        /// </summary>
        /// <exception cref="Exception">
        /// Lançada quando o item não é informado
        /// </exception>
        public void AddItem(ClsNotaEntradaItem pItem)
        {
            if (pItem == null) throw new Exception("Item não informado.");

            // Numbered from the count before adding, so a note with three items gives the new one
            // 4; this relies on the existing items already being numbered 1..n.
            pItem.SetOrdemSeq(Itens.Count + 1);
            this._notaFiscal.Itens.Add(pItem);

            AtualizarTotais();
        }

        public void InsertItem(int pIndex, ClsNotaEntradaItem pItem)
        {
            if (pItem == null)
            {
                throw new ArgumentException("Item não informado.");
            }
            _notaFiscal.Itens.Insert(pIndex, pItem);

            // After inserting at pIndex every item is renumbered by position, so inserting at
            // index 0 into items 1,2 makes the new item 1 and the others 2,3.
            for (int i = 0; i < Itens.Count; i++)
            {
                Itens[i].SetOrdemSeq(i + 1);
            }
            AtualizarTotais();
        }

        public void InsertRangeItem(int pIndex, List<ClsNotaEntradaItem> pItens)
        {
            // A null or empty list is rejected before the list is touched; otherwise all items are
            // renumbered by position as in InsertItem.
            if (pItens == null || pItens.Count == 0)
            {
                throw new ArgumentException("Itens não informados.");
            }
            _notaFiscal.Itens.InsertRange(pIndex, pItens);

            for (int i = 0; i < Itens.Count; i++)
            {
                Itens[i].SetOrdemSeq(i + 1);
            }
            AtualizarTotais();
        }

        public void SubstituirItem(ClsNotaEntradaItem pItemOld, ClsNotaEntradaItem pItemNew)
        {
            if (pItemOld == null) throw new Exception("Item anterior não informado.");
            if (pItemNew == null) throw new Exception("Item novo não informado.");

            // The new item is reattached to this note when it belongs elsewhere and takes over the
            // old item's number and position, so no renumbering is needed.
            if (pItemNew.GetOwner() != this) pItemNew.SetOwner(this);
            pItemNew.SetOrdemSeq(pItemOld.OrdemSeq);

            _notaFiscal.Itens[Itens.IndexOf(pItemOld)] = pItemNew;

            AtualizarTotais();
        }

        /// <summary>
        /// Links an item to a supplier-product relation by setting its product, then restores the
        /// description, sets the quantity from the relation and stores the relation. Returns null
        /// when nothing needs reporting, or an ExcConvertendoTributacao listing tolerated
        /// conversion problems and possibly a PIS/COFINS notice; other conversion errors are
        /// thrown. With a null item or relation it does nothing and returns null.
        /// </summary>
        public ExcConvertendoTributacao RelacionarProdutoFornecedor(ClsNotaEntradaItem pItem, ClsProdutoFornecedor pRelacProdFornec)
        {
            ExcConvertendoTributacao excExcConvertendoTributacao = null;
            if (pItem != null && pRelacProdFornec != null)
            {
                // Captured before SetProduto, which may change them: the description, and whether
                // PIS and COFINS sit in the PisOutr and CofinsOutr groups.
                string descricao = pItem.Descricao;
                bool pisAlterado = pItem.PIS.GetPis().SitTrib.Grupo.Tipo == EnumGrupoPis.PisOutr;
                bool cofinsAlterado = pItem.COFINS.GetCofins().SitTrib.Grupo.Tipo == EnumGrupoCofins.CofinsOutr;
                try
                {
                    // The flag allows SetProduto to change this item's product and is cleared in
                    // finally whether SetProduto succeeds or throws.
                    pItem.usuarioPodeAlterarProduto = true;
                    pItem.SetProduto(pRelacProdFornec.GetProduto(), EnumNotaEntradaItemFonte.ProdutoFornecedor);
                }
                catch (ExcConvertendoTributacao ex)
                {
                    excExcConvertendoTributacao = ex;
                    // CFOP, CST/CSOSN and regime-mismatch conversion errors are tolerated and kept
                    // in the returned aggregate; the first error of any other type is thrown, so
                    // description, quantity and relation are then left unset.
                    var lasExcetionsToThrow = ex.Exceptions.FindAll(it =>
                        !(it is ExcConvertendoCFOP) &&
                        !(it is ExcConvertendoCstCsosn) &&
                        !(it is ExcConvertendoCstCsosnRegimeDiferente));
                    if (lasExcetionsToThrow.Count > 0)
                    {
                        throw lasExcetionsToThrow.FirstOrDefault();
                    }
                }
                finally
                {
                    pItem.usuarioPodeAlterarProduto = false;
                }
                // Puts back the description captured above, so the item ends with the text it had
                // before the product was set.
                pItem.Descricao = descricao;
                pItem.SetQtdProduto(pRelacProdFornec.QtdProduto);
                pItem.ProdutoFornecedor = pRelacProdFornec;

                // If either tax was in its "Outr" group before, a notice is added, creating the
                // aggregate when SetProduto raised nothing or appending to the one caught.
                if (pisAlterado || cofinsAlterado)
                {
                    ExcPisCofinsConvertidoAnteriormente excRelacionadoSucesso = new ExcPisCofinsConvertidoAnteriormente("Produto relacionado com sucesso.\nAtualize os valores de PIS/COFINS de acordo com este produto.");
                    if (excExcConvertendoTributacao == null)
                    {
                        excExcConvertendoTributacao = new ExcConvertendoTributacao(new List<Exception>() { excRelacionadoSucesso }, pItem);
                    }
                    else
                    {
                        excExcConvertendoTributacao.Exceptions.Add(excRelacionadoSucesso);
                    }
                }
            }
            return excExcConvertendoTributacao;
        }

        /// <summary>
        /// New observations get id 0 and this note as owner.
        /// </summary>
        public void AddNewObsContribuinte(string pCampo, string pObs)
        {
            ObservacoesContribuinte.Add(new ClsNotaEntradaObsContribuinte(0, pCampo, pObs, this));
        }

        public void RemoverObsContribuinte(ClsNotaEntradaObsContribuinte pObsContribuinte)
        {
            ObservacoesContribuinte.Remove(pObsContribuinte);
        }

        public void AddProcessoReferenciado(ClsNotaEntradaProcessoReferenciado pProcessoReferenciado)
        {
            // Only processes created with this note as owner are accepted; others raise an
            // exception and are not added.
            if (pProcessoReferenciado.GetOwner() != this) throw new Exception("Processo Referenciado não pertence a esta NF-e.");
            ProcessosReferenciados.Add(pProcessoReferenciado);
        }

        public void RemoverProcessoReferenciado(ClsNotaEntradaProcessoReferenciado pProcessoReferenciado)
        {
            ProcessosReferenciados.Remove(pProcessoReferenciado);
        }

        public ClsGerenciaCustos GerarGerenciaCusto()
        {
            var ret = new ClsGerenciaCustos(new List<ClsGerenciaCustosItem>());
            // Only items with a registered product become cost lines, each built with a reference
            // to the ClsGerenciaCustos it joins; with no such items the result is an empty
            // container.
            foreach (ClsNotaEntradaItem itemNotaEntrada in Itens.FindAll(it => it.IsProdutoCadastrado))
                ret.GetItens().Add(itemNotaEntrada.GerarItemGerenciaCusto(ret));

            return ret;
        }

        /// <summary>
        /// Gera um objeto de entrada com os valores referenciados a esta nota de entrada
        /// </summary>
        /// <param name="pEntradaAutomaticaOuManual">Se true define a entrada itens como se já tivessem sido recebidos no caso de Entrada Automática.
        /// Caso False considera que a entrada deve agir de forma padrão onde o usuário precisará definir a quantidade recebida de cada item.</param>
        /// <exception cref="Exception">
        /// Lançada quando a nota de entrada não está finalizada
        /// </exception>
        public ClsEntradaFull GerarEntrada(Boolean pEntradaAutomaticaOuManual)
        {
            // Throws before anything is built when the note isn't finalized.
            ValidarNotaFinalizada();
            // The entry starts with id 0, the note's DataSaida, the issuer's name and the note
            // total, _idCompraAutomatica (0 when no purchase was generated) and this note's id;
            // the issuer must be a ClsFornecedor or the cast throws.
            ClsEntradaFull retorno = new ClsEntradaFull(0, DataSaida, this.Emitente.RazaoSocial, ValorTotal, InformacoesAdicionais, null, null, (ClsFornecedor)this.Emitente, this._idCompraAutomatica, GetId(), false, ClsConfigProduto.GetInstancia().SetorEstoquePadraoDeposito);

            // Every item becomes a source of the entry in both modes; the modes differ in received
            // quantity, completion flag, entry lines and saving.
            foreach (ClsNotaEntradaItem itemNotaEntrada in Itens)
            {
                retorno.ItensFonte.Add(itemNotaEntrada);
                if (pEntradaAutomaticaOuManual)
                {
                    ((IEntradaItemFonte)itemNotaEntrada).SetQtdRecebida(itemNotaEntrada.QtdEstoque);
                    ((IEntradaItemFonte)itemNotaEntrada).EntradaConcluida = true;
                    // In automatic mode each item also becomes an entry line: the stock quantity
                    // with the unit's number of decimal places, the gross stock unit value, and as
                    // added cost the sum of freight, ICMS ST and FCP ST expenses, ST ICMS, FCP ST,
                    // IPI, other expenses and insurance; for example freight 10, IPI 5 and
                    // insurance 2 with the rest zero give 17.
                    ClsProduto produto = (ClsProduto)itemNotaEntrada.GetProduto();
                    retorno.ItensEntrada.Add(produto, new ClsDecimal(itemNotaEntrada.QtdEstoque, produto.Unidade.NumeroCasasDecimais),
                        itemNotaEntrada.ValorBrutoUnitarioEstoque,
                        itemNotaEntrada.ValorFrete + itemNotaEntrada.ValorDespesaICMSST +
                        itemNotaEntrada.ValorDespesaFcpSt + itemNotaEntrada.ValorSTICMS +
                        itemNotaEntrada.ValorFcpSt + itemNotaEntrada.ValorIPI + itemNotaEntrada.ValorOutrasDespesas +
                        itemNotaEntrada.ValorSeguro,
                        itemNotaEntrada.DescontoReaisTotal, new ClsQtdEstoque(), new ClsQtdEstoque(),
                        decimal.Zero, decimal.Zero, itemNotaEntrada.PercentualReducaoBCICMS,
                        itemNotaEntrada.ValorDiferencialAliquotaIcms, itemNotaEntrada.ICMS.ValorICMSDesonerado);
                }
                else
                {
                    ((IEntradaItemFonte)itemNotaEntrada).SetQtdRecebida(0);
                    ((IEntradaItemFonte)itemNotaEntrada).EntradaConcluida = false;
                }
            }

            // Only the automatic entry is saved. Saving it, storing its id on this note and, when
            // a purchase id is set, pointing that purchase at the entry run in one transaction,
            // and any failure rolls back all three and rethrows. A manual entry is returned
            // unsaved.
            if (pEntradaAutomaticaOuManual)
            {
                try
                {
                    ClsBDPostgreSQL.GetInstancia().BeginWork();
                    retorno.Save(true);
                    UpdateIdEntradaAutomatica(retorno.GetId());
                    if (this._idCompraAutomatica > 0) ClsCompra.UpdateIdEntrada(retorno.GetId(), this._idCompraAutomatica);

                    ClsBDPostgreSQL.GetInstancia().CommitWork();
                }
                catch
                {
                    ClsBDPostgreSQL.GetInstancia().RollBack();
                    throw;
                }
            }

            return retorno;
        }

        /// <summary>
        /// Gerar uma compra com o os valores referenciados a esta nota de entrada
        /// </summary>
        /// <exception cref="Exception">
        /// Lançada quando a nota de entrada não está finalizada
        /// </exception>
        public ClsCompraFull GerarCompra(EnumNotaEntradaDuplicataOpcoes pFormaPgDuplicata)
        {
            ValidarNotaFinalizada();
            // Looks up entries already generated from this note so the purchase can reference the
            // first one's id, or 0 when there is none.
            List<JalneRo.Estoque.Entrada.ClsEntrada> entradasDestaNota = JalneRo.Estoque.Entrada.ClsEntrada.Get(0, this.GetId(), null);

            // The purchase is dated now, uses DataSaida for both other dates, the issuer as
            // supplier (it must be a ClsFornecedor), the note total, source NF and this note's id.
            ClsCompraFull retorno = new ClsCompraFull(new ClsCompra(
                                                        DateTime.Now, DataSaida, DataSaida, true,
                                                        (ClsFornecedor)this.Emitente, ValorTotal),
                                                      new List<ClsCompraItem>(), "", null, GetId(), EnumCompraFonte.NF, entradasDestaNota.Count > 0 ? entradasDestaNota[0].GetId() : 0);

            foreach (var item in Itens)
            {
                // Unit value is ValorBrutoUnitario divided by QtdProduto and quantity is
                // QtdEstoque; for ICMS ST and FCP ST the larger of the tax amount and the matching
                // expense is used, so ST 12 with expense 0 gives 12.
                var it = new ClsCompraItem(0, retorno, (ClsProduto)item.GetProduto(), item.ValorBrutoUnitario / item.QtdProduto, item.QtdEstoque, item.SitTribICMS, item.DescontoReaisTotal, item.ValorOutrasDespesas, item.ValorIPI, false, Decimal.Zero, Math.Max(item.ICMS.ValorICMSST, item.ValorDespesaICMSST), item.ValorFrete, item.ValorSeguro, item.PercentualReducaoBCICMS, item.ValorDiferencialAliquotaIcms, null, null, Math.Max(item.ICMS.ValorFcpSt, item.ValorDespesaFcpSt), item.ICMS.ValorICMSDesonerado);
                // If a purchase item ends with quantity 0, the whole purchase is abandoned with
                // ExcProdutoConversaoUnInvalida before anything is saved.
                if (it.Qtd == 0) throw new ExcProdutoConversaoUnInvalida();

                retorno.AddItem(it);
            }

            // Enum value 0 skips payment generation, so no parcels or adjustments are added;
            // otherwise the payment type picks the chart-of-accounts item used as destination for
            // every parcel.
            if (pFormaPgDuplicata != 0)
            {
                ClsPlanoDeContasItem pc = null;
                switch (pFormaPgDuplicata)
                {
                    case EnumNotaEntradaDuplicataOpcoes.dinheiro:
                        pc = ClsFinanceiroAdm.GetInstancia().GetDinheiro();
                        break;
                    case EnumNotaEntradaDuplicataOpcoes.boleto:
                        pc = ClsFinanceiroAdm.GetInstancia().GetBoletoPagar();
                        break;
                    case EnumNotaEntradaDuplicataOpcoes.nota_promissoria:
                        pc = ClsFinanceiroAdm.GetInstancia().GetNotaPromissoriaPagar();
                        break;
                    case EnumNotaEntradaDuplicataOpcoes.cartao:
                        pc = ClsFinanceiroAdm.GetInstancia().GetCartao();
                        break;
                    case EnumNotaEntradaDuplicataOpcoes.cheque:
                        pc = ClsFinanceiroAdm.GetInstancia().GetChequePagar();
                        break;
                }
            
                // Each billing duplicate becomes one parcel with its value and due date; only
                // boleto, promissory note and cheque parcels are flagged as having a due date,
                // while cash and card parcels are not.
                foreach (var duplicata in DuplicatasCobranca)
                {
                    ClsLancamentoParcela p = new ClsLancamentoParcela(
                        pId: 0,
                        pIdParcelaOwner: 0,
                        pValor: duplicata.valor,
                        pDataVencimento: duplicata.DtVenc,
                        null,
                        pDestinoPc: pc,
                        null,
                        null,
                        pHasVencimento: pFormaPgDuplicata == EnumNotaEntradaDuplicataOpcoes.boleto || pFormaPgDuplicata == EnumNotaEntradaDuplicataOpcoes.nota_promissoria || pFormaPgDuplicata == EnumNotaEntradaDuplicataOpcoes.cheque,
                        false,
                        retorno.GetLancamento()
                    );
                    retorno.GetLancamento().Parcelas.Add(p);
                }

                // When the parcels don't add up to the purchase total, the gap is booked as an
                // adjustment on the payment.
                if (retorno.GetLancamento().ValorParcelas != retorno.ValorTotalCompra)
                {
                    decimal dif = retorno.GetLancamento().ValorParcelas - retorno.ValorTotalCompra;
                    // Parcels of 1050 against a total of 1000 give dif 50, recorded as an added
                    // charge; parcels of 950 give dif -50, recorded as a discount of 50.
                    if (dif > 0)
                    {
                        retorno.GetLancamento().Adicionais.Add(new ClsLancamentoAdicional(0, dif, ClsFinanceiroAdm.GetInstancia().GetAcrescimoConcedido(), retorno.GetLancamento()));
                    }
                    else
                    {
                        retorno.GetLancamento().Adicionais.Add(new ClsLancamentoAdicional(0, dif * -1, ClsFinanceiroAdm.GetInstancia().GetDescontoRecebido(), retorno.GetLancamento()));
                    }
                }
            }

            // Saved whether or not parcels were built, without a transaction of its own; the new
            // id is kept so a later automatic GerarEntrada links to this purchase.
            retorno.Save();
            _idCompraAutomatica = retorno.GetId();
            return retorno;
        }

        public bool ExisteProdutosComNCMDiferente()
        {
            // Reports whether any item of this note points to a product whose NCM or EX code
            // differs from the item's. IS DISTINCT FROM treats NULL as a value, so NULL against a
            // value counts as different and two NULLs as equal; ex_tipi is cast to integer for the
            // comparison.
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                SELECT EXISTS
                (
	                SELECT 
                        nota_entrada_item.id_nota_entrada_item
	                FROM 
                        vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
	                    INNER JOIN produto ON produto.id_produto = nota_entrada_item.id_produto 
	                WHERE 
                        nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                        (
                            produto.cod_ncm IS DISTINCT FROM nota_entrada_item.ncm
                            OR produto.ex_ncm IS DISTINCT FROM nota_entrada_item.ex_tipi::Integer
                        )
                );
            ");
            // The note id is bound as a bigint parameter; when no item matches, EXISTS yields
            // false.
            cmm.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }

        public void AtualizarNCMProdutos(FenvoVex.IFenvoVexDB database = null)
        {
            // Without a database argument the shared PostgreSQL instance is used; passing one runs
            // the update through that instance instead.
            if (database == null) database = ClsBDPostgreSQL.GetInstancia();

            // Copies each item's NCM and EX onto its product, using the same difference test as
            // ExisteProdutosComNCMDiferente, so only products that query would flag are written.
            NpgsqlCommand cmm = new NpgsqlCommand(@"
                UPDATE 
                    produto
                SET 
                    cod_ncm = nota_entrada_item.ncm, ex_ncm = nota_entrada_item.ex_tipi::Integer
                FROM 
                    vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
                WHERE 
                    nota_entrada_item.id_nota_entrada = @id_nota_entrada AND 
                    nota_entrada_item.id_produto = produto.id_produto AND 
                    (
                        produto.cod_ncm IS DISTINCT FROM nota_entrada_item.ncm
                        OR produto.ex_ncm IS DISTINCT FROM nota_entrada_item.ex_tipi::Integer
                    );
            ");
            cmm.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            database.ExecutaQuery(cmm);
        }

        /// <summary>
        /// Reports whether any item's tax data differ from its product's entry fields: ICMS rate
        /// (NULL counted as 0), CST and CSOSN, origin, base modalities, reductions, MVA, ST rate,
        /// PIS/COFINS CST and rates, and per-unit retained ST base and value. Per-unit values
        /// divide the item's retained totals by qtd_produto, so a total of 30 over quantity 3
        /// compares as 10. The ST base reduction is compared only when the item marks it as
        /// imported.
        /// </summary>
        public bool ExisteProdutosComTributacaoDiferente()
        {
            // When the item has '500' in sit_trib_icms_simples or '60' in sit_trib_icms, and the
            // product's general fields, filled from the config_fiscal row with tipo_config 2 where
            // NULL, match either code too, the per-unit retained values, ST rate and imported
            // reduction are also checked against those same fallback values. The cBenef comparison
            // is appended to the SQL only when PodeImportarCBenef is true.
            NpgsqlCommand cmm = new NpgsqlCommand(
                @"SELECT EXISTS
                (
	                SELECT 
                        nota_entrada_item.id_nota_entrada_item
	                FROM 
                        vw_nota_entrada_item_sem_duplicidade AS nota_entrada_item 
	                    INNER JOIN produto ON produto.id_produto = nota_entrada_item.id_produto,
	                    config_fiscal,
                        dados_empresa
	                WHERE 
                        nota_entrada_item.id_nota_entrada = @id_nota_entrada
                        AND config_fiscal.tipo_config = 2
                        AND 
                        (
	                        (COALESCE(nota_entrada_item.aliquota_icms, 0) IS DISTINCT FROM COALESCE(produto.aliquota_icms_entrada, 0))
	                        OR nota_entrada_item.sit_trib_icms IS DISTINCT FROM produto.sit_trib_icms_entrada
	                        OR nota_entrada_item.origem_mercadoria IS DISTINCT FROM produto.origem_mercadoria			                
	                        OR nota_entrada_item.modalidade_bc_icms IS DISTINCT FROM produto.modalidade_bc_icms_entrada
	                        OR nota_entrada_item.perc_red_bc_icms IS DISTINCT FROM produto.perc_red_bc_icms_entrada
	                        OR nota_entrada_item.sit_trib_icms_simples IS DISTINCT FROM produto.sit_trib_icms_simples_entrada
	                        OR nota_entrada_item.modalidade_bc_st_icms IS DISTINCT FROM produto.modalidade_bc_st_icms_entrada
	                        OR nota_entrada_item.mva_st_icms IS DISTINCT FROM produto.mva_st_icms_entrada
	                        OR (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM produto.bc_icms_st_retido_anteriormente_entrada
	                        OR (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM produto.icms_st_retido_anteriormente_entrada
	                        OR 
	                        (
	                            nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE AND
	                            nota_entrada_item.perc_red_bc_st_icms IS DISTINCT FROM produto.perc_red_bc_st_icms_entrada
	                        )
	                        OR nota_entrada_item.aliquota_st_icms IS DISTINCT FROM produto.aliquota_st_icms_entrada
	                        OR 
	                        (
	                            (
			                        nota_entrada_item.sit_trib_icms_simples IS NOT DISTINCT FROM '500' OR 
			                        nota_entrada_item.sit_trib_icms IS NOT DISTINCT FROM '60'
	                            ) 
	                            AND
	                            (
			                        COALESCE(produto.sit_trib_icms_simples, config_fiscal.sit_trib_icms_simples) IS NOT DISTINCT FROM '500' OR 
			                        COALESCE(produto.sit_trib_icms, config_fiscal.sit_trib_icms) IS NOT DISTINCT FROM '60'
	                            ) 
	                            AND                                    
	                            (                                    
			                        (nota_entrada_item.bc_icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM COALESCE(produto.bc_icms_st_retido_anteriormente, config_fiscal.bc_icms_st_retido_anteriormente)
			                        OR (nota_entrada_item.icms_st_retido_anteriormente / nota_entrada_item.qtd_produto) IS DISTINCT FROM COALESCE(produto.icms_st_retido_anteriormente, config_fiscal.icms_st_retido_anteriormente)
			                        OR nota_entrada_item.aliquota_st_icms IS DISTINCT FROM COALESCE(produto.aliquota_st_icms, config_fiscal.aliquota_st_icms)
			                        OR 
			                        (
				                        nota_entrada_item.percentual_reducao_bc_st_importado IS TRUE AND
				                        nota_entrada_item.perc_red_bc_st_icms IS DISTINCT FROM COALESCE(produto.perc_red_bc_st_icms, config_fiscal.perc_red_bc_st_icms)
			                        )
	                            )
	                        )
                            OR nota_entrada_item.sit_trib_pis IS DISTINCT FROM produto.sit_trib_pis_entrada
                            OR nota_entrada_item.aliquota_pis IS DISTINCT FROM produto.aliquota_pis_entrada
                            OR nota_entrada_item.sit_trib_cofins IS DISTINCT FROM produto.sit_trib_cofins_entrada
                            OR nota_entrada_item.aliquota_cofins IS DISTINCT FROM produto.aliquota_cofins_entrada
                            " + (PodeImportarCBenef ? "OR nota_entrada_item.codigo_beneficio_fiscal IS DISTINCT FROM produto.codigo_beneficio_fiscal" : "") + @"
                        )
                );");

            // Same id binding as the NCM query; the scalar result is cast to bool.
            cmm.Parameters.Add("@id_nota_entrada", NpgsqlTypes.NpgsqlDbType.Bigint).Value = GetId();

            return (bool)ClsBDPostgreSQL.GetInstancia().ExecutaQueryScalar(cmm);
        }
    }
}
