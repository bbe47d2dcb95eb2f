/*
 * Loads, checks and copies product registrations. The Get and GetByCodigo loaders all pass one id
 * or one code to a four-argument Get and return the first match or null. CarregaPlataformasVendas
 * leaves one price object per sales platform in the product's fields. PodeVenderNaPlataforma and
 * PodeConfigurarControleEstoque apply rules based on the composition type. CopiarCadastro clones a
 * product and clears its identity and stock so the copy can be saved as a new record.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalneRo.Cadastros.Produto.LoteValidade;
using JalneRo.Cadastros.Produto.ProdutoPrecoPorPlataforma;
using JalneRo.Cadastros.Produto.TabelaPreco;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Padroes;
using Npgsql;
using FenvoVex;

namespace JalneRo.Cadastros.Produto
{
    public partial class ClsProdutoFull : ClsProduto, IDataTreatment
    {
        /// <summary>
        /// Casts both arguments to ClsProdutoCodBarras, so any other element type throws. Returns
        /// the first element with the same GetId, or null when none matches.
        /// </summary>
        private IDataTreatment FindCodBarras(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsProdutoCodBarras)it).GetId() == ((ClsProdutoCodBarras)pObject).GetId());
        }

        /// <summary>
        /// Runs when a price-table entry changes. It refuses to run until the product has an id. It
        /// queues each sender once per owner id, so repeated edits to the same table are recorded
        /// only once.
        /// </summary>
        private void ClsProdutoFull_OnPrecoAltered(object sender, EventArgs e)
        {
            if (this.GetId() == 0) throw new Exception("Salve o produto primeiro.");
            var foundProduct = tabelaPrecoProdutosAlterados.Find(t => t.GetOwner().GetId() == ((ClsTabelaPrecoProduto)(sender)).GetOwner().GetId());

            if (foundProduct == null) tabelaPrecoProdutosAlterados.Add((ClsTabelaPrecoProduto)sender);
        }

        /// <summary>
        /// For a kit, cost and sale price are taken straight from the composition totals. Extra
        /// costs and margin are set to zero.
        /// </summary>
        internal void AtualizarPrecosKit()
        {
            this.OutrosCustos = 0;
            this.Margem = 0;
            this.PrecoCusto = this.PrecoCustoTotalComposicao;
            this.PrecoVenda = this.PrecoVendaTotalComposicao;
        }

        public void AtualizaOpcoesPadraoSubgrupo()
        {
            // Without a subgroup, the three options keep their current values.
            if(Subgrupo != null)
            {
                this.VendidoAtendimento = Subgrupo.OpcaoPadraoVendidoAtendimento;
                this.PontoImpressao = Subgrupo.PontoImpressaoPedidoAtendimento;
                this.IsentoTaxaServico = Subgrupo.IsentoTaxaServico;
            }
        }

        /// <summary>
        /// Matches on codigo_sinc rather than id. Every row with this sync code gets the database
        /// server's current time.
        /// </summary>
        public void AtualizaDataHoraSincronizacao(NpgsqlConnection pConnection)
        {
            NpgsqlCommand _Query = new NpgsqlCommand(@"UPDATE produto SET 
                            data_hora_sincronizacao = NOW()
                        WHERE codigo_sinc = @codigo_sinc", pConnection);

            _Query.Parameters.Add("@codigo_sinc", NpgsqlTypes.NpgsqlDbType.Text).Value = this.CodigoSinc;

            ClsBDPostgreSQL.GetInstancia().ExecutaQuery(_Query);
        }

        /// <summary>
        /// Same lookup rule as FindCodBarras, applied to ClsLoteValidade items.
        /// </summary>
        private IDataTreatment FindLotesValidades(List<IDataTreatment> pList, IDataTreatment pObject)
        {
            return pList.Find(it => ((ClsLoteValidade)it).GetId() == ((ClsLoteValidade)pObject).GetId());
        }

        public void CarregarLotesValidades()
        {
            this._lotesValidades = ClsLoteValidade.GetByProduto(this, false, null);
        }

        /// <summary>
        /// Afterwards the four platform fields are never null. A stored entry for a platform is
        /// used when one exists; otherwise a new unsaved entry tied to this product is created. If
        /// several stored entries share a platform, only the first is kept.
        /// </summary>
        public void CarregaPlataformasVendas()
        {
            List<ClsProdutoPrecoPorPlataforma> lstPlataformas = ClsProdutoPrecoPorPlataforma.Get(this);

            this._precoIfood = lstPlataformas.FirstOrDefault(it => it.PlataformaVenda == EnumPlataformaVenda.IFood) ?? new ClsProdutoPrecoPorPlataforma(this, EnumPlataformaVenda.IFood) { PlataformaVenda = EnumPlataformaVenda.IFood, Produto = this };
            this._precoTray = lstPlataformas.FirstOrDefault(it => it.PlataformaVenda == EnumPlataformaVenda.Tray) ?? new ClsProdutoPrecoPorPlataforma(this, EnumPlataformaVenda.Tray) { PlataformaVenda = EnumPlataformaVenda.Tray, Produto = this };
            this._precoMenu = lstPlataformas.FirstOrDefault(it => it.PlataformaVenda == EnumPlataformaVenda.MenuDigital) ?? new ClsProdutoPrecoPorPlataforma(this, EnumPlataformaVenda.MenuDigital) { PlataformaVenda = EnumPlataformaVenda.MenuDigital, Produto = this };
            this._precoCatalogo = lstPlataformas.FirstOrDefault(it => it.PlataformaVenda == EnumPlataformaVenda.CatalogoOnline) ?? new ClsProdutoPrecoPorPlataforma(this, EnumPlataformaVenda.CatalogoOnline) { PlataformaVenda = EnumPlataformaVenda.CatalogoOnline, Produto = this };
        }

        /// <summary>
        /// Tray excludes Multisabores, while iFood, online catalog and digital menu accept it. For
        /// example, a Multisabores product gives false for Tray and true for IFood. Any other
        /// platform value throws.
        /// </summary>
        public bool PodeVenderNaPlataforma(EnumPlataformaVenda plataforma)
        {
            switch (plataforma)
            {
                case EnumPlataformaVenda.Tray:
                    return this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Normal || 
                           this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto;
                case EnumPlataformaVenda.IFood:
                case EnumPlataformaVenda.CatalogoOnline:
                case EnumPlataformaVenda.MenuDigital:
                    return this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Normal || 
                           this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto ||
                           this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores;
                default:
                    throw new Exception("Plataforma inválida.");
            }
        }

        /// <summary>
        /// Returns false only for Multisabores or Composto products that have any of the three
        /// catalog or menu stock flags turned on. A Normal product always returns true.
        /// </summary>
        public bool PodeConfigurarControleEstoque()
        {
            var configurandoEstoqueEmCatalogo = this.ControleEstoqueProdutoCatalogoOnlineHabilitado
                                                || this.ControleEstoqueProdutoMenuDigitalHabilitado
                                                || this.AvisoEscassezProdutoCatalogoOnlineHabilitado;

            if ((this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Multisabores
                 || this.TipoProdutoComposicao == EnumTipoProdutoComposicao.Composto)
                && configurandoEstoqueEmCatalogo)
                return false;

            return true;
        }

        public static ClsProdutoFull CopiarCadastro(ClsProdutoFull pProdutoBase)
        {
            // A null base throws before cloning.
            if (pProdutoBase == null) throw new Exception("Produto não informado para realizar o clone.");

            //Método para realizar a clonagem e reinicializar com dados padrões
            ClsProdutoFull _produtoClone = pProdutoBase.Clone();
            // Id 0 and empty codes make the copy save as a new product instead of overwriting the
            // original.
            _produtoClone.SetId(0);
            _produtoClone.Codigo = null;
            _produtoClone.CodigoSinc = null;
            _produtoClone.Inativo = false;
            // Barcodes, per-sector stock, total stock, current conditional discount and
            // price-table links are not carried over to the copy.
            _produtoClone.CodBarras.Clear();
            foreach (ClsProdutoSetorEstoque setor in _produtoClone.SetoresEstoqueProduto)
                setor.QtdEstoque = 0;
            _produtoClone.QtdEstoque = 0;
            _produtoClone.DescontoCondicionalPercentualAtual = 0;
            _produtoClone.TabelaPrecoProdutos = null;

            return _produtoClone;
        }

        public static new ClsProdutoFull Get(long pId)
        {
            // The cast on null selects the connection overload below instead of a recursive call.
            return ClsProdutoFull.Get(pId, (NpgsqlConnection)null);
        }

        public static new ClsProdutoFull Get(long pId, NpgsqlConnection pConnection)
        {
            // The id goes in as a one-element id list. FirstOrDefault yields null when no product
            // has that id.
            return ClsProdutoFull.Get(pConnection, null, new List<long>() { pId }, null).FirstOrDefault<ClsProdutoFull>();
        }

        public static ClsProdutoFull GetByCodigo(string pCodigo)
        {
            // The code goes in the fourth argument, the code list, and the connection is null.
            return Get(null, null, null, new List<string>() { pCodigo }).FirstOrDefault();
        }
    } 
}
