using System.Collections.Generic;
using JalneRo.Padroes;
using System.Windows.Forms;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Cliente;
using JalneRo.Administrativo.Usuario;
using JalneRo.Cadastros.Produto.Unidade;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Administrativo.Parametrizacoes.PontoImpressao;

namespace JalneRo.Cadastros.Produto.AlteracaoLote
{
    /// <summary>
    /// Wraps one product for bulk editing: _produtoOld keeps the values as loaded and _produtoNew
    /// takes every change until Update saves them.
    /// </summary>
    public class ClsProdutoAlteracaoLote
    {
        //Produto com dados atuais
        private ClsProdutoFull _produtoOld;

        //Produto com os novos daddos para atualização
        private ClsProdutoFull _produtoNew;

        /// <summary>
        /// The read-only properties below always show the edited copy, so a grid bound to them
        /// shows pending values before saving.
        /// </summary>
        public string Codigo
        {
            get { return _produtoNew.Codigo; }
        }

        public string Descricao
        {
            get { return _produtoNew.Descricao; }
        }

        public string Unidade
        {
            // Throws NullReferenceException when the product has no unit set.
            get { return _produtoNew.Unidade.Descricao; }
        }

        public string CodNcm
        {
            get { return _produtoNew.CodNcm; }
        }

        public string CEST
        {
            get { return _produtoNew.CEST; }
        }

        public decimal PrecoVenda
        {
            get { return _produtoNew.PrecoVenda; }
        }

        public decimal Comissao
        {
            get { return _produtoNew.Comissao; }
        }

        public decimal PercDesconto
        {
            get { return _produtoNew.PercDesconto; }
        }

        public decimal Margem
        {
            get { return _produtoNew.Margem; }
        }

        public ClsPontoImpressao PontoImpressao
        {
            get { return _produtoNew.PontoImpressao; }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public ClsProdutoAlteracaoLote(ClsProdutoFull pProduto)
        {
            // The snapshot is a clone taken before any setter runs, so it keeps the values as
            // loaded even when the caller's object is changed later.
            _produtoOld = (ClsProdutoFull)pProduto.Clone();
            // The caller's own object becomes the edited copy, so every setter also changes the
            // instance the caller holds and GetProdutoNew returns.
            _produtoNew = pProduto;
        }

        public long GetId()
        {
            return _produtoNew.GetId();
        }

        /// <summary>
        /// Atribui fornecedor
        /// </summary>
        /// <param name="pFornecedor"></param>
        public void SetFornecedor(ClsFornecedor pFornecedor)
        {
            _produtoNew.Fornecedor = pFornecedor;
        }

        /// <summary>
        /// Atribui Marca
        /// </summary>
        /// <param name="pMarca"></param>
        public void SetMarca(ClsMarca pMarca)
        {
            _produtoNew.Marca = pMarca;
        }

        /// <summary>
        /// Atribui Subgrupo
        /// </summary>
        /// <param name="pSubgrupo"></param>
        public void SetSubgrupo(ClsSubGrupo pSubgrupo)
        {
            _produtoNew.Subgrupo = pSubgrupo;
        }

        /// <summary>
        /// Atribui NCM
        /// </summary>
        /// <param name="pNCM"></param>
        public void SetNCM(string pNCM)
        {
            _produtoNew.CodNcm = pNCM;
        }

        /// <summary>
        /// Atribui Extipi NCM
        /// </summary>
        /// <param name="pExNCM"></param>
        public void SetExNCM(int pExNCM)
        {
            _produtoNew.ExNcm = pExNCM;
        }

        /// <summary>
        /// Atribui CEST
        /// </summary>
        /// <param name="pCEST"></param>
        public void SetCEST(string pCEST)
        {
            _produtoNew.CEST = pCEST;
        }

        /// <summary>
        /// Atribui PrecoCusto
        /// </summary>
        /// <param name="pPrecoCusto"></param>
        public void SetPrecoCusto(decimal pPrecoCusto)
        {
            _produtoNew.PrecoCusto = pPrecoCusto;
        }

        /// <summary>
        /// Atribui OutrosCustos
        /// </summary>
        /// <param name="pOutrosCustos"></param>
        public void SetOutrosCustos(decimal pOutrosCustos)
        {
            _produtoNew.OutrosCustos = pOutrosCustos;
        }

        /// <summary>
        /// Atribui Margem
        /// </summary>
        /// <param name="pMargem"></param>
        public void SetMargem(decimal pMargem)
        {
            _produtoNew.Margem = pMargem;
        }

        /// <summary>
        /// Atribui PrecoVenda
        /// </summary>
        /// <param name="pPrecoVenda"></param>
        public void SetPrecoVenda(decimal pPrecoVenda)
        {
            _produtoNew.PrecoVenda = pPrecoVenda;
        }

        /// <summary>
        /// Atribui Comissao
        /// </summary>
        /// <param name="pComissao"></param>
        public void SetComissao(decimal pComissao)
        {
            _produtoNew.Comissao = pComissao;
        }

        /// <summary>
        /// Atribui Desconto
        /// </summary>
        /// <param name="pDesconto"></param>
        public void SetDescontoMax(decimal pDesconto)
        {
            _produtoNew.PercDesconto = pDesconto;
        }

        /// <summary>
        /// Atribui EstoqueMinimo
        /// </summary>
        /// <param name="pEstoqueMinimo"></param>
        public void SetEstoqueMinimo(decimal pEstoqueMinimo)
        {
            _produtoNew.QtdEstoqueMinimo = pEstoqueMinimo;
        }

        /// <summary>
        /// Atribui Peso
        /// </summary>
        /// <param name="pPeso"></param>
        public void SetPeso(decimal pPeso)
        {
            _produtoNew.Peso = pPeso;
        }

        /// <summary>
        /// Atribui Inativo
        /// </summary>
        /// <param name="pInativo"></param>
        public void SetInativo(bool pInativo)
        {
            _produtoNew.Inativo = pInativo;
        }

        /// <summary>
        /// Atribui Marcador
        /// </summary>
        /// <param name="pMarcador"></param>
        public void SetMarcador(bool pMarcador)
        {
            _produtoNew.Marcador = pMarcador;
        }

        /// <summary>
        /// Atribui MontarProdutoCompostoFazerVenda
        /// </summary>
        /// <param name="pMontarProdutoCompostoFazerVenda"></param>
        public void SetMontarProdutoCompostoFazerVenda(bool pMontarProdutoCompostoFazerVenda)
        {
            _produtoNew.MontarProdutoCompostoFazerVenda = pMontarProdutoCompostoFazerVenda;
        }

        /// <summary>
        /// Atribui PossuiAcrescimoPadrao
        /// </summary>
        /// <param name="pPossuiAcrescimoPadrao"></param>
        public void SetAcrescimoPadrao(bool pPossuiAcrescimoPadrao)
        {
            _produtoNew.PossuiAcrescimoPadrao = pPossuiAcrescimoPadrao;
        }

        /// <summary>
        /// Atribui ProdutoBalanca
        /// </summary>
        /// <param name="pProdutoBalanca"></param>
        public void SetProdutoBalanca(bool pProdutoBalanca)
        {
            _produtoNew.ProdutoBalanca = pProdutoBalanca;
        }

        /// <summary>
        /// Atribui ProdutoPesadoCaixa
        /// </summary>
        /// <param name="pProdutoPesadoCaixa"></param>
        public void SetProdutoPesadoCaixa(bool pProdutoPesadoCaixa)
        {
            _produtoNew.ProdutoPesadoCaixa = pProdutoPesadoCaixa;
        }

        /// <summary>
        /// Atribui ProducaoPropria
        /// </summary>
        /// <param name="pProducaoPropria"></param>
        public void SetProducaoPropria(bool pProducaoPropria)
        {
            _produtoNew.ProducaoPropria = pProducaoPropria;
        }

        /// <summary>
        /// Sets whether the product was received on consignment.
        /// </summary>
        public void SetRecebidoEmConsignacao(bool pRecebidoEmConsignacao)
        {
            _produtoNew.RecebidoConsignacao = pRecebidoEmConsignacao;
        }

        /// <summary>
        /// Atribui VendidoAtendimento
        /// </summary>
        /// <param name="pVendidoAtendimento"></param>
        internal void SetVendidoAtendimento(bool pVendidoAtendimento)
        {
            _produtoNew.VendidoAtendimento = pVendidoAtendimento;
        }

        /// <summary>
        /// Atribui SetIsentoTaxaServico
        /// </summary>
        /// <param name="pIsentoTaxaServico"></param>
        internal void SetIsentoTaxaServico(bool pIsentoTaxaServico)
        {
            _produtoNew.IsentoTaxaServico = pIsentoTaxaServico;
        }

        /// <summary>
        /// Atribui Produto Fisico ou Virtual
        /// </summary>
        /// <param name="produtoFisicoOuVirtual"></param>
        internal void SetProdutoFisicoOuVirtual(bool produtoFisicoOuVirtual)
        {
            // true marks the product as physical and false as virtual.
            _produtoNew.ProdutoFisico = produtoFisicoOuVirtual;
        }

        /// <summary>
        /// Atribui Altura do Produto Fisico
        /// </summary>
        /// <param name="value"></param>
        internal void SetAlturaProdutoFisico(int value)
        {
            _produtoNew.AlturaProdutoFisico = value;
        }

        /// <summary>
        /// Atribui Largura do Produto Fisico
        /// </summary>
        /// <param name="value"></param>
        internal void SetLarguraProdutoFisico(int value)
        {
            _produtoNew.LarguraProdutoFisico = value;
        }

        /// <summary>
        /// Atribui Comprimento do Produto Fisico
        /// </summary>
        /// <param name="value"></param>
        internal void SetComprimentoProdutoFisico(int value)
        {
            _produtoNew.ComprimentoProdutoFisico = value;
        }

        /// <summary>
        /// Atribui Peso do Produto Fisico
        /// </summary>
        /// <param name="value"></param>
        internal void SetPesoProdutoFisico(int value)
        {
            _produtoNew.PesoProdutoFisico = value;
        }

        /// <summary>
        /// Atribui Origem
        /// </summary>
        /// <param name="pOrigem"></param>
        public void SetOrigemProduto(GarriLor.Tributacao.ClsIcmsOrigem pOrigem)
        {
            _produtoNew.OrigemMercadoria = pOrigem;
        }

        /// <summary>
        /// Atribui Tipo do Produto
        /// </summary>
        /// <param name="pTipo"></param>
        public void SetTipoProduto(EnumTipoProduto pTipo)
        {
            _produtoNew.Tipo = pTipo;
        }

        /// <summary>
        /// Sets the print point used for the product.
        /// </summary>
        public void SetPontoImpressao(ClsPontoImpressao pPontoImpressao)
        {
            _produtoNew.PontoImpressao = pPontoImpressao;
        }

        /// <summary>
        /// Atribui Unidade
        /// </summary>
        /// <param name="_unidade"></param>
        public void SetUnidade(ClsUnidade _unidade)
        {
            _produtoNew.Unidade = _unidade;
        }

        /// <summary>
        /// Atribui Fcp UF
        /// </summary>
        /// <param name="pFcpsUFProduto"></param>
        public void SetFcpsUFProduto(List<ClsProdutoFcpUF> pFcpsUFProduto)
        {
            // The list is stored by reference, so later changes to it by the caller are also seen
            // by the edited copy.
            _produtoNew.FcpsUFProduto = pFcpsUFProduto;
        }

        /// <summary>
        /// Atribui a aplicação do produto
        /// </summary>
        /// <param name="pAplicacao"></param>
        public void SetAplicacao(string pAplicacao)
        {
            _produtoNew.Aplicacao = pAplicacao;
        }

        /// <summary>
        /// Atribui a observação do produto
        /// </summary>
        /// <param name="pObservacao"></param>
        public void SetObservacao(string pObservacao)
        {
            _produtoNew.Obs = pObservacao;
        }

        /// <summary>
        /// Atribui exibição do produto no catalogo online
        /// </summary>
        /// <param name="exibir"></param>
        public void SetExibirNoCatalogoOnline(bool exibir)
        {
            _produtoNew.ExibirNoCatalogo = exibir;
        }

        /// <summary>
        /// Atribui exibição do produto no menu digital
        /// </summary>
        /// <param name="exibir"></param>
        public void SetExibirNoMenuDigital(bool exibir)
        {
            _produtoNew.ExibirNoMenuDigital = exibir;
        }

        /// <summary>
        /// Atribui exibição do produto no ifood
        /// </summary>
        /// <param name="exibir"></param>
        public void SetExibirNoIfood(bool exibir)
        {
            _produtoNew.ExibirNoiFood = exibir;
        }

        /// <summary>
        /// Atribui Exibir No Tray
        /// </summary>
        /// <param name="exibir"></param>
        public void SetExibirNoTray(bool exibir)
        {
            _produtoNew.ExibirNoTray = exibir;
        }
        /// <summary>
        /// Atribui habilitar controle de estoque no produto para o catalogo online
        /// </summary>
        /// <param name="habilitar"></param>
        public void SetControleEstoqueProdutoCatalogoOnlineHabilitado(bool habilitar)
        {
            _produtoNew.ControleEstoqueProdutoCatalogoOnlineHabilitado = habilitar;
        }

        /// <summary>
        /// Atribui habilitar controle de estoque no produto para o menu digital
        /// </summary>
        /// <param name="habilitar"></param>
        public void SetControleEstoqueProdutoMenuDigitalHabilitado(bool habilitar)
        {
            _produtoNew.ControleEstoqueProdutoMenuDigitalHabilitado = habilitar;
        }

        /// <summary>
        /// Atribui habilitar aviso de escassez no produto para o catalogo online
        /// </summary>
        /// <param name="habilitar"></param>
        public void SetAvisoEscassezProdutoCatalogoOnlineHabilitado(bool habilitar)
        {
            _produtoNew.AvisoEscassezProdutoCatalogoOnlineHabilitado = habilitar;
        }

        /// <summary>
        /// Atribui habilitar preco diferente do padrão na plataforma Tray (Marketplace).
        /// </summary>
        /// <param name="precoHabilitado"></param>
        public void SetPrecoDiferenteTray(bool precoHabilitado)
        {
            _produtoNew.PrecoDiferenteTray = precoHabilitado;
        }

        /// <summary>
        /// Atribui habilitar preco diferente do padrão na plataforma Ifood (Marketplace).
        /// </summary>
        /// <param name="precoHabilitado"></param>
        public void SetPrecoDiferenteIfood(bool precoHabilitado)
        {
            _produtoNew.PrecoDiferenteIfood = precoHabilitado;
        }

        /// <summary>
        /// Atribui habilitar preco diferente do padrão no catalogo online.
        /// </summary>
        /// <param name="precoHabilitado"></param>
        public void SetPrecoDiferenteCatalogo(bool precoHabilitado)
        {
            _produtoNew.PrecoDiferenteCatalogo = precoHabilitado;
        }

        /// <summary>
        /// Atribui habilitar preco diferente do padrão no menu digital.
        /// </summary>
        /// <param name="precoHabilitado"></param>
        public void SetPrecoDiferenteMenuDigital(bool precoHabilitado)
        {
            _produtoNew.PrecoDiferenteMenu = precoHabilitado;
        }

        /// <summary>
        /// Atribui preco na plataforma Tray (Marketplace).
        /// </summary>
        /// <param name="preco"></param>
        public void SetPrecoPlataformaTray(decimal preco)
        {
            _produtoNew.PrecoPlataformaTray = preco;
        }

        /// <summary>
        /// Atribui preco na plataforma Ifood (Marketplace).
        /// </summary>
        /// <param name="preco"></param>
        public void SetPrecoPlataformaIfood(decimal preco)
        {
            _produtoNew.PrecoPlataformaIfood = preco;
        }

        /// <summary>
        /// Atribui preco no catalogo online.
        /// </summary>
        /// <param name="preco"></param>
        public void SetPrecoPlataformaCatalogo(decimal preco)
        {
            _produtoNew.PrecoPlataformaCatalogo = preco;
        }

        /// <summary>
        /// Atribui preco no menu digital.
        /// </summary>
        /// <param name="preco"></param>
        public void SetPrecoPlataformaMenuDigital(decimal preco)
        {
            _produtoNew.PrecoPlataformaMenu = preco;
        }

        /// <summary>
        /// Zera estoque
        /// </summary>
        public void ZerarEstoque()
        {
            // Stock is set to zero only in memory for each sector already loaded on the product;
            // nothing is saved until Update runs, and a product with no sectors is left as it is.
            foreach (ClsProdutoSetorEstoque pProdSetEst in _produtoNew.SetoresEstoqueProduto)
                pProdSetEst.QtdEstoque = 0;
        }

        /// <summary>
        /// Saves the edited copy with the snapshot as the base, so the values as loaded are passed
        /// along with the new ones.
        /// </summary>
        public void Update()
        {            
            _produtoOld.Update(_produtoNew, null, true, null, null, false);
            // After saving, the snapshot is re-taken from the edited copy, so a later Update on
            // the same wrapper starts from the values just saved. If the save throws, this line is
            // skipped and the old snapshot stays.
            _produtoOld = (ClsProdutoFull)_produtoNew.Clone();
        }

        /// <summary>
        /// Returns the same object passed to the constructor, with all changes applied so far.
        /// </summary>
        public ClsProdutoFull GetProdutoNew()
        {
            return _produtoNew;
        }
    }
}
