/*
 * Wraps one product that belongs to a variation description. It keeps the variation items
 * (complements) the product was built from, a snapshot of its last persisted state, and the owning
 * description. Most property setters write to this product and then copy the value to every
 * product in the owner's list whose Selecionado flag is set, so one grid edit fans out to the
 * whole selection. A null snapshot marks a product that has never been saved. Save inserts the
 * product or updates it from the snapshot, then writes one link row per complement inside a
 * database transaction. Update either pushes field changes or removes the links, and Find matches
 * products by complement ids.
 */
using AutoMapper;
using Npgsql;
using JalneRo.Padroes;
using FenvoVex;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using JalneRo.Cadastros.Fornecedor;
using JalneRo.Cadastros.Marca;
using JalneRo.Cadastros.Produto.GrupoSubGrupo;
using JalneRo.Cadastros.Produto.Unidade;

namespace JalneRo.Cadastros.Produto.DescricaoVariacao
{
    public class ClsDescricaoProduto : IDataTreatment
    {
        /// <summary>
        /// Owning description. Its Produtos list is the set the setters below propagate to.
        /// </summary>
        private ClsDescricaoFull _owner;

        private ClsProdutoFull _produto;
        /// <summary>
        /// Snapshot of the product as last persisted. Null means the product has never been saved;
        /// IsNovoProduto reads this and Save uses it to choose insert over update.
        /// </summary>
        private ClsProdutoFull _produtoOld;
        /// <summary>
        /// Variation items this product combines. Validar refuses to save when the list is null or
        /// empty, and Clone leaves the clone's list null when this one is null.
        /// </summary>
        private List<ClsDescricaoVariacaoItem> _complementos;
        /// <summary>
        /// Starts true, so a newly built product takes part in bulk edits until it is unselected.
        /// </summary>
        private bool _selecionado = true;
        /// <summary>
        /// Read by Update on its argument. When true, Update deletes the product's complement links
        /// instead of saving field changes.
        /// </summary>
        public bool desvincularVariacoes = false;
        
        public string Descricao { get => _produto.Descricao;}
        public bool Selecionado { get => _selecionado; set => _selecionado = value; }
        public ClsProdutoFull Produto { get => _produto;}

        public ClsUnidade Unidade
        {
            get => _produto.Unidade;
            // Writes this product first, then every selected product in the owner's list. An
            // unselected row keeps its old value, while this row is changed whether or not it is
            // selected. Most setters below repeat this pattern.
            set { 
                _produto.Unidade = value;
                foreach (ClsDescricaoProduto produto in _owner.Produtos)
                {
                    if(produto.Selecionado)
                        produto.Produto.Unidade = value;
                }
            }
        }
        public string DescricaoUnidade { get => _produto.DescricaoUnidade ;}
        public bool Inativo { get => _produto.Inativo; set { 
                    _produto.Inativo = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Inativo = value;
                    }
            } }
        public bool PossuiAcrescimoPadrao { get => _produto.PossuiAcrescimoPadrao; set { 
                    _produto.PossuiAcrescimoPadrao = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.PossuiAcrescimoPadrao = value;
                    }
            } }
        public string AcrescimoPadraoDisplay { get => _produto.AcrescimoPadraoDisplay ;}
        public decimal PrecoCusto { get => _produto.PrecoCusto; set { 
                    _produto.PrecoCusto = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.PrecoCusto = value;
                    }
            } }
        public decimal OutrosCustos { get => _produto.OutrosCustos; set { 
                    _produto.OutrosCustos = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.OutrosCustos = value;
                    }
            } }
        public decimal CustoTotal { get => _produto.CustoTotal ;}
        public decimal PrecoVenda { get => _produto.PrecoVenda; set { 
                    _produto.PrecoVenda = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.PrecoVenda = value;
                    }
            } }
        public decimal Margem { get => _produto.Margem; set { 
                    _produto.Margem = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Margem = value;
                    }
            } }
        public ClsSubGrupo Subgrupo { get => _produto.Subgrupo; set { 
                    _produto.Subgrupo = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Subgrupo = value;
                    }
            } }
        public string SubgrupoDescricao { get => _produto.SubgrupoDescricao ;}
        public ClsGrupo Grupo { get => _produto.Grupo ;}
        public string GrupoDescricao { get => _produto.GrupoDescricao ;}
        public ClsFornecedor Fornecedor { get => _produto.Fornecedor; set { 
                    _produto.Fornecedor = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Fornecedor = value;
                    }
            } }
        public string NomeFornecedor { get => _produto.NomeFornecedor ;}
        public ClsMarca Marca { get => _produto.Marca; set { 
                    _produto.Marca = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Marca = value;
                    }
            } }
        public string NomeMarca { get => _produto.MarcaDescricao ;}
        public string Obs { get => _produto.Obs; set { 
                    _produto.Obs = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Obs = value;
                    }
            } }
        public decimal PercDesconto { get => _produto.PercDesconto; set { 
                    _produto.PercDesconto = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.PercDesconto = value;
                    }
            } }
        public string CodNcm { get => _produto.CodNcm; set { 
                    _produto.CodNcm = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.CodNcm = value;
                    }
            } }
        public string CEST { get => _produto.CEST; set { 
                    _produto.CEST = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.CEST = value;
                    }
            } }
        public decimal Comissao { get => _produto.Comissao; set { 
                    _produto.Comissao = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.Comissao = value;
                    }
            } }
        public decimal QtdEstoque { get => _produto.QtdEstoque; set { 
                    // Unlike the other setters, stock quantity is written only to this product and
                    // is not copied to the selection.
                    _produto.QtdEstoque = value;
            } }
        public decimal QtdEstoqueMinimo { get => _produto.QtdEstoqueMinimo; set { 
                    _produto.QtdEstoqueMinimo = value;
                    foreach (ClsDescricaoProduto produto in _owner.Produtos)
                    {
                        if(produto.Selecionado)
                            produto.Produto.QtdEstoqueMinimo = value;
                    }
            } }
        public bool ProdutoFisico { get => _produto.ProdutoFisico; set {
                _produto.ProdutoFisico = value;

                // Filters the owner's list to the selected products and copies the value to each;
                // ToList materialises the selection before ForEach runs.
                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ProdutoFisico = value);
            } }
        public bool ProdutoVirtual { get => ! this.ProdutoFisico; }

        /// <summary>
        /// True only when all three hold: the product is physical, it is flagged for Tray, and the
        /// shared Tray configuration reports itself valid.
        /// </summary>
        public bool TemDimenssoes { get=> (this.ProdutoFisico && _produto.ExibirNoTray) && ClsDados.GetInstancia().TrayConfig.IsValid(); }
        
        public int PesoProdutoFisico { get => _produto.PesoProdutoFisico; set {
                _produto.PesoProdutoFisico = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.PesoProdutoFisico = value);
            } }
        
        public int AlturaProdutoFisico { get => _produto.AlturaProdutoFisico; set {
                _produto.AlturaProdutoFisico = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.AlturaProdutoFisico = value);
            } }
        
        public int LarguraProdutoFisico { get => _produto.LarguraProdutoFisico; set {
                _produto.LarguraProdutoFisico = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.LarguraProdutoFisico = value);
            } }
                
        public int ComprimentoProdutoFisico { get => _produto.ComprimentoProdutoFisico; set {
                _produto.ComprimentoProdutoFisico = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ComprimentoProdutoFisico = value);
            } }
        
        public bool ExibirNoTray { get => _produto.ExibirNoTray; set {
                _produto.ExibirNoTray = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ExibirNoTray = value);
            } }

        public bool ExibirNoIFood { get => _produto.ExibirNoiFood; set {
                _produto.ExibirNoiFood = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ExibirNoiFood = value);
            } }

        public bool ExibirNoCatalogo { get => _produto.ExibirNoCatalogo; set {
                _produto.ExibirNoCatalogo = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ExibirNoCatalogo = value);
            } }

        public bool ExibirNoMenuDigital { get => _produto.ExibirNoMenuDigital; set {
                _produto.ExibirNoMenuDigital = value;

                _owner.Produtos.Where(it => it.Selecionado).ToList().ForEach(it => it.Produto.ExibirNoMenuDigital = value);
            } }

        public ClsDescricaoProduto(ClsDescricaoFull pOwner, ClsProdutoFull pProduto, ClsProdutoFull pProdutoOld, List<ClsDescricaoVariacaoItem> pComplementos)
        {
            // Owner and product are required. A null pProdutoOld makes the product count as new.
            // pComplementos may be null, but then Save and Update fail validation.
            if (pOwner == null)
                throw new Exception("Descrição padrão não informada.");

            if (pProduto == null)
                throw new Exception("Produto não informado.");

            _owner = pOwner; 
            _produto = pProduto;
            _produtoOld = pProdutoOld;
            _complementos = pComplementos;
        }

        public ClsDescricaoProduto Clone(ClsDescricaoFull pOwner)
        {
            // The product is cloned, but the snapshot reference is shared with this instance.
            // Complements are filled in below rather than passed in.
            ClsDescricaoProduto clone = new ClsDescricaoProduto(pOwner, _produto.Clone(), _produtoOld, null);
            
            if(_complementos != null)
            {
                clone._complementos = new List<ClsDescricaoVariacaoItem>();
                foreach (ClsDescricaoVariacaoItem complemento in _complementos)
                {
                    // Each complement is replaced by the matching item of the new owner, so the
                    // clone points at the target description's items rather than this one's. A
                    // complement with no match aborts the clone with its owner and item
                    // descriptions in the message.
                    ClsDescricaoVariacaoItem oItemFind = pOwner.FindVariacaoItem(complemento);
                    if (oItemFind != null)
                    {
                        clone._complementos.Add(oItemFind);
                    }
                    else
                        throw new Exception("Complemento não encontrado.\n" + complemento.GetOwner().Descricao + ": " + complemento.Descricao);
                }
            }

            return clone;
        }

        public bool IsNovoProduto()
        {
            return _produtoOld == null;
        }

        public void SetProduto(ClsProdutoFull pProduto)
        {
            _produto = pProduto;
            // Only an already persisted product gets a fresh snapshot. For a new product the
            // snapshot stays null, so the next Save still inserts.
            if (!IsNovoProduto())
                _produtoOld = pProduto.Clone();
        }

        public void ClearProdutoOld()
        {
            // Makes the next Save insert the product instead of updating it.
            _produtoOld = null;
        }

        public void SetProdutoOld(ClsProdutoFull pProdutoOld)
        {
            _produtoOld = pProdutoOld;
        }

        public void AdicionarComplemento(ClsDescricaoVariacaoItem pComplemento)
        {
            // Appends the item and also extends the description with a space and the item text,
            // e.g. Camiseta plus an item Azul becomes Camiseta Azul. The list must already exist,
            // which is not the case for a clone of a product that had none.
            _complementos.Add(pComplemento);
            
            this.Produto.Descricao += " " + pComplemento.Descricao;
        }

        public List<ClsDescricaoVariacaoItem> GetComplementos()
        {
            return _complementos;
        }

        public bool PossuiMesmosComplementosByDescricao(ClsDescricaoProduto pProduto)
        {
            // Throws if either side has no complements, so callers must only compare products that
            // have them. Counts must be equal, and then each complement here needs a description
            // match in the other list. The other list is not checked back, so with equal counts a
            // repeated item here can still match.
            if (this.GetComplementos() == null || this.GetComplementos().Count == 0)
                throw new Exception("Produto não possui complementos.");

            if (pProduto.GetComplementos() == null || pProduto.GetComplementos().Count == 0)
                throw new Exception("Produto informado não possui complementos.");

            if (this.GetComplementos().Count != pProduto.GetComplementos().Count)
                return false;

            foreach (ClsDescricaoVariacaoItem complemento in this.GetComplementos())
            {
                if (! pProduto.GetComplementos().Exists(comp => comp.IsEqualByDescricao(complemento)))
                    return false;
            }

            return true;
        }

        public bool PossuiMesmosComplementosById(ClsDescricaoProduto pProduto)
        {
            // Two products with different non-zero ids never match. When either id is 0, the
            // decision falls to the complement comparison below.
            if (this.Produto.GetId() != 0
                && pProduto.Produto.GetId() != 0
                && this.Produto.GetId() != pProduto.Produto.GetId())
                return false;

            if (this.GetComplementos() == null || this.GetComplementos().Count == 0)
                throw new Exception("Produto não possui complementos.");

            if (pProduto.GetComplementos() == null || pProduto.GetComplementos().Count == 0)
                throw new Exception("Produto informado não possui complementos.");

            if (this.GetComplementos().Count != pProduto.GetComplementos().Count)
                return false;

            // Order is ignored: complements with ids 4 and 9 here and 9 and 4 in the other product
            // give true.
            foreach (ClsDescricaoVariacaoItem complemento in this.GetComplementos())
            {
                if (!pProduto.GetComplementos().Exists(comp => comp.IsEqualById(complemento)))
                    return false;
            }

            return true;
        }

        private void Validar()
        {
            if (_complementos == null || _complementos.Count == 0)
                throw new Exception("Produto não pertence a nenhuma variação.");
        }

        public void Save()
        {
            // Runs before the transaction opens, so a product without complements fails without
            // touching the database.
            Validar();

            ClsBDPostgreSQL oBD = ClsBDPostgreSQL.GetInstancia();
            oBD.BeginWork();
            try
            {
                try
                {
                    // New products are inserted and then snapshotted, so the next call takes the
                    // update path. Existing ones are updated by comparing the snapshot with the
                    // current product.
                    if (this.IsNovoProduto())
                    {
                        _produto.Save();
                        _produtoOld = _produto.Clone();
                    }
                    else
                    {
                        _produtoOld.Update(_produto, null, true, null, null, false);
                    }
                }
                catch (NpgsqlException E)
                {
                    // SQLSTATE 23505 is PostgreSQL's unique-violation code. The user sees a
                    // warning carrying the server's detail text, and the method returns before any
                    // link row is written.
                    if (E.Code == "23505")
                    {
                        FenvoVex.Mensagem.FrmMensagem.ShowMsg("Existe dado já cadastrado.", "Atenção", FenvoVex.Mensagem.EnumMensagemButtons.OK, FenvoVex.Mensagem.EnumMensagemIcon.Warning, 
                            FenvoVex.Mensagem.EnumMensagemDefaultButton.Button1, false, null, null, (string.IsNullOrWhiteSpace(E.Detail) ? "" : E.Detail));

                        return;
                    }
                }
                catch (Exception e)
                {
                    // Other failures from saving the product are rethrown with the product
                    // description in the message; the outer catch then rolls the transaction back.
                    throw new Exception(string.Format("Produto '{0}' inválido.\nErro: {1}" , _produto.Descricao ,e.Message));
                }

                // One link row per complement ties each variation item to the product id obtained
                // from the save above. The rows are written within the transaction opened earlier,
                // and any exception rolls it back and rethrows.
                foreach (ClsDescricaoVariacaoItem complemento in _complementos)
                {
                    string sql = @"INSERT INTO prod_descricao_variacao_item_produto(
                            id_prod_descricao_variacao_item, 
                            id_produto)
                        VALUES (
                            @id_prod_descricao_variacao_item, 
                            @id_produto);";

                    NpgsqlCommand cmd = new NpgsqlCommand(sql);

                    cmd.Parameters.Add("@id_prod_descricao_variacao_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = complemento.GetId();
                    cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = _produto.GetId();
                    
                    ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);
                }
            }
            catch
            {
                oBD.RollBack();
                throw;
            }
            oBD.CommitWork();
        }

        public void Update(IDataTreatment pProduto)
        {
            (pProduto as ClsDescricaoProduto).Validar();
            
            if ((pProduto as ClsDescricaoProduto).IsNovoProduto())
                throw new Exception("Produto ainda não foi inserido.");

            ClsBDPostgreSQL oBD = ClsBDPostgreSQL.GetInstancia();
            oBD.BeginWork();
            try
            {
                if (!(pProduto as ClsDescricaoProduto).desvincularVariacoes)
                {
                    try
                    {
                        // The receiver's product is updated with the argument's product values.
                        _produto.Update((pProduto as ClsDescricaoProduto)._produto, null, true, null, null, false);
                    }
                    catch (Exception e)
                    {
                        throw new Exception(string.Format("Produto '{0}' inválido.\nErro: {1}", _produto.Descricao, e.Message));
                    }
                }
                else
                {
                    foreach (ClsDescricaoVariacaoItem complemento in (pProduto as ClsDescricaoProduto)._complementos)
                    {
                        // The remove_produto trigger is disabled only around the delete of this
                        // one link row and re-enabled in the same command batch.
                        string sql = @"
                                ALTER TABLE prod_descricao_variacao_item_produto 
                                DISABLE TRIGGER remove_produto;

                                DELETE FROM prod_descricao_variacao_item_produto
                                WHERE  id_prod_descricao_variacao_item = @id_prod_descricao_variacao_item AND id_produto = @id_produto;

                                ALTER TABLE prod_descricao_variacao_item_produto 
                                ENABLE TRIGGER remove_produto;
                                ";

                        NpgsqlCommand cmd = new NpgsqlCommand(sql);

                        cmd.Parameters.Add("@id_prod_descricao_variacao_item", NpgsqlTypes.NpgsqlDbType.Bigint).Value = complemento.GetId();
                        cmd.Parameters.Add("@id_produto", NpgsqlTypes.NpgsqlDbType.Bigint).Value = (pProduto as ClsDescricaoProduto)._produto.GetId();

                        ClsBDPostgreSQL.GetInstancia().ExecutaQuery(cmd);

                        // Runs inside the loop, so the owner's removal is called once for each
                        // complement of the argument.
                        _owner.RemoverProduto((pProduto as ClsDescricaoProduto));
                    }
                }
            }
            catch
            {
                oBD.RollBack();
                throw;
            }
            oBD.CommitWork();

            // After commit, the snapshot is refreshed from the receiver's product so later
            // comparisons start from the saved state.
            _produtoOld = _produto.Clone();
        }

        public void Delete()
        {
            // Only the product itself is deleted here; this method does not touch the complement
            // link rows.
            _produto.Delete();
        }

        public static IDataTreatment Find(List<IDataTreatment> pProdutos, IDataTreatment pProduto)
        {
            // Returns the first list entry whose complements match by id, or null if none does.
            // The comparison throws on an entry without complements, so every entry checked before
            // a match must have them.
            return pProdutos.Find(it => (it as ClsDescricaoProduto).PossuiMesmosComplementosById(pProduto as ClsDescricaoProduto));
        }

        public void CarregaPlataformasVendas()
        {
            _produto.CarregaPlataformasVendas();
            // Also loads the snapshot, so the snapshot must be set; a new product has none.
            _produtoOld.CarregaPlataformasVendas();
        }
    }
}
